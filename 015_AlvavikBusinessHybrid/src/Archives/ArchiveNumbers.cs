/*
 * Parses, formats and navigates archive numbers of the form group/series-fileunit#biblio, where
 * any part may carry dotted sub-numbers such as 1.2. The four public string fields hold the parts.
 * The lowest non-empty part sets the level, and the level drives the readable key, the table name,
 * the parent lookups and the database query for a node. GetParentNumber drops one whole level,
 * while GetDetailParentNumber first strips the last dotted segment; GenerateDetailParentTrail
 * repeats that step. LoadNodeDetails queries the record once and caches the ID and a bracketed
 * title.
 */
namespace Alvavik.BusinessHybrid.Archives
{
    using System;
    using System.Collections;

    using Alvavik.BusinessHybrid.Interfaces;
    using Alvavik.SystemFramework;

    public class ArchiveNumbers: ILoadNodeDetails
    {
        /// <summary>
        /// Text placed after the bracketed full number in the node title when LoadNodeDetails finds
        /// no matching record.
        /// </summary>
        public const string RecordNotFoundString = "Record Not Found";

        /// <summary>
        /// Cache for LoadNodeDetails. Once it is set by a hit, a miss or an undetermined level,
        /// later calls return it without querying, even if the number fields have changed.
        /// </summary>
        private ArchiveNodeDetails detailInfo;
        /// <summary>
        /// Replaces, with SafeReplacementDelimiter, the delimiter of the named level and of every
        /// level below it; for example ValidData("series_nbr", "4-2#1") gives "4_2_1". Field names
        /// match case-insensitively, other names pass through unchanged, dots are kept, and a null
        /// argument gives null.
        /// </summary>
        public static string ValidData(string fieldName,string candidateData)
        {
            if (candidateData == null || fieldName == null)
            {
                return null;
            }

            switch (fieldName.ToLower())
            {
                case "group_nbr":
                    return candidateData.Replace(GroupDelimiter, SafeReplacementDelimiter).Replace(SeriesDelimiter, SafeReplacementDelimiter).Replace(FileUnitDelimiter, SafeReplacementDelimiter);

                case "series_nbr":
                    return candidateData.Replace(SeriesDelimiter, SafeReplacementDelimiter).Replace(FileUnitDelimiter, SafeReplacementDelimiter);

                case "fileunit_nbr":
                    return candidateData.Replace(FileUnitDelimiter, SafeReplacementDelimiter);
            }

            return candidateData;
        }

        /// <summary>
        /// Splits on the first "/", then the next "-" after it, then the next "#" after that, and
        /// stops at the first delimiter it does not find, so later parts stay "". Example
        /// "0/1-1#1.1": "/" at 1 gives group "0", "-" at 3 gives series Substring(2, 1) = "1", "#"
        /// at 5 gives file unit "1", and the rest, "1.1", is the biblio part. Dots are not split,
        /// and null leaves every part empty.
        /// </summary>
        public ArchiveNumbers(string fullArchiveNumber)
        {
            if (fullArchiveNumber == null)
            {
                return;
            }
            // Find a group number
            int groupSepLoc = fullArchiveNumber.IndexOf(GroupDelimiter);
            if (groupSepLoc == -1)
            {
                GroupNbr = fullArchiveNumber;
                return;
            }
            else
            {
                GroupNbr = fullArchiveNumber.Substring(0, groupSepLoc);
            }

            // Find a series number
            int seriesSepLoc = fullArchiveNumber.IndexOf(SeriesDelimiter, groupSepLoc+1);
            if (seriesSepLoc == -1)
            {
                SeriesNbr = fullArchiveNumber.Substring(groupSepLoc+1);
                return;
            }
            else
            {
                SeriesNbr = fullArchiveNumber.Substring(groupSepLoc+1, seriesSepLoc - groupSepLoc - 1);
            }

            // Find a file unit number
            int fuSepLoc = fullArchiveNumber.IndexOf(FileUnitDelimiter, seriesSepLoc+1);
            if (fuSepLoc == -1)
            {
                FileUnitNbr = fullArchiveNumber.Substring(seriesSepLoc+1);
                return;
            }
            else
            {
                FileUnitNbr = fullArchiveNumber.Substring(seriesSepLoc + 1, fuSepLoc - seriesSepLoc - 1);
            }

            // the remainder is the Biblio number
            BiblioNbr = fullArchiveNumber.Substring(fuSepLoc+1);
        }

