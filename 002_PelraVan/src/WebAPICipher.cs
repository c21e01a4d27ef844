using System;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;

namespace PelraVan
{
	/// <summary>
	/// The cipher of the API bodies: BundleInfo's (Rijndael, 256-bit block and key, CBC, PKCS7, over
	/// UTF-16LE text, carried as Base64) with BundleInfo's key and IV.
	/// </summary>
	public static class WebAPICipher
	{
		static byte[] Secret(string name)
		{
			return Encoding.UTF8.GetBytes((string)typeof(BundleInfo).GetField(name, BindingFlags.NonPublic | BindingFlags.Static).GetValue(null));
		}

		static ICryptoTransform Transform(bool encrypt)
		{
			RijndaelManaged rDel = new RijndaelManaged();
			rDel.BlockSize = 256;
			rDel.KeySize = 256;
			rDel.Mode = CipherMode.CBC;
			rDel.Padding = PaddingMode.PKCS7;
			return encrypt ? rDel.CreateEncryptor(Secret("cryptKey"), Secret("cryptIv")) : rDel.CreateDecryptor(Secret("cryptKey"), Secret("cryptIv"));
		}

		public static string Encrypt(string text)
		{
			byte[] plain = Encoding.Unicode.GetBytes(text);
			using (ICryptoTransform t = Transform(true)) {
				return Convert.ToBase64String(t.TransformFinalBlock(plain, 0, plain.Length));
			}
		}

		/// <summary>Throws when the text is not Base64 or does not decipher.</summary>
		public static string Decrypt(string text)
		{
			byte[] enc = Convert.FromBase64String(text);
			using (ICryptoTransform t = Transform(false)) {
				return Encoding.Unicode.GetString(t.TransformFinalBlock(enc, 0, enc.Length));
			}
		}
	}
}
