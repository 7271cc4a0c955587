using System.Drawing;
using System.Globalization;
using System.Resources;

namespace Reports.Properties {
    /// <summary>
    /// The tree lacks this class's Resources.resx, so its images are blank placeholders made here
    /// of the size each name says (preview_32x32 32x32, the others 16x16).
    /// </summary>
    internal partial class Resources {

        static Resources() {
            resourceMan = new PlaceholderResourceManager();
        }

        private class PlaceholderResourceManager : ResourceManager {
            public override object GetObject(string name, CultureInfo culture) {
                return name.EndsWith("_32x32") ? new Bitmap(32, 32) : new Bitmap(16, 16);
            }
        }
    }
}
