using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace SOLRETOR.ERP.Common.Utils.Core
{
    /// <summary>
    /// AES encryption of short settings such as the SQL password in config.ini. The key text is
    /// hashed into the AES key; a random IV leads the Base64 output. User passwords are not
    /// encrypted but hashed (PBKDF2 with a random salt).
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

        /// <summary>
        /// Base64 of a 16-byte salt and the 20-byte PBKDF2-SHA256 hash: 48 characters.
        /// </summary>
        public static string HashPassword(string password)
        {
            var salt = new byte[16];
            using (var rng = RandomNumberGenerator.Create())
                rng.GetBytes(salt);
            return Convert.ToBase64String(Hash(password, salt));
        }

        public static bool VerifyPassword(string password, string hashed)
        {
            byte[] stored;
            try { stored = Convert.FromBase64String(hashed ?? string.Empty); }
            catch (FormatException) { return false; }
            if (stored.Length != 36) return false;

            var salt = new byte[16];
            Array.Copy(stored, salt, salt.Length);
            var computed = Hash(password, salt);
            int diff = 0;
            for (int i = 0; i < stored.Length; i++) diff |= stored[i] ^ computed[i];
            return diff == 0;
        }

        private static byte[] Hash(string password, byte[] salt)
        {
            using (var pbkdf2 = new Rfc2898DeriveBytes(password ?? string.Empty, salt, 100000, HashAlgorithmName.SHA256))
            {
                var result = new byte[36];
                Array.Copy(salt, result, salt.Length);
                Array.Copy(pbkdf2.GetBytes(20), 0, result, salt.Length, 20);
                return result;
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
