namespace Alvavik.BusinessHybrid.Archeology
{
    using System;
    using System.Collections;

    using Alvavik.SystemFramework;

    /// <summary>
    /// One archaeology number split into its parts, and the rules between the levels. A site is
    /// "S", a master context "S/M", a context "S-C" (its master is kept in the record, not in the
    /// number), an artifact "S-C#A" and an archaeology object "S:N". A "." inside the site or
    /// master part marks a sub-record.
    /// </summary>
    public class ArcheologyNumbers
    {
        public static string MasterContextDelimiter = "/";
        public static string ContextDelimiter = "-";
        public static string ArtifactDelimiter = "#";
        public static string ArcObjectDelimiter = ":";
        public static string SubRecordDelimiter = ".";

        private string site = string.Empty;
        private string master = string.Empty;
        private string context = string.Empty;
        private string artifact = string.Empty;
        private string arcObject = string.Empty;

        public ArcheologyNumbers(string fullNumber)
        {
            Parse(fullNumber, out site, out master, out context, out artifact, out arcObject);
        }

        public ArcheologyNumbers(string site, string master, string context, string artifact)
        {
            this.site = Clean(site);
            this.master = Clean(master);
            this.context = Clean(context);
            this.artifact = Clean(artifact);
        }

        /// <summary>
        /// The number of a record of a table from the values of its readable key (site; site and
        /// master; site and context; site, context and artifact; site and catalog number).
        /// </summary>
        public ArcheologyNumbers(EntityTableNames tableName, params object[] readableKeyValues)
        {
            string[] values = new string[readableKeyValues == null ? 0 : readableKeyValues.Length];
            for (int i = 0; i < values.Length; i++)
                values[i] = readableKeyValues[i] == null ? string.Empty : Clean(readableKeyValues[i].ToString());
            this.site = values.Length > 0 ? values[0] : string.Empty;
            switch (tableName)
            {
                case EntityTableNames.Mstrcxt:
                    this.master = values.Length > 1 ? values[1] : string.Empty;
                    break;
                case EntityTableNames.Context:
                    this.context = values.Length > 1 ? values[1] : string.Empty;
                    break;
                case EntityTableNames.Artifact:
                    this.context = values.Length > 1 ? values[1] : string.Empty;
                    this.artifact = values.Length > 2 ? values[2] : string.Empty;
                    break;
                case EntityTableNames.Arcobjects:
                    this.arcObject = values.Length > 1 ? values[1] : string.Empty;
                    break;
            }
        }

        public EntityTableNames TableName
        {
            get { return this.GetTableName(); }
        }

        public string Site { get { return this.site; } }
        public string Master { get { return this.master; } }
        public string Context { get { return this.context; } }
        public string Artifact { get { return this.artifact; } }
        public string ArcObject { get { return this.arcObject; } }

        /// <summary>
        /// The parts of the number in the order they are written.
        /// </summary>
        private string[] Parts
        {
            get
            {
                ArrayList parts = new ArrayList();
                parts.Add(this.site);
                if (this.arcObject.Length > 0)
                    parts.Add(this.arcObject);
                else if (this.context.Length > 0)
                {
                    parts.Add(this.context);
                    if (this.artifact.Length > 0)
                        parts.Add(this.artifact);
                }
                else if (this.master.Length > 0)
                    parts.Add(this.master);
                return (string[])parts.ToArray(typeof(string));
            }
        }

        public string FirstNumber { get { return GetPart(0); } }
        public string SecondNumber { get { return GetPart(1); } }
        public string ThirdNumber { get { return GetPart(2); } }

        private string GetPart(int index)
        {
            string[] parts = this.Parts;
            return index < parts.Length ? parts[index] : string.Empty;
        }

        public string FullNumber
        {
            get
            {
                if (this.arcObject.Length > 0)
                    return GetArcObjectNumber(this.site, this.arcObject);
                if (this.artifact.Length > 0)
                    return GetArtifactNumber(this.site, this.context, this.artifact);
                if (this.context.Length > 0)
                    return GetContextNumber(this.site, this.context);
                if (this.master.Length > 0)
                    return GetMasterContextNumber(this.site, this.master);
                return GetSiteNumber(this.site);
            }
        }

