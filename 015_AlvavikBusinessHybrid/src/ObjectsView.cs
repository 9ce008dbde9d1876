/*
 * Object records read through a generated view class, extended with calculated "Related…" text
 * fields that look up artist, accession, imaging and media rows on demand. Tri-part accessors
 * split and rebuild the catalog and accession numbers. Query helpers filter by record_id lists,
 * tag sets and sweep ranges. Lookup objects are created lazily on first read and kept for the life
 * of the instance. Their connection strings mostly come from DataDirectoryInfo, which should be
 * set before any Related field is read. Artist and accession lookups remember the last key loaded,
 * so reading two fields of the same row costs one query.
 */
using System;
using System.Data;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Imaging;
using Alvavik.SystemFramework;


namespace Alvavik.BusinessHybrid
{

	public class ObjectsView : _ObjectsView,
                               ITagKey,
	                           Interfaces.IFullTextSearchSupport,
                               Interfaces.ICommonViewSupport,
                               Interfaces.IQuickEntrySupport,
                               Interfaces.ICalculatedFieldSupport
	{

	#region Calculated fields

	    /// <summary>
	    /// Artist value last loaded into artistData. RelatedArtistDates and RelatedNationality
	    /// compare against it to skip a reload when the current row has the same artist.
	    /// </summary>
	    private string currentRelatedArtist;
        /// <summary>
        /// Accession number last loaded into accessionsData, shared by RelatedAqSource and
        /// RelatedAqStatus in the same way.
        /// </summary>
        private string currentRelatedAccession;
        private ArtistData artistData;
        private AccessionsData accessionsData;
        private Alvavik.BusinessHybrid.Imaging.ImagingData imagingData;
        private MediaData mediaData;

        /// <summary>
        /// Supplies the "artist", "access" and "media" connection strings. When it is null, the
        /// artist and accession fields return "" and the media fields fall back to this view's own
        /// ConnectionString. The connection is read only when each lookup object is first created,
        /// so setting it later does not change lookups already made.
        /// </summary>
        public DataDirectoryInfo DataDirectoryInfo;
	    
	    /// <summary>
	    /// A separate static table from other classes' tables. It is filled once on the first call
	    /// and then shared by every ObjectsView instance.
	    /// </summary>
	    private static System.Collections.Hashtable ht;

	    public string ToCalculatedFieldName(string calculatedFieldNameWithWrongCapitalization)
	    {
            if (ht == null)
            {
                // Keys are lower-cased and values keep their proper spelling, so
                // "RELATEDARTISTDATES" maps to "RelatedArtistDates"; an unmapped name returns
                // null.
                ht = new System.Collections.Hashtable();
                QUABEVIKTriPartNumbers.AddCatNbrPartsMapping(ht);
                QUABEVIKTriPartNumbers.AddAccessionPartsMapping(ht);
                ht["RelatedArtistDates".ToLower()] = "RelatedArtistDates";
                ht["RelatedNationality".ToLower()] = "RelatedNationality";
                ht["RelatedAqSource".ToLower()] = "RelatedAqSource";
                ht["RelatedAqStatus".ToLower()] = "RelatedAqStatus";
                ht["RelatedImageInfo".ToLower()] = "RelatedImageInfo";
                ht["RelatedMediaInfo".ToLower()] = "RelatedMediaInfo";
                ht["RelatedImageNames".ToLower()] = "RelatedImageNames";
                ht["RelatedMediaNames".ToLower()] = "RelatedMediaNames";
            }
            return (string) ht[calculatedFieldNameWithWrongCapitalization.ToLower()];
        }

	    public object GetCalculatedFieldValue(DataRow dataRow, string directoryName, string tableName, string defType, string fieldName)
	    {
	        // Hands the row, this instance and the field name to EntityTools.GetCalculatedValue;
	        // the Related properties below read this instance's own column values.
	        return EntityTools.GetCalculatedValue(dataRow, this, fieldName);
	    }

	    public System.Collections.Specialized.StringCollection GetCalculatedFieldDependencies(string directoryName, string tableName, string defType, string fieldName)
	    {
	        // The same two fields are returned whatever field is asked about, in a new collection
	        // on each call.
	        System.Collections.Specialized.StringCollection scoll = new System.Collections.Specialized.StringCollection();
            scoll.Add("Cat_Nbr");
            scoll.Add("Access_Nbr");
            return scoll;
	    }

        public string RelatedArtistDates
        {
            get
            {
                // An empty artist returns at once without touching the cached lookup or
                // currentRelatedArtist.
                if (DataDirectoryInfo == null || Artist == string.Empty)
                {
                    return "";
                }

                if (artistData == null)
                {
                    artistData = new ArtistData();
                    artistData.ConnectionString = DataDirectoryInfo.ConnectionStrings["artist"];
                }
                
                string ret = "";
                // Reloads only when the artist differs from the last one loaded; the key is
                // recorded after the load so the next read of either artist field reuses it.
                if (Artist != currentRelatedArtist)
                {
                    artistData.LoadByReadablePrimaryKey(Artist);
                    currentRelatedArtist = Artist;
                }

                // An artist with no matching row gives "".
                if (artistData.DefaultView.Count > 0)
                {
                    ret = artistData.DefaultView[0]["dates"].ToString();
                }

                return ret;
            }
        }

        public string RelatedNationality
        {
            get
            {

                // Same guard, lazy creation and cached load as RelatedArtistDates, reading
                // "nation" instead of "dates".
                if (DataDirectoryInfo == null || Artist == string.Empty)
                {
                    return "";
                }

                if (artistData == null)
                {
                    artistData = new ArtistData();
                    artistData.ConnectionString = DataDirectoryInfo.ConnectionStrings["artist"];
                }

                string ret = "";
                if (Artist != currentRelatedArtist)
                {
                    artistData.LoadByReadablePrimaryKey(Artist);
                    currentRelatedArtist = Artist;
                }

                if (artistData.DefaultView.Count > 0)
                {
                    ret = artistData.DefaultView[0]["nation"].ToString();
                }

                return ret;
            }
        }
        
        public string RelatedAqSource
        {
            get
            {
                // Keyed on Access_nbr; an empty value returns "" before any lookup is created.
                if (DataDirectoryInfo == null || Access_nbr == string.Empty)
                {
                    return "";
                }

                if (accessionsData == null)
                {
                    accessionsData = new AccessionsData();
                    accessionsData.ConnectionString = DataDirectoryInfo.ConnectionStrings["access"];
                }

                string ret = "";
                // Reloads only when the accession number differs from the last one loaded by
                // either accession field.
                if (Access_nbr != currentRelatedAccession)
                {
                    accessionsData.LoadByReadablePrimaryKey(Access_nbr);
                    currentRelatedAccession = Access_nbr;
                }

                if (accessionsData.DefaultView.Count > 0)
                {
                    ret = accessionsData.DefaultView[0]["aq_source"].ToString();
                }

                return ret;
            }
        }

        public string RelatedAqStatus
        {
            get
            {
                // Same guard, lazy creation and cached load as RelatedAqSource, reading
                // "aq_status".
                if (DataDirectoryInfo == null || Access_nbr == string.Empty)
                {
                    return "";
                }

                if (accessionsData == null)
                {
                    accessionsData = new AccessionsData();
                    accessionsData.ConnectionString = DataDirectoryInfo.ConnectionStrings["access"];
                }

                string ret = "";
                if (Access_nbr != currentRelatedAccession)
                {
                    accessionsData.LoadByReadablePrimaryKey(Access_nbr);
                    currentRelatedAccession = Access_nbr;
                }

                if (accessionsData.DefaultView.Count > 0)
                {
                    ret = accessionsData.DefaultView[0]["aq_status"].ToString();
                }

                return ret;
            }
        }

        public string RelatedImageInfo
        {
            get
            {
                if (imagingData == null)
                {
                    imagingData = new ImagingData();
                    // Uses the fixed DBF connection rather than DataDirectoryInfo, so this field
                    // works even when DataDirectoryInfo is null.
                    imagingData.ConnectionString = ConnectionStringTools.DbfConnectionString;
                }

                string ret = "";

                // No key cache here: images for File_name are reloaded on every read.
                imagingData.LoadByImageKey(File_name);

                // The literal "NoImages" is returned instead of an empty string when nothing
                // matches.
                if (imagingData.DefaultView.Count == 0) return "NoImages";

                // Walks the underlying table's rows; each description is followed by a space, so
                // "a" and "b" give "a b ".
                foreach (DataRow row in imagingData.DefaultView.Table.Rows)
                {
                    ret += row["image_desc"].ToString() + " ";
                }

                return ret;
            }
        }

	    public string RelatedImageNames
        {
            get
            {
                if (imagingData == null)
                {
                    imagingData = new ImagingData();
                    imagingData.ConnectionString = ConnectionStringTools.DbfConnectionString;
                }

                string ret = "";

                imagingData.LoadByImageKey(File_name);

                if (imagingData.DefaultView.Count == 0) return "NoImages";

                foreach (DataRow row in imagingData.DefaultView.Table.Rows)
                {
                    // Takes subfield 0 of the formatted image_desc and keeps only its file name,
                    // then adds the " -- " separator.
                    ret += System.IO.Path.GetFileName(FormattedMemoTools.GetSubFieldValue(row["image_desc"].ToString(), 0)) + " -- ";
                }

                // Clean off trailing descriptor 
                if (ret.EndsWith(" -- "))
                {
                    // Removes the final four characters, the length of " -- ", so "x.jpg -- y.jpg
                    // -- " becomes "x.jpg -- y.jpg".
                    ret = ret.Substring(0, ret.Length - 4);
                }

                return ret;
            }
        }

	    public string RelatedMediaInfo
	    {
	        get
	        {
                if (mediaData == null)
                {
                    mediaData = new MediaData();
                    // The connection is chosen only on first creation; later reads reuse mediaData
                    // with whatever connection it got then.
                    if (DataDirectoryInfo != null)
                    {
                        mediaData.ConnectionString = DataDirectoryInfo.ConnectionStrings["media"];
                    }
                    else
                    {
                        mediaData.ConnectionString = ConnectionString;
                    }
                }

                string ret = "";

                // Loads media linked to this object's Record_id under the "objects" table,
                // reloading on every read.
                mediaData.GetTextInfoByKey("objects", Record_id);

                if (mediaData.DefaultView.Count == 0) return "NoMedia";

                // Each row adds its caption and its Description, each followed by a space.
                foreach (DataRow row in mediaData.DefaultView.Table.Rows)
                {
                    ret += row["caption"].ToString() + " ";
                    ret += row["Description"].ToString() + " ";
                }

                return ret;
	        }
	    }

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
                        mediaData.ConnectionString = ConnectionString;
                    }
                }

                try
                {

	                string ret = "";

                    // mediaData is shared with RelatedMediaInfo, so any result-column list left
                    // from an earlier query is cleared before this load.
                    mediaData.Query.ResultColumnsClear();
	                mediaData.Where.RelatedTable.Value = "objects";
	                mediaData.Where.RelatedTable.Operator = WhereParameter.Operand.Equal;
	                mediaData.Where.Record_id.Value = Record_id;
	                mediaData.Where.Record_id.Operator = WhereParameter.Operand.Equal;
	                // Both conditions are joined by AND: media whose RelatedTable is "objects" and
	                // whose Record_id equals this object's.
	                mediaData.Where.Record_id.Conjuction = WhereParameter.Conj.And;

	                mediaData.Query.Load();

	                // "NoMedia" is returned when nothing matches, the same text as in
	                // RelatedMediaInfo.
	                if (mediaData.DefaultView.Count == 0) return "NoMedia";

	                // The loaded entity starts on its first row, so do/while reads FilePath there
	                // first and then advances until MoveNext reports no more rows.
	                do
	                {
	                    ret += System.IO.Path.GetFileName(mediaData.FilePath) + " -- ";
	                } while (mediaData.MoveNext());

	                // Clean off trailing descriptor 
	                if (ret.EndsWith(" -- "))
	                {
	                    // Drops the trailing four-character " -- " in the same way as
	                    // RelatedImageNames.
	                    ret = ret.Substring(0, ret.Length - 4);
	                }

	                return ret;
                }
                catch
                {
                    // Any exception during the query or the walk gives "" rather than "NoMedia".
                    return "";
                }
	        }
	    }

	    #endregion Calculated Fields

	#region prettyprint fields
		
		// These are here so we can use Cat_nbr sequentially in Designer,
		// where Access fields must be at the end of the query

		public string Cat1 { get {return QUABEVIKTriPartNumbers.GetCat1(this.s_Cat_nbr);}
			// Each setter reads the other two parts back from the current Cat_nbr and rebuilds the
			// whole number, so setting one part keeps the others; Cat3 is numeric.
			set {Cat_nbr = QUABEVIKTriPartNumbers.BuildCatalogNumber(value, Cat2, Cat3);}}
		public string Cat2 { get {return QUABEVIKTriPartNumbers.GetCat2(this.s_Cat_nbr);}
			set {Cat_nbr = QUABEVIKTriPartNumbers.BuildCatalogNumber(Cat1, value, Cat3);}}
		public int Cat3 { get {return QUABEVIKTriPartNumbers.GetCat3(this.s_Cat_nbr);}
			set {Cat_nbr = QUABEVIKTriPartNumbers.BuildCatalogNumber(Cat1, Cat2, value);}}

		/// <summary>
		/// Same pattern over Access_nbr: getters split it into parts, and each setter rebuilds it
		/// from the new part plus the two current ones.
		/// </summary>
		public string Acc1 { get {return QUABEVIKTriPartNumbers.GetAcc1(this.s_Access_nbr);}
			set {Access_nbr = QUABEVIKTriPartNumbers.BuildAccessionNumber(value, Acc2, Acc3);}}
		public string Acc2 { get {return QUABEVIKTriPartNumbers.GetAcc2(this.s_Access_nbr);}
			set {Access_nbr = QUABEVIKTriPartNumbers.BuildAccessionNumber(Acc1, value, Acc3);}}
		public int Acc3 { get {return QUABEVIKTriPartNumbers.GetAcc3(this.s_Access_nbr);}
			set {Access_nbr = QUABEVIKTriPartNumbers.BuildAccessionNumber(Acc1, Acc2, value);}}
		
		#endregion prettyprint fields
		
	#region Query By ...

		public ObjectsView()
		{
		}

		public bool LoadByPrimaryKeys(int[] primaryKeyValues)
		{
			// Builds an IN list from the given keys; unlike GetRecords, no order is applied.
			this.Where.Record_id.Value= RedString.GetInClause(primaryKeyValues);
			this.Where.Record_id.Operator = WhereParameter.Operand.InWithCommas;
            return Query.Load();
		}

        public void AddTagSetFilterToQuery(int tagSetID)
        {
            // Only sets the filter to the tag set's record ids; the caller loads afterwards.
            this.Where.Record_id.Value = TagSetRecords.GetInSqlString(tagSetID);
            this.Where.Record_id.Operator = WhereParameter.Operand.InWithCommas;
        }

    	public void AddTagSetFilterToQuery(string inClause)
    	{
			// Takes a ready comma-separated list, used as the InWithCommas value as given.
			this.Where.Record_id.Value = inClause;
			this.Where.Record_id.Operator = WhereParameter.Operand.InWithCommas;
    	}

	    public string TagKeyField
	    {
	        get {return "record_id";}
	    }

        public bool GetRecords(int[] reckeys, int suppTypeNumber)
        {
            // Loads exactly the given record ids, in ascending record_id order.
            this.Where.Record_id.Value = RedString.GetInClause(reckeys);
            this.Where.Record_id.Operator = WhereParameter.Operand.InWithCommas;
            this.Query.AddOrderBy("record_id", WhereParameter.Dir.ASC);
            return this.Query.Load();
        }

		public bool GetRecordsForSweep(object pk, int totalRecords)
		{
            int pkno;
            // Only a boxed int passes the cast; any other pk returns false without querying.
            try {pkno = (int) pk;}
            catch {return false;}

			// Inclusive lower bound, so the record at pk is loaded too, followed by every later
			// record_id in ascending order.
			this.Where.Record_id.Value = pkno;
			this.Where.Record_id.Operator = WhereParameter.Operand.GreaterThanEqual;
            this.Query.AddOrderBy("record_id", WhereParameter.Dir.ASC);

			return this.Query.Load();
		}

        string Interfaces.IFullTextSearchSupport.GetRecordSelectionCondition(object pk)
        {
            // Strictly greater than pk, so pk 42 gives "[record_id] > 42 ORDER BY [record_id] ASC"
            // and leaves record 42 out.
            return string.Format("[{0}] > {1} ORDER BY [{0}] ASC", "record_id", pk);
        }

		public void AddStandardResultColumns()
		{
            // Adds these columns to the result list without loading, so call this before
            // Query.Load.
            this.Query.AddResultColumn("record_id");
			this.Query.AddResultColumn("cat_nam");
			this.Query.AddResultColumn("artist");
			this.Query.AddResultColumn("cat_nbr");
			this.Query.AddResultColumn("cat_dte");
			this.Query.AddResultColumn("obj_mem");
			this.Query.AddResultColumn("categ_16");
		}

		#endregion
	}
}
