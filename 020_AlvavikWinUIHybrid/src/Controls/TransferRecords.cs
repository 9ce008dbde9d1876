/*
 * Groups three child pickers into one stacked panel: a destination directory, a transfer scope and
 * a duplicate-record action. Each child's value is exposed as a property of this control. The
 * getters and setters forward to the child fields created in InitializeComponent and fall back to
 * Undefined or null when a child is missing.
 */
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.WinUIHybrid.Controllers;

namespace Alvavik.WinUIHybrid.Controls
{
	/// <summary>
	/// Summary description for TransferRecords.
	/// </summary>
	public class TransferRecords : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Child controls docked to the top, 144, 56 and 96 pixels high, which gives the 320-pixel
		/// default height; every property below forwards to one of them.
		/// </summary>
		private DirectoryPicker transferDestination1;
		private TransferScope transferScope1;
		private DuplicateRecordsAction duplicateRecordsAction1;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Returns SourceSelection.Undefined when the scope child is absent, and setting a value
		/// then has no effect.
		/// </summary>
		public SourceSelection SourceSelection
		{
			get
			{
				if ( this.transferScope1 != null )
					return this.transferScope1.SourceSelection ;
				else
					return SourceSelection.Undefined ;
			}
			set
			{
				if ( this.transferScope1 != null )
					this.transferScope1.SourceSelection = value ;
			}
		}

		/// <summary>
		/// Returns DuplicateRecordAction.Undefined when the duplicate-action child is absent, and
		/// setting a value then does nothing.
		/// </summary>
		public DuplicateRecordAction DuplicateRecordAction
		{
			get
			{
				if ( this.duplicateRecordsAction1 != null )
					return this.duplicateRecordsAction1.DuplicateRecordAction ;
				else
					return DuplicateRecordAction.Undefined ;
			}
			set
			{
				if ( this.duplicateRecordsAction1 != null )
					this.duplicateRecordsAction1.DuplicateRecordAction = value ;
			}
		}

		/// <summary>
		/// Returns null when the directory picker is absent.
		/// </summary>
		public DataDirectoryInfo DestinationDirectory
		{
			get
			{
				if ( this.transferDestination1 != null )
					return this.transferDestination1.Directory ;
				else
					return null ;
			}
			set
			{
				if ( this.transferDestination1 != null )
					this.transferDestination1.Directory = value ;
			}
		}

		/// <summary>
		/// Returns null when the directory picker is absent.
		/// </summary>
		public ArrayList DestinationDirectoryList
		{
			get
			{
				if ( this.transferDestination1 != null )
					return this.transferDestination1.DirectoryList ;
				else
					return null ;
			}
			set
			{
				if ( this.transferDestination1 != null )
					this.transferDestination1.DirectoryList = value ;
			}
		}

		/// <summary>
		/// Write-only. False hides the duplicate-action child, clears its
		/// allowDuplicateRecordAction flag and shrinks the control from 320 to 224, the 96-pixel
		/// child height less. True shows the child and restores 320 but leaves the flag unchanged.
		/// There is no null check, so the constructor must already have created the child.
		/// </summary>
		public bool AllowDuplicateActionSelection
		{
			set
			{
				this.duplicateRecordsAction1.Visible = value;
				if (!value)
					this.duplicateRecordsAction1.allowDuplicateRecordAction = false;
				this.Height = (value == true ? 320 : 224);
			}
		}

		/// <summary>
		/// InitializeComponent creates the three children that every property forwards to.
		/// </summary>
		public TransferRecords()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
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
            this.transferDestination1 = new Alvavik.WinUIHybrid.Controls.DirectoryPicker();
            this.transferScope1 = new Alvavik.WinUIHybrid.Controls.TransferScope();
            this.duplicateRecordsAction1 = new Alvavik.WinUIHybrid.Controls.DuplicateRecordsAction();
            this.SuspendLayout();
            // 
            // transferDestination1
            // 
            this.transferDestination1.Dock = System.Windows.Forms.DockStyle.Top;
            this.transferDestination1.Location = new System.Drawing.Point(0, 0);
            this.transferDestination1.Name = "transferDestination1";
            this.transferDestination1.Size = new System.Drawing.Size(264, 144);
            this.transferDestination1.TabIndex = 0;
            // 
            // transferScope1
            // 
            this.transferScope1.Dock = System.Windows.Forms.DockStyle.Top;
            this.transferScope1.Location = new System.Drawing.Point(0, 144);
            this.transferScope1.Name = "transferScope1";
            this.transferScope1.Size = new System.Drawing.Size(264, 56);
            this.transferScope1.TabIndex = 1;
            // 
            // duplicateRecordsAction1
            // 
            this.duplicateRecordsAction1.Dock = System.Windows.Forms.DockStyle.Top;
            this.duplicateRecordsAction1.Location = new System.Drawing.Point(0, 200);
            this.duplicateRecordsAction1.Name = "duplicateRecordsAction1";
            this.duplicateRecordsAction1.Size = new System.Drawing.Size(264, 96);
            this.duplicateRecordsAction1.TabIndex = 2;
            // 
            // TransferRecords
            // 
            this.Controls.Add(this.duplicateRecordsAction1);
            this.Controls.Add(this.transferScope1);
            this.Controls.Add(this.transferDestination1);
            this.Name = "TransferRecords";
            this.Size = new System.Drawing.Size(264, 320);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
