/*
 * Describes a relationship between the report's main table and a related table while printing
 * nothing itself. Its properties hold the related table, the key field on each side, an order-by
 * column and direction, an override key, a supplemental type, and whether parent records without
 * related rows should be hidden. Setting RelatedTable also writes the table name to
 * FormProficioReports.RelatedTable. Through IControlProvidingRelatedTable it exposes the table
 * name and an event the designer can raise, while RelatedEntity and Relationship both return null.
 */
using System;
using System.Linq;

 namespace  Alvavik.WinUIHybrid.ProficioReportWriter
{
    using System.ComponentModel;
    using System.Drawing.Design;
    using DevExpress.XtraReports;
    using DevExpress.Utils;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraReports.Localization;
    using DevExpress.XtraReports.Parameters;
    using MyGeneration.dOOdads;
    using Alvavik.BusinessHybrid.Entities;

	#region ProficioTableRelationship
	[TypeConverter(typeof(PropertySorter)), DXDisplayName(null, "", "", "Proficio Table Relationship")]
	public class ProficioTableRelationship : XRLabel, IControlProvidingRelatedTable
	{
		/// <summary>
		/// Returned by Help, whose setter ignores values.
		/// </summary>
		private const string HELP = "Proficio Table Relationship";
		/// <summary>
		/// Defaults to Undefined (0) until a table is chosen, so RelatedTableName starts as
		/// "Undefined".
		/// </summary>
		private SortedTableNames _relatedTable;
		private string _relatedTableOrderByColumn = "";
		private WhereParameter.Dir _relatedTableOrderByDirection = WhereParameter.Dir.ASC;
		private bool _onlyShowParentRecordIfRelatedRecord;
		private string _relatorFieldName;
		private string _targetFieldName;
		private string _overrideKeyValue = "";
		private string _supplementalTypeName;
		/// <summary>
		/// -1 means no number has been parsed from a "name:number" value.
		/// </summary>
		private int _supplementalTypeNumber = -1;

		public ProficioTableRelationship()
		{
			// Multiline is enabled when the control is created.
			Multiline = true;
		}

		#region Custom Properties

		[SRCategory(ReportStringId.Db_Table), Bindable(false), Category("Proficio Element: Connecting Tables"), DisplayName("Related Table"), Description("Change this value to select the related table to use. "), DefaultValue(""), PropertyOrder(1)]
		public SortedTableNames RelatedTable
		{
			get { return _relatedTable; }
			set {
				_relatedTable = value;
				// Stores the enum member's name, for example "Objects" for Objects = 34.
				FormProficioReports.RelatedTable = _relatedTable.ToString();
			}
		}

		[SRCategory(ReportStringId.Db_Table), Bindable(false), Category("Proficio Element: Connecting Tables"), DisplayName("Related Table Order By Column"), Description("Change this value to set the order by clause column for the related table. "), DefaultValue(""), PropertyOrder(2), Editor(typeof(UIFieldPickEditorRelated), typeof(UITypeEditor))]
		public String RelatedTableOrderByColumn
		{
			get { return _relatedTableOrderByColumn; }
			set { _relatedTableOrderByColumn = value; }
		}

		[SRCategory(ReportStringId.Db_Table), Bindable(false), Category("Proficio Element: Connecting Tables"), DisplayName("Related Table Order By Direction"), Description("Change this value to set the order by clause correction for the related table. "), DefaultValue(""), PropertyOrder(3)]
		public WhereParameter.Dir RelatedTableOrderByDirection
		{
			get { return _relatedTableOrderByDirection; }
			set { _relatedTableOrderByDirection = value; }
		}

		[SRCategory(ReportStringId.Db_Table), Bindable(false), Category("Proficio Element: Connecting Tables"), DisplayName("Only Show Parent Record with Related Record"), Description("Set the property to 'true' if you want parent records filtered to ones that have related records. "), DefaultValue(false), PropertyOrder(4)]
		public bool OnlyShowParentRecordIfRelatedRecord
		{
			get { return _onlyShowParentRecordIfRelatedRecord; }
			set { _onlyShowParentRecordIfRelatedRecord = value; }
		}

		[SRCategory(ReportStringId.Db_Table), Bindable(false), Category("Proficio Element: Connecting Tables"), DisplayName("Relator Field Name"), Description("The is the field name to use as the key value for the related table."), DefaultValue(""), PropertyOrder(5), Editor(typeof(UIFieldPickEditor), typeof(UITypeEditor))]
		public string RelatorFieldName
		{
			get { return _relatorFieldName; }
			set { _relatorFieldName = value; }
		}

		[SRCategory(ReportStringId.Db_Table), Bindable(false), Category("Proficio Element: Connecting Tables"), DisplayName("Target Field Name"), Description("The is the field name in the related table that matches your selected 'RelatorFieldName'. "), DefaultValue(""), PropertyOrder(6), Editor(typeof(UIFieldPickEditorRelated), typeof(UITypeEditor))]
		public string TargetFieldName
		{
			get { return _targetFieldName; }
			set { _targetFieldName = value; }
		}

		[SRCategory(ReportStringId.Db_Table), Bindable(false), Category("Proficio Element: Connecting Tables"), DisplayName("Override Key Value"), Description("Change this value to override the key to use as the key for the related table. "), DefaultValue(""), PropertyOrder(7)]
		public String OverrideKeyValue
		{
			get { return _overrideKeyValue; }
			set { _overrideKeyValue = value; }
		}

