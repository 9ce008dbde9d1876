/*
 * Shows a lookup record on the single page of a tab control, keyed by the LookupID column.
 * Assigning SummaryViewPanel moves the hosted view onto that page. MainRedView reads it back as a
 * SummaryViewViewDesigner, and LookupEntities reads the entity set through it, so the assigned
 * panel must be of that type before either is used.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraEditors;
using Alvavik.WinUIHybrid.Interfaces;
using Alvavik.WinUIHybrid.SummaryViewUserControls;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Controls;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using MyGeneration.dOOdads;

namespace Alvavik.WinUIHybrid.DataEntryPanels
{
     public class LookUpDataDataEntryPanel : Alvavik.WinUIHybrid.DataEntryPanels.DataEntryPanelBase
     {
          #region Private Attributes
          private DevExpress.XtraTab.XtraTabControl tabControl1;
          private DevExpress.XtraTab.XtraTabPage tabPage1;
          private System.ComponentModel.IContainer components = null;
          #endregion
          #region Private Properties
          /// <summary>
          /// The cast throws InvalidCastException if the view's entity set is not a LookupEntities.
          /// </summary>
          protected Alvavik.BusinessHybrid.Entities.LookupEntities LookupEntities
          { get { return (Alvavik.BusinessHybrid.Entities.LookupEntities)MainRedView.Entities; } }
          #endregion
          #region Public Properties
          public override string PrimaryKeyColumn
          { get { return "LookupID"; } }
          [Browsable(false)]
          public override IRedDataBindingView MainRedView
          {
               // Reads the protected field directly instead of the property; a panel of another
               // type makes the cast throw, and a null panel yields null.
               get { return (SummaryViewViewDesigner) this.summaryViewPanel; }
          }

          public override SummaryViewBase SummaryViewPanel
          {
               get
               {
                    return base.SummaryViewPanel;
               }
               set
               {
                    // Removal from the tab page happens before the base setter replaces the field,
                    // so a replaced view is not left on the page.
                    if (summaryViewPanel != null)
                         this.tabPage1.Controls.Remove(summaryViewPanel);
                    base.SummaryViewPanel = value;
                    if (summaryViewPanel != null)
                    {
                         this.summaryViewPanel.Dock = System.Windows.Forms.DockStyle.Fill;
                         this.summaryViewPanel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
                         this.tabPage1.Controls.Add(this.summaryViewPanel);
                         // Bringing the view to the front makes it the last control docked on the
                         // page, so its Fill docking gets whatever space the page has left.
                         this.summaryViewPanel.BringToFront();
                    }
               }
          }

          #endregion
          #region Constructor, Destructor and Layout Methods
          [Browsable(false)]
          public LookUpDataDataEntryPanel()
          {
               // This call is required by the Windows.Forms Designer.
               InitializeComponent();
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

          #region Component Designer generated code
          /// <summary>
          /// Required method for Designer support - do not modify
          /// the contents of this method with the code editor.
          /// </summary>
          private void InitializeComponent()
          {
               System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LookUpDataDataEntryPanel));
               this.tabControl1 = new DevExpress.XtraTab.XtraTabControl();
               this.tabPage1 = new DevExpress.XtraTab.XtraTabPage();
               ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
               this.tabControl1.SuspendLayout();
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
                                                                                        this.tabPage1});
               // 
               // tabPage1
               // 
               this.tabPage1.AutoScroll = true;
               this.tabPage1.Name = "tabPage1";
               this.tabPage1.Size = new System.Drawing.Size(611, 332);
               this.tabPage1.Text = "Authority Table Information";
               // 
               // LookUpDataDataEntryPanel
               // 
               this.Controls.Add(this.tabControl1);
               this.Name = "LookUpDataDataEntryPanel";
               this.Size = new System.Drawing.Size(624, 382);
               this.Controls.SetChildIndex(this.tabControl1, 0);
               ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
               this.tabControl1.ResumeLayout(false);
               this.ResumeLayout(false);

          }
          #endregion

     }
}
