/*
 * Shows one exhibit record in a four-page tab control under a header strip: its summary view on
 * the first page, the items linked to it on the second, its images on the third and multimedia on
 * the fourth. LoadUserControl names the first two tabs from the objects module caption and
 * prepares the items list. Show then loads that list for the shown record's key.
 * SetupControlImageInformation points the base at the image tab, and ImageLinkValue supplies the
 * file name that links the current exhibit to its images.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraEditors;
using Alvavik.WinUIHybrid.Interfaces;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.SummaryViewUserControls;
using Alvavik.WinUIHybrid.Controls;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid.Language;

namespace Alvavik.WinUIHybrid.DataEntryPanels
{
     public class ExhibitDataEntryPanel : Alvavik.WinUIHybrid.DataEntryPanels.DataEntryPanelBase, IImagesViewer, IObjectsListUpdater, IMultimediaViewer
     {
          #region Private Attributes
          private DevExpress.XtraTab.XtraTabControl tabControl1;
          private DevExpress.XtraTab.XtraTabPage tabPage1;
          private DevExpress.XtraTab.XtraTabPage tabPage2;
          private Alvavik.WinUIHybrid.Controls.ImageViewer imageViewer1;
          private Alvavik.WinUIHybrid.Controls.ObjectsListUpdateControl objectsListUpdateControl1;
          private DevExpress.XtraTab.XtraTabPage tabPage3;
          private Alvavik.WinUIHybrid.Controls.HeaderExhibitSummary headerExhibitSummary1;
          private DevExpress.XtraTab.XtraTabPage tabPage4;
          private Alvavik.WinUIHybrid.Controls.MultiMedia multiMedia1;
          private System.ComponentModel.IContainer components = null;
          #endregion
          #region Private Properties
          /// <summary>
          /// Returns the items list on the second tab, typed as its base control; LoadUserControl
          /// and Show both reach it through here.
          /// </summary>
          public Alvavik.WinUIHybrid.Controls.ObjectsListUpdateControlBase ObjectsListUpdate
          {
               get{ return objectsListUpdateControl1; }
          }

          protected Alvavik.BusinessHybrid.Entities.ExhibitEntities exhibitEntities
          { get { return (Alvavik.BusinessHybrid.Entities.ExhibitEntities)MainRedView.Entities; } }
          #endregion
          #region Public Properties
          public override string PrimaryKeyColumn
          { get { return "record_id"; } }
          [Browsable(false)]
          public override IRedDataBindingView MainRedView
          {
               get
               {
                    // The summary panel may be either an exhibit summary view or a view-designer
                    // panel; any other type makes the second cast throw InvalidCastException.
                    if (SummaryViewPanel is SummaryViewExhibitBase)
                         return (IRedDataBindingView) ((SummaryViewExhibitBase) SummaryViewPanel);
                    else
                         return (IRedDataBindingView) (SummaryViewViewDesigner)SummaryViewPanel; 
               }
          }

          public override SummaryViewBase SummaryViewPanel
          {
               get
               {
                    return base.SummaryViewPanel;
               }
               set
               {
                    // The old panel is removed from the first tab page before the base setter
                    // replaces the field. The new one is docked into the same page so it stays
                    // under the information tab.
                    if (summaryViewPanel != null)
                         this.tabPage1.Controls.Remove(summaryViewPanel);
                    base.SummaryViewPanel = value;
                    if (summaryViewPanel != null)
                    {
                         this.summaryViewPanel.Dock = System.Windows.Forms.DockStyle.Fill;
                         this.summaryViewPanel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
                         this.tabPage1.Controls.Add(this.summaryViewPanel);
                         this.summaryViewPanel.BringToFront();
                    }
               }
          }

          public override string ImageLinkColumn
          { get { return "file_name"; } }
          public override string ImageLinkValue
          {
               get
               {
                    // A link value exists only when exactly one exhibit row is loaded; with zero
                    // rows or several, an empty string is returned rather than an arbitrary row's
                    // file name.
                    if (exhibitEntities.ExhibitEntity.RowCount == 1)
                         return exhibitEntities.ExhibitEntity.File_name;
                    else
                         return "";
               }
          }

          public override bool ImagesSupported
          { 
               get
               {
                    return true;
               }
               set
               {
               }
          }

          public override IRecordImageTasks ImageViewerControl
          { get { return this.imageViewer1;} }

          [Browsable(false)]
          public ImageViewer ImageViewer { get {return imageViewer1;}}
          [Browsable(false)]
          public Alvavik.WinUIHybrid.Controls.MultiMedia MultimediaViewer
          { get{ return multiMedia1;} }
          #endregion
          #region Constructor, Destructor and Layout Methods
          [Browsable(false)]
          public ExhibitDataEntryPanel()
          {
               // This call is required by the Windows.Forms Designer.
               InitializeComponent();
          }

          public override void LoadUserControl(TableModuleInfo tableModuleInfo)
          {
               base.LoadUserControl (tableModuleInfo);
               // A trailing s in either case is dropped from the caption, so a caption of Objects
               // becomes Object and the tabs read Object Information and Items on Object before
               // translation.
               string moduleCaption=ModuleInfoCollection.GetModuleCaption(TableModuleInfo.DataDirectory, ModuleNames.Objects.ToString());
               if (moduleCaption.ToLower().Substring(moduleCaption.Length-1) == "s")
                    moduleCaption = moduleCaption.Substring(0,moduleCaption.Length -1);
               // The leading space in the translated text is what separates it from the caption;
               // both tab titles set here replace the designer defaults.
               this.tabPage1.Text = moduleCaption + Alvavik.BusinessHybrid.Language.Language.TranslateMessage(" Information");
               this.tabPage2.Text = Alvavik.BusinessHybrid.Language.Language.TranslateMessage("Items on ") + moduleCaption;

               // The items list is set up for the objects module in the same data directory as
               // this panel, before any record is shown.
               this.ObjectsListUpdate.LoadUserControl(ModuleNames.Objects, tableModuleInfo.DataDirectory);
          }

          public override void Show(object primaryKeyValue)
          {
               base.Show (primaryKeyValue);
               // The primary key must be a boxed int, or the unboxing cast throws; the summary
               // panel's readable key and the exhibit's directory names are read only after
               // base.Show has run.
               ObjectsListUpdate.BeginLoadRecords((int) primaryKeyValue, new object[]{this.SummaryViewPanel.ReadablePrimaryKeyValue}, this.exhibitEntities.ExhibitEntity.s_Dir_names);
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
          #endregion
          #region Public Methods
          public override void SetupControlImageInformation()
          {
               base.SetupControlImageInformation ();
               // Tells the base which page holds the images and which tab control contains that
               // page, after the base has done its own image setup.
               this.ImageTabPage = this.tabPage3;
               this.MainTabControl = this.tabControl1;
          }
          #endregion
          #region Component Designer generated code
          /// <summary>
          /// Required method for Designer support - do not modify
          /// the contents of this method with the code editor.
          /// </summary>
          private void InitializeComponent()
          {
               System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExhibitDataEntryPanel));
               this.tabControl1 = new DevExpress.XtraTab.XtraTabControl();
               this.tabPage1 = new DevExpress.XtraTab.XtraTabPage();
               this.tabPage2 = new DevExpress.XtraTab.XtraTabPage();
               this.objectsListUpdateControl1 = new Alvavik.WinUIHybrid.Controls.ObjectsListUpdateControl();
               this.tabPage3 = new DevExpress.XtraTab.XtraTabPage();
               this.imageViewer1 = new Alvavik.WinUIHybrid.Controls.ImageViewer();
               this.tabPage4 = new DevExpress.XtraTab.XtraTabPage();
               this.multiMedia1 = new Alvavik.WinUIHybrid.Controls.MultiMedia();
               this.headerExhibitSummary1 = new Alvavik.WinUIHybrid.Controls.HeaderExhibitSummary();
               ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
               this.tabControl1.SuspendLayout();
               this.tabPage2.SuspendLayout();
               this.tabPage3.SuspendLayout();
               this.tabPage4.SuspendLayout();
               this.SuspendLayout();
               // 
               // tabControl1
               // 
               this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
               this.tabControl1.Location = new System.Drawing.Point(2, 18);
               this.tabControl1.Name = "tabControl1";
               this.tabControl1.SelectedTabPage = this.tabPage1;
               this.tabControl1.Size = new System.Drawing.Size(620, 362);
               this.tabControl1.TabIndex = 0;
               this.tabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
                                                                                        this.tabPage1,
                                                                                        this.tabPage2,
                                                                                        this.tabPage3,
                                                                                        this.tabPage4});
               // 
               // tabPage1
               // 
               this.tabPage1.AutoScroll = true;
               this.tabPage1.Name = "tabPage1";
               this.tabPage1.Size = new System.Drawing.Size(613, 333);
               this.tabPage1.Text = "Exhibit Information";
               // 
               // tabPage2
               // 
               this.tabPage2.Controls.Add(this.objectsListUpdateControl1);
               this.tabPage2.Name = "tabPage2";
               this.tabPage2.Size = new System.Drawing.Size(613, 333);
               this.tabPage2.Text = "Items on Exhibit";
               // 
               // objectsListUpdateControl1
               // 
               this.objectsListUpdateControl1.AddEnabled = false;
               this.objectsListUpdateControl1.AlwaysCanModify = false;
               this.objectsListUpdateControl1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
               this.objectsListUpdateControl1.Appearance.Options.UseFont = true;
               this.objectsListUpdateControl1.AutoScroll = true;
               this.objectsListUpdateControl1.AutoScrollMinSize = new System.Drawing.Size(352, 220);
               this.objectsListUpdateControl1.DataAccessMode = CommonHybrid.EDataAccessMode.View;
               this.objectsListUpdateControl1.DeleteEnabled = true;
               this.objectsListUpdateControl1.Dock = System.Windows.Forms.DockStyle.Fill;
               this.objectsListUpdateControl1.Location = new System.Drawing.Point(0, 0);
               this.objectsListUpdateControl1.ModifyEnabled = true;
               this.objectsListUpdateControl1.Name = "objectsListUpdateControl1";
               this.objectsListUpdateControl1.RawDirectoryNames = null;
               this.objectsListUpdateControl1.Size = new System.Drawing.Size(613, 333);
               this.objectsListUpdateControl1.TabIndex = 1;
               // 
               // tabPage3
               // 
               this.tabPage3.Controls.Add(this.imageViewer1);
               this.tabPage3.Name = "tabPage3";
               this.tabPage3.Size = new System.Drawing.Size(613, 333);
               this.tabPage3.Text = "Images";
               // 
               // imageViewer1
               // 
               this.imageViewer1.AlwaysCanModify = false;
               this.imageViewer1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
               this.imageViewer1.Appearance.Options.UseFont = true;
               this.imageViewer1.DataAccessMode = CommonHybrid.EDataAccessMode.View;
               this.imageViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
               this.imageViewer1.Location = new System.Drawing.Point(0, 0);
               this.imageViewer1.Name = "imageViewer1";
               this.imageViewer1.ShowDetails = false;
               this.imageViewer1.Size = new System.Drawing.Size(613, 333);
               this.imageViewer1.TabIndex = 0;
               this.imageViewer1.ViewMode = Alvavik.WinUIHybrid.Controls.ImageViewerViewMode.FilmStrip;
               // 
               // tabPage4
               // 
               this.tabPage4.Controls.Add(this.multiMedia1);
               this.tabPage4.Name = "tabPage4";
               this.tabPage4.Size = new System.Drawing.Size(613, 333);
               this.tabPage4.Text = "Multimedia";
               // 
               // multiMedia1
               // 
               this.multiMedia1.AutoScroll = true;
               this.multiMedia1.DataAccessMode = CommonHybrid.EDataAccessMode.View;
               this.multiMedia1.Dock = System.Windows.Forms.DockStyle.Fill;
               this.multiMedia1.Location = new System.Drawing.Point(0, 0);
               this.multiMedia1.Name = "multiMedia1";
               this.multiMedia1.Size = new System.Drawing.Size(613, 333);
               this.multiMedia1.TabIndex = 0;
               // 
               // headerExhibitSummary1
               // 
               this.headerExhibitSummary1.DataAccessMode = CommonHybrid.EDataAccessMode.View;
               this.headerExhibitSummary1.Dock = System.Windows.Forms.DockStyle.Top;
               this.headerExhibitSummary1.Entities = null;
               this.headerExhibitSummary1.Location = new System.Drawing.Point(2, 2);
               this.headerExhibitSummary1.ManualBindingChildren = ((System.Collections.ArrayList)(resources.GetObject("headerExhibitSummary1.ManualBindingChildren")));
               this.headerExhibitSummary1.Name = "headerExhibitSummary1";
               this.headerExhibitSummary1.SearchKeywords = ((System.Collections.Specialized.StringCollection)(resources.GetObject("headerExhibitSummary1.SearchKeywords")));
               this.headerExhibitSummary1.Size = new System.Drawing.Size(620, 16);
               this.headerExhibitSummary1.TabIndex = 5;
               this.headerExhibitSummary1.UserHasExpectedRights = true;
               // 
               // ExhibitDataEntryPanel
               // 
               this.Controls.Add(this.tabControl1);
               this.Controls.Add(this.headerExhibitSummary1);
               this.Name = "ExhibitDataEntryPanel";
               this.Size = new System.Drawing.Size(624, 382);
               this.Controls.SetChildIndex(this.headerExhibitSummary1, 0);
               this.Controls.SetChildIndex(this.tabControl1, 0);
               ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
               this.tabControl1.ResumeLayout(false);
               this.tabPage2.ResumeLayout(false);
               this.tabPage3.ResumeLayout(false);
               this.tabPage4.ResumeLayout(false);
               this.ResumeLayout(false);

          }
          #endregion
     }
}
