using System;
using System.Data;
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid.Interfaces;
using Alvavik.BusinessHybrid.Imaging;

namespace Alvavik.BusinessHybrid.Entities
{
    /// <summary>
    /// Summary description for MarcxrefEntities.
    /// </summary>
    public class MarcxrefEntities : EntitiesInfo
    {
        #region virtual overrides

        public override EntityTableNames EntityTableName
        {
            get { return EntityTableNames.Marcxref; }
        }

        public override ModuleNames ModuleName
        {
            get { return ModuleNames.Marcxref; }
        }

        public override string PrimaryKeyColumn
        {
            get { return "id"; }
        }

        /// <summary>
        /// The readable primary key. Note that "module" is not used here because it 
        /// does not differentiate between entities which are supposed to be applied to one 
        /// another (i.e., a single marc record and a related slip heading, or a 
        /// barcode sheet and a related slip heading)
        /// </summary>
        public override string[] ReadablePrimaryKeyColumnArray
        {
            get
            {
                // note that "module" is not used here because it does not differentiate between
                // entities which are supposed to be applied to one another (i.e., a single marc record
                // and a related slip heading, or a barcode sheet and a related slip heading)
                return new string[] { "database",
									"order"};
            }
        }

        /// <summary>
        /// The single-column form gives only "database", while the array form also includes
        /// "order".
        /// </summary>
        public override string ReadablePrimaryKeyColumn
        {
            get { return "database"; }
        }

        public override string CommonViewNameColumn
        {
            get { return "label"; }
        }

        public override string CommonViewDescriptionColumn
        {
            get { return "field"; }
        }

        public override string CommonViewDetailsColumn
        {
            get { return "tag"; }
        }

        #endregion virtual overrides

        #region data entity access

        public MarcxrefData Marcxref
        {
            get { return (MarcxrefData)MasterEntity; }
            set { MasterEntity = value; }
        }

        #endregion data entity access

        public MarcxrefEntities()
        {
            TagKeyField = "id";
            ReclassifyOnSave = false;
        }

        protected override BusinessEntity CreateMasterEntity()
        {
            return new MarcxrefData();
        }

        public override void LoadByPrimaryKey(object primaryKey)
        {
            // The key must be a boxed int, because the unboxing cast throws InvalidCastException
            // for a long, a decimal or a string, even when the value is the same.
            Marcxref.LoadByPrimaryKey((int)primaryKey);
        }

        public override void CustomModifyValuesBeforeSave(DataDirectoryInfo dataDirectoryInfo)
        {
            base.CustomModifyValuesBeforeSave(dataDirectoryInfo);
            // Runs after the base adjustments, so it sees their result. A PartnerOrder of exactly
            // 0 is stored as a database null rather than as zero.
            if (Marcxref.PartnerOrder == (decimal)0)
            {
                Marcxref.SetColumnNull("PartnerOrder");
            }
        }

        #region supports data change detail tracking

        /// <summary>
        /// Builds a field caption of the form table(supplemental).field,subfield(row n)(stacked
        /// item n). An index of -1 leaves its part out. For example, "T", "S", "F", 0, 2, -1 gives
        /// "T(S).F,1(row 3)". A null supplementalName throws on Trim.
        /// </summary>
        public static string GetRedDataSummary(string tableName, string supplementalName,
            string fieldName, int subfieldIndex, int repeatingEntryIndex, int stackedEntryIndex)
        {
            // removed database name since it is really important to differentiate
            // here from the idMARC or Select Statement where such names would not
            // ever be used
            //
            // using supplemental names too, the most important difference among
            // several entries would likely be the supplemental name, so we
            // should use this here. If no hint is available, however, simply
            // use what is given to us, which is the id of the supplemental
            string supplementalNameHint;
            // A blank name, or "UNDEFINED" in any letter case after trimming, means there is no
            // supplemental hint.
            if (supplementalName.Trim().Length == 0 ||
                supplementalName.Trim().ToUpper() == "UNDEFINED")
            {
                supplementalNameHint = "";
            }
            else
            {
                supplementalNameHint = "(" + supplementalName.Trim() + ")";
            }

            string subfieldIndexHint = "";
            if (subfieldIndex != -1)
            {
                // remember, we need ot convert the 0-based subfield index into
                // a 1-based subfield order (which is, like all orders, 1-based)
                subfieldIndexHint = "," + (subfieldIndex + 1);
            }

            string repeatingEntryHint = "";
            if (repeatingEntryIndex != -1)
            {
                // remember, we need ot convert the 0-based row index into
                // a 1-based row order (which is, like all orders, 1-based)
                repeatingEntryHint = "(row " + (repeatingEntryIndex + 1) + ")";
            }

            string stackedEntryHint = "";
            if (stackedEntryIndex !=
                -1)
            {
                stackedEntryHint = "(stacked item " + (stackedEntryIndex + 1) + ")";
            }

            return tableName + supplementalNameHint + "." + fieldName +
                   subfieldIndexHint + repeatingEntryHint + stackedEntryHint;
        }

        /// <summary>
        /// A null SupplementalName converts to an empty string, so it is treated like a blank one.
        /// For example, database "D", file "F", no supplemental name, field "X", tag "T" and
        /// subfield "a" give "D-F.X &lt;--&gt; T.a". With supplemental name "S" the result is
        /// "D-F_S.X &lt;--&gt; T.a".
        /// </summary>
        public override string GetCaptionSummary(DataRow row)
        {
            // remember, table may have a null supplemental name, in which
            // case we should replace it with the readable empty string
            string supplementalNameHint;
            if (row["SupplementalName"].ToString().Trim().Length == 0 ||
                row["SupplementalName"].ToString().Trim().ToUpper() == "UNDEFINED")
            {
                supplementalNameHint = "";
            }
            else
            {
                supplementalNameHint = "_" + row["SupplementalName"].ToString().Trim();
            }

            return row["database"].ToString().Trim() + "-" + row["file"].ToString().Trim() +
                   supplementalNameHint + "." + row["field"].ToString().Trim() +
                   " <--> " + row["tag"].ToString().Trim() + "." +
                   row["subfield"].ToString().Trim();
        }

        #endregion supports data change detail tracking
    }
}
