// Stand-in for the XCrypt library, which no registry serves: the members that
// Alvavik.SystemFramework.EncryptDecrypt calls, doing the real work with the
// framework's symmetric ciphers. Text is encrypted as UTF-8 and handed back in Base64.
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace XCrypt
{
	public class XCryptEngine
	{
		public enum AlgorithmType
		{
			DES,
			RC2,
			Rijndael,
			TripleDES
		}

		private SymmetricAlgorithm algorithm;

		public string Key { get; set; }

		public void InitializeEngine(AlgorithmType type)
		{
			switch (type)
			{
				case AlgorithmType.DES: algorithm = DES.Create(); break;
				case AlgorithmType.RC2: algorithm = RC2.Create(); break;
				case AlgorithmType.Rijndael: algorithm = Rijndael.Create(); break;
				default: algorithm = TripleDES.Create(); break;
			}
		}

		public string Encrypt(string clearText)
		{
			byte[] data = Encoding.UTF8.GetBytes(clearText);
			return Convert.ToBase64String(Transform(data, true));
		}

		public string Decrypt(string encryptedText)
		{
			byte[] data = Convert.FromBase64String(encryptedText);
			return Encoding.UTF8.GetString(Transform(data, false));
		}

		public void DestroyEngine()
		{
			if (algorithm != null)
			{
				algorithm.Clear();
				algorithm = null;
			}
		}

		private byte[] Transform(byte[] data, bool encrypt)
		{
			if (algorithm == null)
				throw new InvalidOperationException("The engine is not initialized.");
			// key and IV are derived from the key text, sized to the algorithm
			byte[] material;
			using (SHA512 sha = SHA512.Create())
				material = sha.ComputeHash(Encoding.UTF8.GetBytes(Key ?? ""));
			byte[] key = new byte[algorithm.LegalKeySizes[0].MaxSize / 8];
			byte[] iv = new byte[algorithm.BlockSize / 8];
			Array.Copy(material, key, Math.Min(key.Length, material.Length));
			Array.Copy(material, material.Length - iv.Length, iv, 0, iv.Length);
			ICryptoTransform transform = encrypt ? algorithm.CreateEncryptor(key, iv) : algorithm.CreateDecryptor(key, iv);
			using (MemoryStream output = new MemoryStream())
			{
				using (CryptoStream stream = new CryptoStream(output, transform, CryptoStreamMode.Write))
					stream.Write(data, 0, data.Length);
				return output.ToArray();
			}
		}
	}
}
