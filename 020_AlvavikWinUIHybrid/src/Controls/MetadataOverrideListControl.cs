/*
 * Lists metadata override records in the general list module framework, keyed by the "id" field.
 * SetMetadataInfo stores a table and field, and AddModuleState uses them to pre-fill the database
 * and field_name values of a new record. Editing needs directory information and the current
 * principal's Modify rights on metadata overrides.
 */
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Security;
using Alvavik.WinUIHybrid.ApplicationFramework;

namespace Alvavik.WinUIHybrid.Controls
{
	public class MetadataOverrideListControl : GeneralListModuleControl
	{
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Stay empty until SetMetadataInfo is called; a record added before that is seeded with
		/// empty strings.
		/// </summary>
		private string tableName = string.Empty;
		private string fieldName = string.Empty;

		public override ModuleNames ModuleToEdit
		{
			get
			{
				return ModuleNames.MetadataOverride;
			}
		}

		public override string IDFieldName
		{
			get
			{
				return "id";
			}
		}

		public void SetMetadataInfo(string tableName, string fieldName)
		{
			this.tableName = tableName;
			this.fieldName = fieldName;
		}

		protected override ModuleRecordStateInfo AddModuleState
		{
			get
			{
				// A new state is built on every read, with carry-over turned off, holding the
				// table and field stored by SetMetadataInfo.
				ModuleRecordStateInfo state = new ModuleRecordStateInfo();
				state.IgnoreCarryOver = true;
				EntityValueInfo evi;
				evi = new EntityValueInfo(EntityTableNames.MetadataOverride.ToString(), "database", tableName);
				state.ValueInfoHashtable.Add(evi.Key, evi);
				evi = new EntityValueInfo(EntityTableNames.MetadataOverride.ToString(), "field_name", fieldName);
				state.ValueInfoHashtable.Add(evi.Key, evi);
				return state;
			}
		}

		protected override bool CanModify
		{
			get
			{
				// With no directory info the rights check is never reached and modification is
				// refused.
				return dataDirectoryInfo != null && RedSecurity.CurrentPrincipal.HasRights(dataDirectoryInfo.Name, ESecurityRights.Modify, EntityTableNames.MetadataOverride.ToString());
			}
		}

		public MetadataOverrideListControl()
		{
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		#endregion

	}
}
