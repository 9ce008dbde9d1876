/*
 * Turns one source field value of a row into media or image records in the target data. The
 * multimedia methods split the special-instruction text on semicolons into parts: a file location,
 * a target table, a description column and a title column. They create the shared `media` object
 * the first time it is needed. They then find the key of the record the media belongs to, using
 * readProficioKey with currentMainTablePrimaryKey as fallback, or an archives lookup, and pass
 * everything to AddNewMedia. The images method instead edits the record at currentImageID in the
 * shared `images` object.
 */
using System;
using System.IO;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using UpgradeTables;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Imaging;
using Alvavik.FoxProInteroperability;
using Alvavik.WinUIControls;
using DevExpress.XtraEditors;

namespace Alvavik.WinUIHybrid.Forms
{
	public partial class FormConversionMapping : System.Windows.Forms.Form
	{
		/// <summary>
		/// Writes fieldValue to a single RTF file in the current directory and attaches it as media
		/// titled "Agreement Letter ". The second instruction part names the target table, for
		/// example "&lt;x;'objects'&gt;" becomes "x;'objects'", splits to ["x","'objects'"], and
		/// gives the table objects.
		/// </summary>
		private void UpdateProficioRtfToMedia(string fieldValue, int keyValue, string keyValueString, string targetDatabase, string proficioTable,
			string proficioField, int proficioSubFieldIndex, string proficioSupplType, bool appendData, bool stackData, bool repeatdata,
			bool noduplicates, string specialInstructions, DataRow oneDataRow)
		{
			string textFile = "";
			string targetTable = "";

			// String.Split returns at least one element, so the test below is true whenever this
			// method runs and `media` is created if still null.
			string[] stringArray = specialInstructions.Replace("<", "").Replace(">", "").Split(';');
			if (stringArray.Length > 0)
			{
				if (media == null) 
				{
					media = new MediaData();
					media.ConnectionString = dataDirectoryInfo.ConnectionStrings["media"];
					// Loads at most one row to prime the object, then puts Top back to -1 so later
					// queries on the shared instance do not keep the one-row limit.
					media.Query.Top = 1;
					media.Query.Load();
					media.Query.Top = -1;
				}
			}
			if (stringArray.Length > 1)
			{
				targetTable = stringArray[1].Replace("\"", "").Replace("'", "").Replace(">", "");
			}
			string oneTitle = "Agreement Letter ";
			string oneDescription = "";
			int textPrimaryKey = -1;
			// readProficioKey may set textPrimaryKey through ref; if it stays negative the main
			// record's key is used, and if that is negative too nothing is attached.
			readProficioKey(keyValue, ref keyValueString, targetTable, ref textPrimaryKey);
			if (textPrimaryKey < 0){textPrimaryKey = currentMainTablePrimaryKey;}
			if (textPrimaryKey > -1)
			{
				// The same file name is overwritten on every call, and it is complete before
				// AddNewMedia reads it.
				textFile = System.IO.Path.Combine(System.Environment.CurrentDirectory, "AgreementLetter.rtf");
				System.IO.File.WriteAllText(textFile, fieldValue);
				AddNewMedia(textFile, textPrimaryKey, oneTitle, oneDescription, targetTable);
			}
		}

