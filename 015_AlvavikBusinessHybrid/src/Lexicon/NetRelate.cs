using MyGeneration.dOOdads;
using System;
using System.Data.SqlTypes;

namespace Alvavik.BusinessHybrid.Lexicon
{
    /// <summary>
    /// Class for netrelat
    /// </summary>
    public class NetRelate : _netrelat
    {
        /// <summary>
        /// Sixteen flags, one per vocabulary, with position n standing for vocabulary n; all "F"
        /// means the relation holds in none.
        /// </summary>
        public const string NoLexicons = "FFFFFFFFFFFFFFFF";


        /// <summary>
        /// Sets position lexiconNumber to "T" for each number given; numbers must run 1 to the
        /// string length or Substring throws.
        /// </summary>
        public static string UpdateClass(string netRelateClass, int[] lexiconNumbers)
        {
            string lexiconsString = netRelateClass;
            foreach (int lexiconNumber in lexiconNumbers)
            {
                // Example: "FFFF" with lexicon 2 becomes "FTFF".
                lexiconsString = lexiconsString.Substring(0, lexiconNumber - 1) + "T" + lexiconsString.Substring(lexiconNumber);
            }
            return lexiconsString;
        }


        public NetRelate()
        {
        }

        /// <summary>
        /// Finds a "P" row from parent to child; if one exists, only this vocabulary's flag is
        /// turned on, otherwise a new row is made with just that flag set.
        /// </summary>
        public void AddParent(int ParentID, int ChildID, int LexiconNumber)
        {
            //look the the parent record up and save it as a variable, long = child id, short = parent id
            //look up the child relationship if any, if not then return false
            string Relator = "P";
            Where.WhereClauseReset();
            Where.Term1.Operator = WhereParameter.Operand.Equal;
            Where.Term1.Value = ParentID;
            Where.Term2.Operator = WhereParameter.Operand.Equal;
            Where.Term2.Value = ChildID;
            Query.Load();
            // The load fetches every relation between the two terms; the filter narrows it to the
            // "P" relation before the count is checked.
            Filter = "Relation='" + Relator + "'";
            if (DefaultView.Count > 0)
            {
                //there exists a BT relationship so we need to look to make sure that 
                //lexicon position doesn't exist
                if (object.Equals(Class.Substring(LexiconNumber - 1, 1), "F"))
                {
                    Class = Class.Substring(0, LexiconNumber - 1) + "T" + Class.Substring(LexiconNumber);
                    Save();
                }
            }
            else
            {
                //no relationship exists so we need to make one with the 
                AddNew();
                Term1 = ParentID;
                Term2 = ChildID;
                Relation = Relator;
                Class = NoLexicons.Substring(0, LexiconNumber - 1) + "T" + NoLexicons.Substring(LexiconNumber);
                Save();
            }
        }

        /// <summary>
        /// Turns this vocabulary's flag off; a row left with no flags set is deleted instead of
        /// being kept all "F".
        /// </summary>
        public void RemoveParent(int ParentID, int ChildID, int LexiconNumber)
        {
            //look the the parent record up and save it as a variable, long = child id, short = parent id
            //look up the child relationship if any, if not then return false
            string Relator = "P";
            Where.WhereClauseReset();
            Where.Term1.Operator = WhereParameter.Operand.Equal;
            Where.Term1.Value = ParentID;
            Where.Term2.Operator = WhereParameter.Operand.Equal;
            Where.Term2.Value = ChildID;
            Query.Load();
            Filter = "Relation='" + Relator + "'";
            if (DefaultView.Count > 0)
            {
                //there exists a BT relationship so we need to look to make sure that 
                //lexicon position doesn't exist
                if (object.Equals(Class.Substring(LexiconNumber - 1, 1), "T"))
                {
                    Class = Class.Substring(0, LexiconNumber - 1) + "F" + Class.Substring(LexiconNumber);
                    if (object.Equals(Class, NoLexicons))
                        MarkAsDeleted();
                    Save();
                }
            }
        }

