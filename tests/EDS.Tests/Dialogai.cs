using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EDS.Tests
{
    /// <summary>
    /// Drives the modal windows that a call opens: a Timer started before the call hands each form
    /// that comes to the top of Application.OpenForms to the next step.
    /// </summary>
    static class Dialogai
    {
        public static List<Form> Valdyti(Action veiksmas, params Action<Form>[] zingsniai)
        {
            var matyti = new List<Form>();
            Form virsutinis = Virsutinis();
            var laikmatis = new Timer { Interval = 50 };
            laikmatis.Tick += (s, e) =>
            {
                Form forma = Virsutinis();
                if (forma == null || forma == virsutinis) return;
                virsutinis = forma;
                matyti.Add(forma);
                if (matyti.Count == zingsniai.Length) laikmatis.Stop();
                // BeginInvoke lets the step open its own modal window outside this Tick.
                forma.BeginInvoke(zingsniai[matyti.Count - 1], forma);
            };
            laikmatis.Start();
            veiksmas();
            laikmatis.Dispose();
            return matyti;
        }

        private static Form Virsutinis()
        {
            int kiekis = Application.OpenForms.Count;
            return kiekis == 0 ? null : Application.OpenForms[kiekis - 1];
        }

        public static T Rasti<T>(Form forma, string vardas) where T : Control
        {
            return (T)forma.Controls.Find(vardas, true)[0];
        }
    }
}
