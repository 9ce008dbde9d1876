using System;
using System.Data;
using Alvavik.UpgradeTables;
using Xunit;

namespace Alvavik.Tests.UpgradeTables
{
	// TableInterface itself reads .dbf files only through the Visual FoxPro OLE DB provider. Under Mono
	// every OleDb class throws "OleDb is not implemented" when it is built, so a table's Init ends in
	// ErrorDuringInit, and the half-built OleDbCommand throws again from its finalizer, which stops
	// the test runner; the tests stay on the paths that build no OleDb object.
	public class TableInterfaceTests
	{
		[Fact]
		public void AnUnknownTableIsReportedThroughTheStatusNotThrown()
		{
			TableInterface table = new TableInterface("/tmp", "nosuch");

			Assert.Equal(TableInterface.eStatusCode.TableNotSupported, table.StatusCode);
			Assert.Equal("Table: nosuch - The table nosuch is not supported", table.StatusMessage);
		}

		// The cmryear typed data set that CmryearInit fills stands in eight pieces; a row built and
		// read through them keeps its values, and an unset figure reads as null.
		[Fact]
		public void TheCmryearDataSetJoinedFromItsPiecesHoldsATypedRow()
		{
			cmryear data = new cmryear();
			cmryear.cmryearRow row = data._cmryear.NewcmryearRow();
			row["park"] = "GRNT";
			row.cattot = 12.5m;
			row.notes = "counted";
			data._cmryear.AddcmryearRow(row);

			cmryear.cmryearRow stored = (cmryear.cmryearRow)data.Tables["cmryear"].Rows[0];
			Assert.Equal("GRNT", stored["park"]);
			Assert.Equal(12.5m, stored.cattot);
			Assert.Equal("counted", stored.notes);
			Assert.True(stored.IsbakarchNull());
			Assert.Throws<StrongTypingException>(() => stored.bakarch);
		}
	}
}
