/*
 * Check input with the good IDs and the location ID as strings and an optional GoodCodeID; the
 * class is sealed.
 */
namespace SharedLibrary.Location
{
    public sealed class CheckIsGoodCanInsertInLocationQueryModel
    {
        public string GoodIDs { get; set; }
        public int? GoodCodeID { get; set; }
        public string LocationID { get; set; }
    }
}
