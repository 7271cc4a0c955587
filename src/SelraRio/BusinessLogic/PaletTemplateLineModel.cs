/*
 * Carries one PaletTemplate line: its own ID, the parent template ID, one required and four
 * optional type IDs with their names, and the Qty and ReadQty counts. Some properties have
 * DisplayName captions for bound grids; TypesName1 and the IDs show their property names.
 */
using System.ComponentModel;

namespace SelraRio.BusinessLogic
{
    public class PaletTemplateLineModel
    {
        public int ID { get; set; }
        public int PaletTemplateID { get; set; }
        public int TypesID1 { get; set; }
        public int? TypesID2 { get; set; }
        public int? TypesID3 { get; set; }
        public int? TypesID4 { get; set; }
        public int? TypesID5 { get; set; }
        public string TypesName1 { get; set; }
        [DisplayName("ویژگی 2")]
        public string TypesName2 { get; set; }
        [DisplayName("ویژگی 3")]
        public string TypesName3 { get; set; }
        [DisplayName("ویژگی 4")]
        public string TypesName4 { get; set; }
        [DisplayName("ویژگی 5")]
        public string TypesName5 { get; set; }
        [DisplayName("تعداد")]
        public int Qty { get; set; }
        [DisplayName("خوانده شده")]
        public int ReadQty { get; set; }

    }
}
