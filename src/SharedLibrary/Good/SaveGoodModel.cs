/*
 * Request shapes for saving a good: the main SaveGoodModel with barcode, pallet, period,
 * permission, shift, serial and property values, plus the models for multi-choice property values.
 * Multi-choice requests arrive as a tree through ChildList, while the save form has no child list
 * and carries ParentID and GoodID instead.
 */
using SharedLibrary.BOM;
using SharedLibrary.Good;
using SharedLibrary.GoodPropPicture;
using SharedLibrary.PropXValue;
using System.Collections.Generic;

namespace SharedLibrary.Good
{
    public class PropertyIDValueView
    {
        public int ID { get; set; }
        public string Value { get; set; }
    }

    /// <summary>
    /// Recursive: each node may hold child nodes of the same type, so one request with two children
    /// describes three values.
    /// </summary>
    public class GoodMultiTypesValueSaveRequestModel
    {
        public int? ID { get; set; }
        public int PropID { get; set; }
        public int? TypesID { get; set; }
        public string TextValue { get; set; }
        public List<GoodMultiTypesValueSaveRequestModel> ChildList { get; set; }
    }

    public class GoodMultiTypesValueSaveModel
    {
        public int? ID { get; set; }
        public int GoodID { get; set; }
        public int PropID { get; set; }
        public int? TypesID { get; set; }
        public string TextValue { get; set; }
        public int? ParentID { get; set; }
    }

    public class SaveGoodModel
    {
        public string Barcode { get; set; }
        /// <summary>
        /// FromToID and PermissionID are nullable, but PermissionLineID is a plain int that reads
        /// as 0 when unset.
        /// </summary>
        public int? FromToID { get; set; }
        public int GoodCodeID { get; set; }
        public bool IsCheckPermissionsBySecondUnit { get; set; }
        public string Palet { get; set; }
        public int? PaletID { get; set; }
        public int? ParentPalletCapacity { get; set; }
        public int PeriodID { get; set; }
        public int? PermissionID { get; set; }
        public int PermissionLineID { get; set; }
        public List<PictureData> PictureDatas { get; set; }//مربوط به پروداکت بارگذاری تصویر برای کالا
        public string PreSerial { get; set; }
        public List<PropertyIDValueView> PropIDValue { get; set; }
        public string PropName { get; set; }
        /// <summary>
        /// SerialCount is held as a string rather than a number.
        /// </summary>
        public string SerialCount { get; set; }
        public string SerialNo { get; set; }
        public int ShiftID { get; set; }
        public int ShiftPersonnelID { get; set; }
        public int ShiftSupervisorID { get; set; }
        public int UserID { get; set; }
        public int? WarehouseInOutID { get; set; }
        /// <summary>
        /// A second list of ID-value pairs, separate from PropIDValue, using the same
        /// PropertyIDValueView shape.
        /// </summary>
        public List<PropertyIDValueView> FormulaPropIDValue { get; set; }
        public List<GoodMultiTypesValueSaveRequestModel> GoodMultiTypesValue { get; set; }//مربوط به ویژگی های چند انتخابی
        public SaveAssemblyGoodByTemplateSaveModel TemplateOfBom { get; set; }//برای ثبت قطعات تشکیل دهنده که بر مبنای قالب بسته بندی کالای تولیدی هستند
    }
}
