/*
 * Data shapes for assembly goods: rows read back for display, insert and update requests, and
 * revision lookups. An InsertUpdateAssemblyGoodModel holds header values once, beside a list of
 * AssemblyModel lines, while InsertDeleteAssemblyGoodModel repeats those header values on a single
 * flat line. The remaining classes are query inputs and results keyed by parent good, good code or
 * revision.
 */
using SharedLibrary.Enum;
using System.Collections.Generic;

namespace SharedLibrary.BOM
{
    /// <summary>
    /// One assembled pair of parent and child good, with nullable IDs for the assembly row, the
    /// stuff batch and the two warehouse in/out lines, and document numbers for the serial side and
    /// the stuff side.
    /// </summary>
    public class AssemblyGoodModel
    {
        public int ParentGoodCodeID { get; set; }
        public string ParentGoodName { get; set; }
        public string ParentSerial { get; set; }
        public int ChildGoodCodeID { get; set; }
        public string ChildGoodName { get; set; }
        public string ChildSerial { get; set; }
        public string StuffBatchGoodName { get; set; }
        public string ChildGoodCode { get; set; }
        public string ParentGoodCode { get; set; }
        public int? StuffBatchID { get; set; }
        public string StuffBatchName { get; set; }
        public decimal ReadedQty { get; set; }
        public int? AssemblyGoodID { get; set; }
        public int? WareHouseInOutLineID { get; set; }
        public int? StuffWareHouseInOutLineID { get; set; }
        public string SerialDocNo { get; set; }
        public string StuffDocNo { get; set; }
    }

    /// <summary>
    /// Header values sent once alongside the Assemblys list; none of these fields appears in
    /// AssemblyModel.
    /// </summary>
    public class InsertUpdateAssemblyGoodModel
    {
        public int ParentGoodID { get; set; }
        public bool IsActiveQtyInSerialWarehouse { get; set; }
        public bool AutoDocConfigTypeInAssemblyGood { get; set; }
        public int ProductID { get; set; }
        public int UserID { get; set; }
        public int RevisionID { get; set; }
        public List<AssemblyModel> Assemblys { get; set; }
        public bool IsWithoutStore { get; set; }
    }

    /// <summary>
    /// A line carries three quantities, BOMQty, ReadedQty and SavedQty, all decimal, so fractional
    /// amounts such as 2.5 fit; IsDelete exists only on this line type.
    /// </summary>
    public class AssemblyModel
    {
        public int? AssemblyGoodID { get; set; }
        public bool IsStuff { get; set; }
        public bool IsDelete { get; set; }
        public int GoodCodeID { get; set; }
        public int? GoodID { get; set; }
        public decimal BOMQty { get; set; }
        public decimal ReadedQty { get; set; }
        public decimal SavedQty { get; set; }
        public string Barcode { get; set; }
        public int? StuffBatchID { get; set; }
        public int? StuffWarehouseInOutID { get; set; }
        public int? WarehouseInOutID { get; set; }
        public int PeriodID { get; set; }
        public int StoreID { get; set; }
    }

    /// <summary>
    /// Flat form holding every AssemblyModel field except IsDelete and every
    /// InsertUpdateAssemblyGoodModel field except Assemblys, so one object describes one line
    /// together with its header values.
    /// </summary>
    public class InsertDeleteAssemblyGoodModel
    {
        public bool IsActiveQtyInSerialWarehouse { get; set; }
        public bool AutoDocConfigTypeInAssemblyGood { get; set; }
        public string Barcode { get; set; }
        public decimal BOMQty { get; set; }
        public decimal ReadedQty { get; set; }
        public decimal SavedQty { get; set; }
        public int? AssemblyGoodID { get; set; }
        public int StoreID { get; set; }
        public int PeriodID { get; set; }
        public int ProductID { get; set; }
        public int? GoodID { get; set; }
        public int GoodCodeID { get; set; }
        public bool IsStuff { get; set; }
        public int? StuffBatchID { get; set; }
        public int ParentGoodID { get; set; }
        public int UserID { get; set; }
        public int? StuffWarehouseInOutID { get; set; }
        public int? WarehouseInOutID { get; set; }
        public int RevisionID { get; set; }
        public bool IsWithoutStore { get; set; }
    }

    public class AssemblyGoodByParentIDQueryModel
    {
        public int ParentGoodID { get; set; }
        /// <summary>
        /// Nullable here, unlike the int RevisionID on InsertUpdateAssemblyGoodModel, so a query
        /// can be built without a revision.
        /// </summary>
        public int? RevisionID { get; set; }
    }

    public class GetAssemblyGoodRevisionIDByParentIDViewModel
    {
        public int RevisionID { get; set; }
        public int Count { get; set; }
    }

    public class BOMRevisionModel
    {
        public string RevisionName { get; set; }
        public int RevisionID { get; set; }
        public bool IsDefault { get; set; }
        public int GoodCodeID { get; set; }
    }

    public class RevisionLineByRevisionIDQueryModel
    {
        public int RevisionID { get; set; }
        public decimal TotalGoodProductionQty { get; set; }
    }

    public class DefaultBillOfMaterialRevisionLineByParentGoodCodeIDQueryModel
    {
        public int ParentGoodCodeID { get; set; }
        public int? RevisionID { get; set; }
    }

    public class CheckHasBomModel
    {
        public bool HasBom { get; set; }
    }
}
