/*
 * A user control that pairs a caption label with a DevExpress list box whose items are
 * CollectionStyleItem objects. Callers fill the list through CollectionStyleItemList, which
 * becomes the list box's DataSource. They read or set the selection through CollectionStyleItem,
 * and CollectionStyle reduces that selection to an ECollectionStyle value.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Alvavik.BusinessHybrid;

namespace Alvavik.WinUIHybrid.Controls
{
	/// <summary>
	/// Lets the user pick a collection style from a list.
	/// </summary>
	public class CollectionStylePicker : DevExpress.XtraEditors.XtraUserControl
	{
		private System.Windows.Forms.Label label1;
		private DevExpress.XtraEditors.ListBoxControl listBoxControl1;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Reads and writes the label text directly; the label starts as "CollectionStyle Type:".
		/// </summary>
		public string Caption { get{return label1.Text;} set{label1.Text = value;} }
		public DevExpress.XtraEditors.ListBoxControl ListBoxControl { get{return listBoxControl1;} }

		public CollectionStylePicker()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Hidden from the property grid. The getter casts SelectedValue to CollectionStyleItem, so
		/// a null selected value comes back as null and a value of another type throws
		/// InvalidCastException.
		/// </summary>
		[Browsable(false)]
		public CollectionStyleItem CollectionStyleItem
		{ 
			get{return listBoxControl1==null ? null : (CollectionStyleItem)listBoxControl1.SelectedValue;} 
			set{if(listBoxControl1!=null) listBoxControl1.SelectedValue=value;}
		}

		[Browsable(false)]
		public ECollectionStyle CollectionStyle
		{
			// Falls back to ECollectionStyle.DataSourceDefault when no item is selected.
			// CollectionStyleItem is read twice here, and each read casts SelectedValue again.
			get{return CollectionStyleItem==null ? ECollectionStyle.DataSourceDefault : CollectionStyleItem.CollectionStyle;}
		}

		[Browsable(false)]
		public ArrayList CollectionStyleItemList
		{ 
			// The getter casts DataSource to ArrayList, so a data source of another type set
			// straight on ListBoxControl makes this getter throw.
			get{return listBoxControl1==null ? null : (ArrayList)listBoxControl1.DataSource;} 
			set{if(listBoxControl1!=null) listBoxControl1.DataSource=value;}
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
			this.label1 = new System.Windows.Forms.Label();
			this.listBoxControl1 = new DevExpress.XtraEditors.ListBoxControl();
			((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.label1.Location = new System.Drawing.Point(8, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(162, 23);
			this.label1.TabIndex = 0;
			this.label1.Text = "CollectionStyle Type:";
			// 
			// listBoxControl1
			// 
			this.listBoxControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.listBoxControl1.ItemHeight = 15;
			this.listBoxControl1.Location = new System.Drawing.Point(8, 24);
			this.listBoxControl1.Name = "listBoxControl1";
			this.listBoxControl1.Size = new System.Drawing.Size(162, 112);
			this.listBoxControl1.TabIndex = 1;
			// 
			// CollectionStylePicker
			// 
			this.Controls.Add(this.listBoxControl1);
			this.Controls.Add(this.label1);
			this.Name = "CollectionStylePicker";
			this.Size = new System.Drawing.Size(176, 144);
			((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
