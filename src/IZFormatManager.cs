/*
 * Builds custom .NET format strings for a fixed set of number, currency, percent, date and time
 * layouts from the current thread culture, and applies them to doubles and DateTime values.
 * GetFormatString is the single source of patterns: it splices in the culture's separators and
 * symbols, or starts from the culture's standard date and time patterns and trims them. The two
 * Format overloads call it, then convert the template into what ToString expects: culture
 * separators become the ',' and '.' placeholders, and the "AM/PM" marker becomes 'tt'.
 */
using System;
using System.Globalization;
using System.Threading;


namespace IZLocalization
{
    /// <summary>
    /// IZFormatStrings Enumerator enthält die eine Anzahl von Formatierungsmöglichkeiten
    /// </summary>
    public enum IZFormatStrings
    {
        /// <summary>Zahl: 1.111.111,11</summary>
        Number1,
        /// <summary>Zahl: 111111,11</summary>
        Number2,
        /// <summary>Zahl: 1.111.111</summary>
        Number3,
        /// <summary>Zahl: 111111</summary>
        Number4,

        /// <summary>Wahrung: 1.111.111,11 €</summary>
        Currency1,
        /// <summary>Wahrung: 111111,11 €</summary>
        Currency2,
        /// <summary>Wahrung: 1.111.111,11</summary>
        Currency3,
        /// <summary>Wahrung: 111111,11</summary>
        Currency4,

        /// <summary>Prozent: 1.111.111,11 %</summary>
        Percent1,
        /// <summary>Prozent: 1.111.111,11%</summary>
        Percent2,

        /// <summary>Datum: 16.03.1999</summary>
        Date1,
        /// <summary>Datum: 16.03.99</summary>
        Date2,
        /// <summary>Datum: 16.März.1999</summary>
        Date3,
        /// <summary>Datum: 16.März.99</summary>
        Date4,
        /// <summary>Datum: 03/16/1999</summary>
        Date5,
        /// <summary>Datum: 16.03.1999</summary>
        Date6,
        /// <summary>Datum: 03/16/1999 11:11 PM</summary>
        Date7,
        /// <summary>Datum: 16.03.1999 23:11</summary>
        Date8,

        /// <summary>Zeit: 11:11:11 PM</summary>
        Time1,
        /// <summary>Zeit: 23:11</summary>
        Time2,
        /// <summary>Zeit: 11:11 PM</summary>
        Time3,
        /// <summary>Zeit: 23:11</summary>
        Time4

    }


    /// <summary>
    /// Die Klasse IZFormatManager dient zum Formatieren von Werten und kann Standardformatierungen
    /// 
    /// für alle gängigen Länder/Regionen aus der Enumeration IZFormatStrings liefern
    /// </summary>
    public class IZFormatManager
    {


        /// <summary>
        /// Formatiert den übergebenen Wert mit dem übergebenen Format
        /// </summary>
        /// <param name="_r">Zu formatierender Wert</param>
        /// <param name="_format">Formatierung (Enum)</param>
        /// <returns>Formatierter String</returns>
        public static String Format(Double _r, IZFormatStrings _format)
        {
            // The template carries the culture's real separators, for example "#.##0,00" for
            // Number1 under de-DE.
            String strFormat = GetFormatString(_format);

            // Die länderspezifischen Trennzeichen der Vorlage in die festen .NET-Platzhalter "," und "." übersetzen
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            strFormat = strFormat.Replace(culture.NumberFormat.NumberGroupSeparator, "\u0001").Replace(culture.NumberFormat.NumberDecimalSeparator, ".").Replace("\u0001", ",");

            // Example: 1234567.891 with Number1 under de-DE gives "1.234.567,89".
            return _r.ToString(strFormat, culture);
        }



        /// <summary>
        /// Formatiert den übergebenen Wert mit dem übergebenen Format
        /// </summary>
        /// <param name="_dtm">Zu formatierender Wert</param>
        /// <param name="_format">Formatierung (Enum)</param>
        /// <returns>Formatierter String</returns>
        public static String Format(DateTime _dtm, IZFormatStrings _format)
        {
            // Turns the template's AM/PM marker back into the .NET designator 'tt', then formats
            // with the current culture. Example: Time3 becomes "h:mm tt", so 23:11 prints as
            // "11:11 PM" under en-US.
            return _dtm.ToString(GetFormatString(_format).Replace("AM/PM", "tt"));
        }







