using System;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Security;
using Alvavik.SystemFramework;
using Xunit;

namespace Alvavik.Tests.Business
{
	/// <summary>
	/// The login (RedSecurity) against the Users table of a system database the test makes: the
	/// password check, the licence rules that come after it, the session in UserLog and the rights
	/// of the principal built from the UserSecurity rows.
	/// </summary>
	[Collection("BusinessHybrid statics")]
	public class LoginTests : IDisposable
	{
		private readonly BusinessDatabase db = new BusinessDatabase();

		public LoginTests()
		{
			db.CreateTable(typeof(_SystemOptions), "SystemOptions", "Id");
			db.CreateTable(typeof(_Users), "Users", "UserId");
			db.CreateTable(typeof(_UserSecurity), "UserSecurity", "Id");
			db.CreateTable(typeof(_UserLog), "UserLog", "Id");
			db.Execute("INSERT INTO [Users] ([UserName], [UserFullName], [DotNetEncryptedPassword]) VALUES ('CURATOR', 'Chief Curator', '"
				+ RedSecurity.Encode("s3cret", "CURATOR") + "')");
			db.Execute("INSERT INTO [UserSecurity] ([UserName], [Scope], [Groups], [Functions], [SpecialRights], [Tables], [AuthorityTables], "
				+ "[DataEntry], [Reports], [Financial], [Special], [Research], [ConservationLab], [PublicSearch], [ImportExport], [MARCImport]) "
				+ "VALUES ('CURATOR', 'Global', 'language:English', '', '', '', 0, 1, 0, 0, 0, 0, 0, 0, 0, 0)");
			SystemOptions.Initialize(db.ConnectionString);
		}

		public void Dispose()
		{
			RedSecurity.Logout();
			db.Dispose();
		}

		/// <summary>
		/// Stores the user limit an applied product key leaves in the options.
		/// </summary>
		private void AllowUsers(int maxConcurrentUsers)
		{
			SystemOptions.Instance.MaxConcurrentUsers = maxConcurrentUsers;
			SystemOptions.Save();
		}

		[Fact]
		public void RightPasswordLogsTheUserInAndOpensASession()
		{
			AllowUsers(1);

			Assert.True(RedSecurity.Login("CURATOR", "s3cret"));

			Assert.Equal("CURATOR", RedSecurity.CurrentUser.UserName);
			Assert.Equal("CURATOR", RedSecurity.CurrentIdentity.Name);
			Assert.Equal(1L, Convert.ToInt64(db.Scalar("SELECT COUNT(*) FROM [UserLog] WHERE [LogoutTime] IS NULL")));

			RedSecurity.Logout();
			Assert.Null(RedSecurity.CurrentPrincipal);
			Assert.Equal(0L, Convert.ToInt64(db.Scalar("SELECT COUNT(*) FROM [UserLog] WHERE [LogoutTime] IS NULL")));
		}

		[Fact]
		public void WrongPasswordOrUnknownUserIsRefusedWithoutASession()
		{
			AllowUsers(1);

			Assert.False(RedSecurity.Login("CURATOR", "S3CRET"));
			Assert.False(RedSecurity.Login("NOBODY", "s3cret"));

			Assert.Null(RedSecurity.CurrentUser);
			Assert.Equal(0L, Convert.ToInt64(db.Scalar("SELECT COUNT(*) FROM [UserLog]")));
		}

		[Fact]
		public void WithoutAnAppliedLicenceTheRightPasswordIsRefusedByTheLicence()
		{
			Assert.Throws<RedLicenseViolationException>(() => RedSecurity.Login("CURATOR", "s3cret"));
			Assert.Null(RedSecurity.CurrentUser);
		}

		[Fact]
		public void NoLoginGoesPastTheConcurrentUserLimit()
		{
			AllowUsers(1);
			db.Execute("INSERT INTO [UserLog] ([UserName], [LoginTime], [ComputerName]) VALUES ('OTHER', '2024-01-01 09:00:00', 'DESK2')");

			Assert.Throws<RedLicenseViolationException>(() => RedSecurity.Login("CURATOR", "s3cret"));
		}

		[Fact]
		public void AnExpiredTrialRefusesTheLogin()
		{
			AllowUsers(1);
			TrialVersionSettings trial = new TrialVersionSettings();
			trial.InstallDate = DateTime.Today.AddDays(-40);
			trial.TotalTrialDays = 30;
			SystemOptions.Instance.TrialVersionInfo = trial;
			SystemOptions.Save();

			Assert.Throws<RedLicenseViolationException>(() => RedSecurity.Login("CURATOR", "s3cret"));
		}

		[Fact]
		public void TheUsersRightsComeFromItsSecurityRows()
		{
			AllowUsers(1);
			Assert.True(RedSecurity.Login("CURATOR", "s3cret"));
			RedPrincipal principal = RedSecurity.CurrentPrincipal;

			Assert.True(principal.HasRights("Global", ESecurityRights.Data_Entry, "OBJECTS"));
			Assert.True(principal.HasRights("Global", ESecurityRights.Add, "OBJECTS"));
			Assert.False(principal.HasRights("Global", ESecurityRights.Financial));
			Assert.False(principal.HasRights("Global", ESecurityRights.System_Designer));
			Assert.Equal("language:English", RedSecurity.GetUserGroups("CURATOR", "global"));
		}
	}
}
