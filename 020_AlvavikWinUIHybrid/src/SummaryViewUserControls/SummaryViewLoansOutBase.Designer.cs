#region Using directives

using System;
using System.Data.SqlTypes;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using Microsoft.VisualBasic;
using NetSpell.SpellChecker;
using NetSpell.SpellChecker.Dictionary;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.CommonHybrid;
using Alvavik.SystemFramework;
using Alvavik.WinUIControls;
using Alvavik.WinUIHybrid.SummaryViewUserControls;
using MyGeneration.dOOdads;
using Alvavik.FoxProInteroperability;

#endregion

namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
	public class SummaryViewLoansOutBase : SummaryViewBase
	{

		#region " DEF "

		protected System.ComponentModel.Container components;

		#endregion

		#region " Generated Entity Base Functions "

		protected override EntitiesInfo CreateEntities()
		{
			return new LoansOutEntities();
		}

		public LoansOutEntities LoansOutEntitiesInstance {
			get { return (LoansOutEntities) Entities; }
		}

		#endregion

		#region " Generated Data Instance Base Properties"

		protected LoansOutData LoansOutDataInstance {
			get { return (LoansOutData) Entities.MasterEntity; }
			set { Entities.MasterEntity = value; }
		}

		#endregion

		#region " Constructors "

		public SummaryViewLoansOutBase() : base()
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		public SummaryViewLoansOutBase(DataDirectoryInfo dataDirectoryInfo) : 
            base(dataDirectoryInfo)
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (DataDirectoryInfo != null)
            {
                LoansOutDataInstance.ConnectionString 
                    = DataDirectoryInfo.ConnectionStrings[LoansOutDataInstance.MappingName];
            }
        }
        
		#endregion
        
		#region " Windows Form Designer generated code "

		protected override void Dispose (bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		#endregion
	}
}
