#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils.Serializing;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.NativeBricks;
using DevExpress.XtraReports;
using DevExpress.XtraReports.Localization;
using DevExpress.XtraReports.Native;
using DevExpress.XtraReports.UI;
using Alvavik.BusinessHybrid;
using PointF=System.Drawing.PointF;

#endregion

namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
  /// <summary>
  ///  This component creates a 'grid' from a formatted memo.
  /// </summary>
  public abstract class ProficioRepeatingFormattedMemoGrid : XRPanel, IControlWithFieldPrintingRules
  {
    #region Members

    private readonly XRTable _table;

    /// <summary>
    /// The -1 sentinel means all sub fields, in caption order.
    /// </summary>
    private int[] _subfields = new[] {-1};

    /// <summary>
    /// This is set from the header cell in CreateHeaderRow and applied to every row.
    /// </summary>
    private int _cellHeight;

    private XRTableRow _headerRow;

    private string _fieldNameValue;

    private PrintIfFields _selectedFields;

    private PrintIfFormula _printIfFormula;

    #endregion


    #region Abstract

    /// <summary>
    /// The data view the FieldNameValue property is bound to.
    /// </summary>
    protected abstract DataView DataView { get; }

    /// <summary>
    /// The data member of the DataView that holds the formatted memo.
    /// </summary>
    protected abstract string FieldNameIndex { get; }

    /// <summary>
    /// The captions of the formatted memo's sub fields.
    /// </summary>
    protected abstract List<string> GetSubfields();

    protected abstract void Rebind();

    protected abstract DataRow CurrentLocalRow { get; }

    protected abstract DataRow CurrentRelatedRow { get; }

    protected abstract DataRow CurrentSupplementalRow { get; }

    #endregion


    public ProficioRepeatingFormattedMemoGrid()
    {
      // The table starts at the panel's origin and at its size. Its width is kept equal to the
      // panel's width in OnSizeChanged.
      _table = new XRTable
               {
                 Top = 0,
                 Left = 0,
                 Width = Width,
                 Height = Height,
                 Borders = BorderSide.All,
               };


      //Have to manually add the table to the grid panel's Controls otherwise you cannot select the grid report panel
      //  if the panel does not overlay the table. To select the panel you must drag it to the width of the table which sucks :-(
      //Note using Controls.Add and Controls.Remove does not affect the serialized Controls collection, so only ADD the
      //  table in the ctor can't add it later in PropertyXXX stuff because then it is serialized as a top-level child as
      //  well as a child of the panel *grr*
      Controls.Add(_table);
    }


    /// <summary>
    /// After the document is built, each cell brick in this panel's tables gets a border on all
    /// four sides. Only panel bricks owned by this control are touched.
    /// </summary>
    protected override void AfterReportPrint()
    {
      base.AfterReportPrint();

      // The same table brick can be reached from more than one panel brick, so each one is
      // processed only once.
      var tableBricks = new List<TableBrick>();

      PrintingSystemBase ps = _table.RootReport.PrintingSystem;
      foreach (Page page in ps.Document.Pages)
      {
        BrickEnumerator pageBricks = page.GetEnumerator();
        while (pageBricks.MoveNext())
        {
          var panelBrick = pageBricks.Current as PanelBrick;
          if (!ReferenceEquals(panelBrick, null) && ReferenceEquals(panelBrick.BrickOwner, this))
          {
            // The panel's first child brick is expected to be the table brick, since the table is
            // the panel's only control.
            var tableBrick = panelBrick.Bricks[0] as TableBrick;
            if (tableBricks.Contains(tableBrick))
              continue;
            tableBricks.Add(tableBrick);

            for (int rowIndex = 0; rowIndex < tableBrick.Bricks.Count; rowIndex++ )
            {
              var rowBrick = tableBrick.Bricks[rowIndex] as RowBrick;
              for (int cellIndex = 0; cellIndex < rowBrick.Bricks.Count; cellIndex++ )
              {
                var cellBrick = rowBrick.Bricks[cellIndex] as LabelBrick;
                cellBrick.Sides = BorderSide.All;
              }
            }
          }
        }
      }
    }


    /// <summary>
    /// Removes the inner table from the associated components.
    /// </summary>
    /// <param name="components"></param>
    protected override void CollectAssociatedComponents(DesignItemList components)
    {
      base.CollectAssociatedComponents(components);
      // The table is created and added in the constructor, so it is removed from the associated
      // components and handled only as part of the panel.
      components.Remove(_table);
    }


    protected override void OnSizeChanged(ChangeEventArgs e)
    {
      base.OnSizeChanged(e);
      // The base constructor can raise a size change before the constructor body assigns _table,
      // so it may still be null here.
      if (!ReferenceEquals(_table, null))
        _table.Width = Width;
    }


    [Category("Field")]
    [PropertyOrder(10)]
    [Description("Provide the indicies of the sub fields to print in the order you want them to appear, starting with 0. Provide a value of -1 to print all sub fields.")]
    [DisplayName("Sub Fields")]
    public int[] SubFields
    {
      get { return _subfields; }
      set
      {
        // Setting this rebuilds the bindings and the header at once, so the columns follow the new
        // order straight away.
        _subfields = value;
        SetupTable();
      }
    }


    [Browsable(false)]
    public string FieldNameValue
    {
      get { return _fieldNameValue; }

      set
      {
        // A bound value is a list of entries separated by " ||". For example "a __b ||c __d" gives
        // a header plus two data rows.
        _fieldNameValue = value;

        if (ReferenceEquals(_headerRow, null))
          CreateHeaderRow();

        _table.BeginInit();
        _table.Rows.Clear();
        // CriteriaSatisfied returning true means hide. The table is then left with no rows, so its
        // height becomes 0 and nothing prints.
        if (!CriteriaSatisfied())
        {
          _table.Rows.Add(_headerRow);

          if (!ReferenceEquals(_fieldNameValue, null))
          {
            var rows = _fieldNameValue.Split(new[] {" ||"}, StringSplitOptions.None);
            for (int i = 0; i < rows.Length; i++)
            {
              AddRow(rows[i]);
            }
          }
        }
        _table.EndInit();

        // Every row uses the header cell's height. For example, with a 25-unit cell, a header plus
        // two entries gives a height of 75.
        _table.Height = _cellHeight*_table.Rows.Count;

        foreach (XRTableRow row in _table.Rows)
        {
          row.Height = _cellHeight;
        }
      }
    }


    /// <summary>
    /// Rebinds FieldNameValue to the DataView and rebuilds the header row.
    /// </summary>
    protected void SetupTable()
    {
      // Bindings are cleared first so that adding the FieldNameValue binding again does not
      // duplicate it.
      this.DataBindings.Clear();

      // Rebind runs before the binding is added, so DataView and FieldNameIndex reflect the
      // derived class's current state.
      Rebind();

      #region Summary
      /* When FieldNameValue is bound, it activates FieldNameValue where all the work is done. Didn't want to have to do the BeginInit stuff more than once.
      */
      #endregion

      if (!DesignMode && !ReferenceEquals(DataView, null))
        this.DataBindings.Add("FieldNameValue", DataView, FieldNameIndex);

      // The old header row is disposed before it is replaced, so only one header instance is ever
      // in the table.
      if (!ReferenceEquals(_headerRow, null))
        _headerRow.Dispose();

      _table.BeginInit();
      _table.Rows.Clear();
      CreateHeaderRow();
      _table.Rows.Add(_headerRow);
      _table.EndInit();
    }


    #region Private

    /// <summary>
    /// Add the row at the end of existing rows.
    /// 
    /// This method is not designed to interact w/ the XtraReport Designer - it's a runtime method.
    /// </summary>
    /// <param name="row"></param>
    private void AddRow(string row)
    {
      var xrRow = new XRTableRow();

      // Here we are building up a string array, in order to allow the user to ask only for specific subfields, and not all of the subfields to print.
      var subfields = new string[GetSubfields().Count];
      // Sub fields within an entry are separated by " __". The array is sized to the caption
      // count. An entry with more parts than captions makes CopyTo throw. An entry with fewer
      // parts leaves the trailing slots null.
      row.Split(new[]{" __"}, StringSplitOptions.None).CopyTo(subfields, 0);

      // Only the first element is checked for -1. Any other array is taken as a list of indices
      // into the captions, in print order.
      if (_subfields[0] == -1)
      {
        foreach (string subfield in subfields)
        {
          CreateCell(subfield.StripSelfDocumenting(), xrRow);
        }
      }
      else
      {
        for (int i = 0; i < _subfields.Length; i++)
        {
          // Each index must be between 0 and the caption count minus one, or the lookup throws.
          string subfield = subfields[_subfields[i]];
          CreateCell(subfield.StripSelfDocumenting(), xrRow);
        }
      }

      _table.Rows.Add(xrRow);
    }


    /// <summary>
    /// Retrieve the sub field captions, turn them into an XrTableRow with bold cells, and keep it as the header row.
    ///
    /// This method is not designed to interact w/ the XtraReport Designer - it's a runtime method.
    /// </summary>
    private void CreateHeaderRow()
    {
      _headerRow = new XRTableRow();

      //default font setup, for both captions.
      List<string> fields = GetSubfields();
      var cell = new XRTableCell();
      // The first cell is built apart from the loops so its height and bold font can be taken from
      // it. The loops therefore start at 1.
      if (_subfields[0] == -1)
        cell.Text = fields[0];
      else
        cell.Text = fields[_subfields[0]];
      cell.Font = new System.Drawing.Font(cell.Font, System.Drawing.FontStyle.Bold);

      // This first header cell's height becomes the height of every row, including the data rows
      // added later in FieldNameValue.
      _cellHeight = cell.Height;
      _headerRow.Cells.Add(cell);

      if (_subfields[0] == -1)
      {
        for (int i = 1; i < fields.Count; i++)
        {
          CreateCell(fields[i], _headerRow);
          _headerRow.Cells[i].Font = new System.Drawing.Font(cell.Font, System.Drawing.FontStyle.Bold);
        }
      }
      else
      {
        for (int i = 1; i < _subfields.Length; i++)
        {
          CreateCell(fields[_subfields[i]], _headerRow);
          _headerRow.Cells[i].Font = new System.Drawing.Font(cell.Font, System.Drawing.FontStyle.Bold);
        }
      }
    }


    /// <summary>
    /// Create and add a cell to the indicated row - could be the header row if called from CreateHeaderRow(), or a cell
    /// in a row if called from AddRow().
    /// 
    /// This method is not designed to interact w/ the XtraReport Designer - it's a runtime method.
    /// </summary>
    /// <param name="caption">The text to print inside the cell</param>
    /// <param name="row">The XrTableRow in which to add the cell.</param>
    private void CreateCell(string caption, XRTableRow row)
    {
      var cell = new XRTableCell {Text = caption};
      row.Cells.Add(cell);
    }

    #endregion


    #region FIELD PRINTING RULES

    /// <summary>
    /// Evaluates the print-if formula against the current record; true means the table is not to be printed.
    /// </summary>
    /// <returns></returns>
    bool CriteriaSatisfied()
    {
      bool satisfied = false;

      // With no fields or no formula selected, the table always prints.
      if (!ReferenceEquals(_selectedFields, null) && !ReferenceEquals(_printIfFormula, null))
      {
        bool value = CriteriaSatisfied(_printIfFormula.Formula);

        switch (_printIfFormula.PrintIfTypeSelection)
        {
          // OnlyPrintIf hides the table when the formula is false. DoNotPrintIf hides it when the
          // formula is true. Any other selection prints it.
          case PrintIfFormula.PrintIfType.OnlyPrintIf:
            if (!value)
              satisfied = true;
            break;
          case PrintIfFormula.PrintIfType.DoNotPrintIf:
            if (value)
              satisfied = true;
            break;
        }
      }

      return satisfied;
    }


    bool CriteriaSatisfied(CriteriaOperator criteria)
    {
      bool result = false;

      #region GroupOperator criteria

      if (criteria is GroupOperator)
      {
        var groupCriteria = (GroupOperator) criteria;
        switch (groupCriteria.OperatorType)
        {
          // And starts at true and stops at the first false operand, so an And with no operands
          // counts as true.
          case GroupOperatorType.And:
            result = true;
            foreach (CriteriaOperator operand in groupCriteria.Operands)
            {
              result &= CriteriaSatisfied(operand);
              if (!result)
                break;
            }
            break;

          // Or starts at false and stops at the first true operand, so an Or with no operands
          // counts as false.
          case GroupOperatorType.Or:
            result = false;
            foreach (CriteriaOperator operand in groupCriteria.Operands)
            {
              result |= CriteriaSatisfied(operand);
              if (result)
                break;
            }
            break;
        }
      }

      #endregion

      #region BinaryOperator criteria

      else if (criteria is BinaryOperator)
      {
        var binaryCriteria = (BinaryOperator) criteria;

        // The left side must be a property and the right side a constant value, or these casts
        // throw. The property name carries its row prefix, for example "Local:Name".
        string fieldName = ((OperandProperty) binaryCriteria.LeftOperand).PropertyName;//<- recall the first part of the name is the operator (e.g. 'Local', 'Related', etc.)
        object fieldValue = GetFieldValue(fieldName);
        object operandValue = ((OperandValue) binaryCriteria.RightOperand).Value;

        // A DBNull field never matches, whatever the operator. An operand of any type not listed
        // below also leaves the result false.
        if (fieldValue is DBNull)
          result = false;
        else if (operandValue is string)
          result = CompareStrings(((string) fieldValue).ToLower(), ((string) operandValue).ToLower(), binaryCriteria.OperatorType);
        else if (operandValue is decimal)
          result = CompareDecimals((decimal) fieldValue, (decimal) operandValue, binaryCriteria.OperatorType);
        else if (operandValue is int)
          result = CompareInts((int) fieldValue, (int) operandValue, binaryCriteria.OperatorType);
        else if (operandValue is DateTime)
          result = CompareDates((DateTime) fieldValue, (DateTime) operandValue, binaryCriteria.OperatorType);
      }

      #endregion

      #region UnaryOperator

      else if (criteria is UnaryOperator)
      {
        var unaryCriteria = (UnaryOperator) criteria;
        switch (unaryCriteria.OperatorType)
        {
          case UnaryOperatorType.Not:
            result = !CriteriaSatisfied(unaryCriteria.Operand);// recursively call this method which will test the inside operand.
            break;

          #region IsNull

          case UnaryOperatorType.IsNull:
          {
            string fieldName = ((OperandProperty) unaryCriteria.Operand).PropertyName;
            object fieldValue = GetFieldValue(fieldName);
            // Null, DBNull and an empty string all count as null here.
            result = (ReferenceEquals(fieldValue, null) || fieldValue is DBNull || fieldValue.ToString() == "");
            break;
          }

        #endregion
        }
      }

      #endregion

      return result;
    }


    private bool CompareStrings(string fieldValue, string operandValue, BinaryOperatorType operatorType)
    {
      bool result = false;

      switch (operatorType)
      {
        case BinaryOperatorType.Equal:
          // == is ordinal, while string.Compare below is culture-sensitive.
          result = fieldValue == operandValue;
          break;
        case BinaryOperatorType.NotEqual:
          result = fieldValue != operandValue;
          break;
        case BinaryOperatorType.Less:
          result = string.Compare(fieldValue, operandValue) < 0;
          break;
        case BinaryOperatorType.LessOrEqual:
          result = string.Compare(fieldValue, operandValue) <= 0;
          break;
        case BinaryOperatorType.Greater:
          result = string.Compare(fieldValue, operandValue) > 0;
          break;
        case BinaryOperatorType.GreaterOrEqual:
          result = string.Compare(fieldValue, operandValue) >= 0;
          break;
        case BinaryOperatorType.Like:
          // The operand's first and last characters are dropped and the rest is matched as a
          // substring. For example "%abc%" matches any value containing "abc". The operand needs
          // at least two characters.
          result = fieldValue.Contains(operandValue.Remove(operandValue.Length - 1, 1).Remove(0, 1));
          break;
      }

      return result;
    }


    private bool CompareDecimals(decimal fieldValue, decimal operandValue, BinaryOperatorType operatorType)
    {
      bool result = false;

      switch (operatorType)
      {
        case BinaryOperatorType.Equal:
          result = fieldValue == operandValue;
          break;
        case BinaryOperatorType.NotEqual:
          result = fieldValue != operandValue;
          break;
        case BinaryOperatorType.Less:
          result = fieldValue < operandValue;
          break;
        case BinaryOperatorType.LessOrEqual:
          result = fieldValue <= operandValue;
          break;
        case BinaryOperatorType.Greater:
          result = fieldValue > operandValue;
          break;
        case BinaryOperatorType.GreaterOrEqual:
          result = fieldValue >= operandValue;
          break;
      }

      return result;
    }


    private bool CompareInts(int fieldValue, int operandValue, BinaryOperatorType operatorType)
    {
      bool result = false;
      switch (operatorType)
      {
        case BinaryOperatorType.Equal:
          result = fieldValue == operandValue;
          break;
        case BinaryOperatorType.NotEqual:
          result = fieldValue != operandValue;
          break;
        case BinaryOperatorType.Less:
          result = fieldValue < operandValue;
          break;
        case BinaryOperatorType.LessOrEqual:
          result = fieldValue <= operandValue;
          break;
        case BinaryOperatorType.Greater:
          result = fieldValue > operandValue;
          break;
        case BinaryOperatorType.GreaterOrEqual:
          result = fieldValue >= operandValue;
          break;
      }

      return result;
    }


    private bool CompareDates(DateTime fieldValue, DateTime operandValue, BinaryOperatorType operatorType)
    {
      bool result = false;
      switch (operatorType)
      {
        case BinaryOperatorType.Equal:
          result = fieldValue == operandValue;
          break;
        case BinaryOperatorType.NotEqual:
          result = fieldValue != operandValue;
          break;
        case BinaryOperatorType.Less:
          result = fieldValue < operandValue;
          break;
        case BinaryOperatorType.LessOrEqual:
          result = fieldValue <= operandValue;
          break;
        case BinaryOperatorType.Greater:
          result = fieldValue > operandValue;
          break;
        case BinaryOperatorType.GreaterOrEqual:
          result = fieldValue >= operandValue;
          break;
      }

      return result;
    }


    /// <summary>
    /// This retrieves the field from the current Local, Related or Supplemental row, chosen by the part of the field name
    /// before the ':' divider. Returns null when there is no such row.
    /// </summary>
    /// <param name="fieldName"></param>
    /// <returns></returns>
    private object GetFieldValue(string fieldName)
    {
      // "Related:City" splits into "Related" and "City". The first part picks the row and the last
      // part names the column.
      string[] parts = fieldName.Split(new[] {':'});
      string operatorName = parts[0]; // ':' is the divider.

      object fieldValue = "";
      DataRow dataSource = null;
      // An unknown prefix leaves dataSource null, so the result is null rather than an exception.
      switch (operatorName)
      {
        case "Local":
          dataSource = CurrentLocalRow;
          break;
        case "Related":
          dataSource = CurrentRelatedRow;
          break;
        case "Supplemental":
          dataSource = CurrentSupplementalRow;
          break;
      }

      // A missing row gives null. A column name the row does not contain throws from the DataRow
      // indexer.
      fieldValue = ReferenceEquals(dataSource, null) ? null : dataSource[parts[parts.Length - 1]];

      return fieldValue;
    }


    [DisplayName("Print If Fields")]
    [SRCategory((ReportStringId) 87)]
    [Category("Proficio Element: Field Printing Rules")]
    [Editor(typeof (PrintIfFieldUiEditor), typeof (System.Drawing.Design.UITypeEditor))]
    [Description("Change this value to select the field(s) to check for conditional printing.")]
    [PropertyOrder(1)]
    [DefaultValue("")]
    [Bindable(false)]
    public PrintIfFields SelectedFields
    {
      get { return _selectedFields; }
      set { _selectedFields = value; }
    }


    [Editor(typeof (PrintIfFormulaUiEditor), typeof (System.Drawing.Design.UITypeEditor))]
    [DefaultValue("")]
    [Bindable(false)]
    [Category("Proficio Element: Field Printing Rules")]
    [SRCategory((ReportStringId) 87)]
    [PropertyOrder(2)]
    [Description("Change this value to specify the conditions under which the field will be conditionally printed.")]
    [DisplayName("Print If Formula")]
    public PrintIfFormula PrintIfFormula
    {
      get { return _printIfFormula; }
      set { _printIfFormula = value; }
    }


    bool IControlWithFieldPrintingRules.AllowCustomText
    {
      get { return false; }
    }


    bool IControlWithFieldPrintingRules.ProvideAllFieldSelections
    {
      get { return false; }
    }

    #endregion
  }
}
