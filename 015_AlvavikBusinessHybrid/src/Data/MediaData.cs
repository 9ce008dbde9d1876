using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Text;
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// The Media table: multimedia files attached to a record (RelatedTable + Record_id). The file
	/// itself lives under SystemOptions.MediaInternalPath; the Media column holds its reference: 20
	/// ASCII bytes of a unique name code, then (in newer rows) 4 bytes of the subfolder number. The
	/// stored file is named original name + code + original extension, in subfolder NNNNN.
	/// </summary>
	public class MediaData : _Media
	{
		private const int NameCodeLength = 20;
		private const int ReferenceLength = 24;

		public MediaData()
		{
		}

		#region Loading
		/// <summary>The media of one record, in sequence order.</summary>
		public bool GetMediaByKey(string relatedTable, int recordId)
		{
			Where.RelatedTable.Value = relatedTable;
			Where.RelatedTable.Operator = WhereParameter.Operand.Equal;
			Where.Record_id.Value = recordId;
			Where.Record_id.Operator = WhereParameter.Operand.Equal;
			Query.AddOrderBy(ColumnNames.Mediasequence, WhereParameter.Dir.ASC);
			return Query.Load();
		}

		/// <summary>The text columns (caption, description, text version) of one record's media, for word search.</summary>
		public bool GetTextInfoByKey(string relatedTable, int recordId)
		{
			FlushData();
			Query.AddResultColumn(ColumnNames.Id);
			Query.AddResultColumn(ColumnNames.Caption);
			Query.AddResultColumn(ColumnNames.Description);
			Query.AddResultColumn(ColumnNames.TextVersion);
			return GetMediaByKey(relatedTable, recordId);
		}

		public bool LoadAllMedia()
		{
			return LoadAll();
		}
		#endregion

		#region The stored file
		/// <summary>The 20-character unique name code of the current row's file.</summary>
		public string UniqueNameCode
		{
			get
			{
				byte[] media = IsColumnNull(ColumnNames.Media) ? null : Media;
				if (media == null || media.Length < NameCodeLength)
					return string.Empty;
				return Encoding.ASCII.GetString(media, 0, NameCodeLength);
			}
		}

		/// <summary>The subfolder number of the current row's file; 0 for an old 20-byte reference (no subfolder).</summary>
		private int Subfolder
		{
			get
			{
				byte[] media = IsColumnNull(ColumnNames.Media) ? null : Media;
				if (media == null || media.Length != ReferenceLength)
					return 0;
				return BitConverter.ToInt32(media, NameCodeLength);
			}
		}

		/// <summary>The stored file's name, under its subfolder when it has one ("00007\photo2006...jpg").</summary>
		public string NameIncludingSubfolder
		{
			get
			{
				string fileName = Path.GetFileName(s_OriginalPath);
				string name = GetMediaName(fileName) + UniqueNameCode + GetMediaType(fileName);
				int subfolder = Subfolder;
				return subfolder > 0 ? Path.Combine(subfolder.ToString("00000"), name) : name;
			}
		}

		/// <summary>The full path of the stored file.</summary>
		public string FilePath
		{
			get { return Path.Combine(SystemOptions.Instance.MediaInternalPath, NameIncludingSubfolder); }
		}

		/// <summary>The stored file as the public-search web site addresses it (its FullImages folder).</summary>
		public string InternetFilePath
		{
			get
			{
				if (!DataTable.Columns.Contains(ColumnNames.Media) || UniqueNameCode.Length == 0)
					return "~/FullImages/" + Path.GetFileName(s_OriginalPath);
				return "~/FullImages/" + NameIncludingSubfolder.Replace('\\', '/');
			}
		}

		/// <summary>The name of a file without its folder and extension.</summary>
		public static string GetMediaName(string path)
		{
			return Path.GetFileNameWithoutExtension(path ?? string.Empty);
		}

		/// <summary>The extension of a file, with its dot.</summary>
		public static string GetMediaType(string path)
		{
			return Path.GetExtension(path ?? string.Empty);
		}

		/// <summary>A 20-character code unique to the moment: yyyyMMddHHmmssfffffff less one digit.</summary>
		public static string GetUniqueNameCode(DateTime time)
		{
			return time.ToString("yyyyMMddHHmmssffffff");
		}
		#endregion

		#region Adding
		/// <summary>
		/// Copies the file at path into the media folder under a new unique name and adds its row:
		/// the record it belongs to, caption, description, icon, sequence and file properties.
		/// </summary>
		public void AddNewMediaFile(string relatedTable, int recordId, string path, string caption, string description,
			byte[] mediaIcon, int mediaSequence, string properties)
		{
			AddNew();
			RelatedTable = relatedTable;
			Record_id = recordId;
			OriginalPath = path;
			Caption = caption;
			Description = description;
			MediaIcon = mediaIcon;
			Mediasequence = mediaSequence;
			Properties = properties;
			Media = NewReference(DateTime.Now);
			string target = FilePath;
			Directory.CreateDirectory(Path.GetDirectoryName(target));
			File.Copy(path, target, true);
		}

		/// <summary>A new 24-byte reference in the current media subfolder (moving on when it is full).</summary>
		private static byte[] NewReference(DateTime time)
		{
			SystemOptions options = SystemOptions.Instance;
			options.CurrentMediaSubfolderNumber += 1;
			if (options.CurrentMediaSubfolderNumber >= options.MaxMediaPerSubfolder)
			{
				options.CurrentMediaSubfolder += 1;
				options.CurrentMediaSubfolderNumber = 1;
			}
			byte[] media = new byte[ReferenceLength];
			Array.Copy(Encoding.ASCII.GetBytes(GetUniqueNameCode(time)), media, NameCodeLength);
			Array.Copy(BitConverter.GetBytes(options.CurrentMediaSubfolder), 0, media, NameCodeLength, 4);
			return media;
		}
		#endregion

		#region Maintenance
		/// <summary>
		/// Writes a reference file for the FoxPro web transfer: one line per medium of the record,
		/// "original path|stored file|caption". Returns the file's path.
		/// </summary>
		public string ExtractMedia(string relatedTable, int recordId)
		{
			string referenceFile = Path.Combine(Path.GetTempPath(), "media_" + relatedTable + "_" + recordId.ToString() + ".txt");
			StringBuilder lines = new StringBuilder();
			if (GetMediaByKey(relatedTable, recordId))
			{
				do
				{
					lines.Append(s_OriginalPath + "|" + FilePath + "|" + s_Caption + Environment.NewLine);
				} while (MoveNext());
			}
			File.WriteAllText(referenceFile, lines.ToString());
			return referenceFile;
		}

		/// <summary>
		/// After a restore: moves the file of media row mediaId from the restored folder into the
		/// media folder. A file already there under that name gets a new reference so nothing is
		/// overwritten.
		/// </summary>
		public static void RelocateMultimedia(DataDirectoryInfo directory, int mediaId, string restoredMediaPath)
		{
			MediaData media = new MediaData();
			media.ConnectionString = directory.ConnectionStrings["media"];
			if (!media.LoadByPrimaryKey(mediaId) || media.RowCount == 0)
				return;
			string source = Path.Combine(restoredMediaPath, media.NameIncludingSubfolder);
			if (!File.Exists(source))
				source = Path.Combine(restoredMediaPath, Path.GetFileName(media.NameIncludingSubfolder));
			if (!File.Exists(source))
				return;
			if (File.Exists(media.FilePath))
			{
				media.Media = NewReference(DateTime.Now);
				media.Save();
			}
			Directory.CreateDirectory(Path.GetDirectoryName(media.FilePath));
			File.Move(source, media.FilePath);
		}

		/// <summary>
		/// For every directory: a medium whose file is missing from its subfolder is looked for by
		/// name in the other subfolders of the media folder and its reference is pointed there.
		/// Returns the original paths of the files found nowhere, one a line.
		/// </summary>
		public static string ReconnectMovedMedia()
		{
			StringBuilder problems = new StringBuilder();
			string root = SystemOptions.Instance.MediaInternalPath;
			foreach (DataDirectoryInfo directory in SystemMetadata.Instance.DirectoriesSortedList.Values)
			{
				MediaData media = new MediaData();
				media.ConnectionString = directory.ConnectionStrings["media"];
				if (!media.LoadAll() || media.RowCount == 0)
					continue;
				bool changed = false;
				do
				{
					if (File.Exists(media.FilePath))
						continue;
					string name = Path.GetFileName(media.NameIncludingSubfolder);
					string[] found = Directory.Exists(root) ? Directory.GetFiles(root, name, SearchOption.AllDirectories) : new string[0];
					int subfolder;
					if (found.Length > 0 && int.TryParse(Path.GetFileName(Path.GetDirectoryName(found[0])), out subfolder))
					{
						byte[] reference = new byte[ReferenceLength];
						Array.Copy(Encoding.ASCII.GetBytes(media.UniqueNameCode), reference, NameCodeLength);
						Array.Copy(BitConverter.GetBytes(subfolder), 0, reference, NameCodeLength, 4);
						media.Media = reference;
						changed = true;
					}
					else
					{
						problems.Append(media.s_OriginalPath + Environment.NewLine);
					}
				} while (media.MoveNext());
				if (changed)
					media.Save();
			}
			return problems.ToString();
		}

		/// <summary>
		/// Writes each medium's stored file into its properties text (the "Media File:" line,
		/// replaced or added), so the properties name the file as it is now. Returns a summary.
		/// </summary>
		public static string UpdateMediaPropertiesFileReference()
		{
			const string label = "Media File: ";
			int updated = 0;
			foreach (DataDirectoryInfo directory in SystemMetadata.Instance.DirectoriesSortedList.Values)
			{
				MediaData media = new MediaData();
				media.ConnectionString = directory.ConnectionStrings["media"];
				if (!media.LoadAll() || media.RowCount == 0)
					continue;
				do
				{
					StringBuilder properties = new StringBuilder();
					foreach (string line in media.s_Properties.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries))
					{
						if (!line.StartsWith(label))
							properties.Append(line + Environment.NewLine);
					}
					properties.Append(label + media.NameIncludingSubfolder + Environment.NewLine);
					if (properties.ToString() != media.s_Properties)
					{
						media.s_Properties = properties.ToString();
						updated++;
					}
				} while (media.MoveNext());
				media.Save();
			}
			return updated.ToString() + " media records updated.";
		}
		#endregion
	}
}
