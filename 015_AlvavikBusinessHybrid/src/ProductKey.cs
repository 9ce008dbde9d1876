/*
 * Packs licence settings (user limit, customization type, module flags, client system ID, expiry,
 * directory limit or trial days) into a short string, one setting per character, and turns that
 * string into prefixed key text and back. Each constructor that takes settings builds the value
 * string and calls Encode. The constructor that takes key text calls Decode, then unpacks the
 * characters in the layout its three-letter prefix names. Older formats add 74 to each character
 * and spell its bits as 5-bit indices into ProductKeyString, while the 8.12 format hands the
 * string to RedSecurity instead. GetSettingsDescription renders a key, or the system-wide
 * SystemOptions when no key is given, as readable text.
 */
namespace Alvavik.BusinessHybrid
{
	#region

	using System;
	using System.Text;
	using System.Collections;

	using Alvavik.SystemFramework;
	using Alvavik.BusinessHybrid.Security;

	#endregion

	public class ProductKey
	{
		#region Static Variables

		// Product key to be used for encrypting and decrypting the activation code & product code
		public const string ProductKeyKey = "nge";
		/// <summary>
		/// GetSettingsDescription prints "unlimited" when the user limit equals this value or -1.
		/// </summary>
		public const int UnlimitedUsers = 65535;
		/// <summary>
		/// GetTypeCode returns this prefix for any type without a code of its own;
		/// GetProductKeyType does not recognize it, so Decode rejects key text that starts with it.
		/// </summary>
		private const string UndefinedCode = "UND";
		/// <summary>
		/// Every prefix code is three characters: Decode skips the prefix by the length of this
		/// one, so any new code must also be three characters long.
		/// </summary>
		private const string ProductKeyWithoutLexiconInfoCode = "XRT";
		private const string ProductKeyWithoutClientSystemIDCode = "JXE";
		private const string ProductKeyPreElementsCode = "EMX";
		private const string ProductKeyAsOfVersion_8_12Code = "KFH";
		private const string TrialExtensionCode = "TJW";
		/// <summary>
		/// Holds 32 symbols, one per 5-bit value 0–31: GetSpecialBytes yields indices into it and
		/// GetCharacter maps symbols back by position, so changing or reordering it makes existing
		/// older-format keys decode to other values.
		/// </summary>
		public const string ProductKeyString = "THEQUCKBRWNFXJMPSVLAZYDG23456789";
		// To make the differences noticable between 5-bit and 4-bit, we'll add this number to the lesser ascii characters
		// After the extra offset, the characters are still < 128, so it's still a legal ascii character
		private const int EncryptionOffset = 74;
		/// <summary>
		/// Passed to RedSecurity in both Encode and Decode for the 8.12 format, so both directions
		/// must use the same value.
		/// </summary>
		public const string ExtraEncryptionKey = "tuhi";

		private static byte[] rijndaelKey;
		/// <summary>
		/// Created on first read as a 32-byte array and then returned as the same instance, so
		/// every caller shares, and can alter, one buffer.
		/// </summary>
		public static byte[] RijndaelKey
		{
			get
			{
				if (rijndaelKey == null)
				{
					// Placeholder key value
					rijndaelKey = new byte[32];
				}
				return rijndaelKey;
			}
		}


		/// <summary>
		/// Each member is a distinct bit, so members combine with | and are tested with &amp;; a
		/// key carries the whole set as one char.
		/// </summary>
		[Flags]
		public enum InstallOptions
		{
			None 						= 0,
			Collections 				= 1,
			Archives					= 2, 
			Archaeology 				= 4, 
			Slides 						= 8,	// No Longer used, but do not remove to keep interger values of enums consistent.
			Lexicon_AAT					= 16,
			Lexicon_NOM					= 32,
			Lexicon_HCO 				= 64,
			Proficio_RFI				= 128,
			Is_Elements					= 256,
			Is_Trial					= 512,
			Lexicon_NM3					= 1024,
			Is_Enterprise				= 2048,
			// Modules the install processes (018) ask the key about.
			Donors						= 4096,
			Appraisal					= 8192,
			Conservation				= 16384,
			Cataloging					= 32768,
			/// <summary>
			/// The key stores the flags through a (char) cast, which keeps only the low 16 bits, so
			/// MABFields and Maintenance cannot travel inside a key.
			/// </summary>
			MABFields					= 65536,
			Maintenance					= 131072,
		}

