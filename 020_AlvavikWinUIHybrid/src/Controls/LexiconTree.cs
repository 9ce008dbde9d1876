/*
 * Hosts a user control that shows one lexicon term as a tree: the lexicon's top term, the chain of
 * broader terms above the chosen term, and its narrower and related terms below it. LoadLexicon
 * must run first, because it wires the lexicon selector and term lookup editors, creates the
 * lexiconData table and loads the RedNetClass lexicon catalogue. LexiconSet picks the lexicon and
 * calls SelectFile, which fills lexiconData through the shared toFile query object; ReBuildTree
 * then binds that table to the TreeList by term_id and parent. Double-clicking a node, typing in
 * the lookup, changing lexicon and pressing the previous-term button each end in LexiconSet and
 * then raise NewTermSelected. While rows are built, RelatedEntries and the Rel* strings collect
 * the broader, narrower and related terms as text for callers.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Alvavik.SystemFramework;
using Alvavik.CommonHybrid;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors.Controls;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Lexicon;
using Alvavik.BusinessHybrid.Language;
using Alvavik.WinUIHybrid.Handlers;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Forms;

namespace Alvavik.WinUIHybrid.Controls
{
	/// <summary>
	/// Row levels in lexiconData encode position in the tree: 1 for the lexicon top term, 1999
	/// counting down for broader terms, 2000 for the chosen term and 2002 for narrower and related
	/// terms; ResetLexiconData renumbers kept ancestors from 1 upward.
	/// </summary>
	public class LexiconTree : DevExpress.XtraEditors.XtraUserControl
	{
		/// <summary>
		/// Bound by ReBuildTree to lexiconData.DefaultView; its single column shows the term text,
		/// and setTerm reads that column back.
		/// </summary>
		private TreeList fullhierarchy;
		#region BarItems
		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.Bar bar2;
		private DevExpress.XtraBars.BarStaticItem barStaticItem1;
		private DevExpress.XtraBars.BarStaticItem barStaticItem2;
		private DevExpress.XtraBars.BarStaticItem barStaticItem3;
		#endregion
		/// <summary>
		/// The term being shown, with any bracketed relator suffix already removed by
		/// RemoveBrackets.
		/// </summary>
		private string startKey;
		public string lexiconAbbrev;
		public string lexiconName;
		private int lexiconNumber;
		/// <summary>
		/// Written only by GetLexiconTopLevel, which marks the lexicon's position with a "T".
		/// </summary>
		private string relationalString;
		private int termID;
		private int parent;
		private int descriptorTermID;
		/// <summary>
		/// Id of the chosen term; ReBuildTree focuses the node with this key, and GetRelated and
		/// GetRelationship compare relation ends against it.
		/// </summary>
		public int currentTermID;
		/// <summary>
		/// lastTerm and LastData together hold the term and table snapshot that the previous-term
		/// button restores; Enable expects lastTerm to be non-null, which LexiconSet guarantees.
		/// </summary>
		private string lastTerm;
		private int lastParent;
		/// <summary>
		/// Id of the lexicon top term; GetLexiconTopLevel already adds its row, so SelectFile and
		/// GetParents skip rows with this id.
		/// </summary>
		private int topLevelID;
		public string topLevelTerm;
		/// <summary>
		/// Set while LexiconSet or LexiconSelected runs so that changing the lookup text does not
		/// start a second term load through ControlHandled_TextChanged.
		/// </summary>
		private bool bypassChangedEvent;
		/// <summary>
		/// Shared query object: each method reads its DefaultView right after a Load call as that
		/// load's results, so the order of loads and reads in SelectFile, ResetLexiconData,
		/// GetParents, GetChildren and GetRelated matters.
		/// </summary>
		Alvavik.BusinessHybrid.Lexicon.LexiconData toFile;
		/// <summary>
		/// Catalogue entry of the chosen term; its Cn and Lexicon values steer GetRelated,
		/// GetRelationship and the lexicon choice in LexiconSet.
		/// </summary>
		Alvavik.BusinessHybrid.Lexicon.NetTerm fullTerm;
		/// <summary>
		/// Flat table of tree rows, keyed by term_id with parent links; SelectFile overloads can
		/// swap in a fresh table, so outside references to an earlier table stop tracking the tree.
		/// </summary>
		public DataTable lexiconData;
		private DataTable LastData;
		private Alvavik.BusinessHybrid.RedNetClass redNetClass;
		private System.Windows.Forms.Label label1;
		private DevExpress.XtraEditors.SimpleButton selectPrevious;
		private System.Windows.Forms.Label label2;
		/// <summary>
		/// Backing delegate for NewTermSelected, filled by the custom add and remove accessors.
		/// </summary>
		private EventHandler em = null;
		
		/// <summary>
		/// Every raise in this control passes null EventArgs, so handlers must not read the args.
		/// </summary>
		public event EventHandler NewTermSelected
		{
			add
			{
				em += value;
			}
			remove
			{
				em -= value;
			}
		}
		/// <summary>
		/// One line per related term, each written as a relator abbreviation, "--" and the term,
		/// for example "BT--term" or "NT--term".
		/// </summary>
		public string RelatedEntries;
		/// <summary>
		/// RelBT through RelUF hold terms joined by " --"; LexiconSet clears them first and strips
		/// the trailing separator at the end.
		/// </summary>
		public string RelBT;
		public string RelNT;
		public string RelALT;
		public string RelRT;
		public string RelUK;
		public string RelUKALT;
		public string RelUF;
		/// <summary>
		/// False when any lexicon of the chosen term is locked, as decided by AllowTermUpdate.
		/// </summary>
		public bool TermUpdateAllowed;
		/// <summary>
		/// True while focus is inside this control, set by the Enter and Leave handlers.
		/// </summary>
		public bool InLexiconTree;
		private RedControlHolder termLookup;
		/// <summary>
		/// Term last chosen, without relator suffix; LexiconSet sets it to startKey and shows it in
		/// the status bar.
		/// </summary>
		private string finalValue = "";
		public string FinalValue
		{
			get
			{
				return finalValue;
			}
		}
		/// <summary>
		/// Starts as the start key; SelectFile and GetRelated replace it with a descriptor term
		/// found in the data when one is found.
		/// </summary>
		private string descriptor = "";
		public string currentTerm = "";
		private RedControlHolder Lexiconselect;
		/// <summary>
		/// When true, the next SelectFile rebuilds the table from the database even if the term is
		/// already in the tree; SelectFile clears it afterwards.
		/// </summary>
		public bool ForceReload;
		/// <summary>
		/// Cleared while the control changes the lexicon selector itself, so LexiconSelected
		/// ignores the resulting text changes.
		/// </summary>
		private bool ProcessEvent = true;
		private System.Windows.Forms.LinkLabel linkLabel2;
		private System.Windows.Forms.LinkLabel linkLabel1;
        private System.ComponentModel.IContainer components;
		#region LexiconRecord class
		class lexiconRecord
		{
			public string term;
			public int term_id;
			public string lexicon;
			public string relator;
			public int level;
			public int parent;
		}
		#endregion LexiconRecord class
		/// <summary>
		/// Registers the bar manager with the settings manager before any data is loaded;
		/// LoadLexicon must still be called before the control can show terms.
		/// </summary>
		public LexiconTree()
		{
			InitializeComponent();
			ControlSettingManagement.RegisterBarManager(barManager1);
			this.fullhierarchy.FocusedNodeChanged += new FocusedNodeChangedEventHandler(fullhierarchy_FocusedNodeChanged);
			this.fullhierarchy.BeforeCollapse += new BeforeCollapseEventHandler(fullhierarchy_BeforeCollapse);
		}

		private void fullhierarchy_BeforeCollapse(object sender, BeforeCollapseEventArgs e)
		{

		}
		/// <summary>
		/// Turns off both editors, the previous-term button and the tree together; Enable restores
		/// them.
		/// </summary>
		public void Disable()
		{
			this.Lexiconselect.Enabled = false;
			this.selectPrevious.Enabled = false;
			this.termLookup.ControlHandler.ControlHandled.Enabled = false;
			this.fullhierarchy.Enabled = false;
		}
		public void Enable()
		{
			this.Lexiconselect.Enabled = true;
			// The previous-term button is enabled only when a non-blank previous term exists.
			if (lastTerm.Trim().Length > 0)
			{
				this.selectPrevious.Enabled = true;
			}
			else
			{
				this.selectPrevious.Enabled = false;
			}
			this.termLookup.ControlHandler.ControlHandled.Enabled = true;
			this.fullhierarchy.Enabled = true;
		}

		/// <summary>
		/// Sets up both lookup editors, creates the row table and loads the full lexicon catalogue;
		/// LexiconSet depends on lexiconData and redNetClass created here.
		/// </summary>
		public void LoadLexicon(DataDirectoryInfo dataDirectoryInfo)
		{
			FieldMetadata LexiconLookupFieldMetadata = dataDirectoryInfo["system"].FieldData["termlookup"].DefaultFieldMetadata;
			FieldMetadata ClassnameLookupFieldMetadata = dataDirectoryInfo["system"].FieldData["Classname"].DefaultFieldMetadata;
			this.termLookup.DataDirectoryInfo = dataDirectoryInfo;
			this.termLookup.FieldMetadata = LexiconLookupFieldMetadata;
			// Term lookup entries are limited to rows matching this fixed lexicon filter.
			this.termLookup.ControlHandler.Info.FieldMetadata.LookUpFilter = "lexicon='PRK'";
			this.termLookup.ControlHandler.ControlHandled.Text = "";
			this.termLookup.ControlHandler.ControlHandled.TextChanged +=new EventHandler(ControlHandled_TextChanged);
			((PopupContainerEdit)this.termLookup.ControlHandler.ControlHandled).Properties.Buttons[1].Enabled = false;
			((PopupContainerEdit)this.termLookup.ControlHandler.ControlHandled).Properties.Buttons[1].Visible = false;
			this.Lexiconselect.DataDirectoryInfo = dataDirectoryInfo;
			this.Lexiconselect.FieldMetadata = ClassnameLookupFieldMetadata;
			this.Lexiconselect.ControlHandler.ControlHandled.TextChanged += new EventHandler(LexiconControlHandled_TextChanged);
			((LookUpEdit)this.Lexiconselect.ControlHandler.ControlHandled).Properties.Buttons[0].Kind = (ButtonPredefines)(-1); // minus one;

			// SetUpDataTable runs before the catalogue load so that lexiconData exists before any
			// LexiconSet call.
			SetUpDataTable();
			redNetClass = new RedNetClass();
			redNetClass.LoadNetClass();
			setUpLookUp();
		}

		/// <summary>
		/// Like the one-argument overload, but restricts the lexicon selector and the catalogue
		/// load to entries whose [ab] value contains one of the given strings.
		/// </summary>
		public void LoadLexicon(DataDirectoryInfo dataDirectoryInfo, string[] objNameHierFilter)
		{
			String filterStringClause = "";
			String filterString = "";
			FieldMetadata LexiconLookupFieldMetadata = dataDirectoryInfo["system"].FieldData["termlookup"].DefaultFieldMetadata;
			FieldMetadata ClassnameLookupFieldMetadata = dataDirectoryInfo["system"].FieldData["Classname"].DefaultFieldMetadata;
			this.termLookup.DataDirectoryInfo = dataDirectoryInfo;
			this.termLookup.FieldMetadata = LexiconLookupFieldMetadata;
			this.termLookup.ControlHandler.Info.FieldMetadata.LookUpFilter = "lexicon='PRK'";
			this.termLookup.ControlHandler.ControlHandled.Text = "";
			this.termLookup.ControlHandler.ControlHandled.TextChanged +=new EventHandler(ControlHandled_TextChanged);
			((PopupContainerEdit)this.termLookup.ControlHandler.ControlHandled).Properties.Buttons[1].Enabled = false;
			((PopupContainerEdit)this.termLookup.ControlHandler.ControlHandled).Properties.Buttons[1].Visible = false;
			this.Lexiconselect.DataDirectoryInfo = dataDirectoryInfo;
			this.Lexiconselect.FieldMetadata = ClassnameLookupFieldMetadata;
			if (objNameHierFilter != null)
			{
				for (int i = 0; i < objNameHierFilter.Length; i++)
				{
					// Single quotes are doubled so each filter text stays inside its quoted like
					// pattern, and a null entry becomes an empty pattern that matches every row.
					filterString = (objNameHierFilter[i] ?? "").Replace("'", "''");
					if (i == 0)
					{
						// For {"Art", "O'K"} the clause becomes " [ab] like '%Art%'or [ab] like
						// '%O''K%'".
						filterStringClause = " [ab] like '%" + filterString + "%'";
					}
					else
					{
						filterStringClause = filterStringClause + "or [ab] like '%" + filterString + "%'";
					}
				}
				// Applied only when a filter array is given; an empty array leaves an empty clause
				// here and in the catalogue load.
				this.Lexiconselect.ControlHandler.Info.FieldMetadata.LookUpFilter = filterStringClause;
			}
			this.Lexiconselect.ControlHandler.ControlHandled.TextChanged += new EventHandler(LexiconControlHandled_TextChanged);
			((LookUpEdit)this.Lexiconselect.ControlHandler.ControlHandled).Properties.Buttons[0].Kind = (ButtonPredefines)(-1); // minus one;
			
			
			SetUpDataTable();
			redNetClass = new RedNetClass();
			// With a filter array the catalogue is loaded through the same clause, otherwise in
			// full.
			if (objNameHierFilter != null)
			{
				redNetClass.LoadNetClassObjNameOnly(filterStringClause);
			}
			else
			{
				redNetClass.LoadNetClass();
			}

			setUpLookUp();
		}

		private void setUpLookUp()
		{
			
		}
		/// <summary>
		/// Creates a new, empty lexiconData rather than clearing the existing one; the column names
		/// match those read by ReBuildTree, PopulateRow and the row-building methods.
		/// </summary>
		public void SetUpDataTable()
		{
			lexiconData = new DataTable("termnodes");
			addColumn("term", typeof(System.String), lexiconData);
			addColumn("term_id", typeof(System.Int32), lexiconData);
			addColumn("lexicon", typeof(System.String), lexiconData);
			addColumn("relator", typeof(System.String), lexiconData);
			addColumn("level", typeof(System.Int32), lexiconData);
			addColumn("parent", typeof(System.Int32), lexiconData);
			addColumn("scope_note", typeof(System.String), lexiconData);
			addColumn("relatortype", typeof(System.String), lexiconData);
		}

		/// <summary>
		/// Gives each column a default of "" for strings and 0 otherwise, so rows that skip a field
		/// never hold DBNull in it.
		/// </summary>
		private void addColumn(string fieldName, Type fieldType, DataTable dataTable)
		{
			System.Data.DataColumn col = new System.Data.DataColumn(fieldName, fieldType);
			if (fieldType == typeof(string))
			{
				col.DefaultValue = "";
			}
			else
			{
				col.DefaultValue = 0;
			}
			dataTable.Columns.Add(col);
		}
		

		/// <summary>
		/// Shows StartKey in lexicon LexiconAbbrev: records history, resolves the lexicon and
		/// number, fills lexiconData via SelectFile, rebinds the tree and refreshes the
		/// related-term strings.
		/// </summary>
		public void LexiconSet(string StartKey, string LexiconAbbrev)
		{
			// Held until the end so text changes made below do not trigger
			// ControlHandled_TextChanged.
			bypassChangedEvent = true;
			RelatedEntries = "";
			RelBT = "";
			RelNT = "";
			RelALT = "";
			RelRT = "";
			RelUK = "";
			RelUKALT = "";
			RelUF = "";
			// An empty start key with a known lexicon means showing that lexicon's top term, which
			// ResetLexiconSelect returns.
			if (StartKey == string.Empty && LexiconAbbrev != string.Empty)
			{
				StartKey = ResetLexiconSelect(LexiconAbbrev);
			}
			if (lastTerm != null && lastTerm.Length > 0)
			{
				this.selectPrevious.Enabled = true;
			}
			// The history snapshot is taken before SelectFile changes lexiconData; the term being
			// left is currentTerm, or StartKey on the first call when no term has been shown.
			if (currentTerm.Length == 0)
			{
				lastTerm = StartKey;
				LastData = lexiconData.Copy();
			}
			else
			{
				lastTerm = currentTerm;
				LastData = lexiconData.Copy();
			}
            // remove any relator text from the startkey
            startKey = RemoveBrackets(StartKey);
			
			//determine if term is in structure
			fullTerm = new NetTerm();
			// Fills an empty lexicon selector from the given abbreviation so later lookups of the
			// lexicon number have a name to work from.
			if (((LookUpEdit)Lexiconselect.ControlHandler.ControlHandled).EditValue == null) { ((LookUpEdit)Lexiconselect.ControlHandler.ControlHandled).EditValue = redNetClass.GetLexiconName(LexiconAbbrev); }
			// LoadTerm's result decides whether the term's own lexicon list can be checked against
			// the requested lexicon.
			if (fullTerm.LoadTerm(startKey.Trim()))
			{
				//find the lexicon from the term if the lexicon does not match
 				if (RedString.Empty(LexiconAbbrev) || fullTerm.Lexicon.IndexOf(LexiconAbbrev) == -1)
				{
					SetLexiconFromTerm();
				}
				else
				{
					lexiconAbbrev = LexiconAbbrev;
					if (((LookUpEdit)Lexiconselect.ControlHandler.ControlHandled).EditValue != null)
					{
						lexiconNumber = redNetClass.GetLexiconNbr(((LookUpEdit)Lexiconselect.ControlHandler.ControlHandled).EditValue.ToString()); 
					}
					else
					{
						string selectedLexiconName = redNetClass.GetLexiconName(lexiconAbbrev);
						lexiconNumber = redNetClass.GetLexiconNbr(selectedLexiconName);
					}
 				}
			}
			else
			{
				lexiconAbbrev = LexiconAbbrev;
				// For a term not in the catalogue, the lexicon number comes from the name
				// currently in the selector.
				lexiconNumber = redNetClass.GetLexiconNbr(((LookUpEdit)Lexiconselect.ControlHandler.ControlHandled).EditValue.ToString());
			}
			// SelectFile must finish before ReBuildTree, because the tree binds to the table it
			// builds and focuses currentTermID, which it sets.
			SelectFile();
			ReBuildTree();
			finalValue = startKey;
			barStaticItem1.Caption = Language.TranslateMessage("Selected Term")+ ": " + finalValue.Trim();
			barStaticItem3.Caption = Language.TranslateMessage("Descriptor")+ ": " + descriptor.Trim();
			// Any lookup text that differs from the chosen term is cleared so the editor does not
			// show a stale term.
			if (finalValue != termLookup.ControlHandler.ControlHandled.Text.Trim())
			{
				((BaseEdit)termLookup.ControlHandler.ControlHandled).EditValue = "";
			}
			// Each related list is built with a trailing " --" per entry, so one trailing
			// separator is removed from each.
			RelBT = RemoveExtraDashes(RelBT);
			RelNT = RemoveExtraDashes(RelNT);
			RelALT = RemoveExtraDashes(RelALT);
			RelRT = RemoveExtraDashes(RelRT);
			RelUK = RemoveExtraDashes(RelUK);
			RelUKALT = RemoveExtraDashes(RelUKALT);
			RelUF = RemoveExtraDashes(RelUF);
			bypassChangedEvent = false;
		}
 		/// <summary>
 		/// Returns the text before the first "[" trimmed, so "Oak [Related]" gives "Oak"; a "[" at
 		/// position 0 or none at all returns the whole string trimmed.
 		/// </summary>
 		private string RemoveBrackets(string StringValue)
		{
			int pos = StringValue.IndexOf("[");
			if (pos > 0)
			{
				return StringValue.Substring(0, pos).Trim();
			}
			else
			{
				return StringValue.Trim();
			}
		}
		
		/// <summary>
		/// Fills lexiconData for startKey: if the term is already a row and no reload is forced,
		/// ResetLexiconData re-roots the existing rows; otherwise the table is rebuilt from the
		/// database.
		/// </summary>
		public void SelectFile()
		{
			descriptor = startKey;

			// Related rows carry a bracket suffix in their term, so they never match a plain start
			// key here and always lead to a full rebuild.
			if (NewTermInStructure(startKey) && ForceReload == false)
			{
				ResetLexiconData(startKey);
				if(fullTerm.DefaultView.Count > 0)
				{
					TermUpdateAllowed = AllowTermUpdate(fullTerm.DefaultView[0].Row["lexicon"].ToString());
				}
				
			}
			else
			{
				// The reload request is used up by this call.
				ForceReload = false;
				lexiconData.Clear();
				// The top term row goes in first, so it is Rows[0], and GetParents relies on that
				// position.
				GetLexiconTopLevel(lexiconAbbrev);
				int previous = 0;
				toFile = new Alvavik.BusinessHybrid.Lexicon.LexiconData();
				Alvavik.BusinessHybrid.Lexicon.LexiconData toFile2 = new Alvavik.BusinessHybrid.Lexicon.LexiconData();
				// Loads the start term's own entry; its term1 column supplies the first parent id.
				toFile.LoadTerm(startKey,lexiconAbbrev, lexiconNumber);
				TermUpdateAllowed = false;
				// The term id comes first from the catalogue entry, then from the lexicon entry,
				// and is 0 when neither has the term.
				if(fullTerm.DefaultView.Count > 0)
				{
					termID = Convert.ToInt32(fullTerm.DefaultView[0].Row["term_id"]);
					currentTermID = termID;
					currentTerm = fullTerm.DefaultView[0].Row["term"].ToString();
					TermUpdateAllowed = AllowTermUpdate(fullTerm.DefaultView[0].Row["lexicon"].ToString());
				}
				else if(toFile.DefaultView.Count >0 )
				{
					termID = Convert.ToInt32(toFile.DefaultView[0].Row["term_id"].ToString());
					currentTermID = termID;
					currentTerm = toFile.DefaultView[0].Row["term"].ToString();
				}
				else
				{
					termID = 0;
					currentTermID = termID;
				}
				// With a lexicon entry, the start row, its parents, children and related terms are
				// all added; without one, only children and related terms are added and the start
				// row has parent 0.
				if(toFile.DefaultView.Count > 0)
				{
					descriptor = toFile.DefaultView[0].Row["term"].ToString();
					descriptorTermID = Convert.ToInt32(toFile.DefaultView[0].Row["term_id"]);
					DataRow orow = lexiconData.NewRow();
					orow["level"] = 2000; //highlights the start term.
					orow["lexicon"] = lexiconAbbrev;
					orow["relator"] = "TERM";
					orow["term"] = startKey;
                    orow["term_id"] = currentTermID;
					// Provisional parent from the term entry; it is replaced below by the first
					// parent entry when one exists.
					orow["parent"] = Convert.ToInt32(toFile.DefaultView[0].Row["term1"].ToString());
					orow["scope_note"] = "";
					orow["relatortype"] = "BT";
					parent = Convert.ToInt32(toFile.DefaultView[0].Row["term1"].ToString());
					
					// Loads the parent entries once here so ReportAllParents can record every
					// broader term as text before GetParents reloads toFile.
					toFile.LoadParentEntries(currentTermID, lexiconAbbrev, lexiconNumber);
					ReportAllParents();
					
					if (toFile.DefaultView.Count > 0)
					{
						orow["parent"] = Convert.ToInt32(toFile.DefaultView[0].Row["term1"].ToString());
						parent = Convert.ToInt32(toFile.DefaultView[0].Row["term1"].ToString());
					}
					previous = Convert.ToInt32(orow["term_id"]);
					// The top term is not added twice, since GetLexiconTopLevel already added it.
					if (Convert.ToInt32(orow["term_id"]) != topLevelID)
					{
						lexiconData.Rows.Add(orow);
					}

					barStaticItem2.Caption = "Status:Loading lexicon hierarchy...";
					barStaticItem2.Refresh();
					// Walks upward from the parent, then adds children and related terms at level
					// 2001 + 1, all reading toFile in turn.
					GetParents(parent);
					GetChildren(previous, 2001);
					GetRelated(previous, 2001, parent);
					// Reloads fullTerm with the resolved term name so later reads of Cn and
					// Lexicon refer to the shown term.
					fullTerm.LoadTerm(currentTerm.Trim());
					barStaticItem2.Caption = "";
				}
				else
				{
					// No lexicon entry: the start row's id comes from the catalogue when possible,
					// and parent stays 0 so related rows attach at the root.
					DataRow orow = lexiconData.NewRow();
					orow["level"] = 2000; //highlights the start term.
					orow["lexicon"] = lexiconAbbrev;
					orow["relator"] = "TERM";
					orow["term"] = startKey;
					orow["scope_note"] = "";
					orow["relatortype"] = "BT";
					if (fullTerm.DefaultView.Count >0)
					{
						orow["term_id"] = Convert.ToInt32(fullTerm.DefaultView[0].Row["term_id"].ToString());
					}
					else
					{
						orow["term_id"] = 0;
					}
					parent = 0;
					previous = Convert.ToInt32(orow["term_id"]);
					termID = previous;
					currentTermID = previous;
					currentTerm = orow["term"].ToString();
					
					// The start row is added only for ids above 20 that are not the top term.
					if (termID != topLevelID && termID > 20)
					{
						lexiconData.Rows.Add(orow);
					}
					barStaticItem2.Caption = "Status:Loading lexicon hierarchy...";
					barStaticItem2.Refresh();
					GetChildren(previous, 2001);
					GetRelated(previous, 2001, parent);
					fullTerm.LoadTerm(currentTerm.Trim());
					barStaticItem2.Caption = "";
				}
			}
			lastParent = parent;
		}
		/// <summary>
		/// Sets the start term, lexicon and number from its arguments, then builds the tree rows as
		/// SelectFile() does, also creating a new table and reloading the full catalogue.
		/// </summary>
		public void SelectFile(string startKey, string lexiconAbb, int lexNum)
		{
			descriptor = startKey;
			this.startKey = startKey;
			lexiconAbbrev = lexiconAbb;
			lexiconNumber = lexNum;
			ForceReload = true;

			if (NewTermInStructure(this.startKey) && ForceReload == false)
			{
				ResetLexiconData(this.startKey);
				if (fullTerm.DefaultView.Count > 0)
				{
					TermUpdateAllowed = AllowTermUpdate(fullTerm.DefaultView[0].Row["lexicon"].ToString());
				}

			}
			else
			{
				ForceReload = false;
				lexiconData.Clear();
				// Replaces lexiconData with a new table after clearing the old one.
				SetUpDataTable();
				redNetClass = new RedNetClass();
				redNetClass.LoadNetClass();
				setUpLookUp();
				GetLexiconTopLevel(lexiconAbbrev);
				int previous = 0;

				toFile = new Alvavik.BusinessHybrid.Lexicon.LexiconData();
				Alvavik.BusinessHybrid.Lexicon.LexiconData toFile2 = new Alvavik.BusinessHybrid.Lexicon.LexiconData();
				toFile.LoadTerm(this.startKey, lexiconAbbrev, lexiconNumber);
				TermUpdateAllowed = false;
				if (fullTerm == null)
				{
					fullTerm = new NetTerm();
				}
				// Loads the catalogue entry here, since this overload is not reached through
				// LexiconSet, which normally loads fullTerm.
				fullTerm.LoadTerm(startKey);
				if (fullTerm.DefaultView.Count > 0)
				{
					termID = Convert.ToInt32(fullTerm.DefaultView[0].Row["term_id"]);
					currentTermID = termID;
					currentTerm = fullTerm.DefaultView[0].Row["term"].ToString();
					TermUpdateAllowed = AllowTermUpdate(fullTerm.DefaultView[0].Row["lexicon"].ToString());
				}
				else if (toFile.DefaultView.Count > 0)
				{
					termID = Convert.ToInt32(toFile.DefaultView[0].Row["term_id"].ToString());
					currentTermID = termID;
					currentTerm = toFile.DefaultView[0].Row["term"].ToString();
				}
				else
				{
					termID = 0;
					currentTermID = termID;
				}
				if (toFile.DefaultView.Count > 0)
				{
					descriptor = toFile.DefaultView[0].Row["term"].ToString();
					descriptorTermID = Convert.ToInt32(toFile.DefaultView[0].Row["term_id"]);
					DataRow orow = lexiconData.NewRow();
					orow["level"] = 2000; 
					orow["lexicon"] = lexiconAbbrev;
					orow["relator"] = "TERM";
					orow["term"] = this.startKey;
					orow["term_id"] = currentTermID;
					orow["parent"] = Convert.ToInt32(toFile.DefaultView[0].Row["term1"].ToString());
					orow["scope_note"] = "";
					orow["relatortype"] = "BT";
					parent = Convert.ToInt32(toFile.DefaultView[0].Row["term1"].ToString());

					toFile.LoadParentEntries(currentTermID, lexiconAbbrev, lexiconNumber);
					ReportAllParents();

					if (toFile.DefaultView.Count > 0)
					{
						orow["parent"] = Convert.ToInt32(toFile.DefaultView[0].Row["term1"].ToString());
						parent = Convert.ToInt32(toFile.DefaultView[0].Row["term1"].ToString());
					}
					previous = Convert.ToInt32(orow["term_id"]);
					if (Convert.ToInt32(orow["term_id"]) != topLevelID)
					{
						lexiconData.Rows.Add(orow);
					}

					barStaticItem2.Caption = "Status:Loading lexicon hierarchy...";
					barStaticItem2.Refresh();
					GetParents(parent);
					GetChildren(previous, 2001);
					GetRelated(previous, 2001, parent);
					fullTerm.LoadTerm(currentTerm.Trim());
					barStaticItem2.Caption = "";
				}
				else
				{
					DataRow orow = lexiconData.NewRow();
					orow["level"] = 2000; 
					orow["lexicon"] = lexiconAbbrev;
					orow["relator"] = "TERM";
					orow["term"] = this.startKey;
					orow["scope_note"] = "";
					orow["relatortype"] = "BT";
					if (fullTerm.DefaultView.Count > 0)
					{
						orow["term_id"] = Convert.ToInt32(fullTerm.DefaultView[0].Row["term_id"].ToString());
					}
					else
					{
						orow["term_id"] = 0;
					}
					parent = 0;
					previous = Convert.ToInt32(orow["term_id"]);
					termID = previous;
					currentTermID = previous;
					currentTerm = orow["term"].ToString();

					if (termID != topLevelID && termID > 20)
					{
						lexiconData.Rows.Add(orow);
					}
					barStaticItem2.Caption = "Status:Loading lexicon hierarchy...";
					barStaticItem2.Refresh();
					GetChildren(previous, 2001);
					GetRelated(previous, 2001, parent);
					fullTerm.LoadTerm(currentTerm.Trim());
					barStaticItem2.Caption = "";
				}
			}
			lastParent = parent;
		}

		/// <summary>
		/// Same as the three-argument overload, except the caller's reload flag decides whether an
		/// existing row for the term is re-rooted in place or the table is rebuilt.
		/// </summary>
		public void SelectFile(string startKey, string lexiconAbb, int lexNum, bool reload)
		{
			descriptor = startKey;
			this.startKey = startKey;
			lexiconAbbrev = lexiconAbb;
			lexiconNumber = lexNum;
			ForceReload = reload;

			if (NewTermInStructure(this.startKey) && ForceReload == false)
			{
				ResetLexiconData(this.startKey);
				if (fullTerm.DefaultView.Count > 0)
				{
					TermUpdateAllowed = AllowTermUpdate(fullTerm.DefaultView[0].Row["lexicon"].ToString());
				}

			}
			else
			{
				ForceReload = false;
				lexiconData.Clear();
				SetUpDataTable();
				redNetClass = new RedNetClass();
				redNetClass.LoadNetClass();
				setUpLookUp();
				GetLexiconTopLevel(lexiconAbbrev);
				int previous = 0;

				toFile = new Alvavik.BusinessHybrid.Lexicon.LexiconData();
				Alvavik.BusinessHybrid.Lexicon.LexiconData toFile2 = new Alvavik.BusinessHybrid.Lexicon.LexiconData();
				toFile.LoadTerm(this.startKey, lexiconAbbrev, lexiconNumber);
				TermUpdateAllowed = false;
				if (fullTerm == null)
				{
					fullTerm = new NetTerm();
				}
				fullTerm.LoadTerm(startKey);
				if (fullTerm.DefaultView.Count > 0)
				{
					termID = Convert.ToInt32(fullTerm.DefaultView[0].Row["term_id"]);
					currentTermID = termID;
					currentTerm = fullTerm.DefaultView[0].Row["term"].ToString();
					TermUpdateAllowed = AllowTermUpdate(fullTerm.DefaultView[0].Row["lexicon"].ToString());
				}
				else if (toFile.DefaultView.Count > 0)
				{
					termID = Convert.ToInt32(toFile.DefaultView[0].Row["term_id"].ToString());
					currentTermID = termID;
					currentTerm = toFile.DefaultView[0].Row["term"].ToString();
				}
				else
				{
					termID = 0;
					currentTermID = termID;
				}
				if (toFile.DefaultView.Count > 0)
				{
					descriptor = toFile.DefaultView[0].Row["term"].ToString();
					descriptorTermID = Convert.ToInt32(toFile.DefaultView[0].Row["term_id"]);
					DataRow orow = lexiconData.NewRow();
					orow["level"] = 2000; 
					orow["lexicon"] = lexiconAbbrev;
					orow["relator"] = "TERM";
					orow["term"] = this.startKey;
					orow["term_id"] = currentTermID;
					orow["parent"] = Convert.ToInt32(toFile.DefaultView[0].Row["term1"].ToString());
					orow["scope_note"] = "";
					orow["relatortype"] = "BT";
					parent = Convert.ToInt32(toFile.DefaultView[0].Row["term1"].ToString());

					toFile.LoadParentEntries(currentTermID, lexiconAbbrev, lexiconNumber);
					ReportAllParents();

					if (toFile.DefaultView.Count > 0)
					{
						orow["parent"] = Convert.ToInt32(toFile.DefaultView[0].Row["term1"].ToString());
						parent = Convert.ToInt32(toFile.DefaultView[0].Row["term1"].ToString());
					}
					previous = Convert.ToInt32(orow["term_id"]);
					if (Convert.ToInt32(orow["term_id"]) != topLevelID)
					{
						lexiconData.Rows.Add(orow);
					}

					barStaticItem2.Caption = "Status:Loading lexicon hierarchy...";
					barStaticItem2.Refresh();
					GetParents(parent); 
					GetChildren(previous, 2001); 
					GetRelated(previous, 2001, parent);
					fullTerm.LoadTerm(currentTerm.Trim());
					barStaticItem2.Caption = "";
				}
				else
				{
					DataRow orow = lexiconData.NewRow();
					orow["level"] = 2000; 
					orow["lexicon"] = lexiconAbbrev;
					orow["relator"] = "TERM";
					orow["term"] = this.startKey;
					orow["scope_note"] = "";
					orow["relatortype"] = "BT";
					if (fullTerm.DefaultView.Count > 0)
					{
						orow["term_id"] = Convert.ToInt32(fullTerm.DefaultView[0].Row["term_id"].ToString());
					}
					else
					{
						orow["term_id"] = 0;
					}
					parent = 0;
					previous = Convert.ToInt32(orow["term_id"]);
					termID = previous;
					currentTermID = previous;
					currentTerm = orow["term"].ToString();

					if (termID != topLevelID && termID > 20)
					{
						lexiconData.Rows.Add(orow);
					}
					barStaticItem2.Caption = "Status:Loading lexicon hierarchy...";
					barStaticItem2.Refresh();
					GetChildren(previous, 2001);
					GetRelated(previous, 2001, parent);
					fullTerm.LoadTerm(currentTerm.Trim());
					barStaticItem2.Caption = "";
				}
			}
			lastParent = parent;
		}
		/// <summary>
		/// Reads toFile as loaded by the last LoadParentEntries call and appends each parent's
		/// altterm to RelatedEntries and RelBT.
		/// </summary>
		private void ReportAllParents()
		{
			for (int i = 0; i < toFile.DefaultView.Count; i++)
			{
				RelatedEntries = RelatedEntries + "BT--" + toFile.DefaultView[i]["altterm"].ToString().Trim() + Environment.NewLine;
				RelBT = RelBT + toFile.DefaultView[i]["altterm"].ToString().Trim() + " --";
			}
		}
		/// <summary>
		/// Looks up StartKey through a temporary sort on "term" and puts the caller's sort back, so
		/// other users of the default view keep their order.
		/// </summary>
		private bool NewTermInStructure(string StartKey)
		{
			string originalSort = lexiconData.DefaultView.Sort;
			lexiconData.DefaultView.Sort = "term";
			DataRowView[] rows = lexiconData.DefaultView.FindRows(StartKey);
			lexiconData.DefaultView.Sort = originalSort;
			if (rows.Length > 0)
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// Re-roots the existing rows on startKey: rows sorted by level before it that are not
		/// children or related rows are kept as ancestors, then its children and related terms are
		/// reloaded. Example: top(1), P(1999), S(2000), C(2002); choosing C keeps top, P and S as
		/// levels 1, 2 and 3, with C at 2000 under S.
		/// </summary>
		private void ResetLexiconData(string startKey)
		{
			barStaticItem2.Caption = "Status:Loading lexicon hierarchy...";
			DataTable tempData = lexiconData.Copy();
			lexiconData.Clear();
			tempData.DefaultView.Sort = "level";
			int counter = 0;

			while ((counter < tempData.DefaultView.Count) && (!Object.Equals(tempData.DefaultView[counter]["term"].ToString(), startKey)))
			{
				// Only rows below level 2001 (top term, parents and the old start term) are kept;
				// parent tracks the last kept row so new related rows attach under it.
				if (System.Convert.ToInt32(tempData.DefaultView[counter]["level"].ToString()) < 2001)
				{
					PopulateRow(tempData.DefaultView[counter].Row, counter + 1);
					parent = System.Convert.ToInt32(tempData.DefaultView[counter]["term_id"]);
					string childTerm = tempData.DefaultView[counter]["term"].ToString();
				}
				counter += 1;
			}
			// Runs only when the loop stopped on the matching row rather than the end of the
			// table.
			if ((counter < tempData.DefaultView.Count) && (Object.Equals(tempData.DefaultView[counter]["term"].ToString(), startKey)))
			{
				PopulateRow(tempData.DefaultView[counter].Row, 2000);
				currentTermID = System.Convert.ToInt32(tempData.DefaultView[counter]["term_id"]);
				currentTerm = tempData.DefaultView[counter]["term"].ToString();
			}

			// Without a prior full rebuild toFile is null and only the re-rooted rows are kept.
			if (toFile != null)
			{
				toFile.LoadParentEntries(currentTermID, lexiconAbbrev, lexiconNumber);
				ReportAllParents();
				GetChildren(currentTermID, 2001);
				GetRelated(currentTermID, 2001, parent);
			}
			fullTerm.LoadTerm(currentTerm.Trim());
			barStaticItem2.Caption = "";
		}
		/// <summary>
		/// Copies one row into lexiconData at the given level, resetting scope_note and
		/// relatortype.
		/// </summary>
		private void PopulateRow(DataRow SourceRow, int level)
		{
			DataRow targetRow = lexiconData.NewRow();
			targetRow["level"] = level;
			targetRow["lexicon"] = SourceRow["lexicon"];
			targetRow["relator"] = SourceRow["relator"];
			targetRow["term"] = SourceRow["term"];
			targetRow["term_id"] = System.Convert.ToInt32(SourceRow["term_id"]);
			targetRow["parent"] = SourceRow["parent"];
			targetRow["relatortype"] = "BT";
			targetRow["scope_note"] = "";
			lexiconData.Rows.Add(targetRow);
		}

		/// <summary>
		/// AllowTermUpdate is used to determine if a term found in a list of lexicons is
		/// in a lexicon that will not permit the term to change.  The method performs a lookup
		/// in the RedNetClass.
		/// </summary>
		/// <param name="Lexicons">A " --" separated list of Lexicons</param>
		/// <returns>if any of the lexicons are locked the method returns FALSE, 
		/// TRUE otherwise</returns>
		public static bool AllowTermUpdate(string Lexicons)
		{
			// A blank lexicon list counts as updatable.
			if (RedString.Empty(Lexicons))
			{
				return true;
			}
			// Each call loads a fresh catalogue to check locks.
			RedNetClass redNetClass = new RedNetClass();
			redNetClass.LoadNetClass();
			string[] words = RedString.Split(Lexicons, " --");
			int len = words.Length;
			for (int i = 0; i < len; i++)
			{
				if (redNetClass.IsLocked(words[i]))
				{
					return false;
				}
			}
			return true;
		}
		/// <summary>
		/// Unlike AllowTermUpdate, a blank lexicon name counts as locked here.
		/// </summary>
		public static bool IsLexiconLocked(string Lexicon)
		{
			if (RedString.Empty(Lexicon))
			{
				return true;
			}
			RedNetClass redNetClass = new RedNetClass();
			redNetClass.LoadNetClass();
			return redNetClass.IsLocked(Lexicon);
		}
		/// <summary>
		/// Rebinds the tree to lexiconData; on a binding failure it shows the circular relationship
		/// message and returns with no data source set.
		/// </summary>
		public void ReBuildTree()
		{
			// Overrides the designer's "term1" parent field so the tree follows the parent column
			// of lexiconData.
			fullhierarchy.KeyFieldName ="term_id";
			fullhierarchy.ParentFieldName="parent";
			this.fullhierarchy.Nodes.Clear();
			this.fullhierarchy.Columns.Clear();

			fullhierarchy.Columns.AddField("Term");
			fullhierarchy.Columns[0].VisibleIndex = 0;
			fullhierarchy.Columns[0].FieldName = "term";
			fullhierarchy.DataSource = null; //guards against a possibly malformed relationship
			try
			{
				fullhierarchy.DataSource = lexiconData.DefaultView;
			}
			catch //a possibly malformed relationship
			{
				QuickForms.NormalMessage("The term [" + currentTerm + "] has an error." + Environment.NewLine +
					"The error is most likely a circular relationship between this term and its narrower or broader terms." + Environment.NewLine +
					"The lexicon cannot have a single term that is both a broader and narrower term of this term." + Environment.NewLine +
					"This may not be a direct relationship, but one from further up or down the relationship tree." + Environment.NewLine +
					"Please review the term and remove any such relationships" );
				return;
			}
			fullhierarchy.RefreshDataSource();
			fullhierarchy.Refresh();
			fullhierarchy.Nodes.TreeList.RefreshDataSource();
			fullhierarchy.ExpandAll();
			try
			{
				// Focuses and expands the chosen term's node; any failure here, such as no node
				// with that key, is ignored.
				fullhierarchy.FocusedNode = fullhierarchy.FindNodeByKeyID(currentTermID);
				fullhierarchy.FocusedNode.ExpandAll();
			}
			catch
			{
			}

		}

		/// <summary>
		/// Follows the first parent entry upward from selectedTerm, adding one row per step with
		/// level 1999, 1998 and so on, until a load returns no parents.
		/// </summary>
		private void GetParents(int selectedTerm)
		{
			int level = 1999;
			while (true)
			{
				int targetTermNo = 0;

				toFile.LoadParentEntries(selectedTerm, lexiconAbbrev, lexiconNumber);
				if (toFile.DefaultView.Count == 0)
				{
					if (level == 1999)
					{
						// Runs only when the very first lookup finds no parent; parent then points
						// at the top term.
						lexiconData.Rows[0]["parent"] = topLevelID;
						parent = topLevelID;
					}
					break;
				}
				// Only the first parent entry is used, so a term with several broader terms shows
				// a single chain.
				if (targetTermNo < toFile.DefaultView.Count)
				{
					// On the first step the second row, the start row added by SelectFile, is
					// pointed at the parent just found.
					if (level == 1999 && lexiconData.Rows.Count > 1)
					{//fix lower parts
                        lexiconData.Rows[1]["parent"] = Convert.ToInt32(toFile.DefaultView[targetTermNo].Row["term_id"]);
                        parent = Convert.ToInt32(toFile.DefaultView[targetTermNo].Row["term_id"]);
					}
					string targetLexicon = toFile.DefaultView[targetTermNo].Row["lexicon"].ToString().Trim();
					string relation = toFile.DefaultView[targetTermNo].Row["relation"].ToString().Trim();
					DataRow orow = lexiconData.NewRow();
					orow["level"] = level;
					orow["lexicon"] = lexiconAbbrev;
					orow["relator"] = "PARENT";
					orow["scope_note"] = "";
					orow["term"] = toFile.DefaultView[targetTermNo].Row["term"].ToString().Trim();
					orow["term_id"] = Convert.ToInt32(toFile.DefaultView[targetTermNo].Row["term_id"]);
					orow["parent"] = Convert.ToInt32(toFile.DefaultView[targetTermNo].Row["term1"]);
					orow["relatortype"] = "BT";
					// The next loop step loads the parents of this row's term1.
					selectedTerm = Convert.ToInt32(orow["parent"]);
					if (Convert.ToInt32(toFile.DefaultView[targetTermNo].Row["term_id"]) != topLevelID)
					{
						lexiconData.Rows.Add(orow);
					}
					level -= 1;
				}
			}

		}

		/// <summary>
		/// Removes a single trailing " --", so "A --B --" becomes "A --B".
		/// </summary>
		private string RemoveExtraDashes(string StringField)
		{
			if (StringField.EndsWith(" --"))
			{
				StringField = StringField.Substring(0, StringField.Length - 3);
			}
			return StringField;
		}

		/// <summary>
		/// Adds the lexicon top term as the level 1 root row with parent 0 and records topLevelID
		/// and topLevelTerm.
		/// </summary>
		private void GetLexiconTopLevel(string LexiconAbbrev)
		{
			int pos = 0;
			relationalString = "________________"; //16 underscores
			string lexiconName = redNetClass.GetLexiconName(LexiconAbbrev);
			pos = redNetClass.GetLexiconNbr(lexiconName);
			if (pos > 0)
			{
				// Replaces the underscore at index pos - 1 with "T"; lexicon number 3 gives "__T"
				// followed by 13 underscores.
				relationalString = relationalString.Substring(0, pos - 1) + "T" + relationalString.Substring(pos);
			}

			DataRow orow = lexiconData.NewRow();
			orow["lexicon"] = lexiconAbbrev;
			orow["relator"] = "PARENT";
			orow["scope_note"] = "";
			orow["level"] = 1;
			orow["term"] = redNetClass.GetLexiconTopTerm(lexiconName);
            orow["term_id"] = redNetClass.GetLexiconTopTermID(lexiconName);
            topLevelID = Convert.ToInt32(redNetClass.GetLexiconTopTermID(lexiconName));
			topLevelTerm = redNetClass.GetLexiconTopTerm(lexiconName);
			orow["parent"] = 0;
			orow["relatortype"] = "BT";
			lexiconData.Rows.Add(orow);
		}

		private void GetTopLevelTerm(int TermID, int level)
		{
		}

		/// <summary>
		/// Adds each narrower term of selectedTerm at level + 1, keeping only those whose lexicon
		/// list passes LexiconApproved, and records them in RelatedEntries and RelNT.
		/// </summary>
		private void GetChildren(int selectedTerm, int level)
		{
			toFile.LoadChildEntries(selectedTerm, lexiconAbbrev, lexiconNumber);
			for (int i = 0; i < toFile.DefaultView.Count; i++)
			{
				string targetLexicon = toFile.DefaultView[i].Row["lexicon"].ToString().Trim();
				string relation = toFile.DefaultView[i].Row["relation"].ToString().Trim();
				DataRow orow = lexiconData.NewRow();
				orow["level"] = level + 1;
				orow["lexicon"] = lexiconAbbrev;
				orow["relator"] = "CHILD";
				orow["term"] = toFile.DefaultView[i].Row["term"].ToString().Trim();
				orow["term_id"] = Convert.ToInt32(toFile.DefaultView[i].Row["term_id"].ToString());
				orow["scope_note"] = "";
				// Every child row takes term1 of the first child entry as its parent.
				orow["parent"] = Convert.ToInt32(toFile.DefaultView[0].Row["term1"].ToString());
				selectedTerm = Convert.ToInt32(orow["term_id"]);
				orow["relatortype"] = "NT";
				string lexicons = toFile.DefaultView[i].Row["lexicon"].ToString();
				// LexiconApproved may shorten the list passed to it, but the row keeps
				// lexiconAbbrev.
				if (LexiconApproved(ref lexicons))
				{
					lexiconData.Rows.Add(orow);
					RelatedEntries = RelatedEntries + "NT--" + toFile.DefaultView[i].Row["term"].ToString().Trim() + Environment.NewLine;
					RelNT = RelNT + toFile.DefaultView[i].Row["term"].ToString().Trim() + " --";
				}
			}
		}

		/// <summary>
		/// Adds each related entry at level + 1 under the given parent, so related terms show
		/// beside the chosen term rather than beneath it.
		/// </summary>
		private void GetRelated(int selectedTerm, int level, int parent)
		{
			toFile.LoadRelatedEntries(selectedTerm, lexiconNumber);
			int counter = 0;
			string cn1 = "";
			string cn2 = "";
			string relatorAbbrev = "";
			string displayTerm = "";
			for (; counter < toFile.DefaultView.Count; counter++)
			{
				cn1 = toFile.DefaultView[counter]["cn1"].ToString().Trim();
				cn2 = toFile.DefaultView[counter]["cn2"].ToString().Trim();
				// When the chosen term has no Cn value, the descriptor becomes the related term
				// whose own Cn is empty, from whichever end of the relation it sits on.
				if (fullTerm.Cn.Trim().Length == 0)
				{
					if (cn1.Length == 0)
					{
						descriptor = toFile.DefaultView[counter]["altterm"].ToString().Trim();
						descriptorTermID = Convert.ToInt32(toFile.DefaultView[counter]["term2"].ToString());
					}
					else if (cn2.Length == 0)
					{
						descriptor = toFile.DefaultView[counter]["term"].ToString().Trim();
						descriptorTermID = Convert.ToInt32(toFile.DefaultView[counter]["term1"].ToString());
					}
				}
				DataRow orow = lexiconData.NewRow();
				orow["level"] = level + 1;
				orow["lexicon"] = lexiconAbbrev;
				orow["relator"] = GetRelationship(counter);
				relatorAbbrev = GetRelatorAbbrev(toFile.DefaultView[counter]["relation"].ToString());
				orow["relatortype"] = relatorAbbrev;
				// Related rows show the term with its relator in brackets, which is why
				// RemoveBrackets is needed before they can be chosen.
				orow["term"] = toFile.DefaultView[counter]["term"].ToString().Trim() + "[" + orow["relator"] + "]";
				displayTerm = orow["term"].ToString();
				orow["term_id"] = Convert.ToInt32(toFile.DefaultView[counter]["term2"].ToString());
				orow["scope_note"] = "";
				orow["parent"] = parent;
				// When term2 is the chosen term itself, the row is flipped to show the other end
				// of the relation, term1 and its altterm.
				if (Convert.ToInt32(orow["term_id"]) == currentTermID)
				{
					orow["term_id"] = Convert.ToInt32(toFile.DefaultView[counter]["term1"].ToString());
					orow["term"] = toFile.DefaultView[counter].Row["altterm"].ToString().Trim();
					displayTerm = orow["term"].ToString();
				    if(Object.Equals(toFile.DefaultView[counter]["term"].ToString(),"S"))
		                orow["relator"] = "Non-Preferred";
					orow["term"] = orow["term"].ToString() + " [" + orow["relator"] + "]";
					
				}
				selectedTerm = Convert.ToInt32(orow["term_id"]);
				 lexiconData.Rows.Add(orow);
				RelatedEntries = RelatedEntries + relatorAbbrev + "--" + displayTerm.Trim() + Environment.NewLine;
				AddToRelate(relatorAbbrev, displayTerm.Trim());
			}
		}

		/// <summary>
		/// Removes each lexicon whose install bit is clear from the list and approves the term only
		/// if some lexicon text remains; for "aat --nom" with bit 131072 clear, the list becomes
		/// "aat" and is approved.
		/// </summary>
		private bool LexiconApproved(ref string lexicons)
		{
			if (((int)SystemOptions.Instance.InstalledItems & 131072) == 0)
				lexicons = RemoveLexicon(lexicons, "nom");
			if (((int)SystemOptions.Instance.InstalledItems & 65536) == 0)
				lexicons = RemoveLexicon(lexicons, "aat");
			if (((int)SystemOptions.Instance.InstalledItems & 262144) == 0)
				lexicons = RemoveLexicon(lexicons, "hco");
			if (((int)SystemOptions.Instance.InstalledItems & 2097152) == 0)
				lexicons = RemoveLexicon(lexicons, "nmx");
			return lexicons.Length > 0;
		}
		/// <summary>
		/// Removes the first case-insensitive match of the name and tidies separators: "nom --aat"
		/// minus "nom" gives " --aat", trimmed to "aat".
		/// </summary>
		private string RemoveLexicon(string originalLexicon, string lexiconToRemove)
		{
			string result = originalLexicon;
			int iTest = originalLexicon.IndexOf(lexiconToRemove, 0, StringComparison.InvariantCultureIgnoreCase);

			if (iTest != -1)
			{
				result = originalLexicon.Remove(iTest, lexiconToRemove.Length);
				result = result.TrimStart(new char[] { ' ', '-' });
                result = result.TrimEnd(new char[] { ' ', '-' });
                result = result.Replace("-- ", "");
			}
            		return result;
		}
		/// <summary>
		/// Checks run in this order because "UKALT" also contains "ALT" and "UK", so it must match
		/// before them.
		/// </summary>
		private void AddToRelate(string Abbrev, string Term)
		{
			if (Abbrev.IndexOf("RT") > -1)
			{
				RelRT = RelRT + Term + " --";
				return;
			}
			if (Abbrev.IndexOf("UKALT") > -1)
			{
				RelUKALT = RelUKALT + Term + " --";
				return;
			}
			if (Abbrev.IndexOf("ALT") > -1)
			{
				RelALT = RelALT + Term + " --";
				return;
			}
			if (Abbrev.IndexOf("UF") > -1)
			{
				RelUF = RelUF + Term + " --";
				return;
			}
			if (Abbrev.IndexOf("UK") > -1)
			{
				RelUK = RelUK + Term + " --";
				return;
			}
		}
		/// <summary>
		/// Maps relation codes S, E, R, A and U to ALT, UF, RT, UKALT and UK; any other code counts
		/// as RT.
		/// </summary>
		private string GetRelatorAbbrev(string Relator)
		{
			if(Object.Equals(Relator,"S"))
				return "ALT";
		    if(Object.Equals(Relator,"E"))   
			    return "UF";
		    if(Object.Equals(Relator,"R"))   
			    return "RT";
		    if(Object.Equals(Relator,"A"))   
			    return "UKALT";
		    if(Object.Equals(Relator,"U"))   
				return "UK";
			return  "RT";
		}
		
		/// <summary>
		/// Builds the bracketed relator label: for S it depends on whether the chosen term is
		/// term1, and for E on whether the chosen term has a Cn value.
		/// </summary>
		private string GetRelationship(int counter)
		{
			//we've populated currentTermID
			int term1 = Convert.ToInt32(toFile.DefaultView[counter].Row["term1"].ToString());
			int term2 = Convert.ToInt32(toFile.DefaultView[counter].Row["term2"].ToString());
			string rel = toFile.DefaultView[counter].Row["relation"].ToString();
            if (Object.Equals(rel, "S"))
			{
				if (currentTermID == term1)
				{
					return "Preferred Term";
				}
				else
				{
					return "Non-preferred Term";
				}
			}
            else if (Object.Equals(rel, "E"))
			{
				if (fullTerm.Cn.Trim().Length > 0)
				{
					return "Use For";
				}
				else
				{
					return "Use Instead";
				}
			}
            else if (Object.Equals(rel, "U"))
			{
				return "UK";
			}
            else if (Object.Equals(rel, "A"))
			{
				return "UK Alternate";
			}
            else if (Object.Equals(rel, "R"))
			{
				return "Related";
			}
			else
			{
				return "Related";
			}

		}

		/// <summary>
		/// Disposes the designer's component container, which owns the bar manager.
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
            this.components = new System.ComponentModel.Container();
            this.fullhierarchy = new DevExpress.XtraTreeList.TreeList();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.selectPrevious = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.termLookup = new RedControlHolder();
            this.Lexiconselect = new RedControlHolder();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.fullhierarchy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // fullhierarchy
            // 
            this.fullhierarchy.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.fullhierarchy.KeyFieldName = "term_id";
            this.fullhierarchy.Location = new System.Drawing.Point(0, 72);
            this.fullhierarchy.Name = "fullhierarchy";
            this.fullhierarchy.OptionsBehavior.AllowExpandOnDblClick = false;
            this.fullhierarchy.OptionsBehavior.AutoChangeParent = false;
            this.fullhierarchy.OptionsBehavior.AutoSelectAllInEditor = false;
            this.fullhierarchy.OptionsBehavior.CloseEditorOnLostFocus = false;
            this.fullhierarchy.OptionsBehavior.Editable = false;
            this.fullhierarchy.OptionsBehavior.ExpandNodeOnDrag = false;
            this.fullhierarchy.OptionsBehavior.KeepSelectedOnClick = false;
            this.fullhierarchy.OptionsBehavior.MoveOnEdit = false;
            this.fullhierarchy.OptionsBehavior.ResizeNodes = false;
            this.fullhierarchy.ParentFieldName = "term1";
            this.fullhierarchy.Size = new System.Drawing.Size(432, 129);
            this.fullhierarchy.TabIndex = 3;
            this.fullhierarchy.DoubleClick += new System.EventHandler(this.fullhierarchy_DoubleClick);
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barStaticItem1,
            this.barStaticItem2,
            this.barStaticItem3});
            this.barManager1.MaxItemId = 3;
            // 
            // bar2
            // 
            this.bar2.BarName = "Custom 2";
            this.bar2.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem2)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Custom 2";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "Selected Term:";
            this.barStaticItem1.Id = 0;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItem3
            // 
            this.barStaticItem3.Caption = "Descriptor:";
            this.barStaticItem3.Id = 2;
            this.barStaticItem3.Name = "barStaticItem3";
            this.barStaticItem3.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Id = 1;
            this.barStaticItem2.Name = "barStaticItem2";
            this.barStaticItem2.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(437, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 218);
            this.barDockControlBottom.Size = new System.Drawing.Size(437, 29);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 218);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(437, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 218);
            // 
            // selectPrevious
            // 
            this.selectPrevious.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.selectPrevious.Location = new System.Drawing.Point(0, 195);
            this.selectPrevious.Name = "selectPrevious";
            this.selectPrevious.Size = new System.Drawing.Size(437, 23);
            this.selectPrevious.TabIndex = 6;
            this.selectPrevious.Text = "Select Previously Viewed Term";
            this.selectPrevious.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(32, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 16);
            this.label1.TabIndex = 9;
            this.label1.Text = "Lexicon";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 33);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 16);
            this.label2.TabIndex = 40;
            this.label2.Text = "Term Lookup";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // termLookup
            // 
            this.termLookup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.termLookup.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.termLookup.Appearance.Options.UseBackColor = true;
            this.termLookup.CarryOver = false;
            this.termLookup.CarryOverFromParent = false;
            this.termLookup.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.LookupLexicon;
            this.termLookup.DataDirectoryInfo = null;
            this.termLookup.FieldMetadata = null;
            this.termLookup.FieldName = "termlookup";
            this.termLookup.Lexicon = null;
            this.termLookup.Location = new System.Drawing.Point(104, 33);
            this.termLookup.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.termLookup.LookAndFeel.UseDefaultLookAndFeel = false;
            this.termLookup.Name = "termLookup";
            this.termLookup.OverRideAuthority = "";
            this.termLookup.OverRideType = Alvavik.CommonHybrid.ERedFieldType.NotSet;
            this.termLookup.ParentTerm = null;
            this.termLookup.ReadOnly = false;
            this.termLookup.Size = new System.Drawing.Size(325, 22);
            this.termLookup.TabIndex = 41;
            this.termLookup.TableName = "system";
            // 
            // Lexiconselect
            // 
            this.Lexiconselect.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Lexiconselect.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Lexiconselect.Appearance.Options.UseBackColor = true;
            this.Lexiconselect.CarryOver = false;
            this.Lexiconselect.CarryOverFromParent = false;
            this.Lexiconselect.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.LookupLexicon;
            this.Lexiconselect.DataDirectoryInfo = null;
            this.Lexiconselect.FieldMetadata = null;
            this.Lexiconselect.FieldName = "Classname";
            this.Lexiconselect.Lexicon = null;
            this.Lexiconselect.Location = new System.Drawing.Point(104, 8);
            this.Lexiconselect.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.Lexiconselect.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Lexiconselect.Name = "Lexiconselect";
            this.Lexiconselect.OverRideAuthority = "";
            this.Lexiconselect.OverRideType = Alvavik.CommonHybrid.ERedFieldType.NotSet;
            this.Lexiconselect.ParentTerm = null;
            this.Lexiconselect.ReadOnly = false;
            this.Lexiconselect.Size = new System.Drawing.Size(325, 22);
            this.Lexiconselect.TabIndex = 42;
            this.Lexiconselect.TableName = "system";
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(3, 56);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(68, 13);
            this.linkLabel1.TabIndex = 43;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Expand Tree";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Location = new System.Drawing.Point(82, 56);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(72, 13);
            this.linkLabel2.TabIndex = 44;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "Collapse Tree";
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // LexiconTree
            // 
            this.Controls.Add(this.linkLabel2);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.Lexiconselect);
            this.Controls.Add(this.termLookup);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.selectPrevious);
            this.Controls.Add(this.fullhierarchy);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "LexiconTree";
            this.Size = new System.Drawing.Size(437, 247);
            this.Load += new System.EventHandler(this.LexiconTree_Load);
            this.Enter += new System.EventHandler(this.LexiconTree_Enter);
            this.Leave += new System.EventHandler(this.LexiconTree_Leave);
            ((System.ComponentModel.ISupportInitialize)(this.fullhierarchy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
		#region commands
		/// <summary>
		/// Takes the focused node's term, strips any relator suffix and shows it; a focused node
		/// must exist.
		/// </summary>
		private void setTerm()
		{
			TreeListNode selectedNode = fullhierarchy.FocusedNode;
			finalValue = RemoveBrackets(selectedNode.GetValue(0).ToString());

			LexiconSet(finalValue, lexiconAbbrev);
		}
		/// <summary>
		/// After showing the chosen term, raises NewTermSelected and expands the new focused node,
		/// moving focus to its first child and back; failures in the expand steps are ignored.
		/// </summary>
		private void fullhierarchy_DoubleClick(object sender, System.EventArgs e)
		{
			setTerm();
			barStaticItem3.Caption = "";
            OnNewTermSelected(null);
			try
			{
				fullhierarchy.FocusedNode.ExpandAll();
				if (fullhierarchy.FocusedNode.Nodes.Count > 0)
				{
					TreeListNode tNode = fullhierarchy.FocusedNode;
					fullhierarchy.FocusedNode = fullhierarchy.FocusedNode.Nodes[0];
					fullhierarchy.FocusedNode = tNode;
				}
				fullhierarchy.ExpandAll();
			}
            catch (System.Exception)
			{
			}
			barStaticItem3.Caption = "Double click " + currentTerm; 
		}
		private void simpleButton1_Click(object sender, System.EventArgs e)
		{
			setTerm();
		}
		/// <summary>
		/// Restores the saved table first, so LexiconSet usually finds lastTerm among the rows and
		/// re-roots rather than rebuilding; LexiconSet then records the term being left as the new
		/// lastTerm.
		/// </summary>
		private void simpleButton2_Click(object sender, System.EventArgs e)
		{
			lexiconData = LastData.Copy();
			LexiconSet(lastTerm, lexiconAbbrev);
            OnNewTermSelected(null);
		}
		/// <summary>
		/// Resets to the top term of the lexicon named in the selector text.
		/// </summary>
		private void simpleButton3_Click(object sender, System.EventArgs e)
		{
			lexiconName = Lexiconselect.ControlHandler.ControlHandled.Text;
			lexiconAbbrev = redNetClass.GetLexiconAbbrev(lexiconName);
			lexiconNumber = redNetClass.GetLexiconNbr(lexiconName);
			LexiconSet(redNetClass.GetLexiconTopTerm(lexiconAbbrev), lexiconAbbrev);
            OnNewTermSelected(null);
		}
		#endregion

		private void LexiconTree_Load(object sender, System.EventArgs e)
		{

		}

		private void Lexiconselect_Properties_EditValueChanged(object sender, System.EventArgs e)
		{
			NewLexiconSelect();
		}

		/// <summary>
		/// Changing lexicon clears history and shows that lexicon's top term; the selector's
		/// EditValue must be set.
		/// </summary>
		private void NewLexiconSelect()
		{
			lastTerm = "";
			selectPrevious.Enabled = false;
			lexiconAbbrev = redNetClass.GetLexiconAbbrev(((LookUpEdit)Lexiconselect.ControlHandler.ControlHandled).EditValue.ToString());
			lexiconName = ((LookUpEdit)Lexiconselect.ControlHandler.ControlHandled).EditValue.ToString();
			lexiconNumber = redNetClass.GetLexiconNbr(((LookUpEdit)Lexiconselect.ControlHandler.ControlHandled).EditValue.ToString());
			LexiconSet(redNetClass.GetLexiconTopTerm(((LookUpEdit)Lexiconselect.ControlHandler.ControlHandled).EditValue.ToString()), lexiconAbbrev);
			OnNewTermSelected(null);
			
		}

		/// <summary>
		/// Sets the selector to the lexicon's name without running LexiconSelected, and returns the
		/// lexicon's top term for LexiconSet to show.
		/// </summary>
		private string ResetLexiconSelect(string LexiconAbbrev)
		{
			lastTerm = "";
			selectPrevious.Enabled = false;
			lexiconAbbrev = LexiconAbbrev;
			// Both guards are raised around the EditValue change so neither change handler reacts
			// to it.
			ProcessEvent = false;
			lexiconSelectChanging = true;
			((LookUpEdit)Lexiconselect.ControlHandler.ControlHandled).EditValue = redNetClass.GetLexiconName(LexiconAbbrev);
			lexiconSelectChanging = false;
			lexiconName = redNetClass.GetLexiconName(LexiconAbbrev);
			lexiconNumber = redNetClass.GetLexiconNbr(redNetClass.GetLexiconName(LexiconAbbrev));
			ProcessEvent = true;
			return redNetClass.GetLexiconTopTerm(lexiconName);
			}
		private void NewLexiconSelect(string LexiconAbbrev)
		{
			lastTerm = "";
			selectPrevious.Enabled = false;
			lexiconAbbrev = LexiconAbbrev;
			this.Lexiconselect.ControlHandler.ControlHandled.Text = redNetClass.GetLexiconName(LexiconAbbrev);
			lexiconNumber = redNetClass.GetLexiconNbr(((LookUpEdit)Lexiconselect.ControlHandler.ControlHandled).EditValue.ToString());
			LexiconSet(redNetClass.GetLexiconTopTerm(((LookUpEdit)Lexiconselect.ControlHandler.ControlHandled).EditValue.ToString()), lexiconAbbrev);
			OnNewTermSelected(null);
		}
		/// <summary>
		/// Shows a term typed or picked in the lookup editor, switching to the term's first lexicon
		/// when the current one is not in its list.
		/// </summary>
		private void ControlHandled_TextChanged(object sender, System.EventArgs e)
		{
			// Ignores text changes the control makes itself while LexiconSet or LexiconSelected
			// runs.
			if (bypassChangedEvent)
			{
				return;
			}
			ProcessEvent = false;
			if (fullTerm == null)
			{
				fullTerm = new NetTerm();
			}
			fullTerm.LoadTerm(termLookup.ControlHandler.ControlHandled.Text);
			if (fullTerm.RowCount == 0)
			{
				// An unknown term leaves the tree unchanged; LexiconSet creates a new entry before
				// it is needed again.
				fullTerm = null;
				ProcessEvent = true;
				return;
			}
			string[] words = RedString.Split(fullTerm.Lexicon, " --");
			int j = 0;
			bool found = false;
			for (; j < words.Length; j++)
			{
				if (Object.Equals(lexiconAbbrev, words[j]))
				{
					found = true;
					break;
				}
			}
			// Comparison is exact against each lexicon in the " --" separated list.
			if (!found && words.Length>0) // one of the lexicons selected
			{
				((LookUpEdit)Lexiconselect.ControlHandler.ControlHandled).EditValue = redNetClass.GetLexiconName(words[0]);	
				lastTerm = "";
				selectPrevious.Enabled = false;
				lexiconAbbrev = words[0];
				lexiconNumber = redNetClass.GetLexiconNbr(Lexiconselect.ControlHandler.ControlHandled.Text.ToString());
			}
			LexiconSet(termLookup.ControlHandler.ControlHandled.Text, lexiconAbbrev);
			OnNewTermSelected(null);
			ProcessEvent = true;
		}


		  
		/// <summary>
		/// Raises NewTermSelected only when at least one handler is attached.
		/// </summary>
		protected virtual void OnNewTermSelected(EventArgs ev)
		{
			if (em != null)
				em(this, ev);
		}

		/// <summary>
		/// Description: SetLexiconFromTerm is used to get a term and set the lexicon select to the lexicon for the term
		/// LoadTerm must be called first.
		/// </summary>
		private void SetLexiconFromTerm()
		{
			// Expects fullTerm to be loaded already; the selector text and EditValue are both set
			// to the first lexicon's name with ProcessEvent off.
			ProcessEvent = false;
			string[] words = RedString.Split(fullTerm.Lexicon, " --");
			if(words.Length>0)
			{
				// This local name is separate from the lexiconName field, which is set two lines
				// below.
				string lexiconName = redNetClass.GetLexiconName(words[0]);
				Lexiconselect.ControlHandler.ControlHandled.Text = lexiconName;
				((LookUpEdit)Lexiconselect.ControlHandler.ControlHandled).EditValue = lexiconName;
				selectPrevious.Enabled = false;
				lexiconAbbrev = words[0];
				this.lexiconName = redNetClass.GetLexiconName(lexiconAbbrev);
				lexiconNumber = redNetClass.GetLexiconNbr(lexiconName);
			}
			ProcessEvent = true;
		}


		/// <summary>
		/// Runs only when ProcessEvent allows: clears history, shows the selected lexicon's top
		/// term and empties the term lookup.
		/// </summary>
		private void LexiconSelected()
		{
			if(ProcessEvent)
			{
				lastTerm = "";
				selectPrevious.Enabled = false;
				lexiconAbbrev = redNetClass.GetLexiconAbbrev(((LookUpEdit)Lexiconselect.ControlHandler.ControlHandled).EditValue.ToString());
				lexiconName = ((LookUpEdit)Lexiconselect.ControlHandler.ControlHandled).EditValue.ToString();
				lexiconNumber = redNetClass.GetLexiconNbr(((LookUpEdit)Lexiconselect.ControlHandler.ControlHandled).EditValue.ToString());
				LexiconSet(redNetClass.GetLexiconTopTerm(((LookUpEdit)Lexiconselect.ControlHandler.ControlHandled).EditValue.ToString()), lexiconAbbrev);
				// Guards the lookup clear so it does not start a term load in
				// ControlHandled_TextChanged.
				bypassChangedEvent = true;
				((BaseEdit)termLookup.ControlHandler.ControlHandled).EditValue = "";
				bypassChangedEvent = false;
				OnNewTermSelected(null);
			}
		}
		private void fullhierarchy_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
		{
		}

		private bool lexiconSelectChanging = false;
		/// <summary>
		/// Skips the change raised by ResetLexiconSelect while it sets the selector.
		/// </summary>
		private void Lexiconselect_EditValueChanged(object sender, System.EventArgs e)
		{
			if (!lexiconSelectChanging)
			{
				LexiconSelected();
			}
		}

		/// <summary>
		/// Enter and Leave keep InLexiconTree in step with focus.
		/// </summary>
		private void LexiconTree_Enter(object sender, System.EventArgs e)
		{
			InLexiconTree = true;
		}

		private void LexiconTree_Leave(object sender, System.EventArgs e)
		{
			InLexiconTree = false;
		}

		/// <summary>
		/// Moves focus to the tree.
		/// </summary>
		public void SetFocusToFirstControl()
		{
			fullhierarchy.Select();
		}

		/// <summary>
		/// Every change of the selector's text is treated as a lexicon selection, subject to
		/// ProcessEvent.
		/// </summary>
		private void LexiconControlHandled_TextChanged(object sender, EventArgs e)
		{
			LexiconSelected();
		}

		/// <summary>
		/// The two links expand or collapse every node without reloading data.
		/// </summary>
		private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			fullhierarchy.ExpandAll();
		}

		private void linkLabel2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			fullhierarchy.CollapseAll();
		}

	}
}
