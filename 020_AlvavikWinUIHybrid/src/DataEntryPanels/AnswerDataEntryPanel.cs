/*
 * Hosts an answer summary view as a WinForms data-entry panel and uses that view, cast to
 * SummaryViewAnswerBase, as both the main binding view and the source of AnswerEntities. Assigning
 * SummaryViewPanel swaps which control fills the panel, so the view must be set before the view or
 * entity getters are read.
 */
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.ComponentModel;
using DevExpress.XtraGrid.Views.Grid;
using Alvavik.WinUIHybrid.DataEntryPanels;

using Alvavik.WinUIHybrid.SummaryViewUserControls;
using Alvavik.WinUIHybrid.Interfaces;
using Alvavik.BusinessHybrid.Entities;




namespace Alvavik.WinUIHybrid.DataEntryPanels
{
	public class AnswerDataEntryPanel : DataEntryPanelBase
	{
		private IContainer components;


		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new Container();
		}


		protected AnswerEntities AnswerEntities
		{
			get
			{
				// With no summary view assigned this dereferences null, and the view's Entities
				// must be an AnswerEntities or the cast throws.
				return (AnswerEntities)this.MainRedView.Entities;
			}
		}


		public override string PrimaryKeyColumn
		{
			get
			{
				return "id";
			}
		}


		[Browsable(false)]
		public override IRedDataBindingView MainRedView
		{
			get
			{
				return (SummaryViewAnswerBase)this.SummaryViewPanel;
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
				// Detaches the old view before the base setter replaces the field, so two views
				// are never hosted together.
				if (this.summaryViewPanel != null)
				{
					base.Controls.Remove(this.summaryViewPanel);
				}
				base.SummaryViewPanel = value;
				if (this.summaryViewPanel != null)
				{
					this.summaryViewPanel.Dock = DockStyle.Fill;
					this.summaryViewPanel.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
					base.Controls.Add(this.summaryViewPanel);
					// Moving the filled view to the front of the z-order makes it dock last, so it
					// takes only the space other docked controls leave.
					this.summaryViewPanel.BringToFront();
				}
			}
		}

		[Browsable(false)]
		public SummaryViewAnswerBase SummaryViewAnswer
		{
			get
			{
				return (SummaryViewAnswerBase)this.SummaryViewPanel;
			}
		}

		public override void Show(object primaryKeyValue)
		{
			base.Show(primaryKeyValue);
		}

		public AnswerDataEntryPanel()
		{
			this.InitializeComponent();
		}

	}
}
