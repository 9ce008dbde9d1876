using System.Data;

using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid.Lexicon;

namespace Alvavik.BusinessHybrid.Entities
{
	#region Class LexiconEntities
	///<summary>
	///
	///	Use this class when working with Lexicon tblfile.dbf data.
	///
	///</summary>

	public class LexiconEntities : EntitiesInfo
	{

		#region Public Properties

		public override EntityTableNames EntityTableName
		{
			get { return EntityTableNames.Lexicon; }
		}

		public override ModuleNames ModuleName
		{
			get { return ModuleNames.Lexicon; }
		}

		public override string PrimaryKeyColumn
		{
			// "term" stands in as the key, yet the key passed in is cast to int, so callers must
			// supply an int.
			get { return "term"; }	//there is no Primary key in tblfile.dbf- I use "term" because it's selected during loading
		}

		public override string ReadablePrimaryKeyColumn
		{
			get { return "term"; }
		}

		/// <summary>
		/// The <see cref="NetTerm"/> object you can use for accessing the MasterEntity
		/// in your code. Generally, the master entity is the entity you're asking this
		/// class to work upon.
		/// You never need to call the generic <see cref="BusinessEntity"/>'s AcceptChanges() or Load().
		/// You can always use this class's version of those methods instead.
		/// </summary>
		public NetTerm NetTermEnity
		{
			get { return (NetTerm)MasterEntity; }
			set { MasterEntity = value; }
		}
		#endregion

		#region Public Methods

		public LexiconEntities()
		{
			// Rows are tagged by term, which is the same column used as the primary key.
			this.TagKeyField = "term";
		}

		/// <summary>
		/// The Lexicon module doesn't actually have data tables- just a view.  Therefore, our view is
		/// our master table
		/// (other versions use ObjectView, etc. as their views)
		/// </summary>
		/// <returns></returns>
		protected override BusinessEntity CreateMasterEntity()
		{
			return new LexiconData();
		}

		#endregion

		#region Loading data

		public override void LoadByPrimaryKey(object primaryKey)
		{
			NetTermEnity.LoadByPrimaryKey((int)primaryKey);
		}

		#endregion

		protected override BusinessEntity CreateMasterView()
		{
			return new LexiconData();
		}

		/// <summary>
		/// We can't use the base class's "ReadablePrimaryKeyColumn" because our dbf doesn't
		/// have a Primary key.
		/// </summary>
		public override string GetCaptionSummary(DataRow row)
		{
			// Any failure to read "term" as a string gives an empty caption.
			try { return (string)row["term"]; }
			catch { return ""; }
		}
	}
	#endregion
}
