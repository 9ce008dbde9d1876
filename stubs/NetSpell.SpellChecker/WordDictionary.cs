// Stand-in for NetSpell's WordDictionary (not served by any registry), written from 015's
// SpellingTools and WordSearchClass. The dictionary is a Hunspell one read by WeCantSpell.Hunspell:
// DictionaryFile names a .dic with its .aff beside it; where that file is not there, the
// dictionary of the same language from Debian's hunspell packages is used ("en-US.dic" ->
// /usr/share/hunspell/en_US.dic).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using WeCantSpell.Hunspell;

namespace NetSpell.SpellChecker.Dictionary
{
    /// <summary>
    /// A root word of the dictionary and the affix flags that make its other forms.
    /// </summary>
    public class Word
    {
        public Word(string text, string affixKeys)
        {
            Text = text;
            AffixKeys = affixKeys;
        }

        public string Text { get; private set; }
        public string AffixKeys { get; private set; }

        public override string ToString()
        {
            return Text;
        }
    }

    public class WordDictionary
    {
        /// <summary>
        /// Where the hunspell dictionaries of Debian's hunspell-* packages are installed.
        /// </summary>
        public const string SystemDictionaryFolder = "/usr/share/hunspell";

        private string dictionaryFile;
        private WordList wordList;
        private Hashtable baseWords;

        public string DictionaryFile
        {
            get { return dictionaryFile; }
            set
            {
                // Another file means another dictionary: it is loaded again on next use.
                if (value != dictionaryFile)
                {
                    wordList = null;
                    baseWords = null;
                }
                dictionaryFile = value;
            }
        }

        public bool Initialized
        {
            get { return wordList != null; }
        }

        /// <summary>
        /// Root words of the dictionary by their text, each a Word.
        /// </summary>
        public Hashtable BaseWords
        {
            get
            {
                if (baseWords == null)
                {
                    Hashtable words = new Hashtable();
                    foreach (string root in List.RootWords)
                    {
                        WordEntryDetail[] details = List[root];
                        words[root] = new Word(root, details.Length > 0 ? details[0].Flags.ToString() : string.Empty);
                    }
                    baseWords = words;
                }
                return baseWords;
            }
        }

        private WordList List
        {
            get
            {
                if (wordList == null)
                    Initialize();
                return wordList;
            }
        }

        /// <summary>
        /// The .dic and .aff to read: DictionaryFile and its .aff when both are there, else the
        /// system dictionary named by the language part of the file name.
        /// </summary>
        public static void ResolveFiles(string dictionaryFile, out string dicPath, out string affPath)
        {
            if (!string.IsNullOrEmpty(dictionaryFile))
            {
                string aff = Path.ChangeExtension(dictionaryFile, ".aff");
                if (File.Exists(dictionaryFile) && File.Exists(aff))
                {
                    dicPath = dictionaryFile;
                    affPath = aff;
                    return;
                }
            }

            // "en-us.dic" and "en-US.dic" both name en_US.
            string language = string.IsNullOrEmpty(dictionaryFile) ? "en-US" : Path.GetFileName(dictionaryFile.Replace('\\', '/'));
            int dot = language.IndexOf('.');
            if (dot != -1)
                language = language.Substring(0, dot);
            string[] parts = language.Replace('_', '-').Split('-');
            string systemName = parts[0].ToLowerInvariant() + (parts.Length > 1 ? "_" + parts[1].ToUpperInvariant() : string.Empty);
            dicPath = Path.Combine(SystemDictionaryFolder, systemName + ".dic");
            affPath = Path.Combine(SystemDictionaryFolder, systemName + ".aff");
            if (!File.Exists(dicPath) || !File.Exists(affPath))
                throw new FileNotFoundException("No spelling dictionary: neither '" + dictionaryFile + "' (with its .aff) nor " + dicPath + " is there (install Debian's hunspell-" + parts[0].ToLowerInvariant() + "-* package).", dicPath);
        }

        public void Initialize()
        {
            string dicPath, affPath;
            ResolveFiles(dictionaryFile, out dicPath, out affPath);
            wordList = WordList.CreateFromFiles(dicPath, affPath);
            baseWords = null;
        }

        /// <summary>
        /// True when the word is spelt right (in any form its root allows).
        /// </summary>
        public bool Contains(string word)
        {
            return List.Check(word);
        }

        /// <summary>
        /// As Contains; relatedWords gets the root words the word is a form of.
        /// </summary>
        public bool Contains(string word, out ArrayList relatedWords)
        {
            relatedWords = new ArrayList();
            SpellCheckResult result = List.CheckDetails(word);
            if (!result.Correct)
                return false;
            relatedWords.Add(string.IsNullOrEmpty(result.Root) ? word : result.Root);
            return true;
        }

        /// <summary>
        /// Words of the dictionary near the given one, best first.
        /// </summary>
        public ArrayList Suggest(string word)
        {
            return new ArrayList(new List<string>(List.Suggest(word)));
        }

        /// <summary>
        /// The root word and every form its affix flags make: its suffixes, its prefixes, and both
        /// where the affixes combine.
        /// </summary>
        public ArrayList ExpandWord(Word word)
        {
            ArrayList forms = new ArrayList();
            forms.Add(word.Text);
            AffixConfig affix = List.Affix;
            WordEntryDetail[] details = List[word.Text];
            foreach (WordEntryDetail detail in details)
            {
                List<string> crossSuffixed = new List<string>();
                crossSuffixed.Add(word.Text);
                foreach (FlagValue flag in detail.Flags)
                {
                    AffixGroup<SuffixEntry> group = affix.Suffixes.GetByFlag(flag);
                    if (group == null)
                        continue;
                    foreach (SuffixEntry entry in group)
                    {
                        string form = ApplySuffix(word.Text, entry);
                        if (form == null)
                            continue;
                        AddForm(forms, form);
                        if ((group.Options & AffixEntryOptions.CrossProduct) != 0)
                            crossSuffixed.Add(form);
                    }
                }
                foreach (FlagValue flag in detail.Flags)
                {
                    AffixGroup<PrefixEntry> group = affix.Prefixes.GetByFlag(flag);
                    if (group == null)
                        continue;
                    bool cross = (group.Options & AffixEntryOptions.CrossProduct) != 0;
                    foreach (PrefixEntry entry in group)
                    {
                        foreach (string stem in cross ? crossSuffixed : new List<string> { word.Text })
                        {
                            string form = ApplyPrefix(stem, entry);
                            if (form != null)
                                AddForm(forms, form);
                        }
                    }
                }
            }
            return forms;
        }

        private static void AddForm(ArrayList forms, string form)
        {
            if (form.Length > 0 && !forms.Contains(form))
                forms.Add(form);
        }

        private static string ApplySuffix(string root, SuffixEntry entry)
        {
            string strip = entry.Strip ?? string.Empty;
            if (!root.EndsWith(strip, StringComparison.Ordinal) || !entry.Conditions.IsEndingMatch(root.AsSpan()))
                return null;
            return root.Substring(0, root.Length - strip.Length) + (entry.Append ?? string.Empty);
        }

        private static string ApplyPrefix(string root, PrefixEntry entry)
        {
            string strip = entry.Strip ?? string.Empty;
            if (!root.StartsWith(strip, StringComparison.Ordinal) || !entry.Conditions.IsStartingMatch(root.AsSpan()))
                return null;
            return (entry.Append ?? string.Empty) + root.Substring(strip.Length);
        }
    }
}
