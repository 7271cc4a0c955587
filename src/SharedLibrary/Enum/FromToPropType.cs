using System;

namespace SharedLibrary.Enum
{
    /// <summary>
    /// Kind of contact value held by a FromToItem.
    /// </summary>
    public enum FromToPropType
    {
        Address = 1,
        Email = 2,
        PhoneNumber = 3,
        Mobile = 4,
        // Other names the callers use
        Person = Address, // the kind whose value holds the postal code after '&' (FillFromToItemsByFromToIDAndFromToProps splits it)
        // Names the FromToItemDefinition form uses
        آدرس = Address,
        ایمیل = Email,
        شماره_تلفن = PhoneNumber,
        شماره_موبایل = Mobile,
        // Names the FromTo form gives the second to fourth item kinds
        PostalCode = Email,
        URL = PhoneNumber,
        MobileNumber = Mobile
    }
}
