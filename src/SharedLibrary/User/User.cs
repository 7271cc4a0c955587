/*
 * Data shapes for user records: an optional-filter query, a read view, a save model, a
 * password-change request, and an access query by form name and user with its result rows. The
 * query model's fields are all nullable so any of them can be left unset. The save model makes
 * ProductID, UserGroup and IsActive required values, though the view model has them as nullable.
 */
namespace SharedLibrary.User
{
    #region ↓↓↓ QueryModel ↓↓↓ ↓↓↓ QueryModel ↓↓↓ ↓↓↓ QueryModel ↓↓↓ ↓↓↓ QueryModel ↓↓↓ 

    /// <summary>
    /// Every field is nullable, so a query can carry any combination of ID, ProductID, IsActive,
    /// GroupID and UserName, or none.
    /// </summary>
    public class QueryModel
    {
        public int? ID { get; set; }
        public int? ProductID { get; set; }
        public bool? IsActive { get; set; }
        public int? GroupID { get; set; }
        public string UserName { get; set; }
    }
    #endregion ↑↑↑ QueryModel ↑↑↑ ↑↑↑ QueryModel ↑↑↑ ↑↑↑ QueryModel ↑↑↑ ↑↑↑ QueryModel ↑↑↑ 

    #region ↓↓↓ ViewModel ↓↓↓ ↓↓↓ ViewModel ↓↓↓ ↓↓↓ ViewModel ↓↓↓ ↓↓↓ ViewModel ↓↓↓ 

    /// <summary>
    /// Besides the name and contact fields, the view model carries Password, the ProfilePhoto
    /// bytes, and ready-made FullName and UserGroupsName text next to FirstName, LastName and the
    /// numeric UserGroup.
    /// </summary>
    public class ViewModel
    {
        public int ID { get; set; }
        public int? ProductID { get; set; }
        public string UserName { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
        public string Address { get; set; }
        public string FixedPhone { get; set; }
        public string Mobile { get; set; }
        public int? UserGroup { get; set; }
        public bool? IsActive { get; set; }
        public string PersonnelCode { get; set; }
        public byte[] ProfilePhoto { get; set; }
        public string FullName { get; set; }
        public string UserGroupsName { get; set; }
        public string Password { get; set; }
    }

    #endregion ↑↑↑ ViewModel ↑↑↑ ↑↑↑ ViewModel ↑↑↑ ↑↑↑ ViewModel ↑↑↑ ↑↑↑ ViewModel ↑↑↑ 

    #region ↓↓↓ SaveModel ↓↓↓ ↓↓↓ SaveModel ↓↓↓ ↓↓↓ SaveModel ↓↓↓ ↓↓↓ SaveModel ↓↓↓ 

    /// <summary>
    /// ID is nullable, so a save model can be built without one. ProductID, UserGroup and IsActive
    /// are non-nullable and default to 0, 0 and false when not set.
    /// </summary>
    public class SaveModel
    {
        public int? ID { get; set; }
        public int ProductID { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
        public string Address { get; set; }
        public string FixedPhone { get; set; }
        public string Mobile { get; set; }
        public int UserGroup { get; set; }
        public bool IsActive { get; set; }
        public string PersonnelCode { get; set; }
        public byte[] ProfilePhoto { get; set; }
        public string FullName { get; set; }

        public string UserGroupsName { get; set; }
    }

    /// <summary>
    /// Carries the user ID with both the old and the new password in one request.
    /// </summary>
    public class ChangePasswordSaveModel
    {
        public int ID { get; set; }
        public string OldPassword { get; set; }
        public string NewPassword { get; set; }
    }


    #endregion ↓↓↓ SaveModel ↓↓↓ ↓↓↓ SaveModel ↓↓↓ ↓↓↓ SaveModel ↓↓↓ ↓↓↓ SaveModel ↓↓↓ 

    #region ↓↓↓ Other Model ↓↓↓ ↓↓↓ Other Model ↓↓↓ ↓↓↓ Other Model ↓↓↓ ↓↓↓ Other Model ↓↓↓ 

    /// <summary>
    /// One access row: an object name, its parent under the ParnetObjectName spelling, and an
    /// active flag.
    /// </summary>
    public class GetUserAccessByFormNameAndUserIDViewModel
    {
        public string ObjectName { get; set; }
        public string ParnetObjectName { get; set; }
        public bool IsActive { get; set; }
    }
    /// <summary>
    /// Input pairing a form name with a user ID.
    /// </summary>
    public class GetUserAccessByFormNameAndUserIDQueryModel
    {
        public string FormName { get; set; }
        public int UserID { get; set; }
    }
    #endregion ↑↑↑ Other Model ↑↑↑ ↑↑↑ Other Model ↑↑↑ ↑↑↑ Other Model ↑↑↑ ↑↑↑ Other Model ↑↑↑ 
}
