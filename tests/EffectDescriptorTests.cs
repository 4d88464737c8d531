/*
 * Tests the two descriptor classes by reflection. Each static non-public string property must
 * return the text that its XML documentation summary quotes, and each class must have an exact
 * count of such properties. A format string is checked under the invariant culture, and a culture
 * with no translations must fall back to the neutral text.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using VixenModules.EffectEditor.EffectDescriptorAttributes;
using Xunit;

namespace Tests
{
    public class EffectDescriptorTests
    {
        // Each property's text as its generated <summary> states it, read from the library's documentation file.
        private static void AssertEveryPropertyReturnsItsSummaryText(Type type, int count)
        {
            var documentation = XDocument.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "EffectDescriptorAttributes.xml"));
            // Only string properties are counted, so non-string static members are left out of the
            // count.
            var properties = type.GetProperties(BindingFlags.Static | BindingFlags.NonPublic).Where(p => p.PropertyType == typeof(string)).ToList();
            Assert.Equal(count, properties.Count);
            foreach (var property in properties)
            {
                // Single throws if the documentation file has no entry, or more than one, for the
                // property.
                var summary = documentation.Descendants("member")
                    .Single(m => (string)m.Attribute("name") == "P:" + type.FullName + "." + property.Name)
                    .Element("summary").Value;
                // Captures the text after the last "similar to" up to the final period. For
                // example, "...similar to Color One." yields "Color One". A summary without that
                // phrase yields an empty string.
                var text = Regex.Match(summary, @"similar to (.*)\.\s*$").Groups[1].Value;
                Assert.Equal(text, (string)property.GetValue(null));
            }
        }

        [Fact]
        public void CategoryNamesReturnTheirText()
        {
            AssertEveryPropertyReturnsItsSummaryText(typeof(EffectCategoryDescriptors), 19);
            Assert.Equal("Color One", EffectCategoryDescriptors.ColorOne);
        }

        [Fact]
        public void PropertyDescriptionsReturnTheirText()
        {
            AssertEveryPropertyReturnsItsSummaryText(typeof(EffectDescriptionDescriptors), 211);
            // The invariant culture fixes the decimal point, so 1.5 appears as "1.50" in the
            // expected string.
            Assert.Equal("Count: 3 Speed (1.50)° / Movement",
                string.Format(CultureInfo.InvariantCulture, EffectDescriptionDescriptors.SpinSpeedFormat, 3, 1.5));
        }

        [Fact]
        public void CultureWithoutResourcesFallsBackToNeutralText()
        {
            // Culture is static shared state, so the finally block resets it even if the assertion
            // fails.
            EffectDescriptionDescriptors.Culture = new CultureInfo("fr-FR");
            try
            {
                Assert.Equal("Include -45°", EffectDescriptionDescriptors.Include45Pt);
            }
            finally
            {
                EffectDescriptionDescriptors.Culture = null;
            }
        }
    }
}
