/*
 * Carries two strings and an optional BarcodeType_Sql value that stays null when unset.
 */
using System;

namespace SharedLibrary.Good
{
    public class GetGoodByBarcodeAndPalletForAssemblyGoodGroupQueryModel
    {
        public string BarcodeWhereClause { get; set; }
        public Enum.BarcodeType_Sql? BarcodeType { get; set; }
        public string DynamicCol { get; set; }
    }
}
