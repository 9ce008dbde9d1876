/*
 * Keeps a filter's sort columns as `FilterColumns` rows whose Type is OrderBy. `GetByFilterId`
 * loads them ordered by position, `SaveOrderByCollection` replaces them all, and
 * `GenerateDirectionCollection` rebuilds the direction list that runs parallel to the loaded rows.
 */
using System;
using Alvavik.SystemFramework;
using MyGeneration.dOOdads;
using System.Collections.Specialized;
using System.Collections;


namespace Alvavik.BusinessHybrid
{
	public class FilterOrderBy : FilterColumns
	{
		#region Constructors

		/// <summary>
		/// Default Constructor
		/// </summary>
		public FilterOrderBy() : base() { }
		#endregion


		#region class methods
		public void GetByFilterId(Int32 id)
		{
			Where.FilterId.Value = id;
			Where.FilterId.Operator = WhereParameter.Operand.Equal;
			Where.Type.Value = FilterColumnType.OrderBy.ToString();
			Where.Type.Operator = WhereParameter.Operand.Equal;
			Query.AddOrderBy("Order", WhereParameter.Dir.ASC);
			Query.Load();
		}

		public virtual void SaveOrderByCollection(StringCollection columns, ArrayList direction, int filterId)
		{
			int i = 1;

			// Delete all the old order by entries
			DeleteAll();

			// Add new values
			foreach (string col in columns)
			{
				AddNew(filterId,col);
				// The i-th column takes `direction[i-1]`, so `direction` needs at least as many
				// `Dir` entries as there are columns. For example, columns {"a","b"} with {ASC,
				// DESC} give rows Order 1 ASC and Order 2 DESC.
				this.Direction = ((WhereParameter.Dir)direction[i - 1]).ToString();
				this.Order = i;
				i = i + 1;
			}
			
			Save();
		}

		public ArrayList GenerateDirectionCollection()
		{
			ArrayList direction = new ArrayList();
			// Generate the OrderBy Direction array list (used to indicate OrderBy ASC or Descendind
			if (RowCount > 0)
			{
				Rewind();
				do
				{
					// `Enum.Parse` throws if a stored Direction is not a `Dir` name.
					direction.Add(Enum.Parse(typeof(WhereParameter.Dir), Direction));
				} while (MoveNext());
			}
			return direction;
		}


		public override void AddNew()
		{
			base.AddNew();
			this.FieldName = "";
			this.Type = FilterColumnType.OrderBy.ToString();
		}

		#endregion
	}
}
