namespace SelraRio.BusinessLogic
{
    public class GoodProductionLineManager
    {
        /// <summary>
        /// The level a property belongs to: the good code (one value per code) or the good itself
        /// (one value per produced serial); the same numbers as SharedLibrary.Enum.SelectionMode.
        /// </summary>
        public enum PropLevelMode : byte
        {
            RelatedToGoodCode = 1,
            RelatedToGood = 2
        }
    }
}
