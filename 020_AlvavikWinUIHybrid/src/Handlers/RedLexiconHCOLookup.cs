/*
 * Prepares a progressive lexicon lookup before its popup opens by passing the edit's current value
 * and a search value to the authority. When the field has a symbol, it also adds a filter built
 * from that symbol and a Like filter on net_term built from SubLexicon.
 */
using System;
using DevExpress.XtraEditors;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid;
using Alvavik.WinUIHybrid.Controls;

namespace Alvavik.WinUIHybrid.Handlers
{
    public class RedLexiconHCOLookup : RedProgressiveLexiconLookup
    {
        /// <summary>
        /// Text matched anywhere inside net_term; null is treated as empty.
        /// </summary>
        public string SubLexicon;

        public RedLexiconHCOLookup(IControlInformation info)
            : base(info)
        {
           
        }

        public override void InitFormLocal(PopupContainerEdit popupContainerEdit, ProgressiveAuthorityBase progAuthority)
        {
            if (this.info.FieldMetadata == null)
            {
                if (progAuthority != null)
                    return;
            }

            string myvar = "";

            if (popupContainerEdit.EditValue != null)
            {
                myvar = popupContainerEdit.EditValue.ToString();
                // An existing search value wins; the edit value fills it only when it is empty.
                if (this.SearchValue.Length == 0)
                    this.SearchValue = myvar;
            }

            if (this.info.FieldMetadata.FieldSymbol.Trim().Length > 0)
            {
                // Parentheses become Like wildcards, so a symbol "(AB)" gives "%AB%".
                string mySql = this.info.FieldMetadata.FieldSymbol.Replace("(", "%");
                mySql = mySql.Replace(")", "%");

                progAuthority.StackedAuthoritySet(this.info, myvar, this.SearchValue, GetLexiconWhereClause(mySql), GetSubLexiconWhereClause(this.SubLexicon));
            }
            else
            {
                progAuthority.StackedAuthoritySet(info, myvar, this.SearchValue);
            }
           
            // Cleared so the next call reseeds it from the edit value.
            this.SearchValue = "";
        }

        private WhereClauseInfo GetSubLexiconWhereClause(string subLexicon)
        {
            if (subLexicon == null)  subLexicon = string.Empty;
              
            // The value is trimmed and wrapped, so " ab " gives "%ab%" and an empty value gives
            // "%%".
            WhereClauseInfo WhereInfo = new WhereClauseInfo("cn", "net_term", WhereParameter.Operand.Like, WhereParameter.Conj.And, "%" + subLexicon.Trim() + "%", "");
            return WhereInfo;
        }
    }

}
