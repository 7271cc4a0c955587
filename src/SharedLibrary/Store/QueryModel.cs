/*
 * Holds optional store filters in which every value type is nullable, IsStuffStore included, so
 * each filter can be left unset. It has no Filter text, which PdaQueryModel carries.
 */
using System;

namespace SharedLibrary.Store
{
    public class QueryModel
    {
        public Nullable<int> ID { get; set; }
        public Nullable<int> UserID { get; set; }
        public Nullable<bool> HasFullAccess { get; set; }
        public Nullable<bool> HasSourceAccess { get; set; }
        public Nullable<bool> HasDestinationAccess { get; set; }
        public string StoreCode { get; set; }
        public Nullable<int> DocTypeID { get; set; }
        public Nullable<int> ParentID { get; set; }
        public string GroupName { get; set; }
        public string GroupCode { get; set; }
        public Nullable<bool> IsStuffStore { get; set; }
    }
}
