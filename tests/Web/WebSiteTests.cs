using System;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.RedInternet;
using Xunit;

namespace Alvavik.Tests.Web
{
	/// <summary>
	/// Jobs of the public search site (G in jobs.md) as requests to 021_QuateNor/site served by Mono (see WebSite). The masters'
	/// licence check (this server's name in the User/Computer setting) stays in force: each test names this
	/// machine in its own database, except the ones that show the check turning a visitor away.
	/// </summary>
	[Collection("Web site")]
	public class WebSiteTests : IDisposable
	{
		private readonly WebSite site = new WebSite();

		public WebSiteTests()
		{
			site.CreateTable(typeof(_SystemOptions), "SystemOptions", "Id");
			site.CreateTable(typeof(_RedInternet), "RedInternet", "Id");
			site.CreateTable(typeof(_DatabaseMetadata), "DatabaseMetadata", "Id");
			site.Execute("INSERT INTO [DatabaseMetadata] ([Name], [Caption], [Category], [CollectionStyle], [CustomCollectionSubStyle], [Status]) " +
				"VALUES ('objects1', 'Old Town Collection', 'Collections', 'CulturalResources', '', 'Active')");
		}

		public void Dispose()
		{
			site.Dispose();
		}

		private void NameComputer(string name)
		{
			site.Execute("INSERT INTO [RedInternet] ([SettingType], [DirectoryName], [Settings], [CollectionStyle]) " +
				"VALUES ('User', 'global', 'Computer=" + name + ";', 'global')");
		}

		[Fact]
		public void WelcomeListsTheDirectoriesAndPickingOneOpensItsHome()
		{
			NameComputer(Environment.MachineName);
			site.Start();

			WebSite.Response welcome = site.Request("welcome.aspx");
			Assert.Equal(200, welcome.Status);
			Assert.Contains("Old Town Collection", welcome.Body);

			WebSite.Response picked = site.Request("welcome.aspx",
				"__VIEWSTATE=" + WebSite.Field(welcome.Body, "__VIEWSTATE") +
				"&" + Uri.EscapeDataString(FieldName(welcome.Body)) + "=0");
			Assert.Equal(302, picked.Status);
			Assert.Contains("CollectionsHome.aspx?objects1", picked.Location);
		}

		[Fact]
		public void TheHelpPageOpensInItsMaster()
		{
			NameComputer(Environment.MachineName);
			site.Start();

			WebSite.Response help = site.Request("QUABEVIKHelp.aspx");
			Assert.Equal(200, help.Status);
			Assert.Matches("<title>\\s*Help\\s*</title>", help.Body);
		}

		[Fact]
		public void AMissingImageGetsTheBlankThumbnail()
		{
			NameComputer(Environment.MachineName);
			site.Start();
			site.Request("welcome.aspx");

			WebSite.Response thumbnail = site.Request("ShowThumbnail.aspx?NOSUCHKEY");
			Assert.Equal(200, thumbnail.Status);
			Assert.Equal("image/jpeg", thumbnail.ContentType);
		}

		[Fact]
		public void WithNoComputerNamedTheSiteShowsTheStartError()
		{
			site.Start();

			WebSite.Response welcome = site.Request("welcome.aspx");
			Assert.Equal(302, welcome.Status);
			Assert.Contains("StartError.aspx?NoUsers", welcome.Location);

			WebSite.Response error = site.Request("StartError.aspx?NoUsers");
			Assert.Equal(200, error.Status);
			Assert.Contains("could not start", error.Body);
			Assert.Contains("NoUsers", error.Body);
		}

		[Fact]
		public void AnotherComputerNamedTurnsTheVisitorAway()
		{
			NameComputer("some-other-server");
			site.Start();

			WebSite.Response welcome = site.Request("welcome.aspx");
			Assert.Equal(302, welcome.Status);
			Assert.EndsWith("StartError.aspx", welcome.Location);
		}

		/// <summary>The posted name of the directory grid's row choice.</summary>
		private static string FieldName(string html)
		{
			int i = html.IndexOf("type=\"radio\"");
			int n = html.IndexOf("name=\"", i) + 6;
			return html.Substring(n, html.IndexOf('"', n) - n);
		}
	}
}
