/*
 * Every constructor sets IsTracking and IsRefresh to false through this(). The two overloads then
 * fill ProductID from either an int? or a string.
 */
using SharedLibrary.Enum;

namespace SharedLibrary.Prop
{
    public class PropertyListQueryModel
    {
        public PropertyListQueryModel()
        {
            // IsTracking is nullable, but it starts as false rather than null.
            IsTracking = false;
            IsRefresh = false;
        }

        public PropertyListQueryModel(int? productID) : this()
        {
            ProductID = productID;
        }

        public PropertyListQueryModel(string productID) : this()
        {
            // Converts the text with Extension.ToIntNull to fill the nullable ProductID.
            ProductID = Extension.ToIntNull(productID);
        }

        public int? ProductID { get; set; }

        public bool? IsTracking { get; set; }
        public bool IsRefresh { get; set; }
    }
}
