/*
 * List module for object records that also holds a timing check. CreateEntities builds
 * ObjectsEntities, the overridden flags report web transfer and random-record support as true, and
 * the default panel and summary view types are the collections ones. TestSpeedBetweenViewAndTables
 * runs one query twice, once through the combined view entity and once through the objects table
 * entity. It times each load and shows both row counts and durations in a single message.
 */
using System;
using Alvavik.WinUIHybrid.DataEntryPanels;
using Alvavik.WinUIHybrid.SummaryViewUserControls;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using DevExpress.XtraEditors;
using Alvavik.WinUIHybrid.Forms;
using System.ComponentModel;
using System.Resources;
using System.Windows.Forms;



using MyGeneration.dOOdads;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using DevExpress.XtraReports.UI;

namespace Alvavik.WinUIHybrid.Modules
{
	/// <summary>
	/// Summary description for ObjectsListModule.
	/// </summary>
	public class ObjectsListModule : BaseGridModule, ICollectionListModule, IShowableTableModule
	{
              private System.ComponentModel.IContainer components;

			  public static System.Type DefaultDataEntryPanelType
			  {
				  get{return typeof (CollectionsDataEntryPanel);}
			  }
              public static System.Type DefaultSummaryViewType
              {
                  get { return typeof(SummaryViewObjectsQUABEVIKCulturalResources); }
              }
		 

		public ObjectsListModule()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}


        protected override EntitiesInfo CreateEntities()
        {
            return new ObjectsEntities();
        }

        /// <summary>
        /// This and SupportsRandomRecords are constant true overrides of base class properties;
        /// nothing here changes them at run time.
        /// </summary>
        protected override bool SupportsWebTransfer
        {
            get { return true; }
        }

        protected override bool SupportsRandomRecords
        {
            get { return true; }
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
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// ObjectsListModule
			// 
			this.LastAccessed = new System.DateTime(((int)(2006)), ((int)(3)), ((int)(16)), ((int)(12)), ((int)(14)), ((int)(54)), ((int)(343)));
			this.Name = "ObjectsListModule";
			this.ResumeLayout(false);

		}
		#endregion

        /// <summary>
        /// This really doesn't use the generic data structures at all.
        /// </summary>
        public void TestSpeedBetweenViewAndTables()
        {
            DateTime started;
            TimeSpan elapsed;
            string messageString = "";

            // A fresh entities object is created for the test. The cast always succeeds because
            // CreateEntities returns an ObjectsEntities.
            Alvavik.BusinessHybrid.Entities.ObjectsEntities entities = (ObjectsEntities)this.CreateEntities();


            // Limits the view query to five columns; the table query below adds the same five, so
            // both loads fetch the same columns.
            entities.CombinedView.Query.AddResultColumn("record_id");
            entities.CombinedView.Query.AddResultColumn("cat_nbr");
            entities.CombinedView.Query.AddResultColumn("cat_nam");
            entities.CombinedView.Query.AddResultColumn("obj_mem");
            entities.CombinedView.Query.AddResultColumn("artist");
            // Filter is artist equal to the empty string and cat_nbr LIKE 'a%', which matches
            // cat_nbr values beginning with 'a'.
            entities.LocalCombinedView.Where.Artist.Value = "";
            entities.LocalCombinedView.Where.Artist.Operator  = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            entities.LocalCombinedView.Where.Cat_nbr.Value = "a%";
            entities.LocalCombinedView.Where.Cat_nbr.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Like;
            // Sort order is artist, then cat_nbr, then cat_nam, and it is repeated below for the
            // table query.
            entities.CombinedView.Query.AddOrderBy("artist", MyGeneration.dOOdads.WhereParameter.Dir.ASC);
            entities.CombinedView.Query.AddOrderBy("cat_nbr", MyGeneration.dOOdads.WhereParameter.Dir.ASC);
            entities.CombinedView.Query.AddOrderBy("cat_nam", MyGeneration.dOOdads.WhereParameter.Dir.ASC);

            started = DateTime.Now;
            // The view load uses the connection string stored under ObjectsData's MappingName, the
            // same one the table load uses, so both timings use one connection string.
            entities.CombinedView.ConnectionString = dataDirectoryInfo.ConnectionStrings[entities.ObjectsData.MappingName];
            entities.CombinedView.Query.Load();
            // Elapsed time is the tick difference between two DateTime.Now readings, so it is
            // wall-clock time limited by the clock's resolution.
            elapsed = new TimeSpan(DateTime.Now.Ticks - started.Ticks);
            // Because messageString starts empty, the text begins with a comma. For example: ",
            // View entity (42 rows) time: 00:00:00.1250000".
            messageString = messageString + ", View entity (" + entities.CombinedView.RowCount + " rows) time: " + elapsed.ToString();

          

            // The same columns, filter and order are applied to the table entity. The filter goes
            // through a cast to _objects to reach its typed Where.
            entities.ObjectsData.Query.AddResultColumn("record_id");
            entities.ObjectsData.Query.AddResultColumn("cat_nbr");
            entities.ObjectsData.Query.AddResultColumn("cat_nam");
            entities.ObjectsData.Query.AddResultColumn("obj_mem");
            entities.ObjectsData.Query.AddResultColumn("artist");
            ((Alvavik.BusinessHybrid._objects)(entities.ObjectsData)).Where.Artist.Value = "";
            ((Alvavik.BusinessHybrid._objects)(entities.ObjectsData)).Where.Artist.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            ((Alvavik.BusinessHybrid._objects)(entities.ObjectsData)).Where.Cat_nbr.Value = "a%";
            ((Alvavik.BusinessHybrid._objects)(entities.ObjectsData)).Where.Cat_nbr.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Like;
            entities.ObjectsData.Query.AddOrderBy("artist", MyGeneration.dOOdads.WhereParameter.Dir.ASC);
            entities.ObjectsData.Query.AddOrderBy("cat_nbr", MyGeneration.dOOdads.WhereParameter.Dir.ASC);
            entities.ObjectsData.Query.AddOrderBy("cat_nam", MyGeneration.dOOdads.WhereParameter.Dir.ASC);

            started = DateTime.Now;
            entities.ObjectsData.ConnectionString = dataDirectoryInfo.ConnectionStrings[entities.ObjectsData.MappingName];
            entities.ObjectsData.Query.Load();
            elapsed = new TimeSpan(DateTime.Now.Ticks - started.Ticks);
            // The table result is appended after the view result, giving one line with both counts
            // and times.
            messageString = messageString + ", Table entity (" + entities.ObjectsData.RowCount + " rows) time: " + elapsed.ToString();

            // Shows the combined message only after both loads have finished.
            QuickForms.ShowOutput( messageString);
        }

        /// <summary>
        /// Empty override: calling DoOperation1 on this module does nothing.
        /// </summary>
        protected override void DoOperation1()
        {
        }
	
	}
}
