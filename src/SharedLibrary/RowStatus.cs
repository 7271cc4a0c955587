/*
 * Row edit states take nine distinct values from -4 to 4, and every other member is an alias of
 * one of them. Because aliases share values, ToString may return any of a value's names, and a
 * switch that lists both an alias and its target will not compile.
 */
namespace SharedLibrary
{
    public enum RowStatus
    {
        Unknown = -2,
        Deleted = -1,
        Saved = 0,
        NewInsert = 1,
        Updated = 2,
        Loaded = 3, TempAdded = 4, DeleteByAdmin = -3, DeletedDb = -4,
        // Other names the callers use for the same states
        NotSet = Unknown, NOTSET = Unknown,
        Delete = Deleted, Remove = Deleted, REMOVE = Deleted, Removed = Deleted,
        /// <summary>
        /// These names all share Saved's value 0, so a defaulted RowStatus equals Saved under every
        /// one of them.
        /// </summary>
        Unchanged = Saved, NotChanged = Saved, None = Saved, NONE = Saved, Normal = Saved, NotModified = Saved, NO_CHANGE = Saved, NothingChange = Saved, READ = Saved, Live = Saved,
        New = NewInsert, NewRow = NewInsert, Added = NewInsert, Add = NewInsert, ADD = NewInsert, Insert = NewInsert, Inserted = NewInsert, N = NewInsert,
        Edited = Updated, Edit = Updated, Modified = Updated, MODIFIED = Updated, Update = Updated,
        Visible_Add = NewInsert, Visible_Modify = Updated
    }
}
