// Stand-in for DevExpress.Web's ASPxGridView, as 021's pages use it: a grid over its DataSource rendered as a
// plain HTML table, with one radio button a row to pick the focused row (posting the form back and raising
// SelectionChanged and FocusedRowChanged); the columns come from the data (or from Columns when the page adds
// any). The rows shown are kept in the view state, so after a post back without a new DataBind the grid still
// shows them, and FocusedRowIndex and GetRowValues still count in them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace DevExpress.Web.ASPxGridView
{
    public class ASPxGridView : WebControl, IPostBackDataHandler
    {
        private readonly List<GridViewDataColumn> columns = new List<GridViewDataColumn>();

        public ASPxGridView() : base(HtmlTextWriterTag.Table) { }

        /// <summary>Raised when the visitor picks a row.</summary>
        public event EventHandler SelectionChanged;

        /// <summary>Raised when the picked row is another than the focused one.</summary>
        public event EventHandler FocusedRowChanged;

        private bool picked, focusChanged;

        /// <summary>The data to show: a DataView, DataTable, or any list of rows.</summary>
        [Browsable(false)]
        public object DataSource { get; set; }

        /// <summary>The field whose value names a row.</summary>
        public string KeyFieldName
        {
            get { return (string)ViewState["KeyFieldName"] ?? string.Empty; }
            set { ViewState["KeyFieldName"] = value; }
        }

        /// <summary>The index of the chosen row among the rows shown; 0 after a bind, -1 when there are none.</summary>
        public int FocusedRowIndex
        {
            get { object o = ViewState["FocusedRowIndex"]; return o == null ? (VisibleRowCount > 0 ? 0 : -1) : (int)o; }
            set { ViewState["FocusedRowIndex"] = value; }
        }

        /// <summary>Columns the page adds; without any, every field of the data is a column.</summary>
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public List<GridViewDataColumn> Columns { get { return columns; } }

        public int VisibleRowCount { get { string[][] r = Rows; return r == null ? 0 : r.Length; } }


        private string[] Fields
        {
            get { return (string[])ViewState["Fields"]; }
            set { ViewState["Fields"] = value; }
        }

        private string[][] Rows
        {
            get { return (string[][])ViewState["Rows"]; }
            set { ViewState["Rows"] = value; }
        }

        public override void DataBind()
        {
            OnDataBinding(EventArgs.Empty);
            IEnumerable data = DataSource as IEnumerable;
            if (DataSource is IListSource) data = ((IListSource)DataSource).GetList();
            var fields = new List<string>();
            var rows = new List<string[]>();
            if (data != null)
            {
                PropertyDescriptorCollection props = null;
                foreach (object item in data)
                {
                    if (props == null)
                    {
                        props = TypeDescriptor.GetProperties(item);
                        foreach (PropertyDescriptor p in props) fields.Add(p.Name);
                    }
                    var cells = new List<string>();
                    foreach (PropertyDescriptor p in props) cells.Add(Convert.ToString(p.GetValue(item)));
                    rows.Add(cells.ToArray());
                }
            }
            Fields = fields.ToArray();
            Rows = rows.ToArray();
            if (ViewState["FocusedRowIndex"] != null && FocusedRowIndex >= rows.Count)
                FocusedRowIndex = rows.Count - 1;
        }

        /// <summary>The values of the named fields in the row shown at visibleIndex: one value for one name, else an array.</summary>
        public object GetRowValues(int visibleIndex, params string[] fieldNames)
        {
            string[][] rows = Rows;
            if (rows == null || visibleIndex < 0 || visibleIndex >= rows.Length) return null;
            var values = new object[fieldNames.Length];
            for (int i = 0; i < fieldNames.Length; i++)
            {
                int f = FieldIndex(fieldNames[i]);
                values[i] = f < 0 ? null : rows[visibleIndex][f];
            }
            return values.Length == 1 ? values[0] : values;
        }

        private int FieldIndex(string name)
        {
            string[] fields = Fields ?? new string[0];
            for (int i = 0; i < fields.Length; i++)
                if (string.Equals(fields[i], name, StringComparison.OrdinalIgnoreCase)) return i;
            return -1;
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            if (Page != null) Page.RegisterRequiresPostBack(this);
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            string[][] rows = Rows ?? new string[0][];
            var shown = new List<GridViewDataColumn>(columns);
            if (shown.Count == 0)
                foreach (string f in Fields ?? new string[0]) shown.Add(new GridViewDataColumn { FieldName = f });
            writer.RenderBeginTag(HtmlTextWriterTag.Tr);
            writer.RenderBeginTag(HtmlTextWriterTag.Th);
            writer.RenderEndTag();
            foreach (GridViewDataColumn c in shown)
            {
                writer.RenderBeginTag(HtmlTextWriterTag.Th);
                writer.WriteEncodedText(string.IsNullOrEmpty(c.Caption) ? c.FieldName : c.Caption);
                writer.RenderEndTag();
            }
            writer.RenderEndTag();
            for (int i = 0; i < rows.Length; i++)
            {
                writer.RenderBeginTag(HtmlTextWriterTag.Tr);
                writer.RenderBeginTag(HtmlTextWriterTag.Td);
                writer.AddAttribute(HtmlTextWriterAttribute.Type, "radio");
                writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID);
                writer.AddAttribute(HtmlTextWriterAttribute.Value, i.ToString());
                writer.AddAttribute(HtmlTextWriterAttribute.Onclick, "this.form.submit()");
                writer.RenderBeginTag(HtmlTextWriterTag.Input);
                writer.RenderEndTag();
                writer.RenderEndTag();
                foreach (GridViewDataColumn c in shown)
                {
                    int f = FieldIndex(c.FieldName);
                    string value = f < 0 ? string.Empty : rows[i][f];
                    GridViewDataHyperLinkColumn h = c as GridViewDataHyperLinkColumn;
                    writer.RenderBeginTag(HtmlTextWriterTag.Td);
                    if (h != null)
                    {
                        writer.AddAttribute(HtmlTextWriterAttribute.Href, string.Format(h.PropertiesHyperLinkEdit.NavigateUrlFormatString ?? "{0}", value));
                        writer.RenderBeginTag(HtmlTextWriterTag.A);
                    }
                    writer.WriteEncodedText(value);
                    if (h != null) writer.RenderEndTag();
                    writer.RenderEndTag();
                }
                writer.RenderEndTag();
            }
        }

        bool IPostBackDataHandler.LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            int index;
            if (!int.TryParse(postCollection[postDataKey], out index) || index < 0 || index >= VisibleRowCount)
                return false;
            picked = true;
            focusChanged = index != FocusedRowIndex;
            FocusedRowIndex = index;
            return true;
        }

        void IPostBackDataHandler.RaisePostDataChangedEvent()
        {
            if (focusChanged && FocusedRowChanged != null) FocusedRowChanged(this, EventArgs.Empty);
            if (picked && SelectionChanged != null) SelectionChanged(this, EventArgs.Empty);
        }
    }

    /// <summary>A column showing one field of the data.</summary>
    public class GridViewDataColumn
    {
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public bool ReadOnly { get; set; }
    }

    /// <summary>A column showing its field as a link made from NavigateUrlFormatString.</summary>
    public class GridViewDataHyperLinkColumn : GridViewDataColumn
    {
        private readonly HyperLinkProperties properties = new HyperLinkProperties();
        public HyperLinkProperties PropertiesHyperLinkEdit { get { return properties; } }
    }

    public class HyperLinkProperties
    {
        public string NavigateUrlFormatString { get; set; }
    }
}
