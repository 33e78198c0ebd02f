using System.Text;

namespace Minotra.Core.Security.MD5
{
    public static class Cipher
    {
        /// <summary>
        /// The MD5 hash of the UTF-8 text as lowercase hex.
        /// </summary>
        public static string Encrypt(string value)
        {
            using (var md5 = System.Security.Cryptography.MD5.Create())
            {
                return Utility.Convert.BytesToHex(md5.ComputeHash(Encoding.UTF8.GetBytes(value)));
            }
        }
    }
}
