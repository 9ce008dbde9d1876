using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid.Imaging;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// The system-wide options: one instance per process, read from the SystemOptions table
	/// (Category/Setting/DataType/Data rows held by SystemOptionsData) of the system database.
	/// Every option is a row whose Setting is the property name; a missing row gives the
	/// property's default. Changes stay in memory until Save.
	/// </summary>
	public class SystemOptions
	{
		/// <summary>
		/// The installed items the web site's masters (021) test InstalledItems for.
		/// </summary>
		public static class Values
		{
			public const MasterInstallItems SimpleManagement = MasterInstallItems.SimpleManagement;
		}

		/// <summary>
		/// The installed items the web site's masters (021) test InstalledItems for.
		/// </summary>
		public static class InstalledItemsType
		{
			public const MasterInstallItems WordUpdater = MasterInstallItems.WordUpdater;
		}

		public const string SystemCategory = "System";

		/// <summary>
		/// Number of idle events the forms let pass between two refreshes of their buttons.
		/// </summary>
		public static int idleInterval = 10;

		private static SystemOptions instance;
		private static string connectionString;
		private static OptionSettings settings;

		private SystemOptionsData data;
		private Hashtable values = new Hashtable();
		private bool hasChanges;

		#region Singleton

		public static SystemOptions Instance
		{
			get
			{
				if (instance == null)
					Initialize();
				return instance;
			}
		}

		/// <summary>
		/// The system database the options were read from; the login and the users work against
		/// the same database.
		/// </summary>
		public static string ConnectionString
		{
			get { return connectionString; }
		}

		public static bool Initialized
		{
			get { return instance != null; }
		}

		/// <summary>
		/// Loads the options from the system database named by the default connection string.
		/// </summary>
		public static void Initialize()
		{
			Initialize(ConnectionStringTools.DbfConnectionString);
		}

		/// <summary>
		/// Loads the options unless they are loaded already; reload loads them again regardless.
		/// </summary>
		public static void Initialize(string dbfConnectionString, bool reload)
		{
			if (reload || !Initialized)
				Initialize(dbfConnectionString);
		}

		public static void Initialize(string dbfConnectionString)
		{
			connectionString = dbfConnectionString;
			SystemOptions options = new SystemOptions();
			options.Load();
			instance = options;
		}

		/// <summary>
		/// Writes every changed option back to the SystemOptions table.
		/// </summary>
		public static void Save()
		{
			Instance.data.Save();
			Instance.hasChanges = false;
		}

		/// <summary>
		/// Saves as Save does and reports success instead of throwing; the options form closes
		/// only when this returns true.
		/// </summary>
		public static bool SaveWithImageChanges()
		{
			try
			{
				Save();
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}

		/// <summary>
		/// Drops the unsaved changes by reading the stored options again.
		/// </summary>
		public static void Revert()
		{
			Reload();
		}

		public static void Reload()
		{
			if (connectionString == null)
				Initialize();
			else
				Initialize(connectionString);
		}

		/// <summary>
		/// Untyped access by setting name: null when the option has no row; setting a value
		/// stores its text (bool and int keep their data type).
		/// </summary>
		public static OptionSettings Settings
		{
			get
			{
				if (settings == null)
					settings = new OptionSettings();
				return settings;
			}
		}

		public class OptionSettings
		{
			public object this[string setting]
			{
				get
				{
					SystemOptions options = SystemOptions.Instance;
					if (!options.values.ContainsKey(setting))
						return null;
					string text = (string)options.values[setting];
					switch (options.GetDataType(setting))
					{
						case EDataTypes.Bool:
							return ToBool(text, false);
						case EDataTypes.Int:
							return ToInt(text, 0);
						default:
							return text;
					}
				}
				set
				{
					SystemOptions options = SystemOptions.Instance;
					if (value is bool)
						options.SetBool(setting, (bool)value);
					else if (value is int)
						options.SetInt(setting, (int)value);
					else
						options.SetString(setting, value == null ? string.Empty : value.ToString());
				}
			}
		}

		private SystemOptions()
		{
		}

		private void Load()
		{
			data = new SystemOptionsData();
			if (!RedString.Empty(connectionString))
				data.ConnectionString = connectionString;
			data.LoadAll();
			values.Clear();
			if (data.RowCount > 0)
			{
				data.Rewind();
				do
				{
					values[data.Setting] = data.s_Data;
				} while (data.MoveNext());
			}
			hasChanges = false;
		}

		public bool HasChanges
		{
			get { return hasChanges; }
		}

		#endregion Singleton

		#region Typed storage

		private EDataTypes GetDataType(string setting)
		{
			if (data.HasKey(setting))
				return (EDataTypes)data.DataType;
			return EDataTypes.String;
		}

		private static bool ToBool(string text, bool defaultValue)
		{
			if (RedString.Empty(text))
				return defaultValue;
			text = text.Trim();
			if (text == "1" || string.Compare(text, "true", true) == 0 || string.Compare(text, "yes", true) == 0)
				return true;
			if (text == "0" || string.Compare(text, "false", true) == 0 || string.Compare(text, "no", true) == 0)
				return false;
			return defaultValue;
		}

		private static int ToInt(string text, int defaultValue)
		{
			int result;
			if (!RedString.Empty(text) && int.TryParse(text.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out result))
				return result;
			return defaultValue;
		}

		protected string GetString(string setting, string defaultValue)
		{
			if (values.ContainsKey(setting) && values[setting] != null)
				return (string)values[setting];
			return defaultValue;
		}

		protected int GetInt(string setting, int defaultValue)
		{
			return ToInt(GetString(setting, null), defaultValue);
		}

		protected bool GetBool(string setting, bool defaultValue)
		{
			return ToBool(GetString(setting, null), defaultValue);
		}

		protected void SetValue(string setting, string value, EDataTypes type)
		{
			if (value == null)
				value = string.Empty;
			data.SetValue(SystemCategory, setting, value, type);
			values[setting] = value;
			hasChanges = true;
		}

		protected void SetString(string setting, string value)
		{
			SetValue(setting, value, EDataTypes.String);
		}

		protected void SetInt(string setting, int value)
		{
			SetValue(setting, value.ToString(CultureInfo.InvariantCulture), EDataTypes.Int);
		}

		protected void SetBool(string setting, bool value)
		{
			SetValue(setting, value.ToString(), EDataTypes.Bool);
		}

		protected DateTime GetDateTime(string setting, DateTime defaultValue)
		{
			DateTime result;
			string text = GetString(setting, null);
			if (!RedString.Empty(text) && DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out result))
				return result;
			return defaultValue;
		}

		protected void SetDateTime(string setting, DateTime value)
		{
			SetString(setting, value.ToString("s", CultureInfo.InvariantCulture));
		}

		protected T GetEnum<T>(string setting, T defaultValue)
		{
			string text = GetString(setting, null);
			if (RedString.Empty(text))
				return defaultValue;
			try
			{
				return (T)Enum.Parse(typeof(T), text.Trim(), true);
			}
			catch (ArgumentException)
			{
				return defaultValue;
			}
		}

		protected void SetEnum(string setting, object value)
		{
			SetString(setting, value.ToString());
		}

		protected Color GetColor(string setting, Color defaultValue)
		{
			string text = GetString(setting, null);
			if (RedString.Empty(text))
				return defaultValue;
			try
			{
				return ColorTranslator.FromHtml(text);
			}
			catch (Exception)
			{
				return defaultValue;
			}
		}

		protected void SetColor(string setting, Color value)
		{
			SetString(setting, ColorTranslator.ToHtml(value));
		}

		protected Font GetFont(string setting, Font defaultValue)
		{
			string text = GetString(setting, null);
			if (RedString.Empty(text))
				return defaultValue;
			try
			{
				return (Font)new FontConverter().ConvertFromInvariantString(text);
			}
			catch (Exception)
			{
				return defaultValue;
			}
		}

		protected void SetFont(string setting, Font value)
		{
			SetString(setting, new FontConverter().ConvertToInvariantString(value));
		}

		/// <summary>
		/// The licence classes are ISerializable; they are kept as base64 text of their
		/// serialized form.
		/// </summary>
		protected object GetSerialized(string setting)
		{
			string text = GetString(setting, null);
			if (RedString.Empty(text))
				return null;
			try
			{
				using (MemoryStream stream = new MemoryStream(Convert.FromBase64String(text)))
				{
					return new BinaryFormatter().Deserialize(stream);
				}
			}
			catch (Exception)
			{
				return null;
			}
		}

		protected void SetSerialized(string setting, object value)
		{
			using (MemoryStream stream = new MemoryStream())
			{
				new BinaryFormatter().Serialize(stream, value);
				SetString(setting, Convert.ToBase64String(stream.ToArray()));
			}
		}

		#endregion Typed storage

		#region Static paths and versions

		/// <summary>
		/// The workstation's installation folder: the parent of the Bin folder the program runs
		/// from.
		/// </summary>
		public static string WorkstationRootPath
		{
			get
			{
				string baseDirectory = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/');
				DirectoryInfo parent = Directory.GetParent(baseDirectory);
				return parent == null ? baseDirectory : parent.FullName;
			}
		}

		/// <summary>
		/// The version of this program's business layer.
		/// </summary>
		public static Version AlvavikVersion
		{
			get { return Assembly.GetExecutingAssembly().GetName().Version; }
		}

		/// <summary>
		/// The version the server's databases were last brought to; the program's own version
		/// when none is recorded.
		/// </summary>
		public static Version ProficioServerVersion
		{
			get
			{
				string text = Instance.GetString("ProficioServerVersion", null);
				try
				{
					if (!RedString.Empty(text))
						return new Version(text);
				}
				catch (Exception)
				{
				}
				return AlvavikVersion;
			}
			set { Instance.SetString("ProficioServerVersion", value.ToString()); }
		}

		/// <summary>
		/// The highest version among the updater packages in the workstation's Updater folder
		/// (folders named by version); the server version when there are none.
		/// </summary>
		public static Version BiggestUpdaterProficioVersion
		{
			get
			{
				Version biggest = ProficioServerVersion;
				string updaterPath = Path.Combine(WorkstationRootPath, "Updater");
				if (Directory.Exists(updaterPath))
				{
					foreach (string directory in Directory.GetDirectories(updaterPath))
					{
						try
						{
							Version version = new Version(Path.GetFileName(directory));
							if (version > biggest)
								biggest = version;
						}
						catch (Exception)
						{
						}
					}
				}
				return biggest;
			}
		}

		/// <summary>
		/// When this workstation was last synchronized: the time of its Synchronizer folder.
		/// </summary>
		public static DateTime LastWorkstationSynch
		{
			get
			{
				string synchronizerPath = Path.Combine(WorkstationRootPath, "Synchronizer");
				if (Directory.Exists(synchronizerPath))
					return Directory.GetLastWriteTime(synchronizerPath);
				return DateTime.MinValue;
			}
		}

		/// <summary>
		/// The order of day, month and year in the current culture's short date.
		/// </summary>
		public static EDateFormat DateFormat
		{
			get
			{
				string pattern = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern.ToLower();
				int day = pattern.IndexOf('d');
				int month = pattern.IndexOf('m');
				int year = pattern.IndexOf('y');
				if (year > -1 && year < month && year < day)
					return EDateFormat.ymd;
				if (day > -1 && day < month)
					return EDateFormat.dmy;
				return EDateFormat.mdy;
			}
		}

		/// <summary>
		/// E-mail can be sent when an SMTP server is configured.
		/// </summary>
		public static bool SMTPEmailSupported
		{
			get { return !RedString.Empty(Instance.SMTPOption); }
		}

		public class InstalledItemConstants
		{
			public const MasterInstallItems AATLexicon = MasterInstallItems.Lexicon_AAT;
			public const MasterInstallItems NOMESLExicon = MasterInstallItems.Lexicon_NOM;
			public const MasterInstallItems HCOLexicon = MasterInstallItems.Lexicon_HCO;
			public const MasterInstallItems V_MesLexicon = MasterInstallItems.Lexicon_NM3;
		}

		#endregion Static paths and versions

		#region Accession number handling

		/// <summary>
		/// AccessionNumberHandling holds the default method first, then one "[directory]method;"
		/// section per directory with its own method, e.g. "Tripartite;[Main Coll]Unformatted;".
		/// directorySpecific tells whether the directory has its own section.
		/// </summary>
		public static void GetAccessionNumberHandlingInfo(DataDirectoryInfo dataDirectoryInfo, out string accessionHandling, out bool directorySpecific)
		{
			string handling = Instance.AccessionNumberHandling;
			directorySpecific = false;
			if (dataDirectoryInfo != null)
			{
				string tag = "[" + dataDirectoryInfo.Name + "]";
				int start = handling.ToLower().IndexOf(tag.ToLower());
				if (start > -1)
				{
					start += tag.Length;
					int end = handling.IndexOf(";", start);
					accessionHandling = end == -1 ? handling.Substring(start) : handling.Substring(start, end - start);
					directorySpecific = true;
					return;
				}
			}
			int semicolon = handling.IndexOf(";");
			int bracket = handling.IndexOf("[");
			if (bracket > -1 && (semicolon == -1 || bracket < semicolon))
				accessionHandling = handling.Substring(0, bracket);
			else if (semicolon > -1)
				accessionHandling = handling.Substring(0, semicolon);
			else
				accessionHandling = handling;
		}

		public static void SetAccessionNumberHandlingInfo(DataDirectoryInfo dataDirectoryInfo, string accessionHandling)
		{
			string handling = Instance.AccessionNumberHandling;
			string tag = "[" + dataDirectoryInfo.Name + "]";
			int start = handling.ToLower().IndexOf(tag.ToLower());
			if (start > -1)
			{
				int end = handling.IndexOf(";", start);
				handling = handling.Remove(start, (end == -1 ? handling.Length : end + 1) - start);
			}
			if (handling.Length > 0 && !handling.EndsWith(";"))
				handling += ";";
			Instance.AccessionNumberHandling = handling + tag + accessionHandling + ";";
		}

		public string GetCustomAccessNbr(DataDirectoryInfo dataDirectoryInfo)
		{
			string accessionHandling;
			bool directorySpecific;
			GetAccessionNumberHandlingInfo(dataDirectoryInfo, out accessionHandling, out directorySpecific);
			return directorySpecific ? accessionHandling : string.Empty;
		}

		public void SetCustomAccessNbr(DataDirectoryInfo dataDirectoryInfo, string accessionHandling)
		{
			SetAccessionNumberHandlingInfo(dataDirectoryInfo, accessionHandling);
		}

		#endregion Accession number handling

		#region Keyed options

		/// <summary>
		/// The list columns chosen for a module table in a collection style (and custom sub
		/// style), ";"-separated; empty when none are set.
		/// </summary>
		/// <summary>
		/// The fields of one named list of a module (for instance "ConsvMaint"), kept apart from
		/// the module's own list fields under "ListFields_table_list_style".
		/// </summary>
		public string GetListFieldsInfo(string masterTableName, string collectionStyleCode, string customCollectionSubStyle, string listName)
		{
			return GetListFieldsInfo(masterTableName + "_" + listName, collectionStyleCode, customCollectionSubStyle);
		}

		public string GetListFieldsInfo(string masterTableName, string collectionStyleCode, string customCollectionSubStyle)
		{
			string setting = "ListFields_" + masterTableName + "_" + collectionStyleCode;
			if (!RedString.Empty(customCollectionSubStyle))
			{
				string subStyleValue = GetString(setting + "_" + customCollectionSubStyle, null);
				if (subStyleValue != null)
					return subStyleValue;
			}
			return GetString(setting, string.Empty);
		}

		/// <summary>
		/// The folder of a directory's legacy (Visual) data, relative to VisualServerRootPath;
		/// "..\name" unless another was set.
		/// </summary>
		public string GetVisualDirName(string directoryName)
		{
			return GetString("VisualDirName_" + directoryName, @"..\" + directoryName);
		}

		public void SetVisualDirName(string directoryName, string visualDirName)
		{
			SetString("VisualDirName_" + directoryName, visualDirName);
		}

		public string GetVisualCollectionStyleInfo(string visualDirName)
		{
			return GetString("VisualCollectionStyle_" + visualDirName, string.Empty);
		}

		public void SetVisualCollectionStyleInfo(string visualDirName, string collectionStyleInfo)
		{
			SetString("VisualCollectionStyle_" + visualDirName, collectionStyleInfo);
		}

		/// <summary>
		/// Patch updates already applied to a directory are listed in PatchUpdates as
		/// "directory|file;" entries.
		/// </summary>
		public bool HasPatchUpdateRun(string patchFileName, string directoryName)
		{
			string entry = (directoryName + "|" + patchFileName + ";").ToLower();
			return GetString("PatchUpdates", string.Empty).ToLower().IndexOf(entry) > -1;
		}

		public void UpdatePatchUpdates(string patchFileName, string directoryName)
		{
			if (!HasPatchUpdateRun(patchFileName, directoryName))
				SetString("PatchUpdates", GetString("PatchUpdates", string.Empty) + directoryName + "|" + patchFileName + ";");
		}

		public void SetInstallStatus(MasterInstallItems item, InstallStatus status)
		{
			if (status == InstallStatus.Installed)
				InstalledItems = InstalledItems | item;
			else
				InstalledItems = InstalledItems & ~item;
		}

		public void FlagSystemStatus(SystemStatusItems item, bool on)
		{
			if (on)
				SystemStatusFlags = SystemStatusFlags | item;
			else
				SystemStatusFlags = SystemStatusFlags & ~item;
		}

		#endregion Keyed options

		#region Licence options

		/// <summary>
		/// The modules and lexicons the applied product key enables; none until a key is applied.
		/// </summary>
		public MasterInstallItems InstalledItems
		{
			get
			{
				// Stored as a whole number; the items need a long.
				long items;
				return long.TryParse(GetString("InstalledItems", null), NumberStyles.Integer, CultureInfo.InvariantCulture, out items)
					? (MasterInstallItems)items : MasterInstallItems.None;
			}
			set { SetValue("InstalledItems", ((long)value).ToString(CultureInfo.InvariantCulture), EDataTypes.Int); }
		}

		/// <summary>
		/// Users that may be logged in at once, from the applied product key; 0 until a key is
		/// applied. ProductKey.UnlimitedUsers and -1 mean no limit.
		/// </summary>
		public int MaxConcurrentUsers
		{
			get { return GetInt("MaxConcurrentUsers", 0); }
			set { SetInt("MaxConcurrentUsers", value); }
		}

		/// <summary>
		/// Directories the licence allows; -1 means no limit. 0 until a key is applied.
		/// </summary>
		public int AllowableDirectories
		{
			get { return GetInt("AllowableDirectories", 0); }
			set { SetInt("AllowableDirectories", value); }
		}

		public bool IsElementsVersion
		{
			get { return GetBool("IsElementsVersion", false); }
			set { SetBool("IsElementsVersion", value); }
		}

		public bool IsEnterprise
		{
			get { return GetBool("IsEnterprise", false); }
			set { SetBool("IsEnterprise", value); }
		}

		public int ClientSystemID
		{
			get { return GetInt("ClientSystemID", 0); }
			set { SetInt("ClientSystemID", value); }
		}

		public CustomizationType CustomizationType
		{
			get { return GetEnum<CustomizationType>("CustomizationType", CustomizationType.Undefined); }
			set { SetEnum("CustomizationType", value); }
		}

		/// <summary>
		/// The trial period of a trial installation; a new TrialVersionSettings (no trial) when
		/// none was stored.
		/// </summary>
		public TrialVersionSettings TrialVersionInfo
		{
			get
			{
				TrialVersionSettings trialSettings = GetSerialized("TrialVersionInfo") as TrialVersionSettings;
				return trialSettings == null ? new TrialVersionSettings() : trialSettings;
			}
			set { SetSerialized("TrialVersionInfo", value); }
		}

		/// <summary>
		/// The licence expiry; a new LicenseSettings (never expires) when none was stored.
		/// </summary>
		public LicenseSettings LicenseInfo
		{
			get
			{
				LicenseSettings licenseSettings = GetSerialized("LicenseInfo") as LicenseSettings;
				return licenseSettings == null ? new LicenseSettings() : licenseSettings;
			}
			set { SetSerialized("LicenseInfo", value); }
		}

		#endregion Licence options

		#region Paths

		public string ServerRootPath
		{
			get { return GetString("ServerRootPath", string.Empty); }
			set { SetString("ServerRootPath", value); }
		}

		public string ServerRootPathForServer
		{
			get { return GetString("ServerRootPathForServer", string.Empty); }
			set { SetString("ServerRootPathForServer", value); }
		}

		public string VisualServerRootPath
		{
			get { return GetString("VisualServerRootPath", string.Empty); }
			set { SetString("VisualServerRootPath", value); }
		}

		public string FullImageInternalPath
		{
			get { return GetString("FullImageInternalPath", string.Empty); }
			set { SetString("FullImageInternalPath", value); }
		}

		public string ThumbnailImagePath
		{
			get { return GetString("ThumbnailImagePath", string.Empty); }
			set { SetString("ThumbnailImagePath", value); }
		}

		public string MediaInternalPath
		{
			get { return GetString("MediaInternalPath", string.Empty); }
			set { SetString("MediaInternalPath", value); }
		}

		public string ImageMultimediaStagingDirectory
		{
			get { return GetString("ImageMultimediaStagingDirectory", string.Empty); }
			set { SetString("ImageMultimediaStagingDirectory", value); }
		}

		public string DatabaseFilesPath
		{
			get { return GetString("DatabaseFilesPath", string.Empty); }
			set { SetString("DatabaseFilesPath", value); }
		}

		public string DatabaseFilesPathForServer
		{
			get { return GetString("DatabaseFilesPathForServer", string.Empty); }
			set { SetString("DatabaseFilesPathForServer", value); }
		}

		public bool IsDatabaseFilesPathForServerNull
		{
			get { return !values.ContainsKey("DatabaseFilesPathForServer"); }
		}

		/// <summary>
		/// Folder for temporary files; the system temporary folder unless set.
		/// </summary>
		public string TemporaryWorkArea
		{
			get { return GetString("TemporaryWorkArea", Path.GetTempPath()); }
			set { SetString("TemporaryWorkArea", value); }
		}

		public string WebModuleLocation
		{
			get { return GetString("WebModuleLocation", string.Empty); }
			set { SetString("WebModuleLocation", value); }
		}

		public string OCRProgramPath
		{
			get { return GetString("OCRProgramPath", string.Empty); }
			set { SetString("OCRProgramPath", value); }
		}

		#endregion Paths

		#region Images and media

		public ImageStorageType ImageStorageType
		{
			get { return GetEnum<ImageStorageType>("ImageStorageType", default(ImageStorageType)); }
			set { SetEnum("ImageStorageType", value); }
		}

		public ThumbnailStorageType ThumbnailStorageType
		{
			get { return GetEnum<ThumbnailStorageType>("ThumbnailStorageType", default(ThumbnailStorageType)); }
			set { SetEnum("ThumbnailStorageType", value); }
		}

		public string ImageJP2StorageType
		{
			get { return GetString("ImageJP2StorageType", string.Empty); }
			set { SetString("ImageJP2StorageType", value); }
		}

		public int CurrentImageSubfolder
		{
			get { return GetInt("CurrentImageSubfolder", 1); }
			set { SetInt("CurrentImageSubfolder", value); }
		}

		public int CurrentImageSubfolderNumber
		{
			get { return GetInt("CurrentImageSubfolderNumber", 0); }
			set { SetInt("CurrentImageSubfolderNumber", value); }
		}

		public int MaxImagesPerSubfolder
		{
			get { return GetInt("MaxImagesPerSubfolder", 1000); }
			set { SetInt("MaxImagesPerSubfolder", value); }
		}

		public int CurrentMediaSubfolder
		{
			get { return GetInt("CurrentMediaSubfolder", 1); }
			set { SetInt("CurrentMediaSubfolder", value); }
		}

		public int CurrentMediaSubfolderNumber
		{
			get { return GetInt("CurrentMediaSubfolderNumber", 0); }
			set { SetInt("CurrentMediaSubfolderNumber", value); }
		}

		public int MaxMediaPerSubfolder
		{
			get { return GetInt("MaxMediaPerSubfolder", 1000); }
			set { SetInt("MaxMediaPerSubfolder", value); }
		}

		/// <summary>
		/// Media larger than this many bytes are copied in chunks of this size.
		/// </summary>
		public int MaxMediaCopySize
		{
			get { return GetInt("MaxMediaCopySize", 10 * 1024 * 1024); }
			set { SetInt("MaxMediaCopySize", value); }
		}

		public bool MultiMediaUseFileCopy
		{
			get { return GetBool("MultiMediaUseFileCopy", false); }
			set { SetBool("MultiMediaUseFileCopy", value); }
		}

		public bool DeleteImagesBeforeImporting
		{
			get { return GetBool("DeleteImagesBeforeImporting", false); }
			set { SetBool("DeleteImagesBeforeImporting", value); }
		}

		public bool CopyImagesWhenCopyingRecord
		{
			get { return GetBool("CopyImagesWhenCopyingRecord", false); }
			set { SetBool("CopyImagesWhenCopyingRecord", value); }
		}

		public string WatermarkText
		{
			get { return GetString("WatermarkText", string.Empty); }
			set { SetString("WatermarkText", value); }
		}

		public Font WatermarkFont
		{
			get { return GetFont("WatermarkFont", new Font(FontFamily.GenericSansSerif, 24)); }
			set { SetFont("WatermarkFont", value); }
		}

		public Color WatermarkColor
		{
			get { return GetColor("WatermarkColor", Color.Gray); }
			set { SetColor("WatermarkColor", value); }
		}

		public int WatermarkOpacity
		{
			get { return GetInt("WatermarkOpacity", 50); }
			set { SetInt("WatermarkOpacity", value); }
		}

		public string WatermarkPosition
		{
			get { return GetString("WatermarkPosition", "Center"); }
			set { SetString("WatermarkPosition", value); }
		}

		public bool WatermarkWeb
		{
			get { return GetBool("WatermarkWeb", false); }
			set { SetBool("WatermarkWeb", value); }
		}

		#endregion Images and media

		#region Database and timeouts

		public string SQLServer
		{
			get { return GetString("SQLServer", string.Empty); }
			set { SetString("SQLServer", value); }
		}

		public int SqlCommandTimeoutShort
		{
			get { return GetInt("SqlCommandTimeoutShort", 30); }
			set { SetInt("SqlCommandTimeoutShort", value); }
		}

		public int SqlCommandTimeoutStandard
		{
			get { return GetInt("SqlCommandTimeoutStandard", 120); }
			set { SetInt("SqlCommandTimeoutStandard", value); }
		}

		public int SqlCommandTimeoutLong
		{
			get { return GetInt("SqlCommandTimeoutLong", 600); }
			set { SetInt("SqlCommandTimeoutLong", value); }
		}

		public int SqlCommandTimeoutVeryLong
		{
			get { return GetInt("SqlCommandTimeoutVeryLong", 3600); }
			set { SetInt("SqlCommandTimeoutVeryLong", value); }
		}

		public bool AllowBulkInsert
		{
			get { return GetBool("AllowBulkInsert", false); }
			set { SetBool("AllowBulkInsert", value); }
		}

		public string MaxTableSize
		{
			get { return GetString("MaxTableSize", "0"); }
			set { SetString("MaxTableSize", value); }
		}

		public string TablesToExcludeOnBackup
		{
			get { return GetString("TablesToExcludeOnBackup", string.Empty); }
			set { SetString("TablesToExcludeOnBackup", value); }
		}

		public string TablesToExcludeOnLoad
		{
			get { return GetString("TablesToExcludeOnLoad", string.Empty); }
			set { SetString("TablesToExcludeOnLoad", value); }
		}

		public int SwitchToPagingRowCount
		{
			get { return GetInt("SwitchToPagingRowCount", 5000); }
			set { SetInt("SwitchToPagingRowCount", value); }
		}

		public int RowsPerPage
		{
			get { return GetInt("RowsPerPage", 1000); }
			set { SetInt("RowsPerPage", value); }
		}

		public int DefaultFilterRowCount
		{
			get { return GetInt("DefaultFilterRowCount", 0); }
			set { SetInt("DefaultFilterRowCount", value); }
		}

		public int DefaultWordSearchRowCount
		{
			get { return GetInt("DefaultWordSearchRowCount", 0); }
			set { SetInt("DefaultWordSearchRowCount", value); }
		}

		public int PendingUpgradeId
		{
			get { return GetInt("PendingUpgradeId", -1); }
			set { SetInt("PendingUpgradeId", value); }
		}

		public int ConvertFromVisualBackupUpgradeId
		{
			get { return GetInt("ConvertFromVisualBackupUpgradeId", -1); }
			set { SetInt("ConvertFromVisualBackupUpgradeId", value); }
		}

		public bool IgnoreUpgradeNextTime
		{
			get { return GetBool("IgnoreUpgradeNextTime", false); }
			set { SetBool("IgnoreUpgradeNextTime", value); }
		}

		public DateTime WorkstationSynchRequestTime
		{
			get { return GetDateTime("WorkstationSynchRequestTime", DateTime.MinValue); }
			set { SetDateTime("WorkstationSynchRequestTime", value); }
		}

		public SystemStatusItems SystemStatusFlags
		{
			get { return (SystemStatusItems)GetInt("SystemStatusFlags", 0); }
			set { SetInt("SystemStatusFlags", (int)value); }
		}

		public string UserPerformingDataManagement
		{
			get { return GetString("UserPerformingDataManagement", string.Empty); }
			set { SetString("UserPerformingDataManagement", value); }
		}

		#endregion Database and timeouts

		#region Institution and product

		public string InstitutionName
		{
			get { return GetString("InstitutionName", string.Empty); }
			set { SetString("InstitutionName", value); }
		}

		public string SystemCode
		{
			get { return GetString("SystemCode", Environment.MachineName); }
			set { SetString("SystemCode", value); }
		}

		public string AlvavikProductName
		{
			get { return GetString("AlvavikProductName", "Proficio"); }
			set { SetString("AlvavikProductName", value); }
		}

		public string CopyrightYear
		{
			get { return GetString("CopyrightYear", DateTime.Today.Year.ToString()); }
			set { SetString("CopyrightYear", value); }
		}

		public string CassiniOption
		{
			get { return GetString("CassiniOption", string.Empty); }
			set { SetString("CassiniOption", value); }
		}

		public string AuditTrailLevel
		{
			get { return GetString("AuditTrailLevel", "None"); }
			set { SetString("AuditTrailLevel", value); }
		}

		public string FiscalYearStartDay
		{
			get { return GetString("FiscalYearStartDay", "01/01"); }
			set { SetString("FiscalYearStartDay", value); }
		}

		public bool isMobile
		{
			get { return GetBool("isMobile", false); }
			set { SetBool("isMobile", value); }
		}

		#endregion Institution and product

		#region Login and language

		public bool UseWindowsLogin
		{
			get { return GetBool("UseWindowsLogin", false); }
			set { SetBool("UseWindowsLogin", value); }
		}

		public bool RememberUserNames
		{
			get { return GetBool("RememberUserNames", false); }
			set { SetBool("RememberUserNames", value); }
		}

		public bool UsePasswordChar
		{
			get { return GetBool("UsePasswordChar", true); }
			set { SetBool("UsePasswordChar", value); }
		}

		public string SelectedLanguage
		{
			get { return GetString("SelectedLanguage", "English"); }
			set { SetString("SelectedLanguage", value); }
		}

		public string UserOverrideLanguage
		{
			get { return GetString("UserOverrideLanguage", string.Empty); }
			set { SetString("UserOverrideLanguage", value); }
		}

		public bool LanguageTrainingMode
		{
			get { return GetBool("LanguageTrainingMode", false); }
			set { SetBool("LanguageTrainingMode", value); }
		}

		/// <summary>
		/// The Windows account the program impersonates for file work (AlvavikAppUser row:
		/// "domain;name;encrypted password").
		/// </summary>
		public string AlvavikAppUserDomain
		{
			get { return GetAppUserPart(0); }
		}

		public string AlvavikAppUserName
		{
			get { return GetAppUserPart(1); }
		}

		public string AlvavikAppUserPassword
		{
			get
			{
				string password = GetAppUserPart(2);
				return RedString.Empty(password) ? string.Empty : EncryptDecrypt.DecryptString(password);
			}
		}

		private string GetAppUserPart(int index)
		{
			string[] parts = GetString("AlvavikAppUser", string.Empty).Split(';');
			return parts.Length > index ? parts[index] : string.Empty;
		}

		/// <summary>
		/// The SQL administrator login kept by the installer (AlvavikAdminConnection row, the
		/// encrypted "server;login;password"): { server, login, password }, or empty strings.
		/// </summary>
		public string[] AlvavikAdminLoginInfo
		{
			get
			{
				string[] loginInfo = new string[] { string.Empty, string.Empty, string.Empty };
				string text = GetString("AlvavikAdminConnection", string.Empty);
				if (!RedString.Empty(text))
				{
					string[] parts = EncryptDecrypt.DecryptString(text).Split(';');
					for (int i = 0; i < parts.Length && i < loginInfo.Length; i++)
						loginInfo[i] = parts[i];
				}
				return loginInfo;
			}
		}

		public string LDAPServer
		{
			get { return GetString("LDAPServer", string.Empty); }
			set { SetString("LDAPServer", value); }
		}

		public string LDAPPublicServer
		{
			get { return GetString("LDAPPublicServer", string.Empty); }
			set { SetString("LDAPPublicServer", value); }
		}

		public string LDAPGroup
		{
			get { return GetString("LDAPGroup", string.Empty); }
			set { SetString("LDAPGroup", value); }
		}

		public string LDAPUserName
		{
			get { return GetString("LDAPUserName", string.Empty); }
			set { SetString("LDAPUserName", value); }
		}

		public string LDAPUserServerAndGroup
		{
			get { return GetString("LDAPUserServerAndGroup", string.Empty); }
			set { SetString("LDAPUserServerAndGroup", value); }
		}

		public string LDAPUpdateUserName
		{
			get { return GetString("LDAPUpdateUserName", string.Empty); }
			set { SetString("LDAPUpdateUserName", value); }
		}

		public string LDAPUpdateUserPassword
		{
			get { return GetString("LDAPUpdateUserPassword", string.Empty); }
			set { SetString("LDAPUpdateUserPassword", value); }
		}

		#endregion Login and language

		#region Data entry

		public string AccessionNumberHandling
		{
			get { return GetString("AccessionNumberHandling", "Tripartite"); }
			set { SetString("AccessionNumberHandling", value); }
		}

		public string AccessionAutoNumbering
		{
			get { return GetString("AccessionAutoNumbering", string.Empty); }
			set { SetString("AccessionAutoNumbering", value); }
		}

		public string CatNbrAutoNumbering
		{
			get { return GetString("CatNbrAutoNumbering", string.Empty); }
			set { SetString("CatNbrAutoNumbering", value); }
		}

		public bool CarryOverFromParentReadOnly
		{
			get { return GetBool("CarryOverFromParentReadOnly", false); }
			set { SetBool("CarryOverFromParentReadOnly", value); }
		}

		public bool ContainerLocationTricklesToSubChildren
		{
			get { return GetBool("ContainerLocationTricklesToSubChildren", false); }
			set { SetBool("ContainerLocationTricklesToSubChildren", value); }
		}

		public string DefaultDimensions
		{
			get { return GetString("DefaultDimensions", string.Empty); }
			set { SetString("DefaultDimensions", value); }
		}

		public string DefaultEditFont
		{
			get { return GetString("DefaultEditFont", "Tahoma"); }
			set { SetString("DefaultEditFont", value); }
		}

		public Font LabelFont
		{
			get { return GetFont("LabelFont", System.Windows.Forms.Control.DefaultFont); }
			set { SetFont("LabelFont", value); }
		}

		public Color LabelColor
		{
			get { return GetColor("LabelColor", SystemColors.ControlText); }
			set { SetColor("LabelColor", value); }
		}

		public int AutosaveInterval
		{
			get { return GetInt("AutosaveInterval", 300); }
			set { SetInt("AutosaveInterval", value); }
		}

		public bool RefreshListAfterChanges
		{
			get { return GetBool("RefreshListAfterChanges", true); }
			set { SetBool("RefreshListAfterChanges", value); }
		}

		public bool ShowAllDirectories
		{
			get { return GetBool("ShowAllDirectories", false); }
			set { SetBool("ShowAllDirectories", value); }
		}

		public bool SweepTurnOff
		{
			get { return GetBool("SweepTurnOff", false); }
			set { SetBool("SweepTurnOff", value); }
		}

		/// <summary>
		/// Set for the length of one operation only; never stored.
		/// </summary>
		public bool SweepTurnOffOverride
		{
			get { return sweepTurnOffOverride; }
			set { sweepTurnOffOverride = value; }
		}
		private bool sweepTurnOffOverride;

		public bool TriggerCatalogNotes
		{
			get { return GetBool("TriggerCatalogNotes", false); }
			set { SetBool("TriggerCatalogNotes", value); }
		}

		public bool IndexAttachedItems
		{
			get { return GetBool("IndexAttachedItems", false); }
			set { SetBool("IndexAttachedItems", value); }
		}

		public bool TranscriptExportReImport
		{
			get { return GetBool("TranscriptExportReImport", false); }
			set { SetBool("TranscriptExportReImport", value); }
		}

		public bool UseExportGIS
		{
			get { return GetBool("UseExportGIS", false); }
			set { SetBool("UseExportGIS", value); }
		}

		public bool UseOriginalNPSMARCTables
		{
			get { return GetBool("UseOriginalNPSMARCTables", false); }
			set { SetBool("UseOriginalNPSMARCTables", value); }
		}

		public string MarcOrganizationCode
		{
			get { return GetString("MarcOrganizationCode", string.Empty); }
			set { SetString("MarcOrganizationCode", value); }
		}

		public string MarcAddress
		{
			get { return GetString("MarcAddress", string.Empty); }
			set { SetString("MarcAddress", value); }
		}

		public bool GenaTableEnabled
		{
			get { return GetBool("GenaTableEnabled", false); }
			set { SetBool("GenaTableEnabled", value); }
		}

		public bool GenbTableEnabled
		{
			get { return GetBool("GenbTableEnabled", false); }
			set { SetBool("GenbTableEnabled", value); }
		}

		public bool AllowWebTransfer
		{
			get { return GetBool("AllowWebTransfer", false); }
			set { SetBool("AllowWebTransfer", value); }
		}

		public bool PublicSearchUseWebReady
		{
			get { return GetBool("PublicSearchUseWebReady", false); }
			set { SetBool("PublicSearchUseWebReady", value); }
		}

		public bool QUABEVIKWashingtonOptionsEnabled
		{
			get { return GetBool("QUABEVIKWashingtonOptionsEnabled", false); }
			set { SetBool("QUABEVIKWashingtonOptionsEnabled", value); }
		}

		public bool QUABEVIKWebCatalogLoaderEnabled
		{
			get { return GetBool("QUABEVIKWebCatalogLoaderEnabled", false); }
			set { SetBool("QUABEVIKWebCatalogLoaderEnabled", value); }
		}

		#endregion Data entry

		#region Circulation and e-mail

		public bool CirculationEnabled
		{
			get { return GetBool("CirculationEnabled", false); }
			set { SetBool("CirculationEnabled", value); }
		}

		public bool CirculationShowItemType
		{
			get { return GetBool("CirculationShowItemType", false); }
			set { SetBool("CirculationShowItemType", value); }
		}

		public string CirculationOverdueMainMessage
		{
			get { return GetString("CirculationOverdueMainMessage", string.Empty); }
			set { SetString("CirculationOverdueMainMessage", value); }
		}

		public string CirculationAvailableItemMainMessage
		{
			get { return GetString("CirculationAvailableItemMainMessage", string.Empty); }
			set { SetString("CirculationAvailableItemMainMessage", value); }
		}

		public string DefaultItemAvailableAction
		{
			get { return GetString("DefaultItemAvailableAction", string.Empty); }
			set { SetString("DefaultItemAvailableAction", value); }
		}

		public int DueDateDaysLibrary
		{
			get { return GetInt("DueDateDaysLibrary", 14); }
			set { SetInt("DueDateDaysLibrary", value); }
		}

		public int DueDateDaysArchives
		{
			get { return GetInt("DueDateDaysArchives", 14); }
			set { SetInt("DueDateDaysArchives", value); }
		}

		public bool UseCheckoutLocation
		{
			get { return GetBool("UseCheckoutLocation", false); }
			set { SetBool("UseCheckoutLocation", value); }
		}

		public bool RequirePatronCardRegistration
		{
			get { return GetBool("RequirePatronCardRegistration", false); }
			set { SetBool("RequirePatronCardRegistration", value); }
		}

		public bool RequirePatronCheckoutRegistration
		{
			get { return GetBool("RequirePatronCheckoutRegistration", false); }
			set { SetBool("RequirePatronCheckoutRegistration", value); }
		}

		public string EmailCirculationFromAddress
		{
			get { return GetString("EmailCirculationFromAddress", string.Empty); }
			set { SetString("EmailCirculationFromAddress", value); }
		}

		public string EmailCirculationBCCAddress
		{
			get { return GetString("EmailCirculationBCCAddress", string.Empty); }
			set { SetString("EmailCirculationBCCAddress", value); }
		}

		public string EmailToOption
		{
			get { return GetString("EmailToOption", string.Empty); }
			set { SetString("EmailToOption", value); }
		}

		/// <summary>
		/// The SMTP server settings, ";"-separated: server, then user and encrypted password when
		/// the server needs a login.
		/// </summary>
		public string SMTPOption
		{
			get { return GetString("SMTPOption", string.Empty); }
			set { SetString("SMTPOption", value); }
		}

		#endregion Circulation and e-mail

		#region Directors summary

		public string DirectorsSummaryDirectories
		{
			get { return GetString("DirectorsSummaryDirectories", "*"); }
			set { SetString("DirectorsSummaryDirectories", value); }
		}

		public string DirectorsSummaryComputers
		{
			get { return GetString("DirectorsSummaryComputers", string.Empty); }
			set { SetString("DirectorsSummaryComputers", value); }
		}

		public int DirectorsSummaryDays
		{
			get { return GetInt("DirectorsSummaryDays", 30); }
			set { SetInt("DirectorsSummaryDays", value); }
		}

		#endregion Directors summary
	}
}
