/*
 * Panel for editing Marcxref records that hosts a summary view control and uses it as its main
 * data-bound view. Assigning SummaryViewPanel swaps the hosted control: the old one is removed
 * from Controls, and the new one is docked to fill, given a font, added and brought to front. The
 * typed entity accessor casts whatever entities that view holds, so a summary view must be
 * assigned before it is read.
 */
using System.ComponentModel;
using System.Windows.Forms;

using Alvavik.BusinessHybrid.Entities;

using Alvavik.WinUIHybrid.DataEntryPanels;
using Alvavik.WinUIHybrid.Interfaces;

namespace Alvavik.WinUIHybrid.DataEntryPanels
{
   public class MarcxrefDataEntryPanel : DataEntryPanelBase
   {
      private System.ComponentModel.IContainer components = null;

      protected Alvavik.BusinessHybrid.Entities.MarcxrefEntities marcxrefEntities
      {
         get
         { 
            // Throws if no summary view is set, or if its Entities is not a MarcxrefEntities.
            return (Alvavik.BusinessHybrid.Entities.MarcxrefEntities)this.MainRedView.Entities; 
         }
      }

      public override string PrimaryKeyColumn
      {
         get
         { 
            return "id"; 
         }
      }
      
      [BrowsableAttribute(false)]
      public override IRedDataBindingView MainRedView
      {
         get
         { 
            return this.SummaryViewPanel; 
         }
      }
      
      public override global::Alvavik.WinUIHybrid.SummaryViewUserControls.SummaryViewBase SummaryViewPanel
      {
         get
         {
            return base.SummaryViewPanel;
         }
         set
         { 
            if (this.summaryViewPanel != null) 
            {
               // Detaching the previous control keeps a replaced view from staying in the panel
               // behind the new one.
               this.Controls.Remove(this.summaryViewPanel); 
            }

            base.SummaryViewPanel = value;

            // Checked again after the base setter, so assigning null leaves the panel with no
            // hosted view.
            if (this.summaryViewPanel != null)
            {
               this.summaryViewPanel.Dock = DockStyle.Fill; 
               this.summaryViewPanel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))); 
               this.Controls.Add(this.summaryViewPanel); 
               // Moving it to the front makes it dock last, so Fill takes only the space other
               // docked children leave.
               this.summaryViewPanel.BringToFront(); 
            }
         }
      }

      public MarcxrefDataEntryPanel()
      {
         this.InitializeComponent();
      }
      
      public override void Show(object primaryKeyValue)
      {
         base.Show(primaryKeyValue);
      } 

      protected override void Dispose(bool disposing)
      {
         if (disposing && (this.components != null)) 
         {
            this.components.Dispose();
         }

         base.Dispose(disposing);
      }

      private void InitializeComponent()
      {
         this.Name = "MarcxrefDataEntryPanel";
      }
   }
}
