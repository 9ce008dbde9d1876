using System;
using System.Collections;
using System.IO;
using System.Xml;
using Alvavik.BusinessHybrid;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using Xunit;

namespace Alvavik.Tests.OutsideLibraries
{
	/// <summary>
	/// The stand-ins that do real work, through the project's own callers.
	/// </summary>
	public class StandInsThroughCallersTests
	{
		[Fact]
		public void APublishedExceptionLandsInTheLogThroughTheProjectsXmlPublisher()
		{
			string log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TestExceptionLog.xml");
			string marker = "published " + Guid.NewGuid();
			ExceptionManager.Publish(new InvalidOperationException(marker, new IOException("the cause")));
			ExceptionManager.Publish(new InvalidOperationException("second " + marker));

			XmlDocument doc = new XmlDocument();
			doc.Load(log);
			XmlNode first = doc.SelectSingleNode("//Exception[@Message='" + marker + "']");
			Assert.NotNull(first);
			Assert.Equal("System.InvalidOperationException", first.Attributes["ExceptionType"].Value);
			Assert.Equal("the cause", first.SelectSingleNode("Exception").Attributes["Message"].Value);
			Assert.NotNull(doc.SelectSingleNode("//Exception[@Message='second " + marker + "']"));
		}

		[Fact]
		public void SpellingToolsFlagsAMisspeltWordAndOffersSuggestions()
		{
			SpellingTools tools = new SpellingTools();
			tools.SetDictionaryFile("en-US.dic");

			bool replacementMade;
			Assert.True(tools.MisspellingsExist("We recieve the letter", out replacementMade));
			Assert.False(replacementMade);
			Assert.Contains("receive", tools.Spelling.Suggest("recieve").ToArray());
			Assert.False(tools.MisspellingsExist("We receive the letter", out replacementMade));

			ArrayList related = tools.GetRelatedWords("walked");
			Assert.Contains("walking", related.ToArray());
		}
	}
}
