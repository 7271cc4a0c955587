/*
 * Bundles a product id and a barcode with a list of TemplateLineView rows from SharedLibrary.Good;
 * the list stays null until it is assigned.
 */
using SharedLibrary.Good;
using System.Collections.Generic;

namespace SharedLibrary.Pallet
{
    public class CheckPalletTemplateByBarcodeQueryModel
    {
        public int ProductID { get; set; }

        public string Barcode { get; set; }

        public List<TemplateLineView> TemplateLineView { get; set; }
    }
}
