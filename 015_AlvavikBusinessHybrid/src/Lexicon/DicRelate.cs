/*
 * Maintains rows of a term-relation table keyed by two term IDs and a one-letter relation code.
 * Each row's Class string holds sixteen T or F flags, one per lexicon. Every add or remove method
 * resets the where clause, loads the rows for the term pair and filters the view by relation code
 * before it touches a flag. Adding sets the lexicon's flag to T, or inserts a row with only that
 * flag set. Removing sets the flag to F and deletes the row once all sixteen flags are F.
 */
using System;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid.Lexicon
{
    public class DicRelate : _dicrelat
    {
        public DicRelate() { }

        /// <summary>
        /// Relation code P is stored with Term1 as the parent and Term2 as the child. LexiconNumber
        /// is the 1-based position of the flag in Class, so it must lie between 1 and 16 or the
        /// Substring calls throw.
        /// </summary>
        public void AddParent(int ParentID, int ChildID, int LexiconNumber)
        {
            string parent = "P";
            Where.WhereClauseReset();
            Where.Term1.Operator = WhereParameter.Operand.Equal;
            Where.Term1.Value = ParentID;
            Where.Term2.Operator = WhereParameter.Operand.Equal;
            Where.Term2.Value = ChildID;
            Query.Load();
            // The filter only narrows the default view over the rows just loaded, so the count
            // below tells whether a P row exists for this exact pair.
            Filter = "Relation='" + parent + "'";
            if (DefaultView.Count > 0)
            {
                // Only a flag that is currently F is rewritten, so repeating the call for a
                // lexicon already set saves nothing.
                if (Class.Substring(LexiconNumber - 1, 1).Equals("F"))
                {
                    // Splices in one character: with LexiconNumber 3, "FFFFFFFFFFFFFFFF" becomes
                    // "FF" + "T" + the last 13 characters, giving "FFTFFFFFFFFFFFFF".
                    Class = Class.Substring(0, LexiconNumber - 1) + "T" + Class.Substring(LexiconNumber);
                    Save();
                }
            }
            else
            {
                AddNew();
                Term1 = ParentID;
                Term2 = ChildID;
                Relation = parent;
                // A new row starts with every flag F except this lexicon's. With LexiconNumber 16,
                // Substring(16) is empty, which gives fifteen F followed by T.
                Class = "FFFFFFFFFFFFFFFF".Substring(0, LexiconNumber - 1) + "T" + "FFFFFFFFFFFFFFFF".Substring(LexiconNumber);
                Save();
            }
        }

        /// <summary>
        /// Inverse of AddParent. When no P row exists for the pair, nothing is changed.
        /// </summary>
        public void RemoveParent(int ParentID, int ChildID, int LexiconNumber)
        {
            string parent = "P";
            Where.WhereClauseReset();
            Where.Term1.Operator = WhereParameter.Operand.Equal;
            Where.Term1.Value = ParentID;
            Where.Term2.Operator = WhereParameter.Operand.Equal;
            Where.Term2.Value = ChildID;
            Query.Load();
            Filter = "Relation='" + parent + "'";
            if (DefaultView.Count > 0)
            {
                if (Class.Substring(LexiconNumber - 1, 1).Equals("T"))
                {
                    Class = Class.Substring(0, LexiconNumber - 1) + "F" + Class.Substring(LexiconNumber);
                    // Once no lexicon claims the link, the row is marked deleted, so the Save
                    // below removes it instead of storing an all-F row.
                    if (Class.Equals("FFFFFFFFFFFFFFFF"))
                    {
                        MarkAsDeleted();
                    }
                    Save();
                }
            }
        }

        /// <summary>
        /// Looks up and writes the same Term1/Term2 pair and relation code as AddParent, so its
        /// effect on the table is the same.
        /// </summary>
        public void AddChild(int ParentID, int ChildID, int LexiconNumber)
        {
            string child = "P";
            Where.WhereClauseReset();
            Where.Term2.Operator = WhereParameter.Operand.Equal;
            Where.Term2.Value = ChildID;
            Where.Term1.Operator = WhereParameter.Operand.Equal;
            Where.Term1.Value = ParentID;
            Query.Load();
            Filter = "Relation='" + child + "'";
            if (DefaultView.Count > 0)
            {
                if (Class.Substring(LexiconNumber - 1, 1).Equals("F"))
                {
                    Class = Class.Substring(0, LexiconNumber - 1) + "T" + Class.Substring(LexiconNumber);
                    Save();
                }
            }
            else
            {
                AddNew();
                Term1 = ParentID;
                Term2 = ChildID;
                Relation = child;
                Class = "FFFFFFFFFFFFFFFF".Substring(0, LexiconNumber - 1) + "T" + "FFFFFFFFFFFFFFFF".Substring(LexiconNumber);
                Save();
            }
        }

        /// <summary>
        /// Same lookup and flag clearing as RemoveParent.
        /// </summary>
        public void RemoveChild(int ParentID, int ChildID, int LexiconNumber)
        {
            string child = "P";
            Where.WhereClauseReset();
            Where.Term2.Operator = WhereParameter.Operand.Equal;
            Where.Term2.Value = ChildID;
            Where.Term1.Operator = WhereParameter.Operand.Equal;
            Where.Term1.Value = ParentID;
            Query.Load();
            Filter = "Relation='" + child + "'";
            if (DefaultView.Count > 0)
            {
                if (Class.Substring(LexiconNumber - 1, 1).Equals("T"))
                {
                    Class = Class.Substring(0, LexiconNumber - 1) + "F" + Class.Substring(LexiconNumber);
                    if (Class.Equals("FFFFFFFFFFFFFFFF"))
                    {
                        MarkAsDeleted();
                    }
                    Save();
                }
            }
        }

        /// <summary>
        /// Shared lookup used by AddType. term1 goes into Term1 and term2 into Term2, so the order
        /// of the two IDs decides which row is found.
        /// </summary>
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
        /// Looks in the given direction first. Only when that finds no row with this relation code
        /// does it try the reversed pair.
        /// </summary>
        private void AddType(int term1, int term2, int LexiconNumber, string Relator)
        {
            loadRelate(term1, term2, Relator);
            if (DefaultView.Count > 0)
            {
                if (Class.Substring(LexiconNumber - 1, 1).Equals("F"))
                {
                    Class = Class.Substring(0, LexiconNumber - 1) + "T" + Class.Substring(LexiconNumber);
                    Save();
                }
            }
            else
            {
                // The reversed pair gets its flag set here when a row exists for it.
                loadRelate(term2, term1, Relator);
                if(DefaultView.Count > 0)
                {
                    if(Class.Substring(LexiconNumber - 1, 1).Equals("F"))
                    {
                        Class = Class.Substring(0,LexiconNumber-1) + "T" + Class.Substring(LexiconNumber);
                        Save();
                    }
                }
                AddNew();
                Term2 = term2;
                Term1 = term1;
                Relation = Relator;
                Class = "FFFFFFFFFFFFFFFF".Substring(0, LexiconNumber - 1) + "T" + "FFFFFFFFFFFFFFFF".Substring(LexiconNumber);
                Save();
            }
        }

        /// <summary>
        /// The public Add and Remove pairs from here on differ only in the relation code they pass:
        /// E, S, R, U or A.
        /// </summary>
        public void AddUFEQ(int ParentID, int ChildID, int LexiconNumber)
        {
            AddType(ParentID, ChildID, LexiconNumber, "E");
        }

        public void RemoveUFEQ(int ParentID, int ChildID, int LexiconNumber)
        {
            RemoveType(ParentID, ChildID, LexiconNumber, "E");
        }

        /// <summary>
        /// The Or conjunction joins the second condition, so every row holding the term in either
        /// column is loaded. All of them are deleted, whatever their flags or relation code.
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
        /// Runs the same Or query as RemoveTerm but only loads the rows. It returns the result of
        /// Load.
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
        /// Checks the reversed pair first, with term2 as Term1 and term1 as Term2. It falls back to
        /// the given order only when no row with this relation code turns up.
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
                if (Class.Substring(LexiconNumber - 1, 1).Equals("T"))
                {
                    Class = Class.Substring(0, LexiconNumber - 1) + "F" + Class.Substring(LexiconNumber);
                    if (Class.Equals("FFFFFFFFFFFFFFFF"))
                    {
                        MarkAsDeleted();
                    }
                    Save();
                }
            }
            else
            {
                // Fallback in the given direction, with the same flag clearing and the same
                // deletion of all-F rows as above.
                Where.WhereClauseReset();
                Where.Term2.Operator = WhereParameter.Operand.Equal;
                Where.Term2.Value = term2;
                Where.Term1.Operator = WhereParameter.Operand.Equal;
                Where.Term1.Value = term1;
                Query.Load();
                Filter = "Relation='" + Relator + "'";
                if (DefaultView.Count > 0)
                {
                    if (Class.Substring(LexiconNumber - 1, 1).Equals("T"))
                    {
                        Class = Class.Substring(0, LexiconNumber - 1) + "F" + Class.Substring(LexiconNumber);
                        if (Class.Equals("FFFFFFFFFFFFFFFF"))
                        {
                            MarkAsDeleted();
                        }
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
