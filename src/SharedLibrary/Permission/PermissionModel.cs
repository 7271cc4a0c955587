/*
 * Four input shapes. Two describe how a good-info query is built from property and option lists, a
 * GTIN flag, paging and a nested filter, and one holds the filter switches. The fourth names what
 * to delete by permission, document and a string of good IDs.
 * MakeGoodInfoWithoutTotalQtyQueryModel nests MakeFilterForGoodInfoQueryModel, and each has its
 * own IsActiveMultiGTIN, so the two copies can disagree unless a caller sets both.
 */
using System.Collections.Generic;

namespace SharedLibrary.Permission
{
    public class MakeGoodInfoSQLQueryByPermissionLineID_MultiUnitFProduceQueryModel
    {
        public int PermissionID { get; set; }
        public List<GridOption.GridOptionModel> lstOption { get; set; }
        public List<Prop.GoodPropertyModel> lstGoodProperty { get; set; }
        public Prop.GoodPropertyModel PropForPermissionLine { get; set; }
        public bool IsActiveMultiGTIN { get; set; }
        public bool FromWeb { get; set; }
        public List<GoodCodeUnit.GoodCodeUnitRow> lstGoodCodeUnit { get; set; }
    }

    public class MakeGoodInfoWithoutTotalQtyQueryModel
    {
        public List<Prop.GoodPropertyModel> lstGoodProperty { get; set; }
        public bool IsActiveMultiGTIN { get; set; }
        public bool HavPaging { get; set; }
        /// <summary>
        /// pageNumber and rowOfPage are plain ints with no range check here, and both default to 0
        /// when unset.
        /// </summary>
        public int pageNumber { get; set; }
        public int rowOfPage { get; set; }
        public bool Count { get; set; }
        /// <summary>
        /// ID of good code or a property
        /// </summary>
        public int? GoodFilter { get; set; }
        public MakeFilterForGoodInfoQueryModel MakeFilter { get; set; }
    }

    public class MakeFilterForGoodInfoQueryModel
    {
        public string txtFilterRequesttext { get; set; }/*فیلتر*/
        public bool IsSimple { get; set; }/*فیلتر کالای ساده*/
        public bool IsStuff { get; set; }/*فیلتر روی مواد اولیه*/
        public bool WithStuff { get; set; }/*فیلتر روی کالاهای بازگشتی و خدمات*/
        public bool IsActiveMultiGTIN { get; set; }/*مدیریت جی تین فعال هست*/
        public List<Prop.GoodPropertyModel> lstGoodProperty { get; set; }
    }

    public class DeletePermissionSerialAndWarehouseByGoodIDsDeleteModel
    {
        public int PermissionID { get; set; }
        public int WarehouseInOutID { get; set; }
        /// <summary>
        /// GoodIDs is a single string rather than a list, so this type does not fix its separator.
        /// </summary>
        public string GoodIDs { get; set; }
        public SharedLibrary.Enum.PermissionFormType PermissionType { get; set; }
        public bool IsStoreExitPermission { get; set; }
        public decimal Qty { get; set; }
        public string WhichQty { get; set; }
    }
}
