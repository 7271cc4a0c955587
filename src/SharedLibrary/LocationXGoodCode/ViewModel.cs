/*
 * A good-code row for a location view, with codes, names, unit, properties, GS1 text and a
 * selection flag.
 */
namespace SharedLibrary.LocationXGoodCode
{
    public class ViewModel
    {
        public int ID { get; set; }
        public string GoodCode { get; set; }
        public string SecGoodCode { get; set; }
        public string UnitName { get; set; }
        public string GoodCodeName { get; set; }
        public string Props { get; set; }
        public string GS1 { get; set; }
        public string LocationID { get; set; }

        /// <summary>
        /// This is nullable, unlike ID, so a row can exist without this value.
        /// </summary>
        public int? LocXGCID { get; set; }
        public bool IsSelected { get; set; }
    }
}
