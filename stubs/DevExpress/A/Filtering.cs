// Stand-in for the DevExpress WinForms suite (not served by any registry): DevExpress.XtraEditors.Filtering —
// a filter builder: one row per condition (column, operator, value) joined by And/Or; FilterCriteria gives
// and takes the criteria tree. The operator list of a row is offered as a menu through ShowFilterControlMenu
// (MenuType Clause), so a handler can take operators away.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Filtering
{
    public enum FilterControlMenuType { Group, Clause, Column, NodeAction, AdditionalOperandParameter }
    public enum FilterColumnClauseClass { Generic, String, DateTime, Blob, Lookup }

    public abstract class FilterColumn
    {
        public abstract string ColumnCaption { get; }
        public abstract string FieldName { get; }
        public abstract Type ColumnType { get; }
        public abstract RepositoryItem ColumnEditor { get; }
        public abstract FilterColumnClauseClass ClauseClass { get; }
        public override string ToString() { return ColumnCaption; }
    }

    public class UnboundFilterColumn : FilterColumn
    {
        readonly string caption, fieldName; readonly Type type; readonly RepositoryItem editor; readonly FilterColumnClauseClass clauseClass;
        public UnboundFilterColumn(string caption, string fieldName, Type columnType, RepositoryItem columnEditor, FilterColumnClauseClass clauseClass)
        { this.caption = caption; this.fieldName = fieldName; type = columnType; editor = columnEditor; this.clauseClass = clauseClass; }
        public override string ColumnCaption { get { return caption; } }
        public override string FieldName { get { return fieldName; } }
        public override Type ColumnType { get { return type; } }
        public override RepositoryItem ColumnEditor { get { return editor; } }
        public override FilterColumnClauseClass ClauseClass { get { return clauseClass; } }
    }

    public class FilterColumnCollection : CollectionBase
    {
        public event EventHandler CollectionChanged;
        public FilterColumn this[int index] { get { return (FilterColumn)List[index]; } }
        public FilterColumn this[string fieldName] { get { foreach (FilterColumn c in List) if (c.FieldName == fieldName) return c; return null; } }
        public int Add(FilterColumn column) { return List.Add(column); }
        public void AddRange(FilterColumn[] columns) { foreach (FilterColumn c in columns) Add(c); }
        protected override void OnInsertComplete(int index, object value) { Fire(); }
        protected override void OnRemoveComplete(int index, object value) { Fire(); }
        protected override void OnClearComplete() { Fire(); }
        void Fire() { if (CollectionChanged != null) CollectionChanged(this, EventArgs.Empty); }
    }

    public class ShowFilterControlMenuEventArgs : EventArgs
    {
        public ShowFilterControlMenuEventArgs(FilterControlMenuType menuType, DXPopupMenu menu, Point point) { MenuType = menuType; Menu = menu; Point = point; }
        public FilterControlMenuType MenuType { get; private set; }
        public DXPopupMenu Menu { get; private set; }
        public Point Point { get; private set; }
        public bool ShowMenu { get; set; }
    }
    public delegate void ShowFilterControlMenuEventHandler(object sender, ShowFilterControlMenuEventArgs e);

    public class FilterControl : UserControl
    {
        enum Clause { Equal, NotEqual, Greater, GreaterOrEqual, Less, LessOrEqual, Between, InList, BeginsWith, EndsWith, Contains, NotBeginsWith, NotEndsWith, NotContains, IsNull, IsNotNull }

        static readonly Dictionary<Clause, StringId> captions = new Dictionary<Clause, StringId>
        {
            { Clause.Equal, StringId.FilterControlComparisonMenuEqual }, { Clause.NotEqual, StringId.FilterControlComparisonMenuNotEqual },
            { Clause.Greater, StringId.FilterControlComparisonMenuGreater }, { Clause.GreaterOrEqual, StringId.FilterControlComparisonMenuGreaterOrEqual },
            { Clause.Less, StringId.FilterControlComparisonMenuLess }, { Clause.LessOrEqual, StringId.FilterControlComparisonMenuLessOrEqual },
            { Clause.Between, StringId.FilterControlComparisonMenuBetween }, { Clause.InList, StringId.FilterControlComparisonMenuInList },
            { Clause.BeginsWith, StringId.FilterControlTextOperatorMenuBeginsWith }, { Clause.EndsWith, StringId.FilterControlTextOperatorMenuEndsWith },
            { Clause.Contains, StringId.FilterControlTextOperatorMenuContains }, { Clause.NotBeginsWith, StringId.FilterControlTextOperatorMenuNotBeginsWith },
            { Clause.NotEndsWith, StringId.FilterControlTextOperatorMenuNotEndsWith }, { Clause.NotContains, StringId.FilterControlTextOperatorMenuNotContains },
            { Clause.IsNull, StringId.FilterControlColumnNullSearchMenuIsNull }, { Clause.IsNotNull, StringId.FilterControlColumnNullSearchMenuIsNotNull },
        };

        class Row
        {
            public FlowLayoutPanel Panel;
            public ComboBox Column, Operator;
            public TextBox Value;
        }

        readonly ComboBox groupBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 60 };
        readonly FlowLayoutPanel rowsPanel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true };
        readonly List<Row> rows = new List<Row>();

        public FilterControl()
        {
            FilterColumns = new FilterColumnCollection();
            FilterColumns.CollectionChanged += delegate { foreach (Row r in rows) FillColumns(r); };
            groupBox.Items.AddRange(new object[] { "And", "Or" });
            groupBox.SelectedIndex = 0;
            FlowLayoutPanel top = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            top.Controls.Add(new Label { Text = "Match", AutoSize = true, Margin = new Padding(3, 6, 3, 3) });
            top.Controls.Add(groupBox);
            Button add = new Button { Text = "Add condition", AutoSize = true };
            add.Click += delegate { AddRow(); };
            top.Controls.Add(add);
            Controls.Add(rowsPanel);
            Controls.Add(top);
        }

        public FilterColumnCollection FilterColumns { get; private set; }
        public bool ShowGroupCommandsIcon { get; set; }
        public bool ShowOperandTypeIcon { get; set; }
        public bool AllowAggregateEditing { get; set; }
        public event ShowFilterControlMenuEventHandler ShowFilterControlMenu;
        public event EventHandler FilterChanged;

        /// <summary>The operators a row of the column offers, after ShowFilterControlMenu had its say.</summary>
        List<KeyValuePair<Clause, string>> OperatorsFor(FilterColumn column)
        {
            DXPopupMenu menu = new DXPopupMenu();
            foreach (KeyValuePair<Clause, StringId> c in captions)
            {
                bool text = c.Key >= Clause.BeginsWith && c.Key <= Clause.NotContains;
                if (text && column != null && column.ClauseClass != FilterColumnClauseClass.String) continue;
                menu.Items.Add(new DXMenuItem(Localizer.Active.GetLocalizedString(c.Value)) { Tag = c.Key });
            }
            if (ShowFilterControlMenu != null) ShowFilterControlMenu(this, new ShowFilterControlMenuEventArgs(FilterControlMenuType.Clause, menu, Point.Empty));
            List<KeyValuePair<Clause, string>> r = new List<KeyValuePair<Clause, string>>();
            foreach (DXMenuItem i in menu.Items) if (i.Visible && i.Tag is Clause) r.Add(new KeyValuePair<Clause, string>((Clause)i.Tag, i.Caption));
            return r;
        }

        Row AddRow()
        {
            Row r = new Row
            {
                Panel = new FlowLayoutPanel { AutoSize = true, WrapContents = false },
                Column = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 160 },
                Operator = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 140 },
                Value = new TextBox { Width = 150 }
            };
            Button remove = new Button { Text = "x", Width = 24 };
            remove.Click += delegate { rows.Remove(r); rowsPanel.Controls.Remove(r.Panel); r.Panel.Dispose(); OnFilterChanged(); };
            r.Column.SelectedIndexChanged += delegate { FillOperators(r); OnFilterChanged(); };
            r.Operator.SelectedIndexChanged += delegate { r.Value.Enabled = !(OperatorOf(r) == Clause.IsNull || OperatorOf(r) == Clause.IsNotNull); OnFilterChanged(); };
            r.Value.TextChanged += delegate { OnFilterChanged(); };
            r.Panel.Controls.AddRange(new Control[] { r.Column, r.Operator, r.Value, remove });
            rows.Add(r);
            rowsPanel.Controls.Add(r.Panel);
            FillColumns(r);
            return r;
        }

        void FillColumns(Row r)
        {
            object keep = r.Column.SelectedItem;
            r.Column.Items.Clear();
            foreach (FilterColumn c in FilterColumns) r.Column.Items.Add(c);
            if (keep != null && r.Column.Items.Contains(keep)) r.Column.SelectedItem = keep;
            else if (r.Column.Items.Count > 0) r.Column.SelectedIndex = 0;
        }

        void FillOperators(Row r)
        {
            Clause? keep = r.Operator.SelectedIndex >= 0 ? (Clause?)OperatorOf(r) : null;
            r.Operator.Items.Clear();
            r.Operator.Tag = OperatorsFor(r.Column.SelectedItem as FilterColumn);
            foreach (KeyValuePair<Clause, string> o in (List<KeyValuePair<Clause, string>>)r.Operator.Tag) r.Operator.Items.Add(o.Value);
            int i = keep.HasValue ? ((List<KeyValuePair<Clause, string>>)r.Operator.Tag).FindIndex(o => o.Key == keep.Value) : -1;
            r.Operator.SelectedIndex = i >= 0 ? i : (r.Operator.Items.Count > 0 ? 0 : -1);
        }

        static Clause OperatorOf(Row r) { return ((List<KeyValuePair<Clause, string>>)r.Operator.Tag)[r.Operator.SelectedIndex].Key; }

        void OnFilterChanged() { if (FilterChanged != null) FilterChanged(this, EventArgs.Empty); }

        static object Convert(string text, Type type)
        {
            text = text.Trim();
            if (type == null || type == typeof(string)) return text;
            try
            {
                if (type == typeof(DateTime)) return DateTime.Parse(text, CultureInfo.CurrentCulture);
                return System.Convert.ChangeType(text, type, CultureInfo.CurrentCulture);
            }
            catch (FormatException) { return text; }
            catch (OverflowException) { return text; }
        }

        /// <summary>The criteria the rows make (null when there are none).</summary>
        public CriteriaOperator FilterCriteria
        {
            get
            {
                List<CriteriaOperator> parts = new List<CriteriaOperator>();
                foreach (Row r in rows)
                {
                    FilterColumn c = r.Column.SelectedItem as FilterColumn;
                    if (c == null || r.Operator.SelectedIndex < 0) continue;
                    parts.Add(Build(c, OperatorOf(r), r.Value.Text));
                }
                return GroupOperator.Combine(groupBox.SelectedIndex == 1 ? GroupOperatorType.Or : GroupOperatorType.And, parts.ToArray());
            }
            set
            {
                foreach (Row r in rows) r.Panel.Dispose();
                rows.Clear(); rowsPanel.Controls.Clear();
                if (ReferenceEquals(value, null)) return;
                GroupOperator g = value as GroupOperator;
                groupBox.SelectedIndex = g != null && g.OperatorType == GroupOperatorType.Or ? 1 : 0;
                foreach (CriteriaOperator op in g != null ? (IEnumerable<CriteriaOperator>)g.Operands : new[] { value }) Load(op);
            }
        }

        static CriteriaOperator Build(FilterColumn c, Clause clause, string text)
        {
            OperandProperty p = new OperandProperty(c.FieldName);
            switch (clause)
            {
                case Clause.IsNull: return new UnaryOperator(UnaryOperatorType.IsNull, p);
                case Clause.IsNotNull: return new UnaryOperator(UnaryOperatorType.Not, new UnaryOperator(UnaryOperatorType.IsNull, p));
                case Clause.Between:
                    {
                        string[] v = text.Split(new[] { ';' }, 2);
                        return new BetweenOperator(p, new OperandValue(Convert(v[0], c.ColumnType)), new OperandValue(Convert(v.Length > 1 ? v[1] : v[0], c.ColumnType)));
                    }
                case Clause.InList:
                    {
                        InOperator i = new InOperator { LeftOperand = p };
                        foreach (string v in text.Split(';')) i.Operands.Add(new OperandValue(Convert(v, c.ColumnType)));
                        return i;
                    }
                case Clause.BeginsWith: case Clause.NotBeginsWith:
                case Clause.EndsWith: case Clause.NotEndsWith:
                case Clause.Contains: case Clause.NotContains:
                    {
                        FunctionOperatorType f = clause == Clause.BeginsWith || clause == Clause.NotBeginsWith ? FunctionOperatorType.StartsWith
                            : clause == Clause.EndsWith || clause == Clause.NotEndsWith ? FunctionOperatorType.EndsWith : FunctionOperatorType.Contains;
                        CriteriaOperator op = new FunctionOperator(f, p, new OperandValue(text));
                        return clause == Clause.NotBeginsWith || clause == Clause.NotEndsWith || clause == Clause.NotContains ? new UnaryOperator(UnaryOperatorType.Not, op) : op;
                    }
                default:
                    BinaryOperatorType t = clause == Clause.NotEqual ? BinaryOperatorType.NotEqual : clause == Clause.Greater ? BinaryOperatorType.Greater
                        : clause == Clause.GreaterOrEqual ? BinaryOperatorType.GreaterOrEqual : clause == Clause.Less ? BinaryOperatorType.Less
                        : clause == Clause.LessOrEqual ? BinaryOperatorType.LessOrEqual : BinaryOperatorType.Equal;
                    return new BinaryOperator(p, new OperandValue(Convert(text, c.ColumnType)), t);
            }
        }

        void Load(CriteriaOperator op)
        {
            Clause clause; string field = null, text = "";
            UnaryOperator u = op as UnaryOperator;
            bool not = u != null && u.OperatorType == UnaryOperatorType.Not;
            if (not) op = u.Operand;
            u = op as UnaryOperator;
            BinaryOperator b = op as BinaryOperator;
            FunctionOperator f = op as FunctionOperator;
            BetweenOperator bt = op as BetweenOperator;
            InOperator io = op as InOperator;
            if (u != null && u.OperatorType == UnaryOperatorType.IsNull) { clause = not ? Clause.IsNotNull : Clause.IsNull; field = PropertyOf(u.Operand); }
            else if (b != null)
            {
                field = PropertyOf(b.LeftOperand); text = ValueOf(b.RightOperand);
                switch (b.OperatorType)
                {
                    case BinaryOperatorType.NotEqual: clause = Clause.NotEqual; break;
                    case BinaryOperatorType.Greater: clause = Clause.Greater; break;
                    case BinaryOperatorType.GreaterOrEqual: clause = Clause.GreaterOrEqual; break;
                    case BinaryOperatorType.Less: clause = Clause.Less; break;
                    case BinaryOperatorType.LessOrEqual: clause = Clause.LessOrEqual; break;
                    default: clause = Clause.Equal; break;
                }
            }
            else if (f != null && f.Operands.Count >= 2)
            {
                field = PropertyOf(f.Operands[0]); text = ValueOf(f.Operands[1]);
                clause = f.OperatorType == FunctionOperatorType.StartsWith ? (not ? Clause.NotBeginsWith : Clause.BeginsWith)
                    : f.OperatorType == FunctionOperatorType.EndsWith ? (not ? Clause.NotEndsWith : Clause.EndsWith) : (not ? Clause.NotContains : Clause.Contains);
            }
            else if (bt != null) { clause = Clause.Between; field = PropertyOf(bt.TestExpression); text = ValueOf(bt.BeginExpression) + ";" + ValueOf(bt.EndExpression); }
            else if (io != null)
            {
                clause = Clause.InList; field = PropertyOf(io.LeftOperand);
                List<string> v = new List<string>(); foreach (CriteriaOperator o in io.Operands) v.Add(ValueOf(o));
                text = string.Join(";", v.ToArray());
            }
            else return;
            FilterColumn column = FilterColumns[field];
            if (column == null) return;
            Row r = AddRow();
            r.Column.SelectedItem = column;
            FillOperators(r);
            int i = ((List<KeyValuePair<Clause, string>>)r.Operator.Tag).FindIndex(o => o.Key == clause);
            if (i >= 0) r.Operator.SelectedIndex = i;
            r.Value.Text = text;
        }

        static string PropertyOf(CriteriaOperator op) { OperandProperty p = op as OperandProperty; return p == null ? null : p.PropertyName; }
        static string ValueOf(CriteriaOperator op)
        {
            OperandValue v = op as OperandValue;
            if (v == null || v.Value == null) return "";
            return v.Value is DateTime ? ((DateTime)v.Value).ToShortDateString() : System.Convert.ToString(v.Value, CultureInfo.CurrentCulture);
        }
    }
}