        /// <summary>
        /// Parts are taken in the order group, series, file unit, biblio. A shorter array leaves
        /// the remaining parts "", and an element that is not a string, such as a number or DBNull,
        /// becomes null, which the IsEmpty properties treat as empty.
        /// </summary>
        public ArchiveNumbers(object[] key)
        {
            if (key == null)
            {
                return;
            }

            if (key.Length > 0)
            {
                GroupNbr = key[0] as string;
            }

            if (key.Length>1)
            {
                SeriesNbr = key[1] as string;
            }

            if (key.Length>2)
            {
                FileUnitNbr = key[2] as string;
            }

            if (key.Length>3)
            {
                BiblioNbr = key[3] as string;
            }
        }

        /// <summary>
        /// Returns as many parts as the level needs, from one for a group to four for a biblio, and
        /// an empty array at root level; the result fits the object-array constructor.
        /// </summary>
        public object[] GetReadableKey()
        {
            ArchiveLevels level = GetLevel();

            switch(level)
            {
                case ArchiveLevels.Group:
                    return new object[] {GroupNbr};
                case ArchiveLevels.Series:
                    return new object[] { GroupNbr, SeriesNbr };
                case ArchiveLevels.FileUnit:
                    return new object[] { GroupNbr, SeriesNbr, FileUnitNbr };
                case ArchiveLevels.Biblio:
                    return new object[] { GroupNbr, SeriesNbr, FileUnitNbr, BiblioNbr };
                default:
                    return new object[] {};
            }
        }

        /// <summary>
        /// The numbers of a series: its group and series number (as a row holds them).
        /// </summary>
        public ArchiveNumbers(object groupNbr, object seriesNbr)
            : this(new object[] { groupNbr, seriesNbr })
        {
        }

        public ArchiveNumbers(string groupNbr, string seriesNbr, string fileUnitNbr, string biblioNbr)
        {
            this.GroupNbr = groupNbr;
            this.SeriesNbr = seriesNbr;
            this.FileUnitNbr = fileUnitNbr;
            this.BiblioNbr = biblioNbr;
        }

        /// <summary>
        /// Each IsEmpty property treats null or whitespace-only text as empty, and all level logic
        /// rests on these four checks.
        /// </summary>
        public bool GroupNbrIsEmpty
        {
            get { return GroupNbr == null || GroupNbr.Trim() == string.Empty; }
        }

        public bool SeriesNbrIsEmpty
        {
            get { return SeriesNbr == null || SeriesNbr.Trim() == string.Empty; }
        }

        public bool FileUnitNbrIsEmpty
        {
            get { return FileUnitNbr == null || FileUnitNbr.Trim() == string.Empty; }
        }

        public bool BiblioNbrIsEmpty
        {
            get { return BiblioNbr == null || BiblioNbr.Trim() == string.Empty; }
        }

        /// <summary>
        /// Goes up one whole level by clearing the lowest non-empty part to "", so "0/1-1#1.1"
        /// gives "0/1-1" and dotted sub-numbers are ignored. Returns null when ParentLevel finds no
        /// non-empty part above, as for a lone group number.
        /// </summary>
        public ArchiveNumbers GetParentNumber()
        {
            if (ParentLevel() == ArchiveLevels.Root)
            {
                return null;
            }

            ArchiveLevels myLevel = GetLevel();

            switch(myLevel)
            {
                case ArchiveLevels.Biblio:
                    return new ArchiveNumbers(GroupNbr, SeriesNbr, FileUnitNbr, "");
                case ArchiveLevels.FileUnit:
                    return new ArchiveNumbers(GroupNbr, SeriesNbr, "", "");
                case ArchiveLevels.Series:
                    return new ArchiveNumbers(GroupNbr, "", "", "");
                // Group and Root levels never reach this switch, because ParentLevel returns Root
                // for both.
                default://ArchiveLevels.Group:
                    return null;
            }
        }

