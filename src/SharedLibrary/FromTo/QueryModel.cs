/*
 * Groups optional product and company IDs with store IDs held as one string and column names held
 * as a string array.
 */
using System;

namespace SharedLibrary.FromTo
{
    public class QueryModel
    {
        public Nullable<int> ProductID { get; set; }
        public string StoreIDs { get; set; }
        public Nullable<int> CompanyID { get; set; }

        public string[] Columns { get; set; }
    }
}
