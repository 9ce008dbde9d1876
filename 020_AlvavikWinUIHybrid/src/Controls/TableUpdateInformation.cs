/*
 * Shows a one-line audit strip with two labels, "Added by [name] on [date]" and "Updated by [name]
 * on [date]", built from four string properties. BindControl ties those properties to columns of a
 * DataView. Each property change raises UpdatedInfoChanged and then rebuilds the label text
 * through DisplayLabels. The binding flag holds off the text rebuild while bindings are being
 * added, and one rebuild runs when they are done.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using Alvavik.WinUIHybrid.Interfaces;

namespace Alvavik.WinUIHybrid.Controls
{
	public class TableUpdateInformation : DevExpress.XtraEditors.XtraUserControl, IManualBoundTableControl
	{
		/// <summary>
		/// The brackets stay around whatever replaces a placeholder, so "abc" gives "Updated by
		/// [abc] on [...]".
		/// </summary>
		private const string masterUpdatedText = "Updated by [<SomeName/>] on [<SomeDate/>]";
		private const string masterAddedText = "Added by [<SomeName/>] on [<SomeDate/>]";
		private const string namePlaceHolder = "<SomeName/>";
		private const string datePlaceHolder = "<SomeDate/>";

		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Backing delegate for UpdatedInfoChanged, invoked directly by OnUpdatedInfoChanged.
		/// </summary>
		private EventHandler ht;
		private Alvavik.WinUIHybrid.Controls.RedLabel labelUpdated;
		private Alvavik.WinUIHybrid.Controls.RedLabel labelAdded;
		/// <summary>
		/// Stands in for any value that is null or empty, so with nothing set the label reads
		/// "Added by [[Unknown]] on [[Unknown]]".
		/// </summary>
		public string NullText = "[Unknown]";
		protected string tableName = string.Empty;
		protected string updatedBy = "";
		protected string addedBy = "";
		protected string updatedOn = string.Empty;
		protected string addedOn = string.Empty;

		/// <summary>
		/// True only inside BindControl, so that property setters fired by each DataBindings.Add do
		/// not rebuild the label text.
		/// </summary>
		private bool binding = false;
		
		public TableUpdateInformation()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// Replaces the designer text at once, so a new control shows NullText in every slot.
			DisplayLabels();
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
			this.labelUpdated = new Alvavik.WinUIHybrid.Controls.RedLabel();
			this.labelAdded = new Alvavik.WinUIHybrid.Controls.RedLabel();
			this.SuspendLayout();
			// 
			// labelUpdated
			// 
			this.labelUpdated.AutoSize = true;
			this.labelUpdated.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelUpdated.Location = new System.Drawing.Point(271, 3);
			this.labelUpdated.Name = "labelUpdated";
			this.labelUpdated.Size = new System.Drawing.Size(267, 17);
			this.labelUpdated.TabIndex = 31;
			this.labelUpdated.Text = "Updated by <SomeName/> on <SomeDate/>";
			this.labelUpdated.SizeChanged += new System.EventHandler(this.labelUpdated_SizeChanged);
			// 
			// labelAdded
			// 
			this.labelAdded.AutoSize = true;
			this.labelAdded.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelAdded.Location = new System.Drawing.Point(5, 3);
			this.labelAdded.Name = "labelAdded";
			this.labelAdded.Size = new System.Drawing.Size(255, 17);
			this.labelAdded.TabIndex = 32;
			this.labelAdded.Text = "Added by <SomeName/> on <SomeDate/>";
			// 
			// TableUpdateInformation
			// 
			this.BackColor = System.Drawing.SystemColors.Control;
			this.Controls.Add(this.labelUpdated);
			this.Controls.Add(this.labelAdded);
			this.ForeColor = System.Drawing.SystemColors.InfoText;
			this.Name = "TableUpdateInformation";
			this.Size = new System.Drawing.Size(726, 22);
			this.ResumeLayout(false);
		}
		#endregion

		#region properties

		/// <summary>
		/// The setter only stores the name, and no shown code reads it back.
		/// </summary>
		[DefaultValue("")]
		[Category("Data")]
		[Description("The name of the table this control binds to.")]
		[Editor(typeof(Alvavik.WinUIHybrid.Controls.RedBindingTableNameEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public string TableName
		{
			get
			{
				return this.tableName;
			}
			set
			{
				if (this.tableName == value)
					return;

				this.tableName = value;
			}
		}


		/// <summary>
		/// Subscribing and unsubscribing need no lock: a new delegate is built from a snapshot of
		/// ht and swapped in only if ht still holds that snapshot.
		/// </summary>
		public event EventHandler UpdatedInfoChanged
		{
			add
			{
				EventHandler handler = ht;
				EventHandler assumed;
				do
				{
					assumed = handler;
					EventHandler combined = (EventHandler)Delegate.Combine(assumed, value);
					// If another thread changed ht in between, CompareExchange returns that newer
					// value and the loop retries with it.
					handler = System.Threading.Interlocked.CompareExchange(ref ht, combined, assumed);
				} while (handler != assumed);
			}
			remove
			{
				EventHandler handler = ht;
				EventHandler assumed;
				do
				{
					assumed = handler;
					EventHandler removed = (EventHandler)Delegate.Remove(assumed, value);
					handler = System.Threading.Interlocked.CompareExchange(ref ht, removed, assumed);
				} while (handler != assumed);
			}
		}
		public string UpdatedBy
		{
			get { return updatedBy; }
			set
			{
				if (updatedBy == value)
					return;
				updatedBy = value;
				// Runs only on a real change, so assigning an equal string raises nothing.
				OnUpdatedInfoChanged(EventArgs.Empty);
			}

		}
		public string AddedBy
		{
			get { return addedBy; }
			set
			{
				if (addedBy == value)
					return;
				addedBy = value;
				OnUpdatedInfoChanged(EventArgs.Empty);
			}
		}
		public string UpdatedOn
		{
			get { return updatedOn; }
			set
			{
				if (updatedOn == value)
					return;
				updatedOn = value;
				OnUpdatedInfoChanged(EventArgs.Empty);
			}

		}
		public string AddedOn
		{
			get { return addedOn; }
			set
			{
				if (addedOn == value)
					return;
				addedOn = value;
				OnUpdatedInfoChanged(EventArgs.Empty);
			}
		}

		#endregion

		public void ClearControlBindings()
		{
			this.DataBindings.Clear();
		}
		/// <summary>
		/// Passing null clears every binding and redraws the labels from whatever values the
		/// properties still hold.
		/// </summary>
		public void BindControl(System.Data.DataView view)
		{
			binding = true;
			this.DataBindings.Clear();
			if (view == null)
			{
				binding = false;
				DisplayLabels();
				return;
			}
			this.DataBindings.Add("AddedBy", view, "Add_by");
			this.DataBindings.Add("AddedOn", view, "Add_dte");
			// Tables with an upd_by column supply the update pair from upd_by/upd_dte, and all
			// others from Change_by/Change_dte.
			if( view.Table.Columns.Contains("upd_by"))
			{
				this.DataBindings.Add("UpdatedBy", view, "upd_by");
				this.DataBindings.Add("UpdatedOn", view, "upd_dte");
			}
			else
			{
				this.DataBindings.Add("UpdatedBy", view, "Change_by");
				this.DataBindings.Add("UpdatedOn", view, "Change_dte");
			}
			binding = false;
			DisplayLabels();
		}
		public void DisplayLabels()
		{
			if (!binding)
			{
				string updatedText = masterUpdatedText;
				// Names are trimmed before use, so " x1 " shows as [x1], but dates are inserted as
				// given.
				if (updatedBy != null && updatedBy != string.Empty)
					updatedText = updatedText.Replace(namePlaceHolder, updatedBy.Trim());
				else
					updatedText = updatedText.Replace(namePlaceHolder,NullText);
				if (updatedOn != null && updatedOn != string.Empty)
					updatedText = updatedText.Replace(datePlaceHolder, updatedOn);
				else
					updatedText = updatedText.Replace(datePlaceHolder, NullText);

				this.labelUpdated.Text = updatedText;


				string addedText = masterAddedText;
				if (addedBy != null && addedBy != string.Empty)
					addedText = addedText.Replace(namePlaceHolder, addedBy.Trim());
				else
					addedText = addedText.Replace(namePlaceHolder, NullText);
				if (addedOn != null && addedOn != string.Empty)
					addedText = addedText.Replace(datePlaceHolder, addedOn);
				else
					addedText = addedText.Replace(datePlaceHolder, NullText);

				this.labelAdded.Text = addedText;

			}
			// Runs even while binding, so the updated label still moves to sit 10 pixels right of
			// the added label.
			this.labelUpdated.Left = this.labelAdded.Left + this.labelAdded.Width + 10;
		}

		#region events

		public virtual void OnUpdatedInfoChanged(System.EventArgs ea)
		{
			// Subscribers run before DisplayLabels, so at that moment the labels still show the
			// old text.
			if (ht != null) ht(this, ea);
			DisplayLabels();
		}

		#endregion

		private void labelUpdated_SizeChanged(object sender, EventArgs e)
		{
			
			// When the updated label resizes itself, it is placed 20 pixels right of the added
			// label.
			this.labelUpdated.Left = this.labelAdded.Left + this.labelAdded.Width + 20;
		}
	}
}
