/*
 * Defines two plain record types, a customer or vendor record and a product record, each with an
 * integer Version and an IsActive flag. The customer record also carries a MessageCode and a
 * Message beside its data fields. The product record holds ten numbered PropertyAmount strings
 * after its sale and purchase group codes and titles.
 */
namespace SharedLibrary.OtherCompaniesAPI.NornevelMirenix
{
    /// <summary>
    /// Customer or vendor record exchanged with Nornevel; IsCustomer and IsVendor are separate
    /// flags, so one record can be both.
    /// </summary>
    public class CustomerInfo
    {
        public string Code { get; set; }

        public string Title { get; set; }

        public string Name { get; set; }

        public string LastName { get; set; }

        public string Phone { get; set; }

        public string Address { get; set; }

        /// <summary>
        /// A bare int, so no set of allowed values is enforced here.
        /// </summary>
        public int CustomerType { get; set; }

        public string EconomicCode { get; set; }

        public string IdentificationCode { get; set; }

        public string RegistrationCode { get; set; }

        public bool IsCustomer { get; set; }

        public bool IsVendor { get; set; }

        public bool IsActive { get; set; }

        public int Version { get; set; }

        /// <summary>
        /// The code and text sit on the record itself, so each record can carry its own.
        /// </summary>
        public int MessageCode { get; set; }

        public string Message { get; set; }

        public string ZipCode { get; set; }

        /// <summary>
        /// Nullable, unlike the other numeric fields here, so a record may have no location.
        /// </summary>
        public int? LocationID { get; set; }
    }

    /// <summary>
    /// Product record from Nornevel, with a main and a secondary unit, each as a title and a
    /// reference.
    /// </summary>
    public class ProductInfo
    {
        public string Code { get; set; }

        public string Title { get; set; }

        public string UnitTitle { get; set; }

        public string UnitRef { get; set; }

        public string SecondaryUnitTitle { get; set; }

        public string SecondaryUnitRef { get; set; }

        /// <summary>
        /// A bare int, with no range enforced here.
        /// </summary>
        public int ProductType { get; set; }

        /// <summary>
        /// A single string, so this record holds at most one barcode per product.
        /// </summary>
        public string BarCode { get; set; }

        public bool Sellable { get; set; }

        public bool IsActive { get; set; }

        public string IranCode { get; set; }

        public int Version { get; set; }

        public string SaleGroupCode { get; set; }

        public string SaleGroupTitle { get; set; }

        public string PurchaseGroupCode { get; set; }

        public string PurchaseGroupTitle { get; set; }

        /// <summary>
        /// PropertyAmount1 to PropertyAmount10 are all strings, so any numeric amounts among them
        /// arrive unparsed.
        /// </summary>
        public string PropertyAmount1 { get; set; }

        public string PropertyAmount2 { get; set; }

        public string PropertyAmount3 { get; set; }

        public string PropertyAmount4 { get; set; }

        public string PropertyAmount5 { get; set; }

        public string PropertyAmount6 { get; set; }

        public string PropertyAmount7 { get; set; }

        public string PropertyAmount8 { get; set; }

        public string PropertyAmount9 { get; set; }

        public string PropertyAmount10 { get; set; }
    }
}
