/*
 * Serves the program's images, icon and font data as static properties. The ResourceManager is
 * created on first read and bound to the name SelraRio.Properties.Resources in this assembly, but
 * none of the properties below go through it. Each image property calls Blank with its side length
 * and returns a fresh transparent square, the icon is built from a 16-pixel one, and the font
 * properties return null.
 */
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace SelraRio.Properties
{
    /// <summary>
    /// The program's resources. The tree lacks the images, the icon and the fonts, so the images are
    /// blank placeholders of the size their names say and the font entries are null (as a generated class gives for an absent resource).
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// Created by the ResourceManager property on first read and then reused for the life of
        /// the process.
        /// </summary>
        private static ResourceManager resourceMan;

        /// <summary>
        /// Starts null; only the Culture property reads or writes it.
        /// </summary>
        private static CultureInfo resourceCulture;

        /// <summary>
        /// Every member is static, so reading a resource never needs an instance.
        /// </summary>
        internal Resources()
        {
        }

        internal static ResourceManager ResourceManager
        {
            get
            {
                // The first read creates the manager and later reads return the same one. The base
                // name must match the embedded resource's full name; otherwise lookups through it
                // throw MissingManifestResourceException.
                if (resourceMan == null)
                    resourceMan = new ResourceManager("SelraRio.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        /// <summary>
        /// Holds the culture callers set for resource lookups; it stays null until set.
        /// </summary>
        internal static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        /// <summary>
        /// Builds a new size-by-size bitmap in the default 32-bit ARGB format with every pixel
        /// zero, so it is fully transparent. Side 16 gives 256 pixels or 1024 bytes, 24 gives 2304
        /// bytes, 32 gives 4096 and 64 gives 16384. The bitmap is not kept here, so the caller owns
        /// it.
        /// </summary>
        private static Bitmap Blank(int size)
        {
            return new Bitmap(size, size);
        }

        /// <summary>
        /// Every read makes a new icon from the handle of a new 16 by 16 transparent bitmap.
        /// </summary>
        internal static Icon icon => Icon.FromHandle(Blank(16).GetHicon());

        /// <summary>
        /// Each font property returns null on every read, so a caller that loads these bytes has to
        /// handle null before using them.
        /// </summary>
        internal static byte[] IRANSans => null;
        internal static byte[] IRANSans_Bold => null;
        internal static byte[] IRANSans_Light => null;
        internal static byte[] IRANSans_Medium => null;
        internal static byte[] IRANSans_UltraLight => null;
        /// <summary>
        /// Every image property is expression-bodied, so each read calls Blank again. Two reads of
        /// the same property give two different Bitmap objects, and a reference comparison between
        /// them is false.
        /// </summary>
        internal static Bitmap about_16x16 => Blank(16);
        internal static Bitmap accept16 => Blank(16);
        /// <summary>
        /// The suffix sets the side: accept16 is 16 by 16 and accept24 is 24 by 24.
        /// </summary>
        internal static Bitmap accept24 => Blank(24);
        internal static Bitmap add16 => Blank(16);
        internal static Bitmap add24 => Blank(24);
        internal static Bitmap add_16x16 => Blank(16);
        internal static Bitmap Additions__16x16 => Blank(16);
        /// <summary>
        /// Names that carry no size, like anbargardani, get 16 pixels.
        /// </summary>
        internal static Bitmap anbargardani => Blank(16);
        internal static Bitmap applyGreen_16x16 => Blank(16);
        internal static Bitmap arrow_double_left_red => Blank(16);
        internal static Bitmap arrow_double_right => Blank(16);
        internal static Bitmap Assemble_24x24 => Blank(24);
        internal static Bitmap AssembleBom_16 => Blank(16);
        internal static Bitmap AssembleBom_24 => Blank(24);
        internal static Bitmap Assembly => Blank(16);
        internal static Bitmap AssemblyGoodGroup16x16 => Blank(16);
        /// <summary>
        /// A 32-pixel image takes four times the memory of a 16-pixel one: 4096 bytes against 1024.
        /// </summary>
        internal static Bitmap AssemblyGoodGroup32x32 => Blank(32);
        internal static Bitmap AssemblyGoodSetting => Blank(16);
        internal static Bitmap Asset_16 => Blank(16);
        internal static Bitmap Asset_32 => Blank(32);
        internal static Bitmap AssetLoc_16 => Blank(16);
        internal static Bitmap AssetLoc_32 => Blank(32);
        internal static Bitmap Attach16 => Blank(16);
        internal static Bitmap balance_symbol_clipart_16 => Blank(16);
        internal static Bitmap balance_symbol_clipart_32 => Blank(32);
        internal static Bitmap baner_Low1 => Blank(16);
        internal static Bitmap barcode_16x16 => Blank(16);
        /// <summary>
        /// barcode_16x161 is 16 pixels like barcode_16x16; the trailing 1 does not change the size.
        /// </summary>
        internal static Bitmap barcode_16x161 => Blank(16);
        internal static Bitmap BarcodeScan_32 => Blank(32);
        internal static Bitmap BOM_32 => Blank(32);
        internal static Bitmap bonote_16x16 => Blank(16);
        internal static Bitmap boreport_16x16 => Blank(16);
        internal static Bitmap boreportBlue_16x16 => Blank(16);
        internal static Bitmap boreportBlue_32x32 => Blank(32);
        internal static Bitmap box16 => Blank(16);
        /// <summary>
        /// The four btnMove images are all 16 pixels square.
        /// </summary>
        internal static Bitmap btnMoveFirstItem_Image => Blank(16);
        internal static Bitmap btnMoveLastItem_Image => Blank(16);
        internal static Bitmap btnMoveNextItem_Image => Blank(16);
        internal static Bitmap btnMovePreviousItem_Image => Blank(16);
        /// <summary>
        /// C14 and C15 have no size in their names and get 16 pixels.
        /// </summary>
        internal static Bitmap C14 => Blank(16);
        internal static Bitmap C15 => Blank(16);
        internal static Bitmap cancel_16x16 => Blank(16);
        internal static Bitmap cancelCircle_16x16 => Blank(16);
        internal static Bitmap caret_arrow_up => Blank(16);
        internal static Bitmap clearPallet_24x24 => Blank(24);
        internal static Bitmap clearpivottable_16x16 => Blank(16);
        internal static Bitmap close16 => Blank(16);
        internal static Bitmap close24 => Blank(24);
        /// <summary>
        /// close16, close24 and close32 cover three sides, and each read still allocates a new
        /// bitmap.
        /// </summary>
        internal static Bitmap close32 => Blank(32);
        internal static Bitmap CMDReceiptpermission16 => Blank(16);
        internal static Bitmap CMDReceiptpermission32 => Blank(32);
        internal static Bitmap colorlegend_16x16 => Blank(16);
        internal static Bitmap colorlegend_32x32 => Blank(32);
        internal static Bitmap colormixer_16x16 => Blank(16);
        internal static Bitmap colormixer_32x32 => Blank(32);
        internal static Bitmap colors_16x16 => Blank(16);
        internal static Bitmap colors_32x32 => Blank(32);
        internal static Bitmap combobox_16x16 => Blank(16);
        internal static Bitmap combobox_32x32 => Blank(32);
        internal static Bitmap ComputerKkeyboard_32 => Blank(32);
        internal static Bitmap configure24 => Blank(24);
        internal static Bitmap crmTask_32 => Blank(32);
        internal static Bitmap crmTaskFlow_32 => Blank(32);
        internal static Bitmap customer_16x161 => Blank(16);
        internal static Bitmap customerlocation_16x16 => Blank(16);
        internal static Bitmap customizegrid_16x16 => Blank(16);
        internal static Bitmap DateExpiredAlert_32 => Blank(32);
        internal static Bitmap DateExpiredNormal_32 => Blank(32);
        internal static Bitmap delete16 => Blank(16);
        internal static Bitmap delete24 => Blank(24);
        internal static Bitmap delete_16x16 => Blank(16);
        /// <summary>
        /// A caller that reads one of these properties in a loop creates one bitmap per pass unless
        /// it keeps the first.
        /// </summary>
        internal static Bitmap deleteAll24 => Blank(24);
        internal static Bitmap deletefile16 => Blank(16);
        internal static Bitmap deleteuser24 => Blank(24);
        internal static Bitmap Discount__16x16 => Blank(16);
        internal static Bitmap Division_16x16 => Blank(16);
        internal static Bitmap Division_32x32 => Blank(32);
        internal static Bitmap DocReport16 => Blank(16);
        internal static Bitmap documentmap_16x16 => Blank(16);
        internal static Bitmap documentmap_32x32 => Blank(32);
        internal static Bitmap documentproperties_16x16 => Blank(16);
        internal static Bitmap documentproperties_32x32 => Blank(32);
        internal static Bitmap down24 => Blank(24);
        internal static Bitmap edit16 => Blank(16);
        internal static Bitmap edit24 => Blank(24);
        internal static Bitmap edit2_16x16 => Blank(16);
        internal static Bitmap edit_16x16 => Blank(16);
        internal static Bitmap editrangepermission_16x16 => Blank(16);
        internal static Bitmap editrangepermission_32x32 => Blank(32);
        internal static Bitmap engineering_16x16 => Blank(16);
        internal static Bitmap error_16x16 => Blank(16);
        internal static Bitmap ErrorMng16 => Blank(16);
        internal static Bitmap ErrorMng32 => Blank(32);
        internal static Bitmap Excel16 => Blank(16);
        internal static Bitmap Excel24 => Blank(24);
        /// <summary>
        /// Excel16, Excel24 and Excel32 span the three common sides, at 1024, 2304 and 4096 bytes
        /// of pixel data.
        /// </summary>
        internal static Bitmap Excel32 => Blank(32);
        internal static Bitmap ExitPermissionTopLevel_16 => Blank(16);
        internal static Bitmap ExitPermissionTopLevel_32 => Blank(32);
        internal static Bitmap ExportData16 => Blank(16);
        internal static Bitmap exporttoxls_16x16 => Blank(16);
        internal static Bitmap facilities_management_asset_barcode_label => Blank(16);
        internal static Bitmap feature_16x16 => Blank(16);
        internal static Bitmap file16 => Blank(16);
        internal static Bitmap find16 => Blank(16);
        internal static Bitmap find32 => Blank(32);
        internal static Bitmap find_16x16 => Blank(16);
        internal static Bitmap find_24x24 => Blank(24);
        internal static Bitmap folderopenb24 => Blank(24);
        internal static Bitmap Goods => Blank(16);
        internal static Bitmap Gray => Blank(16);
        internal static Bitmap GridSetting24 => Blank(24);
        internal static Bitmap group_16x16 => Blank(16);
        internal static Bitmap groupEdit24 => Blank(24);
        internal static Bitmap HavControl16x16 => Blank(16);
        internal static Bitmap HavControl32x32 => Blank(32);
        internal static Bitmap Help_AddProp2StuffGroups => Blank(16);
        internal static Bitmap home_16x16 => Blank(16);
        internal static Bitmap hyperlink_16x16 => Blank(16);
        internal static Bitmap ImportExcel16 => Blank(16);
        internal static Bitmap ImportExcel24 => Blank(24);
        internal static Bitmap ImportExcel32 => Blank(32);
        internal static Bitmap index_16x16 => Blank(16);
        internal static Bitmap info_16x16 => Blank(16);
        internal static Bitmap insert_16x16 => Blank(16);
        internal static Bitmap insert_32x32 => Blank(32);
        internal static Bitmap invoice => Blank(16);
        internal static Bitmap invoice1 => Blank(16);
        internal static Bitmap InvoiceTax_16 => Blank(16);
        /// <summary>
        /// InvoiceTax_64 is the only 64-pixel image: 4096 pixels and 16384 bytes, sixteen times a
        /// 16-pixel one.
        /// </summary>
        internal static Bitmap InvoiceTax_64 => Blank(64);
        internal static Bitmap ip => Blank(16);
        internal static Bitmap KDC_16 => Blank(16);
        internal static Bitmap KDC_32 => Blank(32);
        internal static Bitmap LabelCustomization_16 => Blank(16);
        internal static Bitmap LabelCustomization_32 => Blank(32);
        internal static Bitmap Location_Report_32 => Blank(32);
        internal static Bitmap locattionSetting16x16 => Blank(16);
        internal static Bitmap locattionSetting32x32 => Blank(32);
        internal static Bitmap maximize_icon24 => Blank(24);
        internal static Bitmap Merge_16x16 => Blank(16);
        internal static Bitmap Merge_32x32 => Blank(32);
        internal static Bitmap minimize_icon24 => Blank(24);
        /// <summary>
        /// Unsized names, logos included, default to 16 pixels.
        /// </summary>
        internal static Bitmap MireNix_logo => Blank(16);
        internal static Bitmap MireNixAddrMap => Blank(16);
        internal static Bitmap mobilephone_16x16 => Blank(16);
        internal static Bitmap morefunctions_16x16 => Blank(16);
        internal static Bitmap MultiProduct_24 => Blank(24);
        internal static Bitmap MultiProduct_32 => Blank(32);
        internal static Bitmap namemanager_16x16 => Blank(16);
        internal static Bitmap networkoptions24 => Blank(24);
        internal static Bitmap newFile_24 => Blank(24);
        internal static Bitmap notification_warningGold => Blank(16);
        internal static Bitmap order16 => Blank(16);
        internal static Bitmap order32 => Blank(32);
        internal static Bitmap OrderPoint_Normal_32 => Blank(32);
        internal static Bitmap OutPricing_32 => Blank(32);
        internal static Bitmap pagesetup_16x16 => Blank(16);
        /// <summary>
        /// pallet and its numbered variants are all 16 pixels square.
        /// </summary>
        internal static Bitmap pallet => Blank(16);
        internal static Bitmap pallet_1_16 => Blank(16);
        internal static Bitmap pallet_3_16 => Blank(16);
        internal static Bitmap Pallet_4_16 => Blank(16);
        internal static Bitmap Pallet_9_16 => Blank(16);
        internal static Bitmap parameters2_16x16 => Blank(16);
        internal static Bitmap passwords_change => Blank(16);
        internal static Bitmap PDT_Black => Blank(16);
        internal static Bitmap PDT_Blue => Blank(16);
        internal static Bitmap percentage_16x16 => Blank(16);
        internal static Bitmap percentstyle_16x16 => Blank(16);
        internal static Bitmap PermissionReport32 => Blank(32);
        internal static Bitmap phone2_16x16 => Blank(16);
        internal static Bitmap PreInvoice => Blank(16);
        internal static Bitmap print_16x16 => Blank(16);
        internal static Bitmap printer16 => Blank(16);
        internal static Bitmap printer24 => Blank(24);
        /// <summary>
        /// printer16, printer24 and printer32 differ only in side length.
        /// </summary>
        internal static Bitmap printer32 => Blank(32);
        internal static Bitmap printpreview24 => Blank(24);
        internal static Bitmap Process_16x16 => Blank(16);
        internal static Bitmap Process_32x32 => Blank(32);
        internal static Bitmap ProducePermissionReport => Blank(16);
        internal static Bitmap productOrder_24_02 => Blank(24);
        internal static Bitmap productOrder_32_02 => Blank(32);
        internal static Bitmap productOrderSetting_32_02 => Blank(32);
        internal static Bitmap qc_16 => Blank(16);
        internal static Bitmap QuickNote_24 => Blank(24);
        internal static Bitmap ReceiptPermissionReport => Blank(16);
        internal static Bitmap recurrence_16x16 => Blank(16);
        internal static Bitmap recurrenceBlue_16x16 => Blank(16);
        internal static Bitmap RedErrors24 => Blank(24);
        internal static Bitmap redo_16x16 => Blank(16);
        internal static Bitmap refresh16 => Blank(16);
        internal static Bitmap refresh24 => Blank(24);
        internal static Bitmap remove16 => Blank(16);
        internal static Bitmap remove24 => Blank(24);
        internal static Bitmap report_check_1 => Blank(16);
        internal static Bitmap reqBuyGood_32 => Blank(32);
        internal static Bitmap reqBuyGoodAdmin_32 => Blank(32);
        internal static Bitmap reqGood_32 => Blank(32);
        internal static Bitmap reqGoodAdmin_32 => Blank(32);
        internal static Bitmap required_16 => Blank(16);
        internal static Bitmap required_qc_16 => Blank(16);
        internal static Bitmap SaleReport_32 => Blank(32);
        internal static Bitmap save_16x16 => Blank(16);
        internal static Bitmap saveandnew_16x16 => Blank(16);
        internal static Bitmap saveas16 => Blank(16);
        internal static Bitmap saveas24 => Blank(24);
        internal static Bitmap saveInquiry_32 => Blank(32);
        internal static Bitmap saveOrderBuy_32 => Blank(32);
        internal static Bitmap search_16x16 => Blank(16);
        internal static Bitmap SendMail16 => Blank(16);
        internal static Bitmap seo_report => Blank(16);
        internal static Bitmap shopping_list_16x16 => Blank(16);
        internal static Bitmap shopping_list_32x32 => Blank(32);
        internal static Bitmap showworktimeonly_16x16 => Blank(16);
        internal static Bitmap showworktimeonly_32x32 => Blank(32);
        internal static Bitmap SLAccount_16 => Blank(16);
        internal static Bitmap SLAccount_32 => Blank(32);
        internal static Bitmap sort_down => Blank(16);
        internal static Bitmap status_16x16 => Blank(16);
        /// <summary>
        /// stock_In32 and stock_Out32 are both 32 by 32.
        /// </summary>
        internal static Bitmap stock_In32 => Blank(32);
        internal static Bitmap stock_Out32 => Blank(32);
        internal static Bitmap StuffPrice => Blank(16);
        internal static Bitmap SupplieReport01_32 => Blank(32);
        internal static Bitmap SupplieReport02_32 => Blank(32);
        internal static Bitmap tableproperties_16x16 => Blank(16);
        internal static Bitmap tableproperties_32x32 => Blank(32);
        internal static Bitmap Team16 => Blank(16);
        internal static Bitmap Team32 => Blank(32);
        internal static Bitmap Tetris_icon => Blank(16);
        internal static Bitmap textbox_16x16 => Blank(16);
        internal static Bitmap textbox_32x32 => Blank(32);
        internal static Bitmap TextEdit_16 => Blank(16);
        internal static Bitmap TextEdit_32 => Blank(32);
        internal static Bitmap textfile24 => Blank(24);
        internal static Bitmap TotalPermission__16x16 => Blank(16);
        internal static Bitmap TotalPermission__32x32 => Blank(32);
        internal static Bitmap tracking_fix01 => Blank(16);
        internal static Bitmap tracking_fix02 => Blank(16);
        internal static Bitmap tracking_fix03 => Blank(16);
        internal static Bitmap tracking_fix04 => Blank(16);
        /// <summary>
        /// tracking_fix04_32 is the only 32-pixel tracking image; the other tracking images are 16.
        /// </summary>
        internal static Bitmap tracking_fix04_32 => Blank(32);
        internal static Bitmap trash24 => Blank(24);
        internal static Bitmap truk__16X16 => Blank(16);
        internal static Bitmap undo16 => Blank(16);
        internal static Bitmap undo24 => Blank(24);
        internal static Bitmap undo_16x16 => Blank(16);
        internal static Bitmap up16 => Blank(16);
        internal static Bitmap up24 => Blank(24);
        internal static Bitmap UpdateApp001 => Blank(16);
        internal static Bitmap usergroup_16x16 => Blank(16);
        internal static Bitmap UserXLocation => Blank(16);
        /// <summary>
        /// Unsized entries near the end of the list also default to 16 pixels.
        /// </summary>
        internal static Bitmap VelvalinLogo => Blank(16);
        internal static Bitmap warning_16x16 => Blank(16);
        internal static Bitmap warning_16x161 => Blank(16);
        internal static Bitmap windowsNormal_icon24 => Blank(24);
        /// <summary>
        /// The last entry follows its suffix at 24 pixels. Like every other image, the bitmap
        /// belongs to the caller, who disposes of it when done.
        /// </summary>
        internal static Bitmap YellowErrors24 => Blank(24);
    }
}
