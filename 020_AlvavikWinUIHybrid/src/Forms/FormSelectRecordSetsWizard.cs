/*
 * Drives a tag-set wizard dialog. The first page's radio choice sends Next either to a page that
 * defines a new tag set or to a page that lists existing ones. Finish then saves the new set or
 * checks that one was picked, and hides the form so the caller can read SelectedRecordSetKey or
 * Cancelled. Navigation is done by hand: handlers set SelectedIndex themselves, cancel the
 * control's own move and recompute the enabled buttons. FormRandomTagSet adds a fourth page,
 * reached from either branch, where a count or a percentage of records is chosen. On Finish it
 * creates or loads the tag set, fetches that many random master-entity rows and adds them to the
 * set, paging through primary keys to count rows when a percentage is given.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Crownwood.Magic.Controls;
using Alvavik.WinUIHybrid.Interfaces;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Security;
using MyGeneration.dOOdads;
using System.Security.Principal;

namespace Alvavik.WinUIHybrid.Forms
{
	public class SelectRecordSetWizard : RedFormBase
	{
		protected Crownwood.Magic.Controls.WizardControl wizardControl1;

		protected Crownwood.Magic.Controls.WizardPage wizardPage1;
		protected RadioGroup					radioGroup1;
		protected Crownwood.Magic.Controls.WizardPage wizardPage2;
		protected Crownwood.Magic.Controls.WizardPage wizardPage3;
		protected Alvavik.WinUIHybrid.Controls.RecordSetProperties recordSetProperties1;
		protected Alvavik.WinUIHybrid.Controls.SelectExistingRecordSet selectExistingRecordSet1;

		/// <summary>
		/// Tag set built or loaded at Finish; FormRandomTagSet later adds the random rows to it.
		/// </summary>
		protected Alvavik.BusinessHybrid.TagSets tagSet;
		protected Alvavik.BusinessHybrid.RecordSetViewScope recordScope;

		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Set once a page's controls have been loaded, so coming back to that page through Back
		/// does not load them again.
		/// </summary>
		protected bool	newTagPageLoaded;
		protected bool	selectExistingTagPageLoaded;
		/// <summary>
		/// Set only by the Cancel button; stays false after a successful Finish.
		/// </summary>
		protected bool	cancelled;

		protected DataDirectoryInfo dataDirectoryInfo;
		/// <summary>
		/// Return the key of the Tag Set that was created
		/// </summary>
		public int SelectedRecordSetKey
		{
			// Reads from whichever branch the radio group currently selects. On the create-new
			// branch it returns the Id of the record set that FinishNewTagSet assigned to
			// recordSetProperties1, so it has a value only after a successful Finish. On the
			// select branch it is -1 while nothing is chosen, the designer's starting value.
			get 
			{
				if( tagSetActivity == TagSetActivity.SelectExisting )
				{
					return selectExistingRecordSet1.CurrentlySelectedKey;
				}
				else
				{
					Alvavik.BusinessHybrid._TagSets	ts = recordSetProperties1.RecordSet;
					return ts.Id;
				}
			}
		}

		protected TagSetActivity tagSetActivity
		{
			get
			{
				// Radio item value 0 is the create-new item; any other value, including the
				// default of 1, means select existing.
				if( Convert.ToInt32(radioGroup1.EditValue) == 0 )
				{
					return TagSetActivity.CreateNew;
				}
				else
				{
					return TagSetActivity.SelectExisting;
				}
			}
		}

		public bool Cancelled
		{
			get{ return cancelled; }
		}

		public	DataDirectoryInfo DataDirectoryInfo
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


		private DevExpress.XtraEditors.PanelControl panelControl1;
		protected IActivationController activationController;
		protected Alvavik.BusinessHybrid.Entities.EntitiesInfo entities;

		public SelectRecordSetWizard()
		{
			InitializeComponent();

			InitForm();
		}
		/// <summary>
		/// Select an existing tag set or create a new one.
		/// </summary>
		public SelectRecordSetWizard(IActivationController activationController,
									DataDirectoryInfo dataDirectoryInfo,
									EntitiesInfo entities)
		{
			InitializeComponent();
			this.activationController = activationController;
			this.dataDirectoryInfo = dataDirectoryInfo;
			this.entities = entities;

			InitForm();

		}
		/// <summary>
		/// Class initializations
		/// </summary>
		protected void InitForm()
		{
			// Several handlers bound here are virtual, so a subclass such as FormRandomTagSet gets
			// its overrides called without subscribing again; SetButtons then matches the buttons
			// to the current SelectedIndex.
			wizardControl1.WizardPageEnter += new WizardControl.WizardPageHandler( this.wizardControl1_WizardPageEnter );
			
			wizardControl1.NextClick += new System.ComponentModel.CancelEventHandler( this.wizardControl1_NextClick );
			wizardControl1.BackClick += new System.ComponentModel.CancelEventHandler( this.wizardControl1_BackClick );
			wizardControl1.FinishClick += new System.EventHandler( this.wizardControl1_FinishClick );
			wizardControl1.CancelClick += new System.EventHandler( this.wizardControl1_CancelClick );
			SetButtons( wizardControl1 );
		}


		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.wizardControl1 = new Crownwood.Magic.Controls.WizardControl();
			this.wizardPage1 = new Crownwood.Magic.Controls.WizardPage();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
			this.wizardPage2 = new Crownwood.Magic.Controls.WizardPage();
			this.recordSetProperties1 = new Alvavik.WinUIHybrid.Controls.RecordSetProperties();
			this.wizardPage3 = new Crownwood.Magic.Controls.WizardPage();
			this.selectExistingRecordSet1 = new Alvavik.WinUIHybrid.Controls.SelectExistingRecordSet();
			this.wizardPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
			this.wizardPage2.SuspendLayout();
			this.wizardPage3.SuspendLayout();
			this.SuspendLayout();
			// 
			// wizardControl1
			// 
			this.wizardControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.wizardControl1.Location = new System.Drawing.Point(0, 0);
			this.wizardControl1.Name = "wizardControl1";
			this.wizardControl1.SelectedIndex = 1;
			this.wizardControl1.Size = new System.Drawing.Size(460, 429);
			this.wizardControl1.SubTitleColor = System.Drawing.SystemColors.ControlText;
			this.wizardControl1.TabIndex = 0;
			this.wizardControl1.Title = "Select a Tag Set";
			this.wizardControl1.TitleColor = System.Drawing.SystemColors.ControlText;
			this.wizardControl1.WizardPages.AddRange(new Crownwood.Magic.Controls.WizardPage[] {
																								   this.wizardPage1,
																								   this.wizardPage2,
																								   this.wizardPage3});
			// 
			// wizardPage1
			// 
			this.wizardPage1.CaptionTitle = "(Page Title)";
			this.wizardPage1.Controls.Add(this.panelControl1);
			this.wizardPage1.FullPage = false;
			this.wizardPage1.Location = new System.Drawing.Point(0, 0);
			this.wizardPage1.Name = "wizardPage1";
			this.wizardPage1.Selected = false;
			this.wizardPage1.Size = new System.Drawing.Size(460, 300);
			this.wizardPage1.SubTitle = "Do you want to create a new tag set or select an existing one?";
			this.wizardPage1.TabIndex = 3;
			// 
			// panelControl1
			// 
			this.panelControl1.Controls.Add(this.radioGroup1);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelControl1.Location = new System.Drawing.Point(0, 0);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(460, 300);
			this.panelControl1.TabIndex = 1;
			this.panelControl1.Text = "panelControl1";
			// 
			// radioGroup1
			// 
			this.radioGroup1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.radioGroup1.EditValue = 1;
			this.radioGroup1.Location = new System.Drawing.Point(9, 70);
			this.radioGroup1.Name = "radioGroup1";
			this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
																												new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Create a new tag set."),
																												new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Select an existing tag set.")});
			this.radioGroup1.Size = new System.Drawing.Size(443, 48);
			this.radioGroup1.TabIndex = 0;
			// 
			// wizardPage2
			// 
			this.wizardPage2.CaptionTitle = "Creating a New Tag Set";
			this.wizardPage2.Controls.Add(this.recordSetProperties1);
			this.wizardPage2.FullPage = false;
			this.wizardPage2.Location = new System.Drawing.Point(0, 0);
			this.wizardPage2.Name = "wizardPage2";
			this.wizardPage2.Size = new System.Drawing.Size(460, 300);
			this.wizardPage2.SubTitle = "Enter properties information for your new tag set.";
			this.wizardPage2.TabIndex = 4;
			// 
			// recordSetProperties1
			// 
			this.recordSetProperties1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.recordSetProperties1.Location = new System.Drawing.Point(0, 0);
			this.recordSetProperties1.Name = "recordSetProperties1";
			this.recordSetProperties1.RecordSet = null;
			this.recordSetProperties1.Size = new System.Drawing.Size(460, 300);
			this.recordSetProperties1.TabIndex = 0;
			// 
			// wizardPage3
			// 
			this.wizardPage3.CaptionTitle = "Select a Tag Set";
			this.wizardPage3.Controls.Add(this.selectExistingRecordSet1);
			this.wizardPage3.FullPage = false;
			this.wizardPage3.Location = new System.Drawing.Point(0, 0);
			this.wizardPage3.Name = "wizardPage3";
			this.wizardPage3.Selected = false;
			this.wizardPage3.Size = new System.Drawing.Size(460, 300);
			this.wizardPage3.SubTitle = "Select an existing tag set from the list.";
			this.wizardPage3.TabIndex = 5;
			// 
			// selectExistingRecordSet1
			// 
			this.selectExistingRecordSet1.CurrentlySelectedKey = -1;
			this.selectExistingRecordSet1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.selectExistingRecordSet1.Location = new System.Drawing.Point(0, 0);
			this.selectExistingRecordSet1.Name = "selectExistingRecordSet1";
			this.selectExistingRecordSet1.Size = new System.Drawing.Size(460, 300);
			this.selectExistingRecordSet1.TabIndex = 0;
			this.selectExistingRecordSet1.TagSetsBinding = null;
			// 
			// SelectRecordSetWizard
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(460, 429);
			this.ControlBox = false;
			this.Controls.Add(this.wizardControl1);
			this.Name = "SelectRecordSetWizard";
			this.Text = "Tag Set Selector";
			this.Controls.SetChildIndex(this.wizardControl1, 0);
			this.wizardPage1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
			this.wizardPage2.ResumeLayout(false);
			this.wizardPage3.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region Wizard Controls
		/// <summary>
		///  A new wizard page is coming in.  
		///  Load the page and set the status of navigation buttons.
		/// </summary>
		protected virtual void wizardControl1_WizardPageEnter( WizardPage wp, WizardControl wc )
		{
			// Index 0 has nothing to load; indexes 1 and 2 fill their pages on first entry only.
			SetButtons( wc );

			switch( wc.SelectedIndex )
			{
				case 1:	
					LoadNewTagSetPage();
					break;
				case 2:	
					LoadSelectExistingTagPage();
					break;
			}
		}
		/// <summary>
		/// Load new tag set controls if necessary
		/// </summary>
		protected void LoadNewTagSetPage()
		{
			if( !newTagPageLoaded )
			{
				newTagPageLoaded = true;
				recordSetProperties1.LoadControls( dataDirectoryInfo, entities );
			}
		}
		/// <summary>
		/// Load existing tag sets
		/// </summary>
		protected void LoadSelectExistingTagPage()
		{
			if( !selectExistingTagPageLoaded )
			{
				// Binds the list to tag sets of the master entity's mapping name; the flag is set
				// only after binding returns, so a bind that throws is tried again on the next
				// entry.
				selectExistingRecordSet1.BindControl( activationController,
														entities.MasterEntity.MappingName,
														dataDirectoryInfo );
				selectExistingTagPageLoaded = true;
			}
		}

		protected virtual void SetButtons( WizardControl wc )
		{
			// Pages 1 and 2 end their branches, so they offer Finish but not Next.
			switch( wc.SelectedIndex )
			{
				case 0:
					wc.EnableFinishButton = WizardControl.Status.No;
					wc.EnableNextButton = WizardControl.Status.Yes;
					break;
				case 1:	
					wc.EnableFinishButton = WizardControl.Status.Yes;
					wc.EnableNextButton = WizardControl.Status.No;
					break;
				case 2:	
					wc.EnableFinishButton = WizardControl.Status.Yes;
					wc.EnableNextButton = WizardControl.Status.No;
					break;
			}
		}
		/// <summary>
		/// Set next button status
		/// </summary>
		protected virtual void wizardControl1_NextClick(object sender, System.ComponentModel.CancelEventArgs e)
		{
			int	cIndex = wizardControl1.SelectedIndex;

			// Only page 0 moves forward; Next on any other page leaves the index where it is.
			if( cIndex == 0 )
			{
				if( tagSetActivity == TagSetActivity.CreateNew )
				{
					wizardControl1.SelectedIndex = 1;
				}
				else
				{
					wizardControl1.SelectedIndex = 2;
				}
			}
			SetButtons( wizardControl1 );
			// The index has already been set by hand, so cancelling stops the wizard control from
			// also stepping to the next page in its own order.
			e.Cancel = true;
		}
		/// <summary>
		/// Set back button status
		/// </summary>
		private void wizardControl1_BackClick(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Both branch pages go straight back to the choice page rather than to the previous
			// index, because page 2 is not reached through page 1.
			if( wizardControl1.SelectedIndex > 0 )
			{
				wizardControl1.SelectedIndex = 0;
			}
			SetButtons( wizardControl1 );
		}

		protected virtual void wizardControl1_FinishClick(object sender, System.EventArgs e)
		{
			Finish();
		}

		protected virtual void Finish()
		{
			bool	bOK;

			if( tagSetActivity == TagSetActivity.CreateNew )
			{
				bOK = FinishNewTagSet();
			}
			else
			{
				bOK = FinishSelectTagSet();
			}
			// Hidden rather than disposed, so the caller can still read SelectedRecordSetKey; on
			// failure the form stays open for correction.
			if( bOK ) this.Hide();
		}

		protected virtual bool FinishSelectTagSet()
		{
			// -1 is the nothing-selected value the designer gives CurrentlySelectedKey.
			if( selectExistingRecordSet1.CurrentlySelectedKey != -1 )
			{
				return true;
			}
			else
			{
				QuickForms.NormalMessage( "You must first select a tag set to open." );
				return false;
			}

		}

		protected virtual bool FinishNewTagSet()
		{
			// If the properties control rejects the entries, nothing is written and false keeps
			// the form open.
			if( isNewSetOK() )
			{
				tagSet = new Alvavik.BusinessHybrid.TagSets();
				// The connection comes from the data-directory entry keyed by the master entity's
				// table name.
				tagSet.ConnectionString = dataDirectoryInfo.ConnectionStrings[entities.MasterEntityTableName];
				tagSet.CreateNewRecordSet( entities.MasterEntity.MappingName,
						RedSecurity.CurrentIdentity.Name,
						recordScope,
						recordSetProperties1.BaseProperties.PropertyDescription );

				// Name, description and scope are copied onto the set after CreateNewRecordSet,
				// then the set is handed to the properties control, whose RecordSet is what gets
				// saved and what SelectedRecordSetKey reads its Id from.
				tagSet.Name = recordSetProperties1.BaseProperties.PropertyName;
				tagSet.Description = recordSetProperties1.BaseProperties.PropertyDescription;
				tagSet.ViewScope = recordSetProperties1.BaseProperties.ViewScope.ToString();
				recordSetProperties1.RecordSet = tagSet;
				Alvavik.BusinessHybrid._TagSets	ts = recordSetProperties1.RecordSet;
				ts.Save( RedSecurity.CurrentIdentity.Name );
				return true;
			}
			return false;
		}

		public bool isNewSetOK()
		{
			return recordSetProperties1.BaseProperties.CanSave( -1, true );
		}

		/// <summary>
		/// Kick'em out they didn't select anything.
		/// </summary>
		private void wizardControl1_CancelClick(object sender, System.EventArgs e)
		{
			// Hides without saving anything; callers check Cancelled to tell this apart from a
			// Finish.
			cancelled = true;
			this.Hide();
		}
		#endregion
	}

	/// <summary>
	/// Summary description for FormRandomTagSet.
	/// </summary>
	public class FormRandomTagSet : SelectRecordSetWizard
	{
		private Crownwood.Magic.Controls.WizardPage wizardPage4;
		private Alvavik.WinUIHybrid.Controls.SelectRandomSet selectRandomSet1;
		private System.ComponentModel.IContainer components = null;
		private int tagSetRecords;
		/// <summary>
		/// Batch size for counting rows in getTotalRecords; the parameterized constructor replaces
		/// this default with the system paging row count.
		/// </summary>
		private int increment = 20000;

		/// <summary>
		/// Holds whichever entity query ran last: key batches while counting, then the random rows
		/// that makeRandomSet adds.
		/// </summary>
		private EntitiesInfo toFile;

		public FormRandomTagSet()
		{
			InitializeComponent();
			this.InitRightClickMenu();
		}

		/// <summary>
		/// Select an existing tag set or create a new one.
		/// </summary>
		public FormRandomTagSet( IActivationController activationController,
									DataDirectoryInfo dataDirectoryInfo,
									EntitiesInfo entities ) : base( activationController, dataDirectoryInfo, entities )
		{
			// The base constructor has already built pages 0 to 2 and wired the events; this call
			// appends the criteria page at index 3.
			InitializeComponent();
			this.InitRightClickMenu();
			increment = SystemOptions.Instance.SwitchToPagingRowCount;
		}

		private void InitRightClickMenu()
		{
			// Disables cut and copy and hides four other items of the inherited right-click menu.
			this.BarButton_Cut.Enabled = false;
			this.BarButton_Copy.Enabled = false;
			this.BarButton_BrowseAuthorityTable.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.BarButton_Zoom.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.BarButton_FieldProperties.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.BarButton_EmailField.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
		}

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


		/// <summary>
		///  Finish creating a new Tag Set
		/// </summary>
		protected override bool FinishNewTagSet()
		{
			bool retval = base.FinishNewTagSet();
			return retval;
		}
		/// <summary>
		/// Finish
		/// </summary>
		protected override bool FinishSelectTagSet()
		{
			// Loads the selected set by primary key into tagSet, where makeRandomSet will add
			// rows, and always reports success.
			tagSet = new TagSets();
			tagSet.ConnectionString = dataDirectoryInfo.ConnectionStrings[entities.MasterEntityTableName];
			tagSet.LoadByPrimaryKey( selectExistingRecordSet1.CurrentlySelectedKey );
			return true;
		}

		protected override void wizardControl1_WizardPageEnter( WizardPage wp, WizardControl wc )
		{
			base.wizardControl1_WizardPageEnter (wp, wc);

			// Index 3 is the random-criteria page this class adds.
			if( wc.SelectedIndex == 3 )
			{
				LoadRandomSetPage();
			}
		}
		private void LoadRandomSetPage()
		{
			newTagPageLoaded = true;
			// Replaces the designer's placeholder caption and subtitle each time the page is
			// entered.
			this.wizardControl1.WizardPages[3].CaptionTitle = "Random Set Criteria";
			this.wizardControl1.WizardPages[3].SubTitle = "";
		}

		protected override void wizardControl1_NextClick(object sender, System.ComponentModel.CancelEventArgs e)
		{

			switch( wizardControl1.SelectedIndex )
			{
				case 0://intro
					if( tagSetActivity == TagSetActivity.CreateNew )
					{
						wizardControl1.SelectedIndex = 1;
					}
					else
					{
						wizardControl1.SelectedIndex = 2;
					}
					break;
				case 1://new record
					// The new set's properties are checked here, before the criteria page, and
					// Next is refused if they fail.
					if( !isNewSetOK() )//whatever they select for the new record is invalid
					{
						e.Cancel = true;
						return;
					}
					wizardControl1.SelectedIndex = 3;
					break;
				case 2://existing
					wizardControl1.SelectedIndex = 3;
					break;
			}
			SetButtons( wizardControl1 );
			// Same reason as in the base: the index was set by hand, so the control's own move is
			// cancelled.
			e.Cancel = true;
		}

		protected override void Finish()
		{
			// Replaces the base Finish entirely; creating or selecting the tag set happens inside
			// finishRandom after the criteria pass.
			if( !finishRandom() )
			{
				return;
			}
			else
			{
				this.Hide();
			}
			return;
		}

		protected bool finishRandom()
		{
			string j="";
			// Exactly one of count or percentage must be at least 1: 0 and 0 is refused here, 50
			// and 10 by the next check, 50 and 0 passes.
			if( selectRandomSet1.NumberOfRecords.Value < 1 && selectRandomSet1.PercentageOfRecords.Value < 1 )
			{
				j = "You must enter either the Number or Percentage of records to select";
				QuickForms.NormalMessage( j );
				return false;
			}
			if( selectRandomSet1.NumberOfRecords.Value >= 1 && selectRandomSet1.PercentageOfRecords.Value >= 1 )
			{
				j = "You must enter either the Number or Percentage of records to select but not both";
				QuickForms.NormalMessage( j );
				return false;
			}
			// Compares the radio value as text, so "0" means create new, the same split
			// tagSetActivity makes.
			if( Object.Equals( this.radioGroup1.EditValue.ToString(), "0" ) )
			{
				// If the tag set step fails, no random rows are fetched.
				if( !FinishNewTagSet() )
				{
					return false;
				}
			}
			else
			{
				if( !FinishSelectTagSet() )
				{
					return false;
				}
			}
			createRandomSet();
			return true;
		}

		protected void createRandomSet()
		{
			int	numberRecords = 0;
			int percentToSelect = 0;
			int newSelectSize = 0;

			// A count goes straight to GetRandomSet; a percentage first needs the total row count.
			if( selectRandomSet1.NumberOfRecords.Value >= 1 )
			{
				toFile = EntitiesInfoFactory.CreateEntitiesInfo( entities.MasterEntityTableName );
				toFile.ConnectionString = dataDirectoryInfo.ConnectionStrings[entities.MasterEntityTableName];
				toFile.GetRandomSet( Convert.ToInt32( selectRandomSet1.NumberOfRecords.Value) );
			}
			else
			{
				numberRecords = getTotalRecords();
				percentToSelect = Convert.ToInt32( selectRandomSet1.PercentageOfRecords.Value );
				// Integer arithmetic truncates: 1234 rows at 15% gives 18510 / 100 = 185 rows.
				newSelectSize = ( numberRecords * percentToSelect )/100;
				toFile = EntitiesInfoFactory.CreateEntitiesInfo( entities.MasterEntityTableName );
				toFile.ConnectionString = dataDirectoryInfo.ConnectionStrings[entities.MasterEntityTableName];
				toFile.GetRandomSet( newSelectSize );
			}

			// The count reported is the number of rows actually returned by the random query.
			tagSetRecords = toFile.MasterEntity.DefaultView.Table.Rows.Count;
			makeRandomSet();
			string k = tagSetRecords.ToString() + " Tag Set records created";
			QuickForms.NormalMessage( k );
		}

		protected int getTotalRecords()
		{
			int	rowCount = 0, retCount = 0;
			string lastKey = "";

			// Counts rows by keyset paging: each batch holds keys above the previous batch's last
			// key. With increment 20000 and 45000 qualifying rows, batches return 20000, 20000,
			// 5000 and then 0, so the loop stops with 45000.
			retCount = getABatch( lastKey );

			while( retCount > 0 )
			{	
				// Batches are sorted ascending, so the last row holds the largest key so far and
				// the next batch starts above it.
				lastKey = toFile.EntityForLoading.DefaultView.Table.Rows[retCount-1][entities.PrimaryKeyColumn].ToString();		
				rowCount += retCount;
				retCount = getABatch( lastKey );
			}
			return rowCount;
		}

		protected int getABatch( string lastKey )
		{
			// A new entity object is made for every batch, so after counting toFile holds the
			// final empty batch until createRandomSet replaces it.
			toFile = EntitiesInfoFactory.CreateEntitiesInfo( entities.MasterEntityTableName );
			toFile.ConnectionString = dataDirectoryInfo.ConnectionStrings[entities.MasterEntityTableName];
			string pKey = toFile.PrimaryKeyColumn;
			// The first call passes an empty key, which becomes "0", so the first batch takes keys
			// greater than 0.
			if( Object.Equals( lastKey, "" ) )
			{
				lastKey = "0";
			}
			//get a batch of the file's keys - those above the one given
			Filter	localFilter = new Filter( toFile.MasterEntityTableName, dataDirectoryInfo );
			WhereClauseInfo filterWhereClause = new WhereClauseInfo();
			filterWhereClause = new WhereClauseInfo( pKey, toFile.MasterEntityTableName, WhereParameter.Operand.GreaterThan, WhereParameter.Conj.And, lastKey, "");
			localFilter.AddWhereClause(filterWhereClause);
			localFilter.ApplyFilter(toFile);
	
			// Only the key column is fetched, at most increment rows, in ascending key order; this
			// is what lets the last row's key serve as the next starting point.
			toFile.EntityForLoading.Query.Top = increment;
			toFile.EntityForLoading.Query.AddResultColumn( pKey );
			toFile.EntityForLoading.Query.AddOrderBy(pKey, WhereParameter.Dir.ASC);
			toFile.EntityForLoading.Query.Load();
			return toFile.EntityForLoading.DefaultView.Table.Rows.Count;
		}

		protected void makeRandomSet()
		{
			// The set's existing records are loaded before the random rows are added to it.
			this.tagSet.LoadSetRecords();
			tagSet.AddRecordsToRecordSet(  toFile.MasterEntity.DefaultView.Table.Rows, (ITagKey)this.entities.MasterEntity );
		}

		protected void addToTag( int nIndex )
		{
			return;
		}

		protected override void SetButtons( WizardControl wc )
		{
			// Finish is offered only on the criteria page; every earlier page shows Next, since
			// both branches must pass through page 3.
			switch( wc.SelectedIndex )
			{
				case 0:
					wc.EnableFinishButton = WizardControl.Status.No;
					wc.EnableNextButton = WizardControl.Status.Yes;
					break;
				case 1:	
					wc.EnableFinishButton = WizardControl.Status.No;
					wc.EnableNextButton = WizardControl.Status.Yes;
					break;
				case 2:	
					wc.EnableFinishButton = WizardControl.Status.No;
					wc.EnableNextButton = WizardControl.Status.Yes;
					break;
				case 3:	
					wc.EnableFinishButton = WizardControl.Status.Yes;
					wc.EnableNextButton = WizardControl.Status.No;
					break;
			}
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.wizardPage4 = new Crownwood.Magic.Controls.WizardPage();
			this.selectRandomSet1 = new Alvavik.WinUIHybrid.Controls.SelectRandomSet();
			((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
			this.wizardPage2.SuspendLayout();
			this.wizardPage3.SuspendLayout();
			this.wizardPage4.SuspendLayout();
			this.SuspendLayout();
			// 
			// wizardControl1
			// 
			this.wizardControl1.EnableFinishButton = Crownwood.Magic.Controls.WizardControl.Status.Yes;
			this.wizardControl1.Name = "wizardControl1";
			this.wizardControl1.SelectedIndex = 3;
			this.wizardControl1.WizardPages.AddRange(new Crownwood.Magic.Controls.WizardPage[] {
																								   this.wizardPage4});
			// 
			// wizardPage1
			// 
			this.wizardPage1.Name = "wizardPage1";
			// 
			// radioGroup1
			// 
			this.radioGroup1.Name = "radioGroup1";
			// 
			// wizardPage2
			// 
			this.wizardPage2.Name = "wizardPage2";
			// 
			// wizardPage3
			// 
			this.wizardPage3.Name = "wizardPage3";
			// 
			// recordSetProperties1
			// 
			this.recordSetProperties1.Name = "recordSetProperties1";
			// 
			// selectExistingRecordSet1
			// 
			this.selectExistingRecordSet1.Name = "selectExistingRecordSet1";
			// 
			// wizardPage4
			// 
			this.wizardPage4.CaptionTitle = "(Page Title)";
			this.wizardPage4.Controls.Add(this.selectRandomSet1);
			this.wizardPage4.FullPage = false;
			this.wizardPage4.Location = new System.Drawing.Point(0, 0);
			this.wizardPage4.Name = "wizardPage4";
			this.wizardPage4.Size = new System.Drawing.Size(460, 300);
			this.wizardPage4.SubTitle = "(Page Description not defined)";
			this.wizardPage4.TabIndex = 6;
			// 
			// selectRandomSet1
			// 
			this.selectRandomSet1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.selectRandomSet1.Location = new System.Drawing.Point(0, 0);
			this.selectRandomSet1.Name = "selectRandomSet1";
			this.selectRandomSet1.Size = new System.Drawing.Size(464, 296);
			this.selectRandomSet1.TabIndex = 0;
			// 
			// FormRandomTagSet
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(460, 429);
			this.Name = "FormRandomTagSet";
			this.Text = "Create a Random Set of Records";
			((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
			this.wizardPage2.ResumeLayout(false);
			this.wizardPage3.ResumeLayout(false);
			this.wizardPage4.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
