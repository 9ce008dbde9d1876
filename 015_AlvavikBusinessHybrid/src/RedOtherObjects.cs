/*
 * Holds two utilities. RedXmlTool recognizes entry text that looks like a small XML-style
 * directive and reads or builds single-attribute elements such as <PromptUser PromptMode="..."/>.
 * It also produces sortable forms of catalog, accession, archival and library numbers, and reads,
 * updates or removes key/value entries under the appSettings node of a configuration file.
 * RedSystemObjects maps a key to an assembly and type name stored in its table, and returns that
 * Type or a new instance of it. The lookup uses either a lazily loaded static cache of all rows
 * sorted by Key, or a fresh query for that one key.
 */
using System;
using System.Xml;
using System.Data;
using System.Reflection;

using MyGeneration.dOOdads;

using DevExpress.XtraNavBar;

using Alvavik.SystemFramework;


namespace Alvavik.BusinessHybrid
{
	public class RedXmlTool
	{
    
		/// <summary>
		/// Element, attribute and keyword names recognized in entry text; the *Xml constants below
		/// combine some of them into complete directives.
		/// </summary>
		public const string PromptUserText = "PromptUser";
		public const string DefaultValueText = "DefaultValue";
		public const string CurrentUserText = "CurrentUser";
		public const string PromptModeText = "PromptMode";
		public const string RecentRangeText = "RecentRange";			
		public const string DateTodayText = "DateToday";			
    public const string DateTimeNowText = "DateTimeNow";			
		public const string DateRelativeText = "DateRelative";			
		public const string MonthsToAddText = "MonthsToAdd";			
		public const string DaysToAddText = "DaysToAdd";			
		public const string QUABEVIKCatNbrText = "QUABEVIKCatNbr";			
		public const string QUABEVIKAccNbrText = "QUABEVIKAccNbr";			
		public const string CurrentYearText = "CurrentYear";			
		public const string UserSettingText = "UserSetting";			
		public const string YearOfStartDateText = "YearOfStartDate";			
		public const string JustDateText = "JustDate";			
		public const string DeaccessionedStatusText = "DeaccessionedStatus";			
		public const string QUABEVIKLoansOutStatusText = "QUABEVIKLoansOutStatus";			
		public const string ConstantValueText = "ConstantValue";
		public const string ValueText = "Value";			
		public const string ArchivalNbrText = "ArchivalNbr";			
		public const string LibraryFormattingText = "LibraryFormatting";
		public const string ZalsazaPurchaseYear = "ZalsazaPurchaseYear";
		public const string ZalsazaAppraisalYear = "ZalsazaAppraisalYear";
		public const string ConditionFMText = "ConditionFM";

		/// <summary>
		/// Opening and closing markers of a directive; IsLikeXml(string) looks only for the closing
		/// marker.
		/// </summary>
		public const string BeginFormattingText = "<";
		public const string EndFormattingText = "/>";


		public const string StandardPromptUserXml = "<PromptUser/>";
		public const string QUABEVIKCatNbrPromptUserXml = "<PromptUser PromptMode=\"QUABEVIKCatNbr\"/>";
		public const string QUABEVIKAccNbrPromptUserXml = "<PromptUser PromptMode=\"QUABEVIKAccNbr\"/>";
		public const string ArchivalNbrPromptUserXml = "<PromptUser PromptMode=\"ArchivalNbr\"/>";	
		public const string LibraryFormattingPromptUserXml = "<PromptUser PromptMode=\"LibraryFormatting\"/>";


		/// <summary>
		/// Minimum width of each digit run in GetSortableArchivalNbr; shorter runs are zero-padded
		/// on the left.
		/// </summary>
		public const int SortableNumberLength = 6;


		/// <summary>
		/// Returns true when the text contains "/&gt;" anywhere; null gives false.
		/// </summary>
		public static bool IsLikeXml(string entryText) ////This is used for Accession Catalog fields currently
		{
			if (entryText == null) 
			{
				return false;
			}                
			else if (entryText.IndexOf(EndFormattingText) == -1) 
			{
				return false;
			}
			else 
			{
				return true;
			}
		} // IsLikeXml()





