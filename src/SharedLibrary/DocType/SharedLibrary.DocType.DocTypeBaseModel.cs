/*
 * Groups the document type save shape with its helper types. DocTypeSaveModel nests a
 * DocTypeMenuNameModel for its menu labels and a list of DocTypeXStoreRow links to stores.
 * DocTypeBaseModel holds just a DocTypeID.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;


namespace SharedLibrary.DocType
{
    public class DocTypeBaseModel
    {
        public int DocTypeID { get; set; }
    }

    public class DocTypeSaveModel
    {
        /// <summary>
        /// Nullable, so an unset ID stays null rather than reading zero.
        /// </summary>
        public int? ID { get; set; }
        public int Code { get; set; }
        public string Name { get; set; }
        public string NameEng { get; set; }
        /// <summary>
        /// Menu labels come as a nested object holding current and old names, each also in an
        /// Android form; the reference is null unless set.
        /// </summary>
        public DocTypeMenuNameModel MenuName { get; set; }
        public int DocAction { get; set; }
        public int ProductID { get; set; }
        public bool IsBeginer { get; set; }
        public bool IsFinisher { get; set; }
        public int DocGroup { get; set; }
        public bool IsReturn { get; set; }
        /// <summary>
        /// An integer, not a bool, despite the Is prefix, and nullable so it can be left unset.
        /// </summary>
        public int? IsCheckRefDoc { get; set; }
        public bool IsReplaceStoreWithFromTo { get; set; }
        public bool IsAdditionalDoc { get; set; }
        public bool IsDeficitDoc { get; set; }
        /// <summary>
        /// Reference doc type IDs are carried together in one string rather than as a list.
        /// </summary>
        public string RefDocIDs { get; set; }
        /// <summary>
        /// Store links for this doc type; the list is null unless the caller assigns one.
        /// </summary>
        public List<DocTypeXStoreRow> DTxS { get; set; }
        public bool IsDrafted { get; set; }
        public bool WithPermissionOnly { get; set; }
    }

    public class DocTypeMenuNameModel
    {
        public string Name { get; set; }
        public string OldName { get; set; }
        public string AndroidName { get; set; }
        public string AndroidOldName { get; set; }
    }

    /// <summary>
    /// One doc type to store link carrying both IDs, their display names and an IsDefault flag.
    /// </summary>
    public class DocTypeXStoreRow
    {
        public int ID { get; set; }
        public int DocTypeID { get; set; }
        public string DocTypeName { get; set; }
        public int StoreID { get; set; }
        public string StoreName { get; set; }
        public bool IsDefault { get; set; }
    }
}
