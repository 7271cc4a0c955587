/*
 * Extension methods on WarehouseInOutLineViewModel that work on one of two quantity pairs.
 * isCheckByQty2 chooses between Qty with SavedQty and Qty2 with SavedQty2, and a null secondary
 * value counts as 0. Two Persian stock messages are defined alongside.
 */
namespace SharedLibrary.WarehouseInOutLine
{
    public static class WarehouseInOutLineHelper
    {
        public const string NotExistInStore = "در انبار موجود نیست";
        public const string NotEnoughInventory = "موجودی کالا کافی نمی باشد";

        /// <summary>
        /// Returns saved minus current. For example, SavedQty 10 and Qty 4 give 6, and with Qty2 3
        /// and SavedQty2 null the result is -3.
        /// </summary>
        public static decimal SubtractQtyFromSavedQty(this WarehouseInOutLineViewModel model
            , bool isCheckByQty2)
        {
            if (isCheckByQty2)
            {
                decimal qty2 = model.Qty2 ?? 0;
                return (model.SavedQty2 ?? 0) - qty2;
            }

            return model.SavedQty - model.Qty;
        }


        /// <summary>
        /// Returns the same difference with the opposite sign. For example, Qty 4 and SavedQty 10
        /// give -6.
        /// </summary>
        public static decimal SubtractSavedQtyFromQty(this WarehouseInOutLineViewModel model
            , bool isCheckByQty2)
        {
            if (isCheckByQty2)
            {
                decimal qty2 = model.Qty2 ?? 0, savedQty2 = model.SavedQty2 ?? 0;
                return qty2 - savedQty2;
            }

            return model.Qty - model.SavedQty;
        }



        /// <summary>
        /// This is the only method here that accepts a null model, and it returns 0 in that case.
        /// </summary>
        public static decimal GetQty(this WarehouseInOutLineViewModel model
            , bool isCheckByQty2)
        {
            if (model == null)
            {
                return 0;
            }

            if (isCheckByQty2)
            {
                return model.Qty2 ?? 0;
            }

            return model.Qty;

        }



        /// <summary>
        /// Returns the saved value when it is above 0, and the current value otherwise. For
        /// example, saved 0 with current 5 gives 5, and saved 7 with current 5 gives 7.
        /// </summary>
        public static decimal SumQtyForCalculatePermissionReadedQty(this WarehouseInOutLineViewModel model
            , bool isCheckByQty2)
        {
            if (isCheckByQty2)
            {
                decimal qty2 = model.Qty2 ?? 0, savedQty2 = model.SavedQty2 ?? 0;
                return savedQty2 <= 0 ? qty2 : savedQty2;
            }
            else
            {
                decimal qty = model.Qty, savedQty = model.SavedQty;
                return savedQty <= 0 ? qty : savedQty;
            }
        }
    }
}
