using System;
using System.Collections;

using MyGeneration.dOOdads;
using Alvavik.CommonHybrid;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Summary description for FilterDetails,
	/// </summary>
	public class FilterDetails : _FilterDetails
	{
		public FilterDetails()
		{
		}

		/// <summary>
		/// This function get filter info from FilterDetails table by filter_id
		/// </summary>
		/// <param name="filterId">filter id</param>
		public void GetByFilterId(int filterId)
		{
			// The filter is loaded by exact filter id.
			this.Where.FilterId.Value = filterId;
			this.Where.FilterId.Operator = WhereParameter.Operand.Equal;

			//Order by newly added order
			this.Query.AddOrderBy("ClauseId", WhereParameter.Dir.ASC);
			this.Query.Load();
		}

		/// <summary>
		/// AddNew - Adds a row with provided details to FIlterDetails table
		/// </summary>
		/// <param name="clauseInfo"></param>
		/// <param name="filterId"></param>
		public void AddNew(WhereClauseInfo clauseInfo, int filterId)
		{
			this.AddNew();
			this.FilterId = filterId;
			// Enums are stored as their names; GenerateWhereClauseInfo parses them back ignoring
			// case, so renaming an enum member breaks saved filters.
			this.ItemType = clauseInfo.ClauseType.ToString();
			this.ClauseId = clauseInfo.ClauseId;
			this.Conjunction = clauseInfo.Conjunction.ToString();
			this.PseudoFieldKey = clauseInfo.PseudoFieldKey;
			this.FieldName = clauseInfo.FieldName;
			this.Operator = clauseInfo.Operator.ToString();
			this.Value = clauseInfo.ValueEntry;
			this.BetweenBeginValue = clauseInfo.BetweenBeginValueEntry;
			this.BetweenEndValue = clauseInfo.BetweenEndValueEntry;
			this.TableName = clauseInfo.TableName;
			this.Prefix = clauseInfo.Prefix;
			this.Suffix = clauseInfo.Suffix;
		}
		/// <summary>
		/// SaveWhereClauseInfoList - Adds an arraylist of WhereClauseInfos to FilterDetails table
		/// 
		/// </summary>
		/// <param name="list"></param>
		/// <param name="filterId"></param>
		public void SaveWhereClauseInfoList(ArrayList list, int filterId)
		{
			// Every loaded row is marked for deletion before the new rows are added, so the saved
			// filter holds only this list. Only rows loaded into this object are deleted, so
			// GetByFilterId should be called first.
			this.DeleteAll();
			foreach (WhereClauseInfo clauseInfo in list)
			{
				this.AddNew(clauseInfo, filterId);
			}
			// The deletes and inserts are written together in one Save call.
			this.Save();
		}

		public ArrayList GenerateWhereClauseInfoList()
		{
			ArrayList list = new ArrayList();

			if(RowCount > 0)
			{
				// Rewind comes first because the cursor may have been left on the last row; with
				// no rows, an empty list is returned.
				this.Rewind();

				do
				{
					list.Add(this.GenerateWhereClauseInfo());
				}
				while(this.MoveNext());
			}

			return list;
		}

		public WhereClauseInfo GenerateWhereClauseInfo()
		{
			WhereClauseInfo clauseInfo = new WhereClauseInfo();
			clauseInfo.ClauseType = (WhereClauseType) Enum.Parse(typeof(WhereClauseType), ItemType, true);
			clauseInfo.ClauseId = ClauseId;
			clauseInfo.Conjunction = (WhereParameter.Conj) Enum.Parse(typeof(WhereParameter.Conj), Conjunction, true);
			clauseInfo.PseudoFieldKey = PseudoFieldKey;
			clauseInfo.FieldName = FieldName;
			clauseInfo.Operator = (WhereParameter.Operand) Enum.Parse(typeof(WhereParameter.Operand), Operator, true);
			clauseInfo.ValueEntry = Value;
			clauseInfo.BetweenEndValueEntry = BetweenEndValue;
			clauseInfo.BetweenBeginValueEntry = BetweenBeginValue;
			clauseInfo.TableName = TableName;
			clauseInfo.Prefix = Prefix;
			clauseInfo.Suffix = Suffix;

			return clauseInfo;
		}
	}
}
