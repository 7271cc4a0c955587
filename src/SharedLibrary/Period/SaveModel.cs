/*
 * Holds a period's fields for saving. ID is nullable, so an unset instance has no ID, and
 * StartDate is a string that nothing here parses as a date.
 */
using System;

namespace SharedLibrary.Period
{
    public class SaveModel
    {
        public Nullable<int> ID { get; set; }
        public int ProductID { get; set; }
        public string Name { get; set; }
        public string NameEng { get; set; }
        public string StartDate { get; set; }
        public bool IsLock { get; set; }
        public int UserID { get; set; }
        public int StoreID { get; set; }
    }
}
