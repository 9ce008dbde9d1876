using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Text;

namespace Alvavik.SystemFramework
{
	/// <summary>
	/// File and folder helpers shared by the programs and the install tools.
	/// </summary>
	public class FileIO
	{
		/// <summary>Separates a key from its value in the files written by ToSpecialValuePerLineFile.</summary>
		private const char SpecialValueSeparator = '\u0001';

		public FileIO()
		{}

		/// <summary>The whole text of a file, or null when the file can't be read.</summary>
		public static string FromFile(string filePath)
		{
			try
			{
				using (StreamReader reader = new StreamReader(filePath, true))
				{
					return reader.ReadToEnd();
				}
			}
			catch (IOException)
			{
				return null;
			}
			catch (UnauthorizedAccessException)
			{
				return null;
			}
		}

		public static void ToFile(string filePath, string contents)
		{
			ToFile(filePath, contents, FileMode.Create);
		}

		public static void ToFile(string filePath, string contents, FileMode mode)
		{
			VerifyDirectory(filePath);
			using (FileStream stream = new FileStream(filePath, mode, FileAccess.Write))
			using (StreamWriter writer = new StreamWriter(stream))
			{
				writer.Write(contents);
			}
		}

		/// <summary>Makes sure the folder a file path names exists; false when it can't be made.</summary>
		public static bool VerifyDirectory(string filePath)
		{
			string directory = GetDirectoryPathFromFilePath(filePath);
			return RedString.Empty(directory) || CreateDirectory(directory);
		}

		public static string GetDirectoryPathFromFilePath(string filePath)
		{
			return Path.GetDirectoryName(filePath);
		}

		/// <summary>Creates the folder when it doesn't exist; false when it can't be made.</summary>
		public static bool CreateDirectory(string path)
		{
			try
			{
				if (!Directory.Exists(path))
				{
					Directory.CreateDirectory(path);
				}
				return true;
			}
			catch (IOException)
			{
				return false;
			}
			catch (UnauthorizedAccessException)
			{
				return false;
			}
		}

		/// <summary>Deletes a folder with all it holds, read-only files too; a missing folder is no error. False when it can't be deleted.</summary>
		public static bool DeleteDirectory(string path)
		{
			try
			{
				if (Directory.Exists(path))
				{
					SetAttributesForFiles(path, FileAttributes.Normal, true);
					Directory.Delete(path, true);
				}
				return true;
			}
			catch (IOException)
			{
				return false;
			}
			catch (UnauthorizedAccessException)
			{
				return false;
			}
		}

		public static DirectoryInfo[] GetSubdirectories(string path, string searchPattern)
		{
			DirectoryInfo directory = new DirectoryInfo(path);
			if (!directory.Exists)
			{
				return new DirectoryInfo[0];
			}
			return directory.GetDirectories(searchPattern);
		}

		/// <summary>The files of a folder that match the pattern, sorted by name; at most maxFiles of them (-1: all).</summary>
		public static ArrayList GetFilesAlphabetical(string path, string searchPattern, int maxFiles)
		{
			ArrayList files = new ArrayList();
			if (!Directory.Exists(path))
			{
				return files;
			}
			FileInfo[] found = new DirectoryInfo(path).GetFiles(searchPattern);
			Array.Sort(found, delegate(FileInfo a, FileInfo b) { return string.Compare(a.Name, b.Name, StringComparison.OrdinalIgnoreCase); });
			foreach (FileInfo file in found)
			{
				if (maxFiles >= 0 && files.Count >= maxFiles)
				{
					break;
				}
				files.Add(file);
			}
			return files;
		}

		public static void CopyFile(string source, string destination, bool overwrite)
		{
			VerifyDirectory(destination);
			if (overwrite && File.Exists(destination))
			{
				File.SetAttributes(destination, FileAttributes.Normal);
			}
			File.Copy(source, destination, overwrite);
		}

