/*
 * Row types for a color system: lines with five subject fields, the color quantities under each
 * line, a flattened weighing view that adds color codes and names, and subject lookup items. The
 * first two types carry a RowStatus that their constructors set to NewRow, so every fresh instance
 * reports NewRow until a caller changes StatusOfItem.
 */
using SharedLibrary;

namespace Model.Table.ColorSys
{
    public class ColorSysLineRow
    {
        private RowStatus statusOfItem;
        public ColorSysLineRow()
        {
            // Every line starts as NewRow; code that builds rows for existing data has to
            // overwrite StatusOfItem itself.
            statusOfItem = RowStatus.NewRow;
        }
        public int ID { get; set; }
        public int ColorSysHeaderID { get; set; }
        public string ColorPartCode { get; set; }
        /// <summary>
        /// CreateDateTime is kept as a string, not a DateTime, as is WeighingDateTime in the types
        /// below.
        /// </summary>
        public string CreateDateTime { get; set; }
        public int? PartNo { get; set; }
        public string Subject1 { get; set; }
        public string Subject2 { get; set; }
        public string Subject3 { get; set; }
        public string Subject4 { get; set; }
        public string Subject5 { get; set; }

        public RowStatus StatusOfItem
        {
            get => statusOfItem;
            set => statusOfItem = value;
        }

    }

    public class ColorsOfColorSysLineRow
    {
        private RowStatus statusOfItem;
        public ColorsOfColorSysLineRow()
        {
            statusOfItem = RowStatus.NewRow;
        }

        public int LineColorsID { get; set; }
        public int ColorSysLineID { get; set; }
        public decimal ColorQty { get; set; }
        public bool Weighed { get; set; }
        public int? WeighingUserID { get; set; }
        public string WeighingUserFullName { get; set; }
        public string WeighingDateTime { get; set; }
        /// <summary>
        /// WeighedPartNo is nullable here but a plain int in WeighingColorsOfColorSysLineRow, so
        /// copying from this type to that one needs a value for null.
        /// </summary>
        public int? WeighedPartNo { get; set; }
        public int? SubjectBaseColorID { get; set; }

        public RowStatus StatusOfItem
        {
            get => statusOfItem;
            set => statusOfItem = value;
        }
    }

    /// <summary>
    /// Carries no RowStatus, unlike the two types above.
    /// </summary>
    public class WeighingColorsOfColorSysLineRow
    {
        public int LineColorsID { get; set; }
        public decimal ColorQty { get; set; }
        public bool Weighed { get; set; }
        public int? WeighingUserID { get; set; }
        public string WeighingFullUserName { get; set; }
        public string WeighingDateTime { get; set; }
        public int WeighedPartNo { get; set; }
        public int? ColorColors { get; set; }
        public string ColorCode { get; set; }
        public string ColorName { get; set; }
        public string ColorNameEng { get; set; }
    }

    public class ColorSysSubjectItemsRow
    {
        public int ID { get; set; }
        public int FieldNameID { get; set; }
        public string Name { get; set; }
        public string NameEng { get; set; }
        public string Code { get; set; }
    }
}
