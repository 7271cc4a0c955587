/*
 * Carries the full per-product configuration as one flat view model. Most members are on/off
 * switches or nullable property IDs. Three members are objects decoded from packed strings by
 * their own constructors: IsAutoRequestByProductPermission, ExtraConfigsForDividedSerials and
 * ConfigsForSamePartsSerial. Nullable bools keep null apart from false, and several Chk* and
 * Active* members are strings rather than flags.
 */
namespace SharedLibrary.Product
{
    public class ViewModel
    {
        public int ID { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string NameEng { get; set; }
        /// <summary>
        /// Nullable property IDs, like this one, may be null; plain int members such as
        /// DefaultGoodCodeUnitID and PropID4CalcBomQtyInPacking fall to 0 instead.
        /// </summary>
        public int? PropIDForLabel { get; set; }
        public bool IsFIFO { get; set; }
        public int? PropIDForFIFO { get; set; }
        public string DookLabelFields { get; set; }
        public string CompanyName { get; set; }
        public int? PropIDForValidWeight { get; set; }
        public int? PropIDRelatedValidWeight { get; set; }
        /// <summary>
        /// Raw image bytes; null when no image is set.
        /// </summary>
        public byte[] BackgroundImage { get; set; }
        public bool IsMultiDraft { get; set; }
        public bool EnableEditingAfterStored { get; set; }
        public bool EnableGroupPrinting { get; set; }
        public bool EnableExportData { get; set; }
        public string Prefix { get; set; }
        public bool HasTracking { get; set; }
        /// <summary>
        /// A nullable flag, so readers must treat null separately from false; the same holds for
        /// every bool? member below.
        /// </summary>
        public bool? EnableSubSerialForm { get; set; }
        public int? PropIDForSubSerial { get; set; }
        public bool AutoOpenPerSerialForm { get; set; }
        public bool AutoClosePerSerialForm { get; set; }
        public bool EnableEfficiencyForm { get; set; }
        public bool CheckQC { get; set; }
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
        public bool? checkInvPermission { get; set; }
        public bool? ShowRecItem { get; set; }
        public string Email { get; set; }
        /// <summary>
        /// A byte, not a bool, so it can carry values beyond 0 and 1.
        /// </summary>
        public byte HasProductPartSerials { get; set; }
        public int? PropIDForGoodsError { get; set; }
        public string ValidWeightNameEng { get; set; }
        public bool? ControlPackWeightInPacking { get; set; }
        /// <summary>
        /// A string rather than a flag; this class does not parse its contents, and the same goes
        /// for ChkPermissionInReceipt and the ChkStuffPermission* members.
        /// </summary>
        public string ChkPermissionInHav { get; set; }
        public bool? ShowBtnSyncInPermission { get; set; }
        public bool IsActiveFEFO { get; set; }
        public int? PropIDForFEFO_CHK { get; set; }
        public int? PropIDForFEFO_Show { get; set; }
        public bool? AutoLocByGoodCodeAfterRec { get; set; }
        public bool InsertAutoGCWithoutDefGCUnit { get; set; }
        public bool ActivePalettingDuringPro { get; set; }
        public int? PropID4PalettingDuringPro { get; set; }
        public bool CheckTrackingMasterPreSerial { get; set; }
        public int? PropIDForTrackingProcess { get; set; }
        public bool? checkReceiptPermission { get; set; }
        public string ChkPermissionInReceipt { get; set; }
        public bool ChkPermissionInLabling { get; set; }
        public int? PropIDForPermissionLine { get; set; }
        public string ActivePropIDForPermissionLine { get; set; }
        public bool IsControlSerialLenWhenManualSerial { get; set; }
        public bool IsActiveMultiGTIN { get; set; }
        /// <summary>
        /// These two IDs and the float tolerance are held apart from the similarly named
        /// decimal-based fields in ConfigsForSamePartsSerial; nothing here keeps them in step.
        /// </summary>
        public int? CheckSeqPropIDInPacking_S { get; set; }
        public int? CheckSeqPropIDInPacking_D { get; set; }
        public float? TolerancesCheckSeqPropInPacking { get; set; }
        public bool IsSaveDocEvenIfTranserDataRaiserror { get; set; }
        public bool IsPaletAutoNull { get; set; }
        public bool IsAssemblyGood { get; set; }
        /// <summary>
        /// Despite the bool-like name, this holds the decoded pair of auto-request flags; it is
        /// null until assigned.
        /// </summary>
        public ExtraConfigForIsAutoRequestByProductPermission IsAutoRequestByProductPermission { get; set; }
        /// <summary>
        /// Decoded divide and merge settings, null until assigned; its constructor needs at least
        /// two comma-separated fields.
        /// </summary>
        public ExtraConfigsForDividedSerials ExtraConfigsForDividedSerials { get; set; }
        public bool IsAutoDocInPackingActive { get; set; }
        public bool IsAutoReceiptDocInSuuplieSys { get; set; }
        /// <summary>
        /// Decoded same-parts serial settings; a string without exactly six fields still builds an
        /// instance, with all defaults.
        /// </summary>
        public ConfigsForSamePartsSerial ConfigsForSamePartsSerial { get; set; }
        public string ChkStuffPermissionInHav { get; set; }
        public string ActiveBatchForStuffPermissionLine { get; set; }
        public bool IsActiveAutoSystemBatch { get; set; }
        public bool IsActiveFillCostCenterFromPermissionProp { get; set; }
        public int PropID4CalcBomQtyInPacking { get; set; }
        public bool AutoLocByGoodCodeAfterStuffRec { get; set; }
        public string ChkStuffPermissionInReceipt { get; set; }
        public string ChkStuffPermissionInMobility { get; set; }
        public bool IsActiveRefDocMobility { get; set; }
        public bool ActiveGS1ApplicationIdentifier { get; set; }
        public bool IsActiveStuffRefDocMobility { get; set; }
        public bool IsActiveDividePermissionByFromToInOrderBy { get; set; }
        public bool IsActiveGoodCodeExpireDateAlert { get; set; }
        public bool NotValidWeightSaveAction { get; set; }
        /// <summary>
        /// An int, not a bool, so it may hold more than an on/off choice.
        /// </summary>
        public int AutoDocForBOM { get; set; }
        public bool IsActiveQtyInSerialWarehouse { get; set; }
        public bool IsCalcWasteForPrice { get; set; }
        /// <summary>
        /// Nullable, so null stands apart from every PricingType value.
        /// </summary>
        public Enum.PricingType? PricingType { get; set; }
        public int? SubProductPropID { get; set; }
        public bool IsActiveGetLocationForLastLocation { get; set; }
        public bool IsCheckSerialQtyInRec { get; set; }
        public bool IsActivePackingNumberInStuffWarehouse { get; set; }
        public bool IsActiveManualSerialForDivide { get; set; }
        public bool IsCheckSupProductCodeInPalletSerial { get; set; }
        public bool SetPalletInLabeling { get; set; }
        public bool IsActiveLevel4InLocation { get; set; }
        public bool IsActiveManualPreSerialForMerge {  get; set; }
        public bool IsActiveCheckGoodCodeForStablePallet { get; set; }
        public bool DeActiveQtyInRecipt { get; set; }
        public int? PropIDForExpireDateWarning { get; set;}
        public string PropIDForExpireDateWarningNameEng { get;set; }
        /// <summary>
        /// Valid-weight property names come in local and English pairs, alongside
        /// ValidWeightNameEng declared earlier.
        /// </summary>
        public string ValidWeightName { get; set; }
        public string RelatedValidWeightName { get; set; }
        public string RelatedValidWeightNameEng { get; set; }
        public bool IsActiveShowGoodAssemblyFormClosingMessages { get; set; }
        /// <summary>
        /// Distinct from IsActivePackingNumberInStuffWarehouse; each is set on its own.
        /// </summary>
        public bool IsActivePackingNumberInWarehouse{ get; set; }
    }
}
