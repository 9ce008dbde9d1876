/*
 * Shows archaeology records as a lazily loaded hierarchy in a DevExpress tree list, with a search
 * bar above it and the focused record's full number below it. LoadData must run first: it stores
 * the data directory and adds the parentless records of each table as root nodes. Expanding a node
 * then queries its children and appends them once, tracked by the Loaded flag in the node's tag.
 * FindArcheologyRecord asks the database for a record's parent chain, then walks back down it,
 * expanding each ancestor so its children load, and focuses the match. Add, view and modify
 * actions open module forms whose DataUpdated event rebuilds the tree through RefreshAll and
 * refocuses the saved record.
 */
#region

using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Archeology;
using Alvavik.BusinessHybrid.Archives;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.CommonHybrid;
using Alvavik.SystemFramework;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIHybrid.Modules;

#endregion

namespace Alvavik.WinUIHybrid.Controls
{
	/// <summary>
	/// Summary description for Archeology.
	/// </summary>
	public class ArcheologyTreeControl : DevExpress.XtraEditors.XtraUserControl
	{
		#region Instance Fields

		/// <summary>
		/// Rows carry ArchiveLevel, MyLevelNbr and Title values. Each node's Tag holds an
		/// ArcheologyTreeNodeData that the lookup, color and action methods cast and read.
		/// </summary>
		private DevExpress.XtraTreeList.TreeList treeList1;
		private ArchivesHierDataSet TreeDataSet;

		private DevExpress.XtraTreeList.Columns.TreeListColumn colTitle;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colMyLevelNbr;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		#endregion

		/// <summary>
		/// Hidden column holding each row's archive level. ArcobjectsMode flips its sort order
		/// between ascending and descending; colMyLevelNbr is also sorted ascending.
		/// </summary>
		private DevExpress.XtraTreeList.Columns.TreeListColumn colArchivesLevel;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Shows the focused record's full archaeology number; it is set by LoadData and again on
		/// each focus change.
		/// </summary>
		private System.Windows.Forms.Label labelArcheologyNumber;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.PanelControl panelControl2;
		private DevExpress.XtraEditors.PanelControl panelControl3;
		/// <summary>
		/// Search bar whose FindClicked event runs FindArcheologyRecord on the number entered in
		/// it.
		/// </summary>
		private ArcheologyNumberFields archeologyNumberFields1;
		/// <summary>
		/// The constructor fills this list with five glyphs, and their positions are the indexes
		/// that GetImageIndex returns.
		/// </summary>
		private System.Windows.Forms.ImageList imageList1;
		/// <summary>
		/// Set only by LoadData. Queries, links and form openings read its connection strings and
		/// name, so LoadData must run before any lookup or refresh.
		/// </summary>
		private DataDirectoryInfo dataDirectoryInfo;

		#region Instance Properties

		/// <summary>
		/// Read during loading, expansion, filtering and number building. Nodes that are already
		/// loaded keep the layout of the mode they were loaded in.
		/// </summary>
		private bool arcobjectsMode;

		public bool ArcobjectsMode
		{
			get
			{
				return this.arcobjectsMode;
			}

			set
			{
				this.arcobjectsMode = value;
				// Keeps the search fields building numbers in the same mode as the tree.
				this.archeologyNumberFields1.ArcobjectsMode = value;
				// Arcobjects mode orders the level column descending; the normal mode orders it
				// ascending.
				this.colArchivesLevel.SortOrder = value ? SortOrder.Descending : SortOrder.Ascending;
			} // End of property ArcobjectsMode
		}

		/// <summary>
		/// Returns the inner tree list itself, so changes made through it act directly on this
		/// control's display.
		/// </summary>
		public TreeList MainTreeList
		{
			get
			{
				return this.treeList1;
			}
		}

		#endregion

		public ArcheologyTreeControl()
		{
			// Must run before the handler and images below, because it creates
			// archeologyNumberFields1 and imageList1.
			this.InitializeComponent();

			// add event handlers
			this.archeologyNumberFields1.FindClicked +=new EventHandler(archeologyNumberFields1_FindClicked);

			// add icons to image list
			this.imageList1.Images.Clear();
			// Replaces the designer's image stream with five glyphs from the shared list. Their
			// order fixes the indexes 0 to 4 that GetImageIndex maps levels to.
			this.imageList1.Images.Add( MainGlyphLists.Glyphs.SmallImages.Images[146] ); // j
			this.imageList1.Images.Add( MainGlyphLists.Glyphs.SmallImages.Images[173] ); // m
			this.imageList1.Images.Add( MainGlyphLists.Glyphs.SmallImages.Images[172] ); // n
			this.imageList1.Images.Add( MainGlyphLists.Glyphs.SmallImages.Images[174] ); // o
			this.imageList1.Images.Add( MainGlyphLists.Glyphs.SmallImages.Images[171] ); // l

		}

		/// <summary>
		/// Maps a row's ArchiveLevel to a glyph index: Arcobjects gives 4, Artifact 3, Context 2,
		/// and FileRoll or MasterContext 1. Group, Series and any unlisted value fall through to 0.
		/// </summary>
		private int GetImageIndex( int level )
		{
			switch( (ArcheologyLevels)level )
			{
				case ArcheologyLevels.Arcobjects :
					return 4;
				case ArcheologyLevels.Artifact :
					return 3;
				case ArcheologyLevels.Context :
					return 2;
				case ArcheologyLevels.FileRoll:
				case ArcheologyLevels.MasterContext:
					return 1;
				case ArcheologyLevels.Group:
				default:
					return 0;
			} // End of switch
		}

		/// <summary>
		/// Returns an empty string when nothing is focused or the focused tag is not node data;
		/// otherwise returns the focused record's full number.
		/// </summary>
		public string ArcheologyNumberText
		{
			get
			{
				if( this.ArcheologyNumber != null )
				{
					return this.ArcheologyNumber.FullNumber;
				}
				return string.Empty;
			}
		}

