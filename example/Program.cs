/*
 * Writes a few effect category names, property descriptions and one formatted spin-speed string to
 * the console, then the type name and pixel size of three embedded images.
 */
using System;
using System.Drawing;
using Common.Resources.Properties;
using VixenModules.EffectEditor.EffectDescriptorAttributes;

namespace Example
{
    internal static class Program
    {
        private static void Main()
        {
            Console.WriteLine("Categories: {0}, {1}, {2}", EffectCategoryDescriptors.ColorOne, EffectCategoryDescriptors.Config, EffectCategoryDescriptors.ShapeSettings);
            Console.WriteLine("Properties: {0}, {1}, {2}", EffectDescriptionDescriptors.BallCount, EffectDescriptionDescriptors.FontScale, EffectDescriptionDescriptors.Include45Pt);
            // Formats with the current culture, so the decimal separator in 2.5 depends on the
            // machine's settings.
            Console.WriteLine(string.Format(EffectDescriptionDescriptors.SpinSpeedFormat, 4, 2.5));
            Print("accept", Resources.accept);
            Print("zoom_in", Resources.zoom_in);
            Print("icon", Resources.Icon_Vixen3);
        }

        private static void Print(string name, object image)
        {
            // Icon does not derive from Image, so it is tested first; any other value is cast to
            // Image and throws if it is not one.
            var size = image is Icon icon ? icon.Size : ((Image)image).Size;
            Console.WriteLine("{0}: {1} {2}x{3}", name, image.GetType().Name, size.Width, size.Height);
        }
    }
}
