using System;
using System.Data;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Security;
using Alvavik.Tests.Business;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.Modules;
using Alvavik.WinUIHybrid.SummaryViewUserControls;
using Xunit;

namespace Alvavik.Tests.WinUIHybrid.Part2
{
	/// <summary>
	/// 020 part 2 on a system database the test makes (SystemOptions and Users): a list module
	/// (UsersModule) loads the records, a summary view (SummaryViewUsers) shows the record it is
	/// given through its field holders and data binding, and a field changed in that view is saved
	/// and reads back changed.
	/// </summary>
	[Collection("BusinessHybrid statics")]
	public class ModulesAndSummaryViewsTests : IDisposable
	{
		private readonly BusinessDatabase db = new BusinessDatabase();
		private readonly DataDirectoryInfo directory;

		public ModulesAndSummaryViewsTests()
		{
			db.CreateTable(typeof(_SystemOptions), "SystemOptions", "Id");
			db.CreateTable(typeof(_Users), "Users", "UserId");
			db.Execute("INSERT INTO [Users] ([UserName], [UserFullName], [UserType]) VALUES ('CURATOR', 'Chief Curator', 'Staff')");
			db.Execute("INSERT INTO [Users] ([UserName], [UserFullName], [UserType]) VALUES ('REGISTRAR', 'Registrar', 'Staff')");
			SystemOptions.Initialize(db.ConnectionString);
			// A directory on the test database that is not registered with the system metadata.
			directory = new DataDirectoryInfo(DataDirectoryInfo.Category_Collections, "Museum", "", "", "Museum", ECollectionStyle.Undefined, "", false, db.ConnectionString);
		}

		public void Dispose()
		{
			db.Dispose();
		}

		private UsersEntities NewUsers()
		{
			UsersEntities users = new UsersEntities();
			users.ConnectionString = db.ConnectionString;
			return users;
		}

		private int IdOf(string userName)
		{
			return Convert.ToInt32(db.Scalar("SELECT [UserId] FROM [Users] WHERE [UserName] = '" + userName + "'"));
		}

		/// <summary>The view bound to the user's record as the single-record module binds it.</summary>
		private SummaryViewUsers BoundView(UsersEntities users)
		{
			SummaryViewUsers view = new SummaryViewUsers();
			view.Entities = users;
			view.DataDirectoryInfo = directory;
			view.BindingContext = new BindingContext();
			view.BindDataControls();
			return view;
		}

		private static Binding TextBinding(RedControlHolder holder)
		{
			Assert.NotNull(holder);
			Assert.Equal(1, holder.MainControl.DataBindings.Count);
			return holder.MainControl.DataBindings[0];
		}

		[Fact]
		public void ListModuleLoadsTheRecords()
		{
			UsersEntities users = NewUsers();
			using (UsersModule module = new UsersModule())
			{
				Assert.True(module.LoadData(users));
			}

			DataView rows = users.EntityForLoading.DefaultView;
			Assert.Equal(2, rows.Count);
			Assert.Equal(1, rows.Table.Select("UserName = 'CURATOR'").Length);
			Assert.Equal(1, rows.Table.Select("UserName = 'REGISTRAR'").Length);
		}

		[Fact]
		public void SummaryViewShowsTheRecordItIsGiven()
		{
			UsersEntities users = NewUsers();
			users.LoadByPrimaryKey(IdOf("REGISTRAR"));

			using (SummaryViewUsers view = BoundView(users))
			{
				Binding userName = TextBinding(SummaryViewer.FindFieldControl(view, "USERNAME"));
				Binding fullName = TextBinding(SummaryViewer.FindFieldControl(view, "USERFULLNAME"));
				userName.ReadValue();
				fullName.ReadValue();

				Assert.Equal("REGISTRAR", userName.Control.Text.Trim());
				Assert.Equal("Registrar", fullName.Control.Text.Trim());
			}
		}

		[Fact]
		public void AFieldChangedInTheSummaryViewIsSavedAndReadsBack()
		{
			int id = IdOf("CURATOR");
			UsersEntities users = NewUsers();
			users.LoadByPrimaryKey(id);

			using (SummaryViewUsers view = BoundView(users))
			{
				Binding fullName = TextBinding(SummaryViewer.FindFieldControl(view, "USERFULLNAME"));
				fullName.ReadValue();
				fullName.Control.Text = "Head Curator";
				fullName.WriteValue();
				users.Save(null, "CURATOR");
			}

			UsersEntities reloaded = NewUsers();
			reloaded.LoadByPrimaryKey(id);
			Assert.Equal("Head Curator", reloaded.GetColumn("UserFullName"));
			Assert.Equal("Registrar", db.Scalar("SELECT [UserFullName] FROM [Users] WHERE [UserName] = 'REGISTRAR'"));
		}
	}
}
