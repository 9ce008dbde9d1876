/*
 * Loads rows of the net_term table by term text, term id or lexicon, and limits results to the
 * lexicons flagged as installed in SystemOptions.Instance.InstalledItems. LoadTerm and LoadTermID
 * follow the load with CheckLexicons, which empties the result when the first row belongs only to
 * uninstalled lexicons. The NoCheck variants return the raw load result. The two static helpers
 * build the same lexicon restriction, one as a DataView row filter string and the other as
 * where-clause objects. They return an empty string or null when all four lexicons are installed.
 */
using MyGeneration.dOOdads;
using System;

namespace Alvavik.BusinessHybrid.Lexicon
{
    public class NetTerm : _net_term
    {
        public NetTerm()
        {
        }


        /// <summary>
        /// Returns CheckLexicons' answer, not the load result, so false covers both no match and a
        /// match that lies in no installed lexicon.
        /// </summary>
        public bool LoadTerm(string key)
        {
            Where.WhereClauseReset();
            Where.Term.Value = key;
            Where.Term.Operator = WhereParameter.Operand.Equal;
            Query.Load();
            return CheckLexicons();
        }

        public bool LoadTermNoCheck(string key)
        {
            Where.WhereClauseReset();
            Where.Term.Value = key;
            Where.Term.Operator = WhereParameter.Operand.Equal;
            return Query.Load();
        }

        public bool LoadAllOfLexicon(string lexicon)
        {
            Where.WhereClauseReset();
            // Substring match, so any row whose lexicon text contains the code anywhere is loaded.
            Where.Lexicon.Value = "%" + lexicon + "%";
            Where.Lexicon.Operator = WhereParameter.Operand.Like;
            return Query.Load();
        }

        public bool LoadTermIdNoCheck(int key)
        {
            Where.WhereClauseReset();
            Where.Term_id.Value = key;
            Where.Term_id.Operator = WhereParameter.Operand.Equal;
            return Query.Load();
        }


        public bool LoadTermID(int key)
        {
            Where.WhereClauseReset();
            Where.Term_id.Value = key;
            Where.Term_id.Operator = WhereParameter.Operand.Equal;
            Query.Load();
            return CheckLexicons();
        }

        public static string GetNetTermRowFilter()
        {
            if ((SystemOptions.Instance.InstalledItems & MasterInstallItems.Lexicon_NOM) != 0 &&
                (SystemOptions.Instance.InstalledItems & MasterInstallItems.Lexicon_AAT) != 0 &&
                (SystemOptions.Instance.InstalledItems & MasterInstallItems.Lexicon_HCO) != 0 &&
                (SystemOptions.Instance.InstalledItems & MasterInstallItems.Lexicon_NM3) != 0)
                return "";

            NetClass netClass = new NetClass();
            netClass.LoadAll();
            // Keeps only the classes RedNetClass allows; each remaining class's "ab" value becomes
            // one LIKE term.
            netClass.DefaultView.RowFilter = RedNetClass.GetRowFilterForClasses();

            string filter = "";
            for (int i = 0; i < netClass.DefaultView.Count; i++)
            {
                filter += "lexicon like '%" + netClass.DefaultView[i]["ab"].ToString() + "%' or ";
            }
            // Drops the trailing "or ", e.g. ab values aat and nom give "lexicon like '%aat%' or
            // lexicon like '%nom%' "; with no classes the result stays empty.
            if (filter.EndsWith("or "))
                filter = filter.Substring(0, filter.Length - 3);

            return filter;
        }


        public static WhereClauseInfo[] GetNetTermWhereClauses()
        {
            if ((SystemOptions.Instance.InstalledItems & MasterInstallItems.Lexicon_NOM) != 0 &&
                (SystemOptions.Instance.InstalledItems & MasterInstallItems.Lexicon_AAT) != 0 &&
                (SystemOptions.Instance.InstalledItems & MasterInstallItems.Lexicon_HCO) != 0 &&
                (SystemOptions.Instance.InstalledItems & MasterInstallItems.Lexicon_NM3) != 0)
                return null;

            NetClass netClass = new NetClass();
            netClass.LoadAll();
            netClass.DefaultView.RowFilter = RedNetClass.GetRowFilterForClasses();

            // One clause per visible class, each joined with Or; the array is empty if no class
            // passes the filter.
            WhereClauseInfo[] whereClauseInfos = new WhereClauseInfo[netClass.DefaultView.Count];

            for (int i = 0; i < netClass.DefaultView.Count; i++)
            {
                whereClauseInfos[i] = new WhereClauseInfo("lexicon", "net_term", WhereParameter.Operand.Like, WhereParameter.Conj.Or, "%" + netClass.DefaultView[i]["ab"].ToString() + "%", "");
            }
            return whereClauseInfos;
        }

        /// <summary>
        /// Checks only the first row: each uninstalled lexicon's code is erased from its lowercased
        /// lexicon text, then spaces and hyphens go. E.g. "AAT - NOM" with NOM not installed leaves
        /// "aat" and passes; "NOM" alone leaves "", so the rows are cleared and false returned.
        /// </summary>
        private bool CheckLexicons()
        {
            string lexicon = "";
            if (DefaultView.Count > 0)
            {
                lexicon = DefaultView[0]["lexicon"].ToString().ToLower();

                if ((SystemOptions.Instance.InstalledItems & MasterInstallItems.Lexicon_NOM) == 0)
                    lexicon = lexicon.Replace("nom", "");
                if ((SystemOptions.Instance.InstalledItems & MasterInstallItems.Lexicon_AAT) == 0)
                    lexicon = lexicon.Replace("aat", "");
                if ((SystemOptions.Instance.InstalledItems & MasterInstallItems.Lexicon_HCO) == 0)
                    lexicon = lexicon.Replace("hco", "");
                // The NM3 install flag governs the code "nmx" here.
                if ((SystemOptions.Instance.InstalledItems & MasterInstallItems.Lexicon_NM3) == 0)
                    lexicon = lexicon.Replace("nmx", "");
                lexicon = lexicon.Replace(" ", "");
                lexicon = lexicon.Replace("-", "");

                if (lexicon == String.Empty)
                {
                    DefaultView.Table.Rows.Clear();
                    return false;
                }
                return true;
            }
            else
                return false;
        }
    }
}