		[SRCategory(ReportStringId.Db_Table), Bindable(false), Category("Proficio Element: Field"), DisplayName("Supplemental Type Name"), Description("The is the supplemental type name that you have selected. "), Editor(typeof(UIFieldPickEditorSuppl), typeof(UITypeEditor)), DefaultValue("")]
		public String SupplementalTypeName
		{
			get { return _supplementalTypeName; }
			set
			{
				// A null value is ignored and leaves both the name and the number unchanged.
				if (value != null)
				{
					// A value such as "Color:12" sets the name to "Color" and the number to 12,
					// while a value without ":" sets only the name.
					if (value.IndexOf(":") > -1)
					{
						_supplementalTypeName = value.Substring(0, value.IndexOf(":"));

						// If the part after ":" is not an integer, for example "Color:x", the
						// conversion error is swallowed: the name is still set and the number
						// keeps its previous value.
						try
						{
							if (value.IndexOf(":") > -1)
								_supplementalTypeNumber = System.Convert.ToInt32(value.Substring(value.IndexOf(":") + 1));
						}
						catch { }
					}
					else
						_supplementalTypeName = value;
				}
			}
		}


		[SRCategory(ReportStringId.Db_Table), Bindable(false), Category("Proficio Element: Field Size/Location"), Description("Select this property to define a table relationship. Nothing displays, but the related table will be added to the data set for binding."), Editor(typeof(UIHelpInstructions), typeof(UITypeEditor)), DefaultValue("")]
		public string Help
		{
			// Returns a fixed string so the designer's help editor can attach to this property.
			get { return HELP; }
			set { }
		}

		[SRCategory(ReportStringId.Db_Table), Browsable(false), Bindable(false), DefaultValue("")]
		public int SupplementalTypeNumber
		{
			// The number is normally filled by SupplementalTypeName's parsing, but it can also be
			// set directly.
			get { return _supplementalTypeNumber; }
			set { _supplementalTypeNumber = value; }
		}

		[Browsable(false), Bindable(false), EditorBrowsable(EditorBrowsableState.Never)]
		public override String Text
		{
			// Always empty, so the control draws no text, and assignments are ignored.
			get { return ""; }
			set { }
		}
		#endregion

		#region IControlProvidingRelatedTable Members
		/// <summary>
		/// Starts with an empty handler, so raising the event works even when nobody has
		/// subscribed.
		/// </summary>
		event EventHandler _relatedTableNameChanged = (EventHandler)((object d, EventArgs e) => { }); // Support to raise this event from the designer...
		public event EventHandler RelatedTableNameChanged { add { _relatedTableNameChanged += value; } remove { _relatedTableNameChanged -= value; } }

		/// <summary>
		/// Explicit interface implementation, so only callers holding the interface type can raise
		/// the event.
		/// </summary>
		void IControlProvidingRelatedTable.RaiseRelatedTableNameChangedEvent()
		{
			_relatedTableNameChanged(this, EventArgs.Empty);
		}

		string IControlProvidingRelatedTable.RelatedTableName
		{
			// Gives the enum name, which is "Undefined" until a table is chosen.
			get { return _relatedTable.ToString(); }
		}

		EntitiesInfo IControlProvidingRelatedTable.RelatedEntity
		{
			// Always null, as is Relationship below.
			get { return null; }
		}

		Relationship IControlProvidingRelatedTable.Relationship
		{
			get { return null; }
		}
		#endregion

		#region SortedTableNames
		/// <summary>
		/// Every member has an explicit, contiguous value from 0 to 51. ToString of a member gives
		/// the name that RelatedTable publishes and RelatedTableName returns.
		/// </summary>
		public enum SortedTableNames
		{
			Undefined = 0,
			Access = 1,
			AipAcc = 2,
			AipCat = 3,
			AipCinv = 4,
			AipCntl = 5,
			AipSamp = 6,
			Answer = 7,
			Arcobjects = 8,
			Artifact = 9,
			Artist = 10,
			Authorities = 11,
			Base1996 = 12,
			Biblio = 13,
			BELTALORYear = 14,
			Conserv = 15,
			Context = 16,
			Cover = 17,
			Deac = 18,
			Exhibt = 19,
			Facility = 20,
			FileUnit = 21,
			Gena = 22,
			Genb = 23,
			Group = 24,
			Library = 25,
			Maint = 26,
			Marcxref = 27,
			Marcfmt = 28,
			Mstrcxt = 29,
			Multrel = 30,
			Nagpra = 31,
			Oloant = 32,
			Oloanf = 33,
			Objects = 34,
			Patron = 35,
			Projfile = 36,
			Question = 37,
			Restrict = 38,
			Series = 39,
			Site = 40,
			Tblfile = 41,
			Users = 42,
			UserSecurity = 43,
            /// <summary>
            /// The Multrel-prefixed members follow UserSecurity, taking the values 44 to 51.
            /// </summary>
            MultrelBiblio = 44,
            MultrelFileUnit = 45,
            MultrelGroup = 46,
            MultrelSeries = 47,
            MultrelArtifact = 48,
            MultrelContext = 49,
            MultrelArcObjects = 50,
            MultrelMasterContext = 51,

		}
		#endregion
	}
	#endregion
}
