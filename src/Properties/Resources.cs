/*
 * Exposes two bitmaps from the assembly's embedded resources through one shared ResourceManager.
 * Each property read calls GetObject again, and a missing name yields a null bitmap.
 */
using System.Drawing;
using System.Resources;

namespace ZenreVel.Properties
{
    /// <summary>
    /// The images of Resources.resx.
    /// </summary>
    internal static class Resources
    {
        private static ResourceManager resourceManager = new ResourceManager("ZenreVel.Properties.Resources", typeof(Resources).Assembly);

        internal static Bitmap collect
        {
            get { return (Bitmap)resourceManager.GetObject("collect"); }
        }

        internal static Bitmap collect_n
        {
            get { return (Bitmap)resourceManager.GetObject("collect_n"); }
        }
    }
}
