/*
 * Builds a dialog where the user picks fields for conditional printing, in up to three groups:
 * local, related and supplemental. The constructor sorts the control's saved selections by
 * relationship, then fills and shows only the panels that the control's flag and interfaces call
 * for, and fixes the window height to fit. Each setup method records every offered field's type in
 * a dictionary and places the name in either the "selected" or the "available" list box. The arrow
 * buttons move the highlighted name between the two boxes. Select builds a PrintIfFields from the
 * selected boxes, typing each name from the dictionaries.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.WinUIHybrid.Forms;
using DevExpress.XtraEditors;
using System.IO;

namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
	public partial class PrintIfFieldSelector : RedFormBase
	{
		/// <summary>
		/// Extra height added to the visible panels' heights to size the window, e.g. supplementals
		/// only: 169 + 70 = 239.
		/// </summary>
		private const Int32 BORDER = 70;

		/// <summary>
		/// Name-to-type maps, one per group, filled during setup and read by OnSelectClick;
		/// Dictionary.Add throws on a repeated name.
		/// </summary>
		private Dictionary<String, SelectedFieldForPrintingRules.FieldType> _localFieldTypes = new Dictionary<String, SelectedFieldForPrintingRules.FieldType>();
		private Dictionary<String, SelectedFieldForPrintingRules.FieldType> _relatedFieldTypes = new Dictionary<String, SelectedFieldForPrintingRules.FieldType>();
		private Dictionary<String, SelectedFieldForPrintingRules.FieldType> _supplementalFieldTypes = new Dictionary<String, SelectedFieldForPrintingRules.FieldType>();

		/// <summary>
		/// InitializeComponent must run first because the setup code reads panel heights and
		/// formats the designer's label texts.
		/// </summary>
		public PrintIfFieldSelector(IControlWithFieldPrintingRules controlWithFieldPrintingRules)
		{
			this.InitializeComponent();

			List<String> localFields = new List<String>();
			List<String> relatedFields = new List<String>();
			List<String> supplementalFields = new List<String>();

			// Conditional printing fields passed in
			if (!ReferenceEquals(controlWithFieldPrintingRules.SelectedFields, null))
			{
				// Saved selections are split by relationship; a relationship value outside these
				// three cases is ignored.
				foreach (SelectedFieldForPrintingRules selectedField in controlWithFieldPrintingRules.SelectedFields.SelectedFields)
				{
					switch (selectedField.TypeOfRelationship)
					{
						case SelectedFieldForPrintingRules.RelationshipType.Local:
							{
								localFields.Add(selectedField.Field);
							}
							break;
						case SelectedFieldForPrintingRules.RelationshipType.Related:
							{
								relatedFields.Add(selectedField.Field);
							}
							break;
						case SelectedFieldForPrintingRules.RelationshipType.Supplemental:
							{
								supplementalFields.Add(selectedField.Field);
							}
							break;
					}
				}
			}

			// When all selections are provided, the height is not changed, so the window keeps its
			// designer size.
			if (controlWithFieldPrintingRules.ProvideAllFieldSelections)
			{
				this.SetupLocals(localFields);
				this.SetupRelated(controlWithFieldPrintingRules, relatedFields);
				this.SetupSupplementals(supplementalFields);
			}
			else if (controlWithFieldPrintingRules is IControlReferencingSupplementals)
			{
				// Supplementals only
				_localFieldSelectPanel.Visible = false;
				_relatedFieldSelectPanel.Visible = false;

				this.SetupSupplementals(supplementalFields);

				// Only the supplemental panel is visible, so the window shrinks to that panel plus
				// BORDER.
				this.Height = (_supplementalFieldSelectPanel.Height + BORDER);
			}
			else
			{
				// Locals only
				this.SetupLocals(localFields);
				_supplementalFieldSelectPanel.Visible = false;

				// Do we have a related table too?
				if (!(controlWithFieldPrintingRules is IControlProvidingRelatedTable))
				{
					_relatedFieldSelectPanel.Visible = false;
					this.Height = (_localFieldSelectPanel.Height + BORDER);
				}
				else
				{
					// Local and related panels stacked: 169 + 169 + 70 = 408.
					this.Height = (_localFieldSelectPanel.Height + _relatedFieldSelectPanel.Height + BORDER);
					this.SetupRelated(controlWithFieldPrintingRules, relatedFields);
				}
			}

			// Don't let the user resize us.
			this.MinimumSize = new Size(this.Width, this.Height);
			// Equal minimum and maximum sizes lock the window at the height chosen above.
			this.MaximumSize = new Size(this.Width, this.Height);
		}

		/// <summary>
		/// The cast requires the control to implement IControlProvidingRelatedTable; otherwise it
		/// throws InvalidCastException.
		/// </summary>
		private void SetupRelated(IControlWithFieldPrintingRules controlWithFieldPrintingRules, List<String> relatedFields)
		{
			// Find out what associated table to use
			IControlProvidingRelatedTable controlWithRelatedTable = (IControlProvidingRelatedTable)controlWithFieldPrintingRules;
			String relatedTableName = controlWithRelatedTable.RelatedTableName;
			_relatedInstructionsLabel.Text = String.Format(_relatedInstructionsLabel.Text, relatedTableName);

			// A name of "undefined" in any case, or an empty name, loads nothing, and both related
			// boxes stay empty.
			if (!(relatedTableName.ToLower().Equals("undefined") || relatedTableName.Equals(String.Empty)))
			{
				EntitiesInfo entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(relatedTableName);
				entitiesInfo.ConnectionString = FormProficioReports.dataDirectoryInfo.ConnectionStrings[relatedTableName];
				// Top = 1 fetches at most one row, because only the column schema is read below.
				entitiesInfo.EntityForLoading.Query.Top = 1;
				entitiesInfo.EntityForLoading.Query.Load();

				foreach (DataColumn dataColumn in entitiesInfo.EntityForLoading.DefaultView.Table.Columns)
				{
					// Columns without a label come back empty and are not offered.
					String xlateFields = this.XlateFields(dataColumn.ColumnName, entitiesInfo);

					if (!xlateFields.Equals(String.Empty))
					{
						this.AddDataColumnType(dataColumn, xlateFields, _relatedFieldTypes);

						// Matching is on the translated "label:column" form, so saved related
						// selections must use that form to reappear as selected.
						if (relatedFields.Contains(xlateFields))
						{
							_relatedFieldsSelected.Items.Add(xlateFields);
						}
						else
						{
							_relatedFieldsAll.Items.Add(xlateFields);
						}
					}
				}
			}
		}

		private void SetupLocals(List<String> localFields)
		{
			// Only columns of the second table whose names contain a colon count as local fields.
			foreach (DataColumn dataColumn in FormProficioReports.dataSet.Tables[1].DefaultView.Table.Columns)
			{
				// A Local field?
				if (dataColumn.ColumnName.IndexOf(":") > -1)
				{
					this.AddDataColumnType(dataColumn, dataColumn.ColumnName, _localFieldTypes);

					if (localFields.Contains(dataColumn.ColumnName))
					{
						_localFieldsSelected.Items.Add(dataColumn.ColumnName);
					}
					else
					{
						_localFieldsAll.Items.Add(dataColumn.ColumnName);
					}
				}
			}

			_localInstructionsLabel.Text = String.Format(_localInstructionsLabel.Text, FormProficioReports.tableViewName);
		}

		private void SetupSupplementals(List<String> supplementalFields)
		{
			// Every enum value except undefined and all_fields must be listed in the switch below,
			// or construction throws InvalidEnumArgumentException.
			foreach(FormProficioReports.ESupplementalFields supplementalField in Enum.GetValues(typeof(FormProficioReports.ESupplementalFields)))
			{
				// Not a real supplemental
				if (supplementalField == FormProficioReports.ESupplementalFields.undefined ||
					supplementalField == FormProficioReports.ESupplementalFields.all_fields)
				{
					continue;
				}

				// String
				switch (supplementalField)
				{
					case FormProficioReports.ESupplementalFields.cat_fld1:
					case FormProficioReports.ESupplementalFields.cat_fld2:
					case FormProficioReports.ESupplementalFields.cat_fld3:
					case FormProficioReports.ESupplementalFields.mult_desc:
					{
						_supplementalFieldTypes.Add(supplementalField.ToString(), SelectedFieldForPrintingRules.FieldType.String);
						break;
					}
					case FormProficioReports.ESupplementalFields.num_fld1:
					case FormProficioReports.ESupplementalFields.num_fld2:
					case FormProficioReports.ESupplementalFields.pat_fld1:
					{
						_supplementalFieldTypes.Add(supplementalField.ToString(), SelectedFieldForPrintingRules.FieldType.Decimal);
						break;
					}
					case FormProficioReports.ESupplementalFields.dte_fld1:
					case FormProficioReports.ESupplementalFields.dte_fld2:
					{
						_supplementalFieldTypes.Add(supplementalField.ToString(), SelectedFieldForPrintingRules.FieldType.Date);
						break;
					}
					default:
						throw new InvalidEnumArgumentException("Unknown enum value: " + supplementalField.ToString());
				}

				if (supplementalFields.Contains(supplementalField.ToString()))
				{
					_supplementalFieldsSelected.Items.Add(supplementalField.ToString());
				}
				else
				{
					_supplementalFieldsAll.Items.Add(supplementalField.ToString());
				}
			}
		}
		
		/// <summary>
		/// Stays null until Select is clicked, so it is still null after Cancel.
		/// </summary>
		public PrintIfFields SelectedFields 
		{
			get { return _selectedFields; }
		}

		/// <summary>
		/// Maps the column's CLR type to a FieldType; any other type, such as Int64 or Boolean,
		/// throws InvalidDataException and aborts the dialog's construction.
		/// </summary>
		private void AddDataColumnType(DataColumn dataColumn, String columnName, Dictionary<String, SelectedFieldForPrintingRules.FieldType> fieldTypes)
		{
			if (dataColumn.DataType == typeof(String))
			{
				fieldTypes.Add(columnName, SelectedFieldForPrintingRules.FieldType.String);
			}
			else if (dataColumn.DataType == typeof(Int32))
			{
				fieldTypes.Add(columnName, SelectedFieldForPrintingRules.FieldType.Int);
			}
			else if (dataColumn.DataType == typeof(DateTime))
			{
				fieldTypes.Add(columnName, SelectedFieldForPrintingRules.FieldType.Date);
			}
			else if (dataColumn.DataType == typeof(Decimal))
			{
				fieldTypes.Add(columnName, SelectedFieldForPrintingRules.FieldType.Decimal);
			}
			else
			{
				throw new InvalidDataException("Unknown type: " + dataColumn.DataType);
			}
		}

		#region Event handling

		private void OnSelectClick(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// The result comes from whatever remains in the selected boxes. It is ordered local,
			// related, then supplemental, each in its box's sorted order.
			List<SelectedFieldForPrintingRules> printIfSelectedFields = new List<SelectedFieldForPrintingRules>();

			// Adding local fields
			foreach (String localField in _localFieldsSelected.Items)
			{
				// The lookup succeeds because setup recorded a type for every name it put into
				// either box.
				printIfSelectedFields.Add(new SelectedFieldForPrintingRules(localField, SelectedFieldForPrintingRules.RelationshipType.Local, _localFieldTypes[localField]));
			}

			// Adding related fields
			foreach (String relatedField in _relatedFieldsSelected.Items)
			{
				printIfSelectedFields.Add(new SelectedFieldForPrintingRules(relatedField, SelectedFieldForPrintingRules.RelationshipType.Related, _relatedFieldTypes[relatedField]));
			}

			// Adding supplemental fields
			foreach (String supplementalField in _supplementalFieldsSelected.Items)
			{
				printIfSelectedFields.Add(new SelectedFieldForPrintingRules(supplementalField, SelectedFieldForPrintingRules.RelationshipType.Supplemental, _supplementalFieldTypes[supplementalField]));
			}

			_selectedFields = new PrintIfFields(printIfSelectedFields.ToArray());

			// The caller reads SelectedFields only when the dialog result is OK.
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
		
		private void OnCancelClick(Object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		private String XlateFields(String fieldName, EntitiesInfo entity)
		{
			String strXlateFields = "";
			// Looks up field metadata by the entity's master table name and field name. For
			// example, field "city" labelled "City" becomes "City:city". Missing metadata or an
			// empty label gives an empty string.
			FieldMetadataManager editColumnInfo = FormProficioReports.dataDirectoryInfo[entity.MasterEntityTableName].FieldData[fieldName];

			if (!ReferenceEquals(editColumnInfo, null))
			{
				if (!editColumnInfo.AnyLabel.Equals(string.Empty))
				{
					strXlateFields = editColumnInfo.AnyLabel + ":" + fieldName;
				}
			}

			return strXlateFields;
		}

		private void TransferField(ListBox origination, ListBox destination)
		{
			// Text is the highlighted item, or empty when nothing is highlighted, in which case
			// nothing moves. The destination box is sorted, so the moved name lands in
			// alphabetical position.
			String selectedItem = origination.Text;
			
			if (!String.IsNullOrEmpty(selectedItem))
			{
				destination.Items.Add(selectedItem);
				origination.Items.Remove(selectedItem);
			}
		}

		/// <summary>
		/// Each arrow handler passes one box pair to TransferField. "&gt;" moves a name from
		/// available to selected, and "&lt;" moves it back.
		/// </summary>
		private void OnToLocalClicked(Object sender, EventArgs e)
		{
			this.TransferField(_localFieldsAll, _localFieldsSelected);
		}

		private void OnFromLocalClicked(Object sender, EventArgs e)
		{
			this.TransferField(_localFieldsSelected, _localFieldsAll);
		}

		private void OnToRemoteClicked(Object sender, EventArgs e)
		{
			this.TransferField(_relatedFieldsAll, _relatedFieldsSelected);
		}

		private void OnFromRemoteClicked(Object sender, EventArgs e)
		{
			this.TransferField(_relatedFieldsSelected, _relatedFieldsAll);
		}

		private void OnToSupplementalClicked(Object sender, EventArgs e)
		{
			this.TransferField(_supplementalFieldsAll, _supplementalFieldsSelected);
		}

		private void OnFromSupplementalClicked(Object sender, EventArgs e)
		{
			this.TransferField(_supplementalFieldsSelected, _supplementalFieldsAll);
		}

		#endregion
	}
}