		/// <summary>
		/// Case-insensitive containment test: returns true when the given name occurs anywhere in
		/// the text.
		/// </summary>
		public static bool IsLikeXml(string entryText, string xmlElementOrAttributeText) ////New for Archeology Context fields
		{
			if (entryText == null) 
			{
				return false;
			}                
			else if (entryText.ToLower().IndexOf(xmlElementOrAttributeText.ToLower()) == -1) 
			{
				return false;
			}
			else 
			{
				return true;
			}
		} // IsLikeXml()
    

		/// <summary>
		/// Unlike IsLikeXml, this requires the name to start at index 1, directly after a
		/// one-character prefix such as "&lt;". Example: "&lt;PromptUser/&gt;" with "promptuser"
		/// gives true, while " &lt;PromptUser/&gt;" gives false.
		/// </summary>
		public static bool IsLikeXmlElement(string entryText, string xmlElementOrAttributeText) ////New for Archeology Context fields
		{
			if (entryText == null) 
			{
				return false;
			}                
			else if (entryText.ToLower().IndexOf(xmlElementOrAttributeText.ToLower()) != 1) 
			{
				return false;
			}
			else 
			{
				return true;
			}
		} // IsLikeXmlElement()

    
		/// <summary>
		/// Builds a sort key by left-padding each run of digits to SortableNumberLength and keeping
		/// all other characters. Example: "A12-3" becomes "A000012-000003". Trailing whitespace is
		/// ignored, the result is cut to 50 characters, and null returns null.
		/// </summary>
		public static string GetSortableArchivalNbr(string entryText)
		{
      
			if (entryText == null) 
			{
				return null;
			}
            
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			System.Text.StringBuilder digitString = new System.Text.StringBuilder();

			// The bound uses the trimmed length while indexing the untrimmed string; this matches
			// because TrimEnd removes only trailing characters.
			for (int i=0; i < entryText.TrimEnd().Length; i++) 
			{
				char entryChar = entryText[i];
                
				if (Char.IsDigit(entryChar)) 
				{
					digitString.Append(entryChar);
				}
				else if (digitString.Length == 0) 
				{
					sb.Append(entryChar);
				}
				else 
				{
					if (digitString.Length < SortableNumberLength) 
					{
						// "0".PadRight(n, '0') yields n zeros, so a run of k digits gains
						// SortableNumberLength - k leading zeros. Runs of six or more digits are
						// kept as they are.
						digitString.Insert(0, "0".PadRight(SortableNumberLength - digitString.Length, '0'));
					}

					sb.Append(digitString.ToString() + entryChar);
					digitString = new System.Text.StringBuilder();
				}
			}
            
			// A digit run at the end of the text has no following character to flush it inside the
			// loop, so it is padded and appended here.
			if (digitString.Length > 0) 
			{
				if (digitString.Length < SortableNumberLength) 
				{
					digitString.Insert(0, "0".PadRight(SortableNumberLength - digitString.Length, '0'));
				}
				sb.Append(digitString.ToString());
			}
            
			if (sb.Length > 50) 
			{
				return sb.ToString().Substring(0, 50);
			}
			else 
			{
				return sb.ToString();
			}
		} // GetSortableArchivalNbr()
    
        
		public static string GetQUABEVIKCatNbr(string entryText)
		{
			// The text is split into two string parts and one integer part, and the catalog number
			// is rebuilt from them.
			string cat1 = QUABEVIKTriPartNumbers.GetCat1(entryText);
			string cat2 = QUABEVIKTriPartNumbers.GetCat2(entryText);
			int cat3 = QUABEVIKTriPartNumbers.GetCat3(entryText);

			return QUABEVIKTriPartNumbers.BuildCatalogNumber(cat1, cat2, cat3);
		} // GetQUABEVIKCatNbr()
    
    
		public static string GetQUABEVIKAccNbr(string entryText)
		{
			string acc1 = QUABEVIKTriPartNumbers.GetAcc1(entryText);
			string acc2 = QUABEVIKTriPartNumbers.GetAcc2(entryText);
			int acc3 = QUABEVIKTriPartNumbers.GetAcc3(entryText);

			return QUABEVIKTriPartNumbers.BuildAccessionNumber(acc1, acc2, acc3);
		} // GetQUABEVIKAccNbr()

    
		/// <summary>
		/// Picks a formatter by column name, compared without case; any other column returns the
		/// text unchanged.
		/// </summary>
		public static string GetSortableLibraryFormatting(string columnName, string entryText)
		{
            
			switch (columnName.ToLower()) 
			{
				case "sortable1":
					return LibraryData.FormatSortable1(entryText);
				case "sortable2":
					return LibraryData.FormatTitle(entryText);
				case "sortable3":
					return LibraryData.FormatAuthor(entryText);
				default:
					return entryText;
			}
		} // GetSortableLibraryFormatting()


