/*
 * Copies one view format and all its view fields into another database that the user picks. On
 * construction, LoadDatabases reads the global connection string to find a database-name prefix
 * and lists every server database whose name starts with that prefix. When the user confirms, ok()
 * loads the source rows and maps the chosen name back to a data directory. It inserts the format
 * row, reads back its new id, and inserts copies of the field rows that point at that id. The
 * prefix and database metadata stored by LoadDatabases are needed later by ok().
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;

using Alvavik.BusinessHybrid;
using static Alvavik.BusinessHybrid.MetaData;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.ViewDesigner;
using Alvavik.SystemFramework;

namespace Alvavik.WinUIHybrid.Forms
{
	public class FormCopyView : FormOkCancel
	{
		/// <summary>
		/// Source directory. The format and field connection strings come from here unless
		/// useGlobal is set.
		/// </summary>
		private DataDirectoryInfo dataDirectoryInfo;
		private DataDirectoryInfo targetDataDirectoryInfo;
		private int formatID;
		/// <summary>
		/// Lowercase database-name prefix up to and including the first underscore. LoadDatabases
		/// sets it, and ok() strips it from the chosen name.
		/// </summary>
		private string dbPrefix;
		private DatabaseMetadataEntities dbmetadata;
		private string formatName;
    
    string connection;
    /// <summary>
    /// When true, the source format and fields load through the global connection string instead of
    /// the directory's own connection strings.
    /// </summary>
    bool useGlobal;
		#region Constructors, Destructors
    public FormCopyView(DataDirectoryInfo DataDirectoryInfo, int FormatID, string FormatName, bool UseGlobal)
		{
			InitializeComponent();
      this.useGlobal=UseGlobal;
			this.dataDirectoryInfo=DataDirectoryInfo;
      this.formatID=FormatID;
      // The trimmed name is used in the header here and in both result messages in ok().
      this.formatName=FormatName.Trim();
      this.HeaderCaption="Select a destination directory to copy the View Format "+formatName+".";
      this.HeaderSubCaption="";
      LoadDatabases();
		}

		#endregion

		#region Event Handlers

		#endregion

		#region IOkCancel Event Handlers
		/// <summary>
		/// Every exception is caught, and base.ok() runs on both paths, so the dialog closes
		/// whether or not the copy worked. The success message also appears when no source format
		/// row was found, because nothing is copied in that case.
		/// </summary>
		protected override void ok()
		{
      try
      {
        //Get View Format Source Data for specified id
        ViewFormatsData ViewFormatsSourceData=new ViewFormatsData();
				if (useGlobal)
					ViewFormatsSourceData.ConnectionString = ConnectionStringTools.DbfConnectionString;
				else
					ViewFormatsSourceData.ConnectionString = dataDirectoryInfo.ConnectionStrings["viewformats"];
        ViewFormatsSourceData.LoadById(formatID);

        //Get View Field Source Data for specified id
        ViewFieldsData ViewFieldsSourceData=new ViewFieldsData();
				if (useGlobal)
          ViewFieldsSourceData.ConnectionString = ConnectionStringTools.DbfConnectionString;
        else
					ViewFieldsSourceData.ConnectionString = dataDirectoryInfo.ConnectionStrings["viewfields"];
        ViewFieldsSourceData.LoadById(formatID);
        
        //Get target data directory info
        string dispTargetDB=(TargetDB.Text).Replace(dbPrefix,"");
        dispTargetDB=dispTargetDB.Replace("_"," ").Trim();
        this.targetDataDirectoryInfo=dbmetadata.MasterEntity.GetDataDirectoryByName(dispTargetDB);
        
        //Get destination view format and field data set
        ViewFormatsData ViewFormatsTargetData=new ViewFormatsData();
        ViewFormatsTargetData.ConnectionString=targetDataDirectoryInfo.ConnectionStrings["viewformats"];
        // Loads at most one row so the target table gets its column schema, which NewRow needs
        // below. Top is then set back to -1.
        ViewFormatsTargetData.Query.Top=1;
        ViewFormatsTargetData.Query.Load();
        ViewFormatsTargetData.Query.Top=-1;
        
        ViewFieldsData ViewFieldsTargetData=new ViewFieldsData();
        ViewFieldsTargetData.ConnectionString=targetDataDirectoryInfo.ConnectionStrings["viewformats"];
        ViewFieldsTargetData.Query.Top=1;
        ViewFieldsTargetData.Query.Load();
        ViewFieldsTargetData.Query.Top=-1;

        //Copy View Format
        int offset = 0;
        System.Data.DataRow viewFormatCurrentRow=ViewFormatsTargetData.DefaultView.Table.NewRow();
        if (ViewFormatsSourceData.DefaultView.Count>0)
        {
					for (int i=0; i<ViewFormatsSourceData.DefaultView.Table.Columns.Count; i++)
					{
            string cName=ViewFormatsSourceData.DefaultView.Table.Columns[i].ColumnName;
            // Skips the id column, which the target generates when the row is saved.
            if (cName.ToLower()!="id")
              viewFormatCurrentRow[cName]=ViewFormatsSourceData.DefaultView[0][cName];
					}

          //Save View Format
          ViewFormatsTargetData.DefaultView.Table.Rows.Add(viewFormatCurrentRow);
          ViewFormatsTargetData.Save();

          //Get reserved id
          offset=Convert.ToInt32(viewFormatCurrentRow["id"]);

          //Copy View Fields
          for (int j=0; j<ViewFieldsSourceData.DefaultView.Count; j++)
          {
						System.Data.DataRow viewFieldCurrentRow=ViewFieldsTargetData.DefaultView.Table.NewRow();
						for (int i=0; i<ViewFieldsSourceData.DefaultView.Table.Columns.Count; i++)
						{
							string cName=ViewFieldsSourceData.DefaultView.Table.Columns[i].ColumnName;
							if (cName.ToLower()!="id")
								if(cName.ToLower()=="formatid")
									viewFieldCurrentRow[cName]=offset;
								else
									viewFieldCurrentRow[cName]=ViewFieldsSourceData.DefaultView[j][cName];
						}
						ViewFieldsTargetData.DefaultView.Table.Rows.Add(viewFieldCurrentRow);
          }

          ViewFieldsTargetData.Save();
        }

        QuickForms.NormalMessage("The View Format ["+ formatName + "] was successfully copied to the database [" + TargetDB.Text.Trim()+ "].");
        base.ok();
      }
      catch
      {
        QuickForms.NormalMessage("The View Format ["+ formatName + "] was unable to be copied to the database [" + TargetDB.Text.Trim()+ "].");
        base.ok();
      }
		}
    
    private void LoadDatabases()
    {
      // Assumes the database segment looks like "Database=abc_main". With eq=8 and ud=12,
      // Substring(9, 4) gives "abc_", so the prefix keeps its underscore.
      connection = ConnectionStringTools.DbfConnectionString;
      string[] connectionArray= connection.Split(new char[]{';'});	
		
			dbPrefix="";
			foreach (string s in connectionArray)
				if (s.ToLower().StartsWith("database"))
				{
          int eq=s.IndexOf("=");
          int ud=s.IndexOf("_");
					// Lowercases the prefix and removes any quotes. The length ud-eq runs from
					// just after '=' up to and including the first '_'.
					dbPrefix = s.Substring(eq+1, ud-eq).ToLower().Replace("\"","");
          break;
				}

			dbmetadata=new DatabaseMetadataEntities();
      dbmetadata.ConnectionString=connection;
			// Asks the server for its database list through the sp_databases system procedure.
			// Each row's database_name is then filtered.
			dbmetadata.MasterEntity.LoadFromSql(@"execute sp_databases",null,System.Data.CommandType.Text);

			string s1;
			foreach (System.Data.DataRow dr in dbmetadata.MasterEntity.DefaultView.Table.Rows)
			{
				// Padding to the prefix length stops Substring from throwing on names shorter than
				// the prefix. Names are lowercased so they match the lowercase prefix.
				s1=dr["database_name"].ToString().PadRight(dbPrefix.Length).ToLower();
        if (s1.Substring(0,dbPrefix.Length)==dbPrefix)
				  TargetDB.Items.Add(s1);
			}
    }
		#endregion

		#region Windows Form Designer generated code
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
		#endregion

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.ComboBox TargetDB;
    private System.Windows.Forms.Label label3;

    #region Windows Form Designer generated code
    private void InitializeComponent()
    {
      this.TargetDB = new System.Windows.Forms.ComboBox();
      this.label3 = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).BeginInit();
      this.SuspendLayout();
      // 
      // panel2
      // 
      this.panel2.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.panel2.Appearance.Options.UseBackColor = true;
      // 
      // defaultStyleController
      // 
      this.defaultStyleController.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.defaultStyleController.Appearance.Options.UseFont = true;
      // 
      // TargetDB
      // 
      this.TargetDB.FormattingEnabled = true;
      this.TargetDB.Location = new System.Drawing.Point(169, 82);
      this.TargetDB.Name = "TargetDB";
      this.TargetDB.Size = new System.Drawing.Size(260, 21);
      this.TargetDB.TabIndex = 15;
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point(33, 85);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(129, 13);
      this.label3.TabIndex = 14;
      this.label3.Text = "Destination Database";
      // 
      // FormCopyView
      // 
      this.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Appearance.Options.UseFont = true;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(623, 333);
      this.Controls.Add(this.TargetDB);
      this.Controls.Add(this.label3);
      this.LinkOKVisible = true;
      this.Name = "FormCopyView";
      this.Text = "FormCopyView";
      this.Controls.SetChildIndex(this.panel2, 0);
      this.Controls.SetChildIndex(this.panel1, 0);
      this.Controls.SetChildIndex(this.label3, 0);
      this.Controls.SetChildIndex(this.TargetDB, 0);
      ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion
  }
}
