/*
 * Writes one mapped source value into a target table and keeps a cross-reference from source keys
 * to the record ids it creates. UpdateProficio is the entry point. It sends tagged special
 * instructions to image and media handlers. Otherwise it reuses or creates an EntitiesInfo cached
 * in entitiesArray, resolves the existing record through the getProficioKey helpers, and then
 * either edits that record in memory or builds, saves and cross-references a new one in
 * recordIDXref. The other methods support it with key matching, media and image attachment, icon
 * thumbnails and key-string parsing. Most failures show a message only when
 * numericUpDownConvertOnly.Value is above -1, and are otherwise swallowed.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using DevExpress.XtraEditors;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Archeology;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Imaging;
using Alvavik.FoxProInteroperability;
using Alvavik.SystemFramework;
using Alvavik.WinUIControls;
using Alvavik.WinUIHybrid.Controllers;


namespace Alvavik.WinUIHybrid.Forms
{
	public partial class FormConversionMapping : System.Windows.Forms.Form
	{
		/// <summary>
		/// Applies one field value to the table and column named by proficioTable and
		/// proficioField. proficioField carries the column name before its first ';', so "title;1"
		/// targets column "title". Without a ';', Substring(0, -1) throws and the outer catch
		/// reports it. The value goes into an existing record when a key lookup finds one;
		/// otherwise a new row is added and saved.
		/// </summary>
		private void UpdateProficio(string fieldValue, int keyValue, string keyValueString, string targetDatabase, string proficioTable, string proficioField, int proficioSubFieldIndex, string proficioSupplType, bool appendData, bool stackData, bool repeatdata, bool noduplicates, string specialInstructions, DataRow oneDataRow)
		{
			try
			{

				string	specialKey = "";
				bool	specialKeyMode = false;
				string	specialImageNames = ""; 

				// The tag checks run before the empty-value check, so image and multimedia
				// handlers are called even when fieldValue is empty. Each check is a
				// case-insensitive substring match, and the first tag found wins.
				if (specialInstructions.ToLower().IndexOf("<image") > -1)
				{
					UpdateProficioImage(fieldValue, keyValue, keyValueString, targetDatabase, proficioTable, proficioField, proficioSubFieldIndex, proficioSupplType, appendData, stackData, repeatdata, noduplicates, specialInstructions, oneDataRow);
					return;
				}

				if (specialInstructions.ToLower().IndexOf("<ppimage") > -1)
				{
					UpdateProficioPPImage(fieldValue, keyValue, keyValueString, targetDatabase, proficioTable, proficioField, proficioSubFieldIndex, proficioSupplType, appendData, stackData, repeatdata, noduplicates, specialInstructions, oneDataRow);
					return;
				}

				if (specialInstructions.ToLower().IndexOf("<mimsyimage") > -1)
				{
					UpdateProficioMimsyImage(fieldValue, keyValue, keyValueString, targetDatabase, proficioTable, proficioField, proficioSubFieldIndex, proficioSupplType, appendData, stackData, repeatdata, noduplicates, specialInstructions, oneDataRow);
					return;
				}

				// Unlike the other media tags, the rtf conversion is skipped when the value is
				// blank or whitespace. Processing then falls through to the ordinary field update
				// below.
				if (specialInstructions.ToLower().IndexOf("<rtftomedia") > -1 && fieldValue.Trim() != string.Empty)
				{
					UpdateProficioRtfToMedia(fieldValue, keyValue, keyValueString, targetDatabase, proficioTable, proficioField, proficioSubFieldIndex, proficioSupplType, appendData, stackData, repeatdata, noduplicates, specialInstructions, oneDataRow);
					return;
				}

				if (specialInstructions.ToLower().IndexOf("<multimedia") > -1)
				{
					UpdateProficioMultMedia(fieldValue, keyValue, keyValueString, targetDatabase, proficioTable, proficioField, proficioSubFieldIndex, proficioSupplType, appendData, stackData, repeatdata, noduplicates, specialInstructions, oneDataRow);
					return;
				}

				if (specialInstructions.ToLower().IndexOf("<ppmultimedia") > -1)
				{
					UpdateProficioPPMultMedia(fieldValue, keyValue, keyValueString, targetDatabase, proficioTable, proficioField, proficioSubFieldIndex, proficioSupplType, appendData, stackData, repeatdata, noduplicates, specialInstructions, oneDataRow);
					return;
				}

				// From here on, an empty value writes nothing.
				if (fieldValue == String.Empty)
					return;

				// foundSpecial is a form field that is only ever set to true here. It records that
				// at least one mapping targeted the "special" pseudo-table.
				if (proficioTable.ToLower() == "special")
					foundSpecial = true;

				if (proficioTable.ToLower() == "images")
				{
					UpdateProficioImagesTable(fieldValue, keyValue, keyValueString, targetDatabase, proficioTable, proficioField, proficioSubFieldIndex, proficioSupplType, appendData, stackData, repeatdata, noduplicates, specialInstructions, oneDataRow);

					return;
				}

				// clauseIndex stays -1 unless a key lookup finds an existing record; its value
				// picks between the update and add branches below. locateIndex ends as the
				// entitiesArray slot of the entity used for this table.
				int clauseIndex = -1;

				int locateIndex = -1;

				bool foundOne = false;
				string tableName1 = proficioTable.ToLower();

				// "special" columns belong to a sister entity of the objects entity, so the
				// objects entity is the one looked up and cached.
				if (tableName1 == "special")
				{
					tableName1 = "objects";
				}

				//this is the array of bus object for the master table
				for (locateIndex = 0; locateIndex < entitiesArray.Count; locateIndex++)
				{
					// The match is case-insensitive against the lowercased table name, so each
					// table gets at most one cached entity.
					if (((EntitiesInfo)entitiesArray[locateIndex]).MasterEntityTableName.ToLower() == tableName1)
					{
						foundOne = true;
						break;
					}
				}

				EntitiesInfo thisEntityObject;
				// On a cache miss a new entity is created with the table's connection string and
				// loaded with key -1 before being cached, so later lookups reuse it.
				if (!foundOne)
				{
					thisEntityObject = EntitiesInfoFactory.CreateEntitiesInfo(tableName1);
					thisEntityObject.ConnectionString = this.dataDirectoryInfo.ConnectionStrings[tableName1];
                    thisEntityObject.LoadByPrimaryKey(-1);
					entitiesArray.Add(thisEntityObject);
					locateIndex = entitiesArray.Count - 1;
				}
				
				//temporary hack until the export guys fix it
				if (specialInstructions.ToLower().IndexOf("<updaterelatedrecord ") > -1)
				{
					// Takes the text after the 21-character "<updaterelatedrecord " tag up to the
					// next '>'. For example, "<updaterelatedrecord a+b>" yields "a+b".
					string updateExpression = (string)specialInstructions.Substring(specialInstructions.ToLower().IndexOf("<updaterelatedrecord ")+21).Trim();
					updateExpression = updateExpression.Substring(0, updateExpression.IndexOf(">"));					
					// The evaluated expression becomes the readable key string for the lookup. It
					// is kept in specialKey so an added row uses it as its first key part, and
					// specialKeyMode makes a plain-table update save at once.
					keyValueString = EvaluateExpression(updateExpression, oneDataRow, fieldValue);
					specialKey = keyValueString;
					specialKeyMode = true;
					getProficioKeyFromString(keyValue, ref keyValueString, tableName1, ref clauseIndex);
				}
				else if (IsKey(tableName1, proficioField, (EntitiesInfo)this.entitiesArray[locateIndex]))
				{
					// When the target column is one of the readable key columns, the field value
					// itself is passed to the key lookup instead of the source keyValue.
					getProficioKey(fieldValue, ref keyValueString, tableName1 , ref clauseIndex);					
				}
				else
				{
					getProficioKey(keyValue, ref keyValueString, tableName1 , ref clauseIndex);
				}
	
				EntitiesInfo theBusObject;
				
				theBusObject = (EntitiesInfo) entitiesArray[locateIndex];
				
				// A found record id means update; otherwise a new record is built in the else
				// branch further down.
				if (clauseIndex > -1)
				{
					//update

					try
					{
						// The load is skipped when the cached entity already holds this record. If
						// PrimaryKeyValue does not unbox as an int, the cast throws and the catch
						// reloads the record anyway.
						if (theBusObject.PrimaryKeyValue == null || (int)theBusObject.PrimaryKeyValue != clauseIndex)
						{
							theBusObject.LoadByPrimaryKey(clauseIndex);
						}
					}
					catch
					{
						theBusObject.LoadByPrimaryKey(clauseIndex);
					}

					// No rows after the load means the id did not resolve to a record, so a fresh
					// row is added instead.
					if (theBusObject.MasterEntity.DefaultView.Count > 0)
					{


						bool dateConversion = false;

						// The column type is read from the special sister table or from the master
						// table, matching where the value will be written.
						if (proficioTable.ToLower() == "special")
						{
							dateConversion = (((BusinessEntity)theBusObject.SisterEntities["special"]).DefaultView.Table.Columns[proficioField.Substring(0, proficioField.IndexOf(";"))].DataType.FullName == "System.DateTime");
						}
						else
						{
							dateConversion = (theBusObject.MasterEntity.DefaultView.Table.Columns[proficioField.Substring(0, proficioField.IndexOf(";"))].DataType.FullName == "System.DateTime");
						}


						if (dateConversion)
						{
							try
							{
								string temp = fieldValue;
								// The value passes through FixDate before conversion. Dates
								// earlier than 1/1/1753 are stored as 1/1/1753, so "5/1/1700" is
								// saved as 1/1/1753.
								DateTime tempDate = Convert.ToDateTime(FixDate(temp));
								if (tempDate >= Convert.ToDateTime("1/1/1753"))
								{
									if (proficioTable.ToLower() == "special")
									{
										((BusinessEntity)theBusObject.SisterEntities["special"]).DefaultView[0][proficioField.Substring(0, proficioField.IndexOf(";"))] = tempDate;
									}
									else
									{
										theBusObject.MasterEntity.DefaultView[0][proficioField.Substring(0, proficioField.IndexOf(";"))] = tempDate;
									}

								}
								else
								{
									if (proficioTable.ToLower() == "special")
									{
										((BusinessEntity)theBusObject.SisterEntities["special"]).DefaultView[0][proficioField.Substring(0, proficioField.IndexOf(";"))] = Convert.ToDateTime("1/1/1753");
									}
									else
									{
										theBusObject.MasterEntity.DefaultView[0][proficioField.Substring(0, proficioField.IndexOf(";"))] = Convert.ToDateTime("1/1/1753");
									}
								}


							}
							catch (Exception err)
							{
                                // An unparsable date leaves the column unchanged, and a message
                                // appears only when numericUpDownConvertOnly.Value is above -1.
                                if (this.numericUpDownConvertOnly.Value > -1)
                                {
								    QuickForms.NormalMessage("Error in updating Proficio datetime field: " + System.Environment.NewLine + specialInstructions + System.Environment.NewLine + proficioTable + "/" + proficioField + System.Environment.NewLine + err.Message);
                                }
								
							}
							// Date columns finish here. The edited row stays in the cached entity
							// and is not saved by this method.
							return;
						}

						else if (specialInstructions.ToLower().IndexOf("<image") > -1)
						{
							string imageLink = theBusObject.MasterEntity.DefaultView[0][theBusObject.ImageLinkColumn].ToString().Trim();

							if (imageLink == string.Empty)
							{
								theBusObject.MasterEntity.DefaultView[0][theBusObject.ImageLinkColumn] = Guid.NewGuid();
								imageLink = theBusObject.MasterEntity.DefaultView[0][theBusObject.ImageLinkColumn].ToString().Trim();
							}

							string[] imageFiles = new string[1];
							imageFiles[0] = specialImageNames;
							string errorMessage = "";
							imageController.AddImages(imageLink, images, imageFiles, false, out errorMessage);

						}
						else if (proficioTable.ToLower()  == "special")
						{
                            // Decimal columns pass true as updateField's last argument, other
                            // columns pass false. updateField combines the current text with the
                            // new value according to the sub-field index and the append, stack,
                            // repeat and duplicate flags.
                            if (((BusinessEntity)theBusObject.SisterEntities["special"]).DefaultView.Table.Columns[proficioField.Split(new char[] { ';' })[0]].DataType.FullName == "System.Decimal")
							{
								((BusinessEntity)theBusObject.SisterEntities["special"]).DefaultView[0][proficioField.Substring(0, proficioField.IndexOf(";"))] = updateField(theBusObject.MasterEntity.DefaultView[0][proficioField.Substring(0, proficioField.IndexOf(";"))].ToString(), proficioSubFieldIndex, fieldValue, appendData, stackData, repeatdata, noduplicates, proficioField.Substring(0, proficioField.IndexOf(";")), true);
							}
							else
							{
								((Special)theBusObject.SisterEntities["special"]).DefaultView[0][proficioField.Substring(0, proficioField.IndexOf(";"))] = updateField(((Special)theBusObject.SisterEntities["special"]).DefaultView[0][proficioField.Substring(0, proficioField.IndexOf(";"))].ToString(), proficioSubFieldIndex, fieldValue, appendData, stackData, repeatdata, noduplicates, proficioField.Substring(0, proficioField.IndexOf(";")), false);
							}

						}
						else
						{
                            // Same typed update as above, against the master table.
                            if (theBusObject.MasterEntity.DefaultView.Table.Columns[proficioField.Split(new char[] { ';' })[0]].DataType.FullName == "System.Decimal")
							{
								theBusObject.MasterEntity.DefaultView[0][proficioField.Substring(0, proficioField.IndexOf(";"))] = updateField(theBusObject.MasterEntity.DefaultView[0][proficioField.Substring(0, proficioField.IndexOf(";"))].ToString(), proficioSubFieldIndex, fieldValue, appendData, stackData, repeatdata, noduplicates, proficioField.Substring(0, proficioField.IndexOf(";")), true);
							}
							else
							{
								theBusObject.MasterEntity.DefaultView[0][proficioField.Substring(0, proficioField.IndexOf(";"))] = updateField(theBusObject.MasterEntity.DefaultView[0][proficioField.Substring(0, proficioField.IndexOf(";"))].ToString(), proficioSubFieldIndex, fieldValue, appendData, stackData, repeatdata, noduplicates, proficioField.Substring(0, proficioField.IndexOf(";")), false);
							}

							//temporary hack...need to fix export guys export code
							if (specialKeyMode)
							{
								// Only the updaterelatedrecord path saves immediately here; the
								// other update paths leave the change unsaved in the cached
								// entity.
								theBusObject.MasterEntity.Save();
							}

						}
					}
					else
					{
						//add...assure that there is a record in the main table and the relating table and update appropriately
						DataRow oneMainRow = theBusObject.MasterEntity.DefaultView.Table.NewRow();

						// A new GUID fills the image link column when the entity defines one, so
						// images can later be attached to the row.
						if (theBusObject.ImageLinkColumn != null && theBusObject.ImageLinkColumn != string.Empty)
						{
							oneMainRow[theBusObject.ImageLinkColumn] = Guid.NewGuid();;
						}

						// String columns start as "" and decimal columns as 0 rather than DBNull.
						// Other column types keep their default.
						foreach (DataColumn oneColumn in theBusObject.MasterEntity.DefaultView.Table.Columns)
						{
							if (oneColumn.DataType.FullName == "System.String")
							{
								oneMainRow[oneColumn.ColumnName] = "";
							}
							else if (oneColumn.DataType.FullName == "System.Decimal")
							{
								oneMainRow[oneColumn.ColumnName] = 0;
							}
						}


						if (specialInstructions.ToLower().IndexOf("<image") > -1)
						{
							string imageLink = theBusObject.MasterEntity.DefaultView[0][theBusObject.ImageLinkColumn].ToString();

							string[] imageFiles = new string[1];
							imageFiles[0] = specialImageNames;
							string errorMessage = "";
							imageController.AddImages(imageLink, images, imageFiles, false, out errorMessage);
						}
						else if (proficioTable.ToLower() == "special")
						{
							DataRow oneSubRow = ((BusinessEntity)theBusObject.SisterEntities["special"]).DefaultView.Table.NewRow();
							oneSubRow[proficioField.Substring(0, proficioField.IndexOf(";"))] = updateField("", proficioSubFieldIndex, fieldValue, appendData, stackData, repeatdata, noduplicates, proficioField.Substring(0, proficioField.IndexOf(";")), false);
							((BusinessEntity)theBusObject.SisterEntities["special"]).DefaultView.Table.Rows.Add(oneSubRow);
						}
						else
						{
							oneMainRow[proficioField.Substring(0, proficioField.IndexOf(";"))] = updateField("", proficioSubFieldIndex, fieldValue, appendData, stackData, repeatdata, noduplicates, proficioField.Substring(0, proficioField.IndexOf(";")), false);
						}

						// add

						theBusObject.MasterEntity.DefaultView.Table.Rows.Add(oneMainRow);
						// The row is saved before its primary key is read, because the key column
						// is read only after saving.
						theBusObject.MasterEntity.Save();

						// The generated key may come back as decimal or int, and both are turned
						// into an int record id.
						if (oneMainRow[theBusObject.PrimaryKeyColumn] is decimal)
						{
							clauseIndex = Convert.ToInt32(oneMainRow[theBusObject.PrimaryKeyColumn]);
						}
						else
						{
							clauseIndex = (int)oneMainRow[theBusObject.PrimaryKeyColumn];
						}


						
						// The cross-reference row pairs the source id and id string with the new
						// record id, table and selected view, so later lookups can map source rows
						// to target records.
						DataRow oneRow = recordIDXref.DefaultView.Table.NewRow();
						oneRow["SourceId"] = keyValue;
						oneRow["SourceIdString"] = keyValueString;
						oneRow["RecordID"] = clauseIndex;

						oneRow["TableName"] = theBusObject.MasterEntityTableName;
						oneRow["ViewName"] = comboBoxViewSelect.Text;

						recordIDXref.DefaultView.Table.Rows.Add(oneRow);
					}
				}
				else
				{
					//add...assure that there is a record in the main table and the relating table and update appropriately
					DataRow oneMainRow = theBusObject.MasterEntity.DefaultView.Table.NewRow();

					// Same defaults as the add path above: empty strings and zero decimals.
					foreach (DataColumn oneColumn in theBusObject.MasterEntity.DefaultView.Table.Columns)
					{
						if (oneColumn.DataType.FullName == "System.String")
						{
							oneMainRow[oneColumn.ColumnName] = "";
						}
						else if (oneColumn.DataType.FullName == "System.Decimal")
						{
							oneMainRow[oneColumn.ColumnName] = 0;
						}
					}

					// CurrentKeys holds the readable key for each table as ';'-separated parts.
					// "A;B;C" fills the readable key columns in order, and specialKey, when set,
					// replaces part A. Fewer parts than key columns throws an index error, which
					// the outer catch reports.
					string[] keys = CurrentKeys[proficioTable.ToLower()].ToString().Split(new char[] { ';' });

					if (specialKey != string.Empty)
					{
						keys[0] = specialKey;
					}

					// For the AbsentRes collection style, the whole unsplit key string is written
					// to the fourth readable key column instead of being split across columns.
					if (this.dataDirectoryInfo.CollectionStyle == ECollectionStyle.AbsentRes)
					{
						oneMainRow[theBusObject.ReadablePrimaryKeyColumnArray[3]] = CurrentKeys[proficioTable.ToLower()].ToString();
					}
					else
					{
						for (int thisKeyPiece = 0; thisKeyPiece < theBusObject.ReadablePrimaryKeyColumnArray.Length; thisKeyPiece ++)
						{
							oneMainRow[theBusObject.ReadablePrimaryKeyColumnArray[thisKeyPiece]] = keys[thisKeyPiece];
						}
					}

					if (theBusObject.ImageLinkColumn != null && theBusObject.ImageLinkColumn != string.Empty)
					{
						oneMainRow[theBusObject.ImageLinkColumn] = Guid.NewGuid();;
					}

					// For "special", the value goes into a new row of the special sister table,
					// while the master row is still added and saved below.
					if (proficioTable.ToLower() == "special")
					{
						DataRow oneSubRow = ((BusinessEntity)theBusObject.SisterEntities["special"]).DefaultView.Table.NewRow();

                        // Here the date is converted without FixDate, then earlier dates are
                        // clamped to 1/1/1753. A parse failure leaves the column at its default.
                        if (oneSubRow.Table.Columns[proficioField.Substring(0, proficioField.IndexOf(";"))].DataType.FullName == "System.DateTime")
						{
							try
							{
								string temp = fieldValue;
								DateTime tempDate = Convert.ToDateTime(temp);
								if (tempDate >= Convert.ToDateTime("1/1/1753"))
								{
									oneSubRow[proficioField.Substring(0, proficioField.IndexOf(";"))] = tempDate;
								}
								else
								{
									oneSubRow[proficioField.Substring(0, proficioField.IndexOf(";"))] = Convert.ToDateTime("1/1/1753");
								}
							}
							catch (Exception err)
							{
                                if (this.numericUpDownConvertOnly.Value > -1)
                                {
                                    QuickForms.NormalMessage("Error in updating Proficio datetime field for special: " + System.Environment.NewLine + specialInstructions + System.Environment.NewLine + proficioTable + "/" + proficioField + System.Environment.NewLine + err.Message);
                                }
							}
						}
						else if (oneSubRow.Table.Columns[proficioField.Substring(0, proficioField.IndexOf(";"))].DataType.FullName == "System.Decimal")
						{

							// Failures converting a decimal value are swallowed without a message,
							// leaving the column at its default.
							try
							{
								oneSubRow[proficioField.Substring(0, proficioField.IndexOf(";"))] = updateField("", proficioSubFieldIndex, fieldValue, appendData, stackData, repeatdata, noduplicates, proficioField.Substring(0, proficioField.IndexOf(";")), true);
							}
							catch
							{
							
							}
							
						}
						else
						{
							oneSubRow[proficioField.Substring(0, proficioField.IndexOf(";"))] = updateField("", proficioSubFieldIndex, fieldValue, appendData, stackData, repeatdata, noduplicates, proficioField.Substring(0, proficioField.IndexOf(";")), false);
						}
						((BusinessEntity)theBusObject.SisterEntities["special"]).DefaultView.Table.Rows.Add(oneSubRow);
					}
					else
					{

						// Same typed handling as the special branch, applied to the master row
						// itself.
						if (oneMainRow.Table.Columns[proficioField.Substring(0, proficioField.IndexOf(";"))].DataType.FullName == "System.DateTime")
						{
							try
							{
								string temp = fieldValue;
								DateTime tempDate = Convert.ToDateTime(temp);
								if (tempDate >= Convert.ToDateTime("1/1/1753"))
								{
									oneMainRow[proficioField.Substring(0, proficioField.IndexOf(";"))] = tempDate;
								}
								else
								{
									oneMainRow[proficioField.Substring(0, proficioField.IndexOf(";"))] = Convert.ToDateTime("1/1/1753");
								}
							}
							catch (Exception err)
							{
                                if (this.numericUpDownConvertOnly.Value > -1)
                                {
                                    QuickForms.NormalMessage("Error in updating Proficio datetime field (2): " + System.Environment.NewLine + specialInstructions + System.Environment.NewLine + proficioTable + "/" + proficioField + System.Environment.NewLine + err.Message);
                                }
							}
						}
						else if (oneMainRow.Table.Columns[proficioField.Substring(0, proficioField.IndexOf(";"))].DataType.FullName == "System.Decimal")
						{
							try
							{
								oneMainRow[proficioField.Substring(0, proficioField.IndexOf(";"))] = updateField("", proficioSubFieldIndex, fieldValue, appendData, stackData, repeatdata, noduplicates, proficioField.Substring(0, proficioField.IndexOf(";")), true);
							}
							catch
							{
							
							}

						}
						else
						{
							oneMainRow[proficioField.Substring(0, proficioField.IndexOf(";"))] = updateField("", proficioSubFieldIndex, fieldValue, appendData, stackData, repeatdata, noduplicates, proficioField.Substring(0, proficioField.IndexOf(";")), false);
						}


					}

					// add

					theBusObject.MasterEntity.DefaultView.Table.Rows.Add(oneMainRow);

					// After saving, the new key is stored in currentMainTablePrimaryKey for use
					// outside this method.
					theBusObject.MasterEntity.Save();
					this.currentMainTablePrimaryKey = Convert.ToInt32(oneMainRow[theBusObject.PrimaryKeyColumn]);

					int recordID = -1;

					// Same decimal-or-int key handling as the update-path add, feeding the
					// cross-reference row below.
					if (oneMainRow[theBusObject.PrimaryKeyColumn] is decimal)
					{
						recordID = Convert.ToInt32(oneMainRow[theBusObject.PrimaryKeyColumn]);
					}
					else
					{
						recordID = (int)oneMainRow[theBusObject.PrimaryKeyColumn];
					}

					DataRow oneRow = recordIDXref.DefaultView.Table.NewRow();
					oneRow["SourceId"] = keyValue;
					oneRow["RecordID"] = recordID;
					oneRow["SourceIdString"] = keyValueString;
					oneRow["TableName"] = theBusObject.MasterEntityTableName;
					oneRow["ViewName"] = comboBoxViewSelect.Text;

					recordIDXref.DefaultView.Table.Rows.Add(oneRow);
				}
			}
			catch (Exception err)
			{
                // Any failure in the steps above, including bad key parts or a missing column,
                // ends here. The message is shown only when numericUpDownConvertOnly.Value is
                // above -1.
                if (this.numericUpDownConvertOnly.Value > -1)
                {
                    QuickForms.NormalMessage("Error in updating Proficio record: " + System.Environment.NewLine + specialInstructions + System.Environment.NewLine + proficioTable + "/" + proficioField + System.Environment.NewLine + err.Message);
                }
			}

		}

		
		/// <summary>
		/// Returns true when the column part of proficioField matches one of the entity's readable
		/// key columns, ignoring case and surrounding spaces. For example, "Catalog ;2" matches a
		/// key column named "catalog". Errors report and return false.
		/// </summary>
		private bool IsKey(string proficioTable, string proficioField, EntitiesInfo entityToCheck)
		{
			try
			{
				// Unlike UpdateProficio, a field without ';' is accepted and compared whole.
				if (proficioField.IndexOf(";") > -1)
				{
					proficioField = proficioField.Substring(0, proficioField.IndexOf(";"));
				}

				for (int thisKey = 0; thisKey < entityToCheck.ReadablePrimaryKeyColumnArray.Length; thisKey ++)
				{
					if (entityToCheck.ReadablePrimaryKeyColumnArray[thisKey].ToLower().Trim() == proficioField.ToLower().Trim())
					{
						return true;

					}

				}
			}
			catch (Exception err)
			{
                if (this.numericUpDownConvertOnly.Value > -1)
                {
                    QuickForms.NormalMessage("Error in iskey function: " + System.Environment.NewLine + proficioTable + "/" + proficioField + System.Environment.NewLine + err.Message);
                }
			}
			return false;
		}

		/// <summary>
		/// Writes mediaBuffer to outFile, replacing any existing file. Write errors are reported
		/// rather than thrown.
		/// </summary>
		private void WriteMedia(string outFile, Byte[] mediaBuffer)
		{
			// The existing file is removed first because FileMode.CreateNew throws when the file
			// already exists.
			if(File.Exists(outFile))
			{
				File.Delete(outFile);
			}


			try
			{
				try
				{
					FileStream outfile = new FileStream(outFile, FileMode.CreateNew);
					BinaryWriter outStream = new BinaryWriter(outfile);
					outStream.Write(mediaBuffer);
					outStream.Close();
					outfile.Close();
				}
				catch (Exception err)
				{
					if (this.numericUpDownConvertOnly.Value > -1)
					{
						QuickForms.NormalMessage("Error in writing media (1): " + Environment.NewLine + err.Message);
					}
				}
			}
			catch (Exception err)
			{
				if (this.numericUpDownConvertOnly.Value > -1)
				{
					QuickForms.NormalMessage("Error in writing media (2): " + Environment.NewLine + err.Message);
				}
			}
		}

		/// <summary>
		/// Attaches fileName as the next media item of the record with primaryKey in tableName. A
		/// thumbnail from the file's icon and the file's metadata are stored with it.
		/// </summary>
		private void AddNewMedia(string fileName, int primaryKey, string MediaCaption, string MultiMediaDescription, string tableName)
		{
			try
			{
				// Loads the record's media rows ordered by mediasequence descending, so the first
				// row holds the highest sequence.
				MediaData mediaDeleteService = new MediaData();
				mediaDeleteService.ConnectionString = media.ConnectionString;
				mediaDeleteService.Query.AddResultColumn("record_id");
				mediaDeleteService.Query.AddResultColumn("relatedTable");
				mediaDeleteService.Query.AddResultColumn("mediasequence");
				mediaDeleteService.Query.AddOrderBy("mediasequence", MyGeneration.dOOdads.WhereParameter.Dir.DESC);

				mediaDeleteService.Where.Record_id.Value = primaryKey;
				mediaDeleteService.Where.Record_id.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;

				mediaDeleteService.Query.Load();

				// mediaCount is a form field; the new item gets the highest existing sequence plus
				// one, or 0 when none exist. Existing sequences 0, 1 and 2 give 3.
				mediaCount = 0;
				if (mediaDeleteService.DefaultView.Count > 0)
				{
					mediaCount = (int)mediaDeleteService.DefaultView[0]["mediasequence"];
					mediaCount++;
				}

				// getAnIcon returns null when the icon cannot be converted; BmpToBytes then throws
				// and the catch below reports it.
				byte[] buffer = BmpToBytes(getAnIcon(fileName));
				GetFileMetadata metadataGetter = new GetFileMetadata(fileName);
				string metadata = metadataGetter.Properties;

				media.AddNewMediaFile(tableName, primaryKey, fileName, MediaCaption, "", buffer, mediaCount, metadata);
				

				media.Save();
				

			}
            catch (Exception err)
			{
                if (this.numericUpDownConvertOnly.Value > -1)
                {
                    QuickForms.NormalMessage("Error in adding new media: " + System.Environment.NewLine + fileName + System.Environment.NewLine + tableName + System.Environment.NewLine + err.Message);
                }
			}
		}

		/// <summary>
		/// Attaches an image file to one record and returns images.Image_id after the add, or -1
		/// when the record is not found exactly once or an error occurs.
		/// </summary>
		private int AddNewImage(string fileName, int primaryKey, string tableName)
		{
			try
			{
				EntitiesInfo wc = EntitiesInfoFactory.CreateEntitiesInfo(tableName);
				wc.ConnectionString = dataDirectoryInfo.ConnectionStrings[tableName];
				wc.LoadByPrimaryKey(primaryKey);
				if (wc.MasterEntity.DefaultView.Count != 1)
				{
					return -1;
				}
				// A record without an image link gets a new GUID and is saved before images are
				// added, so the image link read below refers to the saved row.
				if (wc.MasterEntity.DefaultView[0][wc.ImageLinkColumn].ToString().Trim() == String.Empty)
				{
					// this is where we need to create the guidfield
					wc.MasterEntity.DefaultView[0][wc.ImageLinkColumn] = Guid.NewGuid();
					wc.MasterEntity.Save();
				}

				string[] imageFiles = new string[1];
				imageFiles[0] = fileName;

				string errorMessage = "";

				string imageLink = wc.MasterEntity.DefaultView[0][wc.ImageLinkColumn].ToString();

				imageController.AddImages(imageLink, images, imageFiles, false, out errorMessage);


				// images is a form field shared with imageController.AddImages, and its Image_id
				// after the call is the value returned.
				return (int)images.Image_id;

			}
			catch (Exception err)
			{
                if (this.numericUpDownConvertOnly.Value > -1)
                {
                    QuickForms.NormalMessage("Error in adding a new image: " + System.Environment.NewLine + fileName + System.Environment.NewLine + tableName + System.Environment.NewLine + err.Message);
                }
			}
			return -1;
		}



		/// <summary>
		/// Encodes the bitmap as JPEG and returns the stream's buffer.
		/// </summary>
		private byte [] BmpToBytes(Bitmap bmp)
		{
			MemoryStream stream=new MemoryStream();
			bmp.Save(stream,System.Drawing.Imaging.ImageFormat.Jpeg);
			byte []buf=stream.GetBuffer();
			stream.Close();
			return buf;
		}

		/// <summary>
		/// Returns the large shell icon for the file as a bitmap, or null when ToBitmap fails.
		/// </summary>
		private Bitmap getAnIcon(string fullPath)
		{

			System.Drawing.Icon anIcon = IconReader.GetFileIcon(fullPath, IconReader.IconSize.Large, false);

			Bitmap anImage = null;
			try
			{
				anImage = anIcon.ToBitmap();
			}
			catch
			{
				// couldn't convert it
			}
			return anImage;

		}

		/// <summary>
		/// Reads imageField of the row whose keyField equals keyValue in
		/// targetDatabase.targetTable, and returns its text or "" when no row matches.
		/// </summary>
		private string getProficioImageKey(string targetDatabase, string targetTable, int keyValue, string keyField, string imageField)
		{

			DatabaseMetadataEntities dbfGetter = new DatabaseMetadataEntities();

			dbfGetter.ConnectionString = ConnectionStringTools.DbfConnectionString;

			// Database, table and column names go through QuoteIdentifier; keyValue is an int and
			// is appended as its number.
			dbfGetter.MasterEntity.LoadFromSql("use " + QuoteIdentifier(targetDatabase) + ";" + "select "+QuoteIdentifier(keyField)+", "+QuoteIdentifier(imageField) + " from " + QuoteIdentifier(targetTable) + " where "+QuoteIdentifier(keyField)+" = " + keyValue, null, CommandType.Text);

			if (dbfGetter.MasterEntity.DefaultView.Count > 0)
			{
				return dbfGetter.MasterEntity.DefaultView[0][imageField].ToString();
			}
			return "";
		}

		/// <summary>
		/// Wraps a name in square brackets and doubles any ']' inside it. "a]b" becomes "[a]]b]",
		/// and null becomes "[]".
		/// </summary>
		private static string QuoteIdentifier(string name)
		{
			return "[" + (name ?? "").Replace("]", "]]") + "]";
		}

		/// <summary>
		/// Sets proficioKey to the primary key of the record whose readable key parts come from
		/// keyValueString. When no row loads, proficioKey keeps its incoming value, which is -1
		/// from UpdateProficio.
		/// </summary>
		private void getProficioKeyFromString(int keyValue, ref string keyValueString, string proficioTable, ref int proficioKey)
		{

			EntitiesInfo MasterEntity = EntitiesInfoFactory.CreateEntitiesInfo(proficioTable);
			MasterEntity.ConnectionString = dataDirectoryInfo.ConnectionStrings[proficioTable];

			MasterEntity.LoadByReadableKeyArray(getKeyArray(keyValueString, proficioTable.ToLower()));

			if (MasterEntity.MasterEntity.DefaultView != null && MasterEntity.MasterEntity.DefaultView.Count > 0)
			{
				proficioKey = (int)MasterEntity.PrimaryKeyValue;
			}

		}

		/// <summary>
		/// Looks up the record for the table's current key in CurrentKeys and sets proficioKey to
		/// its primary key. It also overwrites keyValueString with that key string, which
		/// UpdateProficio later writes into the cross-reference row. A null entry leaves both
		/// unchanged.
		/// </summary>
		private void getProficioKey(int keyValue, ref string keyValueString, string proficioTable, ref int proficioKey)
		{
			if (CurrentKeys[proficioTable.ToLower()] != null)
			{
				keyValueString = CurrentKeys[proficioTable.ToLower()].ToString();
				EntitiesInfo MasterEntity =  EntitiesInfoFactory.CreateEntitiesInfo(proficioTable);
				MasterEntity.ConnectionString = dataDirectoryInfo.ConnectionStrings[proficioTable];

				// Each table splits its key differently. maint and conserv use a text part plus a
				// date, mstrcxt and context use two text parts, artifact uses three parts, and
				// other tables use getKeyArray.
				if (proficioTable.ToLower()  == "maint")
				{
					((MaintData)MasterEntity.MasterEntity).LoadByReadableKeyArray(get2PartKeyDate(CurrentKeys["maint"].ToString()));
				}
				else if (proficioTable.ToLower()  == "conserv")
				{
					((ConservationData)MasterEntity.MasterEntity).LoadByReadableKeyArray(get2PartKeyDate(CurrentKeys["conserv"].ToString()));
				}
				else if (proficioTable.ToLower()  == "mstrcxt")
				{
					((MstrcxtData)MasterEntity.MasterEntity).LoadByReadableKeyArray(get2PartKey(CurrentKeys["mstrcxt"].ToString()));
				}
				else if (proficioTable.ToLower()  == "context")
				{
					((ContextData)MasterEntity.MasterEntity).LoadByReadableKeyArray(get2PartKey(CurrentKeys["context"].ToString()));
				}
				else if (proficioTable.ToLower()  == "artifact")
				{
					// An artifact key must have at least three ';'-separated parts; fewer throws,
					// and the exception goes up to UpdateProficio's catch.
					string[] artifactKeyParts = CurrentKeys["artifact"].ToString().Split(new char[] {';'});
					((ArtifactData)MasterEntity.MasterEntity).LoadByReadablePrimaryKey(artifactKeyParts[0], artifactKeyParts[1], artifactKeyParts[2]);
				}
				else
				{
					MasterEntity.LoadByReadableKeyArray(getKeyArray(keyValueString, proficioTable.ToLower()));
				}

				// As in getProficioKeyFromString, proficioKey changes only when the load returns
				// rows.
				if (MasterEntity.MasterEntity.DefaultView != null && MasterEntity.MasterEntity.DefaultView.Count > 0)
				{
					proficioKey = (int)MasterEntity.PrimaryKeyValue;
				}

			}

		}
		
		/// <summary>
		/// Splits "A;B" into {"A", "B"}. With no second part, as in "A", the error is reported and
		/// the result is {"A", null}.
		/// </summary>
		private object[] get2PartKey(string keyValueString)
		{
			object[] returnKeyParts = new object[2];
			string[] keyParts = keyValueString.Split(new char[] {';'});
		
			
			returnKeyParts[0] = keyParts[0];
			try
			{
				returnKeyParts[1] = keyParts[1];
			}
			catch (Exception err)
			{
                if (this.numericUpDownConvertOnly.Value > -1)
                {
                    QuickForms.NormalMessage("Error in get2PartKey: " + Environment.NewLine + keyValueString + Environment.NewLine + err.Message);
                }
			}

			return returnKeyParts;
			
		}
		/// <summary>
		/// Same as get2PartKey, but the second part is passed through FixDate and converted to a
		/// DateTime. "X;5/3/2001" gives {"X", that date}, and a missing or unparsable date leaves
		/// the second element null.
		/// </summary>
		private object[] get2PartKeyDate(string keyValueString)
		{
			object[] returnKeyParts = new object[2];
			string[] keyParts = keyValueString.Split(new char[] {';'});
		
			
			returnKeyParts[0] = keyParts[0];
			try
			{
				returnKeyParts[1] = Convert.ToDateTime(FixDate(keyParts[1]));
			}
			catch (Exception err)
			{
                if (this.numericUpDownConvertOnly.Value > -1)
                {
                    QuickForms.NormalMessage("Error in get2PartKey: " + Environment.NewLine + keyValueString + Environment.NewLine + err.Message);
                }
			}

			return returnKeyParts;
			
		}

	}
}
