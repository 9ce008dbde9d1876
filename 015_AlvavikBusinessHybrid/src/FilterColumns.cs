/*
 * Reads and writes the column names stored for a saved filter. FilterResultColumns narrows this to
 * result-type rows and rewrites a filter's whole result-column list in the given order.
 */
using System;
using MyGeneration.dOOdads;
using System.Collections.Specialized;

namespace Alvavik.BusinessHybrid
{
	public class FilterColumns : _FilterColumns
	{
		public FilterColumns()
			: base()
		{ }

		public void LoadByFilterId(int id)
		{
			this.Where.FilterId.Value = id;
			this.Where.FilterId.Operator = WhereParameter.Operand.Equal;
			this.Query.Load();
		}

		public void AddNew(int filterId, string columnName)
		{
			base.AddNew();
			this.FieldName = columnName;
			this.FilterId = filterId;
		}

		public StringCollection GenerateColumnStringCollection()
		{
			StringCollection names = new StringCollection();
			// Returns an empty collection when no rows are loaded, since the do/while would
			// otherwise read a row that isn't there.
			if (this.RowCount > 0)
			{
				this.Rewind();
				do
				{
					names.Add(this.FieldName);
				} while (this.MoveNext());
			}

			return names;
		}
	}

	public class FilterResultColumns : FilterColumns
	{
		public FilterResultColumns()
			: base()
		{ }

		public void GetByFilterId(int id)
		{
			this.Where.FilterId.Value = id;
			this.Where.FilterId.Operator = WhereParameter.Operand.Equal;
			this.Where.Type.Value = FilterColumnType.ResultColumn.ToString();
			this.Where.Type.Operator =WhereParameter.Operand.Equal;
			this.Query.Load();
		}

		public virtual void SaveColumnNamesCollection(StringCollection columns, int filterId)
		{
			// Order is 1-based and follows the collection's order. Existing rows are deleted
			// first, so the list is replaced, not merged.
			int i = 1;
			this.DeleteAll();
			foreach (string column in columns)
			{
				this.AddNew(filterId, column);
				this.Order = i;
				i++;
			}

			this.Save();
		}

		public override void AddNew()
		{
			base.AddNew();
			// Every row added through this class is tagged as a result column, including rows
			// added by SaveColumnNamesCollection.
			this.Type = FilterColumnType.ResultColumn.ToString();
		}
	}
}
