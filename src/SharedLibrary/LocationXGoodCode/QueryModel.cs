/*
 * Query by product with a list of location Guids, a store ID held as a string, and two flags.
 */
using System;
using System.Collections.Generic;

namespace SharedLibrary.LocationXGoodCode
{
    public class QueryModel
    {
        public int ProductID { get; set; }
        public List<Guid> LocationID { get; set; }
        public string StoreID { get; set; }
        public bool IsStuffStore { get; set; }
        public bool IsAutoLoc { get; set; }
    }
}
