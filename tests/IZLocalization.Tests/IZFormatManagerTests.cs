/*
 * Checks that IZFormatManager builds patterns for IZFormatStrings entries from the thread's
 * CurrentCulture and that Format applies them to numbers and dates. Because the culture is read at
 * call time, each test sets it first.
 */
using System;
using System.Globalization;
using System.Threading;

using Xunit;

namespace IZLocalization.Tests
{
    public class IZFormatManagerTests
    {
        [Fact]
        public void GetFormatStringBuildsPatternsFromCurrentCulture()
        {
            // Only CurrentCulture is set; for de-DE the group separator is "." and the decimal
            // separator is ",".
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");

            Assert.Equal("#.##0,00", IZFormatManager.GetFormatString(IZFormatStrings.Number1));
            Assert.Equal("#.##0,00 €", IZFormatManager.GetFormatString(IZFormatStrings.Currency1));
            Assert.Equal("#.##0,00%", IZFormatManager.GetFormatString(IZFormatStrings.Percent2));
            Assert.Equal("dd.MM.yy", IZFormatManager.GetFormatString(IZFormatStrings.Date2));
            Assert.Equal("dd.MM.yyyy HH:mm", IZFormatManager.GetFormatString(IZFormatStrings.Date8));
            // Time3 keeps the 12-hour "h:mm AM/PM" pattern even under de-DE.
            Assert.Equal("h:mm AM/PM", IZFormatManager.GetFormatString(IZFormatStrings.Time3));
        }

        [Fact]
        public void FormatAppliesPatternToNumberAndDate()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            Assert.Equal("1,111,111.11", IZFormatManager.Format(1111111.11, IZFormatStrings.Number1));
            Assert.Equal("11:11 PM", IZFormatManager.Format(new DateTime(1999, 3, 16, 23, 11, 0), IZFormatStrings.Time3));

            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            // The same value and entry as under en-US, with the separators swapped: 1,111,111.11
            // becomes 1.111.111,11.
            Assert.Equal("1.111.111,11", IZFormatManager.Format(1111111.11, IZFormatStrings.Number1));
            // Date3 writes the month name in the culture's language, so de-DE gives "März".
            Assert.Equal("16. März 1999", IZFormatManager.Format(new DateTime(1999, 3, 16), IZFormatStrings.Date3));
        }
    }
}
