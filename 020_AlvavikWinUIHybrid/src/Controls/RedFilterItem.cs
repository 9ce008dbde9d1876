/*
 * Provides one editable row of a filter builder. The user picks a field, a comparison operator and
 * one or two values, plus an AND/OR conjunction with the row before it. LoadFilterControl must run
 * first: it stores the data directory and entities, fills the field list from the main and sister
 * tables and any labelled supplemental fields, then fills the operator list for the selected
 * field. Reading WhereClauseInfo validates the inputs and copies them into the held clause, while
 * assigning it pushes a stored clause back into the controls. Move and delete choices in the
 * Options popup are raised as events for the owning container to act on, and the control resizes
 * itself as its panels are shown or hidden.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.CommonHybrid;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.SystemFramework;
using Alvavik.WinUIHybrid.Forms;
using System.ComponentModel;
using Alvavik.WinUIControls; 

namespace Alvavik.WinUIHybrid.Controls
{
	/// <summary>
	/// Summary description for RedFilterItem.
	/// </summary>
	public class RedFilterItem : DevExpress.XtraEditors.XtraUserControl, IWhereClauseInfoHolder
	{
		/// <summary>
		/// Holds 0 for AND and 1 for OR; Conjuction reads and writes it as an int.
		/// </summary>
		private DevExpress.XtraEditors.RadioGroup radioGroup1;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Operators valid for the current field. LoadOperatorComboBox rebuilds it, and
		/// SetNewWhereClause searches it to restore a stored operator.
		/// </summary>
		protected FilterTypeMappingInfo[] filterTypeMappingArray;
		#region properties
		protected DataDirectoryInfo dataDirectoryInfo;
		public DataDirectoryInfo DataDirectoryInfo
		{
			get { return dataDirectoryInfo; }
			set { dataDirectoryInfo = value; }
		}
		/// <summary>
		/// The field combo holds IPseudoFieldMetadata objects as its items, so the edit value casts
		/// straight back. Read this only after LoadFilterControl has selected an item, because the
		/// designer's initial empty-string value would fail the cast.
		/// </summary>
		public IPseudoFieldMetadata SelectedFieldMetadata
		{
			get {return (IPseudoFieldMetadata) comboBoxFields.EditValue;}
			set { comboBoxFields.EditValue = value; }
		}

		/// <summary>
		/// Overwritten on every read of MetadataForFilterTypes and read nowhere else.
		/// </summary>
		private IPseudoFieldMetadata metadataForFilterTypes = null;
		public IPseudoFieldMetadata MetadataForFilterTypes
		{
			get
			{
				// For link-type fields this swaps in the metadata of the linked table's first
				// display field, so operators and validation follow that field's type. For
				// example, a ComboEntities field linking to table T with display fields ["name",
				// ...] yields T's "name" metadata. Other types, or a missing data directory,
				// return the selected field unchanged.
				metadataForFilterTypes=SelectedFieldMetadata;
				if  (metadataForFilterTypes != null && DataDirectoryInfo!=null) 
				{
					if (metadataForFilterTypes.RedFieldType==ERedFieldType.LinkEntityData ||
						metadataForFilterTypes.RedFieldType==ERedFieldType.ComboEntities ||
						metadataForFilterTypes.RedFieldType==ERedFieldType.ListEntities)
					{
						// For link fields, if should not really use the UniqueID field because 
						// only those are used and if set to blank the link field is not tested
						// instead we should use the first elements in the linkdisplayfields array
						metadataForFilterTypes=DataDirectoryInfo[metadataForFilterTypes.LinkEntityTable.ToString()].FieldData[metadataForFilterTypes.LinkDisplayFields[0]];

					}
				}
				return metadataForFilterTypes;
			}
		}
		public FilterTypeMappingInfo SelectedFilterTypeMappingInfo
		{
			get 
			{
				try
				{
					// Any exception from the cast or lookup gives null. LoadOperatorComboBox
					// treats null as "select the first operator".
					return (FilterTypeMappingInfo) comboBoxOperator.SelectedItem;
				}
				catch
				{return null;}
			}
		}
		public string SearchText{ 
			set { textSearch.Text = value; }
			get { return textSearch.Text;}
		}

		/// <summary>
		/// The menu item stays hidden except for tables whose name contains multrel.
		/// SetNewWhereClause sets it from the MostRecent marker in the stored field key.
		/// </summary>
		public bool UseOnlyMostRecentSupplemental
		{
			get { return barCheckOneSupplemental.Checked; }
			set { barCheckOneSupplemental.Checked=value; }
		}

		protected WhereClauseInfo whereClauseInfo;
		public WhereClauseInfo WhereClauseInfo	
		{
			// The getter has a side effect. It validates the inputs and refreshes the held clause
			// only when they are valid, so invalid input returns the previously stored values and
			// leaves an error text on textSearch.
			get
			{
				UpdateWhereClause();
				return whereClauseInfo;
			}
			set
			{
				// The held object is replaced before SetNewWhereClause reads it back into the
				// controls, and later reads of the getter write into this same instance.
				whereClauseInfo = value;
				SetNewWhereClause();
			}
		}
		public bool InPromptMode
		{			
			// Unlike DisableEnable, this leaves the value boxes and authority buttons editable and
			// does not set AllDisabled.
			set
			{
				radioGroup1.Enabled=!value;
				comboBoxFields.Enabled=!value;
				comboBoxOperator.Enabled=!value;
				simpleButton1.Enabled=!value;
			}
		}
		#endregion

		#region Constructor

		public RedFilterItem()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			ControlSettingManagement.RegisterBarManager(barManager1);
			// Created up front so the WhereClauseInfo getter has an object to fill even when no
			// clause was ever assigned.
			whereClauseInfo = new WhereClauseInfo();
		}

		/// <summary>
		/// Passing true disables every input and records AllDisabled. For tables without multrel in
		/// the name, that flag later stops comboBoxFields_SelectedValueChanged from re-enabling the
		/// authority buttons. Passing false enables all inputs.
		/// </summary>
		public void DisableEnable(bool value)
		{
			radioGroup1.Enabled=!value;
			comboBoxFields.Enabled=!value;
			comboBoxOperator.Enabled=!value;
			simpleButton1.Enabled=!value;
			textSearch.Enabled=!value;
			Authority1.Enabled=!value;
			textSearchText2.Enabled=!value;
			Authority2.Enabled=!value;
			AllDisabled=value;
		}

		public void LoadFilterControl(DataDirectoryInfo dataDirectoryInfo, EntitiesInfo entities)
		{
			DataDirectoryInfo = dataDirectoryInfo;
			this.entities=entities;
			tableNames=entities.MainAndSisterTableNames;
			// Order matters here: LoadOperatorComboBox reads the selected field, so the field list
			// must be filled and a field selected first.
			LoadFieldComboBox();
			LoadOperatorComboBox(SelectedFilterTypeMappingInfo);
		}

		private bool AllDisabled=false;
		protected string[] tableNames;
		protected EntitiesInfo entities;
		
		/// <summary>
		/// Builds the field list in two alphabetical blocks. The first holds real fields and
		/// link-type fields from each table in tableNames. Entries are keyed by display text, so
		/// identical text from two tables appears once and the first table wins. Fields with blank
		/// display text are skipped. The second block holds labelled fields of each supported
		/// supplemental type, again de-duplicated by text.
		/// </summary>
		protected void LoadFieldComboBox()
		{
			comboBoxFields.Properties.BeginUpdate();

            SortedList<string, IPseudoFieldMetadata> sortedList = new SortedList<string, IPseudoFieldMetadata>();

            foreach (string tableName in tableNames) {
				foreach (IPseudoFieldMetadata metadata in dataDirectoryInfo[tableName].FieldData.FieldMetadataManagerSortedList.Values) 
				{
					if (metadata.ToString().Trim()!=string.Empty)
					{
						if (metadata.IsRealField || 
							metadata.RedFieldType == ERedFieldType.LinkEntityData ||
							metadata.RedFieldType == ERedFieldType.ComboEntities ||
							metadata.RedFieldType == ERedFieldType.ListEntities)
						{
							if (! sortedList.ContainsKey(metadata.ToString()))
							{
								sortedList.Add(metadata.ToString(),metadata);
							}
						}
					}
				}
				
				
			}
			foreach (IPseudoFieldMetadata metadata in sortedList.Values)
			{
				comboBoxFields.Properties.Items.Add(metadata);
			}

			// include supplementals on entities that support supplemental fields.
			if (entities.SupportsSupplementals(dataDirectoryInfo)) {
			 
				// A fresh list keeps the supplemental fields in their own sorted block after the
				// table fields instead of mixing them in.
				sortedList = new SortedList<string, IPseudoFieldMetadata>();

				foreach (SupplementalType supplementalType in dataDirectoryInfo.Supplementals.Types.Values)
				{
					if (entities.SupportsSupplemental(dataDirectoryInfo, supplementalType))
					{
						foreach (SupplementalField supplementalField in supplementalType.Fields.Values)
						{
							// must have a field label or we won't show it. 
							if ( Alvavik.SystemFramework.RedString.Empty(supplementalField.FieldLabel)) 
							{
								continue; // don't do any of the rows for supplemental fields that don't have a labels on the fields.
							}

							if (!sortedList.ContainsKey(supplementalField.ToString()))
							{
								sortedList.Add(supplementalField.ToString(), supplementalField);
							}					
						}
					}
				}
				
				// load the supplemental fields with applicable keys.
				foreach(IPseudoFieldMetadata field in sortedList.Values)
					comboBoxFields.Properties.Items.Add(field);
			}

			comboBoxFields.Properties.EndUpdate();
			// Requires at least one field to have been added.
			comboBoxFields.SelectedIndex=0;
		}
		/// <summary>
		/// Rebuilds the operator list from the type of MetadataForFilterTypes. It then reselects
		/// the previous operator by matching its operator, prefix and suffix, or picks the first
		/// entry when none was passed.
		/// </summary>
		protected void LoadOperatorComboBox(FilterTypeMappingInfo currentFilterTypeMappingInfo)
		{
			filterTypeMappingArray = FilterTypeMappingInfo.FilterTypeArray(MetadataForFilterTypes.DatabaseFieldType,MetadataForFilterTypes);
			comboBoxOperator.Properties.BeginUpdate();
			comboBoxOperator.Properties.Items.Clear();
			comboBoxOperator.Properties.Items.AddRange(filterTypeMappingArray);
			comboBoxOperator.Properties.EndUpdate();
			// If the field control option has opened the selection list before and comes here again for another field,
			// the comboboxFilterType will appear as square. To Change the display type, must assign a new value back.
			if (currentFilterTypeMappingInfo!=null)
			{
				comboBoxOperator.SelectedIndex=FilterTypeMappingInfo.FindIndex(
					filterTypeMappingArray,
					currentFilterTypeMappingInfo.Operator,
					currentFilterTypeMappingInfo.PrefixText,
					currentFilterTypeMappingInfo.SuffixText
					);
			}
			else
			{
				comboBoxOperator.SelectedIndex=0;
			}
		}
		/// <summary>
		/// The clause counts as valid when the prefix is [Blank], the trimmed value is non-empty,
		/// or the operator is IsNull or IsNotNull. A valid value is then checked by
		/// entities.IsWhereClauseValueValid, but only when the prefix is not [Blank], the text does
		/// not look like XML, and the field's table is the master entity table. Values for other
		/// tables pass unchecked. Only textSearch is examined, and its error text is cleared or set
		/// as a side effect.
		/// </summary>
		public bool ClauseIsValid
		{
			get
			{
				bool valid = SelectedFilterTypeMappingInfo.PrefixText=="[Blank]" || 
					textSearch.Text.ToString().Trim() != string.Empty || 
					SelectedFilterTypeMappingInfo.Operator==WhereParameter.Operand.IsNull || 
					SelectedFilterTypeMappingInfo.Operator==WhereParameter.Operand.IsNotNull;
				if (valid)
				{
					textSearch.ErrorText="";
					// validate the value with a dotnetentity object in the DLL that is either a generated
					// enumerated list or done in code in the dll dotnetentity file. whatever it takes to
					// validate the input
					string message;
					if (SelectedFieldMetadata.RedFieldType==ERedFieldType.LinkEntityRelationship)
					{

						string displayField=MetadataForFilterTypes.LinkDisplayFields[0];
						// we need to strip off everything after the "." in linkdisplayfield
						// to get the name of the metadata used for validation. The in this case products_ent_nbr.special_remarks_unid
						// has products_ent_nbr as the fieldname to use for validation for this LERS type combo entry.
						int index=displayField.IndexOf(".");
						// Without a dot, IndexOf returns -1 and the whole display field name is
						// used.
						if (index>-1)
							displayField=displayField.Substring(0,index);
						if (
							SelectedFilterTypeMappingInfo.PrefixText!="[Blank]" &&
							! RedXmlTool.IsLikeXml(textSearch.Text) &&
							entities.MasterEntityTableName.ToLower()==MetadataForFilterTypes.TableName.ToLower()	&&
							! entities.IsWhereClauseValueValid(MetadataForFilterTypes.TableName,displayField,textSearch.Text,out message))
						{
							textSearch.ErrorText=message;
							valid=false;
						}

					}
					else
					{
						// Same gate as the branch above, but validated against the field's own
						// name.
						if (
							SelectedFilterTypeMappingInfo.PrefixText!="[Blank]" &&
							!RedXmlTool.IsLikeXml(textSearch.Text)&&
							entities.MasterEntityTableName.ToLower()==MetadataForFilterTypes.TableName.ToLower()	&&
							!entities.IsWhereClauseValueValid(MetadataForFilterTypes.TableName,MetadataForFilterTypes.FieldName,textSearch.Text,out message)
							)
						{
							textSearch.ErrorText=message;
							valid=false;
						}
					}
				}
				else
				{
					textSearch.ErrorText="This cannot be blank.";
				}
				return valid;
			}
		}
		/// <summary>
		/// Does nothing when validation fails, so the held clause keeps its earlier values.
		/// </summary>
		protected void UpdateWhereClause()
		{
			if (! ClauseIsValid)
				return;
			// Key, field and table come from the selected field even though validation used
			// MetadataForFilterTypes. For link fields these two differ.
			whereClauseInfo.PseudoFieldKey=SelectedFieldMetadata.FieldKey; 
			whereClauseInfo.Prefix=SelectedFilterTypeMappingInfo.PrefixText;
			whereClauseInfo.Suffix=SelectedFilterTypeMappingInfo.SuffixText;
			whereClauseInfo.Operator=SelectedFilterTypeMappingInfo.Operator;
			whereClauseInfo.FieldName=SelectedFieldMetadata.FieldName;
			whereClauseInfo.TableName=SelectedFieldMetadata.TableName;
			whereClauseInfo.Conjunction=Conjuction;
			whereClauseInfo.SupplementalMostRecent=UseOnlyMostRecentSupplemental;
			// Between fills only the begin and end slots, and other operators fill only
			// ValueEntry. The slots not written keep whatever they held before.
			if (SelectedFilterTypeMappingInfo.Operator==WhereParameter.Operand.Between)
			{
				whereClauseInfo.BetweenBeginValueEntry=textSearch.Text;
				whereClauseInfo.BetweenEndValueEntry=textSearchText2.Text;
			}
			else
			{
				whereClauseInfo.ValueEntry=textSearch.Text;
			}
		}
		/// <summary>
		/// 0 maps to And and any other value maps to Or. The setter writes 1 for anything other
		/// than And.
		/// </summary>
		public MyGeneration.dOOdads.WhereParameter.Conj Conjuction
		{
			get 
			{
				if ((int)radioGroup1.EditValue==0)
					return  MyGeneration.dOOdads.WhereParameter.Conj.And;
				else
					return  MyGeneration.dOOdads.WhereParameter.Conj.Or;
			}
			set 
			{
				if (value==MyGeneration.dOOdads.WhereParameter.Conj.And)
					radioGroup1.EditValue=0;
				else
					radioGroup1.EditValue=1;
			}
		}

		/// <summary>
		/// Tracks whether panelBetween counts toward HeightShouldBe. It starts true to match the
		/// designer, which hides that panel.
		/// </summary>
		protected bool BetweenHidden=true;
		protected void SetNewWhereClause()
		{
			// Only FilterItem clauses are loaded here; others leave the controls untouched.
			if (whereClauseInfo.ClauseType!=WhereClauseType.FilterItem)
				return;
			// initializingControls stays true until the end, so setting barCheckPrompt below
			// cannot make OnPromptCheckedChanged overwrite the restored values.
			initializingControls=true;
			// contains function requires a valid supplemental clause, but the faormat of them has changed in the past. The 
			// comparison is not direct so if the MostRecent string is not there do one check and then another.
			try
			{
				// The field is matched by pseudo field key first. If that throws, for example when
				// no key is stored, the match falls back to field and table name.
				comboBoxFields.SelectedIndex=this.FindFieldIndex(whereClauseInfo.PseudoFieldKey);
			}
			catch
			{
				comboBoxFields.SelectedIndex=this.FindFieldIndex(whereClauseInfo.FieldName,whereClauseInfo.TableName);
			}
			// Operators are rebuilt for the restored field before the stored operator is looked up
			// in the new array.
			LoadOperatorComboBox(SelectedFilterTypeMappingInfo);
			int filterIndex =FilterTypeMappingInfo.FindIndex(filterTypeMappingArray,whereClauseInfo.Operator,whereClauseInfo.Prefix,whereClauseInfo.Suffix);
			comboBoxOperator.SelectedIndex=filterIndex;
			// A key such as "K(MostRecent)" turns the supplemental option on. FindFieldIndex
			// strips the same marker before matching.
			if (whereClauseInfo.PseudoFieldKey.IndexOf("MostRecent")>-1)
				barCheckOneSupplemental.Checked=true;
			else
				barCheckOneSupplemental.Checked=false;

			if (SelectedFilterTypeMappingInfo.Operator==WhereParameter.Operand.Between)
			{
				textSearch.Text=whereClauseInfo.BetweenBeginValueEntry;
				textSearchText2.Text=whereClauseInfo.BetweenEndValueEntry;
				ExpandBetween();
			}
			else
			{
				SearchText=whereClauseInfo.ValueEntry;
				ContractBetween();
			}
			Conjuction=whereClauseInfo.Conjunction;
			// A value containing PromptUser marks the row as prompted.
			barCheckPrompt.Checked=(textSearch.Text.IndexOf("PromptUser")==-1)?false:true;
			initializingControls=false;
		}
		/// <summary>
		/// Sums the visible sections. With the designer sizes, AND/OR shown and Between hidden
		/// gives 32 + 51 + 11 = 94; expanding Between adds 26 for 120.
		/// </summary>
		protected int HeightShouldBe
		{
			get
			{
				// add each section up that is valid.
				int hgt=0;
				if (! AndOrHidden)
					hgt = hgt +  panelAndOr.Height;
				if (!BetweenHidden)
					hgt=hgt+panelBetween.Height;
				// never hidden.
				hgt = hgt + panelNormal.Height + panelSeperator.Height;
				return hgt;
			}
		}
		#endregion

		#region UI helper stuff now
		protected void ExpandBetween()
		{
			// The flag must change before HeightShouldBe is read, or the new height would use the
			// old state.
			BetweenHidden=false;
			panelBetween.Visible=true;
			this.Height=HeightShouldBe;
		}
		protected void ContractBetween()
		{
			BetweenHidden=true;
			panelBetween.Visible=false;
			this.Height=HeightShouldBe;
		}
		/// <summary>
		/// Used for operators whose display type is NoSearchFields, which need no value.
		/// </summary>
		protected void HideSearchField()
		{
			textSearch.Visible=false;
			lblValue.Visible=false;
		}
		protected void ShowSearchField()
		{
			textSearch.Visible=true;
			lblValue.Visible=true;
		}
		
		/// <summary>
		/// Compares table and field name case-insensitively, trimming only the arguments. Returns
		/// -1 when nothing matches and throws if either argument is null.
		/// </summary>
		protected int FindFieldIndex(string fieldName,string tableName)
		{
			for (int i = 0; i < comboBoxFields.Properties.Items.Count; i++)
			{
				if (((IPseudoFieldMetadata) comboBoxFields.Properties.Items[i]).TableName.ToUpper() == tableName.Trim().ToUpper() &&
					((IPseudoFieldMetadata) comboBoxFields.Properties.Items[i]).FieldName.ToUpper() == fieldName.Trim().ToUpper())
					return i;			
			}
			return -1;
		}
		/// <summary>
		/// Matches FieldKey exactly and case-sensitively after removing (MostRecent), so
		/// "K(MostRecent)" finds the item keyed "K". Returns -1 when none match.
		/// </summary>
		protected int FindFieldIndex(string pseudoFieldKey)
		{
			// strip out most recent if it is there and then compare.

			string fieldKeyToCompare=pseudoFieldKey.Replace("(MostRecent)","");
			for (int i = 0; i< comboBoxFields.Properties.Items.Count; i++)
			{
				if (((IPseudoFieldMetadata) comboBoxFields.Properties.Items[i]).FieldKey == fieldKeyToCompare)
					return i;
			}
			return -1;
		}
		/// <summary>
		/// When false, panelAndOr's height is included in HeightShouldBe.
		/// </summary>
		protected bool AndOrHidden=false;
		public void HideAndOr()
		{
			
			AndOrHidden=true;
			panelAndOr.Visible=false;
			this.Height=HeightShouldBe;
		}
		public void ShowAndOr()
		{
			AndOrHidden=false;
			panelAndOr.Visible=true;
			this.Height=HeightShouldBe;
		}
		#endregion
		#region methods
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RedFilterItem));
			this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
			this.barManager1 = new DevExpress.XtraBars.BarManager();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.barButtonMoveUp = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonMoveDown = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonDelete = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemOpenParen = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemCloseParen = new DevExpress.XtraBars.BarButtonItem();
			this.barCheckPrompt = new DevExpress.XtraBars.BarCheckItem();
			this.barCheckOneSupplemental = new DevExpress.XtraBars.BarCheckItem();
			this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
			this.popupMenu1 = new DevExpress.XtraBars.PopupMenu();
			this.Authority1 = new DevExpress.XtraEditors.SimpleButton();
			this.Authority2 = new DevExpress.XtraEditors.SimpleButton();
			this.barButtonItemDelete = new DevExpress.XtraBars.BarButtonItem();
			this.textSearchText2 = new DevExpress.XtraEditors.TextEdit();
			this.labelAnd = new System.Windows.Forms.Label();
			this.panelNormal = new System.Windows.Forms.Panel();
			this.comboBoxOperator = new DevExpress.XtraEditors.ComboBoxEdit();
			this.comboBoxFields = new DevExpress.XtraEditors.ComboBoxEdit();
			this.lblValue = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.textSearch = new DevExpress.XtraEditors.TextEdit();
			this.label1 = new System.Windows.Forms.Label();
			this.panelBetween = new System.Windows.Forms.Panel();
			this.panelAndOr = new System.Windows.Forms.Panel();
			this.panelSeperator = new System.Windows.Forms.Panel();
			this.doubleGradiantLine1 = new Alvavik.WinUIControls.DoubleGradiantLine();
			((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textSearchText2.Properties)).BeginInit();
			this.panelNormal.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxOperator.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxFields.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textSearch.Properties)).BeginInit();
			this.panelBetween.SuspendLayout();
			this.panelAndOr.SuspendLayout();
			this.panelSeperator.SuspendLayout();
			this.SuspendLayout();
			// 
			// radioGroup1
			// 
			this.radioGroup1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.radioGroup1.EditValue = 0;
			this.radioGroup1.Location = new System.Drawing.Point(5, 3);
			this.radioGroup1.Name = "radioGroup1";
			this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
				new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "AND"),
				new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "OR")});
			this.radioGroup1.Size = new System.Drawing.Size(570, 27);
			this.radioGroup1.TabIndex = 4;
			// 
			// barManager1
			// 
			this.barManager1.AllowCustomization = false;
			this.barManager1.AllowQuickCustomization = false;
			this.barManager1.DockControls.Add(this.barDockControlTop);
			this.barManager1.DockControls.Add(this.barDockControlBottom);
			this.barManager1.DockControls.Add(this.barDockControlLeft);
			this.barManager1.DockControls.Add(this.barDockControlRight);
			this.barManager1.Form = this;
			this.barManager1.Images = this.imageList1;
			this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
				this.barButtonMoveUp,
				this.barButtonMoveDown,
				this.barButtonDelete,
				this.barButtonItemOpenParen,
				this.barButtonItemCloseParen,
				this.barCheckPrompt,
				this.barCheckOneSupplemental});
			this.barManager1.MaxItemId = 9;
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
			this.imageList1.Images.SetKeyName(0, "");
			this.imageList1.Images.SetKeyName(1, "");
			this.imageList1.Images.SetKeyName(2, "");
			// 
			// barButtonMoveUp
			// 
			this.barButtonMoveUp.Caption = "Move Up";
			this.barButtonMoveUp.Id = 3;
			this.barButtonMoveUp.ImageIndex = 0;
			this.barButtonMoveUp.Name = "barButtonMoveUp";
			this.barButtonMoveUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonMoveUp_ItemClick);
			// 
			// barButtonMoveDown
			// 
			this.barButtonMoveDown.Caption = "Move Down";
			this.barButtonMoveDown.Id = 4;
			this.barButtonMoveDown.ImageIndex = 1;
			this.barButtonMoveDown.Name = "barButtonMoveDown";
			this.barButtonMoveDown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonMoveDown_ItemClick);
			// 
			// barButtonDelete
			// 
			this.barButtonDelete.Caption = "Delete";
			this.barButtonDelete.Id = 5;
			this.barButtonDelete.ImageIndex = 2;
			this.barButtonDelete.Name = "barButtonDelete";
			this.barButtonDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonDelete_ItemClick);
			// 
			// barButtonItemOpenParen
			// 
			this.barButtonItemOpenParen.Caption = "Start Group";
			this.barButtonItemOpenParen.Id = 6;
			this.barButtonItemOpenParen.Name = "barButtonItemOpenParen";
			this.barButtonItemOpenParen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemOpenParen_ItemClick);
			// 
			// barButtonItemCloseParen
			// 
			this.barButtonItemCloseParen.Caption = "End Group";
			this.barButtonItemCloseParen.Id = 7;
			this.barButtonItemCloseParen.Name = "barButtonItemCloseParen";
			this.barButtonItemCloseParen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCloseParen_ItemClick);
			// 
			// barCheckPrompt
			// 
			this.barCheckPrompt.Caption = "Prompt Me for this Value";
			this.barCheckPrompt.Id = 8;
			this.barCheckPrompt.Name = "barCheckPrompt";
			this.barCheckPrompt.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckPrompt_CheckedChanged);
			// 
			// barCheckOneSupplemental
			// 
			this.barCheckOneSupplemental.Caption = "Use most recent supplemental entry only";
			this.barCheckOneSupplemental.Id = 8;
			this.barCheckOneSupplemental.Name = "barCheckOneSupplemental";
			this.barCheckOneSupplemental.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			// 
			// simpleButton1
			// 
			this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.simpleButton1.ImageAlignment = DevExpress.Utils.HorzAlignment.Default;
			this.simpleButton1.Location = new System.Drawing.Point(509, 6);
			this.simpleButton1.Name = "simpleButton1";
			this.barManager1.SetPopupContextMenu(this.simpleButton1, this.popupMenu1);
			this.simpleButton1.Size = new System.Drawing.Size(64, 20);
			this.simpleButton1.TabIndex = 12;
			this.simpleButton1.Text = "Options";
			this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
			// 
			// popupMenu1
			// 
			this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonMoveUp),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonMoveDown),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonDelete),
				new DevExpress.XtraBars.LinkPersistInfo(this.barCheckPrompt),
				new DevExpress.XtraBars.LinkPersistInfo(this.barCheckOneSupplemental)});
			this.popupMenu1.Manager = this.barManager1;
			this.popupMenu1.Name = "popupMenu1";
			// 
			// Authority1
			// 
			this.Authority1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.Authority1.ImageAlignment = DevExpress.Utils.HorzAlignment.Default;
			this.Authority1.Location = new System.Drawing.Point(553, 29);
			this.Authority1.Name = "Authority1";
			this.barManager1.SetPopupContextMenu(this.Authority1, this.popupMenu1);
			this.Authority1.Size = new System.Drawing.Size(23, 20);
			this.Authority1.TabIndex = 12;
			this.Authority1.Text = "...";
			this.Authority1.Click += new System.EventHandler(this.Authority1_Click);
			// 
			// Authority2
			// 
			this.Authority2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.Authority2.ImageAlignment = DevExpress.Utils.HorzAlignment.Default;
			this.Authority2.Location = new System.Drawing.Point(554, 4);
			this.Authority2.Name = "Authority2";
			this.barManager1.SetPopupContextMenu(this.Authority2, this.popupMenu1);
			this.Authority2.Size = new System.Drawing.Size(23, 20);
			this.Authority2.TabIndex = 14;
			this.Authority2.Text = "...";
			this.Authority2.Click += new System.EventHandler(this.Authority2_Click);
			// 
			// barButtonItemDelete
			// 
			this.barButtonItemDelete.Caption = "Delete";
			this.barButtonItemDelete.Id = 0;
			this.barButtonItemDelete.Name = "barButtonItemDelete";
			// 
			// textSearchText2
			// 
			this.textSearchText2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.textSearchText2.EditValue = "";
			this.textSearchText2.Location = new System.Drawing.Point(356, 4);
			this.textSearchText2.Name = "textSearchText2";
			this.textSearchText2.Size = new System.Drawing.Size(196, 20);
			this.textSearchText2.TabIndex = 13;
			// 
			// labelAnd
			// 
			this.labelAnd.Location = new System.Drawing.Point(319, 6);
			this.labelAnd.Name = "labelAnd";
			this.labelAnd.Size = new System.Drawing.Size(28, 14);
			this.labelAnd.TabIndex = 9;
			this.labelAnd.Text = "And";
			// 
			// panelNormal
			// 
			this.panelNormal.Controls.Add(this.Authority1);
			this.panelNormal.Controls.Add(this.simpleButton1);
			this.panelNormal.Controls.Add(this.comboBoxOperator);
			this.panelNormal.Controls.Add(this.comboBoxFields);
			this.panelNormal.Controls.Add(this.lblValue);
			this.panelNormal.Controls.Add(this.label2);
			this.panelNormal.Controls.Add(this.textSearch);
			this.panelNormal.Controls.Add(this.label1);
			this.panelNormal.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelNormal.Location = new System.Drawing.Point(0, 32);
			this.panelNormal.Name = "panelNormal";
			this.panelNormal.Size = new System.Drawing.Size(580, 51);
			this.panelNormal.TabIndex = 10;
			// 
			// comboBoxOperator
			// 
			this.comboBoxOperator.EditValue = "";
			this.comboBoxOperator.Location = new System.Drawing.Point(172, 29);
			this.comboBoxOperator.Name = "comboBoxOperator";
			this.comboBoxOperator.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboBoxOperator.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.comboBoxOperator.Size = new System.Drawing.Size(175, 20);
			this.comboBoxOperator.TabIndex = 10;
			this.comboBoxOperator.SelectedIndexChanged += new System.EventHandler(this.comboBoxOperator_SelectedIndexChanged);
			// 
			// comboBoxFields
			// 
			this.comboBoxFields.EditValue = "";
			this.comboBoxFields.Location = new System.Drawing.Point(5, 29);
			this.comboBoxFields.Name = "comboBoxFields";
			this.comboBoxFields.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboBoxFields.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.comboBoxFields.Size = new System.Drawing.Size(162, 20);
			this.comboBoxFields.TabIndex = 9;
			this.comboBoxFields.SelectedValueChanged += new System.EventHandler(this.comboBoxFields_SelectedValueChanged);
			// 
			// lblValue
			// 
			this.lblValue.Location = new System.Drawing.Point(356, 8);
			this.lblValue.Name = "lblValue";
			this.lblValue.Size = new System.Drawing.Size(36, 14);
			this.lblValue.TabIndex = 15;
			this.lblValue.Text = "Value";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(172, 8);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(172, 14);
			this.label2.TabIndex = 14;
			this.label2.Text = "Comparison";
			// 
			// textSearch
			// 
			this.textSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.textSearch.EditValue = "";
			this.textSearch.Location = new System.Drawing.Point(356, 29);
			this.textSearch.Name = "textSearch";
			this.textSearch.Size = new System.Drawing.Size(195, 20);
			this.textSearch.TabIndex = 11;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(5, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(154, 17);
			this.label1.TabIndex = 13;
			this.label1.Text = "Field";
			// 
			// panelBetween
			// 
			this.panelBetween.Controls.Add(this.Authority2);
			this.panelBetween.Controls.Add(this.labelAnd);
			this.panelBetween.Controls.Add(this.textSearchText2);
			this.panelBetween.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelBetween.Location = new System.Drawing.Point(0, 83);
			this.panelBetween.Name = "panelBetween";
			this.panelBetween.Size = new System.Drawing.Size(580, 26);
			this.panelBetween.TabIndex = 11;
			this.panelBetween.Visible = false;
			// 
			// panelAndOr
			// 
			this.panelAndOr.Controls.Add(this.radioGroup1);
			this.panelAndOr.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelAndOr.Location = new System.Drawing.Point(0, 0);
			this.panelAndOr.Name = "panelAndOr";
			this.panelAndOr.Size = new System.Drawing.Size(580, 32);
			this.panelAndOr.TabIndex = 12;
			// 
			// panelSeperator
			// 
			this.panelSeperator.Controls.Add(this.doubleGradiantLine1);
			this.panelSeperator.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelSeperator.Location = new System.Drawing.Point(0, 109);
			this.panelSeperator.Name = "panelSeperator";
			this.panelSeperator.Size = new System.Drawing.Size(580, 11);
			this.panelSeperator.TabIndex = 13;
			// 
			// doubleGradiantLine1
			// 
			this.doubleGradiantLine1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.doubleGradiantLine1.ColorChangeRatePercentage = 50;
			this.doubleGradiantLine1.EndingColor = System.Drawing.SystemColors.ControlLight;
			this.doubleGradiantLine1.Location = new System.Drawing.Point(2, 5);
			this.doubleGradiantLine1.MiddleColor = System.Drawing.SystemColors.ActiveCaption;
			this.doubleGradiantLine1.Name = "doubleGradiantLine1";
			this.doubleGradiantLine1.Size = new System.Drawing.Size(570, 3);
			this.doubleGradiantLine1.StartingColor = System.Drawing.SystemColors.ControlLight;
			this.doubleGradiantLine1.TabIndex = 6;
			this.doubleGradiantLine1.TabStop = false;
			this.doubleGradiantLine1.Thickness = 2;
			// 
			// RedFilterItem
			// 
			this.Controls.Add(this.panelSeperator);
			this.Controls.Add(this.panelBetween);
			this.Controls.Add(this.panelNormal);
			this.Controls.Add(this.panelAndOr);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name = "RedFilterItem";
			this.Size = new System.Drawing.Size(580, 128);
			((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textSearchText2.Properties)).EndInit();
			this.panelNormal.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.comboBoxOperator.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxFields.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textSearch.Properties)).EndInit();
			this.panelBetween.ResumeLayout(false);
			this.panelAndOr.ResumeLayout(false);
			this.panelSeperator.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private DevExpress.XtraBars.BarManager barManager1;
		private void simpleButton1_Click(object sender, System.EventArgs e)
		{
			// Shows the Options menu at the current mouse position rather than anchored to the
			// button.
			popupMenu1.ShowPopup(barManager1,Control.MousePosition);
		}
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.PopupMenu popupMenu1;
		private DevExpress.XtraBars.BarButtonItem barButtonMoveUp;
		private DevExpress.XtraBars.BarButtonItem barButtonMoveDown;
		private System.Windows.Forms.ImageList imageList1;
		private DevExpress.XtraBars.BarButtonItem barButtonDelete;
		private DevExpress.XtraBars.BarButtonItem barButtonItemDelete;
		private DevExpress.XtraEditors.TextEdit textSearchText2;
		private System.Windows.Forms.Label labelAnd;
		private DevExpress.XtraEditors.SimpleButton simpleButton1;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxOperator;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxFields;
		private System.Windows.Forms.Label label2;
		private DevExpress.XtraEditors.TextEdit textSearch;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Panel panelNormal;
		private System.Windows.Forms.Panel panelBetween;
		private System.Windows.Forms.Panel panelAndOr;
		private System.Windows.Forms.Label lblValue;
		private System.Windows.Forms.Panel panelSeperator;
		private Alvavik.WinUIControls.DoubleGradiantLine doubleGradiantLine1;
		private DevExpress.XtraBars.BarButtonItem barButtonItemOpenParen;
		private DevExpress.XtraBars.BarButtonItem barButtonItemCloseParen;
		private DevExpress.XtraBars.BarCheckItem barCheckPrompt;
		private DevExpress.XtraBars.BarCheckItem barCheckOneSupplemental;
		private DevExpress.XtraEditors.SimpleButton Authority1;
		private DevExpress.XtraEditors.SimpleButton Authority2;
		/// <summary>
		/// True while SetNewWhereClause pushes values into the controls. OnPromptCheckedChanged
		/// does nothing while it is set.
		/// </summary>
		private bool initializingControls=false;
		#region event firing
		/// <summary>
		/// Raised from the Options menu. The control neither removes nor moves itself, so the
		/// container that listens must do so.
		/// </summary>
		public event System.EventHandler Delete;

		protected virtual void OnDelete(System.EventArgs e)
		{
			if(Delete != null) {
				Delete(this, e);
			}
		}
		
		public event System.EventHandler MoveUp;

		protected virtual void OnMoveUp(System.EventArgs e)
		{
			if(MoveUp != null) {
				MoveUp(this, e);
			}
		}
		public event System.EventHandler MoveDown;

		protected virtual void OnMoveDown(System.EventArgs e)
		{
			if(MoveDown != null) {
				MoveDown(this, e);
			}
		}

		public event System.EventHandler CloseParen;

		protected virtual void OnCloseParen(System.EventArgs e)
		{
			if(CloseParen != null) {
				CloseParen(this, e);
			}
		}
		
		public event System.EventHandler OpenParen;

		protected virtual void OnOpenParen(System.EventArgs e)
		{
			if(OpenParen != null) {
				OpenParen(this, e);
			}
		}

		/// <summary>
		/// When checked, both value boxes get the prompt entry from
		/// WhereClauseInfo.GetPromptValueEntry for the selected field. When unchecked, both are
		/// cleared, discarding any typed value.
		/// </summary>
		protected virtual void OnPromptCheckedChanged(System.EventArgs e)
		{
			// don't fire unless initializing
			if (initializingControls==false)
			{
				if (barCheckPrompt.Checked==true)
				{
					this.textSearch.Text=WhereClauseInfo.GetPromptValueEntry(DataDirectoryInfo,SelectedFieldMetadata.TableName,SelectedFieldMetadata.FieldName);
					this.textSearchText2.Text=WhereClauseInfo.GetPromptValueEntry(DataDirectoryInfo,SelectedFieldMetadata.TableName,SelectedFieldMetadata.FieldName);
				}
				else
				{
					this.textSearch.Text=string.Empty;
					this.textSearchText2.Text=string.Empty;

				}
			}
		}

		#endregion event firing

		#region UI event handlers

		private void barButtonMoveUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			OnMoveUp(EventArgs.Empty);
		}

		private void barButtonMoveDown_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			OnMoveDown(EventArgs.Empty);
		}

		private void barButtonDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			OnDelete(EventArgs.Empty);
		}



		/// <summary>
		/// Shows the second value row only for Between, and hides the value box for NoSearchFields
		/// operators.
		/// </summary>
		private void comboBoxOperator_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (SelectedFilterTypeMappingInfo.Operator==WhereParameter.Operand.Between)
			{
				ExpandBetween();
			}
			else
			{
				ContractBetween();
			}
			if (SelectedFilterTypeMappingInfo.DisplayType==FilterTypeDisplayType.NoSearchFields)
			{
				HideSearchField();
			}
			else
			{
				ShowSearchField();
			}
		}
		
		private void barButtonItemOpenParen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			OnOpenParen(EventArgs.Empty);
		}

		private void barButtonItemCloseParen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			OnCloseParen(EventArgs.Empty);
		}

		/// <summary>
		/// Reloads the operators for the new field, keeping the previous operator when it also
		/// applies. For tables whose name contains multrel, the most-recent option is shown and the
		/// authority buttons follow the field type alone. For other tables, the buttons are enabled
		/// only when HasAuthorityFields finds one and DisableEnable(true) is not in effect.
		/// </summary>
		private void comboBoxFields_SelectedValueChanged(object sender, System.EventArgs e)
		{
			// assumed linkages here
			LoadOperatorComboBox(SelectedFilterTypeMappingInfo);
			#region handle the prompt for supplemental
			if (SelectedFieldMetadata.TableName.ToLower().IndexOf("multrel")>-1)
			{
				barCheckOneSupplemental.Visibility=BarItemVisibility.Always;
			}
			else
				barCheckOneSupplemental.Visibility=BarItemVisibility.Never;
			#endregion
		
			#region Authority button enabling
			if (SelectedFieldMetadata.TableName.ToLower().IndexOf("multrel")>-1)
			{
				if (RedFieldTypeFunctions.IsAuthorityType(SelectedFieldMetadata.RedFieldType))
				{
					Authority1.Enabled=true;
					Authority2.Enabled=true;
				}
				else
				{
					Authority1.Enabled=false;
					Authority2.Enabled=false;
				}
			}
			else
			{
				if (HasAuthorityFields(SelectedFieldMetadata) && ! AllDisabled)
				{
					Authority1.Enabled=true;
					Authority2.Enabled=true;
				}
				else
				{
					Authority1.Enabled=false;
					Authority2.Enabled=false;
				}
			}
			#endregion
			#region special case to select prompt stuff automatically for QUABEVIK using subset of situations.
			// With QUABEVIKSpecials on and the directory not Department of the Interior, catalog and
			// accession number fields switch to prompt mode automatically.
			if (Customization.IsFeatureEnabled(CustomizationFeature.QUABEVIKSpecials) && ! this.DataDirectoryInfo.IsDepartmentOfTheInterior)
			{
				// OnPromptCheckedChanged is called directly after the check is set, so both value
				// boxes are filled or cleared at once. While initializingControls is true, as
				// during SetNewWhereClause, the call does nothing.
				if (SelectedFieldMetadata.FieldName.ToLower()=="cat_nbr".ToLower() ||
					SelectedFieldMetadata.FieldName.ToLower()=="access_nbr".ToLower())
				{
					this.barCheckPrompt.Checked=true;
					OnPromptCheckedChanged(EventArgs.Empty);
				}
				else
				{
					if(textSearch.Text.IndexOf("QUABEVIKCatNbr") != -1 || textSearch.Text.IndexOf("QUABEVIKAccNbr") != -1) { // only uncheck it if its a prompt because its one of the QUABEVIK accession number and catalog numbers we've heard about
						this.barCheckPrompt.Checked=false;
						OnPromptCheckedChanged(EventArgs.Empty);
					}
				}				
			}
			#endregion
		}
		private void barCheckPrompt_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			OnPromptCheckedChanged(EventArgs.Empty);
		}

		/// <summary>
		/// True when any metadata under the field's metadata manager is an authority type with a
		/// non-empty label. The table is looked up in the data directory, so it must be present
		/// there.
		/// </summary>
		private bool HasAuthorityFields(IPseudoFieldMetadata SelectedMetadata)
		{

				FieldMetadataManager fmm =dataDirectoryInfo[SelectedMetadata.TableName].FieldData.GetFieldMetadataManager(SelectedMetadata.FieldName); 
				foreach(FieldMetadata metaData in fmm.FieldMetadataHashtable.Values) 
				{
					if (Alvavik.CommonHybrid.RedFieldTypeFunctions.IsAuthorityType(metaData.RedFieldType) && metaData.FieldLabel!=string.Empty)
						return true;
				}
			return false;
		}
		/// <summary>
		/// For multrel tables the picker is built from the selected metadata itself; for other
		/// tables it is built from the field's metadata manager. A non-empty selection replaces the
		/// first value, and an empty one leaves it unchanged.
		/// </summary>
		private void Authority1_Click(object sender, System.EventArgs e)
		{
			string id="";
			FormFilterAuthority frm;
			if (SelectedFieldMetadata.TableName.ToLower().IndexOf("multrel")>-1)
			{
				
				frm = new FormFilterAuthority(dataDirectoryInfo,SelectedFieldMetadata);
			}
			else
			{
			
			
				FieldMetadataManager fmm =dataDirectoryInfo[SelectedFieldMetadata.TableName].FieldData.GetFieldMetadataManager(SelectedFieldMetadata.FieldName); 
				frm = new FormFilterAuthority(dataDirectoryInfo,fmm);
			}
			frm.ShowDialog();
			id = frm.SelectedAuthority;
			if (id !="")
			{
				this.textSearch.Text=id;
			}
		
		}

		/// <summary>
		/// Fills the second Between value. Unlike Authority1, it always builds the picker from the
		/// field's metadata manager, even for multrel tables.
		/// </summary>
		private void Authority2_Click(object sender, System.EventArgs e)
		{
			string id="";
			FieldMetadataManager fmm =dataDirectoryInfo[SelectedFieldMetadata.TableName].FieldData.GetFieldMetadataManager(SelectedFieldMetadata.FieldName); 
			
			FormFilterAuthority frm = new FormFilterAuthority(dataDirectoryInfo,fmm);
			frm.ShowDialog();
			id = frm.SelectedAuthority;
			if (id !="")
			{
				this.textSearchText2.Text=id;
			}
		
		}
		#endregion
	}
}
