/*
 * Pairs one serial string with its decimal quantity, and has no behaviour.
 */
namespace SharedLibrary.Pallet
{
    public class AllPaletSerialsAndQtyModel
    {
        public string Serial { get; set; }

        public decimal Qty { get; set; }
    }
}
