/*
 * JSON configuration for automatic documents in assembly: a master switch plus serial and stuff
 * sections, each with an active flag, store, FromTo and document type. The initializers create
 * both sections, so code reading them gets default objects when the JSON leaves them out.
 */
namespace Model.View.JsonConfiguration
{
    public class AutoDocInAssemblyGoodConfig
    {
        public bool AutoDocConfigTypeInAssemblyGood { get; set; }
        public AutoDocSerial Serial { get; set; } = new AutoDocSerial();
        public AutoDocStuff Stuff { get; set; } = new AutoDocStuff();
    }

    public class AutoDocSerial
    {
        public bool IsActive { get; set; }
        public int StoreID { get; set; }
        public int FromToID { get; set; }
        public int DocTypeID { get; set; }
    }
    public class AutoDocStuff
    {
        public bool IsActive { get; set; }
        public int StoreID { get; set; }
        public int FromToID { get; set; }
        public int DocTypeID { get; set; }
    }
}
