/*
 * Holds a smaller set of product settings. Most of its fields share names with fields of
 * GetProductViewModel, and a few are not found there, such as
 * ActiveBatchForExitStuffPermissionLine and StoreExitPermissionLevel. Some shared fields narrow
 * from nullable to plain types here, AutoDocForBOM and IsActiveFEFO among them. Copying a null
 * value into this shape therefore needs a chosen default.
 */
namespace SharedLibrary.Product
{
    public class PdaViewModel
    {
        /// <summary>
        /// Named ProductID here, where GetProductViewModel has ID.
        /// </summary>
        public int ProductID { get; set; }
        public string NameEng { get; set; }
        public string CompanyName { get; set; }
        public bool ActivePalettingDuringPro { get; set; }
        public int? PropID4PalettingDuringPro { get; set; }
        public string PropNameForBarcodeSerial { get; set; }
        public bool IsActiveMultiGTIN { get; set; }
        public bool CheckQC { get; set; }
        public bool IsAutoDocInPackingActive { get; set; }
        public bool IsActiveRefDocMobility { get; set; }
        public bool IsActiveAutoSystemBatch { get; set; }
        public bool ActiveGS1ApplicationIdentifier { get; set; }
        public bool ActiveBatchForExitStuffPermissionLine { get; set; }
        public bool ActiveBatchForEnterStuffPermissionLine { get; set; }
        public bool IsActiveFEFO { get; set; }
        public bool EnableEditingAfterStored { get; set; }
        /// <summary>
        /// These three settings are strings, not bools, so their values are text rather than true
        /// or false.
        /// </summary>
        public string IsActiveAutoFillLowerLevelForPermissionExit { get; set; }
        public string IsFillUserXPermissionWhenOpenByUser { get; set; }
        public string StoreExitPermissionLevel { get; set; }
        public bool IsActiveAutoDocForOtherAPIWhenMidLevelIsComplete { get; set; }
        public bool HasTracking { get; set; }
        public bool chkTrackingMasterPreSerial { get; set; }
        public int? PropIDForTrackingProcess { get; set; }
        public string Code { get; set; }
        public bool IsAssemblyGood { get; set; }
        public int? PropID4CalcBomQtyInPacking { get; set; }
        public string ChkPermissionInHav { get; set; }
        public string ChkStuffPermissionInHav { get; set; }
        public int? PropIDForPermissionLine { get; set; }
        public string ActivePropIDForPermissionLine { get; set; }
        public bool IsActiveQtyInSerialWarehouse { get; set; }
        public int AutoDocForBOM { get; set; }
        public bool IsActiveGetLocationForLastLocation { get; set; }
        public bool IsCheckSerialQtyInRec { get; set; }
        public bool IsPaletAutoNull { get; set; }
        public bool IsActiveManualSerialForDivide { get; set; }
        public bool IsActiveLevel4InLocation { get; set; }
        public bool DeActiveQtyInRecipt { get; set; }
        public int? SubProductPropID { get; set; }
        public bool IsActiveManualPreSerialForMerge { get; set; }
        public bool IsActivePackingNumberInWarehouse { get; set; }
        public bool IsActiveShowGoodAssemblyFormClosingMessages { get; set; }
    }
}
