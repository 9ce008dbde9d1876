// Stand-in for NetSpell's Spelling checker (not served by any registry), written from 015's
// SpellingTools, 020's SpellCheckController and FormSpellChecker. It walks Text word by word and
// checks each against its WordDictionary (WeCantSpell.Hunspell). Words the user chose to ignore
// or replace everywhere are handled without asking; any other unknown or doubled word either stops
// a check without dialog (SpellCheck returns true) or is put to the user in SpellingForm.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using NetSpell.SpellChecker.Dictionary;
using NetSpell.SpellChecker.Forms;

namespace NetSpell.SpellChecker
{
    /// <summary>
    /// A word of the text: the word, its number among the words and where it starts in Text.
    /// </summary>
    public class SpellingEventArgs : EventArgs
    {
        public SpellingEventArgs(string word, int wordIndex, int textIndex)
        {
            Word = word;
            WordIndex = wordIndex;
            TextIndex = textIndex;
        }

        public string Word { get; private set; }
        public int WordIndex { get; private set; }
        public int TextIndex { get; private set; }
    }

    /// <summary>
    /// A word of the text and what replaced it.
    /// </summary>
    public class ReplaceWordEventArgs : SpellingEventArgs
    {
        public ReplaceWordEventArgs(string replacementWord, string word, int wordIndex, int textIndex)
            : base(word, wordIndex, textIndex)
        {
            ReplacementWord = replacementWord;
        }

        public string ReplacementWord { get; private set; }
    }

    public delegate void MisspelledWordEventHandler(object sender, SpellingEventArgs e);
    public delegate void DoubledWordEventHandler(object sender, SpellingEventArgs e);
    public delegate void DeletedWordEventHandler(object sender, SpellingEventArgs e);
    public delegate void ReplacedWordEventHandler(object sender, ReplaceWordEventArgs e);
    public delegate void AutoReplacedWordEventHandler(object sender, ReplaceWordEventArgs e);
    public delegate void EndOfSpellCheckEventHandler(object sender, EventArgs e);

    public class Spelling
    {
        // A word: letters and digits, with inner apostrophes ("don't").
        private static readonly Regex WordPattern = new Regex(@"[\p{L}\p{N}]+(?:'[\p{L}\p{N}]+)*", RegexOptions.Compiled);
        private static readonly Regex HtmlTagPattern = new Regex(@"<[^>]*>", RegexOptions.Compiled);

        private WordDictionary dictionary = new WordDictionary();
        private string text = string.Empty;
        private readonly List<string> ignoreList = new List<string>();
        private readonly Dictionary<string, string> replaceList = new Dictionary<string, string>();

        public Spelling()
        {
            AlertComplete = true;
            ShowDialog = true;
            IgnoreAllCapsWords = true;
            IgnoreHtml = true;
        }

        public WordDictionary Dictionary
        {
            get { return dictionary; }
            set { dictionary = value; }
        }

        /// <summary>
        /// The text checked; replacements and deletions are made in it.
        /// </summary>
        public string Text
        {
            get { return text; }
            set { text = value ?? string.Empty; }
        }

        /// <summary>
        /// Tell the user with a message box when a check with the dialog ends.
        /// </summary>
        public bool AlertComplete { get; set; }

        /// <summary>
        /// Put each unknown word to the user; without it a check stops at the first one.
        /// </summary>
        public bool ShowDialog { get; set; }

        public bool IgnoreAllCapsWords { get; set; }
        public bool IgnoreWordsWithDigits { get; set; }

        /// <summary>
        /// Leave out what stands inside HTML tags.
        /// </summary>
        public bool IgnoreHtml { get; set; }

        /// <summary>
        /// Words the user chose to ignore everywhere.
        /// </summary>
        public List<string> IgnoreList
        {
            get { return ignoreList; }
        }

        /// <summary>
        /// Words the user chose to replace everywhere, and their replacements.
        /// </summary>
        public Dictionary<string, string> ReplaceList
        {
            get { return replaceList; }
        }

        public event MisspelledWordEventHandler MisspelledWord;
        public event DoubledWordEventHandler DoubledWord;
        public event DeletedWordEventHandler DeletedWord;
        public event ReplacedWordEventHandler ReplacedWord;
        public event AutoReplacedWordEventHandler AutoReplacedWord;
        public event EndOfSpellCheckEventHandler EndOfSpellCheck;
        public event EventHandler Canceled;

        /// <summary>
        /// True when the word is not in the dictionary and none of the ignore rules covers it.
        /// </summary>
        public bool TestWord(string word)
        {
            if (!dictionary.Initialized)
                dictionary.Initialize();
            if (ignoreList.Contains(word))
                return false;
            if (IgnoreWordsWithDigits && Regex.IsMatch(word, @"\p{N}"))
                return false;
            if (!Regex.IsMatch(word, @"\p{L}"))
                return false;
            if (IgnoreAllCapsWords && word == word.ToUpperInvariant())
                return false;
            return !dictionary.Contains(word);
        }

