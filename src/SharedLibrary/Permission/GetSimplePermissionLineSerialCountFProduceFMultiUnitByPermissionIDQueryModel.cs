/*
 * Pairs a GoodColumns string with a single integer PermissionLineID.
 */
namespace SharedLibrary.Permission
{
    public class GetSimplePermissionLineSerialCountFProduceFMultiUnitByPermissionIDQueryModel
    {
        public string GoodColumns { get; set; }

        public int PermissionLineID { get; set; }
    }
}
