/*
 * Two input shapes for lines under one header: SaveModel carries a single TypesChildID, while
 * SaveListModel carries a list of them that share one HeaderID, parent type and pair of user IDs.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace SharedLibrary.POD.PerformanceOfOperatorDevicesLine
{
    public class SaveModel
    {


        public int? ID { get; set; }
        public int HeaderID { get; set; }
        public int? TypesParentID { get; set; }
        public int TypesChildID { get; set; }
        public int CreateUserID { get; set; }
        public int LastModifier { get; set; }

       
    }

    public class SaveListModel
    {

        public int HeaderID { get; set; }
        public int? TypesParentID { get; set; }
        /// <summary>
        /// The list may be null or empty, and nothing here enforces a count.
        /// </summary>
        public List<int> TypesChildID { get; set; }
        public int CreateUserID { get; set; }
        public int LastModifier { get; set; }
    }
}
