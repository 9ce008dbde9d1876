/*
 * Maps an authorities record's MARC tags code to the MARC tags allowed for it and to its primary
 * tag, which is the first tag in that list, and supplies indicators for a tag.
 * LoadAuthoritiesMarcInfo reads the authorities record by browse term and resolves its primary
 * tag. It then reads the marcfmt row for that record and tag to get indicators and MARC data. The
 * code-to-tags lists come from a lookup table and are cached per directory in a static table by
 * InitializeMarcTagsHashtable, which the tag lookups call first. UpdateLookupQueryWhereClause adds
 * tag conditions to a query filter.
 */
namespace Alvavik.BusinessHybrid
{
	using System;	
	using System.Collections;
	using Alvavik.SystemFramework;
	
	public class AuthoritiesMarcInfo
	{
		#region Private and Protected Fields
		/// <summary>
		/// Used as the MARCTagsCode filter value when UpdateLookupQueryWhereClause receives no
		/// usable tags.
		/// </summary>
		public const string InvalidMarcTagsCode = "N/A";
		private DataDirectoryInfo directoryInfo;
		private string browseTerm, marcTagsCode, indicatorOverrides;
		private string primaryAuthoritiesTag, indicators, marcData;
		/// <summary>
		/// Shared by all instances. The outer key is the lowercased directory name, and its value
		/// is a Hashtable from MARC tags code to a string[] of tags, whose element 0 is the primary
		/// tag. Entries are added but never removed.
		/// </summary>
		static Hashtable marcTagsHashtable;
		#endregion
		
		#region Public Properties
		public string PrimaryAuthoritiesTag
		{
			get { return this.primaryAuthoritiesTag; }
		}
		
		public string Indicators
		{
			get { return this.indicators; }
		}
		
		public string MarcData
		{
			get { return this.marcData; }
		}
		#endregion
		
		#region Constructor
		public AuthoritiesMarcInfo(DataDirectoryInfo directoryInfo, string browseTerm, string marcTagsCode, string primaryAuthoritiesTag, string indicators, string marcData, string indicatorOverrides)
		{
			this.directoryInfo = directoryInfo;
			this.browseTerm = browseTerm;
			this.marcTagsCode = marcTagsCode;
			this.primaryAuthoritiesTag = primaryAuthoritiesTag;
			this.indicators = indicators;
			this.marcData = marcData;
			this.indicatorOverrides = indicatorOverrides;
		}
		#endregion

		#region Methods Relating To The Primary Authorities Tag
		public static AuthoritiesMarcInfo LoadAuthoritiesMarcInfo(DataDirectoryInfo directoryInfo, string browseTerm)
		{
			// Each early return below still yields an instance holding whatever was found so far;
			// the MARC data stays empty until the marcfmt row loads.
			string marcTagsCode = null, primaryAuthoritiesTag = null, indicators = null, indicatorOverrides = null, marcData = string.Empty;

			AuthoritiesData authoritiesData = new AuthoritiesData();
			authoritiesData.ConnectionString = directoryInfo.ConnectionStrings["authorities"];

			if (!authoritiesData.LoadByReadablePrimaryKey(browseTerm))
			{
				return new AuthoritiesMarcInfo(directoryInfo, browseTerm, marcTagsCode, primaryAuthoritiesTag, indicatorOverrides, marcData, indicators);
			}
			
			marcTagsCode = authoritiesData.s_MARCTagsCode;
			primaryAuthoritiesTag = GetPrimaryAuthoritiesTag(directoryInfo, marcTagsCode);
			indicators = authoritiesData.s_MARCIndicators;

			// When no primary tag is found, the method stops here, before any marcfmt query.
			if (RedString.Empty(primaryAuthoritiesTag))
			{
				return new AuthoritiesMarcInfo(directoryInfo, browseTerm, marcTagsCode, primaryAuthoritiesTag, indicatorOverrides, marcData, indicators);
			}

			MarcfmtData marcfmtData = new MarcfmtData();
			marcfmtData.ConnectionString = directoryInfo.ConnectionStrings["authorities"];

			if (!marcfmtData.GetMarcfmtByRecordIDAndTag(authoritiesData.Record_id, primaryAuthoritiesTag, "authorities"))
			{
				return new AuthoritiesMarcInfo(directoryInfo, browseTerm, marcTagsCode, primaryAuthoritiesTag, indicatorOverrides, marcData, indicators);
			}

			indicatorOverrides = marcfmtData.s_Indicators;
			marcData = marcfmtData.s_Marc_fld;

			return new AuthoritiesMarcInfo(directoryInfo, browseTerm, marcTagsCode, primaryAuthoritiesTag, indicatorOverrides, marcData, indicators);
		}