        /// <summary>
        /// Creates a list of parents for displaying a graphic "trail" of parents
        /// </summary>
        /// <returns></returns>
        public ArrayList GenerateDetailParentTrail()
        {
            // Collects ancestors nearest first; for "0/1-1#1.1" the list is 0/1-1#1, 0/1-1, 0/1,
            // 0. The walk ends on a null parent or on one at root level, which a leading-dot part
            // such as group ".5" produces.
            ArrayList ancestorTrail = new ArrayList();
            ArchiveNumbers parent = GetDetailParentNumber();
            while ( parent!= null &&
                    parent.GetLevel() != ArchiveLevels.Root )
            {
                ancestorTrail.Add(parent);
                parent = parent.GetDetailParentNumber();
            }
            return ancestorTrail;
        }

        /// <summary>
        /// Returns the first parent in the category tree
        /// 
        /// So a 0.1 will result in a group parent 0
        /// 0/1 will result in 0
        /// 0/1-1 in 0/1
        /// 0/1-1#1 in 0/1-1
        /// 0/1-1#1.1 in 0/1-1#1
        /// </summary>
        /// <returns></returns>
        public ArchiveNumbers GetDetailParentNumber()
        {
            // ImmediateParentLevel decides whether a parent exists, and the switch then strips the
            // last dotted segment of the lowest part. A part without a dot becomes "", which moves
            // the number up a level, so "0/1.2" gives "0/1" and "0/1" gives "0".
            if (ImmediateParentLevel() == ArchiveLevels.Root)
            {
                return null;
            }

            ArchiveLevels myLevel = GetLevel();

            switch (myLevel)
            {
                case ArchiveLevels.Biblio:
                    return new ArchiveNumbers(GroupNbr, SeriesNbr, FileUnitNbr, GetDotParentString(BiblioNbr));
                case ArchiveLevels.FileUnit:
                    return new ArchiveNumbers(GroupNbr, SeriesNbr, GetDotParentString(FileUnitNbr), "");
                case ArchiveLevels.Series:
                    return new ArchiveNumbers(GroupNbr, GetDotParentString(SeriesNbr), "", "");
                case ArchiveLevels.Group:
                    return new ArchiveNumbers(GetDotParentString(GroupNbr), "", "", "");
                default:
                    return null;
            }
        }

        /// <summary>
        /// Cuts at the last dot, so "1.2.3" gives "1.2". With no dot, or when the first dot is at
        /// index 0 as in ".1.2", it returns an empty string.
        /// </summary>
        private string GetDotParentString(string currentValue)
        {
            if (currentValue.IndexOf(".") > 0)
            {
                string foo = currentValue.Substring(0, currentValue.LastIndexOf("."));
                return foo;
            }
            return string.Empty;
        }

        /// <summary>
        /// Finds the nearest non-empty part above the lowest non-empty one and skips empty levels
        /// between them. Group "0" and biblio "3" with the middle parts empty give Group; Root
        /// means nothing non-empty lies above.
        /// </summary>
        public ArchiveLevels ParentLevel()
        {
            if (! this.BiblioNbrIsEmpty)
            {
                if (! FileUnitNbrIsEmpty)
                {
                    return ArchiveLevels.FileUnit;
                }
                if (! SeriesNbrIsEmpty)
                {
                    return ArchiveLevels.Series;
                }
                if (! GroupNbrIsEmpty)
                {
                    return ArchiveLevels.Group;
                }
                return ArchiveLevels.Root;
            }

            if (! this.FileUnitNbrIsEmpty)
            {
                if (! SeriesNbrIsEmpty)
                {
                    return ArchiveLevels.Series;
                }
                if (! GroupNbrIsEmpty)
                {
                    return ArchiveLevels.Group;
                }
                return ArchiveLevels.Root;
            }

            if (! this.SeriesNbrIsEmpty)
            {
                if (! GroupNbrIsEmpty)
                {
                    return ArchiveLevels.Group;
                }
                return ArchiveLevels.Root;
            }

            // the rest are on their own...
            return ArchiveLevels.Root;
        }

