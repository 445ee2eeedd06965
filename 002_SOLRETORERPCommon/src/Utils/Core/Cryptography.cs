using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace SOLRETOR.ERP.Common.Utils.Core
{
    /// <summary>
    /// AES encryption of short settings such as the SQL password in config.ini. The key text is
    /// hashed into the AES key; a random IV leads the Base64 output.
    /// </summary>
    public static class Cryptography
    {
        public static string Encrypt(string text, string key)
        {
            using (var aes = Create(key))
            {
                aes.GenerateIV();
                using (var ms = new MemoryStream())
                {
                    ms.Write(aes.IV, 0, aes.IV.Length);
                    using (var cs = new CryptoStream(ms, aes.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        var bytes = Encoding.UTF8.GetBytes(text ?? string.Empty);
                        cs.Write(bytes, 0, bytes.Length);
                    }
                    return Convert.ToBase64String(ms.ToArray());
                }
            }
        }

        /// <summary>
        /// An empty text (a key missing from the file) decrypts to an empty string.
        /// </summary>
        public static string Decrypt(string text, string key)
        {
            if (string.IsNullOrEmpty(text)) return string.Empty;

            var data = Convert.FromBase64String(text);
            using (var aes = Create(key))
            {
                var iv = new byte[aes.BlockSize / 8];
                Array.Copy(data, iv, iv.Length);
                aes.IV = iv;
                using (var decryptor = aes.CreateDecryptor())
                {
                    var plain = decryptor.TransformFinalBlock(data, iv.Length, data.Length - iv.Length);
                    return Encoding.UTF8.GetString(plain);
                }
            }
        }

        private static Aes Create(string key)
        {
            var aes = Aes.Create();
            using (var sha = SHA256.Create())
                aes.Key = sha.ComputeHash(Encoding.UTF8.GetBytes(key));
            return aes;
        }
    }
}
