/*
 * Computes a keyed hash of a text in static state. EncryptionAlgorithm picks HMAC-MD5, HMAC-SHA1
 * or HMAC-SHA256, Key is read as UTF-8, and the result goes to Content as hex or Base64. Clear
 * resets the key and the result, so callers set Key before GenerateHash and read Content after it.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace VelveRen
{
	/// <summary>
	/// Anahtarlı özet (HMAC): Key ile GenerateHash, sonuç Content içinde.
	/// </summary>
	public static class zyzt
	{
		public enum Algorithm
		{
			MD5,
			SHA1,
			SHA256
		}

		public enum EncodingType
		{
			HEX,
			BASE64
		}

		/// <summary>
		/// Static enum fields start at their first member, so untouched settings give MD5 with HEX
		/// output.
		/// </summary>
		public static Algorithm EncryptionAlgorithm;

		public static EncodingType Encoding;

		public static string Key = "";

		public static string Content = "";

		public static bool GenerateHash(string metin)
		{
			// A null Key is treated as an empty key.
			byte[] anahtar = System.Text.Encoding.UTF8.GetBytes(Key ?? "");
			// Any value other than SHA1 or SHA256, including the default MD5, selects HMAC-MD5.
			HMAC hmac = EncryptionAlgorithm == Algorithm.SHA1 ? new HMACSHA1(anahtar)
				: EncryptionAlgorithm == Algorithm.SHA256 ? new HMACSHA256(anahtar)
				: (HMAC)new HMACMD5(anahtar);
			using (hmac)
			{
				byte[] ozet = hmac.ComputeHash(System.Text.Encoding.UTF8.GetBytes(metin));
				// HEX gives uppercase digits with BitConverter's dashes removed, e.g. bytes 0A 1B
				// become "0A1B"; every other value gives Base64.
				Content = Encoding == EncodingType.HEX ? BitConverter.ToString(ozet).Replace("-", "") : Convert.ToBase64String(ozet);
			}
			return true;
		}

		public static void Clear()
		{
			Key = "";
			Content = "";
		}
	}
}
