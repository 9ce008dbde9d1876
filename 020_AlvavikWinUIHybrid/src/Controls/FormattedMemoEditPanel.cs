/*
 * Builds a scrolling panel with one caption-and-editor row for each subfield in a formatted memo's
 * metadata, and converts between a single memo string and those editors. Setting
 * FormattedMemoMetadata discards and rebuilds every row. Setting FormattedMemoValue splits the
 * string into the editors, and reading it joins the editor values back together through
 * FormattedMemoTools. Both directions walk this.Controls in order and count only RedControlHolder
 * children, so the nth holder is paired with the nth subfield. The metadata must therefore be set
 * before the value, and the panel must already sit on a form, because building rows uses the
 * parent form.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using Alvavik.BusinessHybrid;
using Alvavik.SystemFramework;
using Alvavik.WinUIHybrid.Forms;

using DevExpress.XtraEditors;

namespace Alvavik.WinUIHybrid.Controls
{
    public class FormattedMemoEditPanel : XtraUserControl
    {
        public const int LabelWidth = 120;
        public const int PanelMargin = 5;
        public const int WidthBetweenControls = 5;
        public const int HeightBetweenControls = 5;
        /// <summary>
        /// A row's height is DefaultNumLines times this value, so a three-line subfield gets a
        /// 75-pixel editor and caption.
        /// </summary>
        public const int PixelsPerLine = 25;
        public const int BottomPanelHeight = 60;

        /// <summary>
        /// Read only while rows are being built, where each holder gets ReadOnly = !AllowEdits.
        /// Changing it later has no effect until the metadata is set again.
        /// </summary>
        public bool AllowEdits = false;

        DataDirectoryInfo dataDirectoryInfo;

        FormattedMemoMetadata formattedMemoMetadata;
        /// <summary>
        /// Holds the last value that was set. The getter overwrites it with a freshly joined string
        /// on every read.
        /// </summary>
        string formattedMemoValue = "";

        protected string passString = "";

        RedControlOptionsProvider redControlOptionsProvider;

            
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public DataDirectoryInfo DataDirectoryInfo
		{
			get
			{
				return dataDirectoryInfo;
			}
			set
			{
				dataDirectoryInfo = value;
			}
		}

        public string PassString
        {
            get
            {
                return passString;
            }
            set
            {
                if (passString == value)
                    return;

                passString = value;
            }
        }

        public FormattedMemoMetadata FormattedMemoMetadata
        {
            get
            {
                return formattedMemoMetadata;
            }
            set
            {
                // Any assignment, including the same object or null, clears all child controls, so
                // editor contents are lost. Set FormattedMemoValue afterwards.
                formattedMemoMetadata = value;

                InitializeControls();
            }
        }

        public string FormattedMemoValue
        {
            get
            {
                // The string is rebuilt from the live editors on every read rather than returned
                // from the stored field.
                string subfieldValue = "";
                formattedMemoValue = "";

                // Incremented for every RedControlHolder, including ones whose control is not a
                // BaseEdit, so it stays aligned with the index into Subfields.
                int subfieldCtr = 0;
                foreach (Control c in this.Controls)
                {
                    RedControlHolder rch = c as RedControlHolder;

                    if (rch != null)
                    {
                        if (rch.ControlHandler.ControlHandled is BaseEdit)
                        {
                            // A null EditValue becomes an empty string, so the subfield still
                            // holds its position in the joined memo.
                            if (((BaseEdit)rch.ControlHandler.ControlHandled).EditValue != null)
                                subfieldValue = ((BaseEdit)rch.ControlHandler.ControlHandled).EditValue.ToString().Trim();
                            else
                                subfieldValue = "";

                            // In self-documenting mode each value is combined with its subfield's
                            // label before being appended.
                            if (formattedMemoMetadata.SelfDocumenting)
                                subfieldValue = FormattedMemoTools.MakeSelfDocValue(((IPseudoFieldMetadata)formattedMemoMetadata.Subfields[subfieldCtr]).FieldLabel, subfieldValue);

                            formattedMemoValue = FormattedMemoTools.AppendFieldValue(formattedMemoValue, subfieldValue);
                        }

                        subfieldCtr++;
                    }
                }

                // The joined string is run through CleanFormattedMemo with the self-documenting
                // flag, and that result is both stored and returned.
                formattedMemoValue = FormattedMemoTools.CleanFormattedMemo(formattedMemoValue, formattedMemoMetadata.SelfDocumenting);

                return formattedMemoValue;
            }
            set
            {
                formattedMemoValue = value;

                SetSubfieldValues();
            }
        }

        /// <summary>
        /// Fetched lazily from the parent form when that form implements IRedForm. While the result
        /// is still null, every read searches again, and it stays null when the panel is not on
        /// such a form.
        /// </summary>
        public RedControlOptionsProvider RedControlOptionsProvider
        {
            get
            {
                if (redControlOptionsProvider == null)
                {
                    Form f = FindForm();

                    if (f is IRedForm)
                    {
                        redControlOptionsProvider = ((IRedForm)f).RedControlOptionsProvider;
                    }
                }

                return redControlOptionsProvider;
            }
        }
        

		public FormattedMemoEditPanel()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Gives holder n the value GetSubFieldValue(formattedMemoValue, n) returns. With no
        /// metadata nothing is written, so a value set before the metadata never reaches the
        /// editors.
        /// </summary>
        private void SetSubfieldValues()
        {
            if (formattedMemoMetadata != null)
            {
                int subfieldCtr = 0;
                foreach (Control c in this.Controls)
                {
                    RedControlHolder rch = c as RedControlHolder;

                    if (rch != null)
                    {
                        if (rch.ControlHandler.ControlHandled is BaseEdit)
                        {
                            string subFieldValue = FormattedMemoTools.GetSubFieldValue(formattedMemoValue, subfieldCtr);

                            // Removes the self-documenting text so the editor shows only the
                            // subfield value.
                            if (formattedMemoMetadata.SelfDocumenting)
                                subFieldValue = FormattedMemoTools.StripSelfDocumenting(subFieldValue);

                            ((BaseEdit)rch.ControlHandler.ControlHandled).EditValue = subFieldValue;
                        }

                        subfieldCtr++;
                    }
                }
            }
        }

        /// <summary>
        /// Lays rows out top to bottom: a caption at the left edge and an editor holder to its
        /// right. Each holder is wired to the subfield metadata and the options provider, and the
        /// parent form's minimum size is then set to fit all rows.
        /// </summary>
        private void InitializeControls()
        {
            this.Controls.Clear();

            if (formattedMemoMetadata != null)
            {
                int nextTop = PanelMargin;

                int subfieldNum = 1;

                Form parentForm = this.FindForm();
                foreach (IPseudoFieldMetadata subfield in formattedMemoMetadata.Subfields)
                {
                    int nextLeft = PanelMargin;

                    RedLabelCaption rlc = new RedLabelCaption();
                    rlc.Text = subfield.FieldLabel;
                    rlc.Top = nextTop;
                    rlc.Left = nextLeft;
                    rlc.Width = LabelWidth;
                    this.Controls.Add(rlc);

                    // With the constants, the editor's left edge is 5 + 120 + 5 = 130.
                    nextLeft = nextLeft + LabelWidth + WidthBetweenControls;

                    RedControlHolder rch = new RedControlHolder();
                    rch.ReadOnly = !AllowEdits;
                    rch.Top = nextTop;
                    rch.Left = nextLeft;
                    rch.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                    rch.Height = subfield.DefaultNumLines * PixelsPerLine;
                    // The caption takes the editor's height so the two stay aligned within the
                    // row.
                    rlc.Height = rch.Height;

                    // With the designer width of 288 this is 288 - 5 - 130 = 153 pixels.
                    int maxWidth = this.Width - PanelMargin - rch.Left;
                    if (subfield.DefaultNumLines > 1)
                    {
                        rch.Width = maxWidth;
                    }
                    else
                    {
                        // A single-line editor is four pixels per display character, capped at
                        // maxWidth. For example, DisplayLength 30 gives 120, which fits under 153,
                        // while 50 gives 200, which is cut to 153. Multi-line editors always take
                        // maxWidth.
                        rch.Width = subfield.DisplayLength * 4;
                        if (rch.Width > maxWidth)
                        {
                            rch.Width = maxWidth;
                        }
                    }

                    rch.DataDirectoryInfo = this.dataDirectoryInfo;
                    rch.FieldMetadata = subfield;
                    // Every holder gets the same field and table names. Holders are distinguished
                    // by name: redControlHolder1, redControlHolder2, and so on.
                    rch.FieldName = "form";
                    if (! RedString.Empty(rch.FieldMetadata.AuthorityTableOverride))
                        rch.OverRideAuthority = rch.FieldMetadata.AuthorityTableOverride;
                    rch.Name = "redControlHolder" + subfieldNum.ToString().Trim();
                    subfieldNum++;

                    rch.TableName = "objects";

                    // Registers the holder's main control with the form's options provider,
                    // together with its handler and field metadata.
                    this.RedControlOptionsProvider.SetFieldHandler(rch.MainControl, rch.ControlHandler);
                    this.RedControlOptionsProvider.SetFieldMetadata(rch.MainControl, rch.ControlHandler.Info.FieldMetadata);

                    // Only FormattedMemoSubfieldMetadata carries a valid-clause function name.
                    // Other subfield types leave the holder's default.
                    FormattedMemoSubfieldMetadata subfieldMetadata = subfield as FormattedMemoSubfieldMetadata;
                    if (subfieldMetadata != null)
                    {
                        rch.ValidClauseFunctionName = subfieldMetadata.ValidClauseFunctionName;
                    }

                    this.Controls.Add(rch);

                    // Advances by the taller of caption and editor plus 5. For one-line rows, tops
                    // run 5, 35, 65.
                    nextTop = nextTop + Math.Max(rlc.Height, rch.Height) + HeightBetweenControls;
                }

                // For two one-line rows, nextTop is 65, becomes 125 here, and the form's minimum
                // size becomes 477 by 125.
                nextTop = nextTop + BottomPanelHeight;

                parentForm.MinimumSize = new Size(477, nextTop);
            }
        }

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}

                if (redControlOptionsProvider != null)
                {
                    redControlOptionsProvider.Dispose();
                }

			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			// 
			// FormattedMemoEditPanel
			// 
            this.AutoScroll = true;
			this.Name = "FormattedMemoEditPanel";
			this.Size = new System.Drawing.Size(288, 232);

		}
		#endregion
	}
}
