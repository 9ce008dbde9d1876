/*
 * Builds and edits an ordered list of filter rows (RedFilterItem controls) that together describe
 * a filter's where clauses. LoadUserControl fills the shared filterControls list with either one
 * blank row or one row per clause of the given filter, and picks the conjunction mode from those
 * clauses. DisplayFilterControls then rebuilds the panel from that list. The add, delete, move up
 * and move down handlers edit the list and redisplay, so the list, not the panel, decides row
 * order. The radio group pushes And or Or into every row, and WhereClauses collects the valid
 * clauses; LoadUserControl must run first, since filterControls starts null.
 */
using System;
using System.Collections;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Alvavik.BusinessHybrid.Entities;

namespace Alvavik.WinUIHybrid.Controls
{
	public class AdvancedFilterCriteria : DevExpress.XtraEditors.XtraUserControl
	{
		private System.ComponentModel.IContainer components;
		protected Alvavik.BusinessHybrid.DataDirectoryInfo dataDirectoryInfo;
		protected Alvavik.BusinessHybrid.Entities.EntitiesInfo entities;

		public EventHandler FilterClicked;

		#region protected properties
		protected System.Windows.Forms.Panel MainArea
		{
			get { return mainPanel; }
		}

		protected FilterConjType ConjType
		{
			// EditValue holds the int of the chosen radio item (0, 1 or 2, as set in
			// InitializeComponent) and is read back as the enum.
			get { return (FilterConjType)radioGroupConjuction.EditValue; }
			set { radioGroupConjuction.EditValue = (int)value; }
		}
		#endregion

		#region public properties

		[Browsable(false)]
		public bool FilterIsValid
		{
			get 
			{
				// A null or empty list counts as invalid, so a filter with no rows is never valid,
				// and a single invalid row makes the whole filter invalid.
				if (filterControls != null && filterControls.Count > 0)
				{
					foreach (Control ctl in filterControls)
					{
						IWhereClauseInfoHolder ctlItem = (IWhereClauseInfoHolder)ctl;
						if (! ctlItem.ClauseIsValid)
						{
							return false;
						}
					}
					return true;
				}
				else
				{
					return false;
				}
			}
		}

		
		/// <summary>
		/// check this property to determine if a dialog should close without prompting "do you want to save changes?" on the item
		/// </summary>
		public bool IsDirty
		{
			get
			{
				return true;
			}
		}

		[Browsable(false)]
		public ArrayList WhereClauses 
		{
			get
			{
				ArrayList list = new ArrayList();;
				// Invalid rows are skipped, so the result can be shorter than filterControls; the
				// list must already have been created by LoadUserControl.
				foreach (Control ctl in filterControls)
				{
					IWhereClauseInfoHolder ctlItem = (IWhereClauseInfoHolder)ctl;
					if (ctlItem != null && ctlItem.ClauseIsValid )
					{
						list.Add(ctlItem.WhereClauseInfo);
					}
				}
				return list;
			}
		}

		/// <summary>
		/// Stays true while LoadUserControl sets ConjType, so the radio group's change handler does
		/// not redisplay rows that are still being built.
		/// </summary>
		protected bool SuspendDisplay = true;
		#endregion	

		public AdvancedFilterCriteria()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		public void LoadUserControl(Alvavik.BusinessHybrid.Entities.EntitiesInfo entities,
			Alvavik.BusinessHybrid.DataDirectoryInfo dataDirectoryInfo, Alvavik.BusinessHybrid.Filter filter, bool inPromptMode)
		{
			SuspendDisplay = true;
			this.dataDirectoryInfo = dataDirectoryInfo;
			this.entities = entities;
			
			// prompt mode does not allow the user to add + remove filter controls
			this.linkLabel2.Visible = !inPromptMode;
			this.radioGroupConjuction.Enabled = !inPromptMode;

			// Removes the previous rows from the panel before the list is replaced; otherwise they
			// would stay docked there.
			ClearFilterControls();			

			filterControls = new ArrayList();

			if (filter == null)
			{
				RedFilterItem filterItem = CreateNewBlankFilterControl();
				filterControls.Add(filterItem);
			}
			else
			{
				int ctrlIndex = 0;
				bool matchAll = true;
				bool matchAny = true;
				// matchAll stays true only if every clause uses And, and matchAny only if every
				// clause uses Or. For example, And, Or, And clears both flags, which selects
				// Specify.
				foreach (Alvavik.BusinessHybrid.WhereClauseInfo whereInfo in filter.WhereClause)
				{
					RedFilterItem filterItem = CreateNewBlankFilterControl();
					filterItem.WhereClauseInfo = whereInfo;

					filterItem.InPromptMode = inPromptMode;

					matchAll = matchAll && ( whereInfo.Conjunction == MyGeneration.dOOdads.WhereParameter.Conj.And);
					matchAny = matchAny && (whereInfo.Conjunction == MyGeneration.dOOdads.WhereParameter.Conj.Or);
					
					filterControls.Add(filterItem);
					ctrlIndex++;
				}

				// With zero clauses both flags stay true, and MatchAll is set last so it wins.
				// Setting ConjType fires the change handler, which rewrites each row's
				// conjunction, but in these two cases the rows already match.
				if (matchAny)
				{
					ConjType = FilterConjType.MatchAny;
				}

				if (matchAll)
				{
					ConjType = FilterConjType.MatchAll;
				}

				if (!matchAny && !matchAll)
				{
					ConjType = FilterConjType.Specify;
				}
			}
			SuspendDisplay = false;
			DisplayFilterControls();

		}

