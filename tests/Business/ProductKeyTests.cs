using System;
using Alvavik.BusinessHybrid;
using Xunit;

namespace Alvavik.Tests.Business
{
	/// <summary>
	/// ProductKey refuses keys it cannot read: no key is made here.
	/// </summary>
	public class ProductKeyTests
	{
		[Fact]
		public void AKeyOfNoKnownTypeIsRefused()
		{
			Exception refused = Assert.Throws<Exception>(() => new ProductKey("THIS-IS-NOT-A-KEY"));
			Assert.Equal("Invalid product key", refused.Message);
		}

		[Fact]
		public void AKeyWhoseCodeCannotBeDecodedIsRefused()
		{
			Assert.Throws<FormatException>(() => new ProductKey("KFH!!!!"));
		}
	}
}
