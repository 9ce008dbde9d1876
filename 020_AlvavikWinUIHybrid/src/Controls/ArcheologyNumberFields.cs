/*
 * Shows four text boxes and a Find button, builds an ArcheologyNumbers value from the typed text,
 * and raises FindClicked when Find is pressed. Empty, unfocused boxes show bracketed prompt text
 * through the CustomDisplayText handlers, which change only the displayed text, not EditValue.
 * ArcobjectsMode changes both the second box's prompt and how ArcheologyNumber is built.
 */
using System;
using Alvavik.BusinessHybrid.Archeology;
using Alvavik.BusinessHybrid;
using Alvavik.SystemFramework;
using Alvavik.WinUIHybrid.ApplicationFramework;
using DevExpress.XtraEditors.Controls;

namespace Alvavik.WinUIHybrid.Controls
{
	public class ArcheologyNumberFields : DevExpress.XtraEditors.XtraUserControl
	{
		#region events
		public event System.EventHandler FindClicked;
		#endregion

		#region public properties
		private bool arcobjectsMode;

		public bool ArcobjectsMode
		{
			get { return arcobjectsMode; }
			set { arcobjectsMode = value; }
		}		

		#endregion

		#region private properties
		private System.Drawing.Color helpColor = System.Drawing.Color.Gainsboro;
		private System.Drawing.Color textColor = System.Drawing.Color.DimGray;
		#endregion

		#region ctors
		public ArcheologyNumberFields()
		{
			InitializeComponent();
		}
		#endregion

		#region public properties
		public ArcheologyNumbers ArcheologyNumber
		{
			get
			{
				// Returns null in the designer, so design-time surfaces never construct
				// ArcheologyNumbers.
				if (!DesignerCheck.InDesign())
				{
					// In Arcobjects mode, when RedString.Empty reports the second box as not
					// empty, only the site and second box are used, together with
					// EntityTableNames.Resource. The context and artifact boxes are ignored. Each
					// EditValue starts as an empty string in InitializeComponent, so ToString has
					// a value to work on.
					if (ArcobjectsMode && !RedString.Empty(textEditMasterContextNbr.EditValue.ToString())  )
					{
						return new ArcheologyNumbers(EntityTableNames.Resource, textEditSiteNbr.EditValue.ToString(), textEditMasterContextNbr.EditValue.ToString(), null);
					}
					else
					{
						return new ArcheologyNumbers(textEditSiteNbr.EditValue.ToString(), textEditMasterContextNbr.EditValue.ToString(), textEditContextNbr.EditValue.ToString(), textEditArtifactNbr.EditValue.ToString());
					}
				}
				return null;
			}
		}
		#endregion