		/// <summary>
		/// Only Match Any gives Or. Match All and Specify both give And, so a new row in Specify
		/// mode starts as And.
		/// </summary>
		protected MyGeneration.dOOdads.WhereParameter.Conj DefaultConj
		{
			get
			{
				if (ConjType == FilterConjType.MatchAny)
				{
					return MyGeneration.dOOdads.WhereParameter.Conj.Or;
				}
				else
				{
					return MyGeneration.dOOdads.WhereParameter.Conj.And;
				}
			}
		}
		/// <summary>
		/// Hooks the row's delete and move events so that this control, not the row, edits
		/// filterControls.
		/// </summary>
		protected RedFilterItem CreateNewBlankFilterControl()
		{
			RedFilterItem filterItem = new RedFilterItem();
			filterItem.LoadFilterControl(dataDirectoryInfo, entities);
			filterItem.Conjuction = DefaultConj;
			filterItem.Delete += new EventHandler(filterItem_Delete);
			filterItem.MoveUp += new EventHandler(filterItem_MoveUp);
			filterItem.MoveDown += new EventHandler(filterItem_MoveDown);
			return filterItem;
		}

		protected void DisableEnableControls(bool readOnlyFlag)
		{
			foreach (Control ctl in this.MainArea.Controls)
			{
				// Casts every panel child to RedFilterItem, so the panel must hold nothing else.
				RedFilterItem fItem = (RedFilterItem)ctl;
				fItem.DisableEnable(readOnlyFlag);
			}
		}

		protected void ClearFilterControls()
		{
			if (filterControls == null)
			{
				return;
			}

			foreach (Control ctl in filterControls)
			{
				// The Contains check lets this run on rows that were never added to the panel,
				// such as a freshly created one.
				if (MainArea.Controls.Contains(ctl))
				{
					MainArea.Controls.Remove(ctl);
				}
			}
		}

		protected void DisplayFilterControls()
		{
			MainArea.SuspendLayout();

			ClearFilterControls();

			// go backwards, so that top control's tab index is the biggest.  Tab indexes increase from 
			// bottom to top
			for (int loop = filterControls.Count -1; loop >= 0; loop--)
			{
				Control ctl = (Control)filterControls[loop];
				ctl.Dock = DockStyle.Top;
				
				MainArea.Controls.Add(ctl);

				if (ctl is RedFilterItem)
				{
					// In Specify mode every row except the first shows its And/Or selector,
					// because the first clause has nothing before it to join. In the other modes
					// one conjunction applies to all rows, so every selector is hidden.
					if (ConjType == FilterConjType.Specify)
					{
						if (loop == 0)
						{
							((RedFilterItem)ctl).HideAndOr();
						}
						else
						{
							((RedFilterItem)ctl).ShowAndOr();
						}
					}
					else
					{
						((RedFilterItem)ctl).HideAndOr();
					}
				}
			}

			MainArea.ResumeLayout();

			// forgive me, but this forces the controls to lay themselves
			// out (I don't want to know why)
			MainArea.Height = MainArea.Height + 1;
			MainArea.Enabled = true;
		}