        /// <summary>
        /// Works like ParentLevel, except that a dot in the lowest non-empty part makes the parent
        /// the same level, since "1.2" sits under "1". The group part is checked for a dot too, so
        /// "0.1" has a group parent.
        /// </summary>
        public ArchiveLevels ImmediateParentLevel()
        {
            if (!this.BiblioNbrIsEmpty)
            {
                if (BiblioNbr.Contains("."))
                {
                    return ArchiveLevels.Biblio;
                }

                if (!FileUnitNbrIsEmpty)
                {
                    return ArchiveLevels.FileUnit;
                }
                if (!SeriesNbrIsEmpty)
                {
                    return ArchiveLevels.Series;
                }
                if (!GroupNbrIsEmpty)
                {
                    return ArchiveLevels.Group;
                }
                return ArchiveLevels.Root;
            }

            if (! this.FileUnitNbrIsEmpty)
            {
                if (FileUnitNbr.Contains("."))
                {
                    return ArchiveLevels.FileUnit;
                }

                if (!SeriesNbrIsEmpty)
                {
                    return ArchiveLevels.Series;
                }
                if (!GroupNbrIsEmpty)
                {
                    return ArchiveLevels.Group;
                }
                return ArchiveLevels.Root;
            }

            if (!this.SeriesNbrIsEmpty)
            {
                if (SeriesNbr.Contains("."))
                {
                    return ArchiveLevels.Series;
                }

                if (!GroupNbrIsEmpty)
                {
                    return ArchiveLevels.Group;
                }
                return ArchiveLevels.Root;
            }

            if (GroupNbr != null && GroupNbr.Contains("."))
            {
                return ArchiveLevels.Group;
            }

            return ArchiveLevels.Root;
        }

        /// <summary>
        /// These are public and writable, so changing one alters parsing in the string constructor,
        /// joining in GetFullNumber and the replacements in ValidData for every instance.
        /// </summary>
        public static string GroupDelimiter = "/";
        public static string SeriesDelimiter = "-";
        public static string FileUnitDelimiter = "#";
        public static string SubRecordDelimiter = ".";
        public static string SafeReplacementDelimiter = "_";

        /// <summary>
        /// Root level falls back to the group table.
        /// </summary>
        public EntityTableNames GetTableName()
        {
            ArchiveLevels myLevel = GetLevel();
            switch (myLevel)
            {
                case ArchiveLevels.Group:
                    return EntityTableNames.Group;

                case ArchiveLevels.Series:
                    return EntityTableNames.Series;

                case ArchiveLevels.FileUnit:
                    return EntityTableNames.FileUnit;

                case ArchiveLevels.Biblio:
                    return EntityTableNames.Biblio;

                default:
                    return EntityTableNames.Group;
            }
        }

        /// <summary>
        /// The lowest non-empty part sets the level even when parts above it are empty; all four
        /// empty means Root, as for a default instance.
        /// </summary>
        public ArchiveLevels GetLevel()
        {
            if (!this.BiblioNbrIsEmpty)
            {
                return ArchiveLevels.Biblio;
            }
            if (!this.FileUnitNbrIsEmpty)
            {
                return ArchiveLevels.FileUnit;
            }
            if (!this.SeriesNbrIsEmpty)
            {
                return ArchiveLevels.Series;
            }
            if (!this.GroupNbrIsEmpty)
            {
                return ArchiveLevels.Group;
            }
            return ArchiveLevels.Root;
        }

        /// <summary>
        /// Joins the trimmed parts up to the lowest non-empty one and keeps every part above it,
        /// with its delimiter, even when empty: ("0", "1", "", "") gives "0/1", and ("0", "", "2",
        /// "") gives "0/-2". groupNbr is trimmed in every branch, and the upper parts are trimmed
        /// whenever a lower part is set, so those must be non-null.
        /// </summary>
        public static string GetFullNumber(string groupNbr, string seriesNbr, string fileUnitNbr, string biblioNbr)
        {
            if (biblioNbr == null ||
                biblioNbr.Trim() == string.Empty)
            {
                if (fileUnitNbr == null ||
                    fileUnitNbr.Trim() == string.Empty)
                {
                    if (seriesNbr == null ||
                        seriesNbr.Trim() == string.Empty)
                    {
                        return groupNbr.Trim();
                    }
                    else
                    {
                        return groupNbr.Trim() + GroupDelimiter + seriesNbr.Trim();
                    }
                }
                else
                {
                    return groupNbr.Trim() + GroupDelimiter + seriesNbr.Trim() + SeriesDelimiter + fileUnitNbr.Trim();
                }
            }
            return groupNbr.Trim() + GroupDelimiter + seriesNbr.Trim() + SeriesDelimiter + fileUnitNbr.Trim() + FileUnitDelimiter + biblioNbr.Trim();
        }

