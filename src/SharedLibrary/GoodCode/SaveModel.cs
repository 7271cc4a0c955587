/*
 * Carries a good-code record in which every field, including IDs, flags, measures and the picture,
 * is a string, so values need parsing before they fit typed fields. Most members share names with
 * UpdateGoodCodeModel, which types them as int, bool, float, decimal or byte[]. This model adds
 * TableName and OrderPoint, has no Comment, and names the tolerance GoodCodeTolerance rather than
 * GoodCodeTolerances.
 */
namespace SharedLibrary.GoodCode
{
    public class SaveModel
    {
        public string TableName { get; set; }

        public string ID            { get; set; }
        public string GoodCode      { get; set; }
        public string GoodCodeName  { get; set; }
        public string GS1           { get; set; }
        public string IranCode      { get; set; }
        public string OrderPoint    { get; set; }
        public string SecGoodCode   { get; set; }
        public string Visible       { get; set; }
        public string IsWeste       { get; set; }
        public string GoodCodeUnitID{ get; set; }
        public string SecGoodCodeUnitID { get; set; }
        /// <summary>
        /// A string here but a byte[] in UpdateGoodCodeModel, so the picture needs converting
        /// between the two.
        /// </summary>
        public string GoodCodePic       { get; set; }
        public string FieldsNameValue   { get; set; }
        public string FixWeight         { get; set; }
        public string Tolerances        { get; set; }//درصد تولرانس نوع کالا فیکس و دو جزئی
        public string GoodCodeTolerance { get; set; }//تلرانس کالا فیکس
        public string Height            { get; set; }
        public string Length            { get; set; }
        public string Width             { get; set; }
        public string Weight            { get; set; }
        public string DaysLeftToExpire  { get; set; }
    }
}