		/// <summary>
		/// The install options under the names the install processes (018) test the key's
		/// InstalledModules with; each is the InstallOptions flag of that module.
		/// </summary>
		public static class ModuleTypes
		{
			public const InstallOptions Collections = InstallOptions.Collections;
			public const InstallOptions Archives = InstallOptions.Archives;
			public const InstallOptions Donors = InstallOptions.Donors;
			public const InstallOptions Appraisal = InstallOptions.Appraisal;
			public const InstallOptions Conservation = InstallOptions.Conservation;
			public const InstallOptions Cataloging = InstallOptions.Cataloging;
			public const InstallOptions MABFields = InstallOptions.MABFields;
			public const InstallOptions Maintenance = InstallOptions.Maintenance;
			public const InstallOptions IsElements = InstallOptions.Is_Elements;
			public const InstallOptions Demo = InstallOptions.Is_Trial;
		}
		public enum PurchaseFrequencies
		{
			Undefined 	= 0,
			Once 		= 1,
			Monthly 	= 2,
			Quarterly 	= 3,
			Yearly 		= 4
		}
		public enum PurchasePlans
		{
			Undefined 		= 0,
			LumpSum 		= 1,
			TemporaryLicense= 2
		}

		/// <summary>
		/// Only values 1–5 have prefix codes here; GetProductKeyType never yields values from 6 up,
		/// and GetTypeCode maps them to UND.
		/// </summary>
		public enum Types
		{
			Undefined 						= 0,
			ProductKeyWithoutLexiconInfo	= 1,
			ProductKeyWithoutClientSystemID	= 2,
			ProductKeyPreElements			= 3,
			ProductKeyAsOfVersion_8_12		= 4,
			TrialExtension					= 5,
			// Values its callers (020, 018, 021, 004 ...) name.
			ConservationOnly = 6,
			CustomerServer = 7,
			Enterprise = 8,
			Maintenance = 9,
			Standard = 10,
			Trial = 11,
			Umbrella = 12
		}

		#endregion

		#region Member Variables

		/// <summary>
		/// Stored in the key as one character, so only 0–65535 round-trip; stays 0 for the formats
		/// that carry no client system ID.
		/// </summary>
		private int						clientSystemID;
		private int						maxConcurrentUsers;
		private CustomizationType		customizationType;
		private InstallOptions			installedModules;
		private string					productKeyValue;
		private string					productKeyEncrypted;
		/// <summary>
		/// Only the trial-extension paths set this; every other key leaves it at 0.
		/// </summary>
		private int						totalTrialDays;
		private int						maxDirectories;
		/// <summary>
		/// Starts at NeverExpiresDate, so every format except 8.12 reports no expiry.
		/// </summary>
		private DateTime				licenseExpiration = LicenseSettings.NeverExpiresDate;

		#endregion

		#region Public Properties
		public int ClientSystemID
		{
			get { return clientSystemID; }
		}

		public int MaxConcurrentUsers
		{
			get { return maxConcurrentUsers; }
		}
		
		public CustomizationType CustomizationTypeEnum
		{
			get { return customizationType; }
		}

		public InstallOptions InstalledModules
		{
			get { return installedModules; }
		}

		public string ProductKeyValue
		{
			get { return productKeyValue; }
		}

		public string ProductKeyEncrypted
		{
			get { return productKeyEncrypted; }
		}

		public int TotalTrialDays
		{
			get { return totalTrialDays; }
		}

		public int MaxDirectories
		{
			get { return maxDirectories; }
		}

		public DateTime LicenseExpiration
		{
			get { return licenseExpiration; }
		}

		/// <summary>
		/// Recomputed from the prefix of the encrypted text on every read rather than stored.
		/// </summary>
		public ProductKey.Types ProductKeyType
		{
			get
			{
				return GetProductKeyType(productKeyEncrypted);
			}
		}
		
		/// <summary>
		/// IndexOf(...) == 0 tests whether the text starts with the code. Codes are tried in a
		/// fixed order, and null or an unknown prefix gives Undefined.
		/// </summary>
		private static ProductKey.Types GetProductKeyType(string productKeyEncrypted)
		{
			if (productKeyEncrypted != null)
			{
				if (productKeyEncrypted.IndexOf(ProductKeyWithoutLexiconInfoCode) == 0)
					return ProductKey.Types.ProductKeyWithoutLexiconInfo;
				else if (productKeyEncrypted.IndexOf(ProductKeyWithoutClientSystemIDCode) == 0)
					return ProductKey.Types.ProductKeyWithoutClientSystemID;
				else if (productKeyEncrypted.IndexOf(ProductKeyPreElementsCode) == 0)
					return ProductKey.Types.ProductKeyPreElements;
				else if (productKeyEncrypted.IndexOf(ProductKeyAsOfVersion_8_12Code) == 0)
					return ProductKey.Types.ProductKeyAsOfVersion_8_12;
				else if (productKeyEncrypted.IndexOf(TrialExtensionCode) == 0)
					return ProductKey.Types.TrialExtension;
			}
			return Types.Undefined;

		}

		#endregion

