/*
 * Lists the error codes as named integer constants, grouped by area under explicit anchor values
 * such as 20, 30, 100, 701 and 780. A member written without a value takes the previous member's
 * value plus one. Adding a member in the middle of an implicit run therefore shifts every later
 * member of that run. The shift stops at the next explicitly numbered member; for example, NoData
 * = 100 restarts the count however many members come before it. MultiRequest = 1000 and NoContent
 * = 204 are set explicitly, so their place at the end of the list does not affect their values.
 */
using System;

namespace Model
{
    /// <summary>
    /// Codes exchanged between client and server as integers, so existing values must not be
    /// renumbered.
    /// </summary>
    public enum ErrorCode
    {
        /// <summary>
        /// As the zero value, SystemError is what an unassigned ErrorCode field holds and what
        /// default(ErrorCode) returns.
        /// </summary>
        SystemError = 0,
        /// <summary>
        /// Casting an integer that matches no member to ErrorCode does not fail. For example, 50
        /// falls between 44 and 55, so casting it yields a value with no name.
        /// </summary>
        ServerError = 1,
        PermissionNotFound = 2,
        NoLineForPermission = 3,
        TheBarcodeHasAfterDoc = 4,
        CustomMessageToUserFromApi = 5,
        UserNoFound = 6,
        /// <summary>
        /// Renaming this member changes what ToString returns and what Enum.Parse accepts, but not
        /// its value 7.
        /// </summary>
        WorngPassword = 7


    //لاگین
    , ActivePeriodNotFound = 8
    //خطای سریال مجوز

    , PermissionSerialDeleteError = 9
    , PermissionSerialInsertError = 10
    , ThisSerialNotValidForThisPermission = 11
    , TheReadedIsMoreThanPermissionQty = 12
    //خطاها و سنتینل مدیریت
    , GoodHasHav = 13
    , NotMatchTheRefDoc = 14
    , DivideByZero = 15
    // سنتینل ساخت اسناد پس از سند انبار یا سند ثبت
    , GoodAutoDocValidate = 16
    //تحویل انبار 
    , UnvalidBarcode = 20
    , Alreadyreceived = 21
    , NotAvailableInStock = 22
    , UnvalidDate = 23
    , QualityHasBeenRejected = 24
    , NotQualityControl = 25
    , Irrevocable = 26
    , Invalid_Returned = 27
    , Duplicatedbarcode = 28
    , SerialNotPermission = 29

    , PalletNotFound = 30
    //ChangePalletToGood
    , HavPallet = 31
    , MultiplyPalletInDoc = 32
    , NotAllPalletLineExistInPermission = 33
    , ThispalletIsnotForThisDoc = 34
    , ThispalletIsOnAnOtherDoc = 35
    , ThePalletisnotbelongedtothisPermission = 36
    , MultiplySerialInDoc = 37
    , NotAllSerialLineExistInPermission = 38
    , ThisSerialIsnotForThisDoc = 39
    , ThisSerialIsOnAnOtherDoc = 40
    , TheSerialisnotbelongedtothisPermission = 41
    , Samelevelpallet
    , IncorrectLevelPallet
    ,NotAllowedLoadingPermission


    //چسباندن کالا به پالت 
    , GoodLocationNotEnoughCapacity = 55
    , GoodLocationIsOnlyForOneGoodCode
    , NotInpalletbarcode = 60
    , Pallet = 61
    , RepatetBarcodeInPallte = 65
    , RepeatedPallet = 66
    , PalletFull = 67

    // تولید انبوه
    , DisableBarcode = 70
    , RepatedGTIN = 71
    , GTINNotFound = 72

    , GoodCodeNotInStore = 77
    , RepatedGoodCode = 71
    //تولید حجمی 
    , ReapetetBarcode = 80,
        /// <summary>
        /// The implicit values here continue from 80: FormulaNotFound is 81, then 82, 83, 84 and 85
        /// up to cannotDeleteLineWihtPermission.
        /// </summary>
        FormulaNotFound,
        /// <summary>
        /// MultiUnitSettingError takes 82 from its position after FormulaNotFound, which is 81.
        /// </summary>
        MultiUnitSettingError,
        /// <summary>
        /// Members without a value take the previous value plus one. Samelevelpallet,
        /// IncorrectLevelPallet and NotAllowedLoadingPermission are 42 to 44, and
        /// GoodLocationIsOnlyForOneGoodCode is 56.
        /// </summary>
        ReapetetBarcode2,
        /// <summary>
        /// Both members on this line are implicit. The next explicit value, NoData = 100, leaves 86
        /// to 99 unassigned.
        /// </summary>
        CanNotEditGood,cannotDeleteLineWihtPermission

