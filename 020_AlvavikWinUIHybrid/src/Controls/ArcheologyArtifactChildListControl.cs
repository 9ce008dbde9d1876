/*
 * Supplies the add-record state for a list of child artifact records under an archeology parent.
 * The AddModuleState override takes the base state and the parent's readable keys and passes them
 * to the static GetAddModuleState. That method adds site, master and context entries depending on
 * the parent table type. It then records which parent record the new artifact should be related
 * to.
 */
namespace Alvavik.WinUIHybrid.Controls {
	public class ArcheologyArtifactChildListControl : ArcheologyChildListControlBase {
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Used as the context number. Under an Artifact parent, it is added only when it is not
		/// null and does not contain " --".
		/// </summary>
		public string Context = "";
		public override Alvavik.BusinessHybrid.ModuleNames ModuleToEdit {
			get { return Alvavik.BusinessHybrid.ModuleNames.Artifact; }
		}
		public override string IDFieldName {
			get { return "record_id"; }
		}

		public ArcheologyArtifactChildListControl() {
			InitializeComponent();
		}

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.SuspendLayout();
			this.Name = "ArcheologyArtifactChildListControl";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		public Alvavik.WinUIHybrid.ApplicationFramework.ModuleRecordStateInfo
				GetAddModuleState(
				object[] readableKeys,
				Alvavik.WinUIHybrid.ApplicationFramework.ModuleRecordStateInfo stateInfo) {

			// Fills the static overload's remaining arguments from inherited state (parent table,
			// parent key, master context) plus this control's Context.
			return GetAddModuleState(
				parentTableName, subModulePrimaryKey, readableKeys, stateInfo,
				MasterContext, Context);
		}
		public static Alvavik.WinUIHybrid.ApplicationFramework.ModuleRecordStateInfo
				GetAddModuleState(
					Alvavik.BusinessHybrid.EntityTableNames parentTableName,
					int parentRecordId,
					object[] readableKeys,
					Alvavik.WinUIHybrid.ApplicationFramework.ModuleRecordStateInfo stateInfo,
					string masterContextNumber,
					string contextNumber) {

			try {
				// Every listed case adds "site" from readableKeys[0]. Locus adds readableKeys[1]
				// as "master". Context adds it as "context" and takes "master" from
				// masterContextNumber. Any other table value adds no entries.
				switch (parentTableName) {
					case BusinessHybrid.EntityTableNames.Site:
						AddStateInfo(
							stateInfo,
							Alvavik.BusinessHybrid.EntityTableNames.ArcheologySite,
							"site", readableKeys[0] as string, true);
						break;
					case BusinessHybrid.EntityTableNames.Locus:
						AddStateInfo(
							stateInfo,
							Alvavik.BusinessHybrid.EntityTableNames.ArcheologySite,
							"site", readableKeys[0] as string, true);
						AddStateInfo(
							stateInfo,
							Alvavik.BusinessHybrid.EntityTableNames.ArcheologySite,
							"master", readableKeys[1] as string, true);
						break;
					case BusinessHybrid.EntityTableNames.Context:
						AddStateInfo(
							stateInfo,
							Alvavik.BusinessHybrid.EntityTableNames.ArcheologySite,
							"site", readableKeys[0] as string, true);
						AddStateInfo(
							stateInfo,
							Alvavik.BusinessHybrid.EntityTableNames.ArcheologySite,
							"master", masterContextNumber, true);
						AddStateInfo(
							stateInfo,
							Alvavik.BusinessHybrid.EntityTableNames.ArcheologySite,
							"context", readableKeys[1] as string, true);
						break;
					case Alvavik.BusinessHybrid.EntityTableNames.Artifact:
						AddStateInfo(
							stateInfo,
							Alvavik.BusinessHybrid.EntityTableNames.ArcheologySite,
							"site", readableKeys[0] as string, true);
						// Unlike the other cases, these entries pass false as the last flag and
						// are skipped when null or containing " --".
						if (masterContextNumber != null && !masterContextNumber.Contains(" --")) {
							AddStateInfo(
								stateInfo,
								Alvavik.BusinessHybrid.EntityTableNames.ArcheologySite,
								"master", masterContextNumber, false);
						}
						if (contextNumber != null && !contextNumber.Contains(" --")) {
							AddStateInfo(
								stateInfo,
								Alvavik.BusinessHybrid.EntityTableNames.ArcheologySite,
								"context", contextNumber, false);
						}
						break;
				}
				// For example, a Locus parent with id 42 yields the relation ("Locus",
				// "record_id", "42").
				stateInfo.ArcheologyRecordToRelate = new Alvavik.BusinessHybrid.EntityValueInfo(parentTableName.ToString(), "record_id",
																	  parentRecordId.ToString());
			} catch ( System.Exception ) {
			}
			// Any exception is caught and ignored, so a readableKeys array that is too short
			// returns the state partly filled and without the relation.
			return stateInfo;
		}
		protected override Alvavik.WinUIHybrid.ApplicationFramework.ModuleRecordStateInfo AddModuleState {
			// Rebuilt on every read from a fresh base state and the current keys.
			get { return GetAddModuleState(subModuleReadableKeys, base.AddModuleState); }
		}
	}
}
