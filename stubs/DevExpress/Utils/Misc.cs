// Stand-in for DevExpress (DevExpress.Images, DevExpress.Export and namespaces named only in using directives): only the members SelraRio calls.
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.Images
{
    /// <summary>The library's built-in icons by path; the stand-in hands out blank 16x16 (or 32x32) images.</summary>
    public class ImageResourceCache
    {
        readonly Dictionary<string, Image> images = new Dictionary<string, Image>();
        public static ImageResourceCache Default { get; } = new ImageResourceCache();
        public Image GetImage(string path)
        {
            if (path == null) return null;
            if (!images.TryGetValue(path, out var img))
                images[path] = img = path.Contains("32x32") ? new Bitmap(32, 32) : new Bitmap(16, 16);
            return img;
        }
    }
}

namespace DevExpress.Export
{
    public enum ClipboardMode { Default, PlainText, Formatted }
}

namespace DevExpress.Export.Xl { internal static class NamespaceAnchor { } }
namespace DevExpress.Printing.Localization { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraSplashScreen { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraReports.UI { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraGauges.Core.Model { internal static class NamespaceAnchor { } }