		#region Constructors
		/// <summary>
		/// Constructor for decoding an encrypted product key
		/// </summary>
		/// <param name="encryptedProductKey"></param>
		public ProductKey(string encryptedProductKey)
		{
			// Decode throws on an unknown prefix, so no object is produced for such text.
			productKeyEncrypted = encryptedProductKey;
			productKeyValue = Decode(encryptedProductKey, ProductKeyKey);

			// Each case reads characters by position, in the order the encoding constructors
			// appended them; converting a char to int gives 0–65535.
			switch (ProductKeyType)
			{
				// These two formats carry no client system ID, so clientSystemID keeps its default
				// of 0.
				case Types.ProductKeyWithoutLexiconInfo:
				case Types.ProductKeyWithoutClientSystemID:
					maxConcurrentUsers = productKeyValue[0];
					customizationType = (CustomizationType) productKeyValue[1];
					installedModules = (InstallOptions) productKeyValue[2];
					break;
				case Types.ProductKeyPreElements:
					maxConcurrentUsers = productKeyValue[0];
					customizationType = (CustomizationType) productKeyValue[1];
					installedModules = (InstallOptions) productKeyValue[2];
					clientSystemID = productKeyValue[3];
					break;
				case Types.ProductKeyAsOfVersion_8_12:
					maxConcurrentUsers = productKeyValue[0];
					customizationType = (CustomizationType) productKeyValue[1];
					installedModules = (InstallOptions) productKeyValue[2];
					clientSystemID = productKeyValue[3];
					// Index 4 holds the packed expiry date and index 5 the directory limit,
					// matching the 6-character layout the 17-argument constructor writes.
					licenseExpiration = ConvertSpecialCharToDate(productKeyValue[4]);
					maxDirectories = productKeyValue[5];
					break;
				// Only the first two characters are read; the fixed third character appended by
				// the trial constructor is ignored.
				case Types.TrialExtension:
					totalTrialDays = productKeyValue[0];
					maxConcurrentUsers = productKeyValue[1];
					break;
				// Types without a layout leave every setting at its default.
				default:
					break;
			}
		}
		
		/// <summary>
		/// Product key without lexicon information
		/// </summary>
		public ProductKey(
			int maxConcurrentUsers, 
			CustomizationType customizationType,
			bool collections, bool archives, bool archaeology, bool rfi)
			: this(ProductKey.Types.ProductKeyWithoutLexiconInfo, 0, maxConcurrentUsers, customizationType,
				collections, archives, archaeology, rfi, 
				false, false, false, false)
		{}

		/// <summary>
		/// Pre-Elements Version Product key used to encrypt or decrypt corresponding key
		/// </summary>
		public ProductKey(
			int maxConcurrentUsers,
			CustomizationType customizationType,
			bool collections, bool archives, bool archaeology, bool rfi,
			bool lexiconAAT, bool lexiconNOM, bool lexiconHCO, bool lexiconNM3
			)
			: this(Types.ProductKeyPreElements, 0, maxConcurrentUsers, customizationType,
			collections, archives, archaeology, rfi,
			lexiconAAT, lexiconNOM, lexiconHCO, lexiconNM3)
		{}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="keyType"></param>
		/// <param name="clientSystemID"></param>
		/// <param name="maxConcurrentUsers"></param>
		/// <param name="customizationType"></param>
		/// <param name="collections"></param>
		/// <param name="archives"></param>
		/// <param name="archaeology"></param>
		/// <param name="rfi"></param>
		/// <param name="lexiconAAT"></param>
		/// <param name="lexiconNOM"></param>
		/// <param name="lexiconHCO"></param>
		/// <param name="lexiconNM3"></param>
		public ProductKey(
			Types keyType,
			int clientSystemID, int maxConcurrentUsers, 
			CustomizationType customizationType,
			bool collections, bool archives, bool archaeology, bool rfi,
			bool lexiconAAT, bool lexiconNOM, bool lexiconHCO, bool lexiconNM3
			)
		{
			// Fields are set first because the value string below reads them back through the
			// MaxConcurrentUsers and CustomizationTypeEnum properties.
			this.clientSystemID = clientSystemID;
			this.maxConcurrentUsers = maxConcurrentUsers;
			this.customizationType = customizationType;

			// Update the Install Option Flags
			installedModules = InstallOptions.None;
			// Each true argument adds one bit, so all false gives InstallOptions.None.
			if (collections)
			 installedModules |= InstallOptions.Collections;
			if (archives)
			 installedModules |= InstallOptions.Archives;
			if (archaeology)
			 installedModules |= InstallOptions.Archaeology;
			if (rfi)
			 installedModules |= InstallOptions.Proficio_RFI;
			if (lexiconAAT)
			 installedModules |= InstallOptions.Lexicon_AAT;
			if (lexiconNOM)
			 installedModules |= InstallOptions.Lexicon_NOM;
			if (lexiconHCO)
			 installedModules |= InstallOptions.Lexicon_HCO;
			if (lexiconNM3)
				installedModules |= InstallOptions.Lexicon_NM3;

			// Character order is users, customization, flags, then the client system ID only for
			// PreElements and 8.12; the parsing constructor reads the same positions.
			StringBuilder valueString = new StringBuilder();
			valueString.Append((char) MaxConcurrentUsers);
			valueString.Append((char) CustomizationTypeEnum);
			valueString.Append((char) installedModules);
			if (keyType == Types.ProductKeyPreElements || keyType == Types.ProductKeyAsOfVersion_8_12)
				valueString.Append((char) clientSystemID);

			productKeyValue = valueString.ToString();
			// keyType picks both the prefix and the layout: WithoutLexiconInfo writes 3 characters
			// and PreElements 4, matching the counts Decode expects.
			productKeyEncrypted = Encode(keyType, valueString.ToString(), ProductKeyKey);
		}

