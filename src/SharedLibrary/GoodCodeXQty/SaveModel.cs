/*
 * Holds per-GTIN quantity rows to save, each with a nullable ID and GoodCodeID. CrudModel batches
 * a list of these rows under one good code and GTIN.
 */
using System.Collections.Generic;

namespace SharedLibrary.GoodCodeXQty
{
    public class SaveModel
    {
        public int? ID { get; set; }

        public int? GoodCodeID { get; set; }

        public string GTIN { get; set; }

        public decimal? Qty { get; set; }

        public decimal? Qty2 { get; set; }

        public bool IsActive { get; set; }
    }

    public class CrudModel
    {
        public int GoodCodeID { get; set; } 
        public string GTIN { get; set; } 

        /// <summary>
        /// Has no initializer, so the list stays null until a caller assigns it.
        /// </summary>
        public IList<SaveModel> CrudList { get; set; }
    }
}