		/// <summary>
		/// Returns null when the directory is null, when the code is not cached, or when its tag
		/// list is empty.
		/// </summary>
		public static string GetPrimaryAuthoritiesTag(DataDirectoryInfo directoryInfo, string marcTagsCode)
		{
			if( !InitializeMarcTagsHashtable( directoryInfo ) )
			{
				return null;
			}

			string key = directoryInfo.Name.ToLower();
			if( marcTagsHashtable != null &&
				marcTagsHashtable[key] is Hashtable &&
				((Hashtable)marcTagsHashtable[key])[marcTagsCode] is string[] &&
				((string[])((Hashtable)marcTagsHashtable[key])[marcTagsCode]).Length > 0 )
			{
				return ((string[])((Hashtable)marcTagsHashtable[key])[marcTagsCode])[0];
			}

			return null;
		}
		
		/// <summary>
		/// Collects the primary tag of every cached code for the directory. The order follows
		/// Hashtable enumeration, and repeated tags are kept.
		/// </summary>
		public static string[] GetPrimaryAuthoritiesTags(DataDirectoryInfo directoryInfo)
		{
			if( !InitializeMarcTagsHashtable( directoryInfo ) )
			{
				return null;
			}

			string key = directoryInfo.Name.ToLower();
			ArrayList primaryAuthoritiesTags = new ArrayList();
			if( marcTagsHashtable != null &&
				marcTagsHashtable[key] is Hashtable )
			{
				foreach( string[] values in ((Hashtable)marcTagsHashtable[key]).Values )
				{
					primaryAuthoritiesTags.Add( values[0] );
				}
			}

			return (string[])primaryAuthoritiesTags.ToArray( typeof( string ) );
		}
		#endregion
		#region Methods for Validating An Entered Tag
		/// <summary>
		/// Finds a code whose tag list contains marcTag and returns that code's primary tag. For
		/// example, if code X maps to tags 100 and 400, passing 400 returns 100. When several codes
		/// match, the first one in Hashtable enumeration wins.
		/// </summary>
		public static string GetPrimaryAuthoritiesTag(string marcTag, DataDirectoryInfo directoryInfo)
		{
			if( !InitializeMarcTagsHashtable( directoryInfo ) )
			{
				return null;
			}

			string key = directoryInfo.Name.ToLower();
			string correctedTag, primaryAuthoritiesTag = null;
			if( marcTagsHashtable != null &&
				marcTagsHashtable[key] is Hashtable )
			{
				foreach( string marcTagsCode in ((Hashtable)marcTagsHashtable[key]).Keys )
				{
					if( IsTagValid( directoryInfo, marcTag, marcTagsCode, out correctedTag ) &&
						((Hashtable)marcTagsHashtable[key])[marcTagsCode] is string[] &&
						((string[])((Hashtable)marcTagsHashtable[key])[marcTagsCode]).Length > 0 )
					{
						primaryAuthoritiesTag = correctedTag;
						break;
					}
				}
			}

			return primaryAuthoritiesTag;
		}

