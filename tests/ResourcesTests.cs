/*
 * Reads every public static Bitmap or Icon property of Resources. It checks there are exactly 317
 * of them and that each returns its declared type with a non-empty size.
 */
using System.Drawing;
using System.Linq;
using System.Reflection;
using Common.Resources.Properties;
using Xunit;

namespace Tests
{
    public class ResourcesTests
    {
        [Fact]
        public void EveryImageLoadsWithASize()
        {
            var properties = typeof(Resources).GetProperties(BindingFlags.Static | BindingFlags.Public)
                .Where(p => p.PropertyType == typeof(Bitmap) || p.PropertyType == typeof(Icon)).ToList();
            Assert.Equal(317, properties.Count);
            foreach (var property in properties)
            {
                var image = property.GetValue(null);
                Assert.IsType(property.PropertyType, image);
                // Icon and Bitmap share no Size-bearing base type, so each is read separately.
                var size = image is Icon icon ? icon.Size : ((Bitmap)image).Size;
                Assert.False(size.IsEmpty, property.Name);
            }
        }
    }
}