		/// <summary>
		/// Builds one self-closing element with one attribute. Example: ("PromptUser",
		/// "PromptMode", "ArchivalNbr") gives the same text as ArchivalNbrPromptUserXml.
		/// </summary>
		public static string SetXmlValue(string elementName, string propertyKey, string entryValue)
		{
			return "<" + elementName + " " + propertyKey + "=\"" + entryValue + "\"" + "/>";
		} // SetXmlValue()

    
		/// <summary>
		/// Returns the text between the first pair of quotes after "key=", ignoring case. For
		/// example, PromptMode gives "QUABEVIKCatNbr" from "&lt;PromptUser PromptMode =
		/// \"QUABEVIKCatNbr\"/&gt;". Gives "" when the key or either quote is missing.
		/// </summary>
		public static string GetPropertyValue(string propertyKey, string entryText)
		{
			// Spaces before "=" are removed first, so "PromptMode = ..." still matches the key
			// followed directly by "=".
			entryText = RedString.RemoveSpacesBeforeString(entryText, "=");
			int propertyKeyIndex = entryText.ToLower().IndexOf(propertyKey.ToLower() + "=");
			// When the key is missing, propertyKeyIndex is -1 and this search starts at 0, so the
			// quote indexes may still be found; the -1 check below returns "" in that case.
			int firstValueIndex = entryText.IndexOf("\"",propertyKeyIndex + 1);
			int secondValueIndex = entryText.IndexOf("\"",firstValueIndex + 1);

			if (propertyKeyIndex == -1 || firstValueIndex == -1 || secondValueIndex == -1) 
			{
				return "";
			}
			else 
			{
				return entryText.Substring(firstValueIndex + 1, secondValueIndex - firstValueIndex - 1);
			}
		} // GetPropertyValue()
    
    
		/// <summary>
		/// Loads the file without an XML resolver, finds the first appSettings element anywhere in
		/// the tree, removes the matching entry and saves back to the same path. A missing
		/// appSettings node throws before anything is written.
		/// </summary>
		public static void RemoveAppSetting(string filePath, string nodeName, string key)
		{
			XmlDocument document = new XmlDocument();
			document.XmlResolver = null;

			// Read the configuration file
			document.Load(filePath);

			// Locate the appSettings node
			XmlNode appSettingsNode = RedXmlTool.FindNode(document.DocumentElement, "appSettings");

			if (appSettingsNode == null) 
			{
				throw new Exception("Unable to find the appSettings node in " + filePath);
			}

			// Update the key with the value
			RemoveSetting(document, appSettingsNode, nodeName, key);

			// Save the file
			document.Save(filePath);
		} // RemoveAppSetting()


		/// <summary>
		/// Removes only the first child named nodeName whose key attribute equals key, compared
		/// with case; with no match the parent is left unchanged. Returning right after RemoveChild
		/// also keeps the loop from stepping on from a node that is no longer in the tree.
		/// </summary>
		public static void RemoveSetting(XmlDocument document, XmlNode parentNode, string nodeName, string key)
		{
			// Take a look at each child node
			for (XmlNode node = parentNode.FirstChild; node != null; node = node.NextSibling) 
			{
				if (node.Name == nodeName) 
				{
					// Check to see if the attributes match
					XmlNode attribute1 = node.Attributes.GetNamedItem("key");

					if (attribute1 != null && attribute1.Value == key) 
					{
						parentNode.RemoveChild(node);
						return;
					}
				}
			}
		} // RemoveSetting()


