/*
 * Lets a report label show a repeating formatted memo field from a related table rather than the
 * report's own table. When the designer asks whether this expression fits a label, a label that
 * provides a related table is accepted and kept in a shared static field, and the interface
 * members forward to it. The memo text comes from the first row of the related master view, and
 * its subfield layout comes from the related table's field metadata.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;


using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;

using DevExpress.XtraReports;
using DevExpress.XtraReports.Design;
using DevExpress.XtraReports.UserDesigner;

using myDevExtra = DevExpress.XtraReports.UI;
using Alvavik.WinUIHybrid.ProficioReportWriter;


namespace Alvavik.WinUIHybrid.ProficioReportWriter.ExpressionBuilder
{
 [global::System.Serializable]
public class StringRelatedRepeatingFormattedMemo : StringRepeatingFormattedMemo, IControlProvidingRelatedTable
{

	
	/// Used by all instances of this class, but only valid if all instances are related to the same table -- this is a weakness in the current logic
	private static IControlProvidingRelatedTable _label = null;

	[BindableAttribute(false), DefaultValue(""), PropertyOrderAttribute(0), Category(@"Field"), DisplayName(@"Field Name"), Description(@"Select the field name to use."), Editor(typeof(UIFieldPickEditorRelated), typeof(System.Drawing.Design.UITypeEditor))]
	public new string FieldName
	{
		get
		{
			return this._fieldName;
		}
		set
		{
			this._fieldName = value;
			this.FireDisplayTextChanged();
		}
	}

	public override object Clone()
	{
		// Settings are copied by assignment, but the parameter actions get a new array of the same
		// length whose slots start as null.
		return new StringRelatedRepeatingFormattedMemo() { _fieldName = this._fieldName, _howManyRows = this._howManyRows, _subfields = this._subfields, _delimiter = this._delimiter, _appendDelimiterAtEnd = this._appendDelimiterAtEnd, _displayBlanks = this._displayBlanks, _displayNumbers = this._displayNumbers, _printLabels = this._printLabels, _parameters = new IExpressionAction[this._parameters.Length] };
	}

  public StringRelatedRepeatingFormattedMemo()
  {
  }
  
  public override bool AvailableForSelection(LabelWithExpressionBuilder label)
  {
  	// Accepting the label also stores it in the shared static, so this check has a side effect as
  	// well as an answer.
  	if (label is IControlProvidingRelatedTable)
  		_label = label as IControlProvidingRelatedTable;
  	return label is IControlProvidingRelatedTable;
  }
  
  protected override string GetRepeatedMemo(LabelWithExpressionBuilder label)
  {
  	// Only the part after the first colon names the column, e.g. "Memo:notes" gives "notes"; a
  	// name without a colon has no second part and the index throws.
  	string fieldname = this._fieldName.Split(':')[1];
  	string repeated = ((IControlProvidingRelatedTable)(object)label).RelatedEntity.MasterEntity.DefaultView[0][fieldname].ToString().Trim();
  	return repeated;
  }
  
  protected override ArrayList GetSubfields(LabelWithExpressionBuilder label)
  {
  	// Defaults and the table definition for this table feed a metadata manager, and the table's
  	// record type then picks the field metadata whose memo subfields are returned.
  	string tableName = ((IControlProvidingRelatedTable)(object)label).RelatedTableName;
  	string fieldname = this._fieldName.Split(':')[1];
  	Defaults values = new Defaults();
  	values.ConnectionString = FormProficioReports.dataDirectoryInfo.ConnectionString;
		values.GetByTableAndFieldName(tableName, fieldname);
		DefType def = new DefType();
		def.ConnectionString = FormProficioReports.dataDirectoryInfo.ConnectionString;
		def.GetByTableName(tableName);
		FieldMetadataManager fmdm = values.GetFieldMetadataManager(def, FormProficioReports.dataDirectoryInfo);
		Alvavik.BusinessHybrid.Entities.EntitiesInfoFactory.
			CreateEntitiesInfo(tableName);
		FieldMetadata FMD =	fmdm.GetFieldMetadata(
			Alvavik.BusinessHybrid.Entities.EntitiesInfoFactory.
			CreateEntitiesInfo(tableName).GetRecordType(FormProficioReports.dataDirectoryInfo));
		// The cast throws unless the field metadata implements the formatted-memo holder
		// interface.
		FormattedMemoMetadata fmm = ((Alvavik.BusinessHybrid.Interfaces.IFormattedMemoMetadataHolder)FMD).FormattedMemoMetadata;
		return fmm.Subfields;
  }
  
	/// <summary>
	/// An empty starting handler means the event can be raised without a null check.
	/// </summary>
	public event System.EventHandler RelatedTableNameChanged = delegate
	{
	};

	void IControlProvidingRelatedTable.RaiseRelatedTableNameChangedEvent()
	{
		
	}

	string IControlProvidingRelatedTable.RelatedTableName
	{
		get { return _label.RelatedTableName; }
	}

	Alvavik.BusinessHybrid.Entities.EntitiesInfo IControlProvidingRelatedTable.RelatedEntity
	{
		get { return _label.RelatedEntity; }
	}

	Relationship IControlProvidingRelatedTable.Relationship
	{
		get { return _label.Relationship; }
	}
}

}
