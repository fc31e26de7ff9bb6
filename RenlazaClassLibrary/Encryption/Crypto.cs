using System;
using System.Security.Cryptography;
using System.Text;

namespace RenlazaClassLibrary.Encryption
{
	/// <summary>
	/// Symmetric decryption of settings values such as the proxy password: a value is the Base64
	/// of the UTF-8 text encrypted in CBC mode with PKCS7 padding, with the key and IV below
	/// (the README shows how to make one).
	/// </summary>
	public class Crypto
	{
		public enum SymmProvEnum : int
		{
			Rijndael,
			TripleDES,
			DES
		}

		private const string Key = "RenlazaAFSKey#01RenlazaAFSKey#01";
		private const string IV = "RenlazaAFSIV#001";
		private readonly SymmetricAlgorithm algorithm;

		public Crypto(SymmProvEnum provider)
		{
			switch (provider)
			{
				case SymmProvEnum.TripleDES:
					algorithm = new TripleDESCryptoServiceProvider();
					break;
				case SymmProvEnum.DES:
					algorithm = new DESCryptoServiceProvider();
					break;
				default:
					algorithm = new RijndaelManaged { KeySize = 128 };
					break;
			}
		}

		public string Decrypting(string source)
		{
			byte[] key = Encoding.ASCII.GetBytes(Key.Substring(0, algorithm.KeySize / 8));
			byte[] iv = Encoding.ASCII.GetBytes(IV.Substring(0, algorithm.BlockSize / 8));
			byte[] data = Convert.FromBase64String(source);
			using (ICryptoTransform decryptor = algorithm.CreateDecryptor(key, iv))
			{
				return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(data, 0, data.Length));
			}
		}
	}
}
