/*
 * Tests the parts behind the window: reading the catalogue file, Calculator arithmetic, Preparatas
 * descriptions, and plan serialisation, including rejection of files that are not plans. Assembly
 * attributes run KatalogoParuosimas once before all tests and turn off parallel runs. Both test
 * classes share Application.OpenForms, the static catalogue and files beside the tests, so they
 * must not overlap.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]
[assembly: AssemblyFixture(typeof(EDS.Tests.KatalogoParuosimas))]

namespace EDS.Tests
{
    /// <summary>
    /// Makes Trasos.eds from the Trasos.xml copied beside the tests, once, before any test touches
    /// XmlParser.
    /// </summary>
    public class KatalogoParuosimas
    {
        public KatalogoParuosimas()
        {
            Sifravimas.Sifruok();
        }
    }

    public class KatalogoTestai
    {
        [Fact]
        public void KatalogasSkaitomasIsSifruotosBylos()
        {
            Assert.Equal(new[] { "K2SO4", "KH2PO4", "KNO3", "MgSO4·7H2O", "Mikroelementų mišinys" },
                XmlParser.GetPreparatuSarasa());
            Assert.Equal("M", XmlParser.GautiPreparatoBusena("KNO3"));
            Elementas[] elementai = XmlParser.GautiElementus("Mikroelementų mišinys");
            Assert.Equal("Mn", elementai[1].Pavadinimas);
            // The second element of the micro-element mix is Mn at 0.35 ppm.
            Assert.Equal(0.35f, elementai[1].Ppm);
            Assert.Equal("1.0", XmlParser.GetVersion());
        }

        [Fact]
        public void PaleidusSifruojamasKatalogasIrAtidaromasLangas()
        {
            string eds = Application.StartupPath + "/Trasos.eds";
            // The file is removed so the assertion proves that starting the program recreates it.
            File.Delete(eds);

            // Invokes the program's entry point; the step closes the first window, which lets the
            // call return.
            var langai = Dialogai.Valdyti(() => typeof(Form1).Assembly.EntryPoint.Invoke(null, null),
                langas => langas.Close());

            Assert.IsType<Form1>(langai[0]);
            Assert.True(File.Exists(eds));
        }

        [Fact]
        public void Skaiciuokle()
        {
            // 100 ppm, 2 units per dose, 3 doses, 50 l gives 12.
            Assert.Equal(12f, Calculator.GautiSavaitiniKieki(100, 2, 3, 50));

            var preparatas = new Preparatas("KNO3", new[] { new Elementas("Fe", 0), new Elementas("Fe", 100) });
            // Of the two Fe entries, the 100 ppm one yields the expected 1 (checked to four
            // decimals), and an absent K gives 0.
            Assert.Equal(1f, Calculator.SkaiciuotiKieki(preparatas, new Elementas("Fe", 2), 50), 4);
            Assert.Equal(0f, Calculator.SkaiciuotiKieki(preparatas, new Elementas("K", 2), 50));
        }

        [Fact]
        public void PreparatoAprasymas()
        {
            var elementai = new Elementas[0];
            // Grams for salts and millilitres for the mix; "kartą" is used for 1 and "kartus" for
            // 2. The name-only constructor describes just the name.
            Assert.Equal("2 g KNO3 1 kartą per savaitę", new Preparatas("KNO3", 2, 1, elementai).Aprasymas);
            Assert.Equal("3 ml Mikroelementų mišinys 2 kartus per savaitę",
                new Preparatas("Mikroelementų mišinys", 3, 2, elementai).Aprasymas);
            Assert.Equal("KNO3", new Preparatas("KNO3", elementai).Aprasymas);
        }

        [Fact]
        public void PlanasIssaugomasIrAtidaromas()
        {
            var planas = new Preparatai();
            planas.Add("KNO3", 2, 3);
            planas.Add("Mikroelementų mišinys", 1.5f, 7);
            string failas = Path.GetTempFileName();

            Serializacija.Serializuoti(failas, planas, 120);
            int litrazas;
            Preparatai atidarytas = Serializacija.Deserializuoti(failas, out litrazas);

            Assert.Equal(120, litrazas);
            Assert.Equal(planas.GautiAprasymus(), atidarytas.GautiAprasymus());
            // Adding by name loads the catalogue elements, so NO3 reads 613 ppm after the round
            // trip.
            Assert.Equal(613f, atidarytas[0].GautiElementa("NO3").Ppm);
        }

        [Fact]
        public void NeplanoBylaNeatidaroma()
        {
            string failas = Path.GetTempFileName();
            File.WriteAllText(failas, "ne planas");
            Assert.Equal("Nepavyko įkelti bylos", Assert.Throws<Exception>(() => Serializacija.Deserializuoti(failas, out _)).Message);

            using (var srautas = File.Create(failas))
            {
                // A valid BinaryFormatter payload with the wrong shape must fail with the same
                // message as plain text.
                new BinaryFormatter().Serialize(srautas, new object[] { new System.Collections.ArrayList(), 100 });
            }
            Assert.Equal("Nepavyko įkelti bylos", Assert.Throws<Exception>(() => Serializacija.Deserializuoti(failas, out _)).Message);
        }
    }
}
