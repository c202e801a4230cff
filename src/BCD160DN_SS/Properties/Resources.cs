using System.Drawing;
using System.Resources;

namespace BCD160DN_SS.Properties
{
    /// <summary>
    /// The tool-strip images, read from Resources.resx.
    /// </summary>
    internal static class Resources
    {
        private static readonly ResourceManager manager = new ResourceManager("BCD160DN_SS.Properties.Resources", typeof(Resources).Assembly);

        internal static Bitmap scn { get { return (Bitmap)manager.GetObject("scn"); } }

        internal static Bitmap scn2 { get { return (Bitmap)manager.GetObject("scn2"); } }

        internal static Bitmap Setting { get { return (Bitmap)manager.GetObject("Setting"); } }
    }
}
