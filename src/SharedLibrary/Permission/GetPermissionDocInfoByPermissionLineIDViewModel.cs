/*
 * Holds a document number with the store, destination store and document type names as strings.
 */
namespace SharedLibrary.Permission
{
    public class GetPermissionDocInfoByPermissionLineIDViewModel
    {
        public int DocNo { get; set; }

        public string StoreName { get; set; }

        public string StoreDestinationName { get; set; }

        public string DocTypeName { get; set; }
    }
}