		public static bool CopyFolder(string source, string destination, bool overwrite)
		{
			return CopyFolder(source, destination, overwrite, null, true);
		}

		public static bool CopyFolder(string source, string destination, bool overwrite, string[] excludedFiles)
		{
			return CopyFolder(source, destination, overwrite, excludedFiles, true);
		}

		/// <summary>
		/// Copies a folder, with its subfolders when recursive; files named in excludedFiles are left behind.
		/// False when the copy fails.
		/// </summary>
		public static bool CopyFolder(string source, string destination, bool overwrite, string[] excludedFiles, bool recursive)
		{
			try
			{
				CopyFolderContents(source, destination, overwrite, excludedFiles, recursive);
				return true;
			}
			catch (IOException)
			{
				return false;
			}
			catch (UnauthorizedAccessException)
			{
				return false;
			}
		}

		private static void CopyFolderContents(string source, string destination, bool overwrite, string[] excludedFiles, bool recursive)
		{
			CreateDirectory(destination);
			foreach (string file in Directory.GetFiles(source))
			{
				string name = Path.GetFileName(file);
				if (IsNamed(name, excludedFiles))
				{
					continue;
				}
				string target = Path.Combine(destination, name);
				if (overwrite || !File.Exists(target))
				{
					CopyFile(file, target, overwrite);
				}
			}
			if (recursive)
			{
				foreach (string folder in Directory.GetDirectories(source))
				{
					CopyFolderContents(folder, Path.Combine(destination, Path.GetFileName(folder)), overwrite, excludedFiles, recursive);
				}
			}
		}

		/// <summary>
		/// Copies the files of source that are newer than their namesakes in comparison (or that comparison lacks)
		/// to destination, optionally through the subfolders; files named in excludedFiles are left behind.
		/// </summary>
		public static void CopyFilesNewerThanOnesInComparisonDirectory(string source, string destination, string comparison, bool overwrite, bool recursive, string[] excludedFiles)
		{
			if (!Directory.Exists(source))
			{
				return;
			}
			foreach (string file in Directory.GetFiles(source))
			{
				string name = Path.GetFileName(file);
				if (IsNamed(name, excludedFiles))
				{
					continue;
				}
				string compareTo = Path.Combine(comparison, name);
				if (File.Exists(compareTo) && File.GetLastWriteTime(file) <= File.GetLastWriteTime(compareTo))
				{
					continue;
				}
				string target = Path.Combine(destination, name);
				if (overwrite || !File.Exists(target))
				{
					CopyFile(file, target, overwrite);
				}
			}
			if (recursive)
			{
				foreach (string folder in Directory.GetDirectories(source))
				{
					string name = Path.GetFileName(folder);
					CopyFilesNewerThanOnesInComparisonDirectory(folder, Path.Combine(destination, name), Path.Combine(comparison, name), overwrite, recursive, excludedFiles);
				}
			}
		}

		/// <summary>Copies each file that matches the pattern to the same name with a leading "c" (images.dbf to cimages.dbf).</summary>
		public static void SuperSpecialCopyFiles(string path, string searchPattern)
		{
			if (!Directory.Exists(path))
			{
				return;
			}
			foreach (string file in Directory.GetFiles(path, searchPattern))
			{
				CopyFile(file, Path.Combine(path, "c" + Path.GetFileName(file)), true);
			}
		}

		public static void DeleteFiles(string path, string searchPattern)
		{
			DeleteFiles(path, searchPattern, new string[0]);
		}

		/// <summary>Deletes the files of a folder that match the pattern, except those named in keptFiles.</summary>
		public static void DeleteFiles(string path, string searchPattern, string[] keptFiles)
		{
			if (!Directory.Exists(path))
			{
				return;
			}
			foreach (string file in Directory.GetFiles(path, searchPattern))
			{
				if (!IsNamed(Path.GetFileName(file), keptFiles))
				{
					File.SetAttributes(file, FileAttributes.Normal);
					File.Delete(file);
				}
			}
		}

