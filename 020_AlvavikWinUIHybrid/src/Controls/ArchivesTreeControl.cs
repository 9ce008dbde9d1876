/*
 * Shows the archive hierarchy of groups, series, file units and biblios in a DevExpress TreeList.
 * LoadData puts root records of all four levels in the tree, and BeforeExpand fetches a node's
 * children the first time it opens. Each node's Tag holds an ArchivesTreeNodeData with its data
 * row and a Loaded flag. BeforeExpand, FindArchiveRecord and RefreshDataForArchiveNumber all read
 * that flag to decide whether a node's children are already present. LoadData must run first,
 * because it stores the dataDirectoryInfo whose connection strings and name every later query,
 * filter and form uses. Record forms opened through FieldRecordLinker are subscribed via
 * RegisterUpdate, so a save rebuilds the tree with RefreshAll and refocuses the saved record.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Management;
using System.Data;
using System.Windows.Forms;
using MyGeneration.dOOdads;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using AMS.Profile;

using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Archives;
using Archives = Alvavik.BusinessHybrid.Archives;
using Alvavik.CommonHybrid;
using Alvavik.WinUIControls;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIHybrid.Modules;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Configuration = AMS.Profile.Xml;

namespace Alvavik.WinUIHybrid.Controls
{
	/// <summary>
	/// Lays out a search strip docked at the top, the tree filling the middle and an archive-number
	/// label docked at the bottom.
	/// </summary>
	public class ArchivesTreeControl : DevExpress.XtraEditors.XtraUserControl
	{
		private DevExpress.XtraTreeList.TreeList treeList1;
		private Alvavik.BusinessHybrid.Archives.ArchivesHierDataSet TreeDataSet;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colTitle;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colMyLevelNbr;
		private System.Windows.Forms.ImageList imageList1;
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colArchivesLevel;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label labelArchiveNumber;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.PanelControl panelControl2;
		private DevExpress.XtraEditors.PanelControl panelControl3;
		private ArchiveNumberFields archiveNumberFields1;

		/// <summary>
		/// Assigned by LoadData and read by every query, link, filter and refresh afterwards, so
		/// those methods expect LoadData to have run.
		/// </summary>
		DataDirectoryInfo dataDirectoryInfo;

		/// <summary>
		/// Gives host code direct access to the tree, for example for menus or printing.
		/// </summary>
		public DevExpress.XtraTreeList.TreeList MainTreeList
		{
			get { return treeList1; }
		}
		
		public ArchivesTreeControl()
		{
			InitializeComponent();

			// Find in the number fields runs the loading search, so ancestors are expanded and
			// queried as needed.
			archiveNumberFields1.FindClicked += new EventHandler(archiveNumberFields1_FindClicked);

			// The designer's image stream is replaced by four shared glyphs at indices 0 to 3.
			// AddDataSetNodeByRow picks a node's image by its row's ArchiveLevel value, so the
			// order of these adds decides which glyph each level shows.
			imageList1.Images.Clear();

			imageList1.Images.Add( MainGlyphLists.Glyphs.SmallImages.Images[ 136 ] );
			imageList1.Images.Add( MainGlyphLists.Glyphs.SmallImages.Images[ 137 ] );
			imageList1.Images.Add( MainGlyphLists.Glyphs.SmallImages.Images[ 138 ] );
			imageList1.Images.Add( MainGlyphLists.Glyphs.SmallImages.Images[ 139 ] );
		}

		/// <summary>
		/// Returns an empty string rather than null when no node with archive data is focused.
		/// </summary>
		public string ArchiveNumberText
		{
			get	{
					if ( ArchiveNumber != null )
						return ArchiveNumber.FullNumber;
					else
						return string.Empty;
				}
		}

		/// <summary>
		/// Built afresh on every read from the focused row's four number parts, so callers get a
		/// new object each time. It is null when nothing is focused or the focused node's Tag is
		/// not ArchivesTreeNodeData.
		/// </summary>
		public ArchiveNumbers ArchiveNumber
		{
			get	{
					if ( treeList1 != null &&
						 treeList1.FocusedNode != null )
					{
						ArchivesTreeNodeData data = treeList1.FocusedNode.Tag as ArchivesTreeNodeData;
						if ( data != null )
						{
							return new ArchiveNumbers( data.DataRow.Group_Nbr, data.DataRow.Series_Nbr, data.DataRow.FileUnit_Nbr, data.DataRow.Biblio_Nbr );
						}
					}

					return null;
				}
		}

		/// <summary>
		/// Captures the focused number before the tree is cleared, so the same record can be found
		/// again after reloading.
		/// </summary>
		public void RefreshAll()
		{
			RefreshAll( ArchiveNumber );
		}

		public void RefreshAll( ArchiveNumbers currentArchiveNumber )
		{
			// The unbound-load bracket wraps clearing, reloading and refocusing, so the tree
			// redraws once at the end.
			treeList1.BeginUnboundLoad();

			treeList1.ClearNodes();

			// Reuses the stored dataDirectoryInfo, so RefreshAll only works after LoadData has
			// been called once.
			this.LoadData( dataDirectoryInfo );

			// The public FindArchiveRecord overload loads data, so each ancestor of the number is
			// expanded and queried on the way down.
			if ( currentArchiveNumber != null )
				FindArchiveRecord( currentArchiveNumber, null, currentArchiveNumber.GetLevel() );

			treeList1.EndUnboundLoad();
		}

		/// <summary>
		/// Collapses the parent of the given number, empties it and marks it unloaded, then
		/// re-expands it so BeforeExpand queries its children again. Nothing happens for a number
		/// without a parent, or whose parent is not in the tree. A parent that was never loaded is
		/// also left alone, since its children will be fetched on its first expand anyway.
		/// </summary>
		public void RefreshDataForArchiveNumber( ArchiveNumbers archiveNumber )
		{
			ArchiveNumbers finalParentNumber = archiveNumber.GetParentNumber();
			if ( finalParentNumber == null )
				return;
			// Uses the non-loading search, so finding the parent never triggers queries for
			// ancestors that have not been expanded yet.
			TreeListNode parentNode = this.FindExistingArchiveRecord( archiveNumber.GetParentNumber(), null, archiveNumber.GetParentNumber().GetLevel() );

			if ( parentNode != null )
			{
				ArchivesTreeNodeData treeData = parentNode.Tag as ArchivesTreeNodeData;
				if ( treeData.Loaded == true )
				{
					treeList1.BeginUnboundLoad();

					parentNode.Expanded = false;

					parentNode.Nodes.Clear();
					// Non-biblio nodes keep HasChildren so they stay expandable with no child
					// nodes present, which lets the Expanded assignment below fire BeforeExpand.
					// AddDataSetNodeByRow applies the same rule.
					if ( treeData.DataRow.ArchiveLevel != (int)ArchiveLevels.Biblio )
						parentNode.HasChildren = true;

					// Must be reset before re-expanding, because BeforeExpand returns at once for
					// nodes already marked Loaded.
					treeData.Loaded = false;

					parentNode.Expanded = true;

					treeList1.EndUnboundLoad();
				}
			}

		}

		/// <summary>
		/// Searches only nodes already in the tree. An ancestor whose children are not loaded ends
		/// the search with null instead of causing a query.
		/// </summary>
		public TreeListNode FindExistingArchiveRecord( ArchiveNumbers archiveNumber, TreeListNodes nodes, ArchiveLevels finalLevel )
		{
			return FindArchiveRecord( archiveNumber, nodes, finalLevel, false );
		}

		/// <summary>
		/// Replaces node with a freshly queried copy of its own record, appended at the end of
		/// parentNode's children, or of the root when parentNode is null. It optionally focuses the
		/// new node.
		/// </summary>
		protected void RefreshSingleNode( TreeListNode node, TreeListNode parentNode, bool focusNewNode )
		{
			ArchivesHierDataSet archivesDataSet = new ArchivesHierDataSet();
			ArchivesTreeNodeData treeData = node.Tag as ArchivesTreeNodeData;

			IArchivesTreeData archivesTreeData = null;
			string tableType = "";
			// -1 is the parent id for root-level rows, the same value LoadData passes.
			int parentRecordID = -1;

			if ( parentNode != null )
				parentRecordID = ((ArchivesTreeNodeData)parentNode.Tag).DataRow.Record_id;

			// The level is read from the Tag before the node is removed from the tree.
			ArchiveLevels archiveLevel = (ArchiveLevels)treeData.DataRow.ArchiveLevel;

			if ( parentNode == null )
				treeList1.Nodes.Remove( node );
			else
				parentNode.Nodes.Remove( node );

			switch( archiveLevel )
			{
				case ArchiveLevels.Group:
					archivesTreeData = new Archives.GroupData();
					tableType = "GROUP";
					break;
				case ArchiveLevels.Series:
					archivesTreeData = new Archives.SeriesData();
					tableType = "SERIES";
					break;
				case ArchiveLevels.FileUnit:
					archivesTreeData = new Archives.FileUnitData();
					tableType = "FILEUNIT";
					break;
				case ArchiveLevels.Biblio:
					archivesTreeData = new Archives.BiblioData();
					tableType = "BIBLIO";
					break;
			}

			if ( archivesTreeData == null )
				return;

			// Here the connection-string key is the level's enum name, whereas LoadData keys by
			// EntityTableNames.
			archivesTreeData.ConnectionString = dataDirectoryInfo.ConnectionStrings[ archiveLevel.ToString() ];
			archivesTreeData.AddDefaultTreeColumns();
			((Alvavik.BusinessHybrid.Interfaces.ILoadByRecordID)archivesTreeData).LoadByRecordID( treeData.DataRow.Record_id );
			archivesTreeData.MergeIntoArchivesTreeData( archivesDataSet, parentRecordID, tableType );

			// Only the first merged row is turned into a node. The new node starts with Loaded
			// false, so its children are queried again on its next expand.
			TreeListNode lastNode = AddDataSetNodeByRow( archivesDataSet.ArchivesTree[ 0 ], parentNode );

			if ( focusNewNode == true )
				treeList1.FocusedNode = lastNode;
		}

		/// <summary>
		/// Recursive. When the number has a parent level, it first resolves the parent number, and
		/// at the outermost level it searches treeList1.Nodes. It then looks for the number's own
		/// key among that parent's children. For a number whose parent chain is group then series,
		/// the group is found among root nodes, the series among the group's children, then the
		/// target among the series's children. If a parent is not found, the search looks for the
		/// number's own key in the same list it was given.
		/// </summary>
		protected TreeListNode FindArchiveRecord( ArchiveNumbers archiveNumber, TreeListNodes nodes, ArchiveLevels finalLevel, bool loadData )
		{
			if ( nodes == null )
				nodes = treeList1.Nodes;

			TreeListNode foundNode;
			ArchiveLevels newLevel = archiveNumber.ParentLevel();

			if ( newLevel != ArchiveLevels.Invalid )
			{
				foundNode = FindArchiveRecord( archiveNumber.GetParentNumber(), nodes, finalLevel, loadData );

				if ( foundNode != null )
				{
					// With loadData true, setting Expanded fires BeforeExpand, which queries the
					// children if they are not loaded. With loadData false, an unloaded parent
					// ends the search with null.
					if ( loadData == true || ((ArchivesTreeNodeData)foundNode.Tag).Loaded)
					{
						foundNode.Expanded = true;
						nodes = foundNode.Nodes;
					}
					else
					{
						return null;
					}

				}
			}

			// Each level is matched only on its own key part, within one sibling list. A number at
			// any level outside the four yields null.
			ArchiveLevels level = archiveNumber.GetLevel();
			
			switch( level )
			{
				case ArchiveLevels.Biblio:
					foundNode = this.FindArchiveRecordBiblioNbr( archiveNumber.BiblioNbr, nodes );
					break;
				case ArchiveLevels.FileUnit:
					foundNode = this.FindArchiveRecordFileUnitNbr( archiveNumber.FileUnitNbr, nodes );
					break;
				case ArchiveLevels.Series:
					foundNode = this.FindArchiveRecordSeriesNbr( archiveNumber.SeriesNbr, nodes );
					break;
				case ArchiveLevels.Group:
					foundNode = this.FindArchiveRecordGroupNbr( archiveNumber.GroupNbr, nodes );
					break;
				default:
					foundNode = null;
					break;
			}

			// Every node matched on the way down is focused in turn, ancestors included. This
			// leaves the deepest match focused and updates the label through AfterFocusNode.
			if ( foundNode != null )
				treeList1.FocusedNode = foundNode;

			return foundNode;
		}

		public TreeListNode FindArchiveRecord( ArchiveNumbers archiveNumber, TreeListNodes nodes, ArchiveLevels finalLevel )
		{
			return this.FindArchiveRecord( archiveNumber, nodes, finalLevel, true );
		}

		/// <summary>
		/// Scans one sibling list in order and compares trimmed group numbers; the first match
		/// wins. Each node's Tag is expected to be ArchivesTreeNodeData.
		/// </summary>
		public TreeListNode FindArchiveRecordGroupNbr( string GroupNbr, TreeListNodes nodes )
		{
			foreach( TreeListNode node in nodes )
			{
				ArchivesTreeNodeData treeData = node.Tag as ArchivesTreeNodeData;
				if ( treeData.DataRow.Group_Nbr.Trim() == GroupNbr.Trim())
				{
					return node;
				}
			}

			return null;
		}

		/// <summary>
		/// Same linear, trimmed, first-match scan as the group search, but on the series number
		/// only, so the caller must pass the right parent's child list.
		/// </summary>
		public TreeListNode FindArchiveRecordSeriesNbr( string SeriesNbr, TreeListNodes nodes )
		{
			foreach( TreeListNode node in nodes )
			{
				ArchivesTreeNodeData treeData = node.Tag as ArchivesTreeNodeData;
				if ( treeData.DataRow.Series_Nbr.Trim() == SeriesNbr.Trim())
				{
					return node;
				}
			}

			return null;
		}

		/// <summary>
		/// Same scan on the file unit number alone, so matches depend entirely on the sibling list
		/// supplied.
		/// </summary>
		public TreeListNode FindArchiveRecordFileUnitNbr( string FileUnitNbr, TreeListNodes nodes )
		{
			foreach( TreeListNode node in nodes )
			{
				ArchivesTreeNodeData treeData = node.Tag as ArchivesTreeNodeData;
				if ( treeData.DataRow.FileUnit_Nbr.Trim() == FileUnitNbr.Trim())
				{
					return node;
				}
			}

			return null;
		}
	
		/// <summary>
		/// Same scan on the biblio number alone within the given sibling list.
		/// </summary>
		public TreeListNode FindArchiveRecordBiblioNbr( string biblioNbr, TreeListNodes nodes )
		{
			foreach( TreeListNode node in nodes )
			{
				ArchivesTreeNodeData treeData = node.Tag as ArchivesTreeNodeData;
				if ( treeData.DataRow.Biblio_Nbr.Trim() == biblioNbr.Trim())
				{
					return node;
				}
			}

			return null;
		}

		/// <summary>
		/// Stores the directory for all later calls, then runs all four queries before any merge.
		/// Merged rows are appended to the tree in merge order: groups, then series, file units and
		/// biblios.
		/// </summary>
		public void LoadData( DataDirectoryInfo dataDirectory )
		{
			this.dataDirectoryInfo = dataDirectory;

			ArchivesHierDataSet archivesDataSet = new ArchivesHierDataSet();

			// Add the group records

			Archives.GroupData groupData = new Archives.GroupData();
			groupData.ConnectionString = dataDirectory.ConnectionStrings[ EntityTableNames.Group.ToString() ];
			groupData.LoadAllTreeData();

			// Add the series records

			Archives.SeriesData seriesData = new Archives.SeriesData();
			seriesData.ConnectionString = dataDirectory.ConnectionStrings[ EntityTableNames.Series.ToString() ];
			seriesData.AddDefaultTreeColumns();
			seriesData.LoadRootRecords();

			
			// Add the fileunit records

			Archives.FileUnitData fileUnitData = new Archives.FileUnitData();
			fileUnitData.ConnectionString = dataDirectory.ConnectionStrings[ EntityTableNames.FileUnit.ToString() ];
			fileUnitData.AddDefaultTreeColumns();
			fileUnitData.LoadRootRecords();

			// Add the biblio records
			
			Archives.BiblioData biblioData = new Archives.BiblioData();
			biblioData.ConnectionString = dataDirectory.ConnectionStrings[ EntityTableNames.Biblio.ToString() ];
			biblioData.AddDefaultTreeColumns();
			biblioData.LoadRootRecords();

			// Now assemble the entire pile of data to get displayed in the tree.
			// We do this by having the four classes above merge thier own records
			// into the given dataset...we always make the parentRecordID passed in
			// -1 at the root level so that they get belong to the root of the dataset...
			groupData.MergeIntoArchivesTreeData( archivesDataSet, -1, "GROUP" );
			seriesData.MergeIntoArchivesTreeData( archivesDataSet, -1, "SERIES" );
			fileUnitData.MergeIntoArchivesTreeData( archivesDataSet, -1, "FILEUNIT" );
			biblioData.MergeIntoArchivesTreeData( archivesDataSet, -1, "BIBLIO" );

			// after all the data has been collected, recursively add the data to the treeview...
			AddDataSetNodes( archivesDataSet, null );

			// Label the ArchiveNumber
			this.labelArchiveNumber.Text = ( ArchiveNumber == null ? string.Empty : ArchiveNumber.FullNumber );
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only components owned by the container are disposed here; the base class disposes
			// child controls.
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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( ArchivesTreeControl ) );
			this.treeList1 = new DevExpress.XtraTreeList.TreeList();
			this.colArchivesLevel = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.colMyLevelNbr = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.colTitle = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.imageList1 = new System.Windows.Forms.ImageList( this.components );
			this.TreeDataSet = new Alvavik.BusinessHybrid.Archives.ArchivesHierDataSet();
			this.label1 = new System.Windows.Forms.Label();
			this.labelArchiveNumber = new System.Windows.Forms.Label();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.archiveNumberFields1 = new Alvavik.WinUIHybrid.Controls.ArchiveNumberFields();
			this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
			this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
			  ( (System.ComponentModel.ISupportInitialize)( this.treeList1 ) ).BeginInit();
			  ( (System.ComponentModel.ISupportInitialize)( this.TreeDataSet ) ).BeginInit();
			  ( (System.ComponentModel.ISupportInitialize)( this.panelControl1 ) ).BeginInit();
			  this.panelControl1.SuspendLayout();
			  ( (System.ComponentModel.ISupportInitialize)( this.panelControl2 ) ).BeginInit();
			  this.panelControl2.SuspendLayout();
			  ( (System.ComponentModel.ISupportInitialize)( this.panelControl3 ) ).BeginInit();
			  this.panelControl3.SuspendLayout();
			  this.SuspendLayout();
			  //
			  // treeList1
			  //
			  this.treeList1.Columns.AddRange( new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
																										this.colArchivesLevel,
																										this.colMyLevelNbr,
																										this.colTitle} );
			  this.treeList1.Dock = System.Windows.Forms.DockStyle.Fill;
			  this.treeList1.ImageIndexFieldName = "";
			  this.treeList1.KeyFieldName = "Record_id";
			  this.treeList1.Location = new System.Drawing.Point( 2, 2 );
			  this.treeList1.Name = "treeList1";
			  this.treeList1.OptionsBehavior.Editable = false;
			  this.treeList1.OptionsBehavior.KeepSelectedOnClick = false;
			  this.treeList1.OptionsSelection.EnableAppearanceFocusedCell = false;
			  this.treeList1.OptionsView.ShowColumns = false;
			  this.treeList1.OptionsView.ShowVertLines = false;
			  this.treeList1.SelectImageList = this.imageList1;
			  this.treeList1.Size = new System.Drawing.Size( 820, 412 );
			  this.treeList1.TabIndex = 0;
			  this.treeList1.NodesReloaded += new System.EventHandler( this.treeList1_NodesReloaded );
			  this.treeList1.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler( this.treeList1_CustomDrawNodeCell );
			  this.treeList1.BeforeExpand += new DevExpress.XtraTreeList.BeforeExpandEventHandler( this.treeList1_BeforeExpand );
			  this.treeList1.AfterFocusNode += new DevExpress.XtraTreeList.NodeEventHandler( this.treeList1_AfterFocusNode );
			  //
			  // colArchivesLevel
			  //
			  this.colArchivesLevel.Caption = "Archive Level";
			  this.colArchivesLevel.FieldName = "Archive Level";
			  this.colArchivesLevel.Name = "colArchivesLevel";
			  this.colArchivesLevel.OptionsColumn.AllowEdit = false;
			  this.colArchivesLevel.SortOrder = System.Windows.Forms.SortOrder.Ascending;
			  //
			  // colMyLevelNbr
			  //
			  this.colMyLevelNbr.Caption = "Level Nbr";
			  this.colMyLevelNbr.FieldName = "MyLevelNbr";
			  this.colMyLevelNbr.MinWidth = 156;
			  this.colMyLevelNbr.Name = "colMyLevelNbr";
			  this.colMyLevelNbr.OptionsColumn.AllowEdit = false;
			  this.colMyLevelNbr.OptionsColumn.FixedWidth = true;
			  this.colMyLevelNbr.SortOrder = System.Windows.Forms.SortOrder.Ascending;
			  this.colMyLevelNbr.VisibleIndex = 0;
			  this.colMyLevelNbr.Width = 244;
			  //
			  // colTitle
			  //
			  this.colTitle.Caption = "Title";
			  this.colTitle.FieldName = "Title";
			  this.colTitle.Name = "colTitle";
			  this.colTitle.OptionsColumn.AllowEdit = false;
			  this.colTitle.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.String;
			  this.colTitle.VisibleIndex = 1;
			  this.colTitle.Width = 553;
			  //
			  // imageList1
			  //
			  this.imageList1.ImageStream = ( (System.Windows.Forms.ImageListStreamer)( resources.GetObject( "imageList1.ImageStream" ) ) );
			  this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
			  this.imageList1.Images.SetKeyName( 0, "" );
			  this.imageList1.Images.SetKeyName( 1, "" );
			  this.imageList1.Images.SetKeyName( 2, "" );
			  this.imageList1.Images.SetKeyName( 3, "" );
			  //
			  // TreeDataSet
			  //
			  this.TreeDataSet.DataSetName = "ArchivesHierDataSet";
						this.TreeDataSet.Locale = new System.Globalization.CultureInfo( "en-US" );
						this.TreeDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
						//
						// label1
						//
						this.label1.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
						this.label1.AutoSize = true;
						this.label1.BackColor = System.Drawing.Color.Transparent;
						this.label1.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (System.Byte)( 0 ) ) );
						this.label1.Location = new System.Drawing.Point( 8, 8 );
						this.label1.Name = "label1";
						this.label1.Size = new System.Drawing.Size( 116, 13 );
						this.label1.TabIndex = 1;
						this.label1.Text = "Archive Number:";
						//
						// labelArchiveNumber
						//
						this.labelArchiveNumber.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
						this.labelArchiveNumber.AutoSize = true;
						this.labelArchiveNumber.BackColor = System.Drawing.Color.Transparent;
						this.labelArchiveNumber.Location = new System.Drawing.Point( 128, 8 );
						this.labelArchiveNumber.Name = "labelArchiveNumber";
						this.labelArchiveNumber.Size = new System.Drawing.Size( 0, 13 );
						this.labelArchiveNumber.TabIndex = 2;
						//
						// panelControl1
						//
						this.panelControl1.Controls.Add( this.archiveNumberFields1 );
						this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
						this.panelControl1.Location = new System.Drawing.Point( 0, 0 );
						this.panelControl1.Name = "panelControl1";
						this.panelControl1.Size = new System.Drawing.Size( 824, 40 );
						this.panelControl1.TabIndex = 3;
						this.panelControl1.Text = "panelControl1";
						//
						// archiveNumberFields1
						//
						this.archiveNumberFields1.Dock = System.Windows.Forms.DockStyle.Top;
						this.archiveNumberFields1.Location = new System.Drawing.Point( 2, 2 );
						this.archiveNumberFields1.Name = "archiveNumberFields1";
						this.archiveNumberFields1.Size = new System.Drawing.Size( 820, 32 );
						this.archiveNumberFields1.TabIndex = 0;
						//
						// panelControl2
						//
						this.panelControl2.Controls.Add( this.treeList1 );
						this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
						this.panelControl2.Location = new System.Drawing.Point( 0, 40 );
						this.panelControl2.Name = "panelControl2";
						this.panelControl2.Size = new System.Drawing.Size( 824, 416 );
						this.panelControl2.TabIndex = 4;
						this.panelControl2.Text = "panelControl2";
						//
						// panelControl3
						//
						this.panelControl3.Controls.Add( this.labelArchiveNumber );
						this.panelControl3.Controls.Add( this.label1 );
						this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
						this.panelControl3.Location = new System.Drawing.Point( 0, 456 );
						this.panelControl3.Name = "panelControl3";
						this.panelControl3.Size = new System.Drawing.Size( 824, 32 );
						this.panelControl3.TabIndex = 5;
						this.panelControl3.Text = "panelControl3";
						//
						// ArchivesTreeControl
						//
						this.Controls.Add( this.panelControl2 );
						this.Controls.Add( this.panelControl3 );
						this.Controls.Add( this.panelControl1 );
						this.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (System.Byte)( 0 ) ) );
						this.Name = "ArchivesTreeControl";
						this.Size = new System.Drawing.Size( 824, 488 );
						( (System.ComponentModel.ISupportInitialize)( this.treeList1 ) ).EndInit();
						( (System.ComponentModel.ISupportInitialize)( this.TreeDataSet ) ).EndInit();
						( (System.ComponentModel.ISupportInitialize)( this.panelControl1 ) ).EndInit();
						this.panelControl1.ResumeLayout( false );
						( (System.ComponentModel.ISupportInitialize)( this.panelControl2 ) ).EndInit();
						this.panelControl2.ResumeLayout( false );
						( (System.ComponentModel.ISupportInitialize)( this.panelControl3 ) ).EndInit();
						this.panelControl3.ResumeLayout( false );
						this.panelControl3.PerformLayout();
						this.ResumeLayout( false );
		}
		#endregion

		private void treeList1_NodesReloaded(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Loads a node's children on its first expand. A group queries series, file units and
		/// biblios by group number. A series queries file units and biblios by group and series
		/// numbers. A file unit queries biblios by all three numbers.
		/// </summary>
		private void treeList1_BeforeExpand(object sender, DevExpress.XtraTreeList.BeforeExpandEventArgs e)
		{
			TreeListNode currentNode = e.Node;

			ArchivesTreeNodeData treeData = currentNode.Tag as ArchivesTreeNodeData;
			if ( treeData == null )
				return;

			// if it has already been loaded, don't load it again
			if ( treeData.Loaded == true )
				return;
		

			ArchivesHierDataSet.ArchivesTreeRow row = treeData.DataRow;

			if ( row == null )
				return;

			// Focusing the node before loading updates the archive-number label through
			// AfterFocusNode.
			treeList1.FocusedNode = currentNode;
			ArchiveLevels archiveLevel = (ArchiveLevels)row.ArchiveLevel;

			ArchivesHierDataSet archivesDataSet = new ArchivesHierDataSet();

			switch( archiveLevel )
			{
				case ArchiveLevels.Group:
					// series under group
					Archives.SeriesData seriesData = new Archives.SeriesData();
					seriesData.ConnectionString = dataDirectoryInfo.ConnectionStrings[ EntityTableNames.Series.ToString() ];
					seriesData.AddDefaultTreeColumns();
					seriesData.LoadByGroupNbr( row.Group_Nbr, ArchivesChildrenToGet.Children );
					seriesData.MergeIntoArchivesTreeData( archivesDataSet, row.Record_id, "GROUP" );

					// fileunits under group
					Archives.FileUnitData fileUnitData = new Archives.FileUnitData();
					fileUnitData.ConnectionString = dataDirectoryInfo.ConnectionStrings[ EntityTableNames.FileUnit.ToString() ];
					fileUnitData.AddDefaultTreeColumns();
					fileUnitData.LoadByOnlyGroupNbr( row.Group_Nbr );
					fileUnitData.MergeIntoArchivesTreeData( archivesDataSet, row.Record_id, "GROUP" );

					// biblios under group
					Archives.BiblioData biblioData = new Archives.BiblioData();
					biblioData.ConnectionString = dataDirectoryInfo.ConnectionStrings[ EntityTableNames.Biblio.ToString() ];
					biblioData.AddDefaultTreeColumns();
					biblioData.LoadByOnlyGroupNbr( row.Group_Nbr );
					biblioData.MergeIntoArchivesTreeData( archivesDataSet, row.Record_id, "GROUP" );

					this.AddDataSetNodes( archivesDataSet, currentNode );
					break;

				case ArchiveLevels.Series:
					// fileunits under series
					fileUnitData = new Archives.FileUnitData();
					fileUnitData.ConnectionString = dataDirectoryInfo.ConnectionStrings[ EntityTableNames.FileUnit.ToString() ];
					fileUnitData.AddDefaultTreeColumns();
					fileUnitData.LoadBy( row.Group_Nbr, row.Series_Nbr, ArchivesChildrenToGet.Children );
					fileUnitData.MergeIntoArchivesTreeData( archivesDataSet, row.Record_id, "SERIES" );

					// biblios under series
					biblioData = new Archives.BiblioData();
					biblioData.ConnectionString = dataDirectoryInfo.ConnectionStrings[ EntityTableNames.Biblio.ToString() ];
					biblioData.AddDefaultTreeColumns();
					biblioData.LoadByOnlyGroupNbrAndSeriesNbr( row.Group_Nbr, row.Series_Nbr );
					biblioData.MergeIntoArchivesTreeData( archivesDataSet, row.Record_id, "SERIES" );

					this.AddDataSetNodes( archivesDataSet, currentNode );
					break;

				case ArchiveLevels.FileUnit:
					// biblios under fileunit
					biblioData = new Archives.BiblioData();
					biblioData.ConnectionString = dataDirectoryInfo.ConnectionStrings[ EntityTableNames.Biblio.ToString() ];
					biblioData.AddDefaultTreeColumns();
					biblioData.LoadBy(  row.Group_Nbr, row.Series_Nbr, row.FileUnit_Nbr, ArchivesChildrenToGet.Children );
					biblioData.MergeIntoArchivesTreeData( archivesDataSet, row.Record_id, "FILEUNIT" );

					this.AddDataSetNodes( archivesDataSet, currentNode );
					break;
			}

			// Set for every level that reaches here, including ones where nothing was queried, so
			// later expands return early.
			treeData.Loaded = true;
		}

		/// <summary>
		/// Builds a range filter for the module from the parent number, passing OnlyParent as the
		/// children option.
		/// </summary>
		public Filter GetFilterObject( ModuleNames moduleName, ArchiveNumbers parentArchiveNumber )
		{
			return ArchivesCommonTools.GetRangeFilterObject( moduleName, parentArchiveNumber, dataDirectoryInfo, ArchivesChildrenToGet.OnlyParent );
		}

		/// <summary>
		/// Builds a RedUrl from the directory, the node's table name and its record id. Returns
		/// null when the focused node carries no archive data, and expects some node to be focused.
		/// </summary>
		public string GetSelectedRedUrlText()
		{
			TreeListNode selected = treeList1.FocusedNode;
			ArchivesTreeNodeData node = selected.Tag as ArchivesTreeNodeData;
			if ( node != null )
			{
				RedUrl redUrl = new RedUrl(
					dataDirectoryInfo,
					node.GetTable().ToString(),
					node.DataRow.Record_id );
			
				return redUrl.Url;
			}

			return null;
		}

		/// <summary>
		/// Opens the focused record in browse mode and subscribes to its saves, so the tree
		/// refreshes afterwards.
		/// </summary>
		public void ViewRecord()
		{
			TreeListNode selected = treeList1.FocusedNode;
			ArchivesTreeNodeData node = selected.Tag as ArchivesTreeNodeData;
			ModuleFormWithMenu moduleForm = FieldRecordLinker.LinkToRecordByID( node.DataRow.Record_id, dataDirectoryInfo.Name, node.GetModuleName().ToString(), EDataAccessMode.Browse );
			RegisterUpdate( moduleForm );
		}

		/// <summary>
		/// Same as ViewRecord but opens the form in edit mode.
		/// </summary>
		public void ModifyRecord()
		{
			TreeListNode selected = treeList1.FocusedNode;
			ArchivesTreeNodeData node = selected.Tag as ArchivesTreeNodeData;
			ModuleFormWithMenu moduleForm = FieldRecordLinker.LinkToRecordByID( node.DataRow.Record_id, dataDirectoryInfo.Name, node.GetModuleName().ToString(), EDataAccessMode.Edit );
			RegisterUpdate( moduleForm );
		}

		/// <summary>
		/// Opens an add form for a sibling of the focused record. The defaults come from the
		/// focused record's parent number, or from an all-empty number at the root. A new group
		/// gets no state beyond IgnoreCarryOver. Record id -1 with AddNew asks for a new record,
		/// and nothing opens when no archive node is focused.
		/// </summary>
		public void NewRecord( ModuleNames moduleName )
		{
			if ( this.ArchiveNumber != null )
			{
				ModuleRecordStateInfo stateInfo = new ModuleRecordStateInfo();
				stateInfo.IgnoreCarryOver = true;
				ArchiveNumbers parentArchiveNumber = this.ArchiveNumber.GetParentNumber();
				if ( parentArchiveNumber == null )
					parentArchiveNumber = new ArchiveNumbers( "", "", "", "" );

				switch( moduleName )
				{
					case ModuleNames.Series:
						stateInfo = ArchivesSeriesChildListControl.GetAddModuleState( (object[])parentArchiveNumber.GetReadableKey(), stateInfo );
						break;
					case ModuleNames.FileUnit:
						stateInfo = ArchivesFileUnitChildListControl.GetAddModuleState( (object[])parentArchiveNumber.GetReadableKey(), stateInfo );
						break;
					case ModuleNames.Biblio:
						stateInfo = ArchivesBiblioChildListControl.GetAddModuleState( (object[])parentArchiveNumber.GetReadableKey(), stateInfo );
						break;
					case ModuleNames.Group:
						break;
				}

				ModuleFormWithMenu moduleForm; 
				moduleForm = FieldRecordLinker.LinkToRecordByID( -1, dataDirectoryInfo.Name, moduleName.ToString(), EDataAccessMode.AddNew, stateInfo );
				RegisterUpdate( moduleForm );
			}
		}

		/// <summary>
		/// Assumes the form's ActiveModuleInfo is a TableModuleInfo. Every form opened here is
		/// subscribed, and each of its saves triggers a full RefreshAll.
		/// </summary>
		private void RegisterUpdate( ModuleFormWithMenu form )
		{
			// tell the form to notify us about data updates
			((TableModuleInfo)form.ActiveModuleInfo).TableModule.DataUpdated += new Alvavik.WinUIHybrid.Modules.TableModuleBase.DataUpdatedEventArgsDelegate( TableModule_DataUpdated );
		}

		/// <summary>
		/// Like NewRecord, but the focused record's own number becomes the parent key, so the new
		/// record is created beneath it. Module names outside the switch open with only
		/// IgnoreCarryOver set.
		/// </summary>
		public void NewChildRecord( ModuleNames moduleName ) 
		{
			if ( this.ArchiveNumber != null )
			{
				ModuleRecordStateInfo stateInfo = new ModuleRecordStateInfo();
				stateInfo.IgnoreCarryOver = true;

				switch( moduleName )
				{
					case ModuleNames.Series:
						stateInfo = ArchivesSeriesChildListControl.GetAddModuleState( (object[])this.ArchiveNumber.GetReadableKey(), stateInfo );
						break;
					case ModuleNames.FileUnit:
						stateInfo = ArchivesFileUnitChildListControl.GetAddModuleState( (object[])this.ArchiveNumber.GetReadableKey(), stateInfo );
						break;
					case ModuleNames.Biblio:
						stateInfo = ArchivesBiblioChildListControl.GetAddModuleState( (object[])this.ArchiveNumber.GetReadableKey(), stateInfo );
						break;
				}

				ModuleFormWithMenu moduleForm; 
				moduleForm = FieldRecordLinker.LinkToRecordByID( -1, dataDirectoryInfo.Name, moduleName.ToString(), EDataAccessMode.AddNew, stateInfo );
				RegisterUpdate( moduleForm );
			}
		}

		/// <summary>
		/// Filters the focused record's module by its parent's number range, using an all-empty
		/// number at the root. It also passes the record's id along with the filter.
		/// </summary>
		public void UseRecordsAtCurrentLevel()
		{
			TreeListNode selected = treeList1.FocusedNode;
			ArchivesTreeNodeData node = selected.Tag as ArchivesTreeNodeData;
			TreeListNode parentNode = selected.ParentNode;
			ArchiveNumbers parentArchiveNumber;
			if ( parentNode == null )
				parentArchiveNumber = new ArchiveNumbers( "", "", "", "" );
			else
				parentArchiveNumber = ((ArchivesTreeNodeData)parentNode.Tag).GetArchiveNumbers();

			Filter filterObject = this.GetFilterObject( node.GetModuleName(), parentArchiveNumber );
			FieldRecordLinker.ArchivesUseRecords( dataDirectoryInfo.Name, node.GetModuleName().ToString(), filterObject, node.DataRow.Record_id );
		}
		
		/// <summary>
		/// Filters the module for whichLevel by the focused record's own number, so only records
		/// under it are used.
		/// </summary>
		public void UseRecordsBelowCurrentLevel( ArchiveLevels whichLevel )
		{
			TreeListNode selected = treeList1.FocusedNode;
			ArchivesTreeNodeData node = selected.Tag as ArchivesTreeNodeData;
			ArchiveNumbers archiveNumber = node.GetArchiveNumbers();
			ModuleNames moduleName = ArchivesTreeNodeData.GetModuleName( whichLevel );
			Filter filterObject = this.GetFilterObject( moduleName, archiveNumber );
			FieldRecordLinker.ArchivesUseRecords( dataDirectoryInfo.Name, moduleName.ToString(), filterObject );
		}


		/// <summary>
		/// Given the dataset, all nodes are added to the parentNode
		/// 
		/// This function operates recursively until the entire
		/// network of data is loaded
		/// </summary>
		/// <param name="dataSet"></param>
		/// <param name="parentNode"></param>
		private void AddDataSetNodes( ArchivesHierDataSet dataSet, TreeListNode parentNode )
		{
			// One unbound-load bracket covers all appends. Every row goes directly under
			// parentNode in table order, and deeper levels arrive through later expands.
			this.treeList1.BeginUnboundLoad();
			IEnumerator dataSetRows = dataSet.ArchivesTree.GetEnumerator();
			while( dataSetRows.MoveNext() )
			{
				AddDataSetNodeByRow( (ArchivesHierDataSet.ArchivesTreeRow)dataSetRows.Current, parentNode );
			}
			this.treeList1.EndUnboundLoad();
		}
		
		/// <summary>
		/// The three values follow the tree's column order of level, number and title. The node
		/// starts unloaded, and its image index equals its level value. Non-biblio nodes get an
		/// expand button before any children exist, which is what lets BeforeExpand run.
		/// </summary>
		private TreeListNode AddDataSetNodeByRow( ArchivesHierDataSet.ArchivesTreeRow row, TreeListNode parentNode )
		{
			TreeListNode newNode;
			
			newNode = treeList1.AppendNode( new object[] { row.ArchiveLevel, row.MyLevelNbr, row.Title }, parentNode );
			newNode.Tag = new ArchivesTreeNodeData( row, false );
			newNode.SelectImageIndex = row.ArchiveLevel;
			newNode.ImageIndex = row.ArchiveLevel;

			if ( row.ArchiveLevel != (int)ArchiveLevels.Biblio )
				newNode.HasChildren = true;

			return newNode;
		}

		/// <summary>
		/// Selected nodes keep the selection colour; every other cell is tinted by its level.
		/// </summary>
		private void treeList1_CustomDrawNodeCell( object sender, DevExpress.XtraTreeList.CustomDrawNodeCellEventArgs e)
		{
			if ( e.Node.Selected == false )
				e.Appearance.BackColor = this.GetNodeColor( e.Node );
		}

		/// <summary>
		/// Returns a colour per level and white for any level outside the four. Expects node's Tag
		/// to be ArchivesTreeNodeData.
		/// </summary>
		public Color GetNodeColor( TreeListNode node )
		{
			switch( (ArchiveLevels)((ArchivesTreeNodeData)node.Tag).DataRow.ArchiveLevel )
			{
				case ArchiveLevels.Group:
					return Color.LavenderBlush;
				case ArchiveLevels.Series:
					return Color.AliceBlue;
				case ArchiveLevels.FileUnit:
					return Color.MintCream;
				case ArchiveLevels.Biblio:
					return Color.OldLace;
			}

			return Color.White;
		}

		/// <summary>
		/// Keeps the bottom label showing the focused record's full number.
		/// </summary>
		private void treeList1_AfterFocusNode(object sender, NodeEventArgs e)
		{
			labelArchiveNumber.Text = ArchiveNumber.FullNumber;
		}

		private void archiveNumberFields1_FindClicked(object sender, EventArgs e)
		{
			FindArchiveRecord( archiveNumberFields1.ArchiveNumber, null, archiveNumberFields1.ArchiveNumber.GetLevel() );
		}

		/// <summary>
		/// The saved record's readable primary key becomes the number to refocus after the full
		/// rebuild, so a newly added record appears and takes focus.
		/// </summary>
		private void TableModule_DataUpdated( object sender, DataUpdatedEventArgs ev )
		{
			ArchiveNumbers currentArchiveNumber = new ArchiveNumbers( ev.TableModule.DataEntryPanel.SummaryViewPanel.ReadablePrimaryKeyArray );
			this.RefreshAll( currentArchiveNumber );
		}

		/// <summary>
		/// Shows the DevExpress print preview of the tree as currently expanded.
		/// </summary>
		public void PrintPreview()
		{
			treeList1.ShowPrintPreview();
		}
	}
}
