/*
 * Extends the _objects entity with values that come from other tables, handlers for the interfaces
 * it lists, and custom loaders. The calculated-field members work as one path.
 * ToCalculatedFieldName turns a lower-cased field name back into its correctly cased property
 * name. GetCalculatedFieldValue then passes the row and this instance to EntityTools. The Related*
 * getters each create a helper entity on first use, cache it in a field and run a fresh query on
 * every read. Most of those getters need DataDirectoryInfo to be set first and return "" until it
 * is. The loaders either set Where criteria and call Query.Load, or pass numbered placeholders and
 * a parameter array to LoadFromRawSql.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using System.IO;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Imaging;
using Alvavik.BusinessHybrid.Interfaces;
using Alvavik.SystemFramework;
namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Adds cross-table calculated values, tri-part number accessors and query helpers to the
	/// _objects entity, and serves its interfaces through the members below.
	/// </summary>
	public class ObjectsData : _objects, ITagKey, IFullTextSearchSupport, ICommonViewSupport, IQuickEntrySupport, ICalculatedFieldSupport 
	{
		
		/// <summary>
		/// Set to the artist reference that RelatedArtistDates or RelatedNationality resolved most
		/// recently.
		/// </summary>
		private string currentRelatedArtist = null;
		/// <summary>
		/// Set to the Access_nbr that RelatedAqSource or RelatedAqStatus looked up most recently.
		/// </summary>
		private string currentRelatedAccession = null;
		/// <summary>
		/// Created on the first read of an artist-related field and reused afterwards, so its
		/// connection string comes from DataDirectoryInfo only at that first read.
		/// </summary>
		private ArtistData artistData = null;
		/// <summary>
		/// Created on the first read of an accession-related field and reused afterwards; its
		/// connection string is set only at creation.
		/// </summary>
		private AccessionsData accessionsData = null;
		
        /// <summary>
        /// Shared by RelatedImageInfo and RelatedImageNames, so rows loaded by one getter stay in
        /// it until the other reloads it.
        /// </summary>
        private ImagingData imagingData = null;
		/// <summary>
		/// Shared by RelatedMediaInfo and RelatedMediaNames; whichever getter runs first decides
		/// its connection string.
		/// </summary>
		private MediaData mediaData = null;
        /// <summary>
        /// Created on the first read of RelatedSocialTaggingInfo and reused for later reads.
        /// </summary>
        private GenaData genaData = null;
		/// <summary>
		/// Supplies the per-directory connection strings, supplemental types and name that the
		/// Related* getters use. While it is null, most of those getters return "".
		/// </summary>
		public DataDirectoryInfo DataDirectoryInfo;

        #region ICalculatedFieldSupport Members
        /// <summary>
        /// Static, so a single lookup table serves every instance; it stays null until the first
        /// call to ToCalculatedFieldName.
        /// </summary>
        private static Hashtable ht;
        /// <summary>
        /// This is a bit of a hack until my colleagues can figure out how to 
        /// pass attributes within the CLR.  The scenario is that the string
        /// that is passed in has the wrong capitalization.  So compare a string
        /// we hold that has the right capitalization and return that.
        /// </summary>
        /// <param name="calculatedFieldNameWithWrongCapitalization"></param>
        /// <returns></returns>
        public string ToCalculatedFieldName(string calculatedFieldNameWithWrongCapitalization)
        {
            // The table is built only once, on the first call. Each key is a lower-cased name and
            // each value is the same name with its correct capitalization.
            if (ht == null)
            {
                ht = new Hashtable();
                // The QUABEVIKTriPartNumbers helpers add their own entries to the same table,
                // alongside the literal names set below.
                QUABEVIKTriPartNumbers.AddCatNbrPartsMapping(ht);
                QUABEVIKTriPartNumbers.AddAccessionPartsMapping(ht); 
                // Because the key is lower-cased, a lookup with "RELATEDARTISTDATES" or
                // "relatedArtistDates" both lower-case to "relatedartistdates" and return
                // "RelatedArtistDates".
                ht["RelatedArtistDates".ToLower()] = "RelatedArtistDates";
                ht["RelatedNationality".ToLower()] = "RelatedNationality";
                ht["RelatedAqSource".ToLower()] = "RelatedAqSource";
                ht["RelatedAqStatus".ToLower()] = "RelatedAqStatus";
                ht["RelatedImageInfo".ToLower()] = "RelatedImageInfo";
                ht["RelatedMediaInfo".ToLower()] = "RelatedMediaInfo";
                ht["RelatedImageNames".ToLower()] = "RelatedImageNames";
                ht["RelatedMediaNames".ToLower()] = "RelatedMediaNames";
                ht["RelatedSocialTaggingInfo".ToLower()] = "RelatedSocialTaggingInfo";
                QUABEVIKTriPartNumbers.AddCenterNbrPartsMapping(ht);
                ht["RelatedLocReason".ToLower()] = "RelatedLocReason";
                ht["RelatedLocStartDate".ToLower()] = "RelatedLocStartDate";
            }
            // A name with no entry gives null from the Hashtable indexer, so the method returns
            // null. A null argument throws when ToLower is called on it.
            return (string)ht[calculatedFieldNameWithWrongCapitalization.ToLower()];
        }

        #region ICalculatedFieldSupport Members
        /// <summary>
        /// Ignores directoryName, tableName and defType; only the row, this instance and the field
        /// name reach EntityTools.GetCalculatedValue.
        /// </summary>
        public object GetCalculatedFieldValue(DataRow dataRow, string directoryName,
            string tableName, string defType,  string fieldName)
        {
            return EntityTools.GetCalculatedValue(dataRow, this, fieldName);
        }

        /// <summary>
        /// Returns the same three columns for every field name. They are the columns that the Cat,
        /// Acc and Center part properties parse: cat_nbr, access_nbr and site.
        /// </summary>
        public StringCollection GetCalculatedFieldDependencies(string directoryName, string tableName,
            string defType, string fieldName)
        {
            StringCollection sc = new StringCollection();
            sc.Add("cat_nbr");
            sc.Add("access_nbr");
            sc.Add("site");
            return sc;
        }
        #endregion

        #endregion ICalculatedFieldSupport Members

        #region calculated fields value getters
        /// <summary>
        /// Resolves one artist reference from the Artist column and returns the "dates" column of
        /// the matching artist record, or "" when there is no match.
        /// </summary>
        public string RelatedArtistDates
		{
			get
			{
                // Without a directory there is no artist connection string, and an empty Artist
                // has nothing to look up, so both cases return "" before any query runs.
                if (DataDirectoryInfo == null || Artist == string.Empty)
                {
                    return "";
                }
             
				if (artistData == null)
				{
					artistData = new ArtistData();
					// The "artist" connection string is read only here, when the helper is first
					// created.
					artistData.ConnectionString = DataDirectoryInfo.ConnectionStrings["artist"];
				}

				string retval = "";
				string artistRef;
				// When Artist holds several entries stacked with " ||", only the item at index 0
				// is used for the lookup.
				if (Artist.IndexOf(" ||") != -1)
				{
					artistRef = FormattedMemoTools.GetStackedItem(Artist, 0, " ||");
				}
				else
				{
					artistRef = Artist;
				}

				// A reference carrying " __" subfield markers is cut down to subfield 0 before it
				// is used as a key.
				if (artistRef.IndexOf(" __") != -1)
				{
					artistRef = FormattedMemoTools.GetSubFieldValue(artistRef, 0);
				}

				// This only records the resolved reference. It is not checked before the load, so
				// the lookup below runs on every read.
				if (artistRef != currentRelatedArtist)
				{
					currentRelatedArtist = artistRef;
				}

				// One query per read; the key is matched against the artist table's readable
				// primary key.
				artistData.LoadByReadablePrimaryKey(artistRef);
				if (artistData.DefaultView.Count > 0)
				{
					retval = artistData.DefaultView[0]["dates"].ToString();
				}
				return retval;
			}
		}

		/// <summary>
		/// Follows the same path as RelatedArtistDates, taking the first stacked item and then
		/// subfield 0, but returns the artist's "nation" column.
		/// </summary>
		public string RelatedNationality
		{
			get
			{
                if (DataDirectoryInfo == null || Artist == string.Empty)
                {
                    return "";
                }

                if (artistData == null)
                {
                    artistData = new ArtistData();
                    artistData.ConnectionString = DataDirectoryInfo.ConnectionStrings["artist"];

                }

                string retval = "";
                string artistRef;
                if (Artist.IndexOf(" ||") != -1)
                {
                    artistRef = FormattedMemoTools.GetStackedItem(Artist, 0, " ||");
                }
                else
                {
                    artistRef = Artist;
                }

                if (artistRef.IndexOf(" __") != -1)
                {
                    artistRef = FormattedMemoTools.GetSubFieldValue(artistRef, 0);   
                }

                if (artistRef != currentRelatedArtist)
                {
                    currentRelatedArtist = artistRef;
                }

                // Queries on every read, with no caching by reference; an empty result leaves
                // retval as "".
                artistData.LoadByReadablePrimaryKey(artistRef);
                if (artistData.DefaultView.Count > 0)
                {
                    retval = artistData.DefaultView[0]["nation"].ToString();
                }
                return retval;
           }
		}

		/// <summary>
		/// Looks up the accession record for this object's Access_nbr and returns its aq_source, or
		/// "" when there is no directory, no number or no match.
		/// </summary>
		public string RelatedAqSource
		{
			get
			{
                if (DataDirectoryInfo == null || Access_nbr == string.Empty)
                {
                    return "";
                }

                if (accessionsData == null)
                {
                    accessionsData = new AccessionsData();
                    // The "access" connection string is taken only when the helper is first
                    // created.
                    accessionsData.ConnectionString = DataDirectoryInfo.ConnectionStrings["access"];
                }

                string retval = "";
                // Runs a fresh query on every read, even when Access_nbr equals
                // currentRelatedAccession.
                accessionsData.LoadByReadablePrimaryKey(Access_nbr);
                currentRelatedAccession = Access_nbr;
                if (accessionsData.DefaultView.Count > 0)
                {
                    retval = accessionsData.DefaultView[0]["aq_source"].ToString();
                }
                return retval;
            }
        }

		/// <summary>
		/// Follows the same lookup as RelatedAqSource but returns the aq_status column.
		/// </summary>
		public string RelatedAqStatus
		{
			get
			{
                if (DataDirectoryInfo == null || Access_nbr == string.Empty)
                {
                    return "";
                }

                if (accessionsData == null)
                {
                    accessionsData = new AccessionsData();
                    accessionsData.ConnectionString = DataDirectoryInfo.ConnectionStrings["access"];
                }

                string retval = "";
                accessionsData.LoadByReadablePrimaryKey(Access_nbr);
                currentRelatedAccession = Access_nbr;
                if (accessionsData.DefaultView.Count > 0)
                {
                    retval = accessionsData.DefaultView[0]["aq_status"].ToString();
                }
                return retval;
            }
        }

        /// <summary>
        /// Builds one line describing every image linked through File_name. Unlike
        /// RelatedImageNames, this getter sets no connection string, so it uses whatever the shared
        /// imagingData already has.
        /// </summary>
        public string RelatedImageInfo
        {
            get
            {
              
                if (imagingData == null)
                {
                    imagingData = new ImagingData();
                }

                string retval = "";
                imagingData.LoadByImageKey(File_name);
                // When no image is found, returns the marker "NoImages" instead of "".
                if (imagingData.DefaultView.Count == 0)
                {
                    return "NoImages";
                }
                // Walks the underlying Table.Rows rather than the view, so every loaded row is
                // included.
                foreach (DataRow imageRow in imagingData.DefaultView.Table.Rows)
                {
                    // Each row adds subfield 2, subfield 3 and the file name from subfield 0, each
                    // followed by " -- ". For subfields "d2", "d3" and "C:\img\a.jpg" the row adds
                    // "d2 -- d3 -- a.jpg -- ", and the trailing separator is kept.
                    retval += FormattedMemoTools.GetSubFieldValue(imageRow["image_desc"].ToString(), 2)
                        + " -- " + FormattedMemoTools.GetSubFieldValue(imageRow["image_desc"].ToString(), 3)
                        + " -- " + Path.GetFileName(FormattedMemoTools.GetSubFieldValue(imageRow["image_desc"].ToString(), 0))
                        + " -- ";
                }
                return retval;
            }
        }

        /// <summary>
        /// Returns the file names of the images linked through File_name, joined with " -- ", or
        /// "NoImages" when there are none.
        /// </summary>
        public string RelatedImageNames
        {
            get
            {
                if (imagingData == null)
                {
                    imagingData = new ImagingData();
                }
                // Assigns the DBF connection string on every read, which also changes the
                // connection that RelatedImageInfo uses afterwards.
                imagingData.ConnectionString = ConnectionStringTools.DbfConnectionString;

                string retval = "";
                imagingData.LoadByImageKey(File_name);
                if (imagingData.DefaultView.Count == 0)
                {
                    return "NoImages";
                }
                foreach (DataRow imageRow in imagingData.DefaultView.Table.Rows)
                {
                    retval += Path.GetFileName(FormattedMemoTools.GetSubFieldValue(imageRow["image_desc"].ToString(), 0))
                        + " -- ";
                }

                // remove the last instance of " -- " if it is there
                if (retval.EndsWith(" -- "))
                {
                    // Cuts four characters, the length of " -- ". For example, "a.jpg -- b.jpg --
                    // " becomes "a.jpg -- b.jpg".
                    retval = retval.Substring(0, retval.Length - 4);
                }
                return retval;
            }
        }

        /// <summary>
        /// Gathers social-tagging text from the gena table for this object. It needs a directory
        /// name match, a gen_fld2 matching "objects __" plus Cat_nbr, and a gen_fld1 of "yes".
        /// </summary>
        public string RelatedSocialTaggingInfo
        {
            get
            {

                if (DataDirectoryInfo == null)
                {
                    return "";
                }

                if (genaData == null)
                {
                    genaData = new GenaData();
                    genaData.ConnectionString = DataDirectoryInfo.ConnectionStrings["gena"];
                }
                
                string retval = "";
                try
                {
                    // Clears the criteria from any earlier read so that they do not add up on the
                    // reused helper.
                    genaData.Where.WhereClauseReset();
                    genaData.Where.Dir_names.Value = DataDirectoryInfo.Name;
                    genaData.Where.Dir_names.Operator = WhereParameter.Operand.Like;
                    // With a Cat_nbr of "1999.1" the value is "objects __1999.1". No wildcard is
                    // added here, so the Like comparison gets the value as built.
                    genaData.Where.Gen_fld2.Value = "objects __" + Cat_nbr;
                    genaData.Where.Gen_fld2.Operator = WhereParameter.Operand.Like;
                    genaData.Where.Gen_fld2.Conjuction = WhereParameter.Conj.And;

                    genaData.Where.Gen_fld1.Value = "yes";
                    genaData.Where.Gen_fld1.Operator = WhereParameter.Operand.Like;
                    genaData.Where.Gen_fld1.Conjuction = WhereParameter.Conj.And;
                    
                    // Any exception from setting up or running the query is discarded, and the
                    // loop below then reads whatever rows genaData holds at that point.
                    genaData.Query.Load();
                }
                catch (Exception)
                { }

                // Each row adds gen_desc and gen_fld3, each followed by a space. No rows gives "".
                foreach (DataRow imageRow in genaData.DefaultView.Table.Rows)
                {
                    retval += imageRow["gen_desc"].ToString() + " ";
                    retval += imageRow["gen_fld3"].ToString() + " ";
                }
                return retval;
            }
        }

        /// <summary>
        /// Joins the caption, description and text version of every media item linked to this
        /// record, or returns "NoMedia".
        /// </summary>
        public string RelatedMediaInfo
        {
            get
            {
                if (mediaData == null)
                {
                    // The connection is chosen only once, at creation: the directory's "media"
                    // string when a directory is set, otherwise this entity's own connection
                    // string.
                    mediaData = new MediaData();
                    if (DataDirectoryInfo != null)
                    {
                        mediaData.ConnectionString = DataDirectoryInfo.ConnectionStrings["media"];
                    }
                    else
                    {
                        mediaData.ConnectionString = this.ConnectionString;
                    }
                    
                }


                string retval = "";
                // Fetches media text for the "objects" table keyed by this record's Record_id.
                mediaData.GetTextInfoByKey("objects", Record_id);
                if (mediaData.DefaultView.Count == 0)
                {
                    return "NoMedia";
                }
                // Each row adds caption, Description and TextVersion, each followed by a space,
                // and the trailing space is kept.
                foreach (DataRow mediaRow in mediaData.DefaultView.Table.Rows)
                {
                    retval += mediaRow["caption"].ToString() + " ";
                    retval += mediaRow["Description"].ToString() + " ";
                    retval += mediaRow["TextVersion"].ToString() + " ";
                }
                return retval;
            }
        }

        /// <summary>
        /// Returns the file names of media linked to this record, joined with " -- ". It returns
        /// "NoMedia" when there are none and "" when any step throws.
        /// </summary>
        public string RelatedMediaNames
        {
            get
            {
                if (mediaData == null)
                {
                    mediaData = new MediaData();
                    if (DataDirectoryInfo != null)
                    {
                        mediaData.ConnectionString = DataDirectoryInfo.ConnectionStrings["media"];
                    }
                    else
                    {
                        mediaData.ConnectionString = this.ConnectionString;
                    }
                                        
                }
                try
                {
                    string retval = "";
                    // Clears any result-column list so that the query returns full rows, including
                    // the path behind FilePath.
                    mediaData.Query.ResultColumnsClear();
                    mediaData.Where.RelatedTable.Value = "objects";
                    mediaData.Where.RelatedTable.Operator = WhereParameter.Operand.Equal;
                    mediaData.Where.Record_id.Value = Record_id;
                    mediaData.Where.Record_id.Operator = WhereParameter.Operand.Equal;
                    mediaData.Where.Record_id.Conjuction = WhereParameter.Conj.And;
                    // Both conditions are joined with And: RelatedTable equals "objects" and
                    // Record_id equals this record's id.
                    mediaData.Query.Load();
                    if (mediaData.DefaultView.Count == 0)
                    {
                        return "NoMedia";
                    }
                    else
                    {
                        // The count check above guarantees a current row, so the do-while reads
                        // FilePath before advancing and stops when MoveNext returns false.
                        do 
                        {
                            retval += Path.GetFileName(mediaData.FilePath) + " -- ";
                        }while (mediaData.MoveNext());
                    }
                    // remove the last instance of " -- " if it is there
                    if (retval.EndsWith(" -- "))
                    {
                        // Cuts the final " -- ", which is four characters long, so two files give
                        // "a.wav -- b.jpg".
                        retval = retval.Substring(0, retval.Length - 4);
                    }
                    return retval;
                }
                catch
                {
                    // Any failure in the query or the loop gives an empty string, not the
                    // "NoMedia" marker.
                    return "";
                }
            }
        }

        /// <summary>
        /// Returns cat_fld1 from the latest Location supplemental row for this record. The "as
        /// string" cast turns a value of any other type into null.
        /// </summary>
        public string RelatedLocReason
        {
            get
            {
                // Both a directory and a non-null record_id are needed, because the lookup is
                // keyed by the Location type number and Record_id.
                if (DataDirectoryInfo == null || IsColumnNull("record_id"))
                {
                    return "";
                }

                return SupplementalDataBase.GetLatestSupplementalValue(
                    DataDirectoryInfo.Supplementals[StandardSupps.Location].TypeNumber,
                    Record_id, DataDirectoryInfo.ConnectionString, EntityTableNames.Objects, "cat_fld1") as string;
            }
        }

        /// <summary>
        /// Reads dte_fld1 from the same latest Location supplemental row and returns it as a short
        /// date, or "" when the value is not a DateTime.
        /// </summary>
        public string RelatedLocStartDate
        {
            get
            {
                if (DataDirectoryInfo == null || IsColumnNull("record_id"))
                {
                    return "";
                }

                string retval = "";
                object locDate =  SupplementalDataBase.GetLatestSupplementalValue(
                    DataDirectoryInfo.Supplementals[StandardSupps.Location].TypeNumber,
                    Record_id, DataDirectoryInfo.ConnectionString, EntityTableNames.Objects, "dte_fld1");
                if (locDate is DateTime)
                {
                    // ToShortDateString follows the current culture, so the same date can format
                    // differently on other machines.
                    retval = ((DateTime)locDate).ToShortDateString();
                }
                return retval;
            }
        }

        /// <summary>
        /// For QUABEVIK.  Get the first of up to 3 catalog number parts
        /// </summary>
        public string Cat1
        {
            get
            {
                // Outside the QUABEVIK customization this part reads as "". Cat2 and Cat3 split the
                // number regardless of customization.
                if (Customization.Instance.CustomizationType == CustomizationType.QUABEVIK)
                {
                    return QUABEVIKTriPartNumbers.GetCat1(s_Cat_nbr);
                }
                return "";
            }
            // Outside the QUABEVIK customization, assignments to Cat1 are ignored.
            set
            {
                if (Customization.Instance.CustomizationType == CustomizationType.QUABEVIK)
                {
                    // Rebuilds the whole catalog number from the new first part and the other two
                    // parts as currently parsed from Cat_nbr, so setting one part keeps the rest.
                    Cat_nbr = QUABEVIKTriPartNumbers.BuildCatalogNumber(value, Cat2, Cat3);
                }
            }
        }

        /// <summary>
        /// For QUABEVIK.  Get the second of up to 3 catalog number parts
        /// </summary>
        public string Cat2
        {
            get
            {
                
                // Unlike Cat1, this getter parses Cat_nbr whatever the customization is.
                return QUABEVIKTriPartNumbers.GetCat2(s_Cat_nbr);
            }
            set
            {
                if (Customization.Instance.CustomizationType == CustomizationType.QUABEVIK)
                {
                    Cat_nbr = QUABEVIKTriPartNumbers.BuildCatalogNumber(Cat1, value, Cat3);
                }
            }
        }

        /// <summary>
        /// For QUABEVIK.  Get the third out of potentially 3 parts in a catalog number
        /// </summary>
        public int Cat3
        {
            get
            {
               
                // Returns the third part as an int, as parsed by GetCat3 from the raw Cat_nbr
                // string.
                return QUABEVIKTriPartNumbers.GetCat3(s_Cat_nbr);
            }
            set
            {
                if (Customization.Instance.CustomizationType == CustomizationType.QUABEVIK)
                {
                    Cat_nbr = QUABEVIKTriPartNumbers.BuildCatalogNumber(Cat1, Cat2, value);
                }
            }
        }

        /// <summary>
        /// For QUABEVIK.  Get the first of up to 3 accession number parts
        /// </summary>
        public string Acc1
        {
            get
            {
                // Parses Access_nbr with no customization check, whereas the setter below acts
                // only under QUABEVIK.
                return QUABEVIKTriPartNumbers.GetAcc1(s_Access_nbr);    
            }
            set
            {
                if (Customization.Instance.CustomizationType == CustomizationType.QUABEVIK)
                {
                    // Rebuilds Access_nbr from the new first part and the current second and third
                    // parts.
                    Access_nbr = QUABEVIKTriPartNumbers.BuildAccessionNumber(value, Acc2, Acc3);
                }
            }
        }

        /// <summary>
        /// For QUABEVIK.  Get the second of up to 3 accession number parts
        /// </summary>
        public string Acc2
        {
            get
            {
                return QUABEVIKTriPartNumbers.GetAcc2(s_Access_nbr); 
            }
            set
            {
                if (Customization.Instance.CustomizationType == CustomizationType.QUABEVIK)
                {
                    Access_nbr = QUABEVIKTriPartNumbers.BuildAccessionNumber(Acc1, value, Acc3);
                }
            }
        }

        /// <summary>
        /// For QUABEVIK.  Get the third out of potentially 3 parts in an accession number
        /// </summary>
        public int Acc3
        {
            get
            {
               return QUABEVIKTriPartNumbers.GetAcc3(s_Access_nbr); 
            }
            set
            {
                if (Customization.Instance.CustomizationType == CustomizationType.QUABEVIK)
                {
                    Access_nbr = QUABEVIKTriPartNumbers.BuildAccessionNumber(Acc1, Acc2, value);
                }
            }
        }

        /// <summary>
        /// QUABEVIK Center number
        /// </summary>
        public string Center1
        {
            get
            {
                // Parses the Site column into its first center part.
                return QUABEVIKTriPartNumbers.GetCenter1(s_Site);
            }
            set
            {
                // Unlike the Cat and Acc setters, the Center setters write Site without checking
                // the customization.
                Site = QUABEVIKTriPartNumbers.BuildCenterNumber(value, Center2, Center3);
            }
        }


        public string Center2
        {
            get
            {
                return QUABEVIKTriPartNumbers.GetCenter2(s_Site);
            }
            set
            {
                Site = QUABEVIKTriPartNumbers.BuildCenterNumber(Center1, value, Center3);
            }
        }

        public int Center3
        {
            get
            {
                // Returns the third part of Site as an int, as parsed by GetCenter3.
                return QUABEVIKTriPartNumbers.GetCenter3(s_Site);
            }
            set
            {
                // Rebuilds Site from the current first two parts and the new third part.
                Site = QUABEVIKTriPartNumbers.BuildCenterNumber(Center1, Center2, value);
            }
        }
        #endregion


        // THIS CONSTRUCTOR IS HERE SOLELY FOR DESIGN-TIME HELP
        public ObjectsData() { }



		/// <summary>
		/// 
		/// </summary>
		/// <param name="primaryKeyValues">Array of integer record_id keys to fetch</param>
		/// <returns></returns>
		public bool LoadByPrimaryKeys(int[] primaryKeyValues) 
		{
            // This was needed for speed since there were more than a thousand of these keys and the simple Column.In(array)
            // would result in a where statement x arrays long
            this.Where.Record_id.Value = RedString.GetInClause(primaryKeyValues);
            this.Where.Record_id.Operator = WhereParameter.Operand.In;
			// Runs the query with the In criterion built above and returns Query.Load's result.
			return this.Query.Load();
		}

        /// <summary>
        /// Here's a sneaky way to get remote objects by primary key that also have images
        /// </summary>
        /// <param name="primaryKeyValues">Array of integer record_id keys to fetch</param>
        /// <param name="ImageDataBaseName"></param>
        /// <returns></returns>
        public bool LoadByPrimaryKeysWithImages(int[] primaryKeyValues, string ImageDataBaseName)
        {
            // This was needed for speed since there were more than a thousand of these keys and the simple Column.In(array)
            // would result in a where statement x arrays long
            this.Where.Record_id.Value = RedString.GetInClause(primaryKeyValues);
            this.Where.Record_id.Operator = WhereParameter.Operand.In;

            // and to get only the related ones that have images
            this.Where.File_name.Value = "select image_key from " + ImageDataBaseName + "..images";
            this.Where.File_name.Operator = WhereParameter.Operand.In;

            return this.Query.Load();
        }

		public AccessionsData GetAccessionRecord(DataRowView currentRecord)
		{
			// Side effect: this entity is moved onto the given row, so Access_nbr below is read
			// from that row.
			this.DataRow = currentRecord.Row;
			AccessionsData rc = new AccessionsData();
            // Uses this entity's connection string, so the accession lookup runs against the same
            // database as the objects.
            rc.ConnectionString = this.ConnectionString;
            rc.Where.Access_nbr.Value = this.Access_nbr;
            rc.Where.Access_nbr.Operator = WhereParameter.Operand.Equal;
			rc.Query.Load();
			return rc;
		}

		/// <summary>
		/// Loads the objects that have the given accession number
		/// </summary>
		/// <param name="accNbr"></param>
		/// <returns></returns>
		public bool LoadByAccessionNbr(string accNbr)
		{
			// Loads every object whose Access_nbr exactly equals accNbr.
			this.Where.Access_nbr.Value = accNbr;
			this.Where.Access_nbr.Operator = WhereParameter.Operand.Equal;
			try
			{
				return this.Query.Load();
			}
			catch (Exception ex)
			{
				// A failure is first published through ExceptionManager and then thrown again to
				// the caller.
				ExceptionManager.Publish(ex);
				throw ex;
			}
		}

        /// <summary>
        /// After a load, adds DirectoryName and ModuleName columns and fills every row with the
        /// same two values. With no rows, nothing happens and the columns are not added.
        /// </summary>
        public void AddColumnsAndDataPostLoad(string directoryName)
        {
            if (this.RowCount > 0)
            {
                // Looks up, once per call, the module name registered for "objects" in the given
                // directory.
                string moduleName = SystemMetadata.Instance[directoryName].GetModuleName("objects").ToString();
                this.AddColumn("DirectoryName", typeof(string));
                this.AddColumn("ModuleName", typeof(string));
                // Rewind is needed so the do-while starts at the first row and stamps every row.
                this.Rewind();
                do
                {
                    this.Setstring("DirectoryName", directoryName);
                    this.Setstring("ModuleName", moduleName);
                }
                while (this.MoveNext());
            }
        }

		/// <summary>
		/// Generic for mirroring the search by accession number
		/// </summary>
		/// <param name="accNbr"></param>
		/// <param name="resultingTableName"></param>
		/// <returns></returns>
		public bool LoadByAccessionNbr(string accNbr, string resultingTableName)
		{
			this.Where.Access_nbr.Value = accNbr;
			this.Where.Access_nbr.Operator = WhereParameter.Operand.Equal;
            // Sets MappingName so that the loaded table carries the caller's name.
            this.MappingName = resultingTableName;
			try
			{
				return this.Query.Load();
			}
			catch (Exception ex)
			{
				ExceptionManager.Publish(ex);
				throw ex;
			}
		}

		/// <summary>
		/// Crude method for counting the QUABEVIK Quantity
		/// </summary>
		/// <returns></returns>
		public int GetQUABEVIKQty()
		{
			// Rules are tried in order. A positive obj_cnt wins: 5 gives 5. Otherwise, with
			// categ_1 "History", an archival categ_4 and unit "LF" or "CF", the result is Count
			// times 1600, so a count of 2 gives 3200. Any other case gives 1.
			int qty = 0;
			// An obj_cnt of zero or below falls through to the category tests instead of being
			// returned.
			if (!IsColumnNull("obj_cnt") && Obj_cnt > 0)
			{
				qty = (int)Obj_cnt;
			}
			else if (!IsColumnNull("categ_1") && !IsColumnNull("categ_4") && !IsColumnNull("unit")
				&& Categ_1.ToUpper().Trim() == "HISTORY"
				&& ObjectsData.IsArchival(s_Categ_4))
			{
				if (Unit.ToUpper().Trim() == "LF" || Unit.ToUpper().Trim() == "CF")
				{
					// The product is cast to int, so any fractional part is dropped.
					qty = (int)(Count * 1600);
				}
				else
				{
					qty = 1;
				}
			}
			else
			{
				qty = 1;
			}
			return qty;
		}

		/// <summary>
		/// Static version of GetQUABEVIKQty. 
		/// Crude method for counting the QUABEVIK Quantity
		/// </summary>
		/// <param name="objDataRow"></param>
		/// <returns></returns>
		public static int GetQUABEVIKQty(DataRow objDataRow)
		{
			int qty = 0;
			// Applies the same rules to a bare DataRow. The casts unbox directly, so the obj_cnt
			// and count columns must hold int values or the cast throws.
			if (!objDataRow.IsNull("obj_cnt") && (int)objDataRow["obj_cnt"] > 0)
			{
				qty = (int)objDataRow["obj_cnt"];
			}
			else if (!objDataRow.IsNull("categ_1") && !objDataRow.IsNull("categ_4") && !objDataRow.IsNull("unit")
				&& objDataRow["categ_1"].ToString().ToUpper().Trim() == "HISTORY"
				&& ObjectsData.IsArchival(objDataRow["categ_4"].ToString()))
			{
				if (objDataRow["unit"].ToString().ToUpper().Trim() == "LF" || objDataRow["unit"].ToString().ToUpper().Trim() == "CF")
				{
					qty = (int)objDataRow["count"] * 1600;
				}
				else
				{
					qty = 1;
				}
			}
			else
			{
				qty = 1;
			}
			return qty;
		}

		/// <summary>
		/// For naive QUABEVIK qty
		/// </summary>
		/// <param name="categ_4"></param>
		/// <returns></returns>
		public static bool IsArchival(string categ_4)
		{
			// Compares only the first eight characters, upper-cased and trimmed. "Archival
			// Collections" gives true; "ARCH" and null give false; " ARCHIVAL" gives false because
			// its first eight characters are " ARCHIVA".
			string targetString = "ARCHIVAL";
			int archivalLength = targetString.Length;
			// Check for ARCHIVAL or ARCHIVAL COLLECTIONS
			if (categ_4 == null || categ_4.Length < archivalLength)
			{
				return false;
			}
			return categ_4.Substring(0, "ARCHIVAL".Length).ToUpper().Trim() == "ARCHIVAL";
		}

		public static bool IsArt(string categ_3)
		{
			// Compares the whole trimmed, upper-cased value, so "art " gives true and "Art
			// Objects" gives false. Values shorter than three characters give false.
			int artLength = "ART".Length;
			if (categ_3 == null || categ_3.Length < artLength)
			{
				return false;
			}
			return categ_3.ToUpper().Trim() == "ART";
		}

        /// <summary>
        /// Treats cat_nbr as the readable key and loads rows that match it exactly.
        /// </summary>
        public bool LoadByReadablePrimaryKey(object readablePrimaryKey)
        {
            Where.Cat_nbr.Value = readablePrimaryKey;
            Where.Cat_nbr.Operator = WhereParameter.Operand.Equal;
            return this.Query.Load();
        }

        public bool LoadControlledProperty()
        {
            // Loads only records whose Status is exactly "Y".
            Where.Status.Value = "Y";
            Where.Status.Operator = WhereParameter.Operand.Equal;
            return this.Query.Load();
        }

        public bool GetRandomSet(int amount)
        {
            // The stored procedure receives the row count through placeholder {0}, which
            // LoadFromRawSql fills from amount.
            string tsql = "exec [proc_ObjectsRandomCursor] @NumberOfRows={0}";
            return this.LoadFromRawSql(tsql, amount);
        }	
	
		/// <summary>
		/// Selects records whose sortable7 starts with the status, or whose latest multrel entry of
		/// the given type up to the year matches the status. That entry counts when its year equals
		/// the given year, is later than the latest non-matching entry, or is in the same year but
		/// has a higher id.
		/// </summary>
		public bool LoadYearsStatusRecordsQUABEVIK(string statusString, string year, int suppTypeNbr, string park, bool isCenter)
		{
			string parkFilter = "";
			// With isCenter set, cat_nbr must also start with the park prefix, which is
			// placeholder {7}.
			if (isCenter)
			{
				parkFilter = " (cat_nbr like {7}) and ";
			}
			
			// Trimming and appending "%" makes this a prefix match, so "Active " becomes
			// "Active%".
			statusString =  statusString.Trim() + "%";
			string rawSql = "select record_id, cat_nbr, categ_1, categ_4, unit, [count], obj_cnt from objects where " + parkFilter + 
				@"(record_id in (select distinct record_id from objects obj2 where sortable7 like {0} or 
				(Record_id in 
				(select multrel1.record_id from 
				(select record_id,max(num_fld1) as MaxYear, max(id) as id from multrel where cat_fld1 like {0} and type_nbr = {1} and num_fld1 <= {2} group by record_id ) as multrel1,
				(select record_id,max(num_fld1) as MaxYear, max(id) as id from multrel where cat_fld1 not like {3} and type_nbr = {4} and num_fld1 <= {5} group by record_id ) as multrel2 
				where multrel1.record_id = multrel2.record_id and ((multrel1.MaxYear = {6}) or (multrel1.MaxYear > multrel2.MaxYear) or (multrel1.MaxYear = multrel2.MaxYear and multrel1.id > multrel2.id))
				)
			)))";
			// Array positions must match the placeholder numbers: {0} and {3} are the status, {1}
			// and {4} the type, {2}, {5} and {6} the year, and {7} the park prefix.
			object[] parameters = new object[] { statusString, suppTypeNbr, year, 
				statusString, suppTypeNbr, year, year, park + "%" };

			return this.LoadFromRawSql(rawSql, parameters);
		}

		/// <summary>
		/// Loads records added before fiscalBeginning, or with no add date, minus the listed
		/// inactive sortable7 values. Deaccessioned and loan-returned records are kept only when
		/// slide_loc equals year.
		/// </summary>
		public bool LoadOldRecordsBELTALOR(DateTime fiscalBeginning, string year, string park, bool isCenter)
		{
			string rawSql = "select record_id, cat_nbr, categ_1, categ_3, categ_4, categ_5, unit, [count], Obj_cnt " + 
				" from objects where ";
			// {2} appears in the SQL only for centers; otherwise its array entry is "" and goes
			// unused.
			if (isCenter)
			{
				rawSql += " (cat_nbr like {2}) and ";
			}
			rawSql += @"((add_dte < {0}  or add_dte IS NULL) and 
              (sortable7 not in ('Draft Record','REMOVED - NON-MUSEUM PROPERTY','RECORD INACTIVE','INCORPORATED INTO LARGER ARCHIVAL COLLECTION')) and ((sortable7 not like 'DEAC%' and sortable7 <> 'Loan Returned') 
              or ((sortable7 like 'DEACC%' or sortable7 = 'LOAN RETURNED') and slide_loc = {1})))";
			// The date is passed as a short-date string in the current culture, not as a DateTime.
			object[] parameters = new object[] { fiscalBeginning.ToShortDateString(), year,
				isCenter ? park.Trim() + "%" : "" };

			return this.LoadFromRawSql(rawSql, parameters);
		}

        public void AddTagSetFilterToQuery(int tagSetID)
        {
            // The In-list text comes from TagSetRecords for the given tag set; the query itself is
            // run later by the caller.
            this.Where.Record_id.Value = TagSetRecords.GetInSqlString(tagSetID); ;
            this.Where.Record_id.Operator = WhereParameter.Operand.In;
        }
		public void AddTagSetFilterToQuery(string inClause)
		{
			// The caller supplies the In-list text directly, and it is used as given.
			this.Where.Record_id.Value = inClause;
			this.Where.Record_id.Operator = WhereParameter.Operand.In;

		}
		#region ITagKey Members
	
		public string TagKeyField
		{
			// Tag sets identify objects by record_id.
			get	{return "record_id";}
		}

		#endregion

        public bool GetRecords(int[] reckeys, int suppTypeNumber)
        {
            // Loads the records whose record_id is in reckeys, in ascending order.
            this.Where.Record_id.Value = RedString.GetInClause(reckeys);
            this.Where.Record_id.Operator = WhereParameter.Operand.In;
            this.Query.AddOrderBy("record_id", WhereParameter.Dir.ASC);

            return this.Query.Load();
        }

        #region IFullTextSearchSupport Members

        /// <summary>
        /// Reads one batch of a sweep: up to totalRecords rows whose record_id is above pk, in
        /// ascending order. With pk 500 and totalRecords 100, it returns ids from 501 upward, and
        /// the next call passes the last id returned.
        /// </summary>
        public bool GetRecordsForSweep(object pk, int totalRecords)
        {
            this.Query.Top = totalRecords;
            int pkInt;
            try
            {
                // This is an unboxing cast, so any pk that is not a boxed int, a long included,
                // makes the method return false without querying.
                pkInt = (int)pk;
            }
            catch
            {
                return false;
            }
            this.Where.Record_id.Value = pkInt;
            this.Where.Record_id.Operator = WhereParameter.Operand.GreaterThan;
            this.Query.AddOrderBy("record_id", WhereParameter.Dir.ASC);
            return this.Query.Load();
        }

        string IFullTextSearchSupport.GetRecordSelectionCondition(object pk)
        {
            // For a pk of 500 this returns "[record_id] > 500 ORDER BY [record_id] ASC". Being an
            // explicit interface member, it is reachable only through IFullTextSearchSupport.
            return string.Format("[{0}] > {1} ORDER BY [{0}] ASC", "record_id", pk);
        }
        #endregion
        /// <summary>
        /// This method attaches the required and highly likely to be viewed result columns
        /// to the query.
        /// </summary>
        public void AddStandardResultColumns()
        {
            // Call this before Query.Load. It limits the selected columns to these seven, so any
            // other column is absent from the loaded rows.
            Query.AddResultColumn("record_id");
            Query.AddResultColumn("cat_nam");
            Query.AddResultColumn("artist");
            Query.AddResultColumn("cat_nbr");

            // These fields are so commonly displayed that in the absence of 
            // some magic planner we're just guessing that this is going to 
            // help instead of hurt.        
            Query.AddResultColumn("cat_dte");
            Query.AddResultColumn("obj_mem");
            Query.AddResultColumn("categ_16");
        }		
	}
}
