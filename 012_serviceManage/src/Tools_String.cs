/*
 * Hashes text into a hex MD5 digest; null is hashed as the empty string.
 */
using System.Security.Cryptography;
using System.Text;

namespace service_Manage
{
    public class Tools_String
    {
        /// <summary>
        /// MD5 of the text's UTF-8 bytes, as 32 upper-case hex digits.
        /// </summary>
        public static string strMD5_And_BinToHex(string str)
        {
            using (MD5 md5 = MD5.Create())
            {
                byte[] output = md5.ComputeHash(Encoding.UTF8.GetBytes(str ?? ""));
                StringBuilder sb = new StringBuilder();
                foreach (byte b in output)
                {
                    // X2 gives two upper-case digits per byte, so byte 10 becomes "0A" and the
                    // 16-byte hash yields 32 characters.
                    sb.Append(b.ToString("X2"));
                }
                return sb.ToString();
            }
        }
    }
}