		/// <summary>
		/// Returns false only for a null directory. Each directory is loaded once; later calls find
		/// its entry and run no query.
		/// </summary>
		public static bool InitializeMarcTagsHashtable(DataDirectoryInfo directoryInfo)
		{
			// Validation
			if( directoryInfo == null )
			{
				return false;
			}

			if( marcTagsHashtable == null )
			{
				marcTagsHashtable = new Hashtable();
			}

			string key = directoryInfo.Name.ToLower();
			if( marcTagsHashtable[key] == null )
			{
				// The empty entry is stored before loading, so a lookup that finds no rows is not
				// retried on later calls.
				marcTagsHashtable[key] = new Hashtable();
				LookupData lookupData = new LookupData();
				// Redirect back to the authorities, since the table above may be modularized as a auth level, but the tag is still in authorities.
				directoryInfo = directoryInfo.Redirects["authorities"];

				string authorityTableKeyToUse = directoryInfo[EntityTableNames.Authorities.ToString()].FieldData["MARCTagsCode"].DefaultFieldMetadata.AuthorityTableKeyToUse;
				if (RedString.Empty(authorityTableKeyToUse))
				{
					authorityTableKeyToUse = "MARC Tags";
				}

				lookupData.ConnectionString = directoryInfo.ConnectionString;

				// Each lookup row maps its tbl_value, used as the code, to the comma-split text
				// returned by GetStringAfterEqualsInTblDesc. If that text is "100,400", the code
				// gets tags 100 and 400, with 100 as primary. A later row with the same tbl_value
				// replaces the earlier one.
				if( lookupData.LoadByLookupKey(authorityTableKeyToUse) )
				{
					do
					{
						string tblValue = lookupData.s_Tbl_value;
						string tblDesc = lookupData.GetStringAfterEqualsInTblDesc();

						// If the tblDesc is blank, just use the tblValue.
						if( RedString.Empty( tblDesc ) )
						{
							tblDesc = tblValue;
						}
						
						string[] tags = RedString.Split( tblDesc, "," );
						((Hashtable)marcTagsHashtable[key])[tblValue] = tags;
					} while( lookupData.MoveNext() );
				}
			}
			return true;
		}

		public bool IsTagValid(string marcxrefTag)
		{
			string correctedTag;
			return IsTagValid(this.directoryInfo, marcxrefTag, this.marcTagsCode, out correctedTag);
		}
		
		/// <summary>
		/// The out value is set to the code's primary tag whenever the code has tags, even when
		/// marcxrefTag is not among them. Callers must therefore check the return value first.
		/// </summary>
		private static bool IsTagValid(DataDirectoryInfo directoryInfo, string marcxrefTag, string marcTagsCode, out string primaryAuthoritiesTag)
		{
			primaryAuthoritiesTag = null;
			if( !InitializeMarcTagsHashtable( directoryInfo ) ||
				RedString.Empty( marcxrefTag ) || RedString.Empty( marcTagsCode ) )
			{
				return false;
			}

			string key = directoryInfo.Name.ToLower();
			if( marcTagsHashtable != null &&
				marcTagsHashtable[key] is Hashtable &&
				((Hashtable)marcTagsHashtable[key])[marcTagsCode] is string[] &&
				((string[])((Hashtable)marcTagsHashtable[key])[marcTagsCode]).Length > 0 )
			{
				primaryAuthoritiesTag = ((string[])((Hashtable)marcTagsHashtable[key])[marcTagsCode])[0];
				return RedString.Contains( ((string[])((Hashtable)marcTagsHashtable[key])[marcTagsCode]), marcxrefTag, true );
			}

			return false;
		}
		#endregion
		#region Methods to Obtain The Correct Indicators
		/// <summary>
		/// A matching line in the override string wins; otherwise the Indicators property is
		/// returned.
		/// </summary>
		public string GetIndicators(string marcxrefTag)
		{
			string indicatorsToUse;
			if (!this.GetIndicatorsFromIndicatorsRFM(marcxrefTag, out indicatorsToUse))
			{
				indicatorsToUse = this.Indicators;
			}
			
			return indicatorsToUse;
		}
		
		public bool GetIndicatorsFromIndicatorsRFM(string marcxrefTag, out string indicatorsToUse)
		{
			return GetIndicatorsFromIndicatorsRFM(this.indicatorOverrides, marcxrefTag, out indicatorsToUse);
		}
		
