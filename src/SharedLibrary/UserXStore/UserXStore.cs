/*
 * Models that link users to stores with per-store access flags: full, source and destination. The
 * view model mirrors one link row, with the store's code and name, and keeps every value type
 * nullable so missing cells can stay null. The save model groups several store entries under one
 * UsersID.
 */
using System;
using System.Collections.Generic;

namespace SharedLibrary.UserXStore
{


    #region ↓↓↓ QueryModel ↓↓↓ ↓↓↓ QueryModel ↓↓↓ ↓↓↓ QueryModel ↓↓↓ ↓↓↓ QueryModel ↓↓↓ 
    /// <summary>
    /// Has no members, so it carries no filter values.
    /// </summary>
    public class QueryModel
    {

    }
    #endregion ↑↑↑ QueryModel ↑↑↑ ↑↑↑ QueryModel ↑↑↑ ↑↑↑ QueryModel ↑↑↑ ↑↑↑ QueryModel ↑↑↑ 

    #region ↓↓↓ ViewModel ↓↓↓ ↓↓↓ ViewModel ↓↓↓ ↓↓↓ ViewModel ↓↓↓ ↓↓↓ ViewModel ↓↓↓ 

    public class ViewModel
    {
        public Nullable<int> ID { get; set; }

        public Nullable<int> UsersID { get; set; }

        public Nullable<int> StoreID { get; set; }

        public Nullable<bool> HasFullAccess { get; set; }

        public Nullable<bool> HasSourceAccess { get; set; }

        public Nullable<bool> HasDestinationAccess { get; set; }

        public Nullable<int> SStoreID { get; set; }

        public string StoreCode { get; set; }

        public string StoreName { get; set; }

        public Nullable<bool> IsStuffStore { get; set; }
    }
    #endregion ↑↑↑ ViewModel ↑↑↑ ↑↑↑ ViewModel ↑↑↑ ↑↑↑ ViewModel ↑↑↑ ↑↑↑ ViewModel ↑↑↑ 

    #region ↓↓↓ SaveModel ↓↓↓ ↓↓↓ SaveModel ↓↓↓ ↓↓↓ SaveModel ↓↓↓ ↓↓↓ SaveModel ↓↓↓ 
    public class SaveModel
    {
        public Nullable<int> ID { get; set; }

        public int UsersID { get; set; }

        /// <summary>
        /// One entry per store for the user named by UsersID; each entry carries its own access
        /// flags.
        /// </summary>
        public List<StoreForUsersXStore> Stores { get; set; }
    }

    public class StoreForUsersXStore
    {
        /// <summary>
        /// UserXStoreID is nullable, so an entry may have no existing link ID, while StoreID is
        /// always required.
        /// </summary>
        public Nullable<int> UserXStoreID { get; set; }

        public int StoreID { get; set; }

        public Nullable<bool> HasFullAccess { get; set; }

        public Nullable<bool> HasSourceAccess { get; set; }

        public Nullable<bool> HasDestinationAccess { get; set; }
    }

    #endregion ↑↑↑ SaveModel ↑↑↑ ↑↑↑ SaveModel ↑↑↑ ↑↑↑ SaveModel ↑↑↑ ↑↑↑ SaveModel ↑↑↑ 
}