        public ArrayList Suggest(string word)
        {
            if (!dictionary.Initialized)
                dictionary.Initialize();
            return dictionary.Suggest(word);
        }

        /// <summary>
        /// Checks Text from its start. Words in ReplaceList are replaced on the way
        /// (replacementMade tells whether any was). Returns true when an unknown or doubled word
        /// was found that the replace and ignore lists don't cover; without the dialog the check
        /// stops there, with it the user decides each such word. Raises EndOfSpellCheck when the
        /// dialog check reaches the end, Canceled when the user cancels it.
        /// </summary>
        public bool SpellCheck(out bool replacementMade)
        {
            replacementMade = false;
            bool found = false;
            int position = 0;
            int wordIndex = 0;
            string previousWord = null;
            int previousEnd = 0;

            while (true)
            {
                Match match = NextWord(position);
                if (match == null)
                    break;
                string word = match.Value;
                int textIndex = match.Index;
                position = textIndex + word.Length;

                // The same word twice with only blanks between them.
                bool doubled = previousWord != null && string.Equals(previousWord, word, StringComparison.OrdinalIgnoreCase)
                    && text.Substring(previousEnd, textIndex - previousEnd).Trim().Length == 0 && Regex.IsMatch(word, @"\p{L}");
                previousWord = word;
                previousEnd = position;

                string replacement;
                if (!doubled && replaceList.TryGetValue(word, out replacement))
                {
                    Replace(word, replacement, wordIndex, textIndex);
                    position = textIndex + replacement.Length;
                    previousEnd = position;
                    replacementMade = true;
                    ReplaceWordEventArgs args = new ReplaceWordEventArgs(replacement, word, wordIndex, textIndex);
                    if (ReplacedWord != null)
                        ReplacedWord(this, args);
                    if (AutoReplacedWord != null)
                        AutoReplacedWord(this, args);
                    wordIndex++;
                    continue;
                }

                if (!doubled && !TestWord(word))
                {
                    wordIndex++;
                    continue;
                }

                found = true;
                SpellingEventArgs e = new SpellingEventArgs(word, wordIndex, textIndex);
                if (doubled)
                {
                    if (DoubledWord != null)
                        DoubledWord(this, e);
                }
                else if (MisspelledWord != null)
                    MisspelledWord(this, e);

                if (!ShowDialog)
                    return true;

                SpellingForm form = new SpellingForm(this, word, textIndex, doubled);
                SpellingAction action = form.Ask();
                form.Dispose();
                switch (action)
                {
                    case SpellingAction.Cancel:
                        if (Canceled != null)
                            Canceled(this, EventArgs.Empty);
                        return true;
                    case SpellingAction.IgnoreAll:
                        ignoreList.Add(word);
                        break;
                    case SpellingAction.Delete:
                        DeleteWord(word, wordIndex, textIndex);
                        position = textIndex;
                        previousWord = null;
                        break;
                    case SpellingAction.Replace:
                    case SpellingAction.ReplaceAll:
                        if (action == SpellingAction.ReplaceAll)
                            replaceList[word] = form.ReplacementWord;
                        Replace(word, form.ReplacementWord, wordIndex, textIndex);
                        position = textIndex + form.ReplacementWord.Length;
                        previousEnd = position;
                        previousWord = form.ReplacementWord;
                        replacementMade = true;
                        if (ReplacedWord != null)
                            ReplacedWord(this, new ReplaceWordEventArgs(form.ReplacementWord, word, wordIndex, textIndex));
                        break;
                }
                wordIndex++;
            }

            if (ShowDialog)
            {
                if (EndOfSpellCheck != null)
                    EndOfSpellCheck(this, EventArgs.Empty);
                if (AlertComplete)
                    MessageBox.Show("Spell check complete.", "Spell Check", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            return found;
        }

        /// <summary>
        /// The next word at or after the position, past HTML tags when IgnoreHtml is on.
        /// </summary>
        private Match NextWord(int position)
        {
            Match match = WordPattern.Match(text, position);
            while (match.Success && IgnoreHtml)
            {
                Match tag = InsideTag(match.Index);
                if (tag == null)
                    break;
                match = WordPattern.Match(text, tag.Index + tag.Length);
            }
            return match.Success ? match : null;
        }

        private Match InsideTag(int index)
        {
            foreach (Match tag in HtmlTagPattern.Matches(text))
                if (tag.Index <= index && index < tag.Index + tag.Length)
                    return tag;
            return null;
        }

        private void Replace(string word, string replacement, int wordIndex, int textIndex)
        {
            text = text.Substring(0, textIndex) + replacement + text.Substring(textIndex + word.Length);
        }

        /// <summary>
        /// Takes the word out of Text (the same span the DeletedWord handler is given).
        /// </summary>
        private void DeleteWord(string word, int wordIndex, int textIndex)
        {
            text = text.Substring(0, textIndex) + text.Substring(textIndex + word.Length);
            if (DeletedWord != null)
                DeletedWord(this, new SpellingEventArgs(word, wordIndex, textIndex));
        }
    }
}
