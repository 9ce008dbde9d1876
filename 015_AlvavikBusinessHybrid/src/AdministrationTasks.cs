/*
 * Loads administration-task rows through the dOOdads base query: either the rows whose Settings
 * column equals a given setting type, or every row ordered by id ascending after clearing earlier
 * filters and ordering.
 */
namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Summary description for AdministrationTasks.
	/// </summary>
	public class AdministrationTasks : _AdministrationTasks
	{
		public AdministrationTasks()
		{
		}
		public bool LoadBySettingType(string SettingType)
		{
			this.Where.Settings.Value = SettingType;
			this.Where.Settings.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;

			return this.Query.Load();
		}
		public bool LoadAll()
		{
			this.Where.WhereClauseReset();
			this.Query.OrderByClear();
			this.Query.AddOrderBy("id", MyGeneration.dOOdads.WhereParameter.Dir.ASC);
			return this.Query.Load();
		}
	}
}