		/// <summary>
		/// Lines are separated by " ||" and fields by " __". Field 0, once trimmed, must equal
		/// marcxrefTag exactly, and the first matching line wins. For "100 __1 __0" and tag 100,
		/// the result is GetIndicatorValue("1") followed by GetIndicatorValue("0"); a missing field
		/// is passed as null. If no line matches, the method returns false with a null out value.
		/// </summary>
		public static bool GetIndicatorsFromIndicatorsRFM(string indicatorsRFM, string marcxrefTag, out string indicatorsToUse)
		{
			indicatorsToUse = null;
			string[] indicatorsRFMLines = RedString.Split(indicatorsRFM, " ||");
			
			foreach (string indicatorsRFMLine in indicatorsRFMLines)
			{
				string[] fields = RedString.Split(indicatorsRFMLine, " __");
				if ((fields != null) && (fields.Length > 0))
				{
					if (fields[0].Trim() == marcxrefTag)
					{
						string ind1 = (fields.Length > 1) ? fields[1] : null;
						string ind2 = (fields.Length > 2) ? fields[2] : null;
						indicatorsToUse = MarcTools.GetIndicatorValue(ind1) + MarcTools.GetIndicatorValue(ind2);
						return true;
					}
				}
			}

			return false;
		}
		#endregion
		
		#region Methods to Update The Query Where Clause
		/// <summary>
		/// Returns each code whose tag list contains any of validMarcTags, listing each code once.
		/// It returns null for bad input and an empty array when nothing matches.
		/// </summary>
		private static string[] GetApplicableMarcTagsCodes(DataDirectoryInfo directoryInfo, string[] validMarcTags)
		{
			ArrayList applicableMarcTagsCodes = new ArrayList();

			// Validation
			if( !InitializeMarcTagsHashtable( directoryInfo ) ||
				validMarcTags == null || validMarcTags.Length == 0 )
			{
				return null;
			}

			string key = directoryInfo.Name.ToLower();
			if( marcTagsHashtable != null &&
				marcTagsHashtable[key] is Hashtable )
			{
				foreach( string marcTagsCode in ((Hashtable)marcTagsHashtable[key]).Keys )
				{
					string[] values = (string[])((Hashtable)marcTagsHashtable[key])[marcTagsCode];
					foreach( string validMarcTag in validMarcTags )
					{
						// Add the MARC Tags Code if there is a match and if it is not already there.
						if( RedString.Contains( values, validMarcTag ) && !applicableMarcTagsCodes.Contains( marcTagsCode ) )
						{
							applicableMarcTagsCodes.Add( marcTagsCode );
						}
					}
				}
			}
			return (string[])applicableMarcTagsCodes.ToArray( typeof( string ) );
		}
		
		public static void UpdateLookupQueryWhereClause(DataDirectoryInfo dataDirectoryInfo, Filter query, string[] validMarcTags)
		{
			// Existing conditions are closed into their own group, which is joined to what follows
			// by And. A new group is then opened so the Or'ed tag conditions below stay together.
			if (query.WhereClause.Count > 0)
			{
				query.EndParen();

				((WhereClauseInfo)query.WhereClause[query.WhereClause.Count - 1]).Conjunction = MyGeneration.dOOdads.WhereParameter.Conj.And;

				query.StartParen();
			}
			// Null, an empty array, or a single blank entry filters on the invalid code rather
			// than adding no conditions at all.
			if ((validMarcTags == null) || (validMarcTags.Length == 0) || (RedString.Empty(validMarcTags[0]) && (validMarcTags.Length == 1)))
			{
				query.AddWhereClause(new WhereClauseInfo("MARCTagsCode", "authorities", MyGeneration.dOOdads.WhereParameter.Operand.Equal, MyGeneration.dOOdads.WhereParameter.Conj.Or, AuthoritiesMarcInfo.InvalidMarcTagsCode, string.Empty));
			}
			else
			{
				// Adds one Like condition on MARCIndicators per tag, each joined with Or, so a row
				// matches if it contains any of the tags.
				foreach (string validMarcTag in validMarcTags)
				{
					query.AddWhereClause(new WhereClauseInfo("MARCIndicators", "authorities", MyGeneration.dOOdads.WhereParameter.Operand.Like, MyGeneration.dOOdads.WhereParameter.Conj.Or, "%" + validMarcTag + "%", string.Empty));
				}
			}
		}
		#endregion
	}
}
