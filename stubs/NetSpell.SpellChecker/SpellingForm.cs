// Stand-in for NetSpell's spelling dialog (not served by any registry): shows the unknown (or
// doubled) word in its sentence with the dictionary's suggestions, and lets the user ignore it
// (once or everywhere), replace it (once or everywhere), delete it, or cancel the check.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace NetSpell.SpellChecker.Forms
{
    public enum SpellingAction
    {
        Ignore,
        IgnoreAll,
        Replace,
        ReplaceAll,
        Delete,
        Cancel
    }

    public class SpellingForm : Form
    {
        private readonly TextBox textBoxContext = new TextBox();
        private readonly TextBox textBoxReplacement = new TextBox();
        private readonly ListBox listBoxSuggestions = new ListBox();
        private SpellingAction action = SpellingAction.Cancel;

        public SpellingForm(Spelling spelling, string word, int textIndex, bool doubled)
        {
            Text = doubled ? "Doubled Word" : "Spell Check";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(440, 250);

            Label labelWord = new Label();
            labelWord.Text = (doubled ? "Doubled word: " : "Not in dictionary: ") + word;
            labelWord.SetBounds(10, 10, 300, 18);

            // The sentence around the word, with the word selected.
            textBoxContext.Multiline = true;
            textBoxContext.ReadOnly = true;
            textBoxContext.HideSelection = false;
            textBoxContext.ScrollBars = ScrollBars.Vertical;
            textBoxContext.SetBounds(10, 30, 300, 60);
            int from = Math.Max(0, textIndex - 60);
            int to = Math.Min(spelling.Text.Length, textIndex + word.Length + 60);
            textBoxContext.Text = spelling.Text.Substring(from, to - from);
            textBoxContext.Select(textIndex - from, word.Length);

            Label labelReplace = new Label();
            labelReplace.Text = "Change to:";
            labelReplace.SetBounds(10, 98, 300, 18);
            textBoxReplacement.SetBounds(10, 116, 300, 20);
            listBoxSuggestions.SetBounds(10, 142, 300, 98);
            if (!doubled)
            {
                foreach (string suggestion in spelling.Suggest(word))
                    listBoxSuggestions.Items.Add(suggestion);
            }
            textBoxReplacement.Text = listBoxSuggestions.Items.Count > 0 ? (string)listBoxSuggestions.Items[0] : word;
            listBoxSuggestions.SelectedIndexChanged += delegate
            {
                if (listBoxSuggestions.SelectedItem != null)
                    textBoxReplacement.Text = (string)listBoxSuggestions.SelectedItem;
            };
            listBoxSuggestions.DoubleClick += delegate { Choose(SpellingAction.Replace); };

            Controls.Add(labelWord);
            Controls.Add(textBoxContext);
            Controls.Add(labelReplace);
            Controls.Add(textBoxReplacement);
            Controls.Add(listBoxSuggestions);

            int top = 30;
            AddButton("Ignore", SpellingAction.Ignore, ref top);
            AddButton("Ignore All", SpellingAction.IgnoreAll, ref top);
            if (doubled)
                AddButton("Delete", SpellingAction.Delete, ref top);
            else
            {
                AddButton("Replace", SpellingAction.Replace, ref top);
                AddButton("Replace All", SpellingAction.ReplaceAll, ref top);
            }
            Button cancel = AddButton("Cancel", SpellingAction.Cancel, ref top);
            CancelButton = cancel;
        }

        /// <summary>
        /// The word the user chose to put in place of the unknown one.
        /// </summary>
        public string ReplacementWord
        {
            get { return textBoxReplacement.Text; }
        }

        /// <summary>
        /// Shows the dialog and returns what the user chose; closing it cancels.
        /// </summary>
        public SpellingAction Ask()
        {
            action = SpellingAction.Cancel;
            ShowDialog();
            return action;
        }

        private Button AddButton(string caption, SpellingAction buttonAction, ref int top)
        {
            Button button = new Button();
            button.Text = caption;
            button.SetBounds(325, top, 105, 26);
            button.Click += delegate { Choose(buttonAction); };
            Controls.Add(button);
            top += 32;
            return button;
        }

        private void Choose(SpellingAction chosen)
        {
            action = chosen;
            DialogResult = chosen == SpellingAction.Cancel ? DialogResult.Cancel : DialogResult.OK;
            Close();
        }
    }
}
