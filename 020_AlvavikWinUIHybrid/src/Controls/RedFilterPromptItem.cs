/*
 * Edits a single where clause as one row of a filter dialog, with three layouts: a single text
 * prompt, a pair of text boxes for a between range, or a recent-date-range panel. Setting
 * WhereClauseInfo looks up a display label, fills the editors from the clause, picks the layout
 * and resizes the control. Reading WhereClauseInfo first copies the edited values back into the
 * clause. LoadFilterControl should run before a clause is assigned, because both the label lookup
 * and ClauseIsValid use the data it stores. Key presses in either text box are re-raised through
 * KeyDownInControl.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using MyGeneration.dOOdads;
using Alvavik;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIControls;

namespace Alvavik.WinUIHybrid.Controls
{
	/// <summary>
	/// <b>Summary: </b> Contains one Product Ledger filter view item in the filters dialog of a product report. 
	/// This particular Product Ledger filter item allows a user to select one of several search
	/// parameters.
	/// 
	/// </summary>
	/// 
	
	public class RedFilterPromptItem : DevExpress.XtraEditors.XtraUserControl, IWhereClauseInfoHolder
	{
		public RedFilterPromptItem()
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

		Panel panelNormal;
		Label lblFilterPhrase;
		DevExpress.XtraEditors.TextEdit textSearch;
		Panel panelBetween;
		Alvavik.WinUIControls.DoubleGradiantLine doubleGradiantLine1;
		Panel panelSeperator;
		Label label1;
		private System.ComponentModel.Container components;

		protected WhereClauseInfo whereClauseInfo;

        public MyGeneration.dOOdads.WhereParameter.Conj Conjuction
        {
            get
            {
                // Reads from the current clause, so a clause must be assigned before this is used.
                return whereClauseInfo.Conjunction;
            }
            set
            {
            }
        }
        public WhereClauseInfo WhereClauseInfo
        {
            get
            {
				// Syncing first means callers always get the values currently typed or selected,
				// not those the clause was loaded with.
				UpdateWhereClause(); return whereClauseInfo;
            }
            set
            {
				whereClauseInfo = value;
				SetNewWhereClause();
            }
        }
		
		protected void SetNewWhereClause()
		{
			// Get the filter type mapping info for the where clause operator
			filterTypeMappingInfo = FilterTypeMappingInfo.CreateInfo(whereClauseInfo.Operator, whereClauseInfo.Prefix, whereClauseInfo.Suffix);

			// Supplemental fields are looked up by type number, then field name; other fields by
			// table, then field name. Any failure, including a missing key or data not yet loaded,
			// falls back to the raw field name.
			string displayName;
			try
			{
				if (whereClauseInfo.IsSupplementalClause)
				{
					displayName = dataDirectoryInfo.Supplementals[whereClauseInfo.TypeNumber][whereClauseInfo.FieldName].FullLabel;
				}
				else
				{
					displayName = dataDirectoryInfo[whereClauseInfo.TableName].FieldData[whereClauseInfo.FieldName].AnyLabel;
				}
			}
			catch
			{
				displayName = whereClauseInfo.FieldName;
			}


			
			// For example, a field labelled "Catalog Date" with a between caption gives a phrase
			// like "Catalog Date is between".
			this.lblFilterPhrase.Text = displayName + " " + filterTypeMappingInfo.DisplayCaption;

			if (whereClauseInfo.InRecentRangeMode)
			{
				this.label2.Text = displayName + " is";
				panelNormal.Visible = false;
				this.panelComboBox.Visible = true;

				// If the where clause requires a second to be visible
				ContractBetween();
			}
			else
			{
				this.panelComboBox.Visible = false;

				// If the where clause requires a second to be visible
				if (filterTypeMappingInfo.Operator == MyGeneration.dOOdads.WhereParameter.Operand.Between)
				{
					this.textSearch.Text = whereClauseInfo.BetweenBeginValue;
					this.textSearchText2.Text = whereClauseInfo.BetweenEndValue;
					ExpandBetween();
				}
				else
				{
					// Load the user value into the prompt
					this.textSearch.Text = whereClauseInfo.Value;
					ContractBetween();
				}
			}
		}
		
		FilterTypeMappingInfo filterTypeMappingInfo;
		private DevExpress.XtraEditors.TextEdit textSearchText2;
		protected EntitiesInfo entities;
		protected DataDirectoryInfo dataDirectoryInfo;
		Panel panelComboBox;
		DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
		Label label2;

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.panelNormal = new System.Windows.Forms.Panel();
			this.lblFilterPhrase = new System.Windows.Forms.Label();
			this.textSearch = new DevExpress.XtraEditors.TextEdit();
			this.panelBetween = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.textSearchText2 = new DevExpress.XtraEditors.TextEdit();
			this.panelSeperator = new System.Windows.Forms.Panel();
			this.doubleGradiantLine1 = new Alvavik.WinUIControls.DoubleGradiantLine();
			this.panelComboBox = new System.Windows.Forms.Panel();
			this.recentDateRange1 = new Alvavik.WinUIHybrid.Controls.RecentDateRange();
			this.label2 = new System.Windows.Forms.Label();
			this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
			this.panelNormal.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.textSearch.Properties)).BeginInit();
			this.panelBetween.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.textSearchText2.Properties)).BeginInit();
			this.panelSeperator.SuspendLayout();
			this.panelComboBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// panelNormal
			// 
			this.panelNormal.Controls.Add(this.lblFilterPhrase);
			this.panelNormal.Controls.Add(this.textSearch);
			this.panelNormal.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelNormal.Location = new System.Drawing.Point(0, 93);
			this.panelNormal.Name = "panelNormal";
			this.panelNormal.Size = new System.Drawing.Size(400, 48);
			this.panelNormal.TabIndex = 0;
			// 
			// lblFilterPhrase
			// 
			this.lblFilterPhrase.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.lblFilterPhrase.Location = new System.Drawing.Point(8, 8);
			this.lblFilterPhrase.Name = "lblFilterPhrase";
			this.lblFilterPhrase.Size = new System.Drawing.Size(384, 14);
			this.lblFilterPhrase.TabIndex = 17;
			this.lblFilterPhrase.Text = "Catalog Date is between";
			// 
			// textSearch
			// 
			this.textSearch.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.textSearch.EditValue = "";
			this.textSearch.Location = new System.Drawing.Point(8, 24);
			this.textSearch.Name = "textSearch";
			this.textSearch.Size = new System.Drawing.Size(384, 20);
			this.textSearch.TabIndex = 16;
			this.textSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textSearch_KeyDown);
			// 
			// panelBetween
			// 
			this.panelBetween.Controls.Add(this.label1);
			this.panelBetween.Controls.Add(this.textSearchText2);
			this.panelBetween.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelBetween.Location = new System.Drawing.Point(0, 141);
			this.panelBetween.Name = "panelBetween";
			this.panelBetween.Size = new System.Drawing.Size(400, 40);
			this.panelBetween.TabIndex = 1;
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.label1.Location = new System.Drawing.Point(8, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(384, 14);
			this.label1.TabIndex = 19;
			this.label1.Text = "And";
			// 
			// textSearchText2
			// 
			this.textSearchText2.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.textSearchText2.EditValue = "";
			this.textSearchText2.Location = new System.Drawing.Point(8, 16);
			this.textSearchText2.Name = "textSearchText2";
			this.textSearchText2.Size = new System.Drawing.Size(384, 20);
			this.textSearchText2.TabIndex = 18;
			this.textSearchText2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textSearchText2_KeyDown);
			// 
			// panelSeperator
			// 
			this.panelSeperator.Controls.Add(this.doubleGradiantLine1);
			this.panelSeperator.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelSeperator.Location = new System.Drawing.Point(0, 181);
			this.panelSeperator.Name = "panelSeperator";
			this.panelSeperator.Size = new System.Drawing.Size(400, 11);
			this.panelSeperator.TabIndex = 14;
			// 
			// doubleGradiantLine1
			// 
			this.doubleGradiantLine1.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.doubleGradiantLine1.ColorChangeRatePercentage = 50;
			this.doubleGradiantLine1.EndingColor = System.Drawing.SystemColors.ControlLight;
			this.doubleGradiantLine1.Location = new System.Drawing.Point(2, 5);
			this.doubleGradiantLine1.MiddleColor = System.Drawing.SystemColors.ActiveCaption;
			this.doubleGradiantLine1.Name = "doubleGradiantLine1";
			this.doubleGradiantLine1.Size = new System.Drawing.Size(390, 3);
			this.doubleGradiantLine1.StartingColor = System.Drawing.SystemColors.ControlLight;
			this.doubleGradiantLine1.TabIndex = 6;
			this.doubleGradiantLine1.TabStop = false;
			this.doubleGradiantLine1.Thickness = 2;
			// 
			// panelComboBox
			// 
			this.panelComboBox.Controls.Add(this.recentDateRange1);
			this.panelComboBox.Controls.Add(this.label2);
			this.panelComboBox.Controls.Add(this.comboBoxEdit1);
			this.panelComboBox.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelComboBox.Location = new System.Drawing.Point(0, 0);
			this.panelComboBox.Name = "panelComboBox";
			this.panelComboBox.Size = new System.Drawing.Size(400, 93);
			this.panelComboBox.TabIndex = 15;
			// 
			// recentDateRange1
			// 
			this.recentDateRange1.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.recentDateRange1.Location = new System.Drawing.Point(128, 4);
			this.recentDateRange1.Name = "recentDateRange1";
			this.recentDateRange1.Size = new System.Drawing.Size(269, 88);
			this.recentDateRange1.TabIndex = 19;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 8);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(120, 14);
			this.label2.TabIndex = 18;
			this.label2.Text = "Catalog Date is";
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxEdit1.EditValue = "comboBoxEdit1";
            this.comboBoxEdit1.Location = new System.Drawing.Point(8, 85);
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEdit1.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit1.Size = new System.Drawing.Size(384, 20);
            this.comboBoxEdit1.TabIndex = 0;
            this.comboBoxEdit1.Visible = false;
			// 
			// RedFilterPromptItem
			// 
			this.Controls.Add(this.panelSeperator);
			this.Controls.Add(this.panelBetween);
			this.Controls.Add(this.panelNormal);
			this.Controls.Add(this.panelComboBox);
			this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "RedFilterPromptItem";
			this.Size = new System.Drawing.Size(400, 368);
			this.panelNormal.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.textSearch.Properties)).EndInit();
			this.panelBetween.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.textSearchText2.Properties)).EndInit();
			this.panelSeperator.ResumeLayout(false);
			this.panelComboBox.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Adds up the heights of the visible sections. For example, a between clause with
		/// PromptOnUse set gives 40 + 48 + 11 = 99. The recent-range panel adds 93.
		/// </summary>
		protected int HeightShouldBe
		{
			get
			{
				int h = 0;
					
				// Reading WhereClauseInfo here runs UpdateWhereClause, so each height calculation
				// also writes the current editor values into the clause.
				if(WhereClauseInfo.InRecentRangeMode)
				{
					h = h + this.panelComboBox.Height;
				}

				if (!this.BetweenHidden)
				{
					h = h + panelBetween.Height;
				}
				
				if(whereClauseInfo.PromptOnUse)
				{
					h = h + panelNormal.Height + panelSeperator.Height;
				}

				return h;
			}
		}

		/// <summary>
		/// BetweenHidden must be set before Height is recomputed, because HeightShouldBe reads it.
		/// </summary>
		protected void ExpandBetween()
		{
			// Ensure that the between panel is not hidden
			this.BetweenHidden = false;

			// Expand and then reshow the between panel
			this.panelBetween.Visible = true;
			this.Height = HeightShouldBe;
		}

		protected void ContractBetween()
		{
			// Ensure that the between panel is hidden
			this.BetweenHidden = true;

			// Contract and then hide
			this.panelBetween.Visible = false;
			this.Height = HeightShouldBe;
		}

		/// <summary>
		/// Stores the lookups used for field labels and value validation. Call this before
		/// assigning WhereClauseInfo.
		/// </summary>
		public void LoadFilterControl(DataDirectoryInfo dataDirectoryInfo, EntitiesInfo entities)
		{
			this.dataDirectoryInfo = dataDirectoryInfo;
			this.entities = entities;
		}
		#endregion

		#region public bool ClauseIsValid
		/// <summary>
		/// Checks only the first text box against the entity rules. On failure it shows the error
		/// in a message box and returns false.
		/// </summary>
		public bool ClauseIsValid
		{
			// Verifies that the user has entered a valid value for the current where clause
			get
			{

				string errorMessage = String.Empty;

				if (!this.entities.IsWhereClauseValueValid(whereClauseInfo.TableName, whereClauseInfo.FieldName, 
                    this.textSearch.Text, out errorMessage))
				{
					QuickForms.ErrorMessage(errorMessage);
					return false;
				}

				return true;
			}
		}
		#endregion

		/// <summary>
		/// Depends on filterTypeMappingInfo, which SetNewWhereClause sets, so a clause must already
		/// have been assigned.
		/// </summary>
		protected void UpdateWhereClause()
		{
			// If in recent range mode
			if (whereClauseInfo.InRecentRangeMode)
			{
				// In recent-range mode the bounds come from the date-range control, and Value is
				// left unchanged.
				whereClauseInfo.BetweenBeginValue = this.recentDateRange1.BetweenBegin;
				whereClauseInfo.BetweenEndValue = this.recentDateRange1.BetweenEnd;
				return;
			}

			if (filterTypeMappingInfo.Operator == MyGeneration.dOOdads.WhereParameter.Operand.Between)
			{
				whereClauseInfo.BetweenBeginValue = this.textSearch.Text;
				whereClauseInfo.BetweenEndValue = this.textSearchText2.Text;
			}
			else
			{
				whereClauseInfo.Value = this.textSearch.Text;
			}
		}

		/// <summary>
		/// HeightShouldBe reads this flag, and ExpandBetween and ContractBetween keep it in step
		/// with panelBetween's visibility.
		/// </summary>
		protected bool BetweenHidden = true;

		#region public event System.Windows.Forms.KeyEventHandler KeyDownInControl
		System.Windows.Forms.KeyEventHandler ie;
		/// <summary>
		/// The custom accessors combine or remove the handler, then publish it with
		/// CompareExchange. They retry if another thread changed the handler list between the read
		/// and the swap.
		/// </summary>
		public event System.Windows.Forms.KeyEventHandler KeyDownInControl
		{
			add
			{
				KeyEventHandler keyEventHandler1;
				KeyEventHandler keyEventHandler2 = ie;

				do
				{
					keyEventHandler1 = keyEventHandler2;
					KeyEventHandler keyEventHandler = 
						(KeyEventHandler) Delegate.Combine(keyEventHandler1, value);
					keyEventHandler2 = 
						System.Threading.Interlocked.CompareExchange<KeyEventHandler>
						(ref ie, keyEventHandler, keyEventHandler1);
				} while (keyEventHandler2 != keyEventHandler1);
			}

			remove
			{
				KeyEventHandler keyEventHandler1;
				KeyEventHandler keyEventHandler2 = ie;

				do
				{
					keyEventHandler1 = keyEventHandler2;
					KeyEventHandler keyEventHandler = 
						(KeyEventHandler) Delegate.Remove(keyEventHandler1, value);
					keyEventHandler2 = 
						System.Threading.Interlocked.CompareExchange<KeyEventHandler>
						(ref ie, keyEventHandler, keyEventHandler1);
				} while (keyEventHandler2 != keyEventHandler1);
			}
		}
		
		/// <summary>
		/// Forwards the key event to subscribers with this control as the sender. Nothing happens
		/// when there are no subscribers.
		/// </summary>
		public void OnKeyDownInControl(System.Windows.Forms.KeyEventArgs e)
		{
			if(this.ie != null)
			{
				ie(this, e);
			}
		}
		#endregion

		#region private void textSearchText2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		/// <summary>
		/// Both text boxes forward through the same event, so a subscriber sees key presses from
		/// either box.
		/// </summary>
		private void textSearchText2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			OnKeyDownInControl(e);
		}
		#endregion

		#region private void textSearch_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		private void textSearch_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			OnKeyDownInControl(e);
		}
		#endregion

        /// <summary>
        /// Supplies the between bounds while the clause is in recent-range mode.
        /// </summary>
        private RecentDateRange recentDateRange1;
	}
}