		/// <summary>
		/// Read-only counterpart of the two file methods: the file is loaded but never saved.
		/// </summary>
		public static string GetAppSetting(string filePath, string nodeName, string key)
		{
			XmlDocument document = new XmlDocument();
			document.XmlResolver = null;

			// Read the configuration file
			document.Load(filePath);

			// Locate the appSettings node
			XmlNode appSettingsNode = RedXmlTool.FindNode(document.DocumentElement, "appSettings");

			if (appSettingsNode == null) 
			{
				throw new Exception("Unable to find the appSettings node in " + filePath);
			}
            
			// Update the key with the value
			return GetSetting(appSettingsNode, nodeName, key);
		} // GetAppSetting()

    
		/// <summary>
		/// Returns the value attribute of the first child named nodeName whose key matches exactly.
		/// Entries without a value attribute are passed over. No match gives String.Empty, which a
		/// caller cannot tell apart from an empty stored value.
		/// </summary>
		public static string GetSetting(XmlNode parentNode, string nodeName, string key)
		{
			// Take a look at each child node
			for (XmlNode node = parentNode.FirstChild; node != null; node = node.NextSibling) 
			{
				if (node.Name == nodeName) 
				{
                    
					// Check to see if the attributes match
					XmlNode attribute1 = node.Attributes.GetNamedItem("key");
					XmlNode attribute2 = node.Attributes.GetNamedItem("value");

					if (attribute1 != null && attribute2 != null && attribute1.Value == key) 
					{
						return attribute2.Value;
					}
				}
			}

			// If the node isn't found, return an empty string
			return String.Empty;
		} // GetSetting()

    
		/// <summary>
		/// Follows the same load, locate and save sequence as RemoveAppSetting, with an
		/// update-or-append step in the middle.
		/// </summary>
		public static void UpdateOrAddAppSetting(string filePath, string nodeName, string key, string value)
		{
			XmlDocument document = new XmlDocument();
			document.XmlResolver = null;

			// Read the configuration file
			document.Load(filePath);

			// Locate the appSettings node
			XmlNode appSettingsNode = RedXmlTool.FindNode(document.DocumentElement, "appSettings");
			if (appSettingsNode == null) 
			{
				throw new Exception("Unable to find the appSettings node in " + filePath);
			}
            
			// Update the key with the value
			UpdateOrAddSetting(document, appSettingsNode, nodeName, key, value);

			// Save the file
			document.Save(filePath);
		} // UpdateOrAddAppSetting()


		/// <summary>
		/// Overwrites the value of the first matching entry. If none matches, it appends a new
		/// element with key and value attributes at the end of the parent. An entry that has the
		/// key but no value attribute is not updated, so a second entry with the same key is
		/// appended.
		/// </summary>
		public static void UpdateOrAddSetting(XmlDocument document, XmlNode parentNode, string nodeName, string key, string value)
		{
			// Take a look at each child node
			for (XmlNode node = parentNode.FirstChild; node != null; node = node.NextSibling) 
			{
				if (node.Name == nodeName) 
				{
					// Check to see if the attributes match
					XmlNode attribute1 = node.Attributes.GetNamedItem("key");
					XmlNode attribute2 = node.Attributes.GetNamedItem("value");

					if (attribute1 != null && attribute2 != null && attribute1.Value == key) 
					{
						attribute2.Value = value;
						return;
					}
				}
			}
            
			// If the node isn't found, we'll create it
			XmlNode newNode = document.CreateNode(XmlNodeType.Element, nodeName, document.NamespaceURI);

			XmlAttribute newKeyAttribute = document.CreateAttribute("key");
			newKeyAttribute.Value = key;

			XmlAttribute newValueAttribute = document.CreateAttribute("value");
			newValueAttribute.Value = value;

			newNode.Attributes.Append(newKeyAttribute);
			newNode.Attributes.Append(newValueAttribute);
			parentNode.AppendChild(newNode);
		} // UpadateOrAddSetting()

    
		/// <summary>
		/// Depth-first search in document order. It returns the node itself if its name matches,
		/// otherwise the first match among its descendants, or null if there is none.
		/// </summary>
		public static XmlNode FindNode(XmlNode node, string nodeName)
		{
			if (node.Name == nodeName)
				return node;

			node = node.FirstChild;

			// Cycle through the children
			while (node != null) 
			{
				XmlNode foundNode = FindNode(node, nodeName);

				if (foundNode != null) 
				{
					return foundNode;
				}

				node = node.NextSibling;        
			}

			// If all of the children have been searched and there is no
			// match, return null
			return null;
		} // FindNode()
	} // RedXmlTool()
	
	
	
