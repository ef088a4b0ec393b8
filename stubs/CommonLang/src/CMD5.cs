// Stand-in for the maker's CommonLang CMD5: the MD5 of a text, as lower-case hex.
using System.Security.Cryptography;
using System.Text;

namespace CommonLang
{
    public static class CMD5
    {
        public static string CalculateMD5(string text, Encoding encoding)
        {
            using (MD5 md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(encoding.GetBytes(text));
                StringBuilder b = new StringBuilder(hash.Length * 2);
                foreach (byte x in hash) b.Append(x.ToString("x2"));
                return b.ToString();
            }
        }
    }
}
