/*
 * Checks that each listed resource table returns a non-empty text for every static string
 * property. A property whose name contains "X0" or "InX" must also return text with a "{0}"
 * placeholder.
 */
using System;
using System.Reflection;
using System.Text.RegularExpressions;

using Xunit;

using IZLocalization.Localization.Resources;
using InfoZoom.Desktop.TemplateMapper.Localization;

namespace IZLocalization.Tests
{
    public class StringTableTests
    {
        [Theory]
        [InlineData(typeof(TemplateMapper))]
        [InlineData(typeof(LicenseManager))]
        [InlineData(typeof(Database))]
        [InlineData(typeof(DataProvider))]
        [InlineData(typeof(Colors))]
        [InlineData(typeof(FormulaEditor))]
        [InlineData(typeof(TurnoverWizard))]
        [InlineData(typeof(WordAddIn))]
        public void EveryTextOfTheTableIsThere(Type _type)
        {
            // NonPublic is included so that internal properties are also checked.
            foreach (PropertyInfo property in _type.GetProperties(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
            {
                if (property.PropertyType != typeof(string)) continue;

                // The properties are static, so null is passed as the target.
                string strText = (string)property.GetValue(null);
                Assert.False(string.IsNullOrEmpty(strText), property.Name);
                // The pattern can match anywhere in the name, so a name such as ValueX0 also needs
                // "{0}".
                if (Regex.IsMatch(property.Name, "X0|InX"))
                    Assert.Contains("{0}", strText);
            }
        }
    }
}