		/// <summary>
		/// Builds a fresh number from the focused row on each call, or returns null when no focused
		/// node carries node data. In Arcobjects mode an Artifact row uses the group, file unit and
		/// biblio numbers, and any other table uses group and series with no third part. In the
		/// normal mode all four parts are passed.
		/// </summary>
		public ArcheologyNumbers ArcheologyNumber
		{
			get
			{
				if( this.treeList1 != null && this.treeList1.FocusedNode != null )
				{
					ArcheologyTreeNodeData nodeData = this.treeList1.FocusedNode.Tag as ArcheologyTreeNodeData;
					if( nodeData != null )
					{
						if( this.ArcobjectsMode )
						{
							switch( nodeData.GetTable() )
							{
								case EntityTableNames.Artifact:
									return new ArcheologyNumbers( EntityTableNames.Artifact, nodeData.DataRow.Group_Nbr, nodeData.DataRow.FileUnit_Nbr, nodeData.DataRow.Biblio_Nbr );
								case EntityTableNames.Archaeology:
								default:
									return new ArcheologyNumbers( EntityTableNames.Archaeology, nodeData.DataRow.Group_Nbr, nodeData.DataRow.Series_Nbr, null );
							}
						}
						else
						{
							return new ArcheologyNumbers( nodeData.DataRow.Group_Nbr, nodeData.DataRow.Series_Nbr, nodeData.DataRow.FileUnit_Nbr, nodeData.DataRow.Biblio_Nbr );
						}
					}
				}
				return null;
			}
		}

		/// <summary>
		/// Captures the focused record as a table plus a record id. Unlike the node itself, this
		/// survives the tree being cleared. Returns null when nothing usable is focused.
		/// </summary>
		public ArcheologyTrailNodeData TrailNodeData
		{
			get
			{
				if( this.treeList1 != null && this.treeList1.FocusedNode != null )
				{
					ArcheologyTreeNodeData nodeData = this.treeList1.FocusedNode.Tag as ArcheologyTreeNodeData;
					if( nodeData != null )
					{
						return new ArcheologyTrailNodeData( nodeData.GetTable(), (int)nodeData.DataRow.Record_id );
					}
				}
				return null;
			} // End of property TrailNodeData
		}

		/// <summary>
		/// Rebuilds the tree and returns focus to the record that was focused before. Does nothing
		/// when no record is focused.
		/// </summary>
		public void RefreshAll()
		{
			this.RefreshAll( this.TrailNodeData );
		}

		/// <summary>
		/// Clears the tree, reloads the root nodes from the stored data directory, and then finds
		/// the trail record again, which expands its ancestors and reloads their children on the
		/// way. A null argument leaves the tree untouched.
		/// </summary>
		public void RefreshAll( ArcheologyTrailNodeData trailNodeData )
		{
			if( trailNodeData == null )
			{
				return;
			}
			// Begin/EndUnboundLoad bracket the clear, reload and search so the tree applies them
			// as one batch.
			this.treeList1.BeginUnboundLoad();
			this.treeList1.ClearNodes();
			this.LoadData( this.dataDirectoryInfo );
			// Passing null nodes makes the search start at the new root level.
			this.FindArcheologyRecord( trailNodeData.TableName, trailNodeData.RecordId, null );
			this.treeList1.EndUnboundLoad();
		}

		/// <summary>
		/// Returns the given record's node after making each of its ancestors visible, or returns
		/// null. It asks the database for the record's parent, recurses on that parent first so the
		/// chain resolves from the root down, expands the parent node, and then searches only the
		/// parent's children. When loadData is false and a found parent has not loaded its children
		/// yet, it returns null instead of expanding. Example: for a context under a master context
		/// under a site, the site is found among the roots and expanded, then the master context,
		/// then the context is focused.
		/// </summary>
		protected TreeListNode FindArcheologyRecord( EntityTableNames tableName, int primaryKeyValue, TreeListNodes nodes, bool loadData )
		{
			// Null means the search starts at the root nodes.
			if( nodes == null )
			{
				nodes = this.treeList1.Nodes;
			}

			TreeListNode node;

			// load all of the archeology numbers of the parents and grandparents of the record
			ArrayList parentList = new ArrayList();
			// The list starts with only the record itself. GetHierarchicalParents fills data with
			// its parent, which is read back through ParentTableEnum and ParentRecordId.
			parentList.Add( new ArcheologyTrailNodeData( tableName, primaryKeyValue ) );
			ArcheologyRelationshipsData data = new ArcheologyRelationshipsData();
			data.DataDirectoryInfo = this.dataDirectoryInfo;
			data.ConnectionString = this.dataDirectoryInfo.ConnectionString;
			data.GetHierarchicalParents( parentList, this.ArcobjectsMode );

			// figure out if there are any parents at all
			ArcheologyLevels parentsLevel = ArcheologyLevels.ShouldNotBeEverUsed;
			// No rows means the record has no parent, so it is searched for among the given nodes
			// directly.
			if( data.RowCount > 0 )
			{
				parentsLevel = ArcheologyNumbers.GetLevel( data.ParentTableEnum );
			}
			ArcheologyLevels levelOfSearchedForRecord = ArcheologyNumbers.GetLevel( tableName );

			// if there were parents, then iterate/recurse through those records to then return the child record
			if( parentsLevel != ArcheologyLevels.ShouldNotBeEverUsed )
			{
				node = FindArcheologyRecord( data.ParentTableEnum, data.ParentRecordId, nodes, loadData );
				// If the parent was not found, nodes stays as it was and the record is looked for
				// at that level.
				if( node != null )
				{
					// Setting Expanded raises the tree's BeforeExpand event. Its handler queries
					// and appends the children on the first expansion, so the child search below
					// has nodes to look in.
					if( loadData || ((ArcheologyTreeNodeData)node.Tag).Loaded )
					{
						node.Expanded = true;
						nodes = node.Nodes;
					}
					else
					{
						return null;
					}
				}
			}

			// find the child record in the next higher set of nodes
			node = FindArcheologyRecordInNodes( tableName.ToString(), primaryKeyValue, nodes );
			if( node != null )
			{
				// Each level of the recursion focuses its own match, so ancestors are focused
				// briefly and the searched record ends up focused. Focusing raises AfterFocusNode,
				// which updates the number label.
				this.treeList1.SetFocusedNode( node );
			}
			return node;
		}

		public TreeListNode FindArcheologyRecord( EntityTableNames tableName, int primaryKeyValue, TreeListNodes nodes )
		{
			return this.FindArcheologyRecord( tableName, primaryKeyValue, nodes, true );
		}

		/// <summary>
		/// Resolves the readable number to a primary key first. An unknown number gives -1, which
		/// is then searched for like any other key.
		/// </summary>
		public TreeListNode FindArcheologyRecord( ArcheologyNumbers archeologyNumber, TreeListNodes nodes )
		{
			int id = GetPrimaryKey( archeologyNumber );
			return this.FindArcheologyRecord( archeologyNumber.TableName, id, nodes, true );
		}

		/// <summary>
		/// ForceInitialize makes the tree create its nodes now, so MoveFirst has a first node to
		/// focus.
		/// </summary>
		public void SelectTopNode()
		{
			this.treeList1.ForceInitialize();
			this.treeList1.MoveFirst();
		}

