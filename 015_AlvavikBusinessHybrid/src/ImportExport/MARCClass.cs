/*
 * Converts MARC bibliographic files to rows in a marcfmt table and builds MARC files back from
 * those rows. MarcImport reads the file into a byte buffer, walks each record's 24-byte leader and
 * 12-byte directory entries, and saves one row for the leader and one for each field, each row
 * saved as it is added. The export methods load the rows for each record id and table name ordered
 * by seq_nbr, rebuild the leader, directory and data, and write them as UTF-8 bytes. In Unicode
 * mode, CharConv/diacritx and CharUnConv/EditDiacrit map between MARC character sequences and
 * Unicode through the MARC2UTF table in chrTbl. The encoding option, buffers and marcFmt are
 * fields reset by each public call and read by the private helpers.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.IO;
using System.Windows.Forms;
using Alvavik.BusinessHybrid.Entities;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using Alvavik.SystemFramework;
using Microsoft.VisualBasic;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid.Language;

namespace Alvavik.BusinessHybrid.ImportExport
{
	public class MARCClass
	{
		MarcfmtData marcFmt;
		byte [] marcImportFile;
		/// <summary>
		/// Same size as the raw file; findByte and getSomeBytes index only this buffer.
		/// </summary>
		byte [] cleanedImportFile;
		DataDirectoryInfo dataDirectoryInfo;
		/// <summary>
		/// Character mapping table, opened once in the constructor on the DBF connection and
		/// reloaded for each lookup.
		/// </summary>
		MARC2UTFData chrTbl;
		MarcTools.CharacterEncodingOptions characterEncodingOption;

		public MARCClass()
		{
			chrTbl = new MARC2UTFData();
			chrTbl.ConnectionString = ConnectionStringTools.DbfConnectionString;
		}

		/// <summary>
		/// Always returns 0; errors are published and shown in a message box rather than thrown.
		/// </summary>
		public int MarcImport(string fileName, string aliasName, 
			DataDirectoryInfo DataDirectoryInfo, 
			MarcTools.CharacterEncodingOptions CharacterEncodingOption)
		{
			try
			{
				characterEncodingOption = CharacterEncodingOption;
				// start with...
				// "[Record Length ][Record Status][Type of Record][Bibliographic Level][Type of Conrol][Character Coding Scheme][Indicator Count][Subfield Code Count]->
				//   [Base Address of Data]<-[Encoding Level][Descriptive Cataloguing Form][Multipart Resource Record Level]<-[Length of the Lenth of Field Portion][Length of the Starting Character Position Portion][Length of the Implementation Defined Portion][Undefined]
				dataDirectoryInfo = DataDirectoryInfo;
				marcFmt = new MarcfmtData();
				marcFmt.ConnectionString = 
					dataDirectoryInfo.ConnectionStrings["marcfmt"];
				// Loads at most one row, which gives the DataTable its columns for the NewRow
				// calls made per field.
				marcFmt.Query.Top = 1;
				marcFmt.Query.Load();

				marcImportFile = File.ReadAllBytes(fileName);

				cleanedImportFile = new byte[marcImportFile.Length];

				int ibyteCount;
				bool firstTimePast = true;
				byte leadByte = 0x01;
				byte carriageRtn = 0xA;
				byte lineFeed = 0xD;
				byte recordEnd = 0x1e;
				byte fieldEnd = 0x1d;

				// This loop only advances i, so ibyteCount ends equal to the file length.
				if(marcImportFile[0] == leadByte)
				{
					int i = 0; 
					for(i = 0; i < marcImportFile.Length; i++)
					{
						// Skip the leading bytes
						if(firstTimePast)
						{
							firstTimePast = false;
							i += 5;
						}
					}
					ibyteCount = i;
				}
				else
				{
					// Copies every byte except 0x0A and 0x0D into the front of the buffer, e.g.
					// "AB\r\nC" keeps "ABC" and ibyteCount becomes 3.
					int charCount = 0;
					foreach(byte bt in marcImportFile)
					{
						if(bt != lineFeed && bt != carriageRtn)
						{
							cleanedImportFile[charCount] = bt;
							charCount++;
						}
					}
					ibyteCount = charCount;
				}
				
				int recordStart = 0;
				int found = -1;
				int pointerFound = -1;
				// Decremented before each record, so records get ids -2, -3, -4 and so on.
				int recordCount = -1;
				int pointerCount = 0;
				string leader = "";
				int recordLength = -1;
				// Stops once fewer than ten bytes remain past recordStart.
				while(recordStart < ibyteCount - 10)
				{
					try
					{
						leader = getSomeBytes(recordStart, 24);
						try
						{
							// The first five leader characters hold the record length; if they
							// don't parse, the previous record's length (initially -1) is kept.
							recordLength = Convert.ToInt32(leader.Substring(0, 5));
						}
						catch{}
						found = recordStart + 24;
						// End of the directory: the first 0x1E after the leader, or the buffer
						// length if there is none.
						pointerFound = findByte(found, recordEnd);
						recordCount--;
						AddMarcFmtRecordHeader("000", recordCount, leader, "", 
							aliasName, 0);
						// Each 12-character directory entry is a 3-character tag, a 4-digit length
						// and a 5-digit start relative to the byte after the directory's
						// terminator; e.g. "245002100045" reads 20 characters from pointerFound +
						// 46, the minus one dropping the field terminator.
						int pointerMax = (pointerFound - found) / 12;
						for(int j = 0; j < pointerMax; j++)
						{

							int ptOffset = found + (j * 12);
							string mk = getSomeBytes(ptOffset, 3);
							int fldLength = Convert.ToInt32(getSomeBytes(ptOffset + 3, 4));
							int fldStart = Convert.ToInt32(
								getSomeBytes(ptOffset + 7, 5));
							string fldValue = 
								getSomeBytes(pointerFound + 1 + fldStart, fldLength - 1);
							// Never reset between records, so seq_nbr numbers fields across the
							// whole file.
							pointerCount++;
							AddMarcFmtRecordData(mk, recordCount, fldValue, aliasName, pointerCount);
							
						}
						// Moves by the declared length; if the byte before the new start isn't the
						// 0x1D record terminator, scans on to the next 0x1D and steps past it.
						recordStart += recordLength;
						if(recordStart < ibyteCount)
						{
							if(cleanedImportFile[recordStart - 1] != fieldEnd)
							{
								while(cleanedImportFile[recordStart] != fieldEnd && 
									recordStart < ibyteCount)
									recordStart++;
								recordStart++;
							}
						}
					}
					catch(Exception xee)
					{
						ExceptionManager.Publish(xee);
						MessageBox.Show(Language.Language.TranslateMessage(
							"Error encountered on record: [" + recordCount.ToString() + 
							" leader: [" + leader + "]" + Environment.NewLine + xee.Message));
					}
				}
			}
			catch(Exception xe)
			{
				ExceptionManager.Publish(xe);
				MessageBox.Show(xe.Message);
			}
			return 0;
		}

		/// <summary>
		/// Returns the index of the first matching byte at or after startWith, or the buffer length
		/// when none is found.
		/// </summary>
		private int findByte(int startWith, byte findValue)
		{
			int found = -1;
			for(found = startWith; found < cleanedImportFile.Length; found++)
			{
				if(cleanedImportFile[found] == findValue)
					break;
			}
			return found;
		}

		/// <summary>
		/// Unicode mode decodes the bytes as UTF-8, so multibyte characters give a string shorter
		/// than howMany; otherwise each byte becomes one character through Chr.
		/// </summary>
		private string getSomeBytes(int startWith, int howMany)
		{
			string retVal = "";
			if(characterEncodingOption == MarcTools.CharacterEncodingOptions.Unicode)
			{
				byte [] strToDecode = new byte[howMany];
				for(int i = 0; i < howMany; i++)
				{
					strToDecode[i] = cleanedImportFile[startWith + i];
				}

				retVal = Encoding.UTF8.GetString(strToDecode);
			}
			else
			{
				for(int i = startWith; i < startWith + howMany; i++)
				{
					retVal += Microsoft.VisualBasic.Strings.Chr(cleanedImportFile[i]).ToString();
				}
			}
			return retVal;
		}

		/// <summary>
		/// Stores the leader as a row with header "000" and saves at once.
		/// </summary>
		private void AddMarcFmtRecordHeader(string header, int recordID, string marcFld, 
			string indicators, string relatedTable, int seqFld)
		{

			DataRow aRow = marcFmt.DefaultView.Table.NewRow();
			aRow["header"] = header;
			aRow["record_id"] = recordID;
			aRow["marc_fld"] = marcFld;
			aRow["indicators"] = indicators;
			aRow["relatedTable"] = relatedTable;
			aRow["seq_nbr"] = seqFld;
			aRow["SynchKey"] = "";
			marcFmt.DefaultView.Table.Rows.Add(aRow);

			marcFmt.Save();

		}

		/// <summary>
		/// Empty fields are not stored, and any exception silently drops the field.
		/// </summary>
		private void AddMarcFmtRecordData(string header, int recordID, string marcFld, 
			string relatedTable, int seqFld)
		{
			try
			{
				if(marcFld == string.Empty)
					return;
				string indicators = "";
				string testField = marcFld;
				//remove subfield - place $
				testField = testField.Replace((char)0x1F,'$');
				testField = testField.Replace(Environment.NewLine, " ");
				testField = testField.Replace((char)0x10, ' ');
				testField = testField.Replace((char)0x13, ' ');
				// For non-control tags the first two characters are the indicators, e.g.
				// "10$aTitle" gives indicators "10" and field "$aTitle".
				if(!header.StartsWith("00") && !testField.StartsWith("$"))
				{
					indicators = testField.Substring(0,2);
					testField = testField.Substring(2);
				}

				// Only tags 130, 240 and 245 that contain "$a" take this path.
				string valueTranslation = "130 240 245";
				if(valueTranslation.IndexOf(header) > -1)
				{
					if(testField.IndexOf("$a") > -1)
					{
						try
						{
							if(!testField.StartsWith("$"))
							{
								// Reads a digit at position 0 for 130 or position 1 otherwise,
								// converts that many characters starting at the "a" of "$a", and
								// if conversion changes their count, writes the new count into the
								// field; the digit then becomes the indicators as two digits, e.g.
								// 4 gives "04". Parse failures leave the field unchanged.
								int digit = -1;

								if(header == "130")
								{
									digit = Convert.ToInt32(testField.Substring(0,1));
								}
								else
								{
									digit = Convert.ToInt32(testField.Substring(1,1));
								}
								int startWith = testField.IndexOf("$a") + 1;
								string testString = testField;
								if(characterEncodingOption == MarcTools.CharacterEncodingOptions.Unicode)
								{
									testString = CharConv(
										testField.Substring(startWith, digit));
								}

								if(testString.Length != digit)
								{
									if(header == "130")
									{
										int l = testString.Length;
										testField = l.ToString() + testField.Substring(3);
									}
									else
									{
										testField = testField.Substring(0, 1) + 
											testString.Length.ToString() +
											testField.Substring(4);
									}
								}
								indicators = digit.ToString("00");
							}
						}
						catch(Exception)
						{
						}
						
					}
				}
				DataRow aRow = marcFmt.DefaultView.Table.NewRow();
				aRow["header"] = header;
				aRow["record_id"] = recordID;
				// In Unicode mode the stored field text passes through CharConv.
				if(characterEncodingOption == MarcTools.CharacterEncodingOptions.Unicode)
				{
					aRow["marc_fld"] = CharConv(testField);
				}
				else
				{
					aRow["marc_fld"] = testField;
				}
				aRow["indicators"] = indicators;
				aRow["relatedTable"] = relatedTable;
				aRow["seq_nbr"] = seqFld;
				aRow["SynchKey"] = "";
				marcFmt.DefaultView.Table.Rows.Add(aRow);
				marcFmt.Save();
			}
			catch(Exception)
			{
			}
		}

		/// <summary>
		/// Copies characters with codes up to 160; for a higher code it hands up to five characters
		/// to diacritx, which returns the replacement and moves i past what it consumed. A
		/// character that throws is dropped.
		/// </summary>
		private string CharConv(string fieldString)
		{
			string outString = "";
			for(int i = 0; i < fieldString.Length; i++)
			{
				try
				{
					// because bytes 161-255 means the field is UTF8 encoding but the extended ASCII uses that range too,
					//  convert to integer array vs single byte array
					int atoi = Strings.Asc(fieldString.Substring(i));
					if(atoi > 160)
					{
						int len = 5;
						if(fieldString.Length - i < 5)
							len = fieldString.Length - i;

						outString += diacritx(
							fieldString.Substring(i, len), 
							ref i);
					}
					else
					{
						outString += fieldString.Substring(i,1);
					}
				}
				catch(Exception)
				{
				}
			}
			return outString;
		}

		/// <summary>
		/// Tries the longest prefix first: j counts characters removed from the end, and the filter
		/// needs an exact MARCSequence of that length, with single quotes doubled for the filter
		/// literal.
		/// </summary>
		private string diacritx(string stringChars, ref int i)
		{
			stringChars = stringChars.Trim();
			chrTbl.LoadByMARCSequence(stringChars.Substring(0,1));
			chrTbl.DefaultView.RowFilter = "";
			chrTbl.DefaultView.Table.CaseSensitive = true;
			int j = 0;
			if(chrTbl.DefaultView.Count > 0)
			{
				for(j = 0; j < stringChars.Length; j++)
				{
					int testLength = stringChars.Length - j;
					chrTbl.DefaultView.RowFilter = "MARCSequence  = '" + stringChars.Substring(
						0, 
						stringChars.Length - j).Replace("'", "''") + "' and len(MARCSequence) = " + 
						testLength.ToString();
					if(chrTbl.DefaultView.Count > 0)
						break;
				}
			}
			// A view count of zero here means either no rows for the first character or no prefix
			// matched; both fall through to returning the first character.
			if(chrTbl.DefaultView.Count > 0)
			{
				try
				{
					string unicodeSequence = chrTbl.DefaultView[0]["unicodeSequence"].ToString();
					byte[] unicode = new byte[unicodeSequence.Length];
					// since c# encodes the characters different from VB.NET
					//  we have to filter it through bytes
					for(int x = 0; x < unicodeSequence.Length; x++)
					{
						unicode[x] = 
							Convert.ToByte(Strings.Asc(unicodeSequence.Substring(x, 1)));
					}

					string outputString = Encoding.UTF8.GetString(unicode);
					// Adds the matched length minus one, so the caller's i++ lands just after the
					// sequence; e.g. a 2-character match moves i by 1.
					i = i + stringChars.Length - j - 1;
					return outputString;
				}
				catch(Exception xe)
				{
					ExceptionManager.Publish(xe);
					MessageBox.Show(xe.Message);
				}
			}
			return stringChars.Substring(0,1);
		}

		//********************************************************
		// Method name: ExportMARCRecords
		// Description: creates a marc DAT file to a file of the 
		//				user's choice
		//********************************************************
		public int ExportMARCRecords(EntitiesInfo entitiesInfo, 
			StatusBar statusBar,
			string ExportFileName,
			DataDirectoryInfo DataDirectoryInfo,
			MarcTools.CharacterEncodingOptions CharacterEncodingOption)
		{
			// create Marc tags to search for
			int[] pKeyValues =
				new int[entitiesInfo.EntityForLoading.DefaultView.Count];
			// Collects record_id from each row in the entity view's order and returns the export's
			// count of written records.
			for(int ndx = 0; ndx < entitiesInfo.EntityForLoading.DefaultView.Count; ndx++)
			{
				pKeyValues[ndx] = 
					(int)entitiesInfo.EntityForLoading.DefaultView[ndx]["record_id"];
			}
			return ExportMultipleMARCRecords(pKeyValues, statusBar,
				ExportFileName, entitiesInfo.MasterEntityTableName, 
				DataDirectoryInfo, CharacterEncodingOption);
		}

		//********************************************************
		// Method name: ExportMultipleMARCRecords
		// Description: creates a marc DAT file to a file of the 
		//				user's choice
		//********************************************************
		public int ExportMultipleMARCRecords(int[] primaryKeys,
			StatusBar statusBar,
			string ExportFileName,
			string TableName,
			DataDirectoryInfo DataDirectoryInfo,
			MarcTools.CharacterEncodingOptions CharacterEncodingOption)
		{
			// Returns the number of keys that had rows, or 0 on any exception, including an
			// existing output file since the stream uses CreateNew.
			try
			{
				characterEncodingOption = CharacterEncodingOption;
				ArrayList aList = new ArrayList();

				dataDirectoryInfo = DataDirectoryInfo;
				int ctr = 0;
				marcFmt = new MarcfmtData();
				marcFmt.ConnectionString = 
					dataDirectoryInfo.ConnectionStrings["marcfmt"];

				string markString = "";
				string marcFldValue = "";
				string outputString = "";
				string pointerArr = "";
				string indicators = "";
				string header = "";
				string leaderWithTotalRecLength = "";
				int startPosition = 0;
				int singleRecLength;
				int totalRecLength;

				foreach(int primaryKey in primaryKeys)
				{
					outputString = "";
					pointerArr = "";
					// Nineteen-space leader placeholder, kept when a record has no "000" row.
					leaderWithTotalRecLength = "                   ";
					startPosition = 0;

					marcFmt.Where.WhereClauseReset();
					marcFmt.Where.Record_id.Value = primaryKey;
					marcFmt.Where.Record_id.Operator = WhereParameter.Operand.Equal;
					marcFmt.Where.RelatedTable.Value = TableName;
					marcFmt.Where.RelatedTable.Operator = WhereParameter.Operand.Equal;
					marcFmt.Where.RelatedTable.Conjuction = WhereParameter.Conj.And;
					marcFmt.Query.AddOrderBy("seq_nbr", WhereParameter.Dir.ASC);
					marcFmt.Query.Load();
					if(marcFmt.DefaultView.Count > 0)
					{
						ctr++;

						foreach(DataRow aRow in marcFmt.DefaultView.Table.Rows)
						{
							if(characterEncodingOption == MarcTools.CharacterEncodingOptions.Unicode)
							{
								marcFldValue = CharUnConv(aRow["marc_fld"].ToString());
							}
							else
							{
								marcFldValue = aRow["marc_fld"].ToString();
							}
							indicators = aRow["indicators"].ToString();
							header = aRow["header"].ToString();
							if(header == "000")
							{
								// The stored leader minus its 5-digit length, padded to 19; the
								// length is recomputed below.
								leaderWithTotalRecLength = 
									indicators.Trim() + marcFldValue.Substring(5).PadRight(19);
							}
							else
							{
								if(indicators + marcFldValue != string.Empty)
								{
									// Non-control fields get their indicators in front and
									// trailing spaces trimmed; both kinds turn '$' back into 0x1F.
									if(!header.StartsWith("00"))
									{
										markString = indicators + marcFldValue.TrimEnd()
											.Replace("$", "\x1F");
									}
									else
									{
										markString = marcFldValue.Replace("$", "\x1F");
									}
								}
								// Newlines are written as the literal text "<CR>".
								markString = markString.Replace(Environment.NewLine, "<CR>");
								outputString = outputString + markString + "\x1E";
								// Field length includes its 0x1E terminator; e.g. an 8-character
								// field gives entry "245000900000" when it starts at 0, and the
								// next field starts at 9.
								singleRecLength = markString.Length + 1;

								pointerArr = pointerArr +  header.PadRight(3, '0') 
									+ singleRecLength.ToString("0000") + startPosition.ToString("00000");
								startPosition = outputString.Length;
							}
						}

						// Counts are in characters: 5 length digits, the 19-character leader, the
						// directory, its 0x1E, the data and the final 0x1D, hence the +7.
						totalRecLength = leaderWithTotalRecLength.Length + pointerArr.Length + 
							outputString.Length + 7;

						// Base address is everything before the data, e.g. two directory entries
						// (24 characters) give 19 + 24 + 6 = 49, written over leader characters 7
						// to 11.
						int base_address = leaderWithTotalRecLength.Length + pointerArr.Length + 6;
						string baseAddress = base_address.ToString("00000");
						leaderWithTotalRecLength = leaderWithTotalRecLength.Substring(0, 7) + 
							baseAddress + leaderWithTotalRecLength.Substring(12);

						string marcRecord = totalRecLength.ToString("00000") + leaderWithTotalRecLength
							+ pointerArr + "\x1E" + outputString + "\x1D";
						aList.Add(marcRecord);
					}
				}

				// I was using System.Text.Encoding.Ansi.Get.GetBytes(dr), but this created a problem with diacritics off the end
				//    of a record not being passed through.  Now I don't know why this new decoration of conversions is working,
				//    but it does and unlike the Encoding.Ansi approach, keeps all of the stuff until the end.
				int sizeMarcFile = 0;
				foreach(string dr in aList)
				{
					sizeMarcFile += dr.Length;
				}
				// Each character is encoded alone, and UTF-8 never needs more than three bytes for
				// one UTF-16 character, so three times the character total always fits; the used
				// part is copied to an exact-size array.
				byte[] marcFileContents = new byte[sizeMarcFile * 3];
				int ndxMarcFileContents = 0;
				foreach(string dr in aList)
				{
					for(int i = 0; i < dr.Length; i++)
					{
						byte[] encoded;
						// figured out that using encoding.ANSI was screwing up extended ascii cut off
						//   by creating 2 byte characters instead of a single byte character
						encoded = System.Text.Encoding.UTF8.GetBytes(dr.Substring(i, 1));
						foreach(byte bt in encoded)
						{
							marcFileContents[ndxMarcFileContents] = bt;
							ndxMarcFileContents++;
						}
					}
				}
				byte[] outputContents; 
				outputContents = new byte[ndxMarcFileContents];
				for(int i = 0; i < ndxMarcFileContents; i++)
				{
					outputContents[i] = marcFileContents[i];
				}
				FileStream fs = new FileStream(ExportFileName,
					FileMode.CreateNew);
				BinaryWriter bw = new BinaryWriter(fs);
				bw.Write(outputContents);
				bw.Close();
				return ctr;
			}
			catch(System.Exception)
			{
				return 0;
			}
		}

		/// <summary>
		/// Each character is UTF-8 encoded and the bytes turned back into one character per byte;
		/// multi-byte results are looked up in the mapping table, others kept as is.
		/// </summary>
		private string CharUnConv(string fieldString)
		{
			string outString = "";
			for(int i = 0; i < fieldString.Length; i++)
			{
				string stringToCheck = fieldString.Substring(i,1);
				byte[] stringToCheckBytes = System.Text.Encoding.UTF8.GetBytes(stringToCheck);
				stringToCheck = "";
				for(int t = 0; t < stringToCheckBytes.Length; t++)
				{
					stringToCheck += Microsoft.VisualBasic.Strings.Chr(stringToCheckBytes[t]);
				}
				if(stringToCheck.Length > 1)
				{
					outString += EditDiacrit(
						stringToCheck,
						ref i);
				}
				else
				{
					outString += stringToCheck;
				}
			}
			return outString;
		}
		/// <summary>
		/// Looks up an exact unicodeSequence match and returns its MARCSequence, or the input
		/// unchanged; i is not moved.
		/// </summary>
		private string EditDiacrit(string stringChars, ref int i)
		{
			chrTbl.LoadByUnicodeSequence(stringChars);
			chrTbl.DefaultView.RowFilter = "";
			chrTbl.DefaultView.Table.CaseSensitive = true;
			chrTbl.DefaultView.RowFilter = "unicodeSequence  = '" + stringChars + "'";
			if(chrTbl.DefaultView.Count > 0)
				return chrTbl.DefaultView[0]["MARCSequence"].ToString();
			return stringChars;
		}
	}
}
