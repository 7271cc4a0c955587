using System.Drawing;
using System.Globalization;
using System.Resources;

namespace Logic.Properties {
    /// <summary>
    /// The tree lacks this class's Resources.resx, so its images are blank placeholders made here
    /// of the size each name says (Attach16 16x16, InfoIcon_48 48x48).
    /// </summary>
    internal partial class Resources {

        static Resources() {
            resourceMan = new PlaceholderResourceManager();
        }

        private class PlaceholderResourceManager : ResourceManager {
            public override object GetObject(string name, CultureInfo culture) {
                return name == "InfoIcon_48" ? new Bitmap(48, 48) : new Bitmap(16, 16);
            }
        }
    }
}
