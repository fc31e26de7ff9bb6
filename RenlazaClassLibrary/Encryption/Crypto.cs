using System;
using System.Security.Cryptography;
using System.Text;

namespace RenlazaClassLibrary.Encryption
{
	/// <summary>
	/// Symmetric decryption of settings values such as the proxy password: a value is the Base64
	/// of the UTF-8 text encrypted with AES-128 in CBC mode with PKCS7 padding, with the key and IV
	/// below (the README shows how to make one).
	/// </summary>
	public class Crypto
	{
		public enum SymmProvEnum : int
		{
			Rijndael
		}

		private const string Key = "RenlazaAFSKey#01";
		private const string IV = "RenlazaAFSIV#001";
		private readonly SymmetricAlgorithm algorithm;

		public Crypto(SymmProvEnum provider)
		{
			algorithm = new RijndaelManaged();
		}

		public string Decrypting(string source)
		{
			byte[] data = Convert.FromBase64String(source);
			using (ICryptoTransform decryptor = algorithm.CreateDecryptor(Encoding.ASCII.GetBytes(Key), Encoding.ASCII.GetBytes(IV)))
			{
				return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(data, 0, data.Length));
			}
		}
	}
}
