// FindAndReplaceHitViewer: written from its callers (FormFindAndReplace, FormFindNoReplace,
// FormFindAndReplaceProgress, FormSpellChecker, FindAndReplaceController, SpellCheckController, IFindForm).
using System;
using System.Drawing;
using System.Windows.Forms;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Controllers;

namespace Alvavik.WinUIHybrid.Controls
{
    /// <summary>
    /// Shows the progress of a find (and replace) run and the text of the field where the current hit
    /// stands, with the hit selected.
    /// </summary>
    public class FindAndReplaceHitViewer : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>What the viewer shows.</summary>
        public enum States
        {
            /// <summary>No hit: the progress only.</summary>
            NothingToShow,
            /// <summary>A hit waits for the user.</summary>
            ShowingHit,
            /// <summary>Every hit is being replaced without stopping.</summary>
            ReplacingAll
        }

        private Label labelTitle = new Label();
        private Label labelDescription = new Label();
        private Label labelSummary = new Label();
        private ProgressBar progressBar = new ProgressBar();
        private RichTextBox textHit = new RichTextBox();
        private States currentState = States.NothingToShow;

        public FindAndReplaceHitViewer()
        {
            labelTitle.Font = new Font(Font, FontStyle.Bold);
            foreach (Control c in new Control[] { labelSummary, labelDescription, labelTitle })
            {
                c.Dock = DockStyle.Top;
                c.Height = 18;
            }
            progressBar.Dock = DockStyle.Top;
            progressBar.Height = 16;
            textHit.Dock = DockStyle.Fill;
            textHit.ReadOnly = true;
            textHit.HideSelection = false;
            Controls.Add(textHit);
            Controls.Add(progressBar);
            Controls.Add(labelSummary);
            Controls.Add(labelDescription);
            Controls.Add(labelTitle);
            ApplyState();
        }

        public States CurrentState
        {
            get { return currentState; }
            set
            {
                currentState = value;
                ApplyState();
            }
        }

        private void ApplyState()
        {
            textHit.Visible = currentState == States.ShowingHit;
            if (currentState != States.ShowingHit)
                textHit.Clear();
        }

        /// <summary>Sets the progress bar to the range of progressInfo.</summary>
        public void InitializeProgress(ProgressInfo progressInfo)
        {
            progressBar.Minimum = progressInfo.MinimumProgressPosition;
            progressBar.Maximum = Math.Max(progressInfo.MinimumProgressPosition, progressInfo.MaximumProgressPosition);
            UpdateProgress(progressInfo.CurrentPosition);
            UpdateText(progressInfo.TitleCaption, progressInfo.Description, "");
        }

        public void UpdateProgress(int position)
        {
            progressBar.Value = Math.Max(progressBar.Minimum, Math.Min(progressBar.Maximum, position));
        }

        public void UpdateText(string titleCaption, string description, string recordSummary)
        {
            labelTitle.Text = titleCaption;
            labelDescription.Text = description;
            labelSummary.Text = recordSummary;
        }

        /// <summary>
        /// Shows the field of the hit that statusInfo points at and selects the found text.
        /// </summary>
        public void ShowFoundSelection(DataDirectoryInfo dataDirectoryInfo, EntitiesInfo entities, string mappingName, FindAndReplaceStatusInfo statusInfo)
        {
            BusinessEntity entity = entities.GetEntity(string.IsNullOrEmpty(statusInfo.TableName) ? mappingName : statusInfo.TableName);
            object value = entity == null ? null : EntitiesInfo.GetColumn(entity, statusInfo.FieldName);
            CurrentState = States.ShowingHit;
            textHit.Text = Convert.ToString(value);
            int start = statusInfo.TextIndexWhereSubfieldStarts + Math.Max(0, statusInfo.FoundTextStartIndex);
            if (start >= 0 && start + statusInfo.FoundTextLength <= textHit.TextLength)
            {
                textHit.Select(start, statusInfo.FoundTextLength);
                textHit.ScrollToCaret();
            }
        }
    }
}
