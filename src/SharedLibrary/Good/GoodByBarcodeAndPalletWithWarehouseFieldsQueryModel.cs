/*
 * Query input for goods by barcode, carrying an optional SQL column fragment built from a
 * property.
 */
using SharedLibrary.Enum;

namespace SharedLibrary.Good
{
    public class GoodByBarcodeAndPalletWithWarehouseFieldsQueryModel
    {
        public GoodByBarcodeAndPalletWithWarehouseFieldsQueryModel()
        {
        }

        /// <summary>
        /// A null property yields an empty fragment, while NameEng Color yields ",ColorID AS
        /// GoodTypesIDForPermissionLine", whose leading comma suits appending after another column.
        /// The parameterless constructor leaves the fragment null instead.
        /// </summary>
        public GoodByBarcodeAndPalletWithWarehouseFieldsQueryModel(Prop.GoodPropertyModel propForPermissionLine)
        {
            ColumnPropForPermissionLine = propForPermissionLine == null ? "" : $",{propForPermissionLine.NameEng}ID AS GoodTypesIDForPermissionLine";
        }

        public string BarcodeData { get; set; }
        public string ToBarcode { get; set; }
        public int PeriodID { get; set; }
        public bool IsHav { get; set; }
        public BarcodeType_Sql BarcodeType { get; set; }
        public string ColumnPropForPermissionLine { get; set; }
        public bool IsReturnDoc { get; set; }
    }
}