		/// <summary>
		/// Product key including license expiration, directory limit and edition flags.
		/// </summary>
		public ProductKey(
			Types keyType,
			int clientSystemID, int maxConcurrentUsers, 
			CustomizationType customizationType,
			bool collections, bool archives, bool archaeology, bool rfi,
			bool lexiconAAT, bool lexiconNOM, bool lexiconHCO, bool lexiconNM3,
			DateTime licenseExpiration,
			int maxDirectories,
			bool isElements, 
			bool isTrial, 
			bool isEnterprise
			)
		{
			this.clientSystemID = clientSystemID;
			this.maxConcurrentUsers = maxConcurrentUsers;
			this.customizationType = customizationType;

			// Update the Install Option Flags
			installedModules = InstallOptions.None;
			if (collections)
				installedModules |= InstallOptions.Collections;
			if (archives)
				installedModules |= InstallOptions.Archives;
			if (archaeology)
				installedModules |= InstallOptions.Archaeology;
			if (rfi)
				installedModules |= InstallOptions.Proficio_RFI;

			if (lexiconAAT)
				installedModules |= InstallOptions.Lexicon_AAT;
			if (lexiconNOM)
				installedModules |= InstallOptions.Lexicon_NOM;
			if (lexiconHCO)
				installedModules |= InstallOptions.Lexicon_HCO;
			if (lexiconNM3)
				installedModules |= InstallOptions.Lexicon_NM3;

			// The edition bits are added only for the 8.12 type; for other types isElements,
			// isTrial and isEnterprise have no effect.
			if (keyType == ProductKey.Types.ProductKeyAsOfVersion_8_12)
			{
				if (isElements)
					installedModules |= InstallOptions.Is_Elements;
				if (isTrial)
					installedModules |= InstallOptions.Is_Trial;
				if (isEnterprise)
					installedModules |= InstallOptions.Is_Enterprise;
			}

			this.maxDirectories = maxDirectories;
			this.licenseExpiration = licenseExpiration;

			StringBuilder valueString = new StringBuilder();
			valueString.Append((char) MaxConcurrentUsers);
			valueString.Append((char) CustomizationTypeEnum);
			valueString.Append((char) installedModules);
			if (keyType == ProductKey.Types.ProductKeyPreElements || keyType == ProductKey.Types.ProductKeyAsOfVersion_8_12)
				valueString.Append((char) clientSystemID);
			// The packed date and the directory limit follow only for 8.12, giving 6 characters
			// read back at indices 4 and 5.
			if (keyType == ProductKey.Types.ProductKeyAsOfVersion_8_12)
			{
				valueString.Append(ConvertDateToSpecialChar(licenseExpiration));
				valueString.Append((char) maxDirectories);
			}

			productKeyValue = valueString.ToString();
			productKeyEncrypted = Encode(keyType, valueString.ToString(), ProductKeyKey);
		}

		/// <summary>
		/// Packs the month into bits 12–15, the day into bits 7–11 and year minus 2000 into bits
		/// 0–6, dropping the time of day. For example, month 12 adds 12&lt;&lt;12 = 49152 and day
		/// 31 adds 31&lt;&lt;7 = 3968. Only years 2000–2127 fit without spilling into the day bits.
		/// </summary>
		public static char ConvertDateToSpecialChar(DateTime date)
		{
			return (char) ((date.Month << 12) | (date.Day << 7) | (date.Year - 2000));
		}
		/// <summary>
		/// Masks the same three bit ranges back out, so the year always comes out as 2000 or later;
		/// a character whose month or day field is 0 or too large makes the DateTime constructor
		/// throw ArgumentOutOfRangeException.
		/// </summary>
		public static DateTime ConvertSpecialCharToDate(char specialChar)
		{
			int decodedMonth = (specialChar & 0xF000) >> 12;
			int decodedDay = (specialChar & 0x0F80) >> 7;
			int decodedYear = specialChar & 0x007F;

			return new DateTime(2000 + decodedYear, decodedMonth, decodedDay);
		}

		/// <summary>
		/// Product key used to extend trial period encrypt or decrypt corresponding trial extension key
		/// </summary>
		public ProductKey(
			int totalTrialDays, int maxConcurrentUsers
			)
		{
			// Builds the trial-extension layout: trial days, then user limit, then a fixed
			// character.
			this.totalTrialDays = totalTrialDays;
			this.maxConcurrentUsers = maxConcurrentUsers;

			StringBuilder valueString = new StringBuilder();
			valueString.Append((char) this.totalTrialDays);
			valueString.Append((char) this.maxConcurrentUsers);
			// The fixed third character gives the value three characters, the count Decode reads
			// for this type.
			valueString.Append('⭧');

			productKeyValue = valueString.ToString();
			productKeyEncrypted = Encode(Types.TrialExtension, valueString.ToString(), ProductKeyKey);
		}

