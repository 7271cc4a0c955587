/*
 * Pallet-level good query input and the template line rows it can carry.
 */
using System.Collections.Generic;

namespace SharedLibrary.Good
{
    public class GetGoodByPalletLevelQueryModel
    {
        public int ProductID { get; set; }
        public string PalletLevelSerial { get; set; }
        /// <summary>
        /// A string here, whereas other pallet flags in this namespace are bool or nullable byte.
        /// </summary>
        public string isGoodPallet { get; set; }

        public List<SharedLibrary.Good.TemplateLineView> TemplateLineView { get; set; }
        public bool GetIsExist { get; set; }
        public int? PeriodID { get; set; }
    }

    /// <summary>
    /// Five numbered slots per line, each made of a Name, PropID, PropName and TypesID; unused
    /// slots keep their defaults, 0 for the ints and null for the strings.
    /// </summary>
    public class TemplateLineView
    {
        public int ID { get; set; }
        public string Name1 { get; set; }
        public string Name2 { get; set; }
        public string Name3 { get; set; }
        public string Name4 { get; set; }
        public string Name5 { get; set; }
        public int PaletTemplateID { get; set; }
        public int PropID1 { get; set; }
        public int PropID2 { get; set; }
        public int PropID3 { get; set; }
        public int PropID4 { get; set; }
        public int PropID5 { get; set; }
        public string PropName1 { get; set; }
        public string PropName2 { get; set; }
        public string PropName3 { get; set; }
        public string PropName4 { get; set; }
        public string PropName5 { get; set; }
        /// <summary>
        /// Qty and ReadedQty are ints here, unlike the decimal quantities on AssemblyModel, so a
        /// value such as 2.5 cannot be held.
        /// </summary>
        public int Qty { get; set; }
        public int ReadedQty { get; set; }
        public int TypesID1 { get; set; }
        public int TypesID2 { get; set; }
        public int TypesID3 { get; set; }
        public int TypesID4 { get; set; }
        public int TypesID5 { get; set; }
    }
}
