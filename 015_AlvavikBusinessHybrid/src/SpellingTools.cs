/*
 * Wraps a NetSpell Spelling checker bound to a single WordDictionary. It offers a silent check, a
 * dialog check, and a lookup that gathers a word's base words with all their expanded forms. The
 * constructor attaches the dictionary to the checker. SetDictionaryFile only sets the path, and
 * GetRelatedWords initializes the dictionary on first use if it is not yet initialized.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using NetSpell.SpellChecker;
using NetSpell.SpellChecker.Dictionary;

namespace Alvavik.BusinessHybrid
{
    public class SpellingTools
    {
        private Spelling spelling = new Spelling();
        protected WordDictionary wordDictionary = new WordDictionary();

        public Spelling Spelling
        {
            get
            {
                return spelling;
            }
        }
        public WordDictionary Dictionary
        {
            get
            {
                return wordDictionary;
            }
        }
        public void SetDictionaryFile(string filePath)
        {
            wordDictionary.DictionaryFile = filePath;
        }

        public SpellingTools()
        {
            spelling.Dictionary = this.wordDictionary;
        }

        /// <summary>
        /// Checks with no dialog and no completion alert. Both the return value and replacementMade
        /// come straight from Spelling.SpellCheck.
        /// </summary>
        public bool MisspellingsExist(string text, out bool replacementMade)
        {
            spelling.Text = text;
            spelling.AlertComplete = false;
            spelling.ShowDialog = false;

            return spelling.SpellCheck(out replacementMade);
        }

        /// <summary>
        /// Same settings as MisspellingsExist except that the dialog is shown. The replacement flag
        /// is read and then discarded.
        /// </summary>
        public bool SpellCheck(string text)
        {
            spelling.Text = text;
            spelling.AlertComplete = false;
            spelling.ShowDialog = true;

            bool replacementMade;

            return spelling.SpellCheck(out replacementMade);
        }

        private void spelling_ReplacedWord(object sender, ReplaceWordEventArgs e)
        {
        }

        public ArrayList GetRelatedWords(string word)
        {
            if (! wordDictionary.Initialized)
            {
                wordDictionary.Initialize();
            }

            // Contains fills this list. The exact word is tried first and then its lowercase form,
            // so "Running" can still match a lowercase entry.
            ArrayList relatedWords = null;

            //Try to find the requested word...
            if (wordDictionary.Contains(word, out relatedWords) || wordDictionary.Contains(word.ToLower(), out relatedWords))
            {
                ArrayList allWords = new ArrayList();
                Word wordObject = null;

                // Each base word is added before its own expansions, in first-seen order.
                // Duplicates are skipped using a linear Contains check on the result list.
                foreach (string baseWord in relatedWords)
                {
                    if (! allWords.Contains(baseWord))
                    {
                        allWords.Add(baseWord);
                    }

                    wordObject = this.wordDictionary.BaseWords[baseWord] as Word;

                    if (wordObject != null)
                    {
                        foreach (string expandedWord in this.wordDictionary.ExpandWord(wordObject))
                        {
                            if (! allWords.Contains(expandedWord))
                            {
                                allWords.Add(expandedWord);
                            }
                        }
                    }
                }

                return allWords;
            }

            // Returns null rather than an empty list when neither form of the word is found.
            return null;
        }

    }
}
