using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace BrareZo.Custom
{
    /// <summary>
    /// Reversible encryption (DES, fixed key, Base64 text) of the stored shop passwords and the web link tokens.
    /// </summary>
    public class DataMemory
    {
        static readonly byte[] Key = Encoding.ASCII.GetBytes("BrareZo8");
        static readonly byte[] IV = Encoding.ASCII.GetBytes("ZoBrare8");

        public string Encryption(string text)
        {
            using (DES des = DES.Create())
            using (MemoryStream ms = new MemoryStream())
            {
                using (CryptoStream cs = new CryptoStream(ms, des.CreateEncryptor(Key, IV), CryptoStreamMode.Write))
                {
                    byte[] data = Encoding.UTF8.GetBytes(text);
                    cs.Write(data, 0, data.Length);
                }
                return Convert.ToBase64String(ms.ToArray());
            }
        }
    }
}
