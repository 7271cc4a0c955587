/*
 * Describes one PaletLevel with names in two languages, a single-character abbreviation and an
 * IsFixed flag.
 */
namespace Model.Table.Palet
{
    public class PaletLevelRow
    {
        public int PaletLevelID { get; set; }
        public string Name { get; set; }
        public string NameEng { get; set; }
        public char Abbreviation { get; set; }
        public bool IsFixed { get; set; }
    }

}
