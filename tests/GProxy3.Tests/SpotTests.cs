/*
 * Tests pin the text Spot gives for a quote: its ToString line, and a price string that keeps a
 * point as separator under a comma culture.
 */
using System.Globalization;
using Xunit;

namespace GProxy3.Tests
{
    public class SpotTests
    {
        [Fact]
        public void ToStringPrintsQuoteLine()
        {
            var spot = new Spot("ETH", "ETH/USDT", 2, 100.0) { bidPrice = 3120.456, askPrice = 3121.1 };
            Assert.Equal("ETH/USDT: Bid=3120.46, Ask=3121.10, Init=True", spot.ToString());
        }

        [Fact]
        public void GetPriceStringKeepsPointUnderCommaCulture()
        {
            var saved = CultureInfo.CurrentCulture;
            // de-DE writes decimals with a comma, so formatting that follows the current culture
            // would give 3120,46 here.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                var spot = new Spot("ETH", "ETH/USDT", 2, 100.0) { bidPrice = 3120.456, askPrice = 3121.1 };
                Assert.Equal("3120.46;3121.10", spot.GetPriceString());
            }
            finally
            {
                // Give the culture back
                CultureInfo.CurrentCulture = saved;
            }
        }
    }
}
