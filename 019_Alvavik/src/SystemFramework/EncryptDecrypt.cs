using System;
using XCrypt;



namespace Alvavik.SystemFramework
{
	public class EncryptDecrypt
	{
		public EncryptDecrypt()
		{}
		
		private const string cryptKey = "CRYPT_KEY_PLACEHOLDER";

		/// <summary>
		/// Reverses the order of the characters in a string
		/// </summary>
		/// <param name="key">String to reverse</param>
		/// <returns>Reversed string</returns>
		private static string ReverseCryptKey(string key)
		{
			string newKey = "";
			for (int i = 0; i < key.Length; i++)
			{
				newKey += key.Substring(key.Length - 1 - i, 1);
			}
			return newKey;
		}


		/// <summary>
		/// Encrypts string
		/// </summary>
		/// <param name="ClearText">Cleartext data</param>
		/// <returns>Encrypted data</returns>
		public static string EncryptString(string ClearText)
		{
			XCryptEngine engine = new XCryptEngine();
			try 
			{
				engine.InitializeEngine(XCryptEngine.AlgorithmType.TripleDES);
				engine.Key = ReverseCryptKey(cryptKey);
				string encryptedText = engine.Encrypt(ClearText);
				engine.DestroyEngine();
				return encryptedText;
			}
			catch 
			{
				engine.InitializeEngine(XCryptEngine.AlgorithmType.Rijndael);
				engine.Key = ReverseCryptKey(cryptKey);
				string encryptedText = engine.Encrypt(ClearText);
				engine.DestroyEngine();
				return encryptedText;
			}
		}


		/// <summary>
		/// Encrypts string using the specific algorithm type given
		/// </summary>
		/// <param name="ClearText">Cleartext data</param>
		/// <param name="type">Algorithm to use for encryption</param>
		/// <returns>Encrypted data</returns>
		public static string EncryptString(string ClearText, XCryptEngine.AlgorithmType type)
		{
			XCryptEngine engine = new XCryptEngine();
			try 
			{
				engine.InitializeEngine(type);
			}
			catch 
			{
				return "**failed**";
			}
			engine.Key = ReverseCryptKey(cryptKey);
			string encryptedText = engine.Encrypt(ClearText);
			engine.DestroyEngine();
			return encryptedText;
		}


		/// <summary>
		/// Decrypts an encrypted string
		/// </summary>
		/// <param name="EncryptedText">Encrypted text</param>
		/// <returns>Cleartext</returns>
		public static string DecryptString(string EncryptedText)
		{
			XCryptEngine engine = new XCryptEngine();
			try 
			{
				engine.InitializeEngine(XCryptEngine.AlgorithmType.TripleDES);
				engine.Key = ReverseCryptKey(cryptKey);
				string clearText = engine.Decrypt(EncryptedText);
				engine.DestroyEngine();
				return clearText;
			}
			catch 
			{
				engine.InitializeEngine(XCryptEngine.AlgorithmType.Rijndael);
				engine.Key = ReverseCryptKey(cryptKey);
				string clearText = engine.Decrypt(EncryptedText);
				engine.DestroyEngine();
				return clearText;
			}
		}


		/// <summary>
		/// Decrypts an encrypted string using the specific algorithm type given
		/// </summary>
		/// <param name="EncryptedText">Encrypted data</param>
		/// <param name="type">Algorithm to use for decryption</param>
		/// <returns>Decrypted data</returns>
		public static string DecryptString(string EncryptedText, XCryptEngine.AlgorithmType type)
		{
			XCryptEngine engine = new XCryptEngine();
			try 
			{
				engine.InitializeEngine(type);
			}
			catch 
			{
				return "**failed**";
			}
			engine.Key = ReverseCryptKey(cryptKey);
			string clearText = engine.Decrypt(EncryptedText);
			engine.DestroyEngine();
			return clearText;
		}
	}

}
