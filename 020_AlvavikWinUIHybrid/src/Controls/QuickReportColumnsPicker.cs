/*
 * A user control that lets the user pick report columns from a tree of available fields and
 * arrange them in a grid of selected fields, each with an editable label, repeat filter, line
 * limit and numeric function. InitLoad stores the report id and saved rows, then
 * LoadColumnsPickerList fills the tree before Init builds the grid table, so saved rows can be
 * matched against tree nodes. Adding turns a node's metadata into a new grid row and deletes the
 * node. Removing deletes the row and rebuilds the node from the metadata kept in QRselected under
 * the row's Ident. The FldNbr column carries the display order, and adding, removing and moving
 * keep it updated; GetQRfields copies the rows out for saving.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.QuickReport;
using Alvavik.CommonHybrid;
using Alvavik.SystemFramework;
using Alvavik.WinUIHybrid.Forms;

namespace Alvavik.WinUIHybrid.Controls
{
	

	/// <summary>
	/// Summary description for ReportColumnsPicker.
	/// </summary>
	public class QuickReportColumnsPicker : RedUserControlBase
	{
		#region Public Properties

		/// <summary>
		/// Reads and writes the label above the tree directly, so the caption is whatever that
		/// label shows.
		/// </summary>
		[Description("Header for the pick list")]
		[Category("Appearance")]
		public string PickListCaption
		{
			get { return lblPickList.Text; }
			set 
			{
				lblPickList.Text = value;
			}
		}

		[Category("Appearance")]
		[Description("Header for the selected list")]
		public string SelectedListCaption
		{
			get { return lblSelected.Text; }
			set 
			{
				lblSelected.Text = value;
			}
		}

		#endregion

		#region Fields and Constructor

		/// <summary>
		/// Selected fields shown in the grid: a clone of the QuickReportFields schema plus Ident,
		/// OrigName, DataType, Repeats and FldNbr. Its default view is sorted by FldNbr, which is
		/// both the order the user sees and the order saved as QRfieldID.
		/// </summary>
		private DataTable dtQuickReportFields;
		/// <summary>
		/// Used only as the source of the table schema that Init clones.
		/// </summary>
		private QuickReportFields qrFields;
		/// <summary>
		/// Saved rows for an existing report, set by InitLoad and read only when ReportID is above
		/// zero.
		/// </summary>
		private DataTable dtExistingReportFields;
		/// <summary>
		/// Maps each grid row's Ident to the field metadata it came from, so removing the row can
		/// rebuild its tree node. Entries are added in AddSelected and removed in
		/// RemoveSelectedItems.
		/// </summary>
		private SortedList QRselected;
		/// <summary>
		/// Zero or less means there are no saved rows to load, so LoadExistingFields is skipped.
		/// </summary>
		private int ReportID;

		private RedTreeView treePickList;

		private LinkLabel linkLabelExpandAll;
		private LinkLabel linkLabelCollapseAll;
		private LinkLabel linkLabelAddSelectedItems;
		private Label lblPickList;
		private Label lblSelected;

		private LinkLabel linkLabelRemoveSelectedItems;
		private DevExpress.XtraGrid.GridControl gridControl1;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraGrid.Columns.GridColumn colOrigName;
		private DevExpress.XtraGrid.Columns.GridColumn colRecordType;
		private DevExpress.XtraGrid.Columns.GridColumn colReportLabel;
		private DevExpress.XtraGrid.Columns.GridColumn colRepeaterFilter;
		private DevExpress.XtraGrid.Columns.GridColumn colLineLimit;
		private DevExpress.XtraGrid.Columns.GridColumn colGroupFunction;
		private LinkLabel linkLabelMoveUp;
		private LinkLabel linkLabelMoveDown;
		private Label lblMessage;
		/// <summary>
		/// Cap on grid rows, set to 50 in Init; AddSelectedItems trims the tree selection to stay
		/// within it.
		/// </summary>
		private int MaxNumberSelectedFields;
		private ErrorProvider fieldsErrorProvider;
		/// <summary>
		/// True only while the Add link handler runs, so AddSelected inserts before a highlighted
		/// grid row on a click but appends when loading saved rows.
		/// </summary>
		private bool AddLinkClicked;
		private DevExpress.XtraGrid.Columns.GridColumn colDataType;
		private LinkLabel linkLabelClearSelection;
		private System.ComponentModel.Container components = null;

		public QuickReportColumnsPicker()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// Lets the user select several tree nodes at once; AddSelectedItems reads all of them
			// from Selection.
			this.treePickList.TreeList.OptionsSelection.MultiSelect = true;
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

		#endregion

		#region Load Methods

		/// <summary>
		/// The id and saved rows must be stored before LoadUserControl runs, because Init reads
		/// both.
		/// </summary>
		public void InitLoad(int reportID, DataTable Fields, EntitiesInfo entities, DataDirectoryInfo dataDirectoryInfo)
		{
			this.ReportID = reportID;
			this.dtExistingReportFields = Fields;
			LoadUserControl(entities, dataDirectoryInfo);
		}

		/// <summary>
		/// Order matters: the tree must be filled before Init, which matches saved rows against
		/// tree nodes and focuses a root node.
		/// </summary>
		public override void LoadUserControl(EntitiesInfo entities, DataDirectoryInfo dataDirectoryInfo)
		{
			base.LoadUserControl(entities, dataDirectoryInfo);
			LoadColumnsPickerList();
			Init();
		}

		private void Init()
		{
			MaxNumberSelectedFields = 50;

			qrFields = new QuickReportFields();
			// Clone copies only the columns, so the grid table starts empty but has the schema
			// used for saving.
			dtQuickReportFields = qrFields.QRfieldsDataTable.Clone();

			// Ident gives each row a key that does not change when FldNbr is renumbered. The
			// auto-increment value is assigned by NewRow, so AddSelected can use it before the row
			// is added.
			DataColumn dc1 = new DataColumn("Ident", typeof(int));
			dc1.AutoIncrement = true;
			dc1.AutoIncrementSeed = 1;
			dc1.AutoIncrementStep = 1;
			DataColumn dc2 = new DataColumn("OrigName", typeof(string));
			DataColumn dc3 = new DataColumn("DataType", typeof(int));
			DataColumn dc4 = new DataColumn("Repeats", typeof(Boolean));
			DataColumn dc5 = new DataColumn("FldNbr", typeof(int));
			dtQuickReportFields.Columns.AddRange(new DataColumn[] { dc1, dc2, dc3, dc4, dc5 });
			// The grid binds to the table's default view, so this sort makes FldNbr the visible
			// order, and renumbering FldNbr reorders the grid.
			dtQuickReportFields.DefaultView.Sort = "FldNbr ASC";
			gridControl1.DataSource = dtQuickReportFields;

			QRselected = new SortedList();
			
			GridSetup();

			// Only an existing report has saved rows to move from the tree into the grid.
			if (ReportID > 0)
				LoadExistingFields();

			// Shows the maximum-fields message next to the Add link; NeverBlink keeps the icon
			// steady.
			fieldsErrorProvider = new ErrorProvider();
			fieldsErrorProvider.SetIconAlignment(linkLabelAddSelectedItems, ErrorIconAlignment.MiddleRight);
			fieldsErrorProvider.BlinkRate = 1000;
			fieldsErrorProvider.BlinkStyle = ErrorBlinkStyle.NeverBlink;

            //Select the node with the first item that has a reportlabel in the picklist in alphabetical order  
            TreeListNodes rootNodes = treePickList.TreeList.Nodes;
            // Starts from the first root node and moves to any root whose ReportLabel sorts lower
            // ignoring case, so the alphabetically first labelled root gets focus. Roots whose Tag
            // is not field metadata are skipped. Example: roots labelled Name, Age and city end on
            // Age.
            TreeListNode node = treePickList.TreeList.Nodes[0];
            foreach (TreeListNode rootNode in rootNodes)
            {
                IPseudoFieldMetadata fieldToTest = rootNode.Tag as IPseudoFieldMetadata;
                IPseudoFieldMetadata checkNode = node.Tag as IPseudoFieldMetadata;
                if (fieldToTest != null && checkNode != null)
                {
                    if (String.Compare(fieldToTest.ReportLabel, checkNode.ReportLabel, true) < 0)
                    {
                        node = rootNode;
                    }
                }
            }
            treePickList.TreeList.SetFocusedNode(node);
        }

		private void GridSetup()
		{
			// Binds the designer columns to table columns. The record type column shows Deftype,
			// where AddSelected stores an empty string for the blank record type.
			this.colOrigName.FieldName = "OrigName";
			this.colReportLabel.FieldName = "ReportLabel";
			this.colRecordType.FieldName = "Deftype";
			this.colLineLimit.FieldName = "LineLimit";
			this.colGroupFunction.FieldName = "GroupFunction";
			this.colRepeaterFilter.FieldName = "RepeaterFilter";
			
			RepositoryItemTextEdit txtReportLabel = new RepositoryItemTextEdit();
			// Limits typed report labels to 20 characters.
			txtReportLabel.MaxLength = 20;
			gridControl1.RepositoryItems.Add(txtReportLabel);
			colReportLabel.ColumnEdit = txtReportLabel; 

			RepositoryItemComboBox cboRepeaterFilter = new RepositoryItemComboBox();
			cboRepeaterFilter.Items.Add(QuickReportConstants.RepeaterFilter.All);
			cboRepeaterFilter.Items.Add(QuickReportConstants.RepeaterFilter.First);
			cboRepeaterFilter.Items.Add(QuickReportConstants.RepeaterFilter.Last);
			gridControl1.RepositoryItems.Add(cboRepeaterFilter);
			colRepeaterFilter.ColumnEdit = cboRepeaterFilter;

			RepositoryItemComboBox cboLineLimit = new RepositoryItemComboBox();
			cboLineLimit.Items.Add(QuickReportConstants.LineLimit.All);
            cboLineLimit.Items.Add(QuickReportConstants.LineLimit.First);
            // The items after All and First run from "1 character" to "200 characters", 202 items
            // in all. gridView1_ValidatingEditor accepts only text that matches one of them.
            for (int n = 1; n < 201; n ++ )
            {
            	if (n == 1)
					cboLineLimit.Items.Add(n.ToString() + " character");
				else
					cboLineLimit.Items.Add(n.ToString() + " characters");
            }
			gridControl1.RepositoryItems.Add(cboLineLimit);
			colLineLimit.ColumnEdit = cboLineLimit;

			RepositoryItemComboBox cboReportFunction = new RepositoryItemComboBox();
			// The empty item lets the user clear a numeric function; AddSelected stores an empty
			// string so that new rows match it.
			cboReportFunction.Items.Add(string.Empty);
			cboReportFunction.Items.Add(QuickReportConstants.ReportFunction.Avg);
			cboReportFunction.Items.Add(QuickReportConstants.ReportFunction.Count);
			cboReportFunction.Items.Add(QuickReportConstants.ReportFunction.Max);
			cboReportFunction.Items.Add(QuickReportConstants.ReportFunction.Min);
			cboReportFunction.Items.Add(QuickReportConstants.ReportFunction.Total);
			gridControl1.RepositoryItems.Add(cboReportFunction);
			colGroupFunction.ColumnEdit = cboReportFunction;
		}

		#region Init Queries

		/// <summary>
		/// Moves each saved row's field from the tree to the grid in saved row order, restoring the
		/// saved label and options.
		/// </summary>
		private void LoadExistingFields()
		{
            DataTable dt = this.dtExistingReportFields;
 
			for(int k = 0; k < dt.Rows.Count; k++)
			{
				DataRow row = dt.Rows[k];

				string Table = (string)row["RedTable"];
				string FieldName = (string)row["Field"];
				int Subfield = (int)row["Subfield"];
				// Saved subfield numbers are one-based with 0 for none, while the tree uses
				// zero-based indexes with -1 for none. So 0 becomes -1 and 3 becomes 2;
				// GetQRfields adds the one back.
				Subfield = Subfield == 0 ? -1 : Subfield - 1;
				string RecordType = (string)row["Deftype"];
				// An empty saved record type is looked up as blank.
				if (RecordType == string.Empty)
					RecordType = "blank";
				int TypeNumber = (int)row["MultrelType"];

                // Deleting the matched node after adding it keeps the same field from matching a
                // later saved row or being picked again.
                TreeListNode dragNode = FindNodeByProperties(Table, FieldName, Subfield, RecordType, TypeNumber);
				if (dragNode != null)
				{
					IPseudoFieldMetadata field = dragNode.Tag as IPseudoFieldMetadata;
					AddSelected(field, dragNode);
					// AddLinkClicked is false here, so AddSelected has appended the new row at the
					// end.
					UpdateWithExistingDataNewRow(k, row);
					treePickList.TreeList.DeleteNode(dragNode);
				}
			}
		}

		private void UpdateWithExistingDataNewRow(int k, DataRow ExistingData)
		{
			
			// Saved settings are copied only when the table holds exactly k+1 rows, meaning row k
			// is the one just added. Once a saved row fails to match a node, later rows keep the
			// defaults from AddSelected.
			if (k + 1 == dtQuickReportFields.Rows.Count)
			{
				DataRow dr = dtQuickReportFields.Rows[k];
				dr["ReportLabel"] = (string)ExistingData["ReportLabel"];
				dr["RepeaterFilter"] = (string)ExistingData["RepeaterFilter"];
				dr["GroupFunction"] = (string)ExistingData["GroupFunction"];
				dr["LineLimit"] = (string)ExistingData["LineLimit"];

				// Only the exact text Blank, after trimming, clears the record type here.
				if (ExistingData["Deftype"].ToString().Trim() == "Blank" )
					dr["Deftype"] = string.Empty;

			}
		}

		#endregion

		#region Query Field Table Methods

		protected void LoadColumnsPickerList()
		{
			// Make the columns in the tree list (captions, column editors, etc.)
			this.treePickList.TreeList.Columns.Clear();
			// The hidden first column holds the origin marker passed in by AddFieldNode: m for
			// main and sister tables, s for supplementals.
			TreeListColumn column1 = this.treePickList.TreeList.Columns.Add();
			column1.VisibleIndex = -1;
			column1.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.String; 
			column1.SortOrder = SortOrder.Ascending;
 
			TreeListColumn fieldLabelCol = this.treePickList.TreeList.Columns.AddField("Field Label");
			fieldLabelCol.VisibleIndex = 1;
            fieldLabelCol.Width = 140;
			fieldLabelCol.SortOrder = SortOrder.Ascending;
			// Typing in the tree searches on the field label column.
			this.treePickList.ColumnForKeypressSearch = fieldLabelCol;
			
			TreeListColumn recordTypeCol = this.treePickList.TreeList.Columns.AddField("Class");
			recordTypeCol.VisibleIndex = 2;
			recordTypeCol.SortOrder = SortOrder.Ascending;

			// Populate the tree list with root nodes for main and sister tables,
			// containing all of the fields that can be queried for.
			this.treePickList.TreeList.Nodes.Clear();
			// Nodes are appended between BeginUnboundLoad and EndUnboundLoad, so the tree is
			// filled as one batch.
			this.treePickList.TreeList.BeginUnboundLoad();
			
			SortedList usableFields = new SortedList();
			foreach (string table in this.entities.MainAndSisterTableNames)
			{
				foreach (FieldMetadataManager fieldManager in dataDirectoryInfo[table].FieldData.FieldMetadataManagerSortedList.Values)
				{
					foreach (FieldMetadata field in fieldManager.FieldMetadataHashtable.Values)
					{
						// A field is kept only when it has a label, the label does not start with
						// <, it is not calculated, and it is neither kind of field-button data.
						if (!(!RedString.Empty(field.FieldLabel) && ! field.FieldLabel.StartsWith("<") && !field.IsCalculatedField &&
							field.RedFieldType != ERedFieldType.FieldButtonData &&
                            field.RedFieldType != ERedFieldType.RepeatingFieldButtonData)) // Did not meet one of the criteria for being usable in a query.
							continue;

						// 1 - Safeguard against equal indeces in the sorted list.
						string index = field.TableName.Trim().ToLower() + " " +
							           field.FieldName.Trim().ToLower() + " " +
							           field.FieldLabel.Trim().ToLower() + " " +
							           field.RecordType.Trim().ToLower();

						// The first field with a given table, name, label and record type wins;
						// later duplicates are dropped.
						if (!usableFields.ContainsKey(index))
							usableFields.Add(index, field);
					}
				}
			}

			// SortedList enumerates by key, so main-table nodes are appended in table, field name,
			// label and record type order.
			foreach (FieldMetadata field in usableFields.Values)
			{
					AddFieldNode(field, "m", -1);
			}

			// Supplemental fields are added only when the data directory and each type support
			// them, and only when they have a non-empty label.
			if (Entities.SupportsSupplementals(dataDirectoryInfo))
			{
				foreach (SupplementalType supType in dataDirectoryInfo.Supplementals.Types.Values)
				{
					if (Entities.SupportsSupplemental(dataDirectoryInfo, supType))
					{
						foreach (SupplementalField field in supType.Fields.Values)
						{
							if (!RedString.Empty(field.FieldLabel))
								AddFieldNode(field, "s", -1);
						}
					}
				}
			}
			this.treePickList.TreeList.EndUnboundLoad();
		}

		// Handles memo subfields, as well.
		private void AddFieldNode(IPseudoFieldMetadata field, string tableOfOrigin, int parentNodeId)
		{
			// Builds one node and, recursively, its subfield nodes. Fields with a parent are
			// skipped at root level, because they are added as children when their parent is
			// added.
			if (field.RedFieldType == ERedFieldType.ButtonData)
				return;
			if ( field.ParentField != null && parentNodeId == -1)
				return;
    
			string recordType;
			// A blank record type shows as an empty Class cell.
			if (field.RecordType.Equals("blank", StringComparison.CurrentCultureIgnoreCase))
				recordType = string.Empty;
			else
				recordType = field.RecordType;

			TreeListNode node;
            SupplementalField keyField = null;
			try
			{
				keyField = field as SupplementalField;
			}
			catch
			{
			}
			if (keyField  != null)
			{
				// Use the full label of the key field to display; this can help 
				// the user understand the data that they are querying.
				node = this.treePickList.TreeList.AppendNode(new object[]{tableOfOrigin, keyField.FullLabel, recordType}, 
					parentNodeId, -1, -1, -1);
			}
			else
			{
				node = this.treePickList.TreeList.AppendNode(new object[]{tableOfOrigin, field.NodeLabel, recordType}, 
					parentNodeId, -1, -1, -1);
			}
				
			// Tag holds the metadata object itself. FindNodeByTag compares by reference, so the
			// same object must be passed back to find the node.
			node.Tag = field;

			// Add the child nodes to the parent node.
			if (field.Subfields != null)
			{
				foreach (IPseudoFieldMetadata subfield in field.Subfields)
				{
					// node.Id makes each subfield a child of this node. Subfields pass the
					// ParentField check because their parent id is not -1.
					AddFieldNode(subfield, tableOfOrigin, node.Id);
				}
			}

			// Memo key field's memo subfields
            FormattedMemoMetadata formattedMemoMetadata = null;
            try
            {
                // The cast fails for any supplemental field that is not a memo field, and reading
                // from a null key field fails for main-table fields. Both are caught and leave the
                // memo metadata null, so only memo supplementals get formatted subfield children.
                formattedMemoMetadata = ((MemoSupplementalField)keyField).FormattedMemoMetadata;
            }
            catch
            {
            }
			if (formattedMemoMetadata != null)
			{
				if (formattedMemoMetadata.Subfields != null)
				{
					foreach (FormattedMemoSubfieldMetadata subfield in formattedMemoMetadata.Subfields)
					{
						TreeListNode subfieldNode = this.treePickList.TreeList.AppendNode(
							new object[]{tableOfOrigin, subfield.NodeLabel, recordType}, 
							node.Id, -1, -1, -1);
						// These children carry FormattedMemoSubfieldMetadata under a
						// SupplementalField parent, the pairing that AddSelected and
						// PropertiesMatch detect through ParentNode.Tag.
						subfieldNode.Tag = subfield;
					}
				}
			}
		}

		#endregion

		#endregion

		#region Support Methods

		/// <summary>
		/// Copies the grid rows into a fresh QuickReportFields table for saving, in table row
		/// order. The display order is carried by QRfieldID, taken from FldNbr.
		/// </summary>
		public QuickReportFields GetQRfields()
		{
			QuickReportFields fields = new QuickReportFields();

			for ( int k = 0; k < dtQuickReportFields.Rows.Count; k ++)
			{
				DataRow newRow = fields.QRfieldsDataTable.NewRow();

				newRow["QRfieldID"] = (int)dtQuickReportFields.Rows[k]["FldNbr"];
				newRow["ReportLabel"] = (string)dtQuickReportFields.Rows[k]["ReportLabel"];
				newRow["RedTable"] = (string)dtQuickReportFields.Rows[k]["RedTable"];
				newRow["Field"] = (string)dtQuickReportFields.Rows[k]["Field"];
				int SubField = (int)dtQuickReportFields.Rows[k]["Subfield"];
				// Turns the tree's -1 for no subfield back into 0 and zero-based indexes into
				// one-based ones, reversing LoadExistingFields.
				newRow["Subfield"] = SubField + 1;
				newRow["MultrelType"] = (int) dtQuickReportFields.Rows[k]["MultrelType"];
				newRow["DefType"] = (string) dtQuickReportFields.Rows[k]["Deftype"];
				newRow["FieldCalc"] = (string) dtQuickReportFields.Rows[k]["FieldCalc"];

				// Empty or null option cells are saved as empty strings.
				if (dtQuickReportFields.Rows[k]["RepeaterFilter"].ToString().Length < 1)
					newRow["RepeaterFilter"] = (string) "";
				else
					newRow["RepeaterFilter"] = (string) dtQuickReportFields.Rows[k]["RepeaterFilter"];
				
				if (dtQuickReportFields.Rows[k]["GroupFunction"].ToString().Length < 1)
					newRow["GroupFunction"] = (string) "";
				else
					newRow["GroupFunction"] = (string) dtQuickReportFields.Rows[k]["GroupFunction"];
				
				if (dtQuickReportFields.Rows[k]["LineLimit"].ToString().Length < 1)
					newRow["LineLimit"] = (string) "";
				else
					newRow["LineLimit"] = (string) dtQuickReportFields.Rows[k]["LineLimit"];

				fields.QRfieldsDataTable.Rows.Add(newRow);
			}
			return fields;
		}


		#endregion

		#region Comonents and Event Handlers
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.treePickList = new RedTreeView();
            this.linkLabelExpandAll = new System.Windows.Forms.LinkLabel();
            this.linkLabelCollapseAll = new System.Windows.Forms.LinkLabel();
            this.linkLabelAddSelectedItems = new System.Windows.Forms.LinkLabel();
            this.linkLabelRemoveSelectedItems = new System.Windows.Forms.LinkLabel();
            this.lblPickList = new System.Windows.Forms.Label();
            this.lblSelected = new System.Windows.Forms.Label();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOrigName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecordType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReportLabel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRepeaterFilter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLineLimit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGroupFunction = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.linkLabelMoveUp = new System.Windows.Forms.LinkLabel();
            this.linkLabelMoveDown = new System.Windows.Forms.LinkLabel();
            this.lblMessage = new System.Windows.Forms.Label();
            this.linkLabelClearSelection = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // treePickList
            // 
            this.treePickList.Appearance.BackColor = System.Drawing.Color.White;
            this.treePickList.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treePickList.Appearance.Options.UseBackColor = true;
            this.treePickList.Appearance.Options.UseFont = true;
            this.treePickList.Location = new System.Drawing.Point(6, 24);
            this.treePickList.ModuleName = "Undefined";
            this.treePickList.Name = "treePickList";
            this.treePickList.RememberSettings = true;
            this.treePickList.SettingsProfile = null;
            this.treePickList.SettingsSection = null;
            this.treePickList.Size = new System.Drawing.Size(566, 156);
            this.treePickList.Synchronizing = false;
            this.treePickList.TabIndex = 7;
            // 
            // linkLabelExpandAll
            // 
            this.linkLabelExpandAll.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.linkLabelExpandAll.AutoSize = true;
            this.linkLabelExpandAll.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelExpandAll.Location = new System.Drawing.Point(575, 87);
            this.linkLabelExpandAll.Name = "linkLabelExpandAll";
            this.linkLabelExpandAll.Size = new System.Drawing.Size(57, 13);
            this.linkLabelExpandAll.TabIndex = 8;
            this.linkLabelExpandAll.TabStop = true;
            this.linkLabelExpandAll.Text = "Expand All";
            this.linkLabelExpandAll.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelExpandAll_LinkClicked);
            // 
            // linkLabelCollapseAll
            // 
            this.linkLabelCollapseAll.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.linkLabelCollapseAll.AutoSize = true;
            this.linkLabelCollapseAll.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelCollapseAll.Location = new System.Drawing.Point(575, 127);
            this.linkLabelCollapseAll.Name = "linkLabelCollapseAll";
            this.linkLabelCollapseAll.Size = new System.Drawing.Size(61, 13);
            this.linkLabelCollapseAll.TabIndex = 9;
            this.linkLabelCollapseAll.TabStop = true;
            this.linkLabelCollapseAll.Text = "Collapse All";
            this.linkLabelCollapseAll.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelCollapseAll_LinkClicked);
            // 
            // linkLabelAddSelectedItems
            // 
            this.linkLabelAddSelectedItems.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelAddSelectedItems.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.linkLabelAddSelectedItems.Location = new System.Drawing.Point(104, 182);
            this.linkLabelAddSelectedItems.Name = "linkLabelAddSelectedItems";
            this.linkLabelAddSelectedItems.Size = new System.Drawing.Size(119, 23);
            this.linkLabelAddSelectedItems.TabIndex = 10;
            this.linkLabelAddSelectedItems.TabStop = true;
            this.linkLabelAddSelectedItems.Text = "Add Selected Items";
            this.linkLabelAddSelectedItems.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkLabelAddSelectedItems.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelAddSelectedItems_LinkClicked);
            // 
            // linkLabelRemoveSelectedItems
            // 
            this.linkLabelRemoveSelectedItems.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelRemoveSelectedItems.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkLabelRemoveSelectedItems.Location = new System.Drawing.Point(346, 182);
            this.linkLabelRemoveSelectedItems.Name = "linkLabelRemoveSelectedItems";
            this.linkLabelRemoveSelectedItems.Size = new System.Drawing.Size(150, 23);
            this.linkLabelRemoveSelectedItems.TabIndex = 11;
            this.linkLabelRemoveSelectedItems.TabStop = true;
            this.linkLabelRemoveSelectedItems.Text = "Remove Selected Items";
            this.linkLabelRemoveSelectedItems.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.linkLabelRemoveSelectedItems.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelRemoveSelectedItems_LinkClicked);
            // 
            // lblPickList
            // 
            this.lblPickList.Location = new System.Drawing.Point(9, 1);
            this.lblPickList.Name = "lblPickList";
            this.lblPickList.Size = new System.Drawing.Size(160, 23);
            this.lblPickList.TabIndex = 13;
            this.lblPickList.Text = "Available Fields";
            this.lblPickList.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblSelected
            // 
            this.lblSelected.Location = new System.Drawing.Point(9, 201);
            this.lblSelected.Name = "lblSelected";
            this.lblSelected.Size = new System.Drawing.Size(144, 22);
            this.lblSelected.TabIndex = 14;
            this.lblSelected.Text = "Selected Fields";
            this.lblSelected.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // gridControl1
            // 
            this.gridControl1.EmbeddedNavigator.Name = "";
            this.gridControl1.Location = new System.Drawing.Point(8, 224);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(649, 182);
            this.gridControl1.TabIndex = 15;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOrigName,
            this.colRecordType,
            this.colReportLabel,
            this.colRepeaterFilter,
            this.colLineLimit,
            this.colGroupFunction,
            this.colDataType});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            this.gridView1.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridView1_ValidatingEditor);
            this.gridView1.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.gridView1_InvalidValueException);
            // 
            // colOrigName
            // 
            this.colOrigName.AppearanceCell.BackColor = System.Drawing.Color.LemonChiffon;
            this.colOrigName.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colOrigName.AppearanceCell.Options.UseBackColor = true;
            this.colOrigName.AppearanceCell.Options.UseForeColor = true;
            this.colOrigName.Caption = "Display Name";
            this.colOrigName.Name = "colOrigName";
            this.colOrigName.OptionsColumn.AllowEdit = false;
            this.colOrigName.OptionsColumn.AllowFocus = false;
            this.colOrigName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colOrigName.OptionsColumn.ReadOnly = true;
            this.colOrigName.Visible = true;
            this.colOrigName.VisibleIndex = 0;
            this.colOrigName.Width = 105;
            // 
            // colRecordType
            // 
            this.colRecordType.AppearanceCell.BackColor = System.Drawing.Color.LemonChiffon;
            this.colRecordType.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colRecordType.AppearanceCell.Options.UseBackColor = true;
            this.colRecordType.AppearanceCell.Options.UseForeColor = true;
            this.colRecordType.Caption = "Record Type";
            this.colRecordType.Name = "colRecordType";
            this.colRecordType.OptionsColumn.AllowEdit = false;
            this.colRecordType.OptionsColumn.AllowFocus = false;
            this.colRecordType.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colRecordType.OptionsColumn.ReadOnly = true;
            this.colRecordType.Visible = true;
            this.colRecordType.VisibleIndex = 1;
            this.colRecordType.Width = 84;
            // 
            // colReportLabel
            // 
            this.colReportLabel.Caption = "Report Label";
            this.colReportLabel.Name = "colReportLabel";
            this.colReportLabel.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colReportLabel.Visible = true;
            this.colReportLabel.VisibleIndex = 2;
            this.colReportLabel.Width = 105;
            // 
            // colRepeaterFilter
            // 
            this.colRepeaterFilter.Caption = "Repeating limit:";
            this.colRepeaterFilter.Name = "colRepeaterFilter";
            this.colRepeaterFilter.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colRepeaterFilter.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colRepeaterFilter.Visible = true;
            this.colRepeaterFilter.VisibleIndex = 3;
            this.colRepeaterFilter.Width = 111;
            // 
            // colLineLimit
            // 
            this.colLineLimit.Caption = "Limit data to: ";
            this.colLineLimit.Name = "colLineLimit";
            this.colLineLimit.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colLineLimit.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colLineLimit.Visible = true;
            this.colLineLimit.VisibleIndex = 4;
            this.colLineLimit.Width = 111;
            // 
            // colGroupFunction
            // 
            this.colGroupFunction.Caption = "Numeric function";
            this.colGroupFunction.Name = "colGroupFunction";
            this.colGroupFunction.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colGroupFunction.Visible = true;
            this.colGroupFunction.VisibleIndex = 5;
            this.colGroupFunction.Width = 118;
            // 
            // colDataType
            // 
            this.colDataType.Caption = "gridColumn1";
            this.colDataType.Name = "colDataType";
            this.colDataType.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // linkLabelMoveUp
            // 
            this.linkLabelMoveUp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelMoveUp.Location = new System.Drawing.Point(264, 408);
            this.linkLabelMoveUp.Name = "linkLabelMoveUp";
            this.linkLabelMoveUp.Size = new System.Drawing.Size(64, 23);
            this.linkLabelMoveUp.TabIndex = 16;
            this.linkLabelMoveUp.TabStop = true;
            this.linkLabelMoveUp.Text = "Move up";
            this.linkLabelMoveUp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelMoveUp_LinkClicked);
            // 
            // linkLabelMoveDown
            // 
            this.linkLabelMoveDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelMoveDown.Location = new System.Drawing.Point(352, 408);
            this.linkLabelMoveDown.Name = "linkLabelMoveDown";
            this.linkLabelMoveDown.Size = new System.Drawing.Size(80, 23);
            this.linkLabelMoveDown.TabIndex = 17;
            this.linkLabelMoveDown.TabStop = true;
            this.linkLabelMoveDown.Text = "Move down";
            this.linkLabelMoveDown.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelMoveDown_LinkClicked);
            // 
            // lblMessage
            // 
            this.lblMessage.ForeColor = System.Drawing.Color.Firebrick;
            this.lblMessage.Location = new System.Drawing.Point(16, 472);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(232, 23);
            this.lblMessage.TabIndex = 18;
            // 
            // linkLabelClearSelection
            // 
            this.linkLabelClearSelection.AutoSize = true;
            this.linkLabelClearSelection.Location = new System.Drawing.Point(229, 187);
            this.linkLabelClearSelection.Name = "linkLabelClearSelection";
            this.linkLabelClearSelection.Size = new System.Drawing.Size(122, 13);
            this.linkLabelClearSelection.TabIndex = 19;
            this.linkLabelClearSelection.TabStop = true;
            this.linkLabelClearSelection.Text = "Clear Grid Selection";
            this.linkLabelClearSelection.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelClearSelection_LinkClicked);
            // 
            // QuickReportColumnsPicker
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.Controls.Add(this.linkLabelClearSelection);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.linkLabelMoveDown);
            this.Controls.Add(this.linkLabelMoveUp);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.lblSelected);
            this.Controls.Add(this.lblPickList);
            this.Controls.Add(this.linkLabelRemoveSelectedItems);
            this.Controls.Add(this.linkLabelAddSelectedItems);
            this.Controls.Add(this.linkLabelCollapseAll);
            this.Controls.Add(this.linkLabelExpandAll);
            this.Controls.Add(this.treePickList);
            this.Name = "QuickReportColumnsPicker";
            this.Size = new System.Drawing.Size(661, 437);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		/// <summary>
		/// Stored as its int value in the DataType column, so the member order must stay fixed.
		/// </summary>
		private enum GridDataType
		{
			character,
			numeric,
			other
		}

		private void linkLabelAddSelectedItems_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// The flag is set only for this call, so AddSelected inserts before a highlighted grid
			// row only on a user click.
			this.AddLinkClicked = true;
			this.AddSelectedItems();
			this.AddLinkClicked = false;
		}

		protected void AddSelectedItems()
		{
			ArrayList fieldsToAdd = new ArrayList();
			int count = treePickList.TreeList.Selection.Count;

			lblMessage.Text = string.Empty;
			// When the selection would push the grid past the limit, only as many selected nodes
			// as there are free slots are taken. Example: 48 rows and 5 selected nodes give a
			// count of 2; with 50 rows the count is 0 and nothing is added.
			if (this.gridView1.RowCount + treePickList.TreeList.Selection.Count > this.MaxNumberSelectedFields)
			{
				count = this.MaxNumberSelectedFields - this.gridView1.RowCount;
				this.fieldsErrorProvider.SetError(this.linkLabelAddSelectedItems, "Maximum of " + this.MaxNumberSelectedFields.ToString() + " selected fields reached.");
			}
			else
			{
				this.fieldsErrorProvider.SetError(this.linkLabelAddSelectedItems, "");
			}

			for(int i = 0; i < count; i++)
			{
				// Tags are collected before any node is deleted, because deleting nodes changes
				// the tree's Selection.
				fieldsToAdd.Add(treePickList.TreeList.Selection[i].Tag);
			}

			// Go through and add and delete all of them so that the fields are
			// shown in the same order that the user selected them.
			foreach (IPseudoFieldMetadata field in fieldsToAdd)
			{
				// Each node is looked up again by its metadata, then deleted so the field cannot
				// be picked twice.
				TreeListNode node = FindNodeByTag(field);
				AddSelected(field, node);
				treePickList.TreeList.DeleteNode(node);
			}
		}

		/// <summary>
		/// Builds one grid row from a field's metadata and the node it came from, filling in label,
		/// type, repeat flag and default options. It then adds the row to the table and records the
		/// metadata in QRselected. A null field adds nothing.
		/// </summary>
		private void AddSelected(IPseudoFieldMetadata field, TreeListNode item)
		{
			if (field == null)
				return;
			
			SupplementalField supplField = field as SupplementalField;
			FormattedMemoSubfieldMetadata memoSubfield = field as FormattedMemoSubfieldMetadata;
			FieldMetadata fieldMetadata = field as FieldMetadata;

			int FldNbr = 0;
			// A new row takes the highest FldNbr plus one, or 1 on an empty table. Example: rows
			// numbered 1, 2 and 3 give 4.
			DataRow[] rowLast = dtQuickReportFields.Select("FldNbr > -9999", "FldNbr ASC"); 
			if (rowLast.Length > 0)
			{
				FldNbr = (int)rowLast[rowLast.Length - 1]["FldNbr"];
			}

			DataRow newRow	= dtQuickReportFields.NewRow();
			newRow["FldNbr"] =  FldNbr + 1;
			newRow["RedTable"] =  field.TableName.Trim();
			newRow["Field"] =  field.FieldName.Trim();
			newRow["Subfield"] = field.SubfieldIndex;

            SupplementalField parentField = null;
            try
            {
                // A root node has no parent node, and the resulting exception is caught, so
                // parentField is set only for a node under a supplemental field.
                parentField = item.ParentNode.Tag as SupplementalField;
            }
            catch
            {
            }
			// Supplemental fields use their full label and their own type number. Memo subfields
			// under a supplemental use their report label and the parent's type number. All other
			// fields use their field label and report label, with type number 0.
			if (supplField != null || ((memoSubfield !=null) & (parentField != null)))
			{
				if (supplField != null)
				{
					//selected field is a supplemental field
					newRow["OrigName"] = supplField.FullLabel.Trim();
					newRow["ReportLabel"] = supplField.FullLabel.Trim();
					newRow["MultrelType"] = supplField.TypeNumber;
				}
				else
				{
					//selected field is a subfield of a supplemental field
					newRow["OrigName"] = memoSubfield.ReportLabel.Trim();
					newRow["ReportLabel"] = memoSubfield.ReportLabel.Trim();
					newRow["MultrelType"] = parentField.TypeNumber;
				}
			}
			else
			{
				newRow["OrigName"] = field.FieldLabel.Trim();
				newRow["ReportLabel"] = field.ReportLabel.Trim();
				newRow["MultrelType"] = 0;
			}

			// The blank record type is stored as an empty string, the same form the tree's Class
			// column shows.
			newRow["Deftype"] = field.RecordType.Trim();
			if (field.RecordType.Trim().Equals("blank", StringComparison.CurrentCultureIgnoreCase))
			{
				newRow["Deftype"] = string.Empty;
			}
				
			Boolean fldCalc;
			if (fieldMetadata != null)
			{
				fldCalc = fieldMetadata.IsCalculatedField;
			}
			else
			{
				fldCalc = false;
			}
			if (fldCalc)
			{
				// FieldCalc is the text true for calculated main-table fields and a single space
				// otherwise.
				newRow["FieldCalc"] = "true";
			}
			else
				newRow["FieldCalc"] = " ";

			newRow["GroupFunction"] = " "; 
				
			// Final fall back for data type.  Sub-fields will always be strings.
			string FieldDataTypeString = "Unknown";			
            // The data type comes from the EFieldType name. Any subfield, and any memo subfield
            // under a supplemental, is treated as Char; a value with no enum name falls through to
            // other.
            if (parentField == null)
            {
                try
                {
                    FieldDataTypeString = Enum.GetName(typeof(EFieldType), field.FieldDataType);
                }
                catch
                {
                }
                if (field.SubfieldIndex > -1)
                    FieldDataTypeString = "Char";
            }
            else
            {
                FieldDataTypeString = "Char";
            }
            GridDataType currentDataType;
			// Char, VarChar and Text make the row character, Int and Numeric make it numeric, and
			// any other name makes it other. gridView1_FocusedRowChanged uses this to choose which
			// columns can be edited.
			switch (FieldDataTypeString)
			{
				case "Char":
				case "VarChar":
				case "Text":
					currentDataType = GridDataType.character;
					break;
				case "Int":
				case "Numeric":
					currentDataType = GridDataType.numeric;
					break;
				// Logicals and Dates
				default:
					currentDataType = GridDataType.other;
					break;
			}
			newRow["DataType"] = (int)currentDataType;

			// Final fall back for repeaters.
			string ERedFieldTypeString = "Unknown";
            // For subfields the repeat test uses the parent field's RedFieldType, so a subfield of
            // a repeating formatted memo also repeats.
            if (parentField == null)
            {
                try
                {
                    if (field.ParentField == null)
                        ERedFieldTypeString = Enum.GetName(typeof(ERedFieldType), field.RedFieldType);
                    else
                        ERedFieldTypeString = Enum.GetName(typeof(ERedFieldType), field.ParentField.RedFieldType);
                }
                catch
                {
                }
            }

            if (parentField == null)
            {
                // Every supplemental field, and every memo subfield under one, is treated as
                // repeating.
                if (ERedFieldTypeString == "RepeatingFormattedMemo" | supplField != null)
                    newRow["Repeats"] = true;
                else
                    newRow["Repeats"] = false;
            }
            else
            {
                newRow["Repeats"] = true;
            }

            // Repeating rows start with the All filter and character rows with the All line limit.
            // Other rows get empty text, and gridView1_FocusedRowChanged keeps those cells
            // read-only.
            if ((bool)newRow["Repeats"])
                newRow["RepeaterFilter"] = QuickReportConstants.RepeaterFilter.All;
            else
                newRow["RepeaterFilter"] = string.Empty;

            if ((int)newRow["DataType"] == (int)GridDataType.character)
                newRow["LineLimit"] = QuickReportConstants.LineLimit.All;
            else
                newRow["LineLimit"] = string.Empty;
				
				
			newRow["GroupFunction"] = string.Empty;

			// On an Add click with highlighted grid rows, the new row takes the first highlighted
			// row's FldNbr, and every row from there down moves one place. Example: with rows 1 to
			// 4 and row 2 highlighted, the old rows become 1, 3, 4 and 5, and the new row gets 2.
			if (this.AddLinkClicked && gridView1.SelectedRowsCount > 0)
			{ 	//grid has rows and user has highlighted selected rows
				DataRow drFocused = this.gridView1.GetDataRow(gridView1.GetSelectedRows()[0]);
				int indexFocused = (int)drFocused["FldNbr"];
				DataRow[] rows = this.dtQuickReportFields.Select("FldNbr >= " + indexFocused.ToString());

				this.gridView1.BeginUpdate();
				foreach (DataRow row in rows)
				{
					int currentIndex = (int)row["FldNbr"];
					row["FldNbr"] = ++currentIndex;
				}
				this.gridView1.EndUpdate();

				newRow["FldNbr"] = indexFocused;

			}

			this.dtQuickReportFields.Rows.Add(newRow);
			// Ident was assigned by NewRow, so it is the key RemoveSelectedItems later uses to get
			// this metadata back.
			this.QRselected.Add((int)newRow["Ident"], field);
		}

		private void linkLabelRemoveSelectedItems_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			this.RemoveSelectedItems();
		}

		/// <summary>
		/// Removes the highlighted rows, puts their fields back into the tree, and renumbers the
		/// remaining rows from 1.
		/// </summary>
		protected void RemoveSelectedItems()
		{
			if (this.gridView1.SelectedRowsCount < 1)
				return;

			lblMessage.Text = string.Empty;
			this.fieldsErrorProvider.SetError(this.linkLabelAddSelectedItems, "");
			// DataRows are gathered before anything is deleted, because deleting changes the row
			// handles that GetSelectedRows returns.
			ArrayList selectedRows = new ArrayList();

			for(int k = 0; k < gridView1.SelectedRowsCount; k ++ )
			{
				// Negative handles are not data rows and are skipped.
				if ( gridView1.GetSelectedRows()[k] >= 0)
				{
					selectedRows.Add(gridView1.GetDataRow(gridView1.GetSelectedRows()[k]));
				}
			}

            this.treePickList.TreeList.BeginUpdate();
			this.gridControl1.BeginUpdate();
			for ( int k = 0; k < selectedRows.Count; k ++ )
			{
				DataRow row = (DataRow)selectedRows[k];
				// Ident is read before Delete, since a deleted row's values can no longer be read.
				// No AcceptChanges is called on this table here, so Delete removes these added
				// rows from the table outright.
				int r = (int)row["Ident"];
				row.Delete();

				//Get rid of the selected entry
				object field = this.QRselected[r];
				IPseudoFieldMetadata qrField = field as IPseudoFieldMetadata;
				// The multrel table marks a supplemental field, which goes back in under the s
				// origin.
				string tableOfOrigin = qrField.TableName.Trim().ToLower() == "multrel" ? "s" : "m"; 
				if (qrField != null)
				{
					// A subfield goes back under its parent's node when that node is still in the
					// tree. With no parent node the id is -1, and AddFieldNode then skips any
					// field that has a ParentField.
					this.AddFieldNode(qrField, tableOfOrigin, GetParentNodeId(qrField));
				}	

				this.QRselected.Remove(r);
			}

			//Resort QR order
			DataRow[] newSorted = dtQuickReportFields.Select("FldNbr > -1", "FldNbr ASC"); 
			for( int k = 0; k < newSorted.Length; k ++)
			{
				newSorted[k]["FldNbr"] = k + 1;
			}

			this.gridControl1.EndUpdate();
			this.treePickList.TreeList.EndUpdate();

		}

		/// <summary>
		/// Returns the tree id of the node holding the field's parent metadata. It returns -1 when
		/// the field has no parent or that node is not in the tree.
		/// </summary>
		private int GetParentNodeId(IPseudoFieldMetadata field)
		{
			if (field.ParentField != null)
			{
				TreeListNode parentNode = FindNodeByTag(field.ParentField);
				if (parentNode != null)
				{
					return parentNode.Id;
				}
			}
			return -1;
		}

		private TreeListNode FindNodeByTag(object tag)
		{
			return FindNodeByTag(treePickList.TreeList.Nodes, tag);
		}

		/// <summary>
		/// Depth-first search that returns the first node whose Tag is the same object as tag, or
		/// null.
		/// </summary>
		private TreeListNode FindNodeByTag(TreeListNodes nodes, object tag)
		{
			foreach ( TreeListNode node in nodes)
			{
				if ( tag == node.Tag)
					return node;
				TreeListNode foundNode = FindNodeByTag(node.Nodes, tag);
				if (foundNode != null)
					return foundNode;
			}

			return null;
		}

		private TreeListNode FindNodeByProperties(string Table, string Field, int Subfield, string RecordType, int TypeNumber)
		{
			return FindNodeByProperties(treePickList.TreeList.Nodes, Table, Field, Subfield, RecordType, TypeNumber);
		}

		/// <summary>
		/// Depth-first search that returns the first node whose Tag matches a saved row's table,
		/// field, subfield, record type and type number, or null.
		/// </summary>
		private TreeListNode FindNodeByProperties(TreeListNodes nodes, string Table, string Field, int Subfield, string RecordType, int TypeNumber)
		{
			foreach ( TreeListNode node in nodes)
			{
				if ( PropertiesMatch(Table, Field, Subfield, RecordType, TypeNumber, node.Tag, node))
					return node;
				TreeListNode foundNode = FindNodeByProperties(node.Nodes, Table, Field, Subfield, RecordType, TypeNumber);
				if (foundNode != null)
					return foundNode;
			}

			return null;
		}

		/// <summary>
		/// A node under a supplemental parent must have the parent's type number and match the memo
		/// subfield's exact field name and subfield index. Any other node must match table, field
		/// name and record type ignoring case and surrounding spaces, and the subfield index. Its
		/// type number is compared only when the node is a supplemental field.
		/// </summary>
		private bool PropertiesMatch(string Table, string Field, int Subfield, string RecordType, int TypeNumber, object fieldToCompare, 
            TreeListNode node)
		{
			IPseudoFieldMetadata field = fieldToCompare as IPseudoFieldMetadata;
			SupplementalField supField = fieldToCompare as SupplementalField;
			FormattedMemoSubfieldMetadata memoSubField = fieldToCompare as FormattedMemoSubfieldMetadata;

            SupplementalField parentField = null;
            try
            {
                parentField = node.ParentNode.Tag as SupplementalField;
            }
            catch
            {
            }

			if (field == null && supField == null && memoSubField == null)
				return false;

			Boolean typeNumberMatch = true;
			
			if (parentField == null)
			{
				if (supField != null)
				{
					if (supField.TypeNumber == TypeNumber)
						typeNumberMatch = true;
					else
						typeNumberMatch = false;
				}
			}
            else if (parentField.TypeNumber == TypeNumber)
            {
                typeNumberMatch = true;
            }
            else
			{
				typeNumberMatch = false;
			}

			// Any negative subfield counts as -1, the tree's value for no subfield.
			int Sub = Subfield < 0 ? -1 : Subfield;

			if (parentField == null)
			{
				// A default record type on the node also matches an empty saved record type.
				if (
					( field.TableName.Trim().ToLower() == Table.Trim().ToLower() ) &
					( field.FieldName.Trim().ToLower() == Field.Trim().ToLower() ) &
					( field.RecordType.Trim().ToLower() == RecordType.Trim().ToLower() | 
					 (field.RecordType.Trim().ToLower() == "default" & RecordType.Trim() == string.Empty ) ) &
					( field.SubfieldIndex == Sub ) & typeNumberMatch
					)
					return true;

				return false;
			}

			return (typeNumberMatch) && (memoSubField.FieldName == Field.Trim()) && (memoSubField.SubfieldIndex == Sub);
		}

		private void linkLabelMoveUp_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			this.MoveUp();
		}

		/// <summary>
		/// Moves the highlighted rows up by changing FldNbr. Nothing happens when no row, or every
		/// row, is highlighted.
		/// </summary>
		protected void MoveUp()
		{
			if (this.gridView1.SelectedRowsCount < 1)
				return;
			
			if (this.gridView1.SelectedRowsCount == this.dtQuickReportFields.Rows.Count)
				return;
			
			ArrayList selectedRows = new ArrayList();
			for(int k = 0; k < gridView1.SelectedRowsCount; k ++ )
			{
				if ( gridView1.GetSelectedRows()[k] >= 0)
					selectedRows.Add(gridView1.GetDataRow(gridView1.GetSelectedRows()[k]));
			}

			
			// A single row swaps FldNbr with the row just above it, unless it is already first.
			// Example: row 3 becomes 2 and the old row 2 becomes 3.
			if (this.gridView1.SelectedRowsCount == 1 & this.dtQuickReportFields.Rows.Count > 1)
			{
				DataRow drFocused = selectedRows[0] as DataRow;
				if ((int)drFocused["FldNbr"] > 1)
				{
					this.gridView1.BeginUpdate();
					int i = (int)drFocused["FldNbr"] - 1;
					DataRow[] dr = this.dtQuickReportFields.Select("FldNbr = " + i.ToString());
					dr[0]["FldNbr"] = (int)drFocused["FldNbr"];
					drFocused["FldNbr"] = i;
					this.gridView1.EndUpdate();
				}
				return;
			}

			try
			{
				this.gridView1.BeginUpdate();
				// The first entry of the selection is the anchor. The selected rows take
				// consecutive numbers, in selection order, starting one above the anchor, and the
				// unselected rows from that point are numbered after them. Example: rows A to E
				// numbered 1 to 5 with C and D selected end as A, C, D, B, E.
				DataRow drFocused = selectedRows[0] as DataRow;

				int indexFocused = (int)drFocused["FldNbr"];
				int count = indexFocused - 1;
				// An anchor at 1 cannot move higher, so numbering starts at 1.
				if (count == 0)
					count = 1;

				// change the index of the selected rows to the places above the top selected row
				for (int i = 0; i < selectedRows.Count; i ++)
				{
					DataRow dr = selectedRows[i] as DataRow;
					dr["FldNbr"] = count;
					count ++;
				}

				// change the index of the non-selected rows
				int index = indexFocused - 1;
				// This query runs after the selected rows were renumbered. The Contains check
				// skips them, so the unselected rows keep their relative order.
				DataRow[] drRows = dtQuickReportFields.Select("FldNbr >= " + index.ToString(), "FldNbr ASC"); 
				for (int k = 0; k < drRows.Length; k ++)
				{
					if (!selectedRows.Contains(drRows[k]))
					{
						drRows[k]["FldNbr"] = count;
						count ++;
					}
				}
			}
			finally
			{
				gridView1.EndUpdate();
			}
		}

		private void linkLabelMoveDown_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			this.MoveDown();
		}

		/// <summary>
		/// Moves the highlighted rows down by changing FldNbr. Nothing happens when no row, or
		/// every row, is highlighted.
		/// </summary>
		protected void MoveDown()
		{
			if (this.gridView1.SelectedRowsCount < 1)
				return;
			
			if (this.gridView1.SelectedRowsCount == this.dtQuickReportFields.Rows.Count)
				return;
			
			ArrayList selectedRows = new ArrayList();

			for(int k = 0; k < gridView1.SelectedRowsCount; k ++ )
			{
				if ( gridView1.GetSelectedRows()[k] >= 0)
					selectedRows.Add(gridView1.GetDataRow(gridView1.GetSelectedRows()[k]));
			}

			// A single row swaps with the row just below it unless it is already last; this relies
			// on FldNbr running from 1 to the row count.
			if (this.gridView1.SelectedRowsCount == 1 & this.dtQuickReportFields.Rows.Count > 1)
			{
				DataRow drFocused = selectedRows[0] as DataRow;
				if ((int)drFocused["FldNbr"] < this.dtQuickReportFields.Rows.Count)
				{
					this.gridView1.BeginUpdate();
					int i = (int)drFocused["FldNbr"] + 1;
					DataRow[] dr = this.dtQuickReportFields.Select("FldNbr = " + i.ToString());
					dr[0]["FldNbr"] = (int)drFocused["FldNbr"];
					drFocused["FldNbr"] = i;
					this.gridView1.EndUpdate();
				}
				return;
			}
			
			DataRow drFocusedGrp = selectedRows[0] as DataRow;
			int indexFocusedGrp = (int)drFocusedGrp["FldNbr"];

			DataRow drRowAfter = null;
			int indexAfter = -1;
			
			// Finds the first unselected row after the anchor. If there is none, the group is
			// already at the bottom and nothing changes.
			DataRow[] drRows = dtQuickReportFields.Select("FldNbr > " + indexFocusedGrp.ToString(), "FldNbr ASC"); 
			for (int k = 0; k < drRows.Length; k ++)
			{
				if (!selectedRows.Contains(drRows[k]))
				{
					indexAfter = (int)drRows[k]["FldNbr"];
					drRowAfter = drRows[k];
					break;
				}
			}

			if (indexAfter < 0)
				return;

			try
			{
				this.gridView1.BeginUpdate();
				
				// That row takes the anchor's number, the selected rows follow it, and the
				// unselected rows after it are numbered next. Example: rows A to E numbered 1 to 5
				// with B and C selected end as A, D, B, C, E.
				drRowAfter["FldNbr"] = indexFocusedGrp; 
				
				int count = indexFocusedGrp + 1;
				for (int i = 0; i < selectedRows.Count; i ++)
				{
					DataRow dr = selectedRows[i] as DataRow;
					dr["FldNbr"] = count;
					count ++;
				}

				drRows = dtQuickReportFields.Select("FldNbr > " + indexAfter.ToString(), "FldNbr ASC"); 

				for (int k = 0; k < drRows.Length; k ++)
				{
					if (!selectedRows.Contains(drRows[k]))
					{
						drRows[k]["FldNbr"] = count;
						count ++;
					}
				}

			}
			finally
			{
				gridView1.EndUpdate();
			}
		}

		private void linkLabelExpandAll_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			this.treePickList.TreeList.ExpandAll();
			
		}

		private void linkLabelCollapseAll_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
            this.treePickList.TreeList.CollapseAll();
			
		}

		/// <summary>
		/// Sets which option columns can be edited for the focused row. Line limit is editable only
		/// for character rows, numeric function only for numeric rows, and repeat filter only for
		/// repeating rows.
		/// </summary>
		private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			// make sure to enable / disable the proper 
			// columns (depending on the selected fields
			object val = gridView1.GetFocusedRowCellValue("DataType");
			int dataType;
			try
			{
				// A null or non-int value, as when no row is focused, fails the unboxing and is
				// treated as other.
				dataType = (int)val;
			}
			catch
			{
				dataType = (int)GridDataType.other;
			}

			switch (dataType)
			{
				case (int)GridDataType.character:
				{
					// ColumnByName looks up the Name set in InitializeComponent, so renaming a
					// designer column breaks these lookups.
					GridColumn colLimitData = gridView1.Columns.ColumnByName("colLineLimit");
					colLimitData.OptionsColumn.AllowEdit = true;

					GridColumn colFunctionData = gridView1.Columns.ColumnByName("colGroupFunction");
					colFunctionData.OptionsColumn.AllowEdit = false;

					break;
				}
				case (int)GridDataType.numeric:
				{
					GridColumn colLimitData = gridView1.Columns.ColumnByName("colLineLimit");
					colLimitData.OptionsColumn.AllowEdit = false;
					
					GridColumn colFunctionData = gridView1.Columns.ColumnByName("colGroupFunction");
					colFunctionData.OptionsColumn.AllowEdit = true;
					
					break;
				}
				case (int)GridDataType.other:
				{
					GridColumn colLimitData = gridView1.Columns.ColumnByName("colLineLimit");
					colLimitData.OptionsColumn.AllowEdit = false;
					
					GridColumn colFunctionData = gridView1.Columns.ColumnByName("colGroupFunction");
					colFunctionData.OptionsColumn.AllowEdit = false;

					break;
				}
			}

			object valRep = gridView1.GetFocusedRowCellValue("Repeats");
			Boolean repeats;
			try
			{
				repeats = (Boolean) valRep;
			}
			catch
			{
				// Repeats falls back to false when the cell cannot be read as a Boolean.
				repeats = false;
			}
			
			GridColumn colRepeatColumn = gridView1.Columns.ColumnByName("colRepeaterFilter");
			
			if (repeats)
				colRepeatColumn.OptionsColumn.AllowEdit = true;
			else
			{
				colRepeatColumn.OptionsColumn.AllowEdit = false;
			}
		}

		private void gridView1_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
		{
			DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView; 
			
			// Rejects typed text in the three combo columns unless it equals one of the items
			// built in GridSetup; other columns pass through.
			string typedValue = e.Value.ToString();

			switch (view.FocusedColumn.FieldName)
			{
				case "LineLimit":
					if (colLineLimit.ColumnEdit is RepositoryItemComboBox)
					{
						RepositoryItemComboBox cbo = (RepositoryItemComboBox) colLineLimit.ColumnEdit;
						if (cbo.Items.IndexOf(typedValue) < 0)
						{
							e.Valid = false;
							e.ErrorText = "Limit Data - invalid entry." + System.Environment.NewLine +
								"Please choose an item from the list";
						}
					}
					break;
				case "GroupFunction":
					if (colGroupFunction.ColumnEdit is RepositoryItemComboBox)
					{
						RepositoryItemComboBox cbo = (RepositoryItemComboBox) colGroupFunction.ColumnEdit;
						if (cbo.Items.IndexOf(typedValue) < 0)
						{
							e.Valid = false;
							e.ErrorText = "Numeric Function - invalid entry." + System.Environment.NewLine +
								"Please choose an item from the list";
						}
					}
					break;
				case "RepeaterFilter":
					if (colRepeaterFilter.ColumnEdit is RepositoryItemComboBox)
					{
						RepositoryItemComboBox cbo = (RepositoryItemComboBox)colRepeaterFilter.ColumnEdit;
						if (cbo.Items.IndexOf(typedValue) < 0)
						{
							e.Valid = false;
							e.ErrorText = "Repeater Filter - invalid entry." + System.Environment.NewLine +
								"Please choose an item from the list";
						}
					}
					break;
			}
		}

		private void gridView1_InvalidValueException(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
		{
			// NoAction replaces the grid's own error handling with a plain message that shows the
			// error text in brackets.
			e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
			QuickForms.NormalMessage("[" + e.ErrorText + "]");
		}

		private void linkLabelClearSelection_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Clears only the grid highlight, so the next Add appends at the end instead of
			// inserting.
			this.gridView1.ClearSelection();
		}

		#endregion
	}
}
