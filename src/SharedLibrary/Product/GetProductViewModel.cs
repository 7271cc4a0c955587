/*
 * Holds one product's settings as a flat set of properties: codes and names, many nullable int
 * fields whose names start with PropID, and on/off switches. Switches come in three storage kinds,
 * so callers cannot treat them alike. A plain bool reads false when unset, a bool? can be null,
 * and a string switch holds whatever text was supplied. The class has no logic and takes the
 * PricingType enum from SharedLibrary.Enum as a nullable field.
 */
using SharedLibrary.Enum;

namespace SharedLibrary.Product
{
    public class GetProductViewModel
    {
        public int ID { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string NameEng { get; set; }
        /// <summary>
        /// Each PropID field here is a nullable int, so an unset value is null rather than 0.
        /// </summary>
        public int? PropIDForLabel { get; set; }
        public bool IsFIFO { get; set; }
        public int? PropIDForFIFO { get; set; }
        public string DookLabelFields { get; set; }
        public string CompanyName { get; set; }
        public int? PropIDForValidWeight { get; set; }
        public int? PropIDRelatedValidWeight { get; set; }
        /// <summary>
        /// BackgroundImage holds raw bytes, and the class keeps no format or size beside it.
        /// </summary>
        public byte[] BackgroundImage { get; set; }
        public bool IsMultiDraft { get; set; }
        public bool EnableEditingAfterStored { get; set; }
        public bool EnableGroupPrinting { get; set; }
        public bool EnableExportData { get; set; }
        public string Prefix { get; set; }
        public bool HasTracking { get; set; }
        public bool EnableSubSerialForm { get; set; }
        public int? PropIDForSubSerial { get; set; }
        public bool AutoOpenPerSerialForm { get; set; }
        public bool AutoClosePerSerialForm { get; set; }
        public bool EnableEfficiencyForm { get; set; }
        public bool CheckQC { get; set; }
        public string ValidWeightName { get; set; }
        public string ValidWeightNameEng { get; set; }
        public string RelatedValidWeightName { get; set; }
        public string RelatedValidWeightNameEng { get; set; }
        public bool InsertAutoGCWithoutDefGCUnit { get; set; }
        public string UnitName { get; set; }
        public int DefaultGoodCodeUnitID { get; set; }
        public bool CanDeleteNonFinalSerial { get; set; }
        public int? PropIDForLED { get; set; }
        public bool GoodCodeValidWeights { get; set; }
        public int? PropIDForBarcodeSerial { get; set; }
        public bool PaletCheckGoodCode { get; set; }
        public bool IsSeparateBarcodeItem { get; set; }
        public int? PropIDForWeightPalletting { get; set; }
        public int? PropIDForPackWeight { get; set; }
        public int? PropIDForAdam { get; set; }
        public bool ManualSerial { get; set; }
        /// <summary>
        /// checkInvPermission is nullable, so it has three possible states: true, false and null.
        /// </summary>
        public bool? checkInvPermission { get; set; }
        public string Email { get; set; }
        /// <summary>
        /// HasProductPartSerials is a byte, not a bool, so it can hold any value from 0 to 255.
        /// </summary>
        public byte HasProductPartSerials { get; set; }
        public int? PropIDForGoodsError { get; set; }
        public bool? ShowRecItem { get; set; }
        public bool? ControlPackWeightInPacking { get; set; }
        /// <summary>
        /// ChkPermissionInHav is a string, while ChkPermissionInLabling further down is a bool, so
        /// these similarly named checks are read in different ways.
        /// </summary>
        public string ChkPermissionInHav { get; set; }
        public bool? ShowBtnSyncInPermission { get; set; }
        /// <summary>
        /// IsActiveFEFO is bool? here but a plain bool in PdaViewModel, so copying a null across
        /// needs a chosen default.
        /// </summary>
        public bool? IsActiveFEFO { get; set; }
        public int? PropFEFO_CHK { get; set; }
        public int? PropFEFO_Show { get; set; }
        public bool? AutoLocByGoodCodeAfterRec { get; set; }
        public bool ActivePalettingDuringPro { get; set; }
        public int? PropID4PalettingDuringPro { get; set; }
        public bool chkTrackingMasterPreSerial { get; set; }
        public int? PropIDForTrackingProcess { get; set; }
        public bool? checkReceiptPermission { get; set; }
        public string ChkPermissionInReceipt { get; set; }
        public bool ChkPermissionInLabling { get; set; }
        public int? PropIDForPermissionLine { get; set; }
        public string ActivePropIDForPermissionLine { get; set; }
        public bool? IsControlSerialLenWhenManualSerial { get; set; }
        public bool IsActiveMultiGTIN { get; set; }
        public int? CheckSeqPropIDInPacking_S { get; set; }
        public int? CheckSeqPropIDInPacking_D { get; set; }
        /// <summary>
        /// TolerancesCheckSeqPropInPacking is a float? and is the only floating-point field in the
        /// class.
        /// </summary>
        public float? TolerancesCheckSeqPropInPacking { get; set; }
        public bool IsSaveDocEvenIfTranserDataRaiserror { get; set; }
        public bool IsPaletAutoNull { get; set; }
        public int? InvoiceComplications { get; set; }
        public int? InvoiceTax { get; set; }
        public bool IsAssemblyGood { get; set; }
        /// <summary>
        /// IsAutoRequestByProductPermission is a string despite its Is prefix, and the same holds
        /// for IsActiveFEFOForExitPermissionLevel below.
        /// </summary>
        public string IsAutoRequestByProductPermission { get; set; }
        public string ExtraConfigsForDividedSerials { get; set; }
        public bool IsAutoDocInPackingActive { get; set; }
        public bool IsAutoReceiptDocInSuuplieSys { get; set; }
        public string ConfigsForSamePartsSerial { get; set; }
        public string ChkStuffPermissionInHav { get; set; }
        public string ActiveBatchForStuffPermissionLine { get; set; }
        public bool IsActiveAutoSystemBatch { get; set; }
        public bool IsActiveFillCostCenterFromPermissionProp { get; set; }
        public int? PropID4CalcBomQtyInPacking { get; set; }
        public string AutoDocInAssemblyGoodForSerialStore { get; set; }
        public string AutoDocInAssemblyGoodForStuffStore { get; set; }
        public int? AutoDocConfigTypeInAssemblyGood { get; set; }
        public bool AutoLocByGoodCodeAfterStuffRec { get; set; }
        public string ChkStuffPermissionInReceipt { get; set; }
        public string ChkStuffPermissionInMobility { get; set; }
        public bool IsActiveRefDocMobility { get; set; }
        public string IsActiveFEFOForExitPermissionLevel { get; set; }
        public bool ActiveGS1ApplicationIdentifier { get; set; }
        public bool IsActiveStuffRefDocMobility { get; set; }
        public bool IsActiveDividePermissionByFromToInOrderBy { get; set; }
        public bool IsActiveGoodCodeExpireDateAlert { get; set; }
        public bool? NotValidWeightSaveAction { get; set; }
        /// <summary>
        /// AutoDocForBOM is int? here but a plain int in PdaViewModel, so a null must be mapped to
        /// some int when copying across.
        /// </summary>
        public int? AutoDocForBOM { get; set; }
        public bool IsActiveQtyInSerialWarehouse { get; set; }
        public bool IsCalcWasteForPrice { get; set; }
        /// <summary>
        /// This is a nullable enum, so an unset product has no pricing type at all rather than the
        /// enum's zero value.
        /// </summary>
        public PricingType? PricingType { get; set; }
        public int? SubProductPropID { get; set; }
        public bool IsActiveGetLocationForLastLocation { get; set; }
        public bool IsCheckSerialQtyInRec { get; set; }
        public bool IsActivePackingNumberInStuffWarehouse { get; set; }
        public bool IsActiveManualSerialForDivide { get; set; }
        public bool IsCheckSupProductCodeInPalletSerial { get; set; }
        public bool SetPalletInLabeling { get; set; }
        public bool IsActiveLevel4InLocation { get; set; }
        public bool IsActiveManualPreSerialForMerge { get; set; }
        public bool IsActiveCheckGoodCodeForStablePallet { get; set; }
        public bool DeActiveQtyInRecipt { get; set; }
        public int? PropIDForExpireDateWarning { get; set; }
        /// <summary>
        /// This text field sits beside the int? PropIDForExpireDateWarning above, and nothing here
        /// keeps the two in step.
        /// </summary>
        public string PropIDForExpireDateWarningNameEng { get; set; }
        public bool IsActiveShowGoodAssemblyFormClosingMessages { get; set; }
        public string PropNameForBarcodeSerial { get; set; }
        public bool IsActivePackingNumberInWarehouse { get; set; }
    }
}