		#region component designer generated code
		private DevExpress.XtraEditors.SimpleButton simpleButtonFind;
		private DevExpress.XtraEditors.TextEdit textEditSiteNbr;
		private DevExpress.XtraEditors.TextEdit textEditMasterContextNbr;
		private DevExpress.XtraEditors.TextEdit textEditContextNbr;
		private DevExpress.XtraEditors.TextEdit textEditArtifactNbr;
		private System.ComponentModel.Container components = null;

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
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
			this.textEditSiteNbr = new DevExpress.XtraEditors.TextEdit();
			this.textEditMasterContextNbr = new DevExpress.XtraEditors.TextEdit();
			this.textEditContextNbr = new DevExpress.XtraEditors.TextEdit();
			this.textEditArtifactNbr = new DevExpress.XtraEditors.TextEdit();
			this.simpleButtonFind = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.textEditSiteNbr.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditMasterContextNbr.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditContextNbr.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditArtifactNbr.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// textEditSiteNbr
			// 
			this.textEditSiteNbr.EditValue = "";
			this.textEditSiteNbr.Location = new System.Drawing.Point(2, 5);
			this.textEditSiteNbr.Name = "textEditSiteNbr";
			this.textEditSiteNbr.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.textEditSiteNbr.Size = new System.Drawing.Size(163, 20);
			this.textEditSiteNbr.TabIndex = 0;
			this.textEditSiteNbr.CustomDisplayText += new CustomDisplayTextEventHandler(this.textEditSiteNbr_CustomDisplayText);
			this.textEditSiteNbr.Enter += new System.EventHandler(this.textEditSiteNbr_Enter);
			// 
			// textEditMasterContextNbr
			// 
			this.textEditMasterContextNbr.EditValue = "";
			this.textEditMasterContextNbr.Location = new System.Drawing.Point(169, 5);
			this.textEditMasterContextNbr.Name = "textEditMasterContextNbr";
			this.textEditMasterContextNbr.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
			this.textEditMasterContextNbr.Properties.Appearance.Options.UseForeColor = true;
			this.textEditMasterContextNbr.Size = new System.Drawing.Size(163, 20);
			this.textEditMasterContextNbr.TabIndex = 1;
			this.textEditMasterContextNbr.CustomDisplayText += new CustomDisplayTextEventHandler(this.textEditMasterContextNbr_FormatEditValue);
			this.textEditMasterContextNbr.Enter += new System.EventHandler(this.textEditSiteNbr_Enter);
			// 
			// textEditContextNbr
			// 
			this.textEditContextNbr.EditValue = "";
			this.textEditContextNbr.Location = new System.Drawing.Point(336, 5);
			this.textEditContextNbr.Name = "textEditContextNbr";
			this.textEditContextNbr.Size = new System.Drawing.Size(163, 20);
			this.textEditContextNbr.TabIndex = 2;
			this.textEditContextNbr.CustomDisplayText += new CustomDisplayTextEventHandler(this.textEditContextNbr_FormatEditValue);
			this.textEditContextNbr.Enter += new System.EventHandler(this.textEditSiteNbr_Enter);
			// 
			// textEditArtifactNbr
			// 
			this.textEditArtifactNbr.EditValue = "";
			this.textEditArtifactNbr.Location = new System.Drawing.Point(503, 5);
			this.textEditArtifactNbr.Name = "textEditArtifactNbr";
			this.textEditArtifactNbr.Size = new System.Drawing.Size(163, 20);
			this.textEditArtifactNbr.TabIndex = 3;
			this.textEditArtifactNbr.CustomDisplayText += new CustomDisplayTextEventHandler(this.textEditArtifactNbr_CustomDisplayText);
			this.textEditArtifactNbr.Enter += new System.EventHandler(this.textEditSiteNbr_Enter);
			// 
			// simpleButtonFind
			// 
			this.simpleButtonFind.Location = new System.Drawing.Point(672, 4);
			this.simpleButtonFind.Name = "simpleButtonFind";
			this.simpleButtonFind.TabIndex = 4;
			this.simpleButtonFind.Text = "Find";
			this.simpleButtonFind.Click += new System.EventHandler(this.simpleButtonFind_Click);
			// 
			// ArcheologyNumberFields
			// 
			this.Controls.Add(this.simpleButtonFind);
			this.Controls.Add(this.textEditArtifactNbr);
			this.Controls.Add(this.textEditContextNbr);
			this.Controls.Add(this.textEditMasterContextNbr);
			this.Controls.Add(this.textEditSiteNbr);
			this.Name = "ArcheologyNumberFields";
			this.Size = new System.Drawing.Size(752, 30);
			((System.ComponentModel.ISupportInitialize)(this.textEditSiteNbr.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditMasterContextNbr.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditContextNbr.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditArtifactNbr.Properties)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion


		

		#endregion

		/// <summary>
		/// The prompt appears only while the box is unfocused and its value is null or whitespace.
		/// For example, "  " displays the prompt, while a focused box shows its real text so the
		/// user can type.
		/// </summary>
		private void ShowHelpText(DevExpress.XtraEditors.TextEdit control, string helpText, CustomDisplayTextEventArgs e)
		{
			if(! control.Focused) 
			{
				if (e.Value == null || e.Value.ToString().Trim() == string.Empty)
				{
					e.DisplayText = helpText;
				}
			}	
		}

		private void ShowMasterContextNumberHelp(CustomDisplayTextEventArgs e)
		{
			// The second box's prompt follows ArcobjectsMode, matching how ArcheologyNumber reads
			// that box.
			if (this.ArcobjectsMode)
			{
				ShowHelpText(textEditMasterContextNbr, "[Enter Object ID]", e);
			}
			else
			{
				ShowHelpText(textEditMasterContextNbr, "[Enter Master Context Number]", e);
			}
		}

		private void textEditMasterContextNbr_FormatEditValue(object sender, CustomDisplayTextEventArgs e)
		{
			ShowMasterContextNumberHelp(e);
		}

		private void textEditContextNbr_FormatEditValue(object sender, CustomDisplayTextEventArgs e)
		{
			ShowHelpText(textEditContextNbr, "[Enter Context Number]",e);
		}

		private void textEditArtifactNbr_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
		{
			ShowHelpText(textEditArtifactNbr, "[Enter Artifact Number]",e);
		}

		private void textEditSiteNbr_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
		{
			ShowHelpText(textEditSiteNbr, "[Enter Site Number]",e);
		}

		private void textEditSiteNbr_Enter(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Raises FindClicked with this control as the sender, if anyone subscribed.
		/// </summary>
		public virtual void OnFindClicked(System.EventArgs ea)
		{
			if (FindClicked != null)
			{
				FindClicked(this, ea);
			}
		}

		private void simpleButtonFind_Click(object sender, System.EventArgs e)
		{
			// Passes EventArgs.Empty rather than the button's own click arguments.
			OnFindClicked(System.EventArgs.Empty);
		}
	}
}
