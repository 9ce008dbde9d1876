/*
 * Loads rows of the underlying table filtered by directory name, optionally narrowed by collection
 * style or setting type, or loads every row sorted by id. Each method fills the inherited Where
 * parameters and returns whatever Query.Load returns.
 */
using MyGeneration.dOOdads;


namespace Alvavik.BusinessHybrid.RedInternet
{
	public class RedInternetData : _RedInternet
	{
		public RedInternetData()
		{

		}
		
		public bool LoadByDirectory(string DirectoryName,string CollectionStyle)
		{

			// Clearing the filters first keeps any filter set by an earlier call on this object
			// out of the query.
			this.Where.WhereClauseReset();
			this.Where.DirectoryName.Value=DirectoryName;
			this.Where.DirectoryName.Operator=WhereParameter.Operand.Equal;
			this.Where.CollectionStyle.Value=CollectionStyle;
			this.Where.CollectionStyle.Operator=WhereParameter.Operand.Equal;
			this.Where.CollectionStyle.Conjuction = WhereParameter.Conj.AND;

			return this.Query.Load();
		}
		public bool LoadByDirectoryOnly(string DirectoryName)
		{
			// Unlike LoadByDirectory this does not reset the Where clause, so any filter already
			// set on this object still applies.
			this.Where.DirectoryName.Value=DirectoryName;
			this.Where.DirectoryName.Operator=WhereParameter.Operand.Equal;

			return this.Query.Load();
		}
		public bool LoadByDirectorySettingType(string DirectoryName,string CollectionStyle,string SettingType)
		{
			this.Where.DirectoryName.Value=DirectoryName;
			this.Where.DirectoryName.Operator=WhereParameter.Operand.Equal;
			this.Where.SettingType.Value=SettingType;
			this.Where.SettingType.Operator=WhereParameter.Operand.Equal;
			this.Where.SettingType.Conjuction = WhereParameter.Conj.AND;
			// Tries directory plus setting type first. Only if that loads nothing are the filters
			// reset and the query retried with collection style plus setting type, and the second
			// result is returned.
			if(!this.Query.Load())   // Try another
			{
				this.Where.WhereClauseReset();
				this.Where.CollectionStyle.Value=CollectionStyle;
				this.Where.CollectionStyle.Operator=WhereParameter.Operand.Equal;
				this.Where.SettingType.Value=SettingType;
				this.Where.SettingType.Operator=WhereParameter.Operand.Equal;
				this.Where.SettingType.Conjuction = WhereParameter.Conj.AND;
				return this.Query.Load();
			}
			return true;
		}
		public bool DirectoryInititalized(string DirectoryName)
		{
			this.Where.DirectoryName.Value=DirectoryName;
			this.Where.DirectoryName.Operator=WhereParameter.Operand.Equal;
			return this.Query.Load();
		}
		public bool LoadAll()
		{
			this.Where.WhereClauseReset();
			// Clearing any earlier ordering leaves id ascending as the only sort key.
			this.Query.OrderByClear();
			this.Query.AddOrderBy("id",WhereParameter.Dir.ASC);

			return this.Query.Load();
		}
	}
}
