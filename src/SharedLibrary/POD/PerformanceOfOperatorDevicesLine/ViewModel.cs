/*
 * One line as read back, with HeaderID, parent and child type IDs each paired with a name string,
 * where only the parent ID is nullable, plus creation and last-modification times and user IDs.
 */
using System;

namespace SharedLibrary.POD.PerformanceOfOperatorDevicesLine
{
    public class ViewModel
    {
        public int ID { get; set; }
        public int HeaderID { get; set; }
        public string TypesParentName { get; set; }
        public int? TypesParentID { get; set; }

        public string TypesChildName { get; set; }
        public int TypesChildID { get; set; }

        public DateTime CreateDateTime { get; set; }
        public int CreateUserID { get; set; }
        public DateTime LastModificationDateTime { get; set; }
        public int LastModifier { get; set; }

       
         
    }
}
