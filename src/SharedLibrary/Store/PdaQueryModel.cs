/*
 * Holds optional store filters: nullable IDs and access flags, code and group strings, and a
 * free-text Filter. Unlike Store.QueryModel, IsStuff is a plain bool, so it always holds true or
 * false and cannot be left out as null.
 */
using System;

namespace SharedLibrary.Store
{
    public class PdaQueryModel
    {
        public Nullable<int> ID { get; set; }
        public Nullable<int> UserID { get; set; }
        public string Filter { get; set; }
        public Nullable<bool> HasFullAccess { get; set; }
        public Nullable<bool> HasSourceAccess { get; set; }
        public Nullable<bool> HasDestinationAccess { get; set; }
        public string StoreCode { get; set; }
        public Nullable<int> DocTypeID { get; set; }
        public Nullable<int> ParentID { get; set; }
        public string GroupName { get; set; }
        public string GroupCode { get; set; }
        public bool IsStuff { get; set; }
    }
}
