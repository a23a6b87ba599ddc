/*
 * Builds two spots with bid and ask prices set, then prints each one's text form and its price
 * string.
 */
#:project ../src/GProxy3/GProxy3.csproj
using GProxy3;

// Two spots quoted in different decimals
var eth = new Spot("ETH", "ETH/USDT", 2, 100.0) { bidPrice = 3120.456, askPrice = 3121.1 };
var xrp = new Spot("XRP", "XRP/USDT", 4, 0.1) { bidPrice = 0.51237, askPrice = 0.5126 };

foreach (var spot in new[] { eth, xrp })
{
    Console.WriteLine(spot);
    Console.WriteLine(spot.GetPriceString());
}