        /// <summary>
        /// Liefert für den übergebenen Format-Enumerator den entsprechenden String. Es wird länderspezifisch
        /// 
        /// ein kultureller Wert aus dem System-Locale geliefert
        /// </summary>
        /// <param name="_format">Format</param>
        /// <returns>String als Formatierungsvorlage</returns>
        public static String GetFormatString(IZFormatStrings _format)
        {
            // Stays empty for any value the switch does not handle, such as an out-of-range cast
            // to IZFormatStrings.
            string strFormat = string.Empty;

            switch (_format)
            {
                case IZFormatStrings.Number1:
                    // Zahl: 1.111.111,11
                    strFormat = "#";
                    // A single separator between "#" and "##0" is enough: once Format translates
                    // it to ',', grouping applies to the whole integer part, not only at that
                    // spot.
                    strFormat += Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator;
                    strFormat += "##0";
                    strFormat += Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                    // The two '0's force exactly two decimals, so 5 prints as "5,00" under de-DE.
                    strFormat += "00";
                    break;
                case IZFormatStrings.Number2:
                    // Zahl: 111111,11
                    strFormat = "###0";
                    // No group separator, so the integer part prints unbroken: 1234.5 gives
                    // "1234,50" under de-DE.
                    strFormat += Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                    strFormat += "00";
                    break;
                case IZFormatStrings.Number3:
                    // Zahl: 1.111.111
                    strFormat = "#";
                    // No decimal part, so the value is rounded to a whole number: 1234567.4 gives
                    // "1.234.567" under de-DE.
                    strFormat += Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator;
                    strFormat += "##0";
                    break;
                // "#0" keeps at least one digit, so 0.3 prints "0" and 1234.4 prints "1234".
                case IZFormatStrings.Number4:
                    // Zahl: 111111
                    strFormat = "#0";
                    break;
                // Uses the currency separators and appends a space plus the culture's currency
                // symbol as text after the digits.
                case IZFormatStrings.Currency1:
                    // Wahrung: 1.111.111,11 €
                    strFormat = "#";
                    strFormat += Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator;
                    strFormat += "##0";
                    strFormat += Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;
                    strFormat += "00 ";
                    strFormat += Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencySymbol;
                    break;
                case IZFormatStrings.Currency2:
                    //Wahrung: 111111,11 €
                    strFormat = "###0";
                    strFormat += Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;
                    strFormat += "00 ";
                    strFormat += Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencySymbol;
                    break;
                // Same digits as Currency1, but without the symbol.
                case IZFormatStrings.Currency3:
                    // Wahrung: 1.111.111,11
                    strFormat = "#";
                    strFormat += Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator;
                    strFormat += "##0";
                    strFormat += Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;
                    strFormat += "00";
                    break;
                case IZFormatStrings.Currency4:
                    //Wahrung: 111111,11
                    strFormat = "###0";
                    strFormat += Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;
                    strFormat += "00";
                    break;
                // In a .NET custom format a '%' multiplies the value by 100 before display, so
                // where the percent symbol is '%', 0.5 prints as "50,00 %" under de-DE.
                case IZFormatStrings.Percent1:
                    //Prozent: 1.111.111,11 %
                    strFormat = "#";
                    strFormat += Thread.CurrentThread.CurrentCulture.NumberFormat.PercentGroupSeparator;
                    strFormat += "##0";
                    strFormat += Thread.CurrentThread.CurrentCulture.NumberFormat.PercentDecimalSeparator;
                    strFormat += "00 ";
                    strFormat += Thread.CurrentThread.CurrentCulture.NumberFormat.PercentSymbol;
                    break;
                // Identical to Percent1, except that the symbol follows the digits with no space.
                case IZFormatStrings.Percent2:
                    //Prozent: 1.111.111,11%
                    strFormat = "#";
                    strFormat += Thread.CurrentThread.CurrentCulture.NumberFormat.PercentGroupSeparator;
                    strFormat += "##0";
                    strFormat += Thread.CurrentThread.CurrentCulture.NumberFormat.PercentDecimalSeparator;
                    strFormat += "00";
                    strFormat += Thread.CurrentThread.CurrentCulture.NumberFormat.PercentSymbol;
                    break;
                case IZFormatStrings.Date1:
                    //Datum: 16.03.1999
                    strFormat = Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern;
                    break;
                case IZFormatStrings.Date2:
                    // Datum: 16.03.99
                    strFormat = Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern;
                    // Shortens a four-digit year to two digits: "dd.MM.yyyy" becomes "dd.MM.yy".
                    strFormat = strFormat.Replace("yyyy", "yy");
                    break;
                case IZFormatStrings.Date3:
                    //Datum: 16.März.1999
                    strFormat = Thread.CurrentThread.CurrentCulture.DateTimeFormat.LongDatePattern;
                    // The "dddd," removal runs before the bare "dddd" removal so that a weekday's
                    // trailing comma goes with it. Under de-DE, "dddd, d. MMMM yyyy" becomes " d.
                    // MMMM yyyy", and Trim then drops the leading space.
                    strFormat = strFormat.Replace("dddd,", "");
                    strFormat = strFormat.Replace("dddd", "");
                    // Single and double quotes both delimit literal text in .NET date formats, so
                    // the swap keeps each literal and changes only its quote character.
                    strFormat = strFormat.Replace("'", "\"");

                    strFormat = strFormat.Trim();
                    break;
                case IZFormatStrings.Date4:
                    //Datum: 16.März.99
                    strFormat = Thread.CurrentThread.CurrentCulture.DateTimeFormat.LongDatePattern;
                    strFormat = strFormat.Replace("dddd,", "");
                    strFormat = strFormat.Replace("dddd", "");
                    strFormat = strFormat.Replace("'", "\"");

                    strFormat = strFormat.Trim();
                    // Four M's give the full month name and three give the abbreviated one, so "d.
                    // MMMM yyyy" becomes "d. MMM yyyy".
                    strFormat = strFormat.Replace("MMMM", "MMM");
                    break;
                // Date5 and Date6 take their pattern from a fixed culture and ignore the thread
                // culture here, but Format(DateTime) still applies the current culture's month
                // names and date separator for '/'.
                case IZFormatStrings.Date5:
                    //Datum: 03/16/1999
                    strFormat = new CultureInfo("en-US").DateTimeFormat.ShortDatePattern;
                    break;
                case IZFormatStrings.Date6:
                    //Datum: 16.03.1999
                    strFormat = new CultureInfo("de-DE").DateTimeFormat.ShortDatePattern;
                    break;
                // Joins the short date and long time patterns with a space, and marks the
                // day-period designator as "AM/PM" for Format(DateTime) to turn back into 'tt'.
                case IZFormatStrings.Date7:
                    //Datum: 03/16/1999 11:11 PM
                    strFormat = Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern;
                    strFormat += " ";
                    strFormat += Thread.CurrentThread.CurrentCulture.DateTimeFormat.LongTimePattern;
                    strFormat = strFormat.Replace("tt", "AM/PM");
                    break;
                // Same join with the short time pattern, for example "dd.MM.yyyy HH:mm" under
                // de-DE.
                case IZFormatStrings.Date8:
                    //Datum: 16.03.1999 23:11
                    strFormat = Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern;
                    strFormat += " ";
                    strFormat += Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortTimePattern;
                    strFormat = strFormat.Replace("tt", "AM/PM");
                    break;
                case IZFormatStrings.Time1:
                    //Zeit: 11:11:11 PM
                    strFormat = Thread.CurrentThread.CurrentCulture.DateTimeFormat.LongTimePattern;
                    strFormat = strFormat.Replace("tt", "AM/PM");
                    break;
                case IZFormatStrings.Time2:
                    //Zeit: 23:11
                    strFormat = Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortTimePattern;
                    strFormat = strFormat.Replace("tt", "AM/PM");
                    break;
                // Fixed 12-hour layout regardless of culture: 'h' has no leading zero, so 21:05
                // prints as "9:05 PM" under en-US.
                case IZFormatStrings.Time3:
                    //Zeit: 11:11 PM
                    strFormat = "h:mm AM/PM";
                    break;
                // 'HH' is the 24-hour clock with a leading zero, so 9:05 prints as "09:05".
                case IZFormatStrings.Time4:
                    //Zeit: 23:11
                    strFormat = "HH:mm";
                    break;
            }

            return strFormat;
        }
    }
}
