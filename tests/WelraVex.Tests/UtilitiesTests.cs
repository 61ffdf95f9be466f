/*
 * Checks decimal formatting, capped counting of decimal places, lookup of a hidden string with no
 * resource behind it, and value equality of the generic pair.
 */
using System.Globalization;
using System.Threading;
using Xunit;

namespace WelraVex.Tests
{
    public class UtilitiesTests
    {
        [Fact]
        public void FormatDecimal_ShowsAtLeastTwoPlacesAndAllSignificantOnes()
        {
            CultureInfo old = Thread.CurrentThread.CurrentCulture;
            // The invariant culture fixes the decimal separator to "." for the expected strings,
            // and the finally block restores the previous culture.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            try
            {
                // A value gets at least two places, so 1.5 shows as "1.50", and keeps every
                // significant place, so 1.234 stays "1.234".
                Assert.Equal("1.50", 1.5m.FormatDecimal());
                Assert.Equal("1.234", 1.234m.FormatDecimal());
                Assert.Equal("0.00", 0m.FormatDecimal());
                Assert.Equal("7.00", 7m.FormatDecimal());
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = old;
            }
        }

        [Fact]
        public void CountDecimalPlaces_StopsAtTen()
        {
            Assert.Equal(3, DecimalExtensions.CountDecimalPlaces(1.234m));
            // The value has twelve decimal places, yet the count stops at 10.
            Assert.Equal(10, DecimalExtensions.CountDecimalPlaces(0.000000000001m));
        }

        [Fact]
        public void HiddenString_WithoutItsResource_IsEmpty()
        {
            Assert.Equal(string.Empty, StringDecoder.GetString(-1180404676));
        }

        [Fact]
        public void Pair_EqualsByBothItems()
        {
            // Pairs with a null first item still compare equal.
            Assert.Equal(new Pair<string, int>(null, 1), new Pair<string, int>(null, 1));
            Assert.NotEqual(new Pair<string, int>("a", 1), new Pair<string, int>("a", 2));
            Assert.Equal(new Pair<string, int>("a", 1).GetHashCode(), new Pair<string, int>("a", 1).GetHashCode());
        }
    }
}