		/// <summary>
		/// Loads the number's table by its readable key parts through a factory-made entity set.
		/// Returns the loaded record's primary key, or -1 when no row matches.
		/// </summary>
		private int GetPrimaryKey( ArcheologyNumbers archeologyNumber )
		{
			EntitiesInfo objects = EntitiesInfoFactory.CreateEntitiesInfo( archeologyNumber.TableName );
			objects.ConnectionString = this.dataDirectoryInfo.ConnectionString;
			objects.LoadByReadableKeyArray( archeologyNumber.ReadablePrimaryKeyArray );
			if( objects.MasterEntity.RowCount > 0 )
			{
				return (int)objects.PrimaryKeyValue;
			} // End of if
			return -1;
		}

		/// <summary>
		/// Scans one level only and matches both the table name and the record id, because siblings
		/// merged from different tables can share an id.
		/// </summary>
		private TreeListNode FindArcheologyRecordInNodes( string tableName, int primaryKeyValue, TreeListNodes nodes )
		{
			foreach( TreeListNode node in nodes )
			{
				if( ((ArcheologyTreeNodeData)node.Tag).DataRow.EntityTableName == tableName && ((ArcheologyTreeNodeData)node.Tag).DataRow.Record_id == primaryKeyValue )
				{
					return node;
				}
			} // End of foreach
			return null;
		}

		#region Fill Tree List

		/// <summary>
		/// Stores the data directory and adds root nodes for records that have no parent. In
		/// Arcobjects mode these are Archaeology and Artifact records; otherwise they are Site,
		/// master context, Context and Artifact records. Each table is queried with its own
		/// connection string, merged into one data set with parent id -1, and appended as roots.
		/// Existing nodes are not cleared, which is why RefreshAll clears them first.
		/// </summary>
		public void LoadData( DataDirectoryInfo dataDirectory )
		{
			this.dataDirectoryInfo = dataDirectory;

			// add starting data set
			ArchivesHierDataSet dataSet = new ArchivesHierDataSet();

			Filter filter;

			// add default groups
			ArcobjectsEntities arcobjectsGroup = null;
			SiteEntities groupGroup = null;
			MasterContextEntities masterContextGroup = null;
			ContextEntities contextGroup = null;
			if( this.ArcobjectsMode )
			{
				// add Arcobjects Records
				filter = ArcheologyCommonTools.GetParentlessFilterObject( EntityTableNames.Archaeology, this.dataDirectoryInfo, this.ArcobjectsMode );
				// Each table follows the same sequence: add the tree columns, apply the parentless
				// filter, then run the query.
				arcobjectsGroup = new ArcobjectsEntities();
				arcobjectsGroup.ConnectionString = dataDirectory.ConnectionStrings[EntityTableNames.Archaeology.ToString()];
				((IArchivesTreeData)arcobjectsGroup.EntityForLoading).AddDefaultTreeColumns();
				filter.ApplyFilter( arcobjectsGroup );
				arcobjectsGroup.EntityForLoading.Query.Load();
			}
			else
			{
				// add Site Records
				filter = ArcheologyCommonTools.GetParentlessFilterObject( EntityTableNames.Site, this.dataDirectoryInfo, this.ArcobjectsMode );
				groupGroup = new SiteEntities();
				groupGroup.ConnectionString = dataDirectory.ConnectionStrings[EntityTableNames.Site.ToString()];
				((IArchivesTreeData)groupGroup.EntityForLoading).AddDefaultTreeColumns();
				filter.ApplyFilter( groupGroup );
				groupGroup.EntityForLoading.Query.Load();

				// add Master Context Records
				filter = ArcheologyCommonTools.GetParentlessFilterObject( EntityTableNames.MstrCxt, this.dataDirectoryInfo, this.ArcobjectsMode );
				masterContextGroup = new MasterContextEntities();
				masterContextGroup.ConnectionString = dataDirectory.ConnectionStrings[EntityTableNames.MstrCxt.ToString()];
				((IArchivesTreeData)masterContextGroup.EntityForLoading).AddDefaultTreeColumns();
				filter.ApplyFilter( masterContextGroup );
				masterContextGroup.EntityForLoading.Query.Load();

				// add Context Records
				filter = ArcheologyCommonTools.GetParentlessFilterObject( EntityTableNames.Context, this.dataDirectoryInfo, this.ArcobjectsMode );
				contextGroup = new ContextEntities();
				contextGroup.ConnectionString = dataDirectory.ConnectionStrings[EntityTableNames.Context.ToString()];
				((IArchivesTreeData)contextGroup.EntityForLoading).AddDefaultTreeColumns();
				filter.ApplyFilter( contextGroup );
				contextGroup.EntityForLoading.Query.Load();
			}

			// add artifact records
			filter = ArcheologyCommonTools.GetParentlessFilterObject( EntityTableNames.Artifact, this.dataDirectoryInfo, this.ArcobjectsMode );
			// Artifact roots are loaded in both modes.
			ArtifactEntities artifactGroup = new ArtifactEntities();
			artifactGroup.ConnectionString = dataDirectory.ConnectionStrings[EntityTableNames.Artifact.ToString()];
			((IArchivesTreeData)artifactGroup.EntityForLoading).AddDefaultTreeColumns();
			filter.ApplyFilter( artifactGroup );
			artifactGroup.EntityForLoading.Query.Load();

			// add data set nodes
			if( this.ArcobjectsMode )
			{
				((IArchivesTreeData)arcobjectsGroup.EntityForLoading).MergeIntoArchivesTreeData( dataSet, -1, "NULL" );
			}
			else
			{
				((IArchivesTreeData)groupGroup.EntityForLoading).MergeIntoArchivesTreeData( dataSet, -1, "NULL" );
				((IArchivesTreeData)masterContextGroup.EntityForLoading).MergeIntoArchivesTreeData( dataSet, -1, "NULL" );
				((IArchivesTreeData)contextGroup.EntityForLoading).MergeIntoArchivesTreeData( dataSet, -1, "NULL" );
			}

			((IArchivesTreeData)artifactGroup.EntityForLoading).MergeIntoArchivesTreeData( dataSet, -1, "NULL" );

			// add parentless records to tree
			this.AddDataSetNodes( dataSet, null );

			// update the record labels
			this.labelArcheologyNumber.Text = this.ArcheologyNumber == null ? string.Empty : this.ArcheologyNumber.FullNumber;
		}

		#endregion

