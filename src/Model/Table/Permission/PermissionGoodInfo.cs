/*
 * Carries the good, code, barcode and serial details of one item checked against a permission,
 * with counts, a repeated-serial message and a nullable IsVerified that can stay unset.
 */
namespace Model.Table.Permission
{
    public class PermissionGoodInfo
    {
        public  int GoodID { get; set; }
        public int GoodCodeID { get; set; }
        public  string Barcode { get; set; }
        public string Serial { get; set; }
        public int SumDocAction { get; set; }
        public int TransNo { get; set; }
        public string SerialRepetedMsg { get; set; }
        public bool? IsVerified { get; set; }
        public int GoodCodeUnitID { get; set; }
        public int GoodTypesID { get; set; }
    }
}
