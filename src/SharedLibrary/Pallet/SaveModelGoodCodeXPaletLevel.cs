/*
 * Links a GoodCodeID to a PaletLevelID with a capacity, an optional type and an optional ID.
 */
namespace SharedLibrary.Pallet
{
    public class SaveModelGoodCodeXPaletLevel
    {
        public int? ID { get; set; }

        public int GoodCodeID { get; set; }

        public int PaletLevelID { get; set; }

        /// <summary>
        /// Capacity is float here but double in GetGoodCodeXPaletLevelByGoodCodeIDModel.
        /// </summary>
        public float Capacity { get; set; }

        public int? PaletTypeID { get; set; }
    }
}
