namespace Utility
{
    public partial class General
    {
        /// <summary>
        /// What to do with a link row when it is saved.
        /// </summary>
        public enum EnumAction
        {
            Non = 0,
            Insert = 1,
            Delete = -1
        }

        /// <summary>
        /// How a column is summed over child goods: Type1 through the GoodCode's type, Type2
        /// through the good's own type; any other value sums the Good column itself.
        /// </summary>
        public enum SumType
        {
            Type1 = 1,
            Type2 = 2
        }
    }
}
