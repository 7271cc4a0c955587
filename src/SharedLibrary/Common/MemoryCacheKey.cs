/*
 * String constants used as in-memory cache keys, so every reader and writer of an entry shares one
 * name. Each value equals its field name, except GetProductItem, whose value contains an
 * underscore.
 */
namespace SharedLibrary.Common
{
    static public class MemoryCacheKey
    {
        public const string GetAllPeriod = "GetAllPeriod";
        public const string GetProductByID = "GetProductByID";
        public const string GetProductItem = "Get_ProductItem";
        public const string TypesAllList = "TypesAllList";
        public const string GetAllPeriodList = "GetAllPeriodList";
        public const string IStableTableViewLineListModel = "IStableTableViewLineListModel";
        public const string GetFixWarehouseTeamByPeriodIDAndUserID = "GetFixWarehouseTeamByPeriodIDAndUserID";
    }
}
