using System;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;

namespace Alvavik.WinUIHybrid.SummaryViewUserControls {
	/// <summary>
	/// Base of the AIP control summary views: makes their AipcntlEntities (the entities
	/// AipCntlSingleRecordModule casts to) and points the master entity at the directory's database
	/// when the view loads.
	/// </summary>
	public class SummaryViewAipcntlBase : SummaryViewBase {
		protected override EntitiesInfo CreateEntities() {
			return new AipcntlEntities();
		}

		public SummaryViewAipcntlBase() {
		}

		public SummaryViewAipcntlBase(DataDirectoryInfo dataDirectoryInfo) : base(dataDirectoryInfo) {
		}

		protected override void OnLoad(System.EventArgs e) {
			base.OnLoad(e);
			if(this.DataDirectoryInfo != null && this.Entities != null && this.Entities.MasterEntity != null) {
				this.Entities.MasterEntity.ConnectionString = this.DataDirectoryInfo.ConnectionStrings[this.Entities.MasterEntity.MappingName];
			}
		}
	}

	/// <summary>Default AIP control summary view, named by AipCntlSingleRecordModule.</summary>
	public class SummaryViewAipcntl : SummaryViewAipcntlBase {
	}
}
