using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace talleNia.Utils
{
	/// <summary>
	/// Reversible encryption of stored secrets (payment account passwords, eBay credentials, encrypted
	/// settings): AES with the program's key and a fresh IV in front of the cipher text, as base64.
	/// </summary>
	public class crypto
	{
		private static readonly byte[] key = SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes(@"ralriRex\stockcontrol"));

		public string base64Crypt(string plainText)
		{
			using (Aes aes = Aes.Create()) {
				aes.Key = key;
				aes.GenerateIV();
				byte[] plain = Encoding.UTF8.GetBytes(plainText ?? "");
				byte[] cipher = aes.CreateEncryptor().TransformFinalBlock(plain, 0, plain.Length);
				byte[] all = new byte[aes.IV.Length + cipher.Length];
				aes.IV.CopyTo(all, 0);
				cipher.CopyTo(all, aes.IV.Length);
				return Convert.ToBase64String(all);
			}
		}

		public string base64Decrypt(string cipherText)
		{
			byte[] all = Convert.FromBase64String(cipherText);
			using (Aes aes = Aes.Create()) {
				aes.Key = key;
				byte[] iv = new byte[aes.BlockSize / 8];
				Array.Copy(all, iv, iv.Length);
				aes.IV = iv;
				byte[] plain = aes.CreateDecryptor().TransformFinalBlock(all, iv.Length, all.Length - iv.Length);
				return Encoding.UTF8.GetString(plain);
			}
		}
	}
}
