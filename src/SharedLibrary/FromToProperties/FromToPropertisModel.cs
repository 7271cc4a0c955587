/*
 * Holds one property definition with local and English names, an integer PropType, an OrderNo and
 * a visibility flag.
 */
namespace SharedLibrary.FromToProperties
{
    public class FromToPropertisModel
    {
        public int     ID         { get; set; }
        public string  Name       { get; set; }
        public string  NameEng    { get; set; }
        public int     PropType   { get; set; }
        public int     OrderNo    { get; set; }
        public bool    IsVisible  { get; set; }
    }
}