        /// <summary>
        /// Same effect as AddParent; the same pair of terms and the same "P" relation are used.
        /// </summary>
        public void AddChild(int ParentID, int ChildID, int LexiconNumber)
        {
            //look the the parent record up and save it as a variable, long = child id, short = parent id
            //look up the parent relationship if any, if not then return false
            string Relator = "P";
            Where.WhereClauseReset();
            Where.Term2.Operator = WhereParameter.Operand.Equal;
            Where.Term2.Value = ChildID;
            Where.Term1.Operator = WhereParameter.Operand.Equal;
            Where.Term1.Value = ParentID;
            Query.Load();
            Filter = "Relation='" + Relator + "'";
            if (DefaultView.Count > 0)
            {
                //there exists a BT relationship so we need to look to make sure that 
                //lexicon position doesn't exist
                if (object.Equals(Class.Substring(LexiconNumber - 1, 1), "F"))
                {
                    Class = Class.Substring(0, LexiconNumber - 1) + "T" + Class.Substring(LexiconNumber);
                    Save();
                }
            }
            else
            {
                //no relationship exists so we need to make one with the 
                AddNew();
                Term1 = ParentID;
                Term2 = ChildID;
                Relation = Relator;
                Class = NoLexicons.Substring(0, LexiconNumber - 1) + "T" + NoLexicons.Substring(LexiconNumber);
                Save();
            }
        }

        /// <summary>
        /// Same effect as RemoveParent.
        /// </summary>
        public void RemoveChild(int ParentID, int ChildID, int LexiconNumber)
        {
            //look the the parent record up and save it as a variable, long = child id, short = parent id
            //look up the parent relationship if any, if not then return false
            string Relator = "P";
            Where.WhereClauseReset();
            Where.Term2.Operator = WhereParameter.Operand.Equal;
            Where.Term2.Value = ChildID;
            Where.Term1.Operator = WhereParameter.Operand.Equal;
            Where.Term1.Value = ParentID;
            Query.Load();
            Filter = "Relation='" + Relator + "'";
            if (DefaultView.Count > 0)
            {
                //there exists a BT relationship so we need to look to make sure that 
                //lexicon position does exist
                if (object.Equals(Class.Substring(LexiconNumber - 1, 1), "T"))
                {
                    Class = Class.Substring(0, LexiconNumber - 1) + "F" + Class.Substring(LexiconNumber);
                    if (object.Equals(Class, NoLexicons))
                        MarkAsDeleted();
                    Save();
                }
            }
        }

        private void loadRelate(int term1, int term2, string Relator)
        {
            Where.WhereClauseReset();
            Where.Term2.Operator = WhereParameter.Operand.Equal;
            Where.Term2.Value = term2;
            Where.Term1.Operator = WhereParameter.Operand.Equal;
            Where.Term1.Value = term1;
            Query.Load();
            Filter = "Relation='" + Relator + "'";
        }

        /// <summary>
        /// Looks for the pair in the given order first and then reversed, treating these relations
        /// as going both ways.
        /// </summary>
        private void AddType(int term1, int term2, int LexiconNumber, string Relator)
        {
            loadRelate(term1, term2, Relator);
            if (DefaultView.Count > 0)
            {
                //there exists a BT relationship so we need to look to make sure that 
                //lexicon position doesn't exist
                if (object.Equals(Class.Substring(LexiconNumber - 1, 1), "F"))
                {
                    Class = Class.Substring(0, LexiconNumber - 1) + "T" + Class.Substring(LexiconNumber);
                    Save();
                }
            }
            else
            {
                //no relationship exists so lets check if the inverse exists
                loadRelate(term2, term1, Relator);
                if (DefaultView.Count > 0)
                {
                    if (object.Equals(Class.Substring(LexiconNumber - 1, 1), "F"))
                    {
                        Class = Class.Substring(0, LexiconNumber - 1) + "T" + Class.Substring(LexiconNumber);
                        Save();
                    }
                }

                //we need to make one with the 
                AddNew();
                Term2 = term2;
                Term1 = term1;
                Relation = Relator;
                Class = NoLexicons.Substring(0, LexiconNumber - 1) + "T" + NoLexicons.Substring(LexiconNumber);
                Save();
            }
        }

        public void AddUFEQ(int ParentID, int ChildID, int LexiconNumber)
        {
            AddType(ParentID, ChildID, LexiconNumber, "E");
        }

        public void RemoveUFEQ(int ParentID, int ChildID, int LexiconNumber)
        {
            RemoveType(ParentID, ChildID, LexiconNumber, "E");
        }