        /// <summary>
        /// Recomputed from the current fields on every read.
        /// </summary>
        public string FullNumber
        {
            get { return GetFullNumber(GroupNbr, SeriesNbr, FileUnitNbr, BiblioNbr); }
        }

        /// <summary>
        /// The parts start as "", so a new instance is at root level; constructors may set them to
        /// null, which counts as empty.
        /// </summary>
        public string GroupNbr = "";
        public string SeriesNbr = "";
        public string FileUnitNbr = "";
        public string BiblioNbr = "";

        #region ILoadNodeDetails Members

        /// <summary>
        /// On the first call, builds the data object for the current level and gets its connection
        /// string from the directory by that object's mapping name. It limits the result to the
        /// name or title plus record_id and loads by the readable key. A hit gives the record_id
        /// and a title such as "[0/1] Letters"; a miss gives ID -1 with RecordNotFoundString; root
        /// level gives ID -1 with a fixed message.
        /// </summary>
        public ArchiveNodeDetails LoadNodeDetails(DataDirectoryInfo dataDirectory)
        {
            if (detailInfo == null)
            {
                ArchiveLevels level = GetLevel();
                switch (level)
                {
                    case ArchiveLevels.Group:
                        GroupData gd = new GroupData();
                        gd.ConnectionString = dataDirectory.ConnectionStrings[gd.MappingName];
                        gd.Query.AddResultColumn("group_nam");
                        gd.Query.AddResultColumn("record_id");
                        if (gd.LoadByReadablePrimaryKey(GroupNbr))
                        {
                            detailInfo = new ArchiveNodeDetails(gd.Record_id, GetNodeTitle(gd.s_Group_nam));
                            return detailInfo;
                        }
                        break;
                    case ArchiveLevels.Series:
                        SeriesData sd = new SeriesData();
                        sd.ConnectionString = dataDirectory.ConnectionStrings[sd.MappingName];
                        sd.Query.AddResultColumn("series_nam");
                        sd.Query.AddResultColumn("record_id");
                        if (sd.LoadByReadablePrimaryKey(GroupNbr, SeriesNbr))
                        {
                            detailInfo = new ArchiveNodeDetails(sd.Record_id, GetNodeTitle(sd.s_Series_nam));
                            return detailInfo;
                        }
                        break;
                    case ArchiveLevels.FileUnit:
                        FileUnitData fud = new FileUnitData();
                        fud.ConnectionString = dataDirectory.ConnectionStrings[fud.MappingName];
                        fud.Query.AddResultColumn("title");
                        fud.Query.AddResultColumn("record_id");
                        if (fud.LoadByReadablePrimaryKey(GroupNbr, SeriesNbr, FileUnitNbr))
                        {
                            detailInfo = new ArchiveNodeDetails(fud.Record_id, GetNodeTitle(fud.s_Title));
                            return detailInfo;
                        }
                        break;
                    case ArchiveLevels.Biblio:
                        BiblioData bd = new BiblioData();
                        bd.ConnectionString = dataDirectory.ConnectionStrings[bd.MappingName];
                        bd.Query.AddResultColumn("title");
                        bd.Query.AddResultColumn("record_id");
                        if (bd.LoadByReadablePrimaryKey(GroupNbr, SeriesNbr, FileUnitNbr, BiblioNbr))
                        {
                            detailInfo = new ArchiveNodeDetails(bd.Record_id, GetNodeTitle(bd.Title));
                            return detailInfo;
                        }
                        break;
                    default:
                        return detailInfo = new ArchiveNodeDetails(-1, "Could not determine archive level");
                }

                return detailInfo = new ArchiveNodeDetails(-1, GetNodeTitle(RecordNotFoundString));
            }
            return detailInfo;
        }

        /// <summary>
        /// Puts the trimmed full number in brackets before the trimmed title, so FullNumber "0/1"
        /// and title " Letters " give "[0/1] Letters".
        /// </summary>
        private string GetNodeTitle(string title)
        {
            return ("[" + FullNumber.Trim() + "] " + title.Trim()).Trim();
        }

        #endregion
    }
}
