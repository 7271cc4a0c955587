/*
 * Describes a warehouse store as one user sees it: identity, parent group, the user's access
 * flags, and per-store check settings. Serializable lets standard .NET serializers persist or copy
 * instances.
 */
using System;
using System.ComponentModel;

namespace Model.Table.Store
{
    [Serializable]
    public class StoreRow
    {
        public int StoreID { get; set; }
        public int UserXStoreID { get; set; }
        public string Code { get; set; }
        [DisplayName("نام انبار")]
        public string Name { get; set; }

        [Browsable(false)]
        public int ParentID { get; set; }

        [DisplayName("نام سرگروه انبار")]
        public string GroupName { get; set; }

        [DisplayName("کد سرگروه انبار")]
        public string GroupCode { get; set; }

        public string NameEng { get; set; }

        public bool IsSelect { get; set; }
        public bool IsStuffStore { get; set; }

        /// <summary>
        /// Computed from IsStuffStore and has no setter: true gives the count-based caption, false
        /// the serial-based one.
        /// </summary>
        [DisplayName("نوع انبار")]
        public string StoreTypeName => IsStuffStore ? "تعدادی" : "سریالی";

        [DisplayName("دسترسی کامل")]
        public bool HasFullAccess { get; set; }

        [DisplayName("مبداءجابجایی")]
        public bool HasSourceAccess { get; set; }

        [DisplayName("مقصدجابجایی")]
        public bool HasDestinationAccess { get; set; }
        public bool CheckQC { get; set; }
        public bool IsCheckGoodCode { get; set; }
        public bool IsCheckReturnDoc { get; set; }
        /// <summary>
        /// Nullable, so null is a third state separate from true and false.
        /// </summary>
        public bool? IsActiveFEFO { get; set; }
        [Browsable(false)]
        public bool IsDefault { get; set; }
    }
}
