/*
 * Provides a panel where the user picks a collection style on the left and a directory on the
 * right. The directory list is rebuilt from SystemMetadata each time the style selection changes.
 * It keeps only live directories whose style matches the current selection. OnLoad fills the style
 * list before it builds the directory list, then hooks the selection event and selects the first
 * style. Two links open the table sharing and public search dialogs for the chosen directory, and
 * they are enabled only while a directory is selected.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using Alvavik.BusinessHybrid;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Forms;


namespace Alvavik.WinUIHybrid.Controls
{
	public class DirectoryOptionsControl : DevExpress.XtraEditors.XtraUserControl
	{
		private CollectionStylePicker collectionStylePicker1;
		private DirectoryPicker directoryPicker1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.LinkLabel linkLabelTableSharing;
		private System.Windows.Forms.LinkLabel linkLabelPublicSearchFields;

		/// <summary>
		/// Passes straight through to the style picker. The getter returns null and the setter does
		/// nothing when the picker does not exist.
		/// </summary>
		public CollectionStyleItem CollectionStyleItem
		{
			get
			{
				if (collectionStylePicker1 != null)
				{
					return collectionStylePicker1.CollectionStyleItem;
				}
				else
				{
					return null;
				}
			}
			set
			{
				if (collectionStylePicker1 != null)
				{
					collectionStylePicker1.CollectionStyleItem = value;
				}
			}
		}

		/// <summary>
		/// Read-only view of the picked style, used by GetDirectoryList as its filter. It returns
		/// NotInitialized when there is no picker.
		/// </summary>
		public ECollectionStyle CollectionStyle
		{
			get
			{
				if (collectionStylePicker1 != null)
				{
					return collectionStylePicker1.CollectionStyle;
				}
				else
				{
					return ECollectionStyle.NotInitialized;
				}
			}
		}

		public ArrayList CollectionStyleItemList
		{

			get
			{
				if (collectionStylePicker1 != null)
				{
					return collectionStylePicker1.CollectionStyleItemList;
				}
				else
				{
					return null;
				}
			}
			set
			{
				if (collectionStylePicker1 != null)
				{
					collectionStylePicker1.CollectionStyleItemList = value;
				}
			}
		}
		public DirectoryOptionsControl()
		{
			InitializeComponent();
			// MyInit reads the Customization singleton, so it runs only outside the designer.
			if (!DesignerCheck.InDesign())
			{
				MyInit();
			}
		}

		private void MyInit()
		{
			// The public search link is shown only for the SQLServerBusiness customization.
			// UpdateControls still sets its Enabled state even when it is hidden.
			if (Customization.Instance.CustomizationType == CustomizationType.SQLServerBusiness)
			{
				this.linkLabelPublicSearchFields.Visible = true;
			}
			else
			{
				this.linkLabelPublicSearchFields.Visible = false;
			}
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// The style list must be loaded first, because GetDirectoryList filters on the style
			// that is currently selected.
			InitializeCollectionStyleItemList();
			directoryPicker1.DirectoryList = GetDirectoryList();
			// The handler is attached before SelectedIndex is set. That way, moving to the first
			// style refreshes the directories through the same path a user click takes.
			this.collectionStylePicker1.ListBoxControl.SelectedValueChanged+=new EventHandler(ListBoxControl_SelectedValueChanged);
			this.collectionStylePicker1.ListBoxControl.SelectedIndex = 0;
			UpdateControls();
		}

		private void InitializeCollectionStyleItemList()
		{
			this.CollectionStyleItemList = ModulesRegistration.GetCollectionStyleItemList();
		}

		private void ListBoxControl_SelectedValueChanged(object sender, EventArgs e)
		{
			directoryPicker1.DirectoryList = GetDirectoryList();
			UpdateControls();
		}

		private ArrayList GetDirectoryList()
		{
			ArrayList directoryList = new ArrayList();
			// Walking the caption-sorted values keeps the result in caption order. If no directory
			// is Live with a matching style, the list is empty.
			foreach (DataDirectoryInfo dataDirectory in SystemMetadata.Instance.DirectoriesCaptionSortedList.Values)
			{
				if (dataDirectory.DatabaseStatus == DatabaseStatus.Live &&
				dataDirectory.CollectionStyle == this.CollectionStyle)
				{
					directoryList.Add(dataDirectory);
				}
			}
			return directoryList;
		}

		private void UpdateControls()
		{
			// Both links are disabled while no directory is chosen. Their click handlers check for
			// a null directory again anyway.
			linkLabelPublicSearchFields.Enabled = (directoryPicker1.Directory != null);
			linkLabelTableSharing.Enabled = (directoryPicker1.Directory != null);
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
			this.linkLabelTableSharing = new System.Windows.Forms.LinkLabel();
			this.linkLabelPublicSearchFields = new System.Windows.Forms.LinkLabel();
			this.directoryPicker1 = new Alvavik.WinUIHybrid.Controls.DirectoryPicker();
			this.collectionStylePicker1 = new Alvavik.WinUIHybrid.Controls.CollectionStylePicker();
			this.SuspendLayout();
			// 
			// linkLabelTableSharing
			// 
			this.linkLabelTableSharing.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			this.linkLabelTableSharing.AutoSize = true;
			this.linkLabelTableSharing.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.linkLabelTableSharing.Location = new System.Drawing.Point(20, 271);
			this.linkLabelTableSharing.Name = "linkLabelTableSharing";
			this.linkLabelTableSharing.Size = new System.Drawing.Size(110, 13);
			this.linkLabelTableSharing.TabIndex = 5;
			this.linkLabelTableSharing.TabStop = true;
			this.linkLabelTableSharing.Text = "Update Table Sharing";
			this.linkLabelTableSharing.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelTableSharing_LinkClicked);
			// 
			// linkLabelPublicSearchFields
			// 
			this.linkLabelPublicSearchFields.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			this.linkLabelPublicSearchFields.AutoSize = true;
			this.linkLabelPublicSearchFields.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.linkLabelPublicSearchFields.Location = new System.Drawing.Point(20, 297);
			this.linkLabelPublicSearchFields.Name = "linkLabelPublicSearchFields";
			this.linkLabelPublicSearchFields.Size = new System.Drawing.Size(119, 13);
			this.linkLabelPublicSearchFields.TabIndex = 6;
			this.linkLabelPublicSearchFields.TabStop = true;
			this.linkLabelPublicSearchFields.Text = "Set Public Search Fields";
			this.linkLabelPublicSearchFields.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelPublicSearchFields_LinkClicked);
			// 
			// directoryPicker1
			// 
			this.directoryPicker1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left)));
			this.directoryPicker1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.directoryPicker1.Appearance.Options.UseFont = true;
			this.directoryPicker1.Caption = "Directories:";
			this.directoryPicker1.Directory = null;
			this.directoryPicker1.DirectoryList = null;
			this.directoryPicker1.Location = new System.Drawing.Point(230, 3);
			this.directoryPicker1.Name = "directoryPicker1";
			this.directoryPicker1.Size = new System.Drawing.Size(241, 335);
			this.directoryPicker1.TabIndex = 4;
			// 
			// collectionStylePicker1
			// 
			this.collectionStylePicker1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left)));
			this.collectionStylePicker1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.collectionStylePicker1.Appearance.Options.UseFont = true;
			this.collectionStylePicker1.Caption = "Directory Type:";
			this.collectionStylePicker1.CollectionStyleItem = null;
			this.collectionStylePicker1.CollectionStyleItemList = null;
			this.collectionStylePicker1.Location = new System.Drawing.Point(3, 3);
			this.collectionStylePicker1.Name = "collectionStylePicker1";
			this.collectionStylePicker1.Size = new System.Drawing.Size(221, 266);
			this.collectionStylePicker1.TabIndex = 3;
			// 
			// DirectoryOptionsControl
			// 
			this.AutoScroll = true;
			this.Controls.Add(this.linkLabelPublicSearchFields);
			this.Controls.Add(this.linkLabelTableSharing);
			this.Controls.Add(this.directoryPicker1);
			this.Controls.Add(this.collectionStylePicker1);
			this.Name = "DirectoryOptionsControl";
			this.Size = new System.Drawing.Size(489, 341);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private void linkLabelPublicSearchFields_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// The dialog constructor needs a directory, so with none selected the user only gets a
			// message.
			if (this.directoryPicker1.Directory == null)
			{
				QuickForms.NormalMessage("You must select a directory first.");
				return;
			}

			FormPublicSearchConfiguration frm = new FormPublicSearchConfiguration(this.directoryPicker1.Directory);
			frm.ShowDialog();
		}

		private void linkLabelTableSharing_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			if (this.directoryPicker1.Directory == null)
			{
				QuickForms.NormalMessage("You must select a directory first.");
				return;
			}

			FormTableSharing frm = new FormTableSharing(this.directoryPicker1.Directory);
			frm.ShowDialog();
		}
	}
}
