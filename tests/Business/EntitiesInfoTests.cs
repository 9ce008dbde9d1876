using System;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Xunit;

namespace Alvavik.Tests.Business
{
	/// <summary>
	/// An *Entities class (PatronEntities over the patron table) adding, loading, saving and
	/// deleting a record through EntitiesInfo.
	/// </summary>
	[Collection("BusinessHybrid statics")]
	public class EntitiesInfoTests : IDisposable
	{
		private readonly BusinessDatabase db = new BusinessDatabase();

		public EntitiesInfoTests()
		{
			db.CreateTable(typeof(_SystemOptions), "SystemOptions", "Id");
			db.CreateTable(typeof(_patron), "patron", "Id");
			SystemOptions.Initialize(db.ConnectionString);
		}

		public void Dispose()
		{
			db.Dispose();
		}

		private PatronEntities NewPatrons()
		{
			PatronEntities patrons = new PatronEntities();
			patrons.ConnectionString = db.ConnectionString;
			patrons.ReclassifyOnSave = false;
			return patrons;
		}

		[Fact]
		public void ARecordIsAddedLoadedChangedAndDeleted()
		{
			PatronEntities patrons = NewPatrons();
			patrons.AddNew("CURATOR");
			patrons.MasterEntity.SetColumn("patron_nbr", "P-1");
			patrons.MasterEntity.SetColumn("patron_lst", "Smith");
			patrons.Save(null, "CURATOR");
			int id = Convert.ToInt32(patrons.PrimaryKeyValue);
			Assert.True(id > 0);

			PatronEntities loaded = NewPatrons();
			Assert.True(loaded.LoadByReadablePrimaryKey("P-1"));
			Assert.Equal(id, Convert.ToInt32(loaded.PrimaryKeyValue));
			Assert.Equal("Smith", loaded.GetColumn("patron_lst"));
			Assert.Equal("CURATOR", loaded.GetColumn("add_by"));

			loaded.MasterEntity.SetColumn("patron_lst", "Jones");
			loaded.Save(null, "REGISTRAR");
			PatronEntities changed = NewPatrons();
			changed.LoadByPrimaryKey(id);
			Assert.Equal("Jones", changed.GetColumn("patron_lst"));
			Assert.Equal("REGISTRAR", changed.ChangeBy);

			Assert.True(changed.Delete(null));
			Assert.Equal(0L, Convert.ToInt64(db.Scalar("SELECT COUNT(*) FROM [patron]")));
		}
	}
}
