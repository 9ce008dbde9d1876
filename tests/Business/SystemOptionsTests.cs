using System;
using Alvavik.BusinessHybrid;
using Xunit;

namespace Alvavik.Tests.Business
{
	/// <summary>
	/// SystemOptions over the SystemOptions table (Category/Setting/DataType/Data rows) of a
	/// database the test makes.
	/// </summary>
	[Collection("BusinessHybrid statics")]
	public class SystemOptionsTests : IDisposable
	{
		private readonly BusinessDatabase db = new BusinessDatabase();

		public SystemOptionsTests()
		{
			db.CreateTable(typeof(_SystemOptions), "SystemOptions", "Id");
			db.Execute("INSERT INTO [SystemOptions] ([Category], [Setting], [DataType], [Data]) VALUES ('System', 'InstitutionName', 0, 'Old Museum')");
			db.Execute("INSERT INTO [SystemOptions] ([Category], [Setting], [DataType], [Data]) VALUES ('System', 'SqlCommandTimeoutLong', 1, '900')");
		}

		public void Dispose()
		{
			db.Dispose();
		}

		[Fact]
		public void OptionsAreReadChangedAndSavedBack()
		{
			SystemOptions.Initialize(db.ConnectionString);
			Assert.Equal("Old Museum", SystemOptions.Instance.InstitutionName);
			Assert.Equal(900, SystemOptions.Instance.SqlCommandTimeoutLong);

			SystemOptions.Instance.InstitutionName = "New Museum";
			SystemOptions.Instance.CirculationEnabled = true;
			Assert.True(SystemOptions.Instance.HasChanges);
			SystemOptions.Save();
			Assert.False(SystemOptions.Instance.HasChanges);

			SystemOptions.Reload();
			Assert.Equal("New Museum", SystemOptions.Instance.InstitutionName);
			Assert.True(SystemOptions.Instance.CirculationEnabled);
			Assert.Equal(true, SystemOptions.Settings["CirculationEnabled"]);
			Assert.Null(SystemOptions.Settings["NoSuchOption"]);
			Assert.Equal(2L, Convert.ToInt64(db.Scalar("SELECT [DataType] FROM [SystemOptions] WHERE [Setting] = 'CirculationEnabled'")));
		}

		[Fact]
		public void RevertDropsTheUnsavedChanges()
		{
			SystemOptions.Initialize(db.ConnectionString);
			SystemOptions.Instance.InstitutionName = "Not Saved";

			SystemOptions.Revert();

			Assert.Equal("Old Museum", SystemOptions.Instance.InstitutionName);
		}

		[Fact]
		public void InstallStatusOfAnItemPastThirtyTwoBitsIsSavedAndReadBack()
		{
			SystemOptions.Initialize(db.ConnectionString);
			SystemOptions.Instance.SetInstallStatus(MasterInstallItems.Collections, InstallStatus.Installed);
			SystemOptions.Instance.SetInstallStatus(MasterInstallItems.Option_Maintenance, InstallStatus.Installed);
			SystemOptions.Save();

			SystemOptions.Reload();
			Assert.Equal(MasterInstallItems.Collections | MasterInstallItems.Option_Maintenance, SystemOptions.Instance.InstalledItems);

			SystemOptions.Instance.SetInstallStatus(MasterInstallItems.Option_Maintenance, InstallStatus.DidNotInstall);
			Assert.Equal(MasterInstallItems.Collections, SystemOptions.Instance.InstalledItems);
		}

		[Fact]
		public void WithoutAnAppliedProductKeyNothingIsLicensed()
		{
			SystemOptions.Initialize(db.ConnectionString);

			Assert.Equal(MasterInstallItems.None, SystemOptions.Instance.InstalledItems);
			Assert.Equal(0, SystemOptions.Instance.MaxConcurrentUsers);
			Assert.Equal(0, SystemOptions.Instance.AllowableDirectories);
		}
	}
}
