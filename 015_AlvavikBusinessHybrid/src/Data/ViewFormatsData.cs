using System;
using System.Data;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid.Interfaces;

namespace Alvavik.BusinessHybrid.ViewDesigner
{
	/// <summary>
	/// The ViewFormats table: the screen layouts of the view designer, one per module, table and
	/// view name, with their scope (built-in, all users, or the creator only). ViewFieldsData holds
	/// the fields placed on each.
	/// </summary>
	public class ViewFormatsData : _ViewFormats
	{
		/// <summary>The field that AddSummaryNoteField places: the record's summary note.</summary>
		private const string SummaryNoteFieldName = "notes";

		public ViewFormatsData()
		{
		}

		/// <summary>One layout; an id no layout has (-1) gives an empty table to add to.</summary>
		public bool LoadById(int id)
		{
			Where.Id.Value = id;
			Where.Id.Operator = WhereParameter.Operand.Equal;
			return Query.Load();
		}

		/// <summary>The layouts of one table.</summary>
		public bool LoadByName(string tableName)
		{
			Where.TableName.Value = tableName;
			Where.TableName.Operator = WhereParameter.Operand.Equal;
			return Query.Load();
		}

		public bool LoadByViewName(string moduleName, string tableName, string viewName)
		{
			Where.ModuleName.Value = moduleName;
			Where.ModuleName.Operator = WhereParameter.Operand.Equal;
			Where.TableName.Value = tableName;
			Where.TableName.Operator = WhereParameter.Operand.Equal;
			Where.ViewName.Value = viewName;
			Where.ViewName.Operator = WhereParameter.Operand.Equal;
			return Query.Load();
		}

		/// <summary>
		/// The layouts of a module's table that userName may use: the built-in and shared ones and
		/// the user's own.
		/// </summary>
		public bool LoadAllScopeFormats(string moduleName, string tableName, string userName)
		{
			Where.ModuleName.Value = moduleName;
			Where.ModuleName.Operator = WhereParameter.Operand.Equal;
			Where.TableName.Value = tableName;
			Where.TableName.Operator = WhereParameter.Operand.Equal;
			Query.AddConjunction(WhereParameter.Conj.And);
			Query.OpenParenthesis();
			Where.ViewScope.Value = "'" + RecordSetViewScope.BuiltIn + "','" + RecordSetViewScope.All + "'";
			Where.ViewScope.Operator = WhereParameter.Operand.In;
			Where.ViewScope.Conjuction = WhereParameter.Conj.Or;
			Where.Creator.Value = userName;
			Where.Creator.Operator = WhereParameter.Operand.Equal;
			Where.Creator.Conjuction = WhereParameter.Conj.Or;
			Query.CloseParenthesis();
			Query.AddOrderBy(ColumnNames.ViewName, WhereParameter.Dir.ASC);
			return Query.Load();
		}

		/// <summary>
		/// Puts the summary note field on tab tabPage of every layout of the module's table that
		/// lacks it, on a new row below the tab's last field and as wide as the tab's fields. A null
		/// directory changes nothing.
		/// </summary>
		public static void AddSummaryNoteField(DataDirectoryInfo dataDirectoryInfo, ModuleNames module, string tableName, int tabPage, IProgressInfo progressInfo)
		{
			if (dataDirectoryInfo == null)
				return;
			ViewFormatsData formats = new ViewFormatsData();
			formats.ConnectionString = dataDirectoryInfo.ConnectionStrings["ViewFormats"];
			formats.Where.ModuleName.Value = module.ToString();
			formats.Where.ModuleName.Operator = WhereParameter.Operand.Equal;
			formats.Where.TableName.Value = tableName;
			formats.Where.TableName.Operator = WhereParameter.Operand.Equal;
			bool any = formats.Query.Load();
			if (progressInfo != null)
				progressInfo.CurrentPosition++;
			if (any)
			{
				do
				{
					ViewFieldsData fields = new ViewFieldsData();
					fields.ConnectionString = dataDirectoryInfo.ConnectionStrings["ViewFields"];
					fields.LoadById(formats.Id);
					if (fields.DataTable == null || fields.DataTable.Select("FieldName = '" + SummaryNoteFieldName + "'").Length > 0)
						continue;
					int lastRow = -1, firstColumn = int.MaxValue, lastColumn = 0;
					foreach (DataRow row in fields.DataTable.Select("TabPage = " + tabPage))
					{
						lastRow = Math.Max(lastRow, Convert.ToInt32(row["EndRow"]));
						firstColumn = Math.Min(firstColumn, Convert.ToInt32(row["StartColumn"]));
						lastColumn = Math.Max(lastColumn, Convert.ToInt32(row["EndColumn"]));
					}
					if (firstColumn == int.MaxValue)
						firstColumn = 0;
					fields.AddNew();
					fields.FormatId = formats.Id;
					fields.FieldName = SummaryNoteFieldName;
					fields.TabPage = tabPage;
					fields.StartRow = lastRow + 1;
					fields.EndRow = lastRow + 1;
					fields.StartColumn = firstColumn;
					fields.EndColumn = lastColumn;
					fields.AutoGrowRight = true;
					fields.AutoGrowBottom = false;
					fields.Save();
				} while (formats.MoveNext());
			}
			if (progressInfo != null)
				progressInfo.CurrentPosition++;
		}
	}
}