		#region Component Designer generated code
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();

			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdvancedFilterCriteria));
			this.panel1 = new System.Windows.Forms.Panel();
			this.linkLabel2 = new System.Windows.Forms.LinkLabel();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.mainPanel = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.radioGroupConjuction = new DevExpress.XtraEditors.RadioGroup();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.radioGroupConjuction.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.linkLabel2);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(0, 363);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(595, 28);
			this.panel1.TabIndex = 0;
			// 
			// linkLabel2
			// 
			this.linkLabel2.AutoSize = true;
			this.linkLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.linkLabel2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.linkLabel2.ImageIndex = 0;
			this.linkLabel2.ImageList = this.imageList1;
			this.linkLabel2.LinkArea = new System.Windows.Forms.LinkArea(6, 27);
			this.linkLabel2.Location = new System.Drawing.Point(8, 5);
			this.linkLabel2.Name = "linkLabel2";
			this.linkLabel2.Size = new System.Drawing.Size(131, 17);
			this.linkLabel2.TabIndex = 0;
			this.linkLabel2.TabStop = true;
			this.linkLabel2.Text = "      Add a New Filter Item";
			this.linkLabel2.UseCompatibleTextRendering = true;
			this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
			this.imageList1.Images.SetKeyName(0, "");
			// 
			// linkLabel1
			// 
			this.linkLabel1.Location = new System.Drawing.Point(0, 0);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(100, 23);
			this.linkLabel1.TabIndex = 0;
			// 
			// mainPanel
			// 
			this.mainPanel.AutoScroll = true;
			this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mainPanel.Location = new System.Drawing.Point(0, 35);
			this.mainPanel.Name = "mainPanel";
			this.mainPanel.Size = new System.Drawing.Size(595, 328);
			this.mainPanel.TabIndex = 1;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.radioGroupConjuction);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Location = new System.Drawing.Point(0, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(595, 35);
			this.panel2.TabIndex = 0;
			// 
			// radioGroupConjuction
			// 
			this.radioGroupConjuction.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.radioGroupConjuction.EditValue = 0;
			this.radioGroupConjuction.Location = new System.Drawing.Point(6, 3);
			this.radioGroupConjuction.Name = "radioGroupConjuction";
			this.radioGroupConjuction.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Match All"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Match Any"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Specify Conjunctions")});
			this.radioGroupConjuction.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
			this.radioGroupConjuction.Size = new System.Drawing.Size(583, 27);
			this.radioGroupConjuction.TabIndex = 0;
			this.radioGroupConjuction.EditValueChanged += new System.EventHandler(this.radioGroupConjuction_EditValueChanged);
			// 
			// AdvancedFilterCriteria
			// 
			this.Controls.Add(this.mainPanel);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.panel2);
			this.Name = "AdvancedFilterCriteria";
			this.Size = new System.Drawing.Size(595, 391);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.radioGroupConjuction.Properties)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		
		private void simpleButton1_Click(object sender, System.EventArgs e)
		{
			OnFilterClicked(e);
		}

		/// <summary>
		/// Raises FilterClicked with this control as the sender, if anyone subscribed.
		/// </summary>
		protected virtual void OnFilterClicked(EventArgs e)
		{
			if (FilterClicked != null)
			{
				FilterClicked(this, e);
			}
		}

		private void comboBoxEdit1_ParseEditValue(object sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e)
		{
			e.Value = System.Enum.Parse(typeof(MyGeneration.dOOdads.WhereParameter.Operand), e.Value.ToString(), true);
			e.Handled = true;
		}

		private void linkLabel2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// The new row is appended at the bottom and takes DefaultConj from the current radio
			// choice.
			filterControls.Add(CreateNewBlankFilterControl());

			DisplayFilterControls();
		}

		private void filterItem_Delete(object sender, EventArgs e)
		{
			// sender is the row that raised Delete. It is removed from both the list and the panel
			// before the rebuild; deleting the last row leaves an empty list, which makes
			// FilterIsValid false.
			int index = filterControls.IndexOf(sender);

			filterControls.RemoveAt(index);
			MainArea.Controls.Remove((Control)sender);
			DisplayFilterControls();
		}
		protected void ReindexList()
		{
		}

		private void filterItem_MoveUp(object sender, EventArgs e)
		{
			int index = filterControls.IndexOf(sender);
			int moveTo = index;
			// The first row cannot move up. For example, a row at index 2 is removed and
			// reinserted at 1.
			if (index > 0)
			{
				moveTo --;
				filterControls.RemoveAt(index);
				filterControls.Insert(moveTo, sender);

				DisplayFilterControls();
			}
		}

		private void filterItem_MoveDown(object sender, EventArgs e)
		{
			int index = filterControls.IndexOf(sender);
			int moveTo = index;
			// The last row cannot move down. With three rows, index 1 is removed, leaving two, and
			// is reinserted at 2, so it becomes last.
			if (index < filterControls.Count-1)
			{
				moveTo ++;
				filterControls.RemoveAt(index);
				filterControls.Insert(moveTo, sender);

				DisplayFilterControls();
			}
		}

		private void radioGroupConjuction_EditValueChanged(object sender, System.EventArgs e)
		{
			// Specify has no case here, so each row keeps its own conjunction. This also fires
			// when ConjType is set in code.
			foreach( IWhereClauseInfoHolder item in filterControls)
			{
				switch (ConjType)
				{
					case FilterConjType.MatchAll:
						item.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;
						break;

					case FilterConjType.MatchAny:
						item.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.Or;
						break;
				}
			}
			if (!this.SuspendDisplay)
			{
				DisplayFilterControls();
			}
		}

		public bool ReadOnly
		{
			get
			{
				return this.readOnly;
			}
			set
			{
				// Applies the flag to the rows currently in the panel, and also to the add link
				// and the radio group.
				readOnly = value;
				DisableEnableControls(readOnly);
				linkLabel2.Enabled = !readOnly;
				radioGroupConjuction.Enabled = !readOnly;
			}
		}
		/// <summary>
		/// Ordered list of filter rows; the panel is rebuilt from it, and index 0 is the first
		/// clause.
		/// </summary>
		public ArrayList filterControls;

		protected bool readOnly = false;

		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.LinkLabel linkLabel2;
		private System.Windows.Forms.Panel mainPanel;
		private System.Windows.Forms.Panel panel2;
		private DevExpress.XtraEditors.RadioGroup radioGroupConjuction;
	}
}
