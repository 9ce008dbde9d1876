/*
 * Describes a memo-type supplemental field. The constructor picks a plain memo or a memo with
 * buttons based on the metadata's format text. Formatted-memo metadata is built lazily from this
 * field's own FormattedMemo string. The constructor copies s_Fmt_memo into formattedMemo first, so
 * the FormattedMemoMetadata getter it reads in the button branch has a string to build from.
 */
using System;

using NetSpell.SpellChecker;
using NetSpell.SpellChecker.Dictionary;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Data;

using Alvavik.SystemFramework;
using Alvavik.CommonHybrid;
using Alvavik.BusinessHybrid.Interfaces;

namespace Alvavik.BusinessHybrid
{
    #region MemoSupplementalField Class...
    public class MemoSupplementalField : SupplementalField, Interfaces.IFormattedMemoMetadataHolder, IPseudoFieldMetadata
    {
        #region Properties...

        #region Standard Query checkbox...

        private StandardSupps standardSupplemental;

        public StandardSupps StandardSupplemental
        {
            get { return standardSupplemental; }
            set { standardSupplemental = value; }
        }

        #endregion

        #region Helper Table...

        private EntityTableNames helperTableName;

        public EntityTableNames HelperTableName
        {
            get { return helperTableName; }
            set { helperTableName = value; }
        }

        #endregion

        #region Formatted Memo...

        private FormattedMemoMetadata formattedMemoMetadata;

        public FormattedMemoMetadata FormattedMemoMetadata
        {
            get
            {
                // The metadata is built once, on the first read, and only when RedString.Empty
                // reports FormattedMemo as non-empty; otherwise null is returned. A later
                // non-empty FormattedMemo still triggers a build on the next read. Changing
                // FormattedMemo after a build does not rebuild the cached metadata.
                if (this.formattedMemoMetadata == null && RedString.Empty(this.FormattedMemo) == false)
                {
                    this.formattedMemoMetadata = new FormattedMemoMetadata(this);
                }

                return this.formattedMemoMetadata;
            }
        }

        protected string formattedMemo;

        public string FormattedMemo
        {
            get { return this.formattedMemo; }
            set
            {
                if (this.formattedMemo == value)
                {
                    return;
                }

                this.formattedMemo = value;
            }
        }

        #endregion

        #endregion // End of Properties.


        public MemoSupplementalField()
        {
        }

        #region MemoSupplementalField() constructor.

        public MemoSupplementalField(SupplementalMetadata data, string fieldName, string label)
            : base(data, fieldName, label)
        {
            this.formattedMemo = data.s_Fmt_memo;

            this.fieldType = "M";

            // A blank format string, after trimming, gives a plain memo. Any other text gives a
            // memo with buttons, whose Subfields are taken from the parsed formatted-memo
            // metadata.
            if (data.Fmt_memo.Trim().Length == 0)
            {
                this.redFieldType = ERedFieldType.Memo;
            }
            else
            {
                this.redFieldType = ERedFieldType.MemoWithButtons;

                this.Subfields = this.FormattedMemoMetadata.Subfields;
            }
        }
        #endregion

    }

    #endregion

}
