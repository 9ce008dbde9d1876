/*
 * Sets up a grid module for NAGPRA records and adds two report actions, one for items and one for
 * inventory. Each handler takes the selected keys, or all visible keys if the user agrees, and
 * builds a DataSet with PopulateNAGPRAItemsReportDataSet. It then shows a preview. The builder
 * loads the main rows and adds text columns that summarize accessions and evidence. It then loads
 * a second detail table and links the two tables on context_id.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraReports.UI;

using MyGeneration.dOOdads;

using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIHybrid.Reports;

using RedObjects = Alvavik.BusinessHybrid.RedSystemObjects;
using Security = Alvavik.BusinessHybrid.Security;

namespace Alvavik.WinUIHybrid.Modules
{
	/// <summary>
	/// Summary description for NAGPRAModule.
	/// </summary>
	public class NAGPRAModule : BaseGridModule, ICollectionListModule, IShowableTableModule
	{
		private System.ComponentModel.IContainer components;

		public static Type DefaultDataEntryPanelType				{ get { return typeof( Alvavik.WinUIHybrid.DataEntryPanels.NAGPRADataEntryPanel ); } }

		public static Type DefaultSummaryViewType					{ get { return typeof( Alvavik.WinUIHybrid.SummaryViewUserControls.SummaryViewNAGPRA ); } }

		public NAGPRAModule()
		{
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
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
			base.SuspendLayout();

			// 
			// NAGPRAModule
			// 
			LastAccessed = new System.DateTime(2006, 3, 16, 10, 45, 10, 421);
			Name = "NAGPRAModule";
		    base.ResumeLayout( false );

		}
		#endregion

		protected override EntitiesInfo CreateEntities()
		{
			return new NagpraEntities();
		}

		protected override void RegisterActions()
		{
			base.RegisterActions();
			// Binds each action name to its handler, so UpdateActions can find the actions later
			// by these same names.
			RedActions.AddSupportedAction( "NAGPRAItemsReport", new ActionModuleHandler( DoNAGPRAItemsReport ) );
			RedActions.AddSupportedAction( "NAGPRAInventoryReport", new ActionModuleHandler( DoNAGPRAInventoryReport ) );
		}

		/// <summary>
		/// Both report actions are enabled whenever they exist, whatever the selection. The
		/// ActionExists guards mean the indexer is only used for actions that were registered.
		/// </summary>
		public override void UpdateActions()
		{
			base.UpdateActions();
			if ( ActionExists( "NAGPRAItemsReport" ) )
			{
				RedActions["NAGPRAItemsReport", ModuleActivator].Enabled = true;
			}
			if ( ActionExists( "NAGPRAInventoryReport" ) )
			{
				RedActions["NAGPRAInventoryReport", ModuleActivator].Enabled = true;
			}
		}

		protected void DoNAGPRAInventoryReport( object key,  object sender, EventArgs e )
		{
			try
			{
				// Keys are read before the count check. An empty selection still ends with a
				// message and no report.
				int[] keys = this.SelectedPrimaryKeyValues;

				if ( SelectedRowsCount < 1 )
				{
					QuickForms.NormalMessage( "No records selected for running a report" );
					return;
				}

				const string SINGLE_VS_MULTIPLE = "Do you want to run report for all visible records?  Otherwise will use current record only.";
				// Example: one row selected with five rows visible asks the question. Yes reports
				// all five keys, and No reports only the one selected key. With two rows selected,
				// no question is asked and the two keys are used.
				if ( SelectedRowsCount == 1 && this.AllVisiblePrimaryKeyValues.Length > 1 && System.Windows.Forms.DialogResult.Yes == QuickForms.Sure( SINGLE_VS_MULTIPLE ) )
					keys = this.AllVisiblePrimaryKeyValues;

				NAGPRAInventoryReport report = new NAGPRAInventoryReport();
				// The master entity table name is passed along with the data for the report to
				// bind against.
				report.SetData( PopulateNAGPRAItemsReportDataSet( this.dataDirectoryInfo, keys ), Entities.MasterEntityTableName );
				report.ShowPreview();
			}
			catch( Exception ex )
			{
				QuickForms.NormalMessage( "NAGPRA Items Report failed with the following error:" + Environment.NewLine + "[" + ex.Message + "]" );
			}
		}

		protected void DoNAGPRAItemsReport( object key,  object sender, EventArgs e )
		{
			try
			{
				int[] keys = this.SelectedPrimaryKeyValues;

				if ( SelectedRowsCount < 1 )
				{
					QuickForms.NormalMessage( "No records selected for running a report" );
					return;
				}

				const string SINGLE_VS_MULTIPLE = "Do you want to run report for all visible records?  Otherwise will use current record only.";
				if ( SelectedRowsCount == 1 && this.AllVisiblePrimaryKeyValues.Length > 1 && System.Windows.Forms.DialogResult.Yes == QuickForms.Sure( SINGLE_VS_MULTIPLE ) )
					keys = this.AllVisiblePrimaryKeyValues;

				NAGPRAItemsReport report = new NAGPRAItemsReport();
				report.SetData( PopulateNAGPRAItemsReportDataSet( this.dataDirectoryInfo, keys ), Entities.MasterEntityTableName );
				report.ShowPreview();
			}
			catch( Exception ex )
			{
				QuickForms.NormalMessage( "NAGPRA Items Report failed with the following error:" + Environment.NewLine + "[" + ex.Message + "]" );
			}
		}

		/// <summary>
		/// If the first load returns no rows, the DataSet comes back with no tables and no
		/// relation.
		/// </summary>
		public static DataSet PopulateNAGPRAItemsReportDataSet( Alvavik.BusinessHybrid.DataDirectoryInfo dataDirectoryInfo, int[] primaryKeys )
		{
			DataSet ds = new DataSet();

			Alvavik.BusinessHybrid.Nagpra nagpraData = new Alvavik.BusinessHybrid.Nagpra();
			nagpraData.ConnectionString = dataDirectoryInfo.ConnectionString;
			nagpraData.LoadNAGPRAItemsReportData( primaryKeys );

			if ( nagpraData.RowCount > 0 )
			{
				// Both summary columns are added to the main table before that table is placed in
				// the DataSet.
				AddAccessionsData( nagpraData, dataDirectoryInfo, primaryKeys );
				AddEvidenceData( nagpraData, dataDirectoryInfo, primaryKeys );

				Alvavik.BusinessHybrid.Nagpra nagpraData3 = new Alvavik.BusinessHybrid.Nagpra();
				nagpraData3.ConnectionString = dataDirectoryInfo.ConnectionString;
				nagpraData3.LoadNAGPRAItemsReportData3( primaryKeys );

				ds.Tables.Add( nagpraData.DefaultView.Table );
				ds.Tables.Add( nagpraData3.DefaultView.Table );

				// The lookups by name depend on the two loaded tables being named nagpra and
				// nagpra3.
				DataColumn parentCol = ds.Tables["nagpra"].Columns["context_id"];
				DataColumn childCol = ds.Tables["nagpra3"].Columns["context_id"];
				string relationName = "nagpranagpra3";
				// createConstraints is false, so context_id need not be unique in nagpra, and
				// nagpra3 rows without a parent do not throw.
				DataRelation mergeRelation = new DataRelation( relationName, parentCol, childCol, false );
				ds.Relations.Add( mergeRelation );
			}
			return ds;
		}

		/// <summary>
		/// For each main row, this joins every evidence row with the same record_id into one line
		/// of the form "source __ type __ description". The lines are stored in evid_sum. For
		/// example, two matching evidence rows give two lines, each ending in a newline.
		/// </summary>
		private static void AddEvidenceData( Alvavik.BusinessHybrid.Nagpra nagpra, Alvavik.BusinessHybrid.DataDirectoryInfo dataDirectoryInfo, int[] primaryKeys )
		{
			string evid_sum = "evid_sum";
			// The column is added before loading, so it exists even when no evidence is found. In
			// that case its values stay DBNull.
			nagpra.DefaultView.Table.Columns.Add( evid_sum );

			Alvavik.BusinessHybrid.Supp2DataNAGPRAEvidence ds = new Alvavik.BusinessHybrid.Supp2DataNAGPRAEvidence();
			ds.ConnectionString = dataDirectoryInfo.ConnectionString;
			ds.LoadNAGPRAEvidenceData( primaryKeys );
			if ( ds.RowCount > 0 )
			{
				foreach ( System.Data.DataRow row in nagpra.DefaultView.Table.Rows )
				{
					System.Text.StringBuilder evid = new System.Text.StringBuilder();
					// FindRows searches on the view's sort key, so the sort must be record_id
					// before each lookup.
					ds.DefaultView.Sort = "record_id";
					foreach ( System.Data.DataRowView rowView in ds.DefaultView.FindRows( row["record_id"] ) )
					{
						evid.Append( rowView["e_source"].ToString() + " __ " + rowView["e_type"].ToString() + " __ " + rowView["e_descript"].ToString() + Environment.NewLine );
					}
					row[evid_sum] = evid.ToString();
				}
			}
		}

		/// <summary>
		/// Builds acc_sum in the same way as the evidence summary, with one "accession number __
		/// memo" line for each accession row that matches the main row's record_id.
		/// </summary>
		private static void AddAccessionsData( Alvavik.BusinessHybrid.Nagpra nagpra, Alvavik.BusinessHybrid.DataDirectoryInfo dataDirectoryInfo, int[] primaryKeys )
		{
			string acc_sum = "acc_sum";
			// The column is added whether or not any accessions load, so the report can always
			// bind to it.
			nagpra.DefaultView.Table.Columns.Add( acc_sum );

			Alvavik.BusinessHybrid.AccessionsData ds = new Alvavik.BusinessHybrid.AccessionsData();
			ds.ConnectionString = dataDirectoryInfo.ConnectionString;
			ds.LoadNAGPRAAccessionsData( primaryKeys );
			if ( ds.RowCount > 0 )
			{
				foreach ( System.Data.DataRow row in nagpra.DefaultView.Table.Rows )
				{
					System.Text.StringBuilder accs = new System.Text.StringBuilder();
					ds.DefaultView.Sort = "record_id";
					foreach ( System.Data.DataRowView rowView in ds.DefaultView.FindRows( row["record_id"] ) )
					{
						accs.Append( rowView["access_nbr"].ToString() + " __ " + rowView["aq_memo"].ToString() + Environment.NewLine );
					}
					row[acc_sum] = accs.ToString();
				}
			}
		}
	}
}