		#endregion

		#region Helpers

		/// <summary>
		/// For older formats: writes the prefix, then for each character adds 74 and writes its
		/// bits as 5-bit symbols from ProductKeyString.
		/// </summary>
		private static string Encode(ProductKey.Types productKeyType, string textToEncode, string key)
		{
			StringBuilder encodedText = new StringBuilder();

			// The 8.12 format skips the offset and symbol steps and returns the prefix followed by
			// RedSecurity's output.
			if (productKeyType == ProductKey.Types.ProductKeyAsOfVersion_8_12)
				return GetTypeCode(productKeyType) + RedSecurity.Encode(RedString.GetSpecialASCIIByteString(textToEncode), ProductKey.ExtraEncryptionKey);

			encodedText.Append(GetTypeCode(productKeyType));

			char character;
			int bytesPerCharacter = 0;
			// Positions 0 and 1 get 2 symbols (low 10 bits), position 2 gets 4 (all 16 bits),
			// position 3 gets 3 (low 15 bits) and later positions 4. Higher bits are dropped, so a
			// user limit survives only up to 949 (949 + 74 = 1023).
			for (int characterCount = 0; characterCount < textToEncode.Length; characterCount++)
			{
				// First get add the extra offset
				character = textToEncode[characterCount];
				// The (char) cast wraps modulo 65536 when the value plus 74 exceeds 65535.
				character = (char) ((int) character + EncryptionOffset);

				if (productKeyType == ProductKey.Types.ProductKeyAsOfVersion_8_12)
					bytesPerCharacter = 4;
				else
				{
					// Determine how many bytes to use for this character
					if (characterCount == 0)
						bytesPerCharacter = 2;
					else if (characterCount == 1)
						bytesPerCharacter = 2;
					else if (characterCount == 2)
						bytesPerCharacter = 4;
					else if (characterCount == 3)
						bytesPerCharacter = 3;
					else
						bytesPerCharacter = 4;
				}

				// Example: a user limit of 3 becomes 77 after the offset; GetSpecialBytes(77, 2)
				// gives [2, 13], so ProductKeyString[2] and ProductKeyString[13] are appended.
				foreach (byte keyIndex in GetSpecialBytes(character, bytesPerCharacter))
					encodedText.Append(ProductKeyString[keyIndex]);
			}
			return encodedText.ToString();
		}

		/// <summary>
		/// ProductKeyWithoutClientSystemID and every type from 6 up fall to the default and get
		/// UND.
		/// </summary>
		private static string GetTypeCode(ProductKey.Types productKeyType)
		{
			switch (productKeyType)
			{
				case ProductKey.Types.ProductKeyWithoutLexiconInfo:
					return ProductKeyWithoutLexiconInfoCode;
				case ProductKey.Types.ProductKeyPreElements:
					return ProductKeyPreElementsCode;
				case ProductKey.Types.ProductKeyAsOfVersion_8_12:
					return ProductKeyAsOfVersion_8_12Code;
				case ProductKey.Types.TrialExtension:
					return TrialExtensionCode;
				default:
					break;
			}
			return UndefinedCode;
		}

