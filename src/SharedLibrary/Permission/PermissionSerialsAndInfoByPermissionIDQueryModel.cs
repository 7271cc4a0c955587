/*
 * Holds an ID, a StoreID, a DynamicCol string and an IsReturn flag, matching
 * GetPermissionSerialsAndInfoByPermissionIDQueryModel field for field.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Common;

namespace SharedLibrary.Permission
{
    public class PermissionSerialsAndInfoByPermissionIDQueryModel
    {
        public int ID { get; set; }

        public int StoreID { get; set; }

        public string DynamicCol { get; set; }

        public bool IsReturn { get; set; }
    }
}
