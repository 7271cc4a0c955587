using System.Drawing;
using System.Globalization;
using System.Resources;

namespace Utility.Properties {
    /// <summary>
    /// The tree lacks this class's Resources.resx, so its images are blank placeholders made here
    /// (16x16; the icon is made from a blank 16x16 image).
    /// </summary>
    internal partial class Resources {

        static Resources() {
            resourceMan = new PlaceholderResourceManager();
        }

        private class PlaceholderResourceManager : ResourceManager {
            public override object GetObject(string name, CultureInfo culture) {
                if (name == "icon")
                    return Icon.FromHandle(new Bitmap(16, 16).GetHicon());
                return new Bitmap(16, 16);
            }
        }
    }
}
