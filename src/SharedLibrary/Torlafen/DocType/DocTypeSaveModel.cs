/*
 * Carries what is needed to save one document type: codes and names, a menu name model, action,
 * product and group numbers, a set of flags, referenced doc IDs and a list of DocTypeXStoreRow
 * entries. OldNameEng travels beside NameEng, so both the previous and the new English name reach
 * the receiver.
 */
using SharedLibrary.DocType;
using System.Collections.Generic;

namespace SharedLibrary.Torlafen.DocType
{
    public class DocTypeSaveModel
    {
        public int? ID { get; set; }
        public int Code { get; set; }
        public string Name { get; set; }
        public string NameEng { get; set; }
        public string OldNameEng { get; set; }
        public DocTypeMenuNameModel MenuName { get; set; }
        public int DocAction { get; set; }
        public int ProductID { get; set; }
        public bool IsBeginer { get; set; }
        public bool IsFinisher { get; set; }
        public int DocGroup { get; set; }
        public bool IsReturn { get; set; }
        /// <summary>
        /// IsCheckRefDoc is an int? rather than a bool, unlike the other Is fields.
        /// </summary>
        public int? IsCheckRefDoc { get; set; }
        public bool IsReplaceStoreWithFromTo { get; set; }
        public bool IsAdditionalDoc { get; set; }
        public bool IsDeficitDoc { get; set; }
        /// <summary>
        /// Holds the referenced IDs as one string; the read model names its field RefDocID.
        /// </summary>
        public string RefDocIDs { get; set; }
        public List<DocTypeXStoreRow> DTxS { get; set; }
        public bool IsDrafted { get; set; }
        public bool WithPermissionOnly { get; set; }

    }
}
