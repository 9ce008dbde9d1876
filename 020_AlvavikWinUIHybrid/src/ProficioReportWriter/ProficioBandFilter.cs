/*
 * Acts as a report label that decides, each time its band is about to print, whether that band
 * prints at all. Before each band print it copies up to four key values from the current report
 * row and loads the matching rows of the chosen related table. It also loads supplemental data for
 * the row's record id, then checks a print-if formula against local, related and supplemental
 * fields and cancels the band unless the formula allows it. Design-time properties hold the table,
 * field pairs, supplemental type and formula. Loaded entities and supplemental data are shared
 * through static members of FormProficioReports.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing.Printing;
using System.Windows.Forms;

using DevExpress.XtraReports.UserDesigner;
using DevExpress.XtraReports.Design;
using DevExpress.Data.Filtering;
using Alvavik.BusinessHybrid.ACP;


using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using System.Data;
using MyGeneration.dOOdads;

namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
	/// <summary>
	/// Summary description for ProficioBandFilter.
	/// </summary>
	[TypeConverter(typeof(PropertySorter))]
	[DXDisplayName(null, "", "", "Proficio Band Filter")] 
	public class ProficioBandFilter : DevExpress.XtraReports.UI.XRLabel, IControlProvidingRelatedTable, IControlReferencingSupplementals, IControlWithFieldPrintingRules
	{
		/// <summary>
		/// Label text returned by Text only in design mode; at run time Text is empty.
		/// </summary>
		private string _text = "Band Filter";
		/// <summary>
		/// Record id taken from the current row's "Record_id" column before each band print, then
		/// used to load supplemental data.
		/// </summary>
		private int _recid = -1;
		private PrintIfFields _selectedFields  = null;
		private PrintIfFormula _printIfFormula = null;
		/// <summary>
		/// Undefined means no related table; LoadRecord then does nothing.
		/// </summary>
		private SortedTableNames _relatedTable = SortedTableNames.Undefined;

		/// <summary>
		/// Local column names, optionally written as "prefix:column"; the *OfCaption properties
		/// strip everything up to the first colon before use.
		/// </summary>
		private string _relatorFieldName = null;
		private string _relatorFieldName2 = null;
		private string _relatorFieldName3 = null;
		private string _relatorFieldName4 = null;
		/// <summary>
		/// Column names in the related table paired with the relator fields above, in the same
		/// "prefix:column" form.
		/// </summary>
		private string _targetFieldName = null;
		private string _targetFieldName2 = null;
		private string _targetFieldName3 = null;
		private string _targetFieldName4 = null;

		/// <summary>
		/// Set through the setter from a "Name:Number" string; only the part before the colon is
		/// kept here.
		/// </summary>
		private string _supplementalTypeName = null;
		/// <summary>
		/// Key values read from the current row, holding only sub-field 0 as returned by
		/// FormattedMemoTools.GetSubFieldValue.
		/// </summary>
		private string _relatedKeyValue1 = null;
		private string _relatedKeyValue2 = null;
		private string _relatedKeyValue3 = null;
		private string _relatedKeyValue4 = null;

		/// <summary>
		/// -1 makes OnBeforeBandPrint load all supplementals for the record; any other value loads
		/// only the matching type.
		/// </summary>
		private int _supplementalTypeNumber = 0;
		/// <summary>
		/// The data-directory type whose TypeNumber equals _supplementalTypeNumber; it keeps its
		/// previous value when no type matches.
		/// </summary>
		private SupplementalType _supplementalType;

		/// <summary>
		/// Entity info for the related table; set to null whenever a key value changes, so
		/// LoadRecord builds a fresh one.
		/// </summary>
		private EntitiesInfo _relatedEntity = null;

		/// <summary>
		/// Each name is passed as a string to EntitiesInfoFactory and used as the key into the
		/// connection-string table, so names must match those keys.
		/// </summary>
		public enum SortedTableNames
		{
			Undefined = 0,
			Access,
			AipAcc,
			AipCat,
			AipCinv,
			AipCntl,
			AipSamp,
			Answer,
			Arcobjects,
			Artifact,
			Artist,
			Authorities,
			Base1996,
			Biblio,
			BELTALORYear,
			Conserv,
			Context,
			Cover,
			Deac,
			Exhibt,
			Facility,
			FileUnit,
			Gena,
			Genb,
			Group,
			Library,
			Maint,
			Marcxref,
			Marcfmt,
			Mstrcxt,
			Multrel,
			Nagpra,
			Oloant,
			Oloanf,
			Objects,
			Patron,
			Projfile,
			Question,
			Restrict,
			Series,
			Site,
			Special,
			Tblfile,
			Users,
			UserSecurity,
			MultrelBiblio,
			MultrelFileUnit,
			MultrelGroup,
			MultrelSeries,
			MultrelArtifact,
			MultrelContext,
			MultrelArcObjects,
            MultrelMasterContext
        }

		/// <summary>
		/// Sets the default height and subscribes to its own related-table-changed event so field
		/// selections are pruned when the table changes.
		/// </summary>
		public ProficioBandFilter()
		{ 
            Height = 17;
			IControlProvidingRelatedTable thisControl = this;
			thisControl.RelatedTableNameChanged += new EventHandler(this.OnRelatedTableNameChanged);
		}
		
		/// <summary>
		/// Change this value to select the related table to use. 
		/// </summary>
		[DefaultValue("")]
		[DevExpress.XtraReports.SRCategory(DevExpress.XtraReports.Localization.ReportStringId.CatFormat)]
		[BindableAttribute(false)]
		[CategoryAttribute("Proficio Element: Connecting Tables"),
		 DisplayNameAttribute("Related Table"),
		 PropertyOrder(1),
		 Description("Change this value to select the related table to use. ")]
		public SortedTableNames RelatedTable
		{
			get {return _relatedTable;}
			set 
			{
				// Undefined is stored and published but creates no entity, so _relatedEntity keeps
				// whatever it held before.
				if (value.ToString().ToLower() == "undefined")  //set to null
				{
					_relatedTable = value;
					FormProficioReports.RelatedTable = value.ToString();
					return;
				}

				_relatedTable = value;
				FormProficioReports.RelatedTable = value.ToString();

                // A new entity info is created for the table, given the connection string stored
                // under the same name, and registered through the RelatedEntity setter.
                _relatedEntity = EntitiesInfoFactory.CreateEntitiesInfo(_relatedTable.ToString());

				_relatedEntity.ConnectionString = FormProficioReports.dataDirectoryInfo.ConnectionStrings[_relatedTable.ToString()];
				this.RelatedEntity = _relatedEntity;
			}
		}

		/// <summary>
		/// The is the field name to use as the key value for the related table.
		/// </summary>
		[DefaultValue("")]
		[DevExpress.XtraReports.SRCategory(DevExpress.XtraReports.Localization.ReportStringId.CatFormat)]
		[System.ComponentModel.Editor(typeof(Alvavik.WinUIHybrid.ProficioReportWriter.UIFieldPickEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[BindableAttribute(false)]
		[CategoryAttribute("Proficio Element: Connecting Tables"),
		 DisplayNameAttribute("Relator Field Name"),
		 PropertyOrder(2),
		 Description("The is the field name to use as the key value for the related table.")]
		public string RelatorFieldName
		{
			get
			{
				return _relatorFieldName;
			}
			set
			{
				_relatorFieldName = value; 
			}
		}

		/// <summary>
		/// The is the field name in the related table that matches your selected 'RelatorFieldName'. 
		/// </summary>
		[DefaultValue("")]
		[DevExpress.XtraReports.SRCategory(DevExpress.XtraReports.Localization.ReportStringId.CatFormat)]
		[System.ComponentModel.Editor(typeof(Alvavik.WinUIHybrid.ProficioReportWriter.UIFieldPickEditorRelated), typeof(System.Drawing.Design.UITypeEditor))]
		[BindableAttribute(false)]
		[CategoryAttribute("Proficio Element: Connecting Tables"),
		DisplayNameAttribute("Target Field Name"),
		 PropertyOrder(3),
		Description("The is the field name in the related table that matches your selected 'RelatorFieldName'. ")]
		public string TargetFieldName
		{
			get
			{
				return _targetFieldName;
			}
			set
			{
				_targetFieldName = value; 
			}
		}

		#region RelatorFieldName2 and TargetFieldName2
		/// <summary>
		/// The is the field name, part 2, to use as the key value for the related table.
		/// </summary>
		[DefaultValue("")]
		[DevExpress.XtraReports.SRCategory(DevExpress.XtraReports.Localization.ReportStringId.CatFormat)]
		[System.ComponentModel.Editor(typeof(Alvavik.WinUIHybrid.ProficioReportWriter.UIFieldPickEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[BindableAttribute(false)]
		[CategoryAttribute("Proficio Element: Connecting Tables"),
		 DisplayNameAttribute("Relator Field Name 2"),
		 PropertyOrder(4),
		 Description("The is the field name, part 2, to use as the key value for the related table.")]
		public string RelatorFieldName2
		{
			get
			{
				return _relatorFieldName2;
			}
			set
			{
				_relatorFieldName2 = value; 
			}
		}

		/// <summary>
		/// The is the field name in the related table that matches your selected 'RelatorFieldName', part 2. 
		/// </summary>
		[DefaultValue("")]
		[DevExpress.XtraReports.SRCategory(DevExpress.XtraReports.Localization.ReportStringId.CatFormat)]
		[System.ComponentModel.Editor(typeof(Alvavik.WinUIHybrid.ProficioReportWriter.UIFieldPickEditorRelated), typeof(System.Drawing.Design.UITypeEditor))]
		[BindableAttribute(false)]
		[CategoryAttribute("Proficio Element: Connecting Tables"),
		DisplayNameAttribute("Target Field Name 2"),
		 PropertyOrder(5),
		Description("The is the field name in the related table that matches your selected 'RelatorFieldName', part 2. ")]
		public string TargetFieldName2
		{
			get
			{
				return _targetFieldName2;
			}
			set
			{
				_targetFieldName2 = value; 
			}
		}
		#endregion

		#region RelatorFieldName3 and TargetFieldName3
		/// <summary>
		/// The is the field name, part 3, to use as the key value for the related table.
		/// </summary>
		[DefaultValue("")]
		[DevExpress.XtraReports.SRCategory(DevExpress.XtraReports.Localization.ReportStringId.CatFormat)]
		[System.ComponentModel.Editor(typeof(Alvavik.WinUIHybrid.ProficioReportWriter.UIFieldPickEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[BindableAttribute(false)]
		[CategoryAttribute("Proficio Element: Connecting Tables"),
		 DisplayNameAttribute("Relator Field Name 3"),
		 PropertyOrder(6),
		 Description("The is the field name, part 3, to use as the key value for the related table.")]
		public string RelatorFieldName3
		{
			get
			{
				return _relatorFieldName3;
			}
			set
			{
				_relatorFieldName3 = value; 
			}
		}

		/// <summary>
		/// The is the field name in the related table that matches your selected 'RelatorFieldName', part 3. 
		/// </summary>
		[DefaultValue("")]
		[DevExpress.XtraReports.SRCategory(DevExpress.XtraReports.Localization.ReportStringId.CatFormat)]
		[System.ComponentModel.Editor(typeof(Alvavik.WinUIHybrid.ProficioReportWriter.UIFieldPickEditorRelated), typeof(System.Drawing.Design.UITypeEditor))]
		[BindableAttribute(false)]
		[CategoryAttribute("Proficio Element: Connecting Tables"),
		DisplayNameAttribute("Target Field Name 3"),
		 PropertyOrder(7),
		Description("The is the field name in the related table that matches your selected 'RelatorFieldName', part 3. ")]
		public string TargetFieldName3
		{
			get
			{
				return _targetFieldName3;
			}
			set
			{
				_targetFieldName3 = value; 
			}
		}
		#endregion


		#region RelatorFieldName4 and TargetFieldName4
		/// <summary>
		/// The is the field name, part 4, to use as the key value for the related table.
		/// </summary>
		[DefaultValue("")]
		[DevExpress.XtraReports.SRCategory(DevExpress.XtraReports.Localization.ReportStringId.CatFormat)]
		[System.ComponentModel.Editor(typeof(Alvavik.WinUIHybrid.ProficioReportWriter.UIFieldPickEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[BindableAttribute(false)]
		[CategoryAttribute("Proficio Element: Connecting Tables"),
		 DisplayNameAttribute("Relator Field Name 4"),
		 PropertyOrder(8),
		 Description("The is the field name, part 4, to use as the key value for the related table.")]
		public string RelatorFieldName4
		{
			get
			{
				return _relatorFieldName4;
			}
			set
			{
				_relatorFieldName4 = value; 
			}
		}

		/// <summary>
		/// The is the field name in the related table that matches your selected 'RelatorFieldName', part 4. 
		/// </summary>
		[DefaultValue("")]
		[DevExpress.XtraReports.SRCategory(DevExpress.XtraReports.Localization.ReportStringId.CatFormat)]
		[System.ComponentModel.Editor(typeof(Alvavik.WinUIHybrid.ProficioReportWriter.UIFieldPickEditorRelated), typeof(System.Drawing.Design.UITypeEditor))]
		[BindableAttribute(false)]
		[CategoryAttribute("Proficio Element: Connecting Tables"),
		DisplayNameAttribute("Target Field Name 4"),
		 PropertyOrder(9),
		Description("The is the field name in the related table that matches your selected 'RelatorFieldName', part 4. ")]
		public string TargetFieldName4
		{
			get
			{
				return _targetFieldName4;
			}
			set
			{
				_targetFieldName4 = value; 
			}
		}
		#endregion


		/// <summary>
		/// The is the supplemental type name that you have selected. 
		/// </summary>
		[DefaultValue("")]
		[DevExpress.XtraReports.SRCategory(DevExpress.XtraReports.Localization.ReportStringId.CatFormat)]
		[System.ComponentModel.Editor(typeof(Alvavik.WinUIHybrid.ProficioReportWriter.UIFieldPickEditorSuppl), typeof(System.Drawing.Design.UITypeEditor))]
		[BindableAttribute(false)]
		[CategoryAttribute("Proficio Element: Supplementals"),
		 DisplayNameAttribute("Supplemental Type Name"),
		 PropertyOrder(1),
		 Description("The is the supplemental type name that you have selected. ")]
		public string SupplementalTypeName
		{
			get
			{
				return _supplementalTypeName;
			}
			set 
			{
				// A null value is ignored and the previous name stays.
				if (!object.ReferenceEquals(value, null))
				{
					// For example "Dimensions:12" stores "Dimensions" and sets
					// SupplementalTypeNumber to 12, which also looks up the matching type. A
					// non-numeric tail throws inside Convert, is swallowed, and leaves the number
					// unchanged; a value without a colon changes only the name.
					if (value.IndexOf(":") > -1)
					{	
						_supplementalTypeName = value.Substring(0, value.IndexOf(":")); 
						try
						{
							if (value.IndexOf(":") > -1)
								this.SupplementalTypeNumber = Convert.ToInt32(value.Substring(value.IndexOf(":") + 1));
						}
						catch 
						{}
					}
					else
					{
						_supplementalTypeName = value;
					}
				}
			}
		}

		/// <summary>
		/// Change this value to select the field(s) to check for conditional printing.
		/// </summary>
		[PropertyOrder(1)]
		[System.ComponentModel.Editor(typeof(Alvavik.WinUIHybrid.ProficioReportWriter.PrintIfFieldUiEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[DevExpress.XtraReports.SRCategory(DevExpress.XtraReports.Localization.ReportStringId.CatFormat)]
		[DefaultValue("")]
		[BindableAttribute(false)]
		[CategoryAttribute("Proficio Element: Field Printing Rules"),
		 DisplayNameAttribute("Print If Fields"),
		 Description("Change this value to select the field(s) to check for conditional printing.")]
		public PrintIfFields SelectedFields
		{
			get {return _selectedFields;}
			set {_selectedFields = value;}
		}

		/// <summary>
		/// Change this value to specify the conditions under which the field will be conditionally printed.
		/// For Values: if RecType = 'Object' then !BldrNam1 & ":" & BldrNam2 else "No display entry for this record." 
		/// </summary>
		[DefaultValue("")]
		[DevExpress.XtraReports.SRCategory(DevExpress.XtraReports.Localization.ReportStringId.CatFormat)]
		[Description("Change this value to specify the conditions under which the field will be conditionally printed.")]
		[System.ComponentModel.Editor(typeof(PrintIfFormulaUiEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[CategoryAttribute("Proficio Element: Field Printing Rules"),
		 DisplayNameAttribute("Print If Formula"),
		 PropertyOrder(2),
		 BindableAttribute(false)]
		public PrintIfFormula PrintIfFormula
		{
			get {return _printIfFormula;}
			set {_printIfFormula = value;}
		}

		bool IControlWithFieldPrintingRules.AllowCustomText
		{
			get {return false;}
		}

		bool IControlWithFieldPrintingRules.ProvideAllFieldSelections
		{
			get {return true;}
		}


		/// <summary>
		/// A hidden property.
		/// </summary>
		[Browsable(false),
		DevExpress.XtraReports.SRCategory(DevExpress.XtraReports.Localization.ReportStringId.CatFormat),
		DefaultValue(""),
		BindableAttribute(false),
		 CategoryAttribute("Proficio")]
		public string RelatedKeyValue
		{
			get {return _relatedKeyValue1;}
			set 
			{	
				// Null or empty values are ignored, so the previous key remains. Otherwise the
				// first sub-field is kept and the entity is cleared to force a fresh lookup in
				// LoadRecord.
				if (!string.IsNullOrEmpty(value))
				{
					_relatedKeyValue1 = FormattedMemoTools.GetSubFieldValue(value, 0);
					_relatedEntity = null;
				}
			}
		}
		/// <summary>
		/// A hidden property.
		/// </summary>
		[CategoryAttribute("Proficio"),
		 Browsable(false),
		DevExpress.XtraReports.SRCategory(DevExpress.XtraReports.Localization.ReportStringId.CatFormat),
		DefaultValue(""),
		BindableAttribute(false)]
		public string RelatedKeyValue2
		{
			get {return _relatedKeyValue2;}
			set 
			{	
				if (!string.IsNullOrEmpty(value))
				{
					// Same rule as RelatedKeyValue, for the second key pair.
					_relatedKeyValue2 = FormattedMemoTools.GetSubFieldValue(value, 0);
					_relatedEntity = null;
				}
			}
		}

		/// <summary>
		/// A hidden property.
		/// </summary>
		[Browsable(false),
		DevExpress.XtraReports.SRCategory(DevExpress.XtraReports.Localization.ReportStringId.CatFormat),
		DefaultValue(""),
		BindableAttribute(false),
		 CategoryAttribute("Proficio")]
		public string RelatedKeyValue3
		{
			get {return _relatedKeyValue3;}
			set 
			{	
				if (!string.IsNullOrEmpty(value))
				{
					// Same rule as RelatedKeyValue, for the third key pair.
					_relatedKeyValue3 = FormattedMemoTools.GetSubFieldValue(value, 0);
					_relatedEntity = null;
				}
			}

		}
		/// <summary>
		/// A hidden property.
		/// </summary>
		[CategoryAttribute("Proficio"),
		Browsable(false),
		DevExpress.XtraReports.SRCategory(DevExpress.XtraReports.Localization.ReportStringId.CatFormat),
		DefaultValue(""),
		BindableAttribute(false)]
		public string RelatedKeyValue4
		{
			get {return _relatedKeyValue4;}
			set 
			{	
				if (!string.IsNullOrEmpty(value))
				{
					// Same rule as RelatedKeyValue, for the fourth key pair.
					_relatedKeyValue4 = FormattedMemoTools.GetSubFieldValue(value, 0);
					_relatedEntity = null;
				}
			}
		}

		/// <summary>
		/// A hidden property.
		/// </summary>
		[Browsable(false),
		DevExpress.XtraReports.SRCategory(DevExpress.XtraReports.Localization.ReportStringId.CatFormat),
		DefaultValue(""),
		BindableAttribute(false)]
		public int SupplementalTypeNumber
		{
			get {return _supplementalTypeNumber;}
			set 
			{
				_supplementalTypeNumber = value;
				// Takes the first supplemental type with an equal TypeNumber; with no match,
				// _supplementalType is left as it was.
				foreach (SupplementalType thisSupplementalType in FormProficioReports.dataDirectoryInfo.Supplementals.Types.Values)
				{
					if (_supplementalTypeNumber == thisSupplementalType.TypeNumber)
					{
						_supplementalType = thisSupplementalType;
						break;
					}
				}
			}
		}

		[BindableAttribute(false),
		 Browsable(false),
		 EditorBrowsable(EditorBrowsableState.Never)]
		public override string Text 
		{ 
			get
			{
				// Assigns base.Text on every read, so the label shows "Band Filter" in the
				// designer and nothing in the printed report.
				base.Text = (DesignMode == true) ? this._text : "";
				return base.Text;
			}
		}	

		protected string RelatorFieldNameOfCaption 
		{ 
			get
			{
				// Keeps the text after the first colon: "Local:Acckey" gives "Acckey". A name
				// without a colon is returned whole, because IndexOf gives -1 and the substring
				// starts at 0. Null gives "".
				return (RelatorFieldName == null) ? "" : RelatorFieldName.Substring(RelatorFieldName.IndexOf(":")+1);
			}
		}

		string TargetFieldNameOfCaption 
		{ 
			get
			{
				return (TargetFieldName == null) ? "" : TargetFieldName.Substring(TargetFieldName.IndexOf(":")+1);
			}
		}

		#region RelatorFieldName2 and TargetFieldName2
		protected string RelatorFieldName2OfCaption 
		{ 
			get
			{
				return (RelatorFieldName2 == null) ? "" : RelatorFieldName2.Substring(RelatorFieldName2.IndexOf(":")+1);
			}
		}

		string TargetFieldName2OfCaption 
		{ 
			get
			{
				return (TargetFieldName2 == null) ? "" : TargetFieldName2.Substring(TargetFieldName2.IndexOf(":")+1);
			}
		}
		#endregion

		#region RelatorFieldName3 and TargetFieldName3
		protected string RelatorFieldName3OfCaption 
		{ 
			get
			{
				return (RelatorFieldName3 == null) ? "" : RelatorFieldName3.Substring(RelatorFieldName3.IndexOf(":")+1);
			}
		}

		string TargetFieldName3OfCaption 
		{ 
			get
			{
				return (TargetFieldName3 == null) ? "" : TargetFieldName3.Substring(TargetFieldName3.IndexOf(":")+1);
			}
		}
		#endregion

		#region RelatorFieldName4 and TargetFieldName4
		protected string RelatorFieldName4OfCaption 
		{ 
			get
			{
				return (RelatorFieldName4 == null) ? "" : RelatorFieldName4.Substring(RelatorFieldName4.IndexOf(":")+1);
			}
		}

		string TargetFieldName4OfCaption 
		{ 
			get
			{
				return (TargetFieldName4 == null) ? "" : TargetFieldName4.Substring(TargetFieldName4.IndexOf(":")+1);
			}
		}
		#endregion

		/// <summary>
		/// Returns the instance held in FormProficioReports.TablesLoaded with the same master table
		/// name, which may be a different object from _relatedEntity. It returns null when
		/// _relatedEntity is null or no loaded table matches. The setter only registers the value
		/// through setEntityTable.
		/// </summary>
		private EntitiesInfo RelatedEntity
		{
			get 
			{
				if (object.ReferenceEquals(_relatedEntity, null)) return null;

				for (int i = 0; i < FormProficioReports.TablesLoaded.Count; i++)
				{
					if (_relatedEntity.MasterEntityTableName == ((EntitiesInfo)FormProficioReports.TablesLoaded[i]).MasterEntityTableName)
					{
						return (EntitiesInfo)FormProficioReports.TablesLoaded[i];
					}
				}
				return null;
			}
			set 
			{
				FormProficioReports.setEntityTable(value);
			}
		}

		/// <summary>
		/// Skips Undefined tables and creates and registers an entity if none is found. If the
		/// registered entity's view is empty, it filters on up to four key pairs and loads; if the
		/// first loaded row's target column differs from key 1, it filters on key 1 only and
		/// reloads. A facility table read from an answer view is instead filtered on the current
		/// row's acronym and fackey.
		/// </summary>
		private void LoadRecord()
		{
			if(this.RelatedTable == SortedTableNames.Undefined) return;

			if (object.ReferenceEquals(this.RelatedEntity, null))
			{
                _relatedEntity = EntitiesInfoFactory.CreateEntitiesInfo(this.RelatedTable.ToString());

				_relatedEntity.ConnectionString = FormProficioReports.dataDirectoryInfo.ConnectionStrings[this.RelatedTable.ToString()];
				this.RelatedEntity = _relatedEntity;
			}

			// The null check comes first so Count is never read on a missing view.
			if ((this.RelatedEntity.MasterEntity.DefaultView == null) ||
				(this.RelatedEntity.MasterEntity.DefaultView.Count == 0))
			{
				// Old filter parameters are flushed so conditions from the previous row do not
				// combine with the new ones.
				_relatedEntity.MasterEntity.Query.FlushWhereParameters();

				if (_relatedEntity.MasterEntityTableName.ToLower() == "facility" && FormProficioReports.tableViewName.ToLower() == "answer") 
				{
					// Filters facility on both acronym and fackey from the current local row with
					// AND; "fackey" must hold an int or the cast throws. The relator and target
					// pairs are not used in this case.
					DataRow _currentRow = CurrentLocalRow;
					((_facility)(FacilityData)_relatedEntity.MasterEntity).Where.Acronym.Value = _currentRow["acronym"].ToString();
					((_facility)(FacilityData)_relatedEntity.MasterEntity).Where.Acronym.Operator = WhereParameter.Operand.Equal;
					((_facility)(FacilityData)_relatedEntity.MasterEntity).Where.Fackey.Value = (int)_currentRow["fackey"];
					((_facility)(FacilityData)_relatedEntity.MasterEntity).Where.Fackey.Operator = WhereParameter.Operand.Equal;
					((_facility)(FacilityData)_relatedEntity.MasterEntity).Where.Fackey.Conjuction = WhereParameter.Conj.And;

					_relatedEntity.MasterEntity.Query.Load();
					this.RelatedEntity = _relatedEntity;

					return;
				}

				// A pair adds a condition only when both its key value and its target column name
				// are non-empty.
				if (!string.IsNullOrEmpty(this.RelatedKeyValue) && !string.IsNullOrEmpty(this.TargetFieldNameOfCaption))
				{
					this.BuildWhere(_relatedEntity.MasterEntity, this.RelatedKeyValue, this.TargetFieldNameOfCaption);
				}

				#region RelatedKeyValue2
				if (!string.IsNullOrEmpty(this.RelatedKeyValue2) && !string.IsNullOrEmpty(this.TargetFieldName2OfCaption))
				{
					this.BuildWhere(_relatedEntity.MasterEntity, this.RelatedKeyValue2, this.TargetFieldName2OfCaption);
				}
				#endregion

				#region RelatedKeyValue3
				if (!string.IsNullOrEmpty(this.RelatedKeyValue3) && !string.IsNullOrEmpty(this.TargetFieldName3OfCaption))
				{
					this.BuildWhere(_relatedEntity.MasterEntity, this.RelatedKeyValue3, this.TargetFieldName3OfCaption);
				}
				#endregion

				#region RelatedKeyValue4
				if (!string.IsNullOrEmpty(this.RelatedKeyValue4) && !string.IsNullOrEmpty(this.TargetFieldName4OfCaption))
				{
					this.BuildWhere(_relatedEntity.MasterEntity, this.RelatedKeyValue4, this.TargetFieldName4OfCaption);
				}
				#endregion

				// Queries and loads _relatedEntity, then registers it again so TablesLoaded holds
				// the loaded entity.
				_relatedEntity.MasterEntity.Query.Load();
				this.RelatedEntity = _relatedEntity;
			} 
			else if ((this.RelatedEntity.MasterEntity.DefaultView.Count > 0) &&
				( this.RelatedKeyValue != this.RelatedEntity.MasterEntity.DefaultView[0][this.TargetFieldNameOfCaption].ToString()))
			{
				_relatedEntity.MasterEntity.Query.FlushWhereParameters();

				if (_relatedEntity.MasterEntityTableName.ToLower() == "facility" && FormProficioReports.tableViewName.ToLower() == "answer")
				{
					DataRow _currentRow = CurrentLocalRow;
					((_facility)(FacilityData)_relatedEntity.MasterEntity).Where.Acronym.Value = _currentRow["acronym"].ToString();
					((_facility)(FacilityData)_relatedEntity.MasterEntity).Where.Acronym.Operator = WhereParameter.Operand.Equal;
					((_facility)(FacilityData)_relatedEntity.MasterEntity).Where.Fackey.Value = (int)_currentRow["fackey"];
					((_facility)(FacilityData)_relatedEntity.MasterEntity).Where.Fackey.Operator = WhereParameter.Operand.Equal;
					((_facility)(FacilityData)_relatedEntity.MasterEntity).Where.Fackey.Conjuction = WhereParameter.Conj.And;

					_relatedEntity.MasterEntity.Query.Load();
					this.RelatedEntity = _relatedEntity;
					
					return;
				}

				// If building the condition did not leave any parameter on the query, the returned
				// one is added explicitly so the load is still filtered.
				WhereParameter _whereParameter = this.BuildWhere(_relatedEntity.MasterEntity, this.RelatedKeyValue, this.TargetFieldNameOfCaption);
				if (_relatedEntity.MasterEntity.Query.WhereParameterCount == 0)
					_relatedEntity.MasterEntity.Query.AddWhereParameter(_whereParameter);
				
				_relatedEntity.MasterEntity.Query.Load();
				this.RelatedEntity = _relatedEntity;
			}
		}

		/// <summary>
		/// Returns null for an empty column name. Otherwise it gets the entity's parameter for that
		/// column and sets Equal. "record_id" in any case, or exactly "reckey" or "id", is matched
		/// as an integer, so "42" becomes 42. If the conversion throws, the value is left unset;
		/// other columns compare as strings.
		/// </summary>
		private WhereParameter BuildWhere(BusinessEntity theEntity, string keyValue, string keyName)
		{
			if (keyName == string.Empty) return null;

			WhereParameter where = EntityTools.GetEntityWhereParameter(theEntity, keyName);
			where.Operator = WhereParameter.Operand.Equal;

			if (keyName.ToLower() == "record_id" || keyName == "reckey" || keyName == "id")
			{
				try
				{
					where.Value = Convert.ToInt32(keyValue);
				}
				catch{ }
			}
			else
			{
				where.Value = keyValue;
			}

			return where;
		}

		/// <summary>
		/// Starting with an empty delegate lets the event be raised without a null check.
		/// </summary>
		public event EventHandler RelatedTableNameChanged = delegate { };
		void IControlProvidingRelatedTable.RaiseRelatedTableNameChangedEvent()
		{
			this.RelatedTableNameChanged(this, EventArgs.Empty);
		}

		/// <summary>
		/// Returns the enum name, so "Undefined" when no table is chosen.
		/// </summary>
		string IControlProvidingRelatedTable.RelatedTableName
		{
			get {return this._relatedTable.ToString();}
		}

		EntitiesInfo IControlProvidingRelatedTable.RelatedEntity
		{
			// Unlike the private RelatedEntity, this returns _relatedEntity itself, not the copy
			// registered in TablesLoaded.
			get {return _relatedEntity;}
		}

		Relationship IControlProvidingRelatedTable.Relationship
		{
			get {return null;}
		}

		/// <summary>
		/// Keeps only selected fields whose relationship type is not Related, replaces
		/// SelectedFields with them and clears the formula. With no selection nothing changes. For
		/// example, fields Local:A and Related:B leave only Local:A.
		/// </summary>
		private void OnRelatedTableNameChanged(object sender, EventArgs args)
		{
			ArrayList unrelatedFields = new ArrayList();
			if (!object.ReferenceEquals(this._selectedFields, null))
			{
				foreach (SelectedFieldForPrintingRules selectedField in this._selectedFields.SelectedFields)
				{
					if (selectedField.TypeOfRelationship != SelectedFieldForPrintingRules.RelationshipType.Related)
					{
						unrelatedFields.Add(selectedField);
					}
				}

				SelectedFields = new PrintIfFields((SelectedFieldForPrintingRules[])unrelatedFields.ToArray(typeof(SelectedFieldForPrintingRules)));
				PrintIfFormula = null;
			}
		}

		/// <summary>
		/// Hooks OnBeforeBandPrint to the BeforePrint event of the band that contains this control,
		/// so the filter runs for each band print.
		/// </summary>
		protected override void BeforeReportPrint()
		{
			base.BeforeReportPrint ();
			((DevExpress.XtraReports.UI.XRControl)GetBand()).BeforePrint += new PrintEventHandler(OnBeforeBandPrint);
		}

		/// <summary>
		/// Keys are copied before LoadRecord because LoadRecord filters on them. Related and
		/// supplemental data are loaded before PrintBand because the formula reads
		/// CurrentRelatedRow and CurrentSupplementalRow.
		/// </summary>
		private void OnBeforeBandPrint(object sender, PrintEventArgs e)
		{
			DataRow _currentRow = CurrentLocalRow;
			// The cast requires "Record_id" to hold an int.
			_recid = (int)_currentRow["Record_id"];

			// Each relator column must hold a string because of the cast. A non-empty key also
			// clears the entity, so LoadRecord starts a new lookup.
			if (!string.IsNullOrEmpty(this.RelatorFieldNameOfCaption))
				this.RelatedKeyValue = (string)_currentRow[this.RelatorFieldNameOfCaption];
			#region RelatedKeyValue2
			if (!string.IsNullOrEmpty(this.RelatorFieldName2OfCaption))
				this.RelatedKeyValue2 = (string)_currentRow[this.RelatorFieldName2OfCaption];
			#endregion
			#region RelatedKeyValue3
			if (!string.IsNullOrEmpty(this.RelatorFieldName3OfCaption))
				this.RelatedKeyValue3 = (string)_currentRow[this.RelatorFieldName3OfCaption];
			#endregion
			#region RelatedKeyValue4
			if (!string.IsNullOrEmpty(this.RelatorFieldName4OfCaption))
				this.RelatedKeyValue4 = (string)_currentRow[this.RelatorFieldName4OfCaption];
			#endregion

			this.LoadRecord();

			// -1 loads every supplemental for the record, ordered by type_nbr. Otherwise only the
			// type found by SupplementalTypeNumber is loaded.
			if (_supplementalTypeNumber == -1)
			{
				FormProficioReports.supplementalData.LoadById(_recid);
				FormProficioReports.supplementalData.Sort = "type_nbr";
			}
			else
			{
				FormProficioReports.supplementalData.LoadBySupplemental(_recid, _supplementalType);
			}

			// Setting Cancel suppresses the band for this row.
			if (!PrintBand())
				e.Cancel = true;
		}

		/// <summary>
		/// Returns true only when both a field selection and a formula exist and the formula
		/// outcome agrees with the selection type. OnlyPrintIf prints when the criteria hold;
		/// DoNotPrintIf prints when they fail, so false criteria under DoNotPrintIf print. With
		/// either part missing, or any other type, it returns false and the band is cancelled.
		/// </summary>
		private bool PrintBand()
		{
			bool print = false;
			if (!object.ReferenceEquals(_selectedFields, null))
			{
				if (!object.ReferenceEquals(_printIfFormula, null))
				{
					bool criteriaSatisfied = this.CriteriaSatisfied(_printIfFormula.Formula);
						
					switch(_printIfFormula.PrintIfTypeSelection)
					{
						case PrintIfFormula.PrintIfType.OnlyPrintIf :
							print = criteriaSatisfied;
							break;
						case PrintIfFormula.PrintIfType.DoNotPrintIf :
							print = !criteriaSatisfied;
							break;
					}
				}
			}
			return print;
		}

		/// <summary>
		/// Walks the criteria tree recursively. Any criteria type other than group, binary or unary
		/// gives false.
		/// </summary>
		private bool CriteriaSatisfied(CriteriaOperator criteria)
		{
			bool criteriaSatisfied = false;

			if (criteria is GroupOperator)
			{
				GroupOperator groupCriteria = (GroupOperator)criteria;
				switch(groupCriteria.OperatorType)
				{
					// And starts true and stops at the first false operand, so an And with no
					// operands is true.
					case GroupOperatorType.And :
						criteriaSatisfied = true;
						foreach(CriteriaOperator operand in groupCriteria.Operands)
						{
							criteriaSatisfied = criteriaSatisfied && this.CriteriaSatisfied(operand);
							if (!criteriaSatisfied) break;
						}
						break;
					// Or starts false and stops at the first true operand, so an Or with no
					// operands is false.
					case GroupOperatorType.Or :
						criteriaSatisfied = false;
						foreach(CriteriaOperator operand in groupCriteria.Operands)
						{
							criteriaSatisfied = criteriaSatisfied || this.CriteriaSatisfied(operand);
							if (criteriaSatisfied) break;
						}
						break;
				}
			}
			else if (criteria is BinaryOperator)
			{
				BinaryOperator binaryCriteria = (BinaryOperator)criteria;
				// The left side must be a property such as "Local:Acckey" and the right side a
				// constant; other operand kinds make these casts throw.
				string fieldName = ((OperandProperty)binaryCriteria.LeftOperand).PropertyName;
				object fieldValue = GetFieldValue(fieldName);
				object operandValue = ((OperandValue)binaryCriteria.RightOperand).Value;
				// A null database value never satisfies a comparison, whatever the operator.
				if (fieldValue is DBNull)
				{
					criteriaSatisfied = false;
				}
				else if (operandValue is string)
				{
					criteriaSatisfied = CompareStrings((string)fieldValue, (string)operandValue, binaryCriteria.OperatorType); 
				}
				else if (operandValue is decimal)
				{
					criteriaSatisfied = CompareDecimals((decimal)fieldValue, (decimal)operandValue, binaryCriteria.OperatorType);
				}
				else if (operandValue is int)
				{
					criteriaSatisfied = CompareInts((int)fieldValue, (int)operandValue, binaryCriteria.OperatorType);
				}
				else if (operandValue is DateTime)
				{
					criteriaSatisfied = CompareDates((DateTime)fieldValue, (DateTime)operandValue, binaryCriteria.OperatorType);
				}
			}
			else if (criteria is UnaryOperator)
			{
				// Any unary operator is treated as an is-empty test: true when the field is DBNull
				// or its text is "".
				UnaryOperator unaryCriteria = (UnaryOperator)criteria;
				string fieldName = ((OperandProperty)unaryCriteria.Operand).PropertyName;
				object fieldValue = GetFieldValue(fieldName);
				criteriaSatisfied = ((fieldValue is DBNull) || fieldValue.ToString() == "");
			}
	
			return criteriaSatisfied;
		}

		/// <summary>
		/// Equal and NotEqual use exact ordinal equality; the ordering cases use string.Compare
		/// with the current culture, so "abc" Less "abd" is true. Operators not listed give false.
		/// </summary>
		private bool CompareStrings(string fieldValue, string operandValue, BinaryOperatorType operatorType)
		{
			bool conditionMatches = false;

			switch(operatorType)
			{	
				case BinaryOperatorType.Equal :
					conditionMatches = (fieldValue == operandValue);
					break;
				case BinaryOperatorType.NotEqual :
					conditionMatches = (fieldValue != operandValue);
					break;
				case BinaryOperatorType.Less :
					conditionMatches = (string.Compare(fieldValue, operandValue) < 0);
					break;
				case BinaryOperatorType.LessOrEqual :
					conditionMatches = (string.Compare(fieldValue, operandValue) <= 0);
					break;
				case BinaryOperatorType.Greater :
					conditionMatches = (string.Compare(fieldValue, operandValue) > 0);
					break;
				case BinaryOperatorType.GreaterOrEqual :
					conditionMatches = (string.Compare(fieldValue, operandValue) >= 0);
					break;
			}

			return conditionMatches;
		}

		/// <summary>
		/// Decimal version of the same comparison table: 2.5 LessOrEqual 2.5 is true; unlisted
		/// operators give false.
		/// </summary>
		private bool CompareDecimals(decimal fieldValue, decimal operandValue, BinaryOperatorType operatorType)
		{
			bool conditionMatches = false;

			switch(operatorType)
			{	
				case BinaryOperatorType.Equal :
					conditionMatches = (fieldValue == operandValue);
					break;
				case BinaryOperatorType.NotEqual :
					conditionMatches = (fieldValue != operandValue);
					break;
				case BinaryOperatorType.Less :
					conditionMatches = (fieldValue < operandValue);
					break;
				case BinaryOperatorType.LessOrEqual :
					conditionMatches = (fieldValue <= operandValue);
					break;
				case BinaryOperatorType.Greater :
					conditionMatches = (fieldValue > operandValue);
					break;
				case BinaryOperatorType.GreaterOrEqual :
					conditionMatches = (fieldValue >= operandValue);
					break;
			}

			return conditionMatches;
		}

		/// <summary>
		/// Int version: 5 GreaterOrEqual 7 is false; unlisted operators give false.
		/// </summary>
		private bool CompareInts(int fieldValue, int operandValue, BinaryOperatorType operatorType)
		{
			bool conditionMatches = false;

			switch(operatorType)
			{	
				case BinaryOperatorType.Equal :
					conditionMatches = (fieldValue == operandValue);
					break;
				case BinaryOperatorType.NotEqual :
					conditionMatches = !(fieldValue == operandValue);
					break;
				case BinaryOperatorType.Less :
					conditionMatches = (fieldValue < operandValue);
					break;
				case BinaryOperatorType.LessOrEqual :
					conditionMatches = (fieldValue <= operandValue);
					break;
				case BinaryOperatorType.Greater :
					conditionMatches = (fieldValue > operandValue);
					break;
				case BinaryOperatorType.GreaterOrEqual :
					conditionMatches = (fieldValue >= operandValue);
					break;
			}

			return conditionMatches;
		}

		/// <summary>
		/// Date version: an earlier date is Less than a later one; unlisted operators give false.
		/// </summary>
		private bool CompareDates(DateTime fieldValue, DateTime operandValue, BinaryOperatorType operatorType)
		{
			bool conditionMatches = false;

			switch(operatorType)
			{	
				case BinaryOperatorType.Equal :
					conditionMatches = (fieldValue == operandValue);
					break;
				case BinaryOperatorType.NotEqual :
					conditionMatches = (fieldValue != operandValue);
					break;
				case BinaryOperatorType.Less :
					conditionMatches = (fieldValue < operandValue);
					break;
				case BinaryOperatorType.LessOrEqual :
					conditionMatches = (fieldValue <= operandValue);
					break;
				case BinaryOperatorType.Greater :
					conditionMatches = (fieldValue > operandValue);
					break;
				case BinaryOperatorType.GreaterOrEqual :
					conditionMatches = (fieldValue >= operandValue);
					break;
			}

			return conditionMatches;
		}

		/// <summary>
		/// The part before the first colon chooses the source row and the last part is the column
		/// name. "Related:Title" reads column Title of CurrentRelatedRow. A name without a colon or
		/// with an unknown prefix finds no row and yields DBNull, which makes binary comparisons
		/// false.
		/// </summary>
		private object GetFieldValue(string fieldName)
		{
			string[] tableAndField = fieldName.Split(new[] {':'}); 
			string tablePrefix = tableAndField[0];

			object fieldValue = "";

			DataRow row = null;
			switch (tablePrefix)
			{
				case "Local" :
					row = CurrentLocalRow;
					break;
				case "Related":
					row = CurrentRelatedRow;
					break;
				case "Supplemental":
					row = CurrentSupplementalRow;
					break;
			}

			fieldValue = object.ReferenceEquals(row, null) ? DBNull.Value : row[tableAndField[tableAndField.Length - 1]];

			return fieldValue;
		}

		private DataRow CurrentLocalRow 
		{
			// The report's current row is expected to be a DataRowView; its underlying DataRow is
			// returned.
			get {return ((DataRowView)Report.GetCurrentRow()).Row;}
		}

		private DataRow CurrentRelatedRow
		{
			get 
			{
				// Reads row 0 of the table behind the entity's default view, not the view's first
				// row, so any sort or filter on the view is not applied. It uses _relatedEntity
				// directly through the interface property.
				DataRow row = ((IControlProvidingRelatedTable)this).RelatedEntity.MasterEntity.DefaultView.Table.Rows[0];
				return row;
			}
		}

		private DataRow CurrentSupplementalRow
		{
			// Current row of the shared supplemental data as loaded in OnBeforeBandPrint for this
			// record.
			get {return ((BusinessEntity)FormProficioReports.supplementalData).GetCurrentDataRow();}
		}
	}
}
