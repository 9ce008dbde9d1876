/*
 * Configures the entity wrapper for network terms. Here term_id is the stored key and the tag key,
 * term is the readable key, and the master entity is a NetTerm loaded by integer id.
 */
using System.Data;

using MyGeneration.dOOdads;

using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Lexicon;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid.Entities
{
	public class NetTermEntities : EntitiesInfo
	{
		public NetTermEntities()
		{
			TagKeyField="term_id";
		}
		public override EntityTableNames EntityTableName
		{
			get
			{
				return EntityTableNames.Net_term;
			}
		}
		public override ModuleNames ModuleName
		{
			get
			{
				return ModuleNames.NetTerm;
			}
		}
		public override string PrimaryKeyColumn
		{
			get
			{
				return "term_id";
			}
		}
		public override string ReadablePrimaryKeyColumn
		{
			get
			{
				return "term";
			}
		}
		public NetTerm NetTermEnity
		{
			get
			{
				return (NetTerm)MasterEntity;
			}
			set
			{
				MasterEntity = value;
			}
		}
		protected override BusinessEntity CreateMasterEntity()
		{
			return new NetTerm();
		}

		public override void LoadByPrimaryKey(object primaryKey)
		{
			this.NetTermEnity.LoadByPrimaryKey((int)primaryKey);
		}

		protected override BusinessEntity CreateMasterView()
		{
			return new NetTerm();
		}

		/// <summary>
		/// Returns the term text, or an empty string when the column is missing or the value is not
		/// a string. DBNull, for example, fails the cast and gives an empty string.
		/// </summary>
		public override string GetCaptionSummary(System.Data.DataRow row)
		{
			try
			{
				return (string)row["term"];
			}
			catch
			{
				return "";
			}
		}
	}
}
