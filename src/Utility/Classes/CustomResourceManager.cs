using System.Globalization;
using System.Reflection;
using System.Resources;

namespace Utility.Classes
{
    /// <summary>
    /// The resource manager behind General.ResManager: the texts of the culture set by the
    /// caller; a text the resources lack comes back as its name.
    /// </summary>
    public class CustomResourceManager : ResourceManager
    {
        public CustomResourceManager(string baseName, Assembly assembly) : base(baseName, assembly)
        {
        }

        public override string GetString(string name, CultureInfo culture)
        {
            try
            {
                return base.GetString(name, culture) ?? name;
            }
            catch (MissingManifestResourceException)
            {
                return name;
            }
        }
    }
}
