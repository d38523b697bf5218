// Stands in for the accounting system's COM automation (Sfera): the password helper of InsERT.Dodatki.
using System.Security.Cryptography;
using System.Text;

namespace InsERT
{
    /// <summary>Password form held in pd_Uzytkownik.uz_Haslo: lowercase hex MD5 of the UTF-8 text.</summary>
    public class Dodatki
    {
        public string Szyfruj(string text)
        {
            using (MD5 md5 = MD5.Create())
            {
                StringBuilder sb = new StringBuilder();
                foreach (byte b in md5.ComputeHash(Encoding.UTF8.GetBytes(text ?? "")))
                    sb.Append(b.ToString("x2"));
                return sb.ToString();
            }
        }

        public bool SzyfrySaRowne(string a, string b)
        {
            return string.Equals(a, b, System.StringComparison.Ordinal);
        }
    }
}
