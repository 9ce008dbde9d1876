using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Design;

namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
	/// <summary>
	/// Editor of a field name that must hold numbers: picks one of the numeric columns of the
	/// report's own table.
	/// </summary>
	public class UIFieldPickEditorNumeric : UITypeEditor
	{
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.DropDown;
		}

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			if (value == null) value = "";
			DataSet dataSet = FormProficioReports.dataSet;
			if (dataSet == null || dataSet.Tables.Count == 0)
				return value;

			List<DataColumn> numericColumns = new List<DataColumn>();
			foreach (DataColumn column in dataSet.Tables[0].Columns)
			{
				switch (Type.GetTypeCode(column.DataType))
				{
					case TypeCode.Byte: case TypeCode.SByte: case TypeCode.Int16: case TypeCode.UInt16:
					case TypeCode.Int32: case TypeCode.UInt32: case TypeCode.Int64: case TypeCode.UInt64:
					case TypeCode.Single: case TypeCode.Double: case TypeCode.Decimal:
						numericColumns.Add(column);
						break;
				}
			}

			NumericFieldPicker form = new NumericFieldPicker(dataSet.Tables[0].TableName, numericColumns, value.ToString());
			form.ShowDialog();
			return string.IsNullOrEmpty(form.selectedField) ? value : form.selectedField;
		}

		private class NumericFieldPicker : FormPickReportRelatedField
		{
			public NumericFieldPicker(string tableName, List<DataColumn> columns, string currentSelection)
				: base(tableName, columns, "Select a numeric field of the " + tableName + " table", currentSelection)
			{
			}
		}
	}
}