        , NoData = 100
        , ValidateArchiveLineError
        , TheWareHouseIsNotSameAsSessionID
        , DeleteArchiveComplete
        , DocNotFound
        , ArchiveNotMatchTheRefDoc
        , FirstDeleteLowerLevel
        , GoodCodeIDNotFound
        , NotinToplevelPermission
        , DuplicateLocationXStuff
        , StuffInsufficientInventory
     // شامل تایید کالا و ورود به انبار و بین انبار                                                                        
        , DocHaveAfterDocChanges
        , StuffCardexIsGoingLow
        , CantInsertBatchInHavale
        , StuffPermissionDeleteError
        , StuffPermissionLineHaveWarehouseDoc
        , StuffWarehouseInOutNotFound
        , FEFOError
        , FEFOSettingError
        , UserNotMatchForDeleteVerifiedGood
        , TrackingNotForThisProcess
        , TrackngStepNotCompeleted
        , TrackingThisStepCannotBeFirsStep
        , StuffWarehouseInOutDeleteError
        , ReapetedStoreCode
    //  سندچی 
    , CanNotDivideSerialBecauseOfHavDoc = 125
    , CanNotDivideSerialBecauseOfRecDoc = 126

    //انبار ثابت 
    ,FixedDocsAndCantDelete = 701

    , SerialWasAddedBefore = 702
    , BOMISCompleted = 703
    , BarCodeIsNotInStore = 704
    , BarCodeIsReceipted = 705
    , CardexGoingUnderZero = 706
    , CantDeleteMoreThanQty = 707
    , DuplicateStuffBatchName = 708
    , QtyForBOMISSmaller = 709,
        /// <summary>
        /// From 701 onward, every member in this run has an explicit number, so entries can be
        /// reordered or added without moving existing values.
        /// </summary>
        ReadedQtyForDeleteIsMoreThanReadedQty = 710
        ,ReadedQtyZero = 711
        ,RededQtyIsMoreThanNeed = 712
        ,CantFindQtyForThisBarcode = 713
        ,BarcodeNotFoundInAssembly = 714
        ,StockIsSmallerThanRequestedQty = 715
        ,IsExistSmallerThanRefQty = 716
                ,QtyIsBiggerThanIsExistReturn = 717,
        /// <summary>
        /// The values from 710 through 725 run consecutively with no gaps.
        /// </summary>
        NoIsExistForBarcode = 718,
        PalletNotInPermission = 719,
        SerialDontHaveWareHouseInOutLine = 720,
        PropsValuesNotEqualInBarcodes = 721,
        BarcodeIsNotExist = 722, 
        /// <summary>
        /// The next two members continue at 724 and 725 with explicit values, and after them the
        /// list jumps to 780.
        /// </summary>
        AtLeastTwoSerialNeededForMerge = 723


        ,ReadedQtyForInsertIsMoreThanIsExist = 724
        ,Qty2IsZero = 725


    //Doc Type Service
    , DocTypeIsExists = 780
        , DocTypeNameIsEmpty = 790
        , DocTypeNameEngIsEmpty = 800
        , DocTypeNameEngHasSpace
        , DocTypeNameEngHas
        , DocTypeNameEngLenghtIsToBig
        , DocTypeIsAdditionalOrIsDifinctAlreadyExist
    , AtleastTwoSerialNeedForDivision = 805
        , ParentNull

    //تقسیم

    , RepeatedDivision
        , HaveDivisionChilds
        , GoodIDIsInDivision = 809
        , GoodCodeLocationNoFound
        , HavInFixWareHouse
        , ExistDivisionGood
        , HaveGroupBOMAndCantEditOne
        , PermissionImportFaild
        , FromToSaveError


        , MultiRequest = 1000
        , NoContent = 204
    }
}
