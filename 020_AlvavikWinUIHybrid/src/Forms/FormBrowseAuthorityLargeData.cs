/*
 * Dialog that hosts a ProgressiveAuthority control to browse an authority table for one field. It
 * closes when that control raises FinalValueSet or when the hidden Cancel link, also registered as
 * the form's CancelButton, is clicked. With an IControlInformation, the constructor builds the
 * captions from the field metadata through RedStandardLookups.
 */
using System;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.WinUIControls;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.Handlers;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// Large data authorities browser
	/// </summary>
	public class FormBrowseAuthorityLargeData : SimpleHeaderForm
	{
		/// <summary>
		/// Same token that appears in the designer-set captions.
		/// </summary>
		protected const string LookupTypeString = "<LookupType/>";
		private System.ComponentModel.IContainer components;
		IControlInformation info;
		RedStandardLookups redStandardLookups;
		private System.Windows.Forms.LinkLabel Cancel;
		private Alvavik.WinUIHybrid.Controls.ProgressiveAuthority progressiveAuthority1;

		public Alvavik.WinUIHybrid.Controls.ProgressiveAuthority ProgressiveAuthority1
		{
			get { return progressiveAuthority1; }
			set
			{
				if (progressiveAuthority1 == value)
					return;
				progressiveAuthority1 = value;
			}
		}

		/// <summary>
		/// Leaves info and redStandardLookups null and keeps the designer captions.
		/// </summary>
		public FormBrowseAuthorityLargeData()
		{
			InitializeComponent();
			progressiveAuthority1.FinalValueSet += progressiveAuthority1_FinalValueSet;
		}

		public FormBrowseAuthorityLargeData(IControlInformation Info)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			info = Info;
			progressiveAuthority1.FinalValueSet += progressiveAuthority1_FinalValueSet;

			// HeaderCaption is set twice and ends equal to the window text, e.g. description
			// "Subject" with suffix " - A1" gives "Subject Authority Table Field - A1".
			HeaderCaption = "Browse Authority Table";
			redStandardLookups = new RedStandardLookups(info.FieldMetadata);
			string CaptionSuffix = getCaptionSuffix();
			HeaderSubCaption = "Field: " + info.FieldMetadata.FieldLabel;
			this.Text = redStandardLookups.LookUpDescription + " Authority Table Field" + CaptionSuffix;

			HeaderCaption = this.Text;
		}


		private string getCaptionSuffix()
		{
			string CaptionSuffix = "";
			// Upper-casing first makes the match case-insensitive anywhere in the table name; a
			// field symbol "(A1)" becomes " - A1", and other tables get an empty suffix.
			if (redStandardLookups.TableName.ToUpper().IndexOf("NET_TERM") > -1)
			{
				CaptionSuffix = info.FieldMetadata.FieldSymbol.Replace("(", "");
				CaptionSuffix = " - " + CaptionSuffix.Replace(")", "");
			}

			return CaptionSuffix;
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.progressiveAuthority1 = new Alvavik.WinUIHybrid.Controls.ProgressiveAuthority();
			this.Cancel = new System.Windows.Forms.LinkLabel();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).BeginInit();
			this.SuspendLayout(); 
			this.panel1.Size = new System.Drawing.Size(585, 47); 
			this.defaultStyleController.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F); 
			this.defaultStyleController.Appearance.Options.UseFont = true;
			this.progressiveAuthority1.AddEnabled = true;
			this.progressiveAuthority1.AddVisible = true;
			this.progressiveAuthority1.AllowEdits = false;
			this.progressiveAuthority1.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.progressiveAuthority1.Appearance.Options.UseBackColor = true;
			this.progressiveAuthority1.AutoScroll = true;
			this.progressiveAuthority1.AutoScrollMinSize = new System.Drawing.Size(290, 0);
			this.progressiveAuthority1.DeleteEnabled = true;
			this.progressiveAuthority1.DeleteVisible = true;
			this.progressiveAuthority1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.progressiveAuthority1.EditEnabled = true;
			this.progressiveAuthority1.EditVisible = true;
			this.progressiveAuthority1.FinalValue = null;
			this.progressiveAuthority1.FinalValueSetBehavior = Alvavik.WinUIHybrid.Controls.EFinalValueSetBehaviors.CloseWindow;
			this.progressiveAuthority1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0))); 
			this.progressiveAuthority1.Location = new System.Drawing.Point(0, 47);
			this.progressiveAuthority1.Name = "progressiveAuthority1";
			this.progressiveAuthority1.Size = new System.Drawing.Size(585, 427);
			this.progressiveAuthority1.TabIndex = 4;
			this.progressiveAuthority1.ViewEnabled = true;
			this.progressiveAuthority1.ViewText = "View";
			this.progressiveAuthority1.ViewVisible = true; 
			this.Cancel.AutoSize = true;
			this.Cancel.Location = new System.Drawing.Point(459, 429);
			this.Cancel.Name = "Cancel";
			this.Cancel.Size = new System.Drawing.Size(46, 13);
			this.Cancel.TabIndex = 5;
			this.Cancel.TabStop = true;
			this.Cancel.Text = "Cancel";
			this.Cancel.Visible = false;
			this.Cancel.Click += new System.EventHandler(this.Cancel_Click); 
			this.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Appearance.Options.UseFont = true;
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.CancelButton = this.Cancel;
			this.ClientSize = new System.Drawing.Size(585, 474);
			this.Controls.Add(this.Cancel);
			this.Controls.Add(this.progressiveAuthority1);
			this.HeaderCaption = "Authority Lookup - <LookupType/>";
			this.HeaderSubCaption = "Type in the search text box in order to find records.";
			this.Name = "FormBrowseAuthorityLargeData";
			this.Text = "Large Data Authority Lookup - <LookupType/>";
			this.Controls.SetChildIndex(this.panel1, 0);
			this.Controls.SetChildIndex(this.progressiveAuthority1, 0);
			this.Controls.SetChildIndex(this.Cancel, 0);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private void progressiveAuthority1_FinalValueSet(object sender, EventArgs e)
		{
			// Closes the form, in line with the CloseWindow behaviour set on the control.
			this.Close();
		}

		private void Cancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
	}
}
