using Xunit;

namespace Deimos.Tests
{
	public class SmokeTests
	{
		[Fact]
		public void ShowTabFlagsNoneIsEmpty()
		{
			Assert.Equal(0, (int)ShowTabFlags.None);
		}
	}
}