		private static string Decode(string textToDecode, string key)
		{
			// The prefix alone decides the format; text without a known prefix throws here.
			Types productKeyType = GetProductKeyType(textToDecode);
			if (productKeyType == Types.Undefined)
				throw new Exception("Invalid product key");

			// 8.12 text is handed to RedSecurity starting after the 3-character prefix.
			if (productKeyType == ProductKey.Types.ProductKeyAsOfVersion_8_12)
				return RedString.GetUnicodeStringFromSpecialASCIIByteString(RedSecurity.Decode(textToDecode.Substring(3), ProductKey.ExtraEncryptionKey));

			StringBuilder decodedText = new StringBuilder();
			// Reading starts just past the prefix, which is the same length for every code.
			int characterCount = ProductKeyWithoutLexiconInfoCode.Length;
			int totalCharacters;
			// PreElements carries 4 characters; the other older formats, including the trial
			// extension, carry 3. So a 3-character key is 3 + 2 + 2 + 4 = 11 characters long and a
			// PreElements key is 14.
			switch (productKeyType)
			{
				case ProductKey.Types.ProductKeyPreElements:
					totalCharacters = 4;
					break;
				case ProductKey.Types.ProductKeyAsOfVersion_8_12:
					totalCharacters = (textToDecode.Length - characterCount) / 4;
					break;
				default:
					totalCharacters = 3;
					break;
			}

			char character;
			int bytesPerCharacter;
			for (int charNum = 0; charNum < totalCharacters; charNum++)
			{
				bytesPerCharacter = 0;
				if (productKeyType == ProductKey.Types.ProductKeyAsOfVersion_8_12)
					bytesPerCharacter = 4;
				else
				{
					// The widths must mirror Encode position by position, or every later character
					// is read from the wrong offset.
					if (charNum == 0)
						bytesPerCharacter = 2;
					else if (charNum == 1)
						bytesPerCharacter = 2;
					else if (charNum == 2)
						bytesPerCharacter = 4;
					else if (charNum == 3)
						bytesPerCharacter = 3;
				}

				// Substring throws ArgumentOutOfRangeException if the text is shorter than the
				// layout needs.
				character = GetCharacter(textToDecode.Substring(characterCount, bytesPerCharacter));
				characterCount += bytesPerCharacter;
				// Removes the offset Encode added, restoring the original value.
				character = (char) ((int) character - EncryptionOffset);
				decodedText.Append(character);
			}

			if (productKeyType == ProductKey.Types.ProductKeyAsOfVersion_8_12)
				return RedSecurity.Decode(decodedText.ToString(), "hello");

			return decodedText.ToString();
		}
		/// <summary>
		/// Upper-cases the input first, so lower-case key text decodes the same way. Each symbol
		/// shifts the running value left 5 bits and ORs in its position: for example, symbols at
		/// positions 2 and 13 give (2&lt;&lt;5)|13 = 77.
		/// </summary>
		private static char GetCharacter(string encodedCharacter)
		{
			int encodedValue = 0;
			char character;

			string upperEncodedString = encodedCharacter.ToUpper();
			for (int keyString = 0; keyString < upperEncodedString.Length; keyString++)
			{
				character = upperEncodedString[keyString];

				encodedValue <<= 5;
				// A symbol missing from ProductKeyString gives IndexOf -1, which sets every bit
				// accumulated so far.
				encodedValue |= ProductKeyString.IndexOf(character);
			}
			return (char) encodedValue;
		}
		/// <summary>
		/// Splits the character into 5-bit groups, highest first. With 4, bit 15 comes alone, then
		/// bits 10–14, 5–9 and 0–4; with 3, bit 15 is dropped; with 2, only bits 0–9 remain. Every
		/// value is 0–31, so it is a valid index into ProductKeyString.
		/// </summary>
		private static byte[] GetSpecialBytes(char character, int totalBytes)
		{
			int bitMoves = 0;
			byte[] bytes = new byte[totalBytes];
			if (totalBytes >= 4)
				bytes[bitMoves++] = (byte) ((character & 0x8000) >> 15);
			if (totalBytes >= 3)
				bytes[bitMoves++] = (byte) ((character & 0x7C00) >> 10);
			bytes[bitMoves++] = (byte) ((character & 0x03E0) >> 5);
			bytes[bitMoves++] = (byte) ((character & 0x001F));
			return bytes;
		}

		/// <summary>
		/// Takes the decoded value string, not the encrypted text. For example, characters 5, 2 and
		/// 3 give "5_2_Collections, Archives".
		/// </summary>
		public static string GetDisplayableProductKey(string productKeyValue)
		{
			if (productKeyValue == null || productKeyValue.Length < 3)
				return "[invalid product key]";

			StringBuilder description = new StringBuilder();
			description.Append(((int) productKeyValue[0]).ToString() + "_");
			description.Append(((int) productKeyValue[1]).ToString() + "_");
			description.Append(((ProductKey.InstallOptions) productKeyValue[2]).ToString());

			return description.ToString();
		}

		/// <summary>
		/// Uses the compact format with no trial history, and DateTime.MinValue as the install
		/// date.
		/// </summary>
		public string GetDescription()
		{
			return GetSettingsDescription(this, false, false, DateTime.MinValue);
		}

		public string GetSettingsDescription(bool wasTrial, bool forUserFeedback, DateTime installDate)
		{
			return GetSettingsDescription(this, wasTrial, forUserFeedback, installDate);
		}