		/// <summary>
		/// Attaches an existing file as media; fieldValue holds the file's path relative to a base
		/// folder given in a &lt;multimedia ...&gt; tag. If the file does not exist the method
		/// returns without any record or message.
		/// </summary>
		private void UpdateProficioMultMedia(string fieldValue, int keyValue, string keyValueString, string targetDatabase, string proficioTable,
			string proficioField, int proficioSubFieldIndex, string proficioSupplType, bool appendData, bool stackData, bool repeatdata,
			bool noduplicates, string specialInstructions, DataRow oneDataRow)
		{
			string textFile = "";
			string targetTable = "";
			string descriptionField = "";
			string titleField = "";

			// Takes the text after "<multimedia" (11 characters) up to the next ">". For
			// "<multimedia 'D:\img\';objects;descr;title>" this gives
			// "'D:\img\';objects;descr;title", and part 0 becomes D:\img\ once its quotes are
			// removed.
			string submulti = specialInstructions.Substring(specialInstructions.ToLower().IndexOf("<multimedia") + 11).Trim();
			submulti = submulti.Substring(0, submulti.IndexOf(">"));

			string[] stringArray = submulti.Replace("<", "").Replace(">", "").Split(';');
			if (stringArray.Length > 0)
			{
				stringArray[0] = stringArray[0].Replace("'", "").Replace("\"", "").Trim();
				textFile = stringArray[0];
				// A base containing {ppmediadir} is replaced as a whole by ppMediaDirLocation(),
				// not substituted inside the string.
				if (textFile.ToLower().IndexOf("{ppmediadir}") > -1)
				{
					textFile = ppMediaDirLocation();
				}
				string relFilePath = fieldValue.Replace(@"\\", @"\");
				// An absolute base, either UNC or drive letter, is joined by hand with exactly one
				// backslash. For example, D:\img\ and \a\b.jpg become D:\img\a\b.jpg. A relative
				// base is resolved under the application base directory.
				if (textFile.StartsWith(@"\\") || textFile.Substring(1,1) == ":")
				{
					if (textFile.EndsWith(@"\"))
					{
						textFile = textFile.Substring(0, textFile.Length - 1);
					}				
					if (relFilePath.StartsWith(@"\"))
					{
						relFilePath = relFilePath.Substring(1);
					}				
					textFile = textFile + @"\" + relFilePath;
				}
				else
				{
					textFile = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, System.IO.Path.Combine(textFile, relFilePath));
				}
				if (System.IO.File.Exists(textFile))
				{
					if (media == null) 
					{
						media = new MediaData();
						media.ConnectionString = dataDirectoryInfo.ConnectionStrings["media"];
						media.Query.Top = 1;
						media.Query.Load();
						media.Query.Top = -1;
					}
				}
				else
				{
					return;
				}
			}
			if (stringArray.Length > 1)
			{
				targetTable = stringArray[1].Replace("\"", "").Replace("'", "").Replace(">", "");
			}
			if (stringArray.Length > 2)
			{
				descriptionField = stringArray[2].Replace("\"", "").Replace("'", "").Replace(">", "");
			}
			if (stringArray.Length > 3)
			{
				titleField = stringArray[3].Replace("\"", "").Replace("'", "").Replace(">", "");
			}

			string spValue = "";
			string specValue = "";

			// A column name that does not exist throws here. The error is shown only when
			// numericUpDownConvertOnly is above -1, and the method continues with empty
			// description and title.
			try
			{
				if (descriptionField != string.Empty)
				{
					spValue = oneDataRow[descriptionField].ToString();
				}
				if (titleField != string.Empty)
				{
					specValue = oneDataRow[titleField].ToString();
				}
			}
			catch (Exception ex)
			{
				if (numericUpDownConvertOnly.Value > -1)
				{
					QuickForms.NormalMessage("Error in updating Proficio Multimedia: " + System.Environment.NewLine + specialInstructions + System.Environment.NewLine + proficioTable + "/" + proficioField + System.Environment.NewLine + ex.Message);
				}
			}

			int textPrimaryKey = -1;
			// For the exhibt table the key string comes from the row's exhibitno, and a value of
			// "0" means no media is added for this row.
			if (targetTable.ToLower() == "exhibt")
			{
				keyValueString = oneDataRow["exhibitno"].ToString();
				if (keyValueString == "0")
				{
					return; 
				}
			}
			// For archives, the row's linkid is matched to ppid in the source database. The
			// archive level chooses the target table: fonds goes to group, series to series,
			// folder to fileunit and item to biblio, and any other level gives an empty name. The
			// object id is then turned into a readable key array to load the target record. If
			// either lookup finds no row, the method returns without adding media.
			if (targetTable.ToLower() == "archives")
			{
				DatabaseMetadataEntities entArchives = new DatabaseMetadataEntities();
				entArchives.ConnectionString  = this.textSourceConnection.Text;
				entArchives.MasterEntity.MappingName = "archives";

				// The database name has "]" doubled and linkid has "'" doubled so each value stays
				// inside its bracket or quote delimiters.
				string archSql = "USE [" + this.comboSourceDataBase.Text.Replace("]", "]]") + "];select objectid, level, ppid from archives where ppid = '" + oneDataRow["linkid"].ToString().Replace("'", "''") + "'";
				entArchives.MasterEntity.LoadFromSql(archSql, null, CommandType.Text);
				if (entArchives.MasterEntity.DefaultView.Count == 0) {return;}
				string targetLevel = entArchives.MasterEntity.DefaultView[0]["level"].ToString().ToLower();
				switch (targetLevel)
				{
					case "fonds":
						targetLevel = "group";
						break;
					case "series":
						targetLevel = "series";
						break;
					case "folder":
						targetLevel = "fileunit";
						break;
					case "item":
						targetLevel="biblio";
						break;
					default:
						targetLevel = "";
						break;
				}
				targetTable = targetLevel;
				string[] keyAry = getKeyArray(entArchives.MasterEntity.DefaultView[0]["objectid"].ToString(), targetLevel);
				EntitiesInfo ent = EntitiesInfoFactory.CreateEntitiesInfo(targetLevel);
				ent.ConnectionString = dataDirectoryInfo.ConnectionStrings[targetLevel];

				ent.LoadByReadableKeyArray(keyAry);
				if (ent.MasterEntity.DefaultView.Count == 0) {return;}
				// Unboxing through object needs PrimaryKeyValue to hold an int at run time,
				// otherwise an InvalidCastException is thrown.
				textPrimaryKey = (int)(object)ent.PrimaryKeyValue;
			}
			else
			{
				readProficioKey(keyValue, ref keyValueString, targetTable, ref textPrimaryKey);
				if (textPrimaryKey < 0){textPrimaryKey = currentMainTablePrimaryKey;}
			}
			// The value from the description column is passed in the same argument position where
			// the RTF method passes its title.
			if (textPrimaryKey > -1)
			{
				AddNewMedia(textFile, textPrimaryKey, spValue, specValue, targetTable);
			}
		}
		
		/// <summary>
		/// Works like the multimedia method above with two differences: the row's linkfolder is
		/// appended to the base folder, and outside archives the key string comes from CurrentKeys
		/// for the target table instead of the keyValueString parameter.
		/// </summary>
		private void UpdateProficioPPMultMedia(string fieldValue, int keyValue, string keyValueString, string targetDatabase, string proficioTable,
			string proficioField, int proficioSubFieldIndex, string proficioSupplType, bool appendData, bool stackData, bool repeatdata,
			bool noduplicates, string specialInstructions, DataRow oneDataRow)
		{
			string textFile = "";
			string targetTable = "";
			string descriptionField = "";
			string titleField = "";

			string submulti = specialInstructions.Substring(specialInstructions.ToLower().IndexOf("<multimedia") + 11).Trim();
			submulti = submulti.Substring(0, submulti.IndexOf(">"));

			string[] stringArray = submulti.Replace("<", "").Replace(">", "").Split(';');
			if (stringArray.Length > 0)
			{
				stringArray[0] = stringArray[0].Replace("'", "").Replace("\"", "").Trim();
				textFile = stringArray[0];
				if (textFile.ToLower().IndexOf("{ppmediadir}") > -1)
				{
					textFile = ppMediaDirLocation();
				}
				try
				{
					// Adds linkfolder and a backslash straight onto the base with no separator
					// before it. If the row has no linkfolder column the exception is ignored and
					// the base stays as it was.
					textFile = textFile + oneDataRow["linkfolder"].ToString().Trim() + @"\";
				}
				catch
				{
				}
				string relFilePath = fieldValue.Replace(@"\\", @"\");
				if (textFile.StartsWith(@"\\") || textFile.Substring(1,1) == ":")
				{
					if (textFile.EndsWith(@"\"))
					{
						textFile = textFile.Substring(0, textFile.Length - 1);
					}				
					if (relFilePath.StartsWith(@"\"))
					{
						relFilePath = relFilePath.Substring(1);
					}				
					textFile = textFile + @"\" + relFilePath;
				}
				else
				{
					textFile = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, System.IO.Path.Combine(textFile, relFilePath));
				}
				if (System.IO.File.Exists(textFile))
				{
					if (media == null) 
					{
						media = new MediaData();
						media.ConnectionString = dataDirectoryInfo.ConnectionStrings["media"];
						media.Query.Top = 1;
						media.Query.Load();
						media.Query.Top = -1;
					}
				}
				else
				{
					return;
				}
			}
			if (stringArray.Length > 1)
			{
				targetTable = stringArray[1].Replace("\"", "").Replace("'", "").Replace(">", "");
			}
			if (stringArray.Length > 2)
			{
				descriptionField = stringArray[2].Replace("\"", "").Replace("'", "").Replace(">", "");
			}
			if (stringArray.Length > 3)
			{
				titleField = stringArray[3].Replace("\"", "").Replace("'", "").Replace(">", "");
			}

			string spValue = "";
			string specValue = "";

			try
			{
				if (descriptionField != string.Empty)
				{
					spValue = oneDataRow[descriptionField].ToString();
				}
				if (titleField != string.Empty)
				{
					specValue = oneDataRow[titleField].ToString();
				}
			}
			catch (Exception ex)
			{
				if (numericUpDownConvertOnly.Value > -1)
				{
					QuickForms.NormalMessage("Error in updating Proficio Multimedia: " + System.Environment.NewLine + specialInstructions + System.Environment.NewLine + proficioTable + "/" + proficioField + System.Environment.NewLine + ex.Message);
				}
			}

			int textPrimaryKey = -1;
			if (targetTable.ToLower() == "exhibt")
			{
				keyValueString = oneDataRow["exhibitno"].ToString();
				if (keyValueString == "0")
				{
					return; 
				}
			}
			if (targetTable.ToLower() == "archives")
			{
				DatabaseMetadataEntities entArchives = new DatabaseMetadataEntities();
				entArchives.ConnectionString  = this.textSourceConnection.Text;
				entArchives.MasterEntity.MappingName = "archives";

				string archSql = "USE [" + this.comboSourceDataBase.Text.Replace("]", "]]") + "];select objectid, level, ppid from archives where ppid = '" + oneDataRow["linkid"].ToString().Replace("'", "''") + "'";
				entArchives.MasterEntity.LoadFromSql(archSql, null, CommandType.Text);
				if (entArchives.MasterEntity.DefaultView.Count == 0) {return;}
				string targetLevel = entArchives.MasterEntity.DefaultView[0]["level"].ToString().ToLower();
				switch (targetLevel)
				{
					case "fonds":
						targetLevel = "group";
						break;
					case "series":
						targetLevel = "series";
						break;
					case "folder":
						targetLevel = "fileunit";
						break;
					case "item":
						targetLevel="biblio";
						break;
					default:
						targetLevel = "";
						break;
				}
				targetTable = targetLevel;

				string[] keyAry = getKeyArray(entArchives.MasterEntity.DefaultView[0]["objectid"].ToString(), targetTable);
				EntitiesInfo ent = EntitiesInfoFactory.CreateEntitiesInfo(targetTable);
				ent.ConnectionString = dataDirectoryInfo.ConnectionStrings[targetTable];

				ent.LoadByReadableKeyArray(keyAry);
				if (ent.MasterEntity.DefaultView.Count == 0) {return;}
				textPrimaryKey = (int)(object)ent.PrimaryKeyValue;
			}
			else
			{
				// readProficioKey can change only this local copy; the entry in CurrentKeys is not
				// updated.
				string linkid = CurrentKeys[targetTable].ToString();
				readProficioKey(keyValue, ref linkid, targetTable, ref textPrimaryKey);
				if (textPrimaryKey < 0){textPrimaryKey = currentMainTablePrimaryKey;}
			}
			if (textPrimaryKey > -1)
			{
				AddNewMedia(textFile, textPrimaryKey, spValue, specValue, targetTable);
			}
		}

		/// <summary>
		/// Edits the image record at currentImageID. Nothing happens if `images` has not been
		/// created, and nothing is saved unless exactly one row loads. Title is overwritten. For
		/// description, the instruction text without quotes or angle brackets becomes a prefix, so
		/// "&lt;Notes: &gt;" with "faded" gives "Notes: faded". That text is appended on a new line
		/// when a description already exists. Any other field name saves the record unchanged.
		/// </summary>
		private void UpdateProficioImagesTable(string fieldValue, int keyValue, string keyValueString, string targetDatabase, string proficioTable, string proficioField, int proficioSubFieldIndex, string proficioSupplType, bool appendData, bool stackData, bool repeatdata, bool noduplicates, string specialInstructions, DataRow oneDataRow)
		{
			if (images != null) 
			{
				images.LoadByPrimaryKey(currentImageID);
				if (images.DefaultView.Count == 1) 
				{
					if (proficioField.ToLower() == "title")
					{
						images.Title = fieldValue;
					}
					else if (proficioField.ToLower() == "description")
					{
						if (images.Description == string.Empty)
						{
							images.Description = specialInstructions.Replace("\"", "").Replace("'", "").Replace("<", "").Replace(">", "") + fieldValue;
						}
						else
						{
							images.Description = images.Description + System.Environment.NewLine + specialInstructions.Replace("\"", "").Replace("'", "").Replace("<", "").Replace(">", "") + fieldValue;
						}
					}

					images.Save();
				}
			}
		}
	}
}
