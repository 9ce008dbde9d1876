/*
 * Holds alternate-word data: a set ties one primary word to an untyped list, and an item records
 * one primary/alternate pair.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using MyGeneration;

namespace Alvavik.BusinessHybrid.WordSearch
{
    public class AlternateWordSet
    {

        public string PrimaryWord = "";
        public ArrayList AlternateList = new ArrayList();

        public AlternateWordSet()
        {

        }

    }


    public class AlternateWordSetItem
    {
        public string ReplaceWord = "";
        public string PrimaryWord = "";
        public string AlternateWord = "";

        public AlternateWordSetItem(string primaryWord, string alternateWord)
        {
            // ReplaceWord starts equal to the primary word.
            this.ReplaceWord = primaryWord;
            this.PrimaryWord = primaryWord;
            this.AlternateWord = alternateWord;
        }

        public override string ToString()
        {
            // For example, alternate " colour " with primary "color" displays as "colour(color)".
            return AlternateWord.Trim() + "(" + PrimaryWord.Trim() + ")";
        }
    }

}
