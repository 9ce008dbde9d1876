/*
 * Hosts a deftype summary view directly inside the panel, filling it, and tells the shared
 * data-entry base that records are keyed by the id column and carry no images. Assigning
 * SummaryViewPanel swaps the hosted control. MainRedView and SummaryViewDeftype then read it back
 * cast to SummaryViewDeftypeBase, and deftypeEntities reads the entity set through MainRedView.
 * The summary panel must therefore be assigned and of that type before any of them is used.
 */
using System;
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

namespace Alvavik.WinUIHybrid.DataEntryPanels
{
     public class DeftypeDataEntryPanel : Alvavik.WinUIHybrid.DataEntryPanels.DataEntryPanelBase
     {
          #region Private Attributes
          private System.ComponentModel.IContainer components = null;
          #endregion
          #region Private Properties
          /// <summary>
          /// Typed view of the bound entities; the cast throws InvalidCastException if
          /// MainRedView.Entities holds another entity type.
          /// </summary>
          protected Alvavik.BusinessHybrid.Entities.DeftypeEntities deftypeEntities
          { get { return (Alvavik.BusinessHybrid.Entities.DeftypeEntities)MainRedView.Entities; } }
          #endregion
          #region Public Properties
          public override string PrimaryKeyColumn
          { get { return "id"; } }
          [Browsable(false)]
          public override IRedDataBindingView MainRedView
          {
               // Casts rather than tests, so a summary panel of any other type makes this getter
               // throw, while a null panel yields null.
               get { return (SummaryViewDeftypeBase) this.SummaryViewPanel; }
          }

          public override SummaryViewBase SummaryViewPanel
          {
               get
               {
                    return base.SummaryViewPanel;
               }
               set
               {
                    // The previous panel is taken out of Controls before the base setter replaces
                    // the field, because after that the old reference can no longer be reached
                    // here.
                    if (summaryViewPanel != null)
                         this.Controls.Remove(summaryViewPanel);
                    base.SummaryViewPanel = value;
                    if (summaryViewPanel != null)
                    {
                         this.summaryViewPanel.Dock = System.Windows.Forms.DockStyle.Fill;
                         this.summaryViewPanel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
                         this.Controls.Add(this.summaryViewPanel);
                         // Bringing the panel to the front of the z-order makes it the last docked
                         // control, so DockStyle.Fill takes only the space left after any other
                         // docked children instead of being covered by them.
                         this.summaryViewPanel.BringToFront();
                    }
               }
          }

          public override bool ImagesSupported
          { 
               get
               {
                    return false;
               }
               // Assigned values are ignored, so images stay switched off for this panel.
               set
               {
               }
          }

          [Browsable(false)]
          public SummaryViewDeftypeBase SummaryViewDeftype { get {return (SummaryViewDeftypeBase) SummaryViewPanel ;}}
          #endregion
          #region Constructor, Destructor and Layout Methods
          public DeftypeDataEntryPanel()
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
               this.DockPadding.All = 2;
               this.Name = "DeftypeDataEntryPanel";
               this.Size = new System.Drawing.Size(624, 382);
          }
          #endregion
     }
}
