/*
 * Encrypts the fertilizer catalog Trasos.xml into Trasos.eds, and opens Trasos.eds for decrypted
 * reading, both with Triple DES in ECB mode and a key made by hashing a fixed string with MD5.
 * Both methods must derive the same key and mode, or decryption yields garbage or a padding error.
 */
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace EDS
{
    static class Sifravimas
    {
        public static void Sifruok()
        {
            FileStream fileStreamIn = new FileStream(Application.StartupPath + "/Trasos.xml", FileMode.Open, FileAccess.Read);
            FileStream fileStreamOut = new FileStream(Application.StartupPath + "/Trasos.eds", FileMode.Create, FileAccess.Write);
            var TDESalg = new TripleDESCryptoServiceProvider();
            var md5 = new MD5CryptoServiceProvider();
            // MD5 yields 16 bytes, which Triple DES accepts as a two-part key.
            byte[] key = md5.ComputeHash(Encoding.ASCII.GetBytes("ENCRYPTION_KEY_PLACEHOLDER"));
            TDESalg.Key = key;
            TDESalg.Mode = CipherMode.ECB;
            
            ICryptoTransform Encryptor = TDESalg.CreateEncryptor();
            CryptoStream encryptStream = new CryptoStream(fileStreamOut, Encryptor, CryptoStreamMode.Write);
            // The whole file is read into memory in one call; closing the crypto stream afterwards
            // writes the final padded block.
            byte[] buffer = new byte[fileStreamIn.Length];
            fileStreamIn.Read(buffer, 0, buffer.Length);
            encryptStream.Write(buffer, 0, buffer.Length);
            encryptStream.Close();
            fileStreamIn.Close();
            fileStreamOut.Close();
        }

        public static Stream Desifruok()
        {
            var TDESalg = new TripleDESCryptoServiceProvider();
            var md5 = new MD5CryptoServiceProvider();
            byte[] key = md5.ComputeHash(Encoding.ASCII.GetBytes("ENCRYPTION_KEY_PLACEHOLDER"));
            TDESalg.Key = key;
            TDESalg.Mode = CipherMode.ECB;
            FileStream fsEncrypted = new FileStream(Application.StartupPath + "/Trasos.eds", FileMode.Open, FileAccess.Read);
            ICryptoTransform Decryptor = TDESalg.CreateDecryptor();
            CryptoStream Decryptorstream = new CryptoStream(fsEncrypted, Decryptor, CryptoStreamMode.Read);
            // The caller owns the returned stream; disposing it also closes the underlying file.
            return Decryptorstream;
        }
    }
}
