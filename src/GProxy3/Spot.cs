using System.Globalization;

namespace GProxy3
{
    // Represents a spot data feed for full token (eg. ETH/USDT) for a given broker.
    public class Spot
    {
        // Full instrument
        public string Token;
        // Base (singular) instrument
        public string BaseToken;
        // How many decimals should we quote in
        public int Decimals;
        // Sanity check. If price for this ticker is below set value, do not register it
        public double MinPrice;
        // Price vars
        public double askPrice;
        public double bidPrice;
        // Format string for the provided number of decimals
        public string FormatString { get; }

        // Whether we retrieve the initial price from SDK (once) upon connecting
        public bool FetchPriceInit = true;

        // Class constructor
        public Spot(string baseToken, string fullToken, int decimals, double minPrice)
        {
            BaseToken = baseToken;
            Token = fullToken;
            // FormatString is built from Decimals only once, here in the constructor, so assigning
            // Decimals later does not change how prices are printed.
            Decimals = decimals;
            MinPrice = minPrice;
            FetchPriceInit = true;
            // Both prices stay 0.0 until the first quote is set, so with 2 decimals GetPriceString
            // returns "0.00;0.00".
            askPrice = 0.0;
            bidPrice = 0.0;

            // Create a format string for the given number of decimal points
            FormatString = "F" + Decimals.ToString();
        }

        // String conversion override for quick printing to console
        public override string ToString()
        {
            // With Decimals 2 the format is "F2", so a bid of 1234.5 prints as "1234.50" whatever
            // the machine's culture is.
            return $"{Token}: Bid={bidPrice.ToString(FormatString, InvCult)}, Ask={askPrice.ToString(FormatString, InvCult)}, Init={FetchPriceInit}";
        }

        // Return currently set price
        public string GetPriceString()
        {
            // Invariant culture keeps a point as decimal separator so the output stays csv-safe
            return bidPrice.ToString(FormatString, InvCult) + ";" + askPrice.ToString(FormatString, InvCult);
        }

        // Invariant culture (point separator not comma)
        private static readonly CultureInfo InvCult = CultureInfo.InvariantCulture;
    }
}