        /// <summary>
        /// The values of the readable key of the record the number stands for.
        /// </summary>
        public object[] ReadablePrimaryKeyArray
        {
            get
            {
                switch (this.GetLevel())
                {
                    case ArcheologyLevels.Objects:
                        return new object[] { this.site, this.arcObject };
                    case ArcheologyLevels.Artifact:
                        return new object[] { this.site, this.context, this.artifact };
                    case ArcheologyLevels.Context:
                        return new object[] { this.site, this.context };
                    case ArcheologyLevels.MasterContext:
                    case ArcheologyLevels.SubMasterContext:
                        return new object[] { this.site, this.master };
                    default:
                        return new object[] { this.site };
                }
            }
        }

        /// <summary>
        /// The level is that of the deepest part present.
        /// </summary>
        public ArcheologyLevels GetLevel()
        {
            if (this.arcObject.Length > 0)
                return ArcheologyLevels.Objects;
            if (this.artifact.Length > 0)
                return ArcheologyLevels.Artifact;
            if (this.context.Length > 0)
                return ArcheologyLevels.Context;
            if (this.master.Length > 0)
                return this.master.Contains(SubRecordDelimiter) ? ArcheologyLevels.SubMasterContext : ArcheologyLevels.MasterContext;
            if (this.site.Length > 0)
                return this.site.Contains(SubRecordDelimiter) ? ArcheologyLevels.SubSite : ArcheologyLevels.Site;
            return ArcheologyLevels.Undefined;
        }

        public EntityTableNames GetTableName()
        {
            return GetTable(this.GetLevel());
        }

        #region Building numbers

        private static string Clean(string part)
        {
            return part == null ? string.Empty : part.Trim();
        }

        public static string GetSiteNumber(string site)
        {
            return Clean(site);
        }

        public static string GetMasterContextNumber(string site, string master)
        {
            return Clean(site) + MasterContextDelimiter + Clean(master);
        }

        public static string GetContextNumber(string site, string context)
        {
            return Clean(site) + ContextDelimiter + Clean(context);
        }

        public static string GetArtifactNumber(string site, string context, string artifact)
        {
            return GetContextNumber(site, context) + ArtifactDelimiter + Clean(artifact);
        }

        public static string GetArcObjectNumber(string site, string catalogNumber)
        {
            return Clean(site) + ArcObjectDelimiter + Clean(catalogNumber);
        }

        #endregion Building numbers

        #region Parsing numbers

        private static void Parse(string fullNumber, out string site, out string master, out string context, out string artifact, out string arcObject)
        {
            site = master = context = artifact = arcObject = string.Empty;
            if (RedString.Empty(fullNumber))
                return;
            string number = fullNumber.Trim();

            int position = number.IndexOf(ArcObjectDelimiter);
            if (position > -1)
            {
                site = number.Substring(0, position).Trim();
                arcObject = number.Substring(position + ArcObjectDelimiter.Length).Trim();
                return;
            }
            position = number.IndexOf(ContextDelimiter);
            if (position > -1)
            {
                site = number.Substring(0, position).Trim();
                string rest = number.Substring(position + ContextDelimiter.Length);
                int artifactPosition = rest.IndexOf(ArtifactDelimiter);
                if (artifactPosition > -1)
                {
                    context = rest.Substring(0, artifactPosition).Trim();
                    artifact = rest.Substring(artifactPosition + ArtifactDelimiter.Length).Trim();
                }
                else
                    context = rest.Trim();
                return;
            }
            position = number.IndexOf(MasterContextDelimiter);
            if (position > -1)
            {
                site = number.Substring(0, position).Trim();
                master = number.Substring(position + MasterContextDelimiter.Length).Trim();
                return;
            }
            site = number;
        }

        /// <summary>
        /// Splits the number of a record into its site, master context, context and artifact
        /// parts; the master of a context or artifact is not part of its number and is taken from
        /// the record's master column.
        /// </summary>
        public static void GetNumberValues(string fullNumber, string recordMaster, out string site, out string master, out string context, out string artifact)
        {
            string arcObject;
            Parse(fullNumber, out site, out master, out context, out artifact, out arcObject);
            if (master.Length == 0)
                master = Clean(recordMaster);
        }

