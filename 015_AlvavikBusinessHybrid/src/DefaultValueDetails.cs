/*
 * Stores default values per DefaultValuesId, one row per table and field with a value and two
 * carry-over flags. Rows are loaded by id and turned into a Hashtable of
 * DefaultValueEntityValueInfo keyed by each info's Key. A Hashtable is written back by replacing
 * the rows currently held.
 */
using System;
using System.Collections;
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid.Entities;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Controls;

namespace Alvavik.BusinessHybrid
{
	public class DefaultValueDetails : _DefaultValueDetails
	{
		#region Constructors

		public DefaultValueDetails()
		{
		}

		#endregion Constructors

		#region Public Methods

		public void GetByDefaultValuesId(int defaultValuesId)
		{
			this.Where.DefaultValuesId.Value = defaultValuesId;
			this.Where.DefaultValuesId.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
			this.Query.Load();
		}

		public void AddNew(DefaultValueEntityValueInfo entityValueInfo, int defaultValuesId)
		{
			this.AddNew();
			this.DefaultValuesId = defaultValuesId;
			this.TableName = entityValueInfo.TableName;
			this.FieldName = entityValueInfo.FieldName;
			this.Value = entityValueInfo.Value;
			this.CarryOver = entityValueInfo.CarryOver;
			this.CarryOverFromParent = entityValueInfo.CarryOverFromParent;
		}

		public void SaveDefaultValueInfoHashtable(Hashtable hashtable, int defaultValuesId)
		{
			// Held rows are deleted before the new set is added, and the one Save writes both
			// changes. Entries whose value RedString.Empty treats as empty and whose two flags are
			// both false are dropped.
			this.DeleteAll();
			foreach (DefaultValueEntityValueInfo info in hashtable.Values)
			{
				if (!RedString.Empty(info.Value) || info.CarryOver || info.CarryOverFromParent)
					this.AddNew(info, defaultValuesId);
			}
			this.Save();
		}

		public Hashtable GenerateDefaultValueInfoHashtable()
		{
			Hashtable table = new Hashtable();
			if (this.RowCount > 0)
			{
				// The RowCount guard keeps the do-while from running on an empty table.
				this.Rewind();
				do
				{
					DefaultValueEntityValueInfo info = this.GenerateEntityValueInfo();
					// Hashtable.Add throws if two rows yield the same Key.
					table.Add(info.Key, info);
				} while (this.MoveNext());
			}
			return table;
		}

		#endregion Public Methods

		#region Private Methods

		#region GenerateEntityValueInfo()

		private DefaultValueEntityValueInfo GenerateEntityValueInfo()
		{
			DefaultValueEntityValueInfo info = new DefaultValueEntityValueInfo();
			info.TableName = this.TableName;
			info.FieldName = this.FieldName;
			info.Value = this.Value;
			info.CarryOver = this.CarryOver;
			// A null CarryOverFromParent reads as false.
			info.CarryOverFromParent = (this.IsColumnNull("CarryOverFromParent") ? false : this.CarryOverFromParent);
			// Only xcoord, ycoord and zcoord, in any case, are overrideable.
			info.IsOverrideable = ((info.FieldName.ToLower() == "xcoord") ||
								   (info.FieldName.ToLower() == "ycoord") ||
								   (info.FieldName.ToLower() == "zcoord"));
			return info;
		}

		#endregion GenerateEntityValueInfo()

		#endregion Private Methods
	}
}
