namespace SharedLibrary.Product
{
    /// <summary>
    /// Per-product configuration read by many features. Most PropID fields are nullable ints. The
    /// comments on the CheckSeq fields state that an empty value means the feature is hooked to no
    /// property.
    /// </summary>
    public class GetProductsByIDViewModel
    {
        public int ID { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string NameEng { get; set; }

        public int? PropIDForLabel { get; set; }
        public bool IsFIFO { get; set; }
        public int? PropIDForFIFO { get; set; }
        public string DookLabelFields { get; set; }
        public string CompanyName { get; set; }
        public int? PropIDForValidWeight { get; set; }
        public int? PropIDRelatedValidWeight { get; set; }

        /// <summary>
        /// The background image is held as raw bytes inside the view model, so each loaded product
        /// also carries its image.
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
        /// Nullable bool with three states: true, false and not set. Each reader must decide what
        /// null means.
        /// </summary>
        public bool? checkInvPermission { get; set; }//چک شود حواله ساخته شده باشد
        public string Email { get; set; }
        /// <summary>
        /// HasProductPartSerials is a byte, not a bool, so it can hold values other than 0 and 1.
        /// </summary>
        public byte HasProductPartSerials { get; set; }
        public int? PropIDForGoodsError { get; set; }
        public bool? ShowRecItem { get; set; }
        public bool? ControlPackWeightInPacking { get; set; }
        /// <summary>
        /// Several permission-check settings are strings rather than bools. These are
        /// ChkPermissionInHav, ChkPermissionInReceipt and the Stuff variants. The text values they
        /// accept are defined by the code that reads them, not here.
        /// </summary>
        public string ChkPermissionInHav { get; set; }
        public bool? ShowBtnSyncInPermission { get; set; }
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
        /// <summary>
        /// ActivePropIDForPermissionLine is a string, while PropIDForPermissionLine is an int?. The
        /// two types cannot be compared without converting one of them.
        /// </summary>
        public string ActivePropIDForPermissionLine { get; set; }
        public bool? IsControlSerialLenWhenManualSerial { get; set; }
        public bool IsActiveMultiGTIN { get; set; }
        /// <summary>
        /// مقدار مشخصه حجم، توضیحات یا ساخت هست که با ترتیب محاسباتی چک بشه
        /// در صورت خالی بودن مقدار، در هیچکدام قلاب نشده
        /// </summary>
        public int? CheckSeqPropIDInPacking_S { get; set; }
        /// <summary>
        /// مقدار مشخصه دوزن هست که با ترتیب محاسباتی چک بشه
        /// در صورت خالی بودن مقدار، در هیچکدام قلاب نشده
        /// </summary>
        public int? CheckSeqPropIDInPacking_D { get; set; }
        /// <summary>
        /// A float, not a decimal, so comparisons against this tolerance are subject to binary
        /// rounding.
        /// </summary>
        public float? TolerancesCheckSeqPropInPacking { get; set; }
        public bool IsSaveDocEvenIfTranserDataRaiserror { get; set; }
        public bool IsPaletAutoNull { get; set; }
        /// <summary>
        /// InvoiceComplications and InvoiceTax are nullable ints, so either may be unset
        /// independently of the other.
        /// </summary>
        public int? InvoiceComplications { get; set; }
        public int? InvoiceTax { get; set; }
        /// <summary>
        /// مشخص می کند محصول آیتم مونتاژنی است یا خیر
        /// </summary>
        public bool IsAssemblyGood { get; set; }
        /// <summary>
        /// Like the Chk settings, this and several later Is-named members are strings, not bools. A
        /// true/false test needs a conversion whose rules live with the reader.
        /// </summary>
        public string IsAutoRequestByProductPermission { get; set; }
        public string ExtraConfigsForDividedSerials { get; set; }
        public bool IsAutoDocInPackingActive { get; set; }
        /// <summary>
        /// صدور سند خودکار در سیستم تامین هنگام تکمیل سند در PDA
        /// در صورت فعال بودن تایید سند، سیستم تامین هیچ سندی جدیدی ایجاد نمی کند
        /// </summary>
        public bool IsAutoReceiptDocInSuuplieSys { get; set; }
        /// <summary>
        /// Configuration held as free text, together with ExtraConfigsForDividedSerials. Its format
        /// is not enforced by this model.
        /// </summary>
        public string ConfigsForSamePartsSerial { get; set; }
        public string ChkStuffPermissionInHav { get; set; }
        public string ActiveBatchForStuffPermissionLine { get; set; }
        /// <summary>
        /// در صورت فعال بودن آن، پس از صدور پیش سریال ثبت هر قطعه بارکد سیستمی ایجاد می شود.
        /// </summary>
        public bool IsActiveAutoSystemBatch { get; set; }
        /// <summary>
        /// فعال سازی پرکردن مرکز هزینه در سند ورود و خروج از مقدار مشخصه درج کالا در انبار
        /// </summary>
        public bool IsActiveFillCostCenterFromPermissionProp { get; set; }
        /// <summary>
        /// مشخصه مورد نظر برای محاسبه مقدار تعدادی در چاپ
        /// </summary>
        public int? PropID4CalcBomQtyInPacking { get; set; }
        /// <summary>
        /// فعال سازی مجدد سندسازی خودکار در سیستم خدمات
        /// محصولی که این ویژگی آن فعال باشد، با تایید سند انبار مرکزی در سیستم مونتاژ
        /// محصول مونتاژی موردنظر نیز تایید می​شود و همچنین با تکمیل پالتی شدن در سیستم نت موتاژ
        /// محصول مونتاژی موردنظر ثبت می​گردد.
        /// </summary>
        public string AutoDocInAssemblyGoodForSerialStore { get; set; }
        /// <summary>
        /// فعال سازی مجدد سندسازی خودکار در سیستم خدمات
        /// محصولی که این ویژگی آن فعال باشد، با تایید سند انبار ورود ماده اولیه در سیستم مونتاژ
        /// محصول مونتاژی موردنظر نیز تایید می​شود و همچنین با تکمیل پالتی شدن در سیستم نت موتاژ
        /// محصول مونتاژی موردنظر ثبت می​گردد.
        /// </summary>
        public string AutoDocInAssemblyGoodForStuffStore { get; set; }
        /// <summary>
        /// نوع کانفیگ سندسازی در سیستم مونتاژ
        /// پالت = 1
        /// تایید سند = 0
        /// </summary>
        public int? AutoDocConfigTypeInAssemblyGood { get; set; }
        /// <summary>
        /// فعال سازی تخصیص خودکار مکان به کالا در مراجع مرتبط با سند ورود ماده اولیه
        /// زمانی که این ویژگی فعال شده باشد، با توجه به جنس کالاهای مرتبط با مرجع مورد نظر
        /// در صورتی که کالاها تماما دارای مکانی یکسان باشند، به صورت خودکار مکان بدان اختصاص خواهد یافت.
        /// </summary>
        public bool AutoLocByGoodCodeAfterStuffRec { get; set; }
        public string ChkStuffPermissionInReceipt { get; set; }
        public string ChkStuffPermissionInMobility { get; set; }
        public bool IsActiveRefDocMobility { get; set; }
        public string IsActiveAutoFillLowerLevelForPermissionExit { get; set; }
        public string IsActiveFEFOForExitPermissionLevel { get; set; }
        public string IsFillUserXPermissionWhenOpenByUser { get; set; }
        public string StoreExitPermissionLevel { get; set; }
        public bool ActiveGS1ApplicationIdentifier { get; set; }
        public bool IsActiveStuffRefDocMobility { get; set; }
        /// <summary>
        /// فعال سازی مجدد سندسازی خودکار در سیستم خدمات
        /// محصولی که این ویژگی آن فعال باشد، با تایید سند انبار مرکزی در سیستم مونتاژ
        /// محصول مونتاژی موردنظر نیز تایید می​شود.
        /// </summary>
        public bool IsActiveAutoDocForOtherAPIWhenMidLevelIsComplete { get; set; }
        /// <summary>
        /// فعال سازی تقسیم بندی مجوز ها بر اساس مشخصه ی ازانبار در ترتیب اولویت تحویل مجوز در پالت دوار ورود کالا
        /// در صورت فعال بودن این ویژگی می توان برای هر درب ریل کد گروهی برای مدیریت مجوزهای مربوط به آن انتخاب کرد.
        /// </summary>
        public bool IsActiveDividePermissionByFromToInOrderBy { get; set; }
        public bool IsActiveGoodCodeExpireDateAlert { get; set; }
        /// <summary>
        /// Nullable, so a product may leave the action for an invalid weight unset.
        /// </summary>
        public bool? NotValidWeightSaveAction { get; set; }
        public int? AutoDocForBOM { get; set; }
        public bool IsActiveQtyInSerialWarehouse { get; set; }
        public bool IsCalcWasteForPrice { get; set; }
        /// <summary>
        /// PricingType is a nullable enum, so a product may have no pricing type at all.
        /// </summary>
        public SharedLibrary.Enum.PricingType? PricingType { get; set; }
        public int? SubProductPropID { get; set; }

        /// <summary>
        /// فعال سازی دریافت مکان بر اساس مکان سریال آخرین محل از سریال‌های جزء
        /// </summary>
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
        /// <summary>
        /// The warning property is kept both as a nullable ID and, on the next line, as an English
        /// name string. Nothing here keeps the two in step.
        /// </summary>
        public int? PropIDForExpireDateWarning { get; set; }
        public string PropIDForExpireDateWarningNameEng { get; set; }
        public bool IsActiveShowGoodAssemblyFormClosingMessages { get; set; }
    }
}