        /// <summary>
        /// There is no WhereClauseReset here, so conditions left from an earlier query on this
        /// instance still apply; this deletes every relation in which the term appears on either
        /// side.
        /// </summary>
        public void RemoveTerm(int term)
        {
            Where.Term1.Value = term;
            Where.Term1.Operator = WhereParameter.Operand.Equal;
            Where.Term2.Value = term;
            Where.Term2.Operator = WhereParameter.Operand.Equal;
            Where.Term2.Conjuction = WhereParameter.Conj.Or;
            Query.Load();
            DeleteAll();
            Save();
        }

        /// <summary>
        /// Like RemoveTerm, this adds to the current where clause rather than replacing it.
        /// </summary>
        public bool GetAllLexiconTerm(int term)
        {
            Where.Term1.Value = term;
            Where.Term1.Operator = WhereParameter.Operand.Equal;
            Where.Term2.Value = term;
            Where.Term2.Operator = WhereParameter.Operand.Equal;
            Where.Term2.Conjuction = WhereParameter.Conj.Or;
            return Query.Load();
        }

        /// <summary>
        /// Checks the reverse direction first and the forward one only if no row is found, so at
        /// most one row changes.
        /// </summary>
        public void RemoveType(int term1, int term2, int LexiconNumber, string Relator)
        {
            Where.WhereClauseReset();
            Where.Term2.Operator = WhereParameter.Operand.Equal;
            Where.Term2.Value = term1;
            Where.Term1.Operator = WhereParameter.Operand.Equal;
            Where.Term1.Value = term2;
            Query.Load();
            Filter = "Relation='" + Relator + "'";
            if (DefaultView.Count > 0)
            {
                //there exists a BT relationship so we need to look to make sure that 
                //lexicon position does exist
                if (object.Equals(Class.Substring(LexiconNumber - 1, 1), "T"))
                {
                    Class = Class.Substring(0, LexiconNumber - 1) + "F" + Class.Substring(LexiconNumber);
                    if (object.Equals(Class, NoLexicons))
                        MarkAsDeleted();
                    Save();
                }
            }
            else
            {
                Where.WhereClauseReset();
                Where.Term2.Operator = WhereParameter.Operand.Equal;
                Where.Term2.Value = term2;
                Where.Term1.Operator = WhereParameter.Operand.Equal;
                Where.Term1.Value = term1;
                Query.Load();
                Filter = "Relation='" + Relator + "'";
                if (DefaultView.Count > 0)
                {
                    if (object.Equals(Class.Substring(LexiconNumber - 1, 1), "T"))
                    {
                        Class = Class.Substring(0, LexiconNumber - 1) + "F" + Class.Substring(LexiconNumber);
                        if (object.Equals(Class, NoLexicons))
                            MarkAsDeleted();
                        Save();
                    }
                }
            }
        }

        public void AddALT(int ParentID, int ChildID, int LexiconNumber)
        {
            AddType(ParentID, ChildID, LexiconNumber, "S");
        }

        public void RemoveALT(int ParentID, int ChildID, int LexiconNumber)
        {
            RemoveType(ParentID, ChildID, LexiconNumber, "S");
        }

        public void AddRelated(int ParentID, int ChildID, int LexiconNumber)
        {
            AddType(ParentID, ChildID, LexiconNumber, "R");
        }

        public void RemoveRelated(int ParentID, int ChildID, int LexiconNumber)
        {
            RemoveType(ParentID, ChildID, LexiconNumber, "R");
        }

        public void AddUK(int ParentID, int ChildID, int LexiconNumber)
        {
            AddType(ParentID, ChildID, LexiconNumber, "U");
        }

        public void RemoveUK(int ParentID, int ChildID, int LexiconNumber)
        {
            RemoveType(ParentID, ChildID, LexiconNumber, "U");
        }

        public void AddUKALT(int ParentID, int ChildID, int LexiconNumber)
        {
            AddType(ParentID, ChildID, LexiconNumber, "A");
        }

        public void RemoveUKALT(int ParentID, int ChildID, int LexiconNumber)
        {
            RemoveType(ParentID, ChildID, LexiconNumber, "A");
        }
    }
}
