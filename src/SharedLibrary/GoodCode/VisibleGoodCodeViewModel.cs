/*
 * Holds one good-code row for a visibility list: ID, name, code, category, group name and its
 * Visible flag.
 */
namespace SharedLibrary.GoodCode
{
    public class VisibleGoodCodeViewModel
    {
        public int    ID           { get; set; }
        public string GoodCodeName { get; set; }
        public string GoodCode     { get; set; }
        public string Category     { get; set; }
        public string GroupName    { get; set; }
        public bool   Visible      { get; set; }
    }
}
