/*
 * Program entry point: if a plain Trasos.xml lies beside the executable, it is first encrypted
 * into Trasos.eds, then the main form runs. Any exception escaping startup or the form's message
 * loop shows a message and is appended with a timestamp to Klaida.txt.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace EDS
{
    static class Program
    {
        /// <summary>
        /// Pagrindinis programos komponentas.
        /// </summary>
        [STAThread]
        static void Main()
        {
            try
            {
                if (File.Exists(Application.StartupPath + "/Trasos.xml")) Sifravimas.Sifruok();
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new Form1());

            }
            catch (Exception ex)
            {
                MessageBox.Show("Klaida. Programa uždaroma");

                // OpenOrCreate plus seeking to the end appends to an existing log instead of
                // overwriting it; ASCII encoding turns any non-ASCII character into '?'.
                FileStream txt = File.Open(Application.StartupPath + "/Klaida.txt", FileMode.OpenOrCreate, FileAccess.ReadWrite);
                txt.Seek(0, SeekOrigin.End);
                string tekstas = DateTime.Now.ToString("[yyyy.MM.dd HH:mm:ss] ") + ex + "\r\n\r\n";
                byte[] bytes = Encoding.ASCII.GetBytes(tekstas);
                txt.Write(bytes, 0, bytes.Length);
                txt.Close();
            }
        }
    }
}