        /// <summary>
        /// The site, master context and context the parent of a record with this number has: an
        /// artifact's parent is its context, a context's parent its master context (or site), an
        /// object's its site, and a sub-record's the record it is under.
        /// </summary>
        public static void GetExpectedParentValues(string fullNumber, string recordMaster, out string site, out string master, out string context)
        {
            string artifact, arcObject;
            Parse(fullNumber, out site, out master, out context, out artifact, out arcObject);
            if (artifact.Length > 0)
            {
                master = Clean(recordMaster);
                return;
            }
            if (context.Length > 0)
            {
                context = string.Empty;
                master = Clean(recordMaster);
                return;
            }
            if (arcObject.Length > 0)
            {
                master = Clean(recordMaster);
                return;
            }
            if (master.Length > 0)
            {
                int subPosition = master.LastIndexOf(SubRecordDelimiter);
                master = subPosition > -1 ? master.Substring(0, subPosition) : string.Empty;
                return;
            }
            int siteSubPosition = site.LastIndexOf(SubRecordDelimiter);
            site = siteSubPosition > -1 ? site.Substring(0, siteSubPosition) : string.Empty;
        }

        #endregion Parsing numbers

        #region Levels and tables

        public static EntityTableNames GetTable(ArcheologyLevels level)
        {
            switch (level)
            {
                case ArcheologyLevels.Site:
                case ArcheologyLevels.SubSite:
                    return EntityTableNames.Site;
                case ArcheologyLevels.MasterContext:
                case ArcheologyLevels.SubMasterContext:
                    return EntityTableNames.Mstrcxt;
                case ArcheologyLevels.Context:
                    return EntityTableNames.Context;
                case ArcheologyLevels.Artifact:
                    return EntityTableNames.Artifact;
                case ArcheologyLevels.Objects:
                    return EntityTableNames.Arcobjects;
                default:
                    return EntityTableNames.Undefined;
            }
        }

        public static ArcheologyLevels GetLevel(EntityTableNames tableName)
        {
            switch (tableName)
            {
                case EntityTableNames.Site:
                    return ArcheologyLevels.Site;
                case EntityTableNames.Mstrcxt:
                    return ArcheologyLevels.MasterContext;
                case EntityTableNames.Context:
                    return ArcheologyLevels.Context;
                case EntityTableNames.Artifact:
                    return ArcheologyLevels.Artifact;
                case EntityTableNames.Arcobjects:
                    return ArcheologyLevels.Objects;
                default:
                    return ArcheologyLevels.Undefined;
            }
        }

        public static ArcheologyLevels GetLevel(string tableName)
        {
            try
            {
                return GetLevel((EntityTableNames)Enum.Parse(typeof(EntityTableNames), tableName.Trim(), true));
            }
            catch (Exception)
            {
                return ArcheologyLevels.Undefined;
            }
        }

        /// <summary>
        /// How two archaeology tables relate when one record of each is linked: relatedIsParent
        /// when relatedTable is above table in the hierarchy (site, master context, context,
        /// then artifacts and objects), clash when neither can be the other's parent (the same
        /// table is a sub-record of its own kind, so only artifacts and objects clash).
        /// </summary>
        public static void GetRelationshipInfo(EntityTableNames relatedTable, EntityTableNames table, out bool relatedIsParent, out bool clash)
        {
            int relatedRank = GetRank(GetLevel(relatedTable));
            int rank = GetRank(GetLevel(table));
            relatedIsParent = relatedRank < rank;
            clash = relatedRank == rank && (relatedRank == GetRank(ArcheologyLevels.Artifact) || relatedRank < 0);
        }

        private static int GetRank(ArcheologyLevels level)
        {
            switch (level)
            {
                case ArcheologyLevels.Site:
                case ArcheologyLevels.SubSite:
                    return 0;
                case ArcheologyLevels.MasterContext:
                case ArcheologyLevels.SubMasterContext:
                    return 1;
                case ArcheologyLevels.Context:
                    return 2;
                case ArcheologyLevels.Artifact:
                case ArcheologyLevels.Objects:
                    return 3;
                default:
                    return -1;
            }
        }

        #endregion Levels and tables
    }
}
