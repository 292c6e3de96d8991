using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace VALNEVIK.Huxley.Utilities.Cryptography
{
    public static class CryptographyHelper
    {
        /// <summary>
        /// The SHA-256 digest of the text's UTF-8 bytes, as 64 lower-case hexadecimal digits.
        /// </summary>
        public static string GenerateSHA256HashedTextAsHexadecimal(string text)
        {
            using (var sha256 = SHA256.Create())
            {
                var hash = sha256.ComputeHash(Encoding.UTF8.GetBytes(text));
                return string.Concat(hash.Select(b => b.ToString("x2")));
            }
        }
    }
}
