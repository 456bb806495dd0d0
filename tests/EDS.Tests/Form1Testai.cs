/*
 * Drives the real main window through its buttons, using Dialogai.Valdyti to operate each modal
 * dialog a click opens. Results are checked by reading the displayed strings of list boxes located
 * by control name. Uzpildyti and Prideti wrap the common step of filling and confirming the add
 * dialog, so each test reads as a plain sequence of user actions followed by assertions on the
 * lists.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace EDS.Tests
{
    /// <summary>
    /// xUnit builds a new instance per test, so every test starts with a new window and an empty
    /// plan.
    /// </summary>
    public class Form1Testai : IDisposable
    {
        private readonly Form1 _langas = new Form1();

        public Form1Testai()
        {
            // Shown first so this window is the top open form that Dialogai.Valdyti records as its
            // baseline before a dialog appears.
            _langas.Show();
        }

        public void Dispose()
        {
            _langas.Dispose();
        }

        private T Rasti<T>(string vardas) where T : Control
        {
            return Dialogai.Rasti<T>(_langas, vardas);
        }

        private static string[] Eilutes(Form langas, string vardas)
        {
            // Compares what the user sees: each item's ToString text.
            return Dialogai.Rasti<ListBox>(langas, vardas).Items.Cast<object>().Select(x => x.ToString()).ToArray();
        }

        /// <summary>
        /// Combo values are given as strings that must match the items exactly; the step ends by
        /// clicking the dialog's own add button, which closes it when the input is accepted.
        /// </summary>
        private static Action<Form> Uzpildyti(string preparatas, string kiekis, string kartai)
        {
            return prideti =>
            {
                Dialogai.Rasti<ComboBox>(prideti, "cb_Trasos").SelectedItem = preparatas;
                Dialogai.Rasti<TextBox>(prideti, "tb_ml").Text = kiekis;
                Dialogai.Rasti<ComboBox>(prideti, "cb_kartai").SelectedItem = kartai;
                Dialogai.Rasti<Button>(prideti, "btn_prideti").PerformClick();
            };
        }

        private void Prideti(string preparatas, string kiekis, string kartai)
        {
            // Exactly one step, so exactly one dialog is expected.
            Dialogai.Valdyti(Rasti<Button>("btn_prideti").PerformClick, Uzpildyti(preparatas, kiekis, kartai));
        }

        [Fact]
        public void PridetiPreparataiIrSavaitiniaiKiekiai()
        {
            Assert.Contains(XmlParser.GetVersion(), _langas.Text);
            Rasti<TextBox>("tb_litrazas").Text = "100";

            // In 100 l: 100 g KNO3 once and 100 g K2SO4 twice a week.
            Prideti("KNO3", "100", "1");
            Prideti("K2SO4", "100", "2");

            Assert.Equal(new[] { "100 g KNO3 1 kartą per savaitę", "100 g K2SO4 2 kartus per savaitę" },
                Eilutes(_langas, "lb_preparatai"));
            // K sums both preparations. NO3 comes only from KNO3, whose catalogue entry is 613
            // ppm, so 100 g once in 100 l gives 613. Keys appear sorted.
            Assert.Equal(new[] { "K: 1285 ppm", "NO3: 613 ppm" }, Eilutes(_langas, "lb_kiekiai"));
            // A volume of 0 fails validation, so the totals list is cleared.
            Rasti<TextBox>("tb_litrazas").Text = "0";
            Assert.Empty(Eilutes(_langas, "lb_kiekiai"));
        }

        [Fact]
        public void BeKiekioNepridedama()
        {
            // An empty amount raises a message box (form two); after it closes, the add dialog is
            // on top again and counts as form three, which the cancel step closes.
            var langai = Dialogai.Valdyti(Rasti<Button>("btn_prideti").PerformClick,
                Uzpildyti("KNO3", "", "1"),
                pranesimas => pranesimas.Close(),
                prideti => Dialogai.Rasti<Button>(prideti, "btn_atsaukti").PerformClick());

            Assert.IsNotType<Prideti>(langai[1]);
            Assert.Empty(Eilutes(_langas, "lb_preparatai"));
        }

        [Fact]
        public void Redaguoti()
        {
            Prideti("KNO3", "2", "3");
            Rasti<ListBox>("lb_preparatai").SelectedIndex = 0;

            Dialogai.Valdyti(Rasti<Button>("btn_redaguoti").PerformClick, Uzpildyti("KNO3", "4", "1"));

            Assert.Equal(new[] { "4 g KNO3 1 kartą per savaitę" }, Eilutes(_langas, "lb_preparatai"));
        }

        [Fact]
        public void Pasalinti()
        {
            Prideti("KNO3", "2", "3");
            Prideti("K2SO4", "1", "1");
            // With no row selected the click does nothing, so both rows remain.
            Rasti<Button>("btn_pasalinti").PerformClick();
            Assert.Equal(2, Eilutes(_langas, "lb_preparatai").Length);

            Rasti<ListBox>("lb_preparatai").SelectedIndex = 0;
            Rasti<Button>("btn_pasalinti").PerformClick();

            Assert.Equal(new[] { "1 g K2SO4 1 kartą per savaitę" }, Eilutes(_langas, "lb_preparatai"));
        }

        [Fact]
        public void KiekisNorimamPpm()
        {
            Rasti<ComboBox>("cb_preparatas").SelectedItem = "K2SO4";
            Rasti<ComboBox>("cb_elementas").SelectedIndex = 0;
            Rasti<TextBox>("tb_ppm").Text = "449";
            // No volume is set yet, so the first form is the validation message, not the frequency
            // dialog.
            var langai = Dialogai.Valdyti(Rasti<Button>("btn_skaiciuoti").PerformClick, pranesimas => pranesimas.Close());
            Assert.IsNotType<DaznioNustatymas>(langai[0]);

            Rasti<TextBox>("tb_litrazas").Text = "10";
            // Closing the frequency dialog without OK leaves frequency 0, so the plan stays empty.
            Dialogai.Valdyti(Rasti<Button>("btn_skaiciuoti").PerformClick, daznis => daznis.Close());
            Assert.Empty(Eilutes(_langas, "lb_preparatai"));

            Dialogai.Valdyti(Rasti<Button>("btn_skaiciuoti").PerformClick, daznis =>
            {
                Dialogai.Rasti<ComboBox>(daznis, "comboBox1").SelectedItem = "2";
                Dialogai.Rasti<Button>(daznis, "btn_ok").PerformClick();
            });
            // A 449 ppm target for K2SO4's first element in 10 l works out to 10 g.
            Assert.Equal(new[] { "10 g K2SO4 2 kartus per savaitę" }, Eilutes(_langas, "lb_preparatai"));
        }

        [Fact]
        public void PlanasIssaugomasIrAtidaromasNaujameLange()
        {
            Prideti("KNO3", "2", "3");
            string failas = Path.GetTempFileName();
            // GetTempFileName creates an empty file. The missing volume blocks the save, so the
            // file stays at zero length.
            Dialogai.Valdyti(() => _langas.Issaugoti(failas), pranesimas => pranesimas.Close());
            Assert.Equal(0, new FileInfo(failas).Length);

            Rasti<TextBox>("tb_litrazas").Text = "100";
            _langas.Issaugoti(failas);

            using (var naujas = new Form1())
            {
                naujas.Show();
                naujas.Atidaryti(failas);
                Assert.Equal("100", Dialogai.Rasti<TextBox>(naujas, "tb_litrazas").Text);
                // A second window loading the file must show the same plan rows and the same
                // totals.
                Assert.Equal(Eilutes(_langas, "lb_preparatai"), Eilutes(naujas, "lb_preparatai"));
                Assert.Equal(Eilutes(_langas, "lb_kiekiai"), Eilutes(naujas, "lb_kiekiai"));
            }
        }

        [Fact]
        public void NeplanoBylaPalieka()
        {
            Prideti("KNO3", "2", "3");
            string failas = Path.GetTempFileName();
            File.WriteAllText(failas, "ne planas");

            var langai = Dialogai.Valdyti(() => _langas.Atidaryti(failas), pranesimas => pranesimas.Close());

            // Only the error message appears, and the existing plan survives the failed load.
            Assert.Single(langai);
            Assert.Equal(new[] { "2 g KNO3 3 kartus per savaitę" }, Eilutes(_langas, "lb_preparatai"));
        }
    }
}