		/// <summary>
		/// Spaces replace line breaks unless the text is for user feedback.
		/// </summary>
		public static string GetSettingsDescription(ProductKey productKey, bool wasTrial, bool forUserFeedback, DateTime installDate)
		{
			string lineFeed = forUserFeedback ? Environment.NewLine : "  "; 

			StringBuilder description = new StringBuilder();

			// With no key, every figure comes from SystemOptions.Instance instead of a key.
			if (productKey == null)
			{
				// Running system default installation
				string addonText = "";
				string dateText = "";

				// Determine if we are a trial
				if (SystemOptions.Instance.TrialVersionInfo.IsTrialVersion)
				{
					addonText = " trial";
					// Remaining trial days are counted from today, not from an install date.
					dateText = " set to expire " + DateTime.Today.AddDays(SystemOptions.Instance.TrialVersionInfo.TrialDaysRemaining).ToShortDateString();
				}
				else
				{
					if (wasTrial)
					{
						if (forUserFeedback)
							description.Append("Your system is no longer a trial version!" + lineFeed);
					}

					// Displaying text describing comfigured license expiration
					// Note that we don't worry about the Trial version.  A master installation should never be a trial version.
					if (SystemOptions.Instance.LicenseInfo.ExpirationDate != LicenseSettings.NeverExpiresDate)
						dateText = " set to expire " + SystemOptions.Instance.LicenseInfo.ExpirationDate.ToShortDateString();		
				}

				// The Elements edition adds a line with the directory limit; "directory" is
				// singular only for exactly 1.
				if ((SystemOptions.Instance.InstalledItems & MasterInstallItems.Is_Elements) != 0)
				{
					description.Append("Proficio Elements" + addonText + dateText + "." + lineFeed);
					description.Append(
					SystemOptions.Instance.AllowableDirectories + " director" + (SystemOptions.Instance.AllowableDirectories == 1 ? "y" : "ies") + " allowed." + lineFeed
					);
				}
				else
				{
					description.Append("Proficio" + addonText + dateText + "." + lineFeed);
				}

				// "unlimited" appears for 65535 or -1, and "user" is singular only for exactly 1.
				description.Append(
					(SystemOptions.Instance.MaxConcurrentUsers == ProductKey.UnlimitedUsers || SystemOptions.Instance.MaxConcurrentUsers == -1 ? "unlimited" : SystemOptions.Instance.MaxConcurrentUsers.ToString()) 
					+ " concurrent user" 
					+ (SystemOptions.Instance.MaxConcurrentUsers == 1 ? "" : "s") + " allowed." + lineFeed
					);

				ArrayList modules = new ArrayList();
				if ((SystemOptions.Instance.InstalledItems & MasterInstallItems.Collections) != 0)
					modules.Add("Collections");
				if ((SystemOptions.Instance.InstalledItems & MasterInstallItems.Archives) != 0)
					modules.Add("Archives");
				if ((SystemOptions.Instance.InstalledItems & MasterInstallItems.Archaeology) != 0)
					modules.Add("Archaeology");
				if ((SystemOptions.Instance.InstalledItems & MasterInstallItems.Proficio_RFI) != 0)
					modules.Add("Web Module");

				// The verb follows the module count: none, one ("is") or several ("are").
				if (modules.Count == 0)
					description.Append("No modules are enabled." + lineFeed);
				else if (modules.Count == 1)
					description.Append(RedString.GetFriendlyStringList((string[]) modules.ToArray(typeof(string))) + " is enabled." + lineFeed);
				else
					description.Append(RedString.GetFriendlyStringList((string[]) modules.ToArray(typeof(string))) + " are enabled." + lineFeed);

				ArrayList lexType = new ArrayList();
				if ((SystemOptions.Instance.InstalledItems & MasterInstallItems.Lexicon_AAT) != 0)
					lexType.Add("Art & Architecture Thesaurus (AAT)");
				if ((SystemOptions.Instance.InstalledItems & MasterInstallItems.Lexicon_NOM) != 0)
					lexType.Add("The Revised Nomenclature (NOM)");
				if ((SystemOptions.Instance.InstalledItems & MasterInstallItems.Lexicon_HCO) != 0)
					lexType.Add("Hierarchical Classification Outline (HCO)");
				if ((SystemOptions.Instance.InstalledItems & MasterInstallItems.Lexicon_NM3) != 0)
					lexType.Add("Nomenclature 3.0 (NM3)");
				// With no lexicon chosen only the client lexicon is listed; otherwise the client
				// and combination lexicons are appended, so the list has at least three entries
				// and takes "are".
				if (lexType.Count == 0)
				{
					lexType.Add("Client lexicon (CLT)");
					description.Append(RedString.GetFriendlyStringList((string[]) lexType.ToArray(typeof(string))) + " is enabled." + lineFeed);
				}
				else
				{
					lexType.Add("Client lexicon (CLT)");
					lexType.Add("Combination lexicon (COM)");
					description.Append(RedString.GetFriendlyStringList((string[]) lexType.ToArray(typeof(string))) + " are enabled." + lineFeed);
				}
			}
			else
			{
				// The compact description starts with the encrypted key text.
				if (!forUserFeedback)
					description.Append(productKey.ProductKeyEncrypted + lineFeed);
				Types productKeyType = productKey.ProductKeyType;
				switch (productKeyType)
				{
					// These four formats share one rendering; which fields it shows depends on
					// what each format set.
					case Types.ProductKeyWithoutLexiconInfo:
					case Types.ProductKeyWithoutClientSystemID:
					case Types.ProductKeyPreElements:
					case Types.ProductKeyAsOfVersion_8_12:
						string addonText = "";
						string dateText = "";

						if ((productKey.InstalledModules & ProductKey.InstallOptions.Is_Trial) != ProductKey.InstallOptions.None)
						{
							addonText = " trial";
							// Expiry is the install date plus totalTrialDays.
							dateText = " set to expire " + installDate.AddDays(productKey.totalTrialDays).ToShortDateString();
						}
						else
						{
							if (wasTrial)
							{
								if (forUserFeedback)
									description.Append("Your system is no longer a trial version!" + lineFeed);
							}

							if (productKey.LicenseExpiration != LicenseSettings.NeverExpiresDate)
								dateText = " set to expire " + productKey.LicenseExpiration.ToShortDateString();		
						}

						// Elements is checked before Enterprise, so a key with both bits reports
						// Elements.
						if ((productKey.InstalledModules & ProductKey.InstallOptions.Is_Elements) != ProductKey.InstallOptions.None)
						{
							description.Append("Proficio Elements" + addonText + dateText + "." + lineFeed);
							description.Append(
								productKey.MaxDirectories + " director" + (productKey.MaxDirectories == 1 ? "y" : "ies") + " allowed." + lineFeed
								);
						}
						else if ((productKey.InstalledModules & ProductKey.InstallOptions.Is_Enterprise) != ProductKey.InstallOptions.None)
						{
							description.Append("Proficio Enterprise" + addonText + dateText + "." + lineFeed);
						}
						else
						{
							description.Append("Proficio" + addonText + dateText + "." + lineFeed);
						}

						description.Append(
							(productKey.MaxConcurrentUsers == ProductKey.UnlimitedUsers || productKey.MaxConcurrentUsers == -1 ? "unlimited" : productKey.MaxConcurrentUsers.ToString()) 
							+ " concurrent user" 
							+ (productKey.MaxConcurrentUsers == 1 ? "" : "s") + " allowed." + lineFeed
							);

						ArrayList modules = new ArrayList();
						if ((productKey.InstalledModules & ProductKey.InstallOptions.Collections) != ProductKey.InstallOptions.None)
							modules.Add("Collections");
						if ((productKey.InstalledModules & ProductKey.InstallOptions.Archives) != ProductKey.InstallOptions.None)
							modules.Add("Archives");
						if ((productKey.InstalledModules & ProductKey.InstallOptions.Archaeology) != ProductKey.InstallOptions.None)
							modules.Add("Archaeology");
						if ((productKey.InstalledModules & ProductKey.InstallOptions.Proficio_RFI) != ProductKey.InstallOptions.None)
							modules.Add("Web Module");

						if (modules.Count == 0)
							description.Append("No modules are enabled." + lineFeed);
						else if (modules.Count == 1)
							description.Append(RedString.GetFriendlyStringList((string[]) modules.ToArray(typeof(string))) + " is enabled." + lineFeed);
						else
							description.Append(RedString.GetFriendlyStringList((string[]) modules.ToArray(typeof(string))) + " are enabled." + lineFeed);

						// The lexicon section is omitted for ProductKeyWithoutLexiconInfo keys.
						if (productKey.ProductKeyType == Types.ProductKeyPreElements 
							|| productKey.ProductKeyType == Types.ProductKeyAsOfVersion_8_12 
							|| productKey.ProductKeyType == Types.ProductKeyWithoutClientSystemID)
						{
							ArrayList lexType = new ArrayList();
							if ((productKey.InstalledModules & ProductKey.InstallOptions.Lexicon_AAT) != ProductKey.InstallOptions.None)
								lexType.Add("Art & Architecture Thesaurus (AAT)");
							if ((productKey.InstalledModules & ProductKey.InstallOptions.Lexicon_NOM) != ProductKey.InstallOptions.None)
								lexType.Add("The Revised Nomenclature (NOM)");
							if ((productKey.InstalledModules & ProductKey.InstallOptions.Lexicon_HCO) != ProductKey.InstallOptions.None)
								lexType.Add("Hierarchical Classification Outline (HCO)");
							if ((productKey.InstalledModules & ProductKey.InstallOptions.Lexicon_NM3) != ProductKey.InstallOptions.None)
								lexType.Add("Nomenclature 3.0 (NM3)");

							if (lexType.Count == 0)
							{
								lexType.Add("Client lexicon (CLT)");
								description.Append(RedString.GetFriendlyStringList((string[]) lexType.ToArray(typeof(string))) + " is enabled." + lineFeed);
							}
							else
							{
								lexType.Add("Client lexicon (CLT)");
								lexType.Add("Combination lexicon (COM)");
								description.Append(RedString.GetFriendlyStringList((string[]) lexType.ToArray(typeof(string))) + " are enabled." + lineFeed);
							}
						}
						break;
					case Types.TrialExtension:
						if (forUserFeedback)
						{
							// When the system was not a trial and the key grants 60 or more days,
							// the message reports that nothing was applied; otherwise the expiry
							// is the install date plus the granted days.
							if (!wasTrial && productKey.TotalTrialDays >= 60)
								description.Append("Your activation code only applies to trial versions, but this is not a trial version.  No action taken.");
							else
								description.Append("Your trial period has been extended to " + productKey.TotalTrialDays + " days from the install date.  Trial period expires " + installDate.AddDays(productKey.TotalTrialDays).ToShortDateString() + ".");
						}
						else
						{
							// The compact form states only the day count, with no computed date.
							description.Append("Trial period expires " + productKey.TotalTrialDays + " days from the install date.");
						}
						break;
					default:
						// Reached for Undefined and for type values from 6 up.
						description.Append("No valid product key type.");
						break;
				}
			}

			return description.ToString();
		}

		#endregion Helpers
	}
}
