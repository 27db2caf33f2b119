using System.Drawing;

namespace Dcapture.Properties
{
    /// <summary>
    /// The bitmaps of the control, read once from the PNG files embedded in the assembly.
    /// </summary>
    internal static class Resources
    {
        private static Bitmap blackBlueRedYellow;
        private static Bitmap diagramRozdeleniBitmap;
        private static Bitmap energyLabelBitmap;

        /// <summary>
        /// Colour scale, 16x256: black at the bottom row (fewest counts), then blue and red, yellow at the top row.
        /// </summary>
        internal static Bitmap black_blue_red_yellow { get { return blackBlueRedYellow ?? (blackBlueRedYellow = Load("black_blue_red_yellow")); } }

        internal static Bitmap diagramRozdeleni { get { return diagramRozdeleniBitmap ?? (diagramRozdeleniBitmap = Load("diagramRozdeleni")); } }

        internal static Bitmap energyLabel { get { return energyLabelBitmap ?? (energyLabelBitmap = Load("energyLabel")); } }

        private static Bitmap Load(string name)
        {
            // GDI+ reads the image lazily from its stream, so the stream stays open.
            return new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("Dcapture.Properties." + name + ".png"));
        }
    }
}
