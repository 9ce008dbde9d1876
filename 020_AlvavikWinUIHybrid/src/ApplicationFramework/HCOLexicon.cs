/*
 * Finds up to four levels of a lexicon hierarchy for one term and leaves them in the public Level1
 * to Level4 fields. The constructor chooses the lexicon number. GetParentlevels stores the term as
 * Level4 and, depending on the discipline, fills Level3 alone or Level3 and Level2 through
 * getApprovedParent. Only the early-return paths set Level1, and any field a path skips keeps its
 * value from an earlier call.
 */
using System;


using Alvavik.CommonHybrid;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Lexicon;
using Alvavik.WinUIHybrid.Configuration;

namespace Alvavik.WinUIHybrid.ApplicationFramework
{
    public class HCOLexicon
    {
        public string Level1; 
        public string Level2;
        public string Level3;
        public string Level4;
        private int currentID;
        private NetTerm netTerm;
        private LexiconData lexicon;
        private NetClass netClass;
        private int lexiconNumber;

        public HCOLexicon()
        {
            netTerm = new NetTerm();
            lexicon = new LexiconData();
            netClass = new NetClass();
            netClass.LoadAll();
            // If exactly one class name contains HCO, that class supplies the lexicon number; no
            // match or several matches fall back to 5.
            netClass.Filter = "class_name like '%HCO%'";
            if (netClass.DefaultView.Count == 1)
                lexiconNumber = Convert.ToInt32(netClass.Class_id);
            else
                lexiconNumber = 5;
        }

        public void GetParentlevels(string ChildTerm, string Discipline)
        {
            Level4 = ChildTerm;
            if (!netTerm.LoadTerm(ChildTerm))
            {
                Level3 = "";
                Level2 = "";
                Level1 = Discipline;
                return;
            }
            int newID = netTerm.Term_id;
            currentID = newID;
            // These three terms, in any letter case, get the same result as a term that fails to
            // load.
            if ((ChildTerm.ToUpper().Equals("UNKNOWN")) ||
                (ChildTerm.ToUpper().Equals("COMPOSITE")) ||
                (ChildTerm.ToUpper().Equals("UNUSED")))
            {
                Level3 = "";
                Level2 = "";
                Level1 = Discipline;
                return;
            }
            else
            {
                // Any other discipline, including an empty string, takes the geology path.
                if (Discipline.ToUpper().Equals("PALEONTOLOGY"))
                    getPaleontology(ChildTerm);
                else if ((Discipline.ToUpper().Equals("BIOLOGY"))||(Discipline.ToUpper().Equals("ANIMAL SCIENCE")) ||(Discipline.ToUpper().Equals("PLANT SCIENCE")))
                    getBiology(ChildTerm);
                else
                    getGeology(ChildTerm);
            }
        }            

        private void getPaleontology(string ChildTerm)
        {
            Level3 = getApprovedParent(ChildTerm);
        }

        private void getBiology(string ChildTerm)
        {
            Level3 = getApprovedParent(ChildTerm);
            Level2 = getApprovedParent(Level3);
        }

        private void getGeology(string ChildTerm)
        {
            Level3 = getApprovedParent(ChildTerm);
            Level2 = getApprovedParent(Level3);           
        }

        /// <summary>
        /// Climbs parent links until it finds a row flagged Appr_term, using each row's Term1 as
        /// the next id, and returns that row's AltTerm upper-cased and trimmed; an unknown term or
        /// a missing parent row gives an empty string. For example, A with an unapproved parent B
        /// whose parent C is approved yields C's row.
        /// </summary>
        private string getApprovedParent(string ChildTerm)
        {
            if (!netTerm.LoadTerm(ChildTerm))
                return "";
            int ID = netTerm.Term_id;
            bool boo = false;
            while (!boo)
            {
                lexicon.getParentID(ID, "", lexiconNumber);
                if (lexicon.DefaultView.Count == 0)
                    return "";
                boo = lexicon.Appr_term;
                ID = lexicon.Term1;
            }
            
            return lexicon.AltTerm.ToUpper().Trim();
        }
    }
}