		public static void SetAttributesForFiles(string path, FileAttributes attributes, bool recursive)
		{
			if (!Directory.Exists(path))
			{
				return;
			}
			foreach (string file in Directory.GetFiles(path))
			{
				File.SetAttributes(file, attributes);
			}
			if (recursive)
			{
				foreach (string folder in Directory.GetDirectories(path))
				{
					SetAttributesForFiles(folder, attributes, recursive);
				}
			}
		}

		public static void AddDirectorySecurity(string path, string account, FileSystemRights rights, AccessControlType controlType)
		{
			DirectoryInfo directory = new DirectoryInfo(path);
			DirectorySecurity security = directory.GetAccessControl();
			security.AddAccessRule(new FileSystemAccessRule(account, rights, InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit, PropagationFlags.None, controlType));
			directory.SetAccessControl(security);
		}

		/// <summary>Writes a table of whole numbers, one "key,value" line each.</summary>
		public static void ToCommaSeparatedFile(Hashtable values, string filePath)
		{
			StringBuilder text = new StringBuilder();
			foreach (DictionaryEntry entry in values)
			{
				text.Append(entry.Key).Append(',').Append(entry.Value).Append(Environment.NewLine);
			}
			ToFile(filePath, text.ToString());
		}

		/// <summary>Reads what ToCommaSeparatedFile wrote into the table; a missing file adds nothing.</summary>
		public static void FromCommaSeparatedFile(Hashtable values, string filePath)
		{
			if (!File.Exists(filePath))
			{
				return;
			}
			foreach (string line in File.ReadAllLines(filePath))
			{
				string[] parts = line.Split(',');
				if (parts.Length == 2)
				{
					values[Convert.ToInt32(parts[0])] = Convert.ToInt32(parts[1]);
				}
			}
		}

		/// <summary>Writes a table of strings, one key and value a line, apart by a separator that text doesn't hold.</summary>
		public static void ToSpecialValuePerLineFile(Hashtable values, string filePath)
		{
			StringBuilder text = new StringBuilder();
			foreach (DictionaryEntry entry in values)
			{
				text.Append(entry.Key).Append(SpecialValueSeparator).Append(entry.Value).Append(Environment.NewLine);
			}
			ToFile(filePath, text.ToString());
		}

		public static void FromSpecialValuePerLineFile(Hashtable values, string filePath)
		{
			if (!File.Exists(filePath))
			{
				return;
			}
			foreach (string line in File.ReadAllLines(filePath))
			{
				int separator = line.IndexOf(SpecialValueSeparator);
				if (separator >= 0)
				{
					values[line.Substring(0, separator)] = line.Substring(separator + 1);
				}
			}
		}

		/// <summary>Writes the rows of the table's default view, the column names first, the fields apart by the delimiter.</summary>
		public static void ToDelimiterSeparatedFile(DataTable table, string filePath, string delimiter)
		{
			StringBuilder text = new StringBuilder();
			string[] fields = new string[table.Columns.Count];
			for (int i = 0; i < fields.Length; i++)
			{
				fields[i] = table.Columns[i].ColumnName;
			}
			text.Append(string.Join(delimiter, fields)).Append(Environment.NewLine);
			foreach (DataRowView row in table.DefaultView)
			{
				for (int i = 0; i < fields.Length; i++)
				{
					fields[i] = Convert.ToString(row[i]);
				}
				text.Append(string.Join(delimiter, fields)).Append(Environment.NewLine);
			}
			ToFile(filePath, text.ToString());
		}

		private static bool IsNamed(string name, string[] names)
		{
			if (names == null)
			{
				return false;
			}
			foreach (string candidate in names)
			{
				if (string.Compare(name, candidate, true) == 0)
				{
					return true;
				}
			}
			return false;
		}
	}
}
