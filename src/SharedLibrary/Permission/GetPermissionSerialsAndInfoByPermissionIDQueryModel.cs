/*
 * Holds an ID, a StoreID, a DynamicCol string and an IsReturn flag; the fields match
 * PermissionSerialsAndInfoByPermissionIDQueryModel one for one.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Common;

namespace SharedLibrary.Permission
{
    public class GetPermissionSerialsAndInfoByPermissionIDQueryModel
    {
        public int ID { get; set; }

        public int StoreID { get; set; }

        public string DynamicCol { get; set; }

        public bool IsReturn { get; set; }
    }
}
