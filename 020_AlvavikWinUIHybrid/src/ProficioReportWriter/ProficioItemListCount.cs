/*
 * Shows how many items are related to the current report row, using an IItemListType picked by
 * name. Setting ItemListType resolves the type from UIRelatedObjectEditor's options and binds
 * RelatedValue to the type's key column in the first table of the shared data set. When the
 * binding sets RelatedValue, the key is reread from the report's current row and
 * GetItemListCount's result is cached as text. Text ignores assignments.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Localization;
using System.ComponentModel;
using System.Drawing.Design;
using System.Data;
using DevExpress.XtraReports.Parameters;

namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
	#region ProficioItemListCount
	[TypeConverter(typeof(PropertySorter)), DXDisplayName(null, "", "", "Proficio Item List Count")]
	public class ProficioItemListCount : XRLabel
	{
		string _itemListTypeName;
		IItemListType _itemListType;
		object _relatedValue;
		string _text;

		#region Custom Properties
		[SRCategory(ReportStringId.Db_Table), Bindable(false), Category("Proficio - Required Fields"), DisplayName("Item List Type"), Editor(typeof(UIRelatedObjectEditor), typeof(UITypeEditor)), DefaultValue("")]
		public string ItemListType
		{
			get { return _itemListTypeName; }
			set
			{
				if (String.IsNullOrEmpty(value)) return;

				_itemListTypeName = value;
				// The "as" cast yields null when the chosen option is not an IItemListType.
				_itemListType = UIRelatedObjectEditor.RelatedTableOptionsByOptionName[_itemListTypeName] as IItemListType;

				DataBindings.Clear();
				DataBindings.Add("RelatedValue", FormProficioReports.dataSet.Tables[0].DefaultView, _itemListType.BindedColumnName);
			}
		}
		#endregion

		#region Custom Invisible Properties
		[SRCategory(ReportStringId.Db_Table), Bindable(false), Category("Proficio - Required Fields"), DefaultValue(""), Browsable(false)]
		public object RelatedValue
		{
			get { return _relatedValue; }
			set
			{
				_relatedValue = value;

				// Outside a report the bound value is used as passed; inside one it is replaced by
				// the current row's column.
				if (!ReferenceEquals(Report, null))
					_relatedValue = ((DataRowView)Report.GetCurrentRow()).Row[_itemListType.BindedColumnName];

				// With no type or a null key, _text keeps the previous row's count.
				if (!ReferenceEquals(_itemListType, null) &&
					!ReferenceEquals(_relatedValue, null))
				{
					_text = _itemListType.GetItemListCount(_relatedValue, ((DataRowView)Report.GetCurrentRow()).Row).ToString();
				}
			}
		}

		[Browsable(false), Bindable(false), EditorBrowsable(EditorBrowsableState.Never)]
		public override String Text
		{
			get { return _text; }
			// Ignoring assignments keeps the computed count from being overwritten.
			set { }
		}
        #endregion
    
    }
    #endregion

}