		#region Component Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Disposes the designer container and the components it holds, such as the image list.
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( ArcheologyTreeControl ) );
			this.treeList1 = new DevExpress.XtraTreeList.TreeList();
			this.colArchivesLevel = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.colMyLevelNbr = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.colTitle = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.TreeDataSet = new ArchivesHierDataSet();
			this.imageList1 = new System.Windows.Forms.ImageList( this.components );
			this.label1 = new System.Windows.Forms.Label();
			this.labelArcheologyNumber = new System.Windows.Forms.Label();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.archeologyNumberFields1 = new Alvavik.WinUIHybrid.Controls.ArcheologyNumberFields();
			this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
			this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
			((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TreeDataSet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
			this.panelControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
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
			this.treeList1.AfterFocusNode += new DevExpress.XtraTreeList.NodeEventHandler( this.treeList1_AfterFocusNode );
			this.treeList1.BeforeExpand += new DevExpress.XtraTreeList.BeforeExpandEventHandler( this.treeList1_BeforeExpand );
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
			this.colMyLevelNbr.Visible = true;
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
			this.colTitle.Visible = true;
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
			this.label1.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.label1.Location = new System.Drawing.Point( 8, 8 );
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size( 140, 13 );
			this.label1.TabIndex = 1;
			this.label1.Text = "Archeology Number:";
			// 
			// labelArcheologyNumber
			// 
			this.labelArcheologyNumber.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
			this.labelArcheologyNumber.AutoSize = true;
			this.labelArcheologyNumber.BackColor = System.Drawing.Color.Transparent;
			this.labelArcheologyNumber.Location = new System.Drawing.Point( 152, 8 );
			this.labelArcheologyNumber.Name = "labelArcheologyNumber";
			this.labelArcheologyNumber.Size = new System.Drawing.Size( 0, 13 );
			this.labelArcheologyNumber.TabIndex = 2;
			// 
			// panelControl1
			// 
			this.panelControl1.Controls.Add( this.archeologyNumberFields1 );
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelControl1.Location = new System.Drawing.Point( 0, 0 );
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size( 824, 40 );
			this.panelControl1.TabIndex = 3;
			// 
			// archeologyNumberFields1
			// 
			this.archeologyNumberFields1.ArcobjectsMode = false;
			this.archeologyNumberFields1.Dock = System.Windows.Forms.DockStyle.Top;
			this.archeologyNumberFields1.Location = new System.Drawing.Point( 2, 2 );
			this.archeologyNumberFields1.Name = "archeologyNumberFields1";
			this.archeologyNumberFields1.Size = new System.Drawing.Size( 820, 32 );
			this.archeologyNumberFields1.TabIndex = 0;
			// 
			// panelControl2
			// 
			this.panelControl2.Controls.Add( this.treeList1 );
			this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelControl2.Location = new System.Drawing.Point( 0, 40 );
			this.panelControl2.Name = "panelControl2";
			this.panelControl2.Size = new System.Drawing.Size( 824, 416 );
			this.panelControl2.TabIndex = 4;
			// 
			// panelControl3
			// 
			this.panelControl3.Controls.Add( this.labelArcheologyNumber );
			this.panelControl3.Controls.Add( this.label1 );
			this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelControl3.Location = new System.Drawing.Point( 0, 456 );
			this.panelControl3.Name = "panelControl3";
			this.panelControl3.Size = new System.Drawing.Size( 824, 32 );
			this.panelControl3.TabIndex = 5;
			// 
			// ArcheologyTreeControl
			// 
			this.Appearance.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.Appearance.Options.UseFont = true;
			this.Controls.Add( this.panelControl2 );
			this.Controls.Add( this.panelControl3 );
			this.Controls.Add( this.panelControl1 );
			this.Name = "ArcheologyTreeControl";
			this.Size = new System.Drawing.Size( 824, 488 );
			((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TreeDataSet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout( false );
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
			this.panelControl2.ResumeLayout( false );
			((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
			this.panelControl3.ResumeLayout( false );
			this.panelControl3.PerformLayout();
			this.ResumeLayout( false );

		}
		#endregion

		#region Tree List

		private void treeList1_NodesReloaded( object sender, EventArgs e )
		{

		}

		private void treeList1_BeforeExpand( object sender, BeforeExpandEventArgs e )
		{
			// retrieve variables
			TreeListNode node = e.Node; // local variable is needed to use as a node in the CustomColumnDisplayText event
			// Skips nodes without node data, and nodes already loaded, so each node's children are
			// queried only once.
			ArcheologyTreeNodeData nodeData = node.Tag as ArcheologyTreeNodeData;
			if( nodeData == null )
			{
				return;
			}
			if( nodeData.Loaded )
			{
				return;
			}
			ArchivesHierDataSet.ArchivesTreeRow dataRow = nodeData.DataRow;
			if( dataRow == null )
			{
				return;
			}
			// Moves focus to the node being expanded, which also updates the number label.
			this.treeList1.FocusedNode = node;
			// The expanded row's level, table and id become the parent side of every child query
			// below.
			ArcheologyLevels parentLevel = (ArcheologyLevels)dataRow.ArchiveLevel;
			EntityTableNames parentTable = nodeData.GetTable();
			int parentId = dataRow.Record_id;

			// figure out the archeology numbers of the currently selected record
			ArcheologyNumbers archeologyNumber;
			// Arcobjects rows get a three-part Archaeology number with no file part; other rows
			// use all four parts. The readable key array of this number goes into every relation
			// filter.
			if( parentLevel == ArcheologyLevels.Arcobjects )
			{
				// exception: subcontext's do not have a title or file number
				archeologyNumber = new ArcheologyNumbers( EntityTableNames.Archaeology, dataRow.Group_Nbr, dataRow.Series_Nbr, null );
			}
			else
			{
				archeologyNumber = new ArcheologyNumbers( dataRow.Group_Nbr, dataRow.Series_Nbr, dataRow.FileUnit_Nbr, dataRow.Biblio_Nbr );
			}
			object[] readableArray = archeologyNumber.ReadablePrimaryKeyArray;

			// add data set
			ArchivesHierDataSet dataSet = new ArchivesHierDataSet();
			Filter filter;
			// Each case queries one child table per lower level, merges all results under parentId
			// into one data set, and appends them beneath the node in a single call.
			switch( parentLevel )
			{
				case ArcheologyLevels.Group:
				case ArcheologyLevels.Series:

					// Only a Group gets Series children from the Site table; a Series starts at
					// the file roll level.
					if( parentLevel == ArcheologyLevels.Group )
					{
						filter = ArcheologyCommonTools.GetRelationFilterObject( parentLevel, parentId, readableArray, ArcheologyLevels.Series, this.dataDirectoryInfo, ArchivesChildrenToGet.All, this.ArcobjectsMode );
						SiteEntities seriesChildren = new SiteEntities();
						seriesChildren.ConnectionString = this.dataDirectoryInfo.ConnectionStrings[EntityTableNames.Site.ToString()];
						((IArchivesTreeData)seriesChildren.EntityForLoading).AddDefaultTreeColumns();
						filter.ApplyFilter( seriesChildren );
						seriesChildren.EntityForLoading.Query.Load();
						((IArchivesTreeData)seriesChildren.EntityForLoading).MergeIntoArchivesTreeData( dataSet, parentId, "SITE" );
					}

					// FileRoll children of a Group or a Series come from the master context table.
					filter = ArcheologyCommonTools.GetRelationFilterObject( parentLevel, parentId, readableArray, ArcheologyLevels.FileRoll, this.dataDirectoryInfo, ArchivesChildrenToGet.All, this.ArcobjectsMode );
					MasterContextEntities fileRollChildren = new MasterContextEntities();
					fileRollChildren.ConnectionString = this.dataDirectoryInfo.ConnectionStrings[EntityTableNames.MstrCxt.ToString()];
					((IArchivesTreeData)fileRollChildren.EntityForLoading).AddDefaultTreeColumns();
					filter.ApplyFilter( fileRollChildren );
					fileRollChildren.EntityForLoading.Query.Load();
					((IArchivesTreeData)fileRollChildren.EntityForLoading).MergeIntoArchivesTreeData( dataSet, parentId, "SITE" );

					// add context records to tree
					filter = ArcheologyCommonTools.GetRelationFilterObject( parentLevel, parentId, readableArray, ArcheologyLevels.Context, this.dataDirectoryInfo, ArchivesChildrenToGet.All, this.ArcobjectsMode );
					ContextEntities contextChildren = new ContextEntities();
					contextChildren.ConnectionString = this.dataDirectoryInfo.ConnectionStrings[EntityTableNames.Context.ToString()];
					((IArchivesTreeData)contextChildren.EntityForLoading).AddDefaultTreeColumns();
					filter.ApplyFilter( contextChildren );
					contextChildren.EntityForLoading.Query.Load();
					((IArchivesTreeData)contextChildren.EntityForLoading).MergeIntoArchivesTreeData( dataSet, parentId, "SITE" );

					// artifact records are still loaded but not aligned under field records via tree branches
					filter = ArcheologyCommonTools.GetRelationFilterObject( parentLevel, parentId, readableArray, ArcheologyLevels.Artifact, this.dataDirectoryInfo, ArchivesChildrenToGet.All, this.ArcobjectsMode );
					ArtifactEntities artifactChildren = new ArtifactEntities();
					artifactChildren.ConnectionString = this.dataDirectoryInfo.ConnectionStrings[EntityTableNames.Artifact.ToString()];
					((IArchivesTreeData)artifactChildren.EntityForLoading).AddDefaultTreeColumns();
					filter.ApplyFilter( artifactChildren );
					artifactChildren.EntityForLoading.Query.Load();
					((IArchivesTreeData)artifactChildren.EntityForLoading).MergeIntoArchivesTreeData( dataSet, parentId, "SITE" );

					this.AddDataSetNodes( dataSet, node );
					break;

				case ArcheologyLevels.FileRoll:
				case ArcheologyLevels.MasterContext:

					// Only a FileRoll gets MasterContext children; a MasterContext goes straight
					// to contexts and artifacts.
					if( parentLevel == ArcheologyLevels.FileRoll )
					{
						filter = ArcheologyCommonTools.GetRelationFilterObject( parentLevel, parentId, readableArray, ArcheologyLevels.MasterContext, this.dataDirectoryInfo, ArchivesChildrenToGet.All, this.ArcobjectsMode );
						MasterContextEntities masterContextChildren = new MasterContextEntities();
						masterContextChildren.ConnectionString = this.dataDirectoryInfo.ConnectionStrings[EntityTableNames.MstrCxt.ToString()];
						((IArchivesTreeData)masterContextChildren.EntityForLoading).AddDefaultTreeColumns();
						filter.ApplyFilter( masterContextChildren );
						masterContextChildren.EntityForLoading.Query.Load();
						((IArchivesTreeData)masterContextChildren.EntityForLoading).MergeIntoArchivesTreeData( dataSet, parentId, "MSTRCXT" );
					}

					// add context records to tree
					filter = ArcheologyCommonTools.GetRelationFilterObject( parentLevel, parentId, readableArray, ArcheologyLevels.Context, this.dataDirectoryInfo, ArchivesChildrenToGet.All, this.ArcobjectsMode );
					// Reuses the local declared in the Group case, since switch sections share one
					// scope; it is assigned again here before use.
					contextChildren = new ContextEntities();
					contextChildren.ConnectionString = this.dataDirectoryInfo.ConnectionStrings[EntityTableNames.Context.ToString()];
					((IArchivesTreeData)contextChildren.EntityForLoading).AddDefaultTreeColumns();
					filter.ApplyFilter( contextChildren );
					contextChildren.EntityForLoading.Query.Load();
					((IArchivesTreeData)contextChildren.EntityForLoading).MergeIntoArchivesTreeData( dataSet, parentId, "MSTRCXT" );

					// artifact records are still loaded but not aligned under field records via tree branches
					filter = ArcheologyCommonTools.GetRelationFilterObject( parentLevel, parentId, readableArray, ArcheologyLevels.Artifact, this.dataDirectoryInfo, ArchivesChildrenToGet.All, this.ArcobjectsMode );
					artifactChildren = new ArtifactEntities();
					artifactChildren.ConnectionString = this.dataDirectoryInfo.ConnectionStrings[EntityTableNames.Artifact.ToString()];
					((IArchivesTreeData)artifactChildren.EntityForLoading).AddDefaultTreeColumns();
					filter.ApplyFilter( artifactChildren );
					artifactChildren.EntityForLoading.Query.Load();
					((IArchivesTreeData)artifactChildren.EntityForLoading).MergeIntoArchivesTreeData( dataSet, parentId, "MSTRCXT" );

					this.AddDataSetNodes( dataSet, node );
					break;

				// Context records only get artifact children.
				case ArcheologyLevels.Context:

					// artifact records are still loaded but not aligned under field records via tree branches
					filter = ArcheologyCommonTools.GetRelationFilterObject( parentLevel, parentId, readableArray, ArcheologyLevels.Artifact, this.dataDirectoryInfo, ArchivesChildrenToGet.All, this.ArcobjectsMode );
					artifactChildren = new ArtifactEntities();
					artifactChildren.ConnectionString = this.dataDirectoryInfo.ConnectionStrings[EntityTableNames.Artifact.ToString()];
					((IArchivesTreeData)artifactChildren.EntityForLoading).AddDefaultTreeColumns();
					filter.ApplyFilter( artifactChildren );
					artifactChildren.EntityForLoading.Query.Load();
					((IArchivesTreeData)artifactChildren.EntityForLoading).MergeIntoArchivesTreeData( dataSet, parentId, "CONTEXT" );

					this.AddDataSetNodes( dataSet, node );
					break;

				// Arcobjects records likewise only get artifact children.
				case ArcheologyLevels.Arcobjects:

					// artifact records are still loaded but not aligned under field records via tree branches
					filter = ArcheologyCommonTools.GetRelationFilterObject( parentLevel, parentId, readableArray, ArcheologyLevels.Artifact, this.dataDirectoryInfo, ArchivesChildrenToGet.All, this.ArcobjectsMode );
					artifactChildren = new ArtifactEntities();
					artifactChildren.ConnectionString = this.dataDirectoryInfo.ConnectionStrings[EntityTableNames.Artifact.ToString()];
					((IArchivesTreeData)artifactChildren.EntityForLoading).AddDefaultTreeColumns();
					filter.ApplyFilter( artifactChildren );
					artifactChildren.EntityForLoading.Query.Load();
					((IArchivesTreeData)artifactChildren.EntityForLoading).MergeIntoArchivesTreeData( dataSet, parentId, "ARCOBJECTS" );

					this.AddDataSetNodes( dataSet, node );
					break;
			}

			// Also set for levels that have no case, such as Artifact, so those nodes are never
			// queried again.
			nodeData.Loaded = true;
		}

		#endregion

		#region URL Linking Methods

		/// <summary>
		/// Builds the link text for the focused record from its table name and record id. Returns
		/// null when the focused tag is not node data.
		/// </summary>
		public string GetSelectedRedUrlText()
		{
			TreeListNode node = this.treeList1.FocusedNode;
			ArcheologyTreeNodeData nodeData = node.Tag as ArcheologyTreeNodeData;
			if( nodeData != null )
			{
				RedUrl redUrl = new RedUrl( this.dataDirectoryInfo, nodeData.GetTable().ToString(), nodeData.DataRow.Record_id );
				return redUrl.Url;
			}
			return null;
		}

		/// <summary>
		/// Opens the focused record in a view-mode form and watches that form's saves so the tree
		/// can refresh.
		/// </summary>
		public void ViewRecord()
		{
			// get the current node
			TreeListNode node = this.treeList1.FocusedNode;
			ArcheologyTreeNodeData nodeData = node.Tag as ArcheologyTreeNodeData;

			// add the new form
			ModuleFormWithMenu form = FieldRecordLinker.LinkToRecordByID( nodeData.DataRow.Record_id, this.dataDirectoryInfo.Name, nodeData.GetModuleName().ToString(), EDataAccessMode.RecordView );

			// register the addition/update/deletion interceptor
			this.RegisterUpdate( form );
		}

		/// <summary>
		/// Same as ViewRecord, but the form opens in Modify mode.
		/// </summary>
		public void ModifyRecord()
		{
			// get the current node
			TreeListNode node = this.treeList1.FocusedNode;
			ArcheologyTreeNodeData nodeData = node.Tag as ArcheologyTreeNodeData;

			// add the new form
			ModuleFormWithMenu form = FieldRecordLinker.LinkToRecordByID( nodeData.DataRow.Record_id, this.dataDirectoryInfo.Name, nodeData.GetModuleName().ToString(), EDataAccessMode.Modify );

			// register the addition/update/deletion interceptor
			this.RegisterUpdate( form );
		}

		#region Application Functions

		/// <summary>
		/// Gets the current Archeology Tree Node information
		/// </summary>
		/// <param name="tableName">return value containing the currently selected EntityTableNames enumeration</param>
		/// <param name="primaryKeyValue">return value containing the currently selected primary key value</param>
		/// <returns>indicates if there was a currently selected node</returns>
		public bool GetCurrentNodeInfo( out string tableName, out int primaryKeyValue )
		{
			// These defaults are returned when nothing is focused.
			tableName = null;
			primaryKeyValue = -1;
			if( this.treeList1 != null && this.treeList1.FocusedNode != null )
			{
				// set current variables for R-U-D mode
				TreeListNode node = this.treeList1.FocusedNode;
				ArcheologyTreeNodeData nodeData = node.Tag as ArcheologyTreeNodeData;
				primaryKeyValue = nodeData.DataRow.Record_id;
				tableName = nodeData.DataRow.EntityTableName;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Uses the focused node's parent as the new record's parent, so the new record joins the
		/// focused record's level. At the root level, or with nothing focused, the record is
		/// created without parent settings.
		/// </summary>
		public void NewRecord( ModuleNames moduleName )
		{
			ArcheologyTreeNodeData nodeData = null;
			if( this.treeList1 != null && this.treeList1.FocusedNode != null && this.treeList1.FocusedNode.ParentNode != null )
			{
				nodeData = this.treeList1.FocusedNode.ParentNode.Tag as ArcheologyTreeNodeData;
			}
			this.NewChildRecord( moduleName, nodeData );
		}

		/// <summary>
		/// Subscribes TableModule_DataUpdated to the opened form's table module, so saving in that
		/// form rebuilds this tree on the saved record. The form's ActiveModuleInfo must be a
		/// TableModuleInfo.
		/// </summary>
		private void RegisterUpdate( ModuleFormWithMenu form )
		{
			((TableModuleInfo)form.ActiveModuleInfo).TableModule.DataUpdated +=new Modules.TableModuleBase.DataUpdatedEventArgsDelegate(TableModule_DataUpdated);
		}

		#endregion

		#region Addition Functions

		/// <summary>
		/// Perform a New [module] Record From [Active Archeology Item]
		/// </summary>
		public void NewChildRecord( ModuleNames moduleName )
		{
			// Does nothing when nothing is focused or the tag is not node data, unlike the
			// two-argument overload, which accepts null.
			if( this.treeList1 != null && this.treeList1.FocusedNode != null )
			{
				ArcheologyTreeNodeData nodeData = this.treeList1.FocusedNode.Tag as ArcheologyTreeNodeData;
				if( nodeData != null )
				{
					this.NewChildRecord( moduleName, nodeData );
				}
			}
		}

		/// <summary>
		/// Perform a New [module] Record From [Active Archeology Node Data]
		/// </summary>
		/// <param name="nodeData">the current selected archeology record (or null)</param>
		public void NewChildRecord( ModuleNames moduleName, ArcheologyTreeNodeData nodeData )
		{
			// Starts from an empty state with carry-over ignored. When nodeData is null it stays
			// that way, which gives a new record with no parent link.
			ModuleRecordStateInfo stateInfo = new ModuleRecordStateInfo();
			stateInfo.IgnoreCarryOver = true;

			// if the node data exists, then load the add configuration from the tree data
			if( nodeData != null )
			{
				EntityTableNames parentTable = nodeData.GetTable();
				int parentId = nodeData.DataRow.Record_id;
				string series = string.Empty;
				string fileNumber = string.Empty;
				object[] readablePk = null;
				// Collects the parent's readable key and, for Context and Archaeology parents, the
				// series and file values passed to the artifact module. Any other table leaves
				// readablePk null.
				switch( parentTable )
				{
					case EntityTableNames.Site:
						readablePk = new object[] { nodeData.DataRow.Group_Nbr };
						break;
					case EntityTableNames.MstrCxt:
						series = nodeData.DataRow.Series_Nbr;
						readablePk = new object[] { nodeData.DataRow.Group_Nbr, nodeData.DataRow.Series_Nbr };
						break;
					case EntityTableNames.Context:
						series = nodeData.DataRow.Series_Nbr;
						fileNumber = nodeData.DataRow.FileUnit_Nbr;
						readablePk = new object[] { nodeData.DataRow.Group_Nbr, nodeData.DataRow.FileUnit_Nbr };
						break;
					case EntityTableNames.Archaeology:
						// An Archaeology parent supplies FileUnit_Nbr as the series and Biblio_Nbr
						// as the file number, while its key uses Group_Nbr and Series_Nbr.
						series = nodeData.DataRow.FileUnit_Nbr;
						fileNumber = nodeData.DataRow.Biblio_Nbr;
						readablePk = new object[] { nodeData.DataRow.Group_Nbr, nodeData.DataRow.Series_Nbr };
						break;
				}

				switch( moduleName )
				{
					case ModuleNames.ModuleSite:
						// A Site whose sub-record column holds "Y" cannot take a sub-record of the
						// same module. The user gets a message and no form opens.
						if( parentTable == EntityTableNames.Site && nodeData.DataRow[SiteData.IsSubRecordColumn] as string == "Y" )
						{
							string parentCaption = RedString.MakeSingular( ModuleInfoCollection.GetModuleCaption( this.dataDirectoryInfo, moduleName.ToString() ) );
							QuickForms.NormalMessage( "You cannot link a Sub-[" + parentCaption + "] record to a Sub-[" + parentCaption + "] record." );
							return;
						}
						// Each child list control turns the parent table, id and key into the
						// pre-filled state for a new record of its module.
						stateInfo = ArcheologySiteChildListControl.GetAddModuleState( parentTable, parentId, readablePk, stateInfo );
						break;
					case ModuleNames.ModuleMasterContext:
						// The same sub-record rule applies to master context parents.
						if( parentTable == EntityTableNames.MstrCxt  && nodeData.DataRow[MstrcxtData.IsSubRecordColumn] as string == "Y" )
						{
							string parentCaption = RedString.MakeSingular( ModuleInfoCollection.GetModuleCaption( this.dataDirectoryInfo, moduleName.ToString() ) );
							QuickForms.NormalMessage( "You cannot link a Sub-[" + parentCaption + "] record to a Sub-[" + parentCaption + "] record." );
							return;
						}
						stateInfo = ArcheologyMasterContextChildListControl.GetAddModuleState( parentTable, parentId, readablePk, stateInfo );
						break;
					case ModuleNames.ModuleContext:
						stateInfo = ArcheologyContextChildListControl.GetAddModuleState( parentTable, parentId, readablePk, stateInfo );
						break;
					case ModuleNames.ModuleArtifact:
						stateInfo = ArcheologyArtifactChildListControl.GetAddModuleState( parentTable, parentId, readablePk, stateInfo, series, fileNumber );
						break;
				}
			}

			// add the new form
			ModuleFormWithMenu form = FieldRecordLinker.LinkToRecordByID( -1, this.dataDirectoryInfo.Name, moduleName.ToString(), EDataAccessMode.New, stateInfo );

			// register the addition/update/deletion interceptor
			this.RegisterUpdate( form );
		}

		#endregion

		#region Use Record Methods

		/// <summary>
		/// Opens the focused record's module limited to its level. For a root node that is every
		/// record at its level; otherwise it is the children of the same parent at the focused
		/// record's level. The focused record id is passed along.
		/// </summary>
		public void UseRecordsAtCurrentLevel()
		{
			// get the current node
			TreeListNode node = this.treeList1.FocusedNode;
			ArcheologyTreeNodeData nodeData = node.Tag as ArcheologyTreeNodeData;
			TreeListNode parentNode = node.ParentNode;

			// get the module type
			string moduleName = nodeData.GetModuleName().ToString();

			// get the filter variables
			Filter filter;
			if( parentNode == null )
			{
				// there isn't a parent record, so get all of the current level's archaeology numbers
				filter = ArcheologyCommonTools.GetRelationFilterObject( ArcheologyLevels.ShouldNotBeEverUsed, -1, null, ArcheologyNumbers.GetLevel( nodeData.GetTable() ), this.dataDirectoryInfo, ArchivesChildrenToGet.All, this.ArcobjectsMode );
			}
			else
			{
				// get the parent archaeology records
				ArcheologyTreeNodeData parentNodeData = parentNode.Tag as ArcheologyTreeNodeData;
				ArcheologyNumbers parentNumbers;
				// Arcobjects parents use the three-part number, as in BeforeExpand, so the filter
				// uses the same key their children were loaded with.
				if( parentNodeData.DataRow.ArchiveLevel == (int)ArcheologyLevels.Arcobjects )
				{
					// exception: subcontext's do not have a title or file number
					parentNumbers = new ArcheologyNumbers( EntityTableNames.Archaeology, parentNodeData.DataRow.Group_Nbr, parentNodeData.DataRow.Series_Nbr, null );
				}
				else
				{
					parentNumbers = new ArcheologyNumbers( parentNodeData.DataRow.Group_Nbr, parentNodeData.DataRow.Series_Nbr, parentNodeData.DataRow.FileUnit_Nbr, parentNodeData.DataRow.Biblio_Nbr );
				}

				// get the child archaeology records
				filter = ArcheologyCommonTools.GetRelationFilterObject( (ArcheologyLevels)parentNodeData.DataRow.ArchiveLevel, parentNodeData.DataRow.Record_id, parentNumbers.ReadablePrimaryKeyArray, (ArcheologyLevels)nodeData.DataRow.ArchiveLevel, this.dataDirectoryInfo, ArchivesChildrenToGet.All, this.ArcobjectsMode );
			}

			// merge the ok text (Site ID), not ok text (Record ID), and ok prompt
			FieldRecordLinker.ArcheologyUseRecords( this.dataDirectoryInfo.Name, moduleName, filter, nodeData.DataRow.Record_id );
		}

		/// <summary>
		/// Opens the module for the requested level, filtered to records related to the focused
		/// one. If the requested level equals the focused record's own level, it moves to the next
		/// enum value; for example, asking for Context while a Context is focused uses the value
		/// after Context.
		/// </summary>
		public void UseRecordsBelowCurrentLevel( ArcheologyLevels whichLevel )
		{
			// get the current node
			TreeListNode node = this.treeList1.FocusedNode;
			ArcheologyTreeNodeData nodeData = node.Tag as ArcheologyTreeNodeData;
			ArcheologyLevels nodeLevel = ArcheologyNumbers.GetLevel( nodeData.GetTable() );
			if( nodeLevel == whichLevel )
			{
				whichLevel = (ArcheologyLevels)( (int)whichLevel + 1 );
			}

			// get the module type
			ModuleNames moduleName = ArcheologyTreeNodeData.GetModuleName( whichLevel );

			// get the filter variables
			Filter filter = ArcheologyCommonTools.GetRelationFilterObject( nodeLevel, nodeData.DataRow.Record_id, this.ArcheologyNumber.ReadablePrimaryKeyArray, whichLevel, this.dataDirectoryInfo, ArchivesChildrenToGet.All, this.ArcobjectsMode );

			// merge the ok text (Site ID), not ok text (Record ID), and ok prompt
			FieldRecordLinker.ArcheologyUseRecords( this.dataDirectoryInfo.Name, moduleName.ToString(), filter );
		}

		#endregion

		#endregion

		#region Helper Methods

		#region Load Data

		/// <summary>
		/// Appends every row of the data set as a child of parentNode, or as roots when parentNode
		/// is null. An empty set returns at once.
		/// </summary>
		private void AddDataSetNodes( ArchivesHierDataSet dataSet, TreeListNode parentNode )
		{
			if( dataSet.ArchivesTree.Count <= 0 )
			{
				return;
			}

			// Batch loading is used when the new rows exceed one hundredth of the visible nodes,
			// by integer division. With 250 visible nodes the threshold is 2, so 3 or more rows
			// are batched; with fewer than 100 visible nodes the threshold is 0 and any row
			// triggers it.
			bool useUnboundLoad = dataSet.ArchivesTree.Count > this.treeList1.VisibleNodesCount / 100 ;
			if( useUnboundLoad )
			{
				this.treeList1.BeginUnboundLoad();
			}
			IEnumerator allTreeEnumerator = dataSet.ArchivesTree.GetEnumerator();
			while( allTreeEnumerator.MoveNext() )
			{
				this.AddDataSetNodeByRow( (ArchivesHierDataSet.ArchivesTreeRow)allTreeEnumerator.Current, parentNode );
			}
			if( useUnboundLoad )
			{
				this.treeList1.EndUnboundLoad();
			}
		}

		/// <summary>
		/// Node values follow the column order of level, level number and title. The tag starts
		/// unloaded, so BeforeExpand fetches the children on the first expansion.
		/// </summary>
		private TreeListNode AddDataSetNodeByRow( ArchivesHierDataSet.ArchivesTreeRow row, TreeListNode parentNode )
		{
			TreeListNode node = this.treeList1.AppendNode(
				new object[] { row.ArchiveLevel, row.MyLevelNbr, row.Title },
				parentNode );
			node.Tag = new ArcheologyTreeNodeData( row, false );
			node.SelectImageIndex = GetImageIndex( row.ArchiveLevel );
			node.ImageIndex = GetImageIndex( row.ArchiveLevel );
			// Non-artifact nodes show an expand button before their children exist; artifacts stay
			// leaves.
			if( row.ArchiveLevel != (int)ArcheologyLevels.Artifact )
			{
				node.HasChildren = true;
			}
			return node;
		}

		/// <summary>
		/// Tints unselected cells by level; selected nodes keep the tree's selection colors.
		/// </summary>
		private void treeList1_CustomDrawNodeCell( object sender, CustomDrawNodeCellEventArgs e )
		{
			// only update the appearance if the node isn't focused
			if( !e.Node.Selected )
			{
				e.Appearance.BackColor = GetNodeColor( e.Node );
			}
		}

		/// <summary>
		/// Colors by level pair: Group and Series share one color, FileRoll and MasterContext
		/// another, and Context and Arcobjects a third. Artifact has its own color, and any other
		/// level is white.
		/// </summary>
		public Color GetNodeColor( TreeListNode node )
		{
			switch( (ArcheologyLevels)((ArcheologyTreeNodeData)node.Tag).DataRow.ArchiveLevel )
			{
				// group / series
				case ArcheologyLevels.Group:
				case ArcheologyLevels.Series:
					return Color.LavenderBlush;

				// fileroll / master context
				case ArcheologyLevels.FileRoll:
				case ArcheologyLevels.MasterContext:
					return Color.AliceBlue;

				// context
				case ArcheologyLevels.Context:
					return Color.MintCream;

				// artifact
				case ArcheologyLevels.Artifact:
					return Color.OldLace;

				// arcobjects
				case ArcheologyLevels.Arcobjects:
					return Color.MintCream;

				// all else
				default:
					return Color.White;
			}
		}

		#endregion

		#region Event Methods

		/// <summary>
		/// Runs on every focus change, including those made by BeforeExpand and
		/// FindArcheologyRecord.
		/// </summary>
		private void treeList1_AfterFocusNode( object sender, NodeEventArgs e )
		{
			this.labelArcheologyNumber.Text = this.ArcheologyNumber.FullNumber;
		}

		/// <summary>
		/// Null nodes makes the search start at the roots, expanding and loading ancestors as
		/// needed.
		/// </summary>
		private void archeologyNumberFields1_FindClicked( object sender, EventArgs e )
		{
			this.FindArcheologyRecord( archeologyNumberFields1.ArcheologyNumber, null );
		}

		/// <summary>
		/// Refocuses on the record just saved in the form, taken from its summary view's entity
		/// table and primary key, rather than on whatever the tree had focused.
		/// </summary>
		private void TableModule_DataUpdated( object sender, DataUpdatedEventArgs ev )
		{
			// link to the control's current node information
			ArcheologyTrailNodeData trailNodeData = new ArcheologyTrailNodeData( ev.TableModule.DataEntryPanel.SummaryViewPanel.Entities.EntityTableName, (int)ev.TableModule.DataEntryPanel.SummaryViewPanel.Entities.PrimaryKeyValue );

			// refresh all, using the tree's currently selected node if there is one
			this.RefreshAll( trailNodeData );
		}

		#endregion

		#endregion

		/// <summary>
		/// Shows the DevExpress print preview of the tree with the nodes currently loaded.
		/// </summary>
		public void PrintPreview()
		{
			this.treeList1.ShowPrintPreview();
		}

	} // End of class
} // End of namespace
