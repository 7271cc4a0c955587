/*
 * Carries one good within an assembly grouping. It holds the good and code IDs, an optional
 * pallet, the serial and barcode, codes and names, the user and transaction number, and the
 * quantities. It adds a warning text and flags for checked state, BOM presence, assembled goods
 * and validity. ProductDate is kept as a string.
 */
namespace Model.View.AssemblyGoodGroup
{
    public class AssemblyGoodGroupModel
    {
        public int GoodID { get; set; }
        public int GoodCodeID { get; set; }
        public int? PalletID { get; set; }
        public string Pallet { get; set; }
        public string Serial { get; set; }
        public string Barcode { get; set; }
        public string GoodCodeName { get; set; }
        public string GoodCode { get; set; }
        public string SecGoodCode { get; set; }
        public string UserName { get; set; }
        public int TransNo { get; set; }
        public decimal TotalQty { get; set; }
        public string Warning { get; set; }
        public bool CheckState { get; set; }
        public bool HasBom { get; set; }
        public bool HasAssemblyGoods { get; set; }
        public string ProductDate { get; set; }
        public string UnitName { get; set; }        
        public decimal ProductQty { get; set; }
        public bool IsValid { get; set; }
    }
}