	/// <summary>
	/// Each row maps a Key to an AssemblyName and a TypeName; the static members resolve a key to a
	/// Type through Assembly.Load and Assembly.GetType.
	/// </summary>
	public class RedSystemObjects : _RedSystemObjects
	{
		/// <summary>
		/// Lazily created cache of all rows, shared by every GetTypeFromCache call; once created it
		/// is not reloaded.
		/// </summary>
		private static RedSystemObjects instance;

		#region EKeys
		/// <summary>
		/// Keys are looked up by their ToString names, so renaming a member changes which row it
		/// matches.
		/// </summary>
		public enum EKeys
		{
			Undefined = 0,
			PrincipalFactory,
			// Values its callers (020, 018, 021, 004 ...) name.
			ArchivesSeriesDataEntryPanel,
			GenaModule_SummaryViewListModuleUserControlKey,
			MasterContextEntry,
			MasterContextSummary,
			SummaryViewArchivesSeriesQUABEVIK,
			SummaryViewListModuleUserControl
		}
		#endregion
	
		#region GetType/CreateObject
		public static object CreateObject(RedSystemObjects.EKeys key) 
		{
			// Uses the single-row lookup rather than the cache. Activator.CreateInstance needs a
			// public parameterless constructor on the stored type.
			Type type = GetType(key.ToString(), false);

			return Activator.CreateInstance(type);
		}


		public static Type GetType(RedSystemObjects.EKeys key) 
		{
			return GetType(key.ToString(), true);
		}


		public static Type GetType(string key) 
		{
			return GetType(key, true);
		}
        

		/// <summary>
		/// okayToLoadAll chooses between the cached table of all rows and a query for this key
		/// alone.
		/// </summary>
		public static Type GetType(string key, bool okayToLoadAll)
		{
			if (okayToLoadAll) 
			{
				return GetTypeFromCache(key);
			}
			else 
			{
				return GetTypeSingleLoad(key);
			}
		}
		

		public static Type GetTypeFromCache(string key)
		{
			// The first call loads all rows and sorts the default view by Key so that FindRows can
			// search it. An empty table stays cached, so later calls keep returning null without
			// reloading. With duplicate keys the first matching row is used.
			if (instance == null) 
			{
				instance = new RedSystemObjects();
				instance.LoadAll();
				if (instance.RowCount > 0)
					instance.DefaultView.Sort = "Key";
			}

			if (instance == null || instance.RowCount == 0) 
			{
				return null;
			}
            
			DataRowView[] dataRows = instance.DefaultView.FindRows(key);
			if (dataRows == null || dataRows.Length == 0) 
			{
				return null;
			}
			else 
			{
				Assembly assembly = Assembly.Load(dataRows[0]["AssemblyName"].ToString());
				return assembly.GetType(dataRows[0]["TypeName"].ToString());
			}
		}


		/// <summary>
		/// Returns null unless exactly one row has the key, so a missing key and a duplicated key
		/// both give null.
		/// </summary>
		public static Type GetTypeSingleLoad(string key)
		{
			RedSystemObjects redSystemObjects = new RedSystemObjects();
			redSystemObjects.GetByKey(key);

			if (redSystemObjects.RowCount != 1) 
			{
				return null;   // Only want one RedSystemObject Type to be used at a time
			}
            
			Assembly assembly = Assembly.Load(redSystemObjects.AssemblyName);
            
			return assembly.GetType(redSystemObjects.TypeName);
		}
		#endregion
		
        
		public RedSystemObjects()
		{
		}

    
		public void GetByKey(EKeys key) 
		{
			this.GetByKey(key.ToString());
		}
  
  
		public void GetByKey(string key) 
		{
			// An empty key, or "Undefined" in any case, flushes the data instead of querying.
			if (RedString.Empty(key) || key.ToUpper() == EKeys.Undefined.ToString().ToUpper()) 
			{
				this.FlushData();
				return;
			}

			this.Where.Key.Value = key;
			this.Where.Key.Operator = WhereParameter.Operand.Equal;

			this.Query.Load();
		} // GetByKey()
	} // RedSystemObjects
} // namespace
