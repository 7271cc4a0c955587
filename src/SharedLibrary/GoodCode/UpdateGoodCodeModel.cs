/*
 * Holds a typed good-code update: the unit is required, while the second unit, fixed weight,
 * tolerances, dimensions, weight and expiry days are nullable, so each may be left empty. The
 * picture travels as raw bytes, and a free Comment string goes with it.
 */
namespace SharedLibrary.GoodCode
{
    public class UpdateGoodCodeModel
    {
        public int    ID           { get; set; }

        public string GoodCode     { get; set; }
        public string GoodCodeName { get; set; }

        public bool IsWeste    { get; set; }

        public int GoodCodeUnitID    { get; set; }

        public string SecGoodCode    { get; set; }

        public string IranCode       { get; set; }

        public string GS1            { get; set; }

        public bool Visible        { get; set; }

        public int? SecGoodCodeUnitID { get; set; }

        public byte[] GoodCodePic { get; set; }

        public string FieldsNameValue { get; set; }

        /// <summary>
        /// FixWeight and Tolerances are float, while the fields below are decimal, so arithmetic
        /// that mixes them needs an explicit cast.
        /// </summary>
        public float? FixWeight { get; set; }

        public float? Tolerances { get; set; }//درصد تولرانس نوع کالا فیکس و دو جزئی
        public decimal? GoodCodeTolerances { get; set; }//تلرانس کالا فیکس

        public decimal? Height { get; set; }
        public decimal? Length { get; set; }
        public decimal? Width  { get; set; }
        public decimal? Weight { get; set; }
        public int?    DaysLeftToExpire { get; set; }

        public string Comment { get; set; }
    }
}
