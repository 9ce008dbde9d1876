using System;
using MyGeneration.dOOdads;
using System.Data;
using Alvavik.BusinessHybrid;

namespace Alvavik.BusinessHybrid.Lexicon
{
    public class UpdateLexiconsInstalled
    {
        NetClass netClass;
        NetRelate netRelate;
        NetTerm netTerm;

        public UpdateLexiconsInstalled()
        {
            netClass = new NetClass();
            netRelate = new NetRelate();
            netTerm = new NetTerm();
        }

        public void PerformLexiconUpdate(bool LexiconNOMInstalled, bool LexiconAATInstalled, bool LexiconHCOInstalled)
        {
            if (!LexiconNOMInstalled)
            {
                RemoveLexiconTerms("NOM", true);
            }

            if (!LexiconAATInstalled)
            {
                RemoveLexiconTerms("AAT", true);
            }

            if (!LexiconHCOInstalled)
            {
                RemoveLexiconTerms("HCO", true);
            }
        }


        public void ClearLexicon(string LexiconAbbrev)
        {
            RemoveLexiconTerms(LexiconAbbrev, false);
        }

        void RemoveLexiconTerms(string LexiconAb, bool RemoveCompletely)
        {
            //Get the lexicon record to be removed
            int RemovedClassID = -1;
            string RemovedTopLevelTerm = "";
            int RemovedTopLevelID = -1;
            
            netClass.LoadAll();
            for (int i = 0; i < netClass.DefaultView.Count; i++)
            {
                if (netClass.DefaultView[i]["ab"].ToString() == LexiconAb)
                {
                    RemovedClassID = Convert.ToInt32(netClass.DefaultView[i]["class_id"]);
                    RemovedTopLevelID = Convert.ToInt32(netClass.DefaultView[i]["TopLevelID"]);
                    RemovedTopLevelTerm = netClass.DefaultView[i]["TopLevelTerm"].ToString().Trim().ToLower();
                    if (!RemoveCompletely)//Only looking to remove terms
                    {
                        break;
                    }
                    //Only remove a specific lexicon if we are RemovingCompletely
                    netClass.DefaultView[i].Delete();
                    netClass.Save();
                    break;
                }
            }

            if (RemovedClassID > -1)
            {
                if (RemoveCompletely)
                {
                    //Delete all relations for this lexicon
                    netRelate.Where.WhereClauseReset();
                    netRelate.Where.Term1.Value = RemovedTopLevelID;
                    netRelate.Where.Term1.Operator = WhereParameter.Operand.Equal;

                    netRelate.Where.Term2.Value = RemovedTopLevelID;
                    netRelate.Where.Term2.Operator = WhereParameter.Operand.Equal;
                    netRelate.Where.Term2.Conjuction = WhereParameter.Conj.Or;

                    netRelate.Query.Load();
                    netRelate.DeleteAll();
                    netRelate.Save();
                }

                //Then get terms
                netTerm.Where.Lexicon.Value = "%" + LexiconAb + "%";//Reads terms that mention this lexicon
                netTerm.Where.Lexicon.Operator = WhereParameter.Operand.Like;
                netTerm.Query.Load();

                string tmpLexiconString, tmpCNString;
                int currentTerm;
                bool otherNonZeroFlags;
                string classString;
                int coorectedClassStringPosition;
                foreach (DataRow r in netTerm.DefaultView.Table.Rows)
                {
                    //get the strings we will compare
                    tmpLexiconString = r["lexicon"].ToString().Trim();
                    tmpCNString = r["cn"].ToString().Trim();
                    currentTerm = Convert.ToInt32(r["term_id"]);


                    //Do not delete a toplevel term or Unassigned
                    if (!RemoveCompletely && (r["term"].ToString().Trim().ToLower() == RemovedTopLevelTerm || r["term"].ToString().Trim().ToLower() == "unassigned"))
                    {
                        continue;
                    }

                    //remove the abbreviation
                    if (tmpLexiconString.IndexOf(LexiconAb) > -1)
                    {
                        tmpLexiconString = removeAb(tmpLexiconString, LexiconAb).Trim();
                        if (tmpLexiconString != r["lexicon"].ToString().Trim())
                        {
                            r["lexicon"] = (Object)tmpLexiconString;
                        }
                    }
                    if (tmpCNString.IndexOf(LexiconAb) > -1)
                    {
                        tmpCNString = removeAb(tmpCNString, LexiconAb).Trim();
                        if (tmpCNString != r["cn"].ToString().Trim())
                        {
                            r["cn"] = (Object)tmpCNString;
                        }
                    }

                    //Now delete the netRelate flags for this term

                    #region Delete associated class flags
                    otherNonZeroFlags = false;
                    //Check the flags in netRelate that are associated with this netTerm term
                    netRelate.Where.WhereClauseReset();
                    netRelate.Where.Term1.Value = currentTerm;
                    netRelate.Where.Term1.Operator = WhereParameter.Operand.Equal;

                    netRelate.Where.Term2.Value = currentTerm;
                    netRelate.Where.Term2.Operator = WhereParameter.Operand.Equal;
                    netRelate.Where.Term2.Conjuction = WhereParameter.Conj.Or;

                    netRelate.Query.Load();
                    foreach (DataRow c in netRelate.DefaultView.Table.Rows)
                    {
                        classString = c["class"].ToString();
                        coorectedClassStringPosition = RemovedClassID - 1;//Make into array index
                        if (classString.Substring(coorectedClassStringPosition, 1) == "T")
                        {
                            if (coorectedClassStringPosition > 0)
                            {
                                classString = classString.Substring(0, coorectedClassStringPosition) + "F" + classString.Substring(coorectedClassStringPosition + 1);
                            }
                            else
                            {
                                classString = "F" + classString.Substring(1);
                            }
                            c["class"] = (Object)classString;
                        }
                        if (classString == "FFFFFFFFFFFFFFFF")
                        {
                            c.Delete();
                        }
                        else
                        {
                            otherNonZeroFlags = true;
                        }
                    }
                    netRelate.Save();
                    //The top level term is only removed when the lexicon is removed completely
                    if (r["term"].ToString().Trim().ToLower() == RemovedTopLevelTerm && RemoveCompletely != false)
                    {
                        r.Delete();
                        continue;
                    }
                    else if (!otherNonZeroFlags)
                    {
                        if (RemoveCompletely)
                        {
                            r.Delete();
                        }
                        else
                        {
                            if (r["term"].ToString().Trim().ToLower() != RemovedTopLevelTerm && r["term"].ToString().Trim().ToLower() != "unassigned")
                            {
                                r.Delete();
                            }
                        }
                    }
                    #endregion Delete associated class flags
                }
                netTerm.Save();
            }
        }

        string removeAb(string fieldString, string removeString)
        {
            if (fieldString.EndsWith("--" + removeString))
            {
                fieldString = fieldString.Replace("--" + removeString, "");
            }
            fieldString = fieldString.Replace(removeString + "--", "");
            if (fieldString.IndexOf(".") == -1)
            {
                fieldString = fieldString.Replace(removeString, "");
            }
            return fieldString;
        }
    }
}
