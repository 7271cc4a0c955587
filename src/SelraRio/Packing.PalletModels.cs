/*
 * Part of the Packing form: a list of button names for print mode, a check that a pallet serial
 * carries the selected good code, and small data classes for pallets, jobs and warehouse-good
 * pairs. CheckSerialNo reads the shared serial format list, finds where the good code sits inside
 * a pallet serial, and returns a code the caller acts on. A yes answer to its prompt also empties
 * lstFillPallet, a list the rest of the form uses.
 */
using CWinCEFarsi;
using CWinCEFarsi.Unices;
using Logic;
using SharedLibrary;
using SharedLibrary.Prop;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;

namespace SelraRio
{
    public partial class Packing : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region properties
        public static readonly string[] btnInPrintMode = { "btnSave", "btnConvertToExcel", "btnDel", "btnPrint", "btnPrintPreview", "btnRefresh", "btnGridSetting" };
        #endregion

        /// <summary>
        /// Returns 0 when the user chooses to read a new pallet, 1 when the mismatch is kept and
        /// nothing should be saved, and 2 when saving may go ahead.
        /// </summary>
        private int CheckSerialNo(string GoodCode, string Pallet)
        {
            List<SerialFormatClass> lst = new List<SerialFormatClass>();

            lst = BusinessLogic.SerialFormatManager.SerialFormatList;
            // Only "Palet" format items count, so other label groups do not affect where the good
            // code is read from.
            SerialFormatClass itmGoodCode = lst.FirstOrDefault(fd => fd.LabelGroup == "Palet" && fd.ItemNameEng == "GoodCode");

            if (itmGoodCode != null)
            {
                (bool result, short StartIndex, short InNumberLenght) c = (false, 0, 0);
                // The start index is the summed length of the "Palet" items ordered before
                // GoodCode. For example, items of length 2 and 3 before a good code of length 4
                // give Substring(5, 4).
                c = (true, lst.Where(w => w.LabelGroup == "Palet" && w.OrderNo < itmGoodCode.OrderNo).Sum(s => s.ItemLenght).ToInt16(), itmGoodCode.ItemLenght.ToInt16());
                // Pallet must be at least StartIndex plus the good code length characters long.
                string PalletGoodCode = Pallet.Substring(c.StartIndex, c.InNumberLenght);
                //if the pallet good code differs from the selected good code
                if (PalletGoodCode != GoodCode)
                {
                    if (rdsMessageBox.Show(" کد کالای انتخاب شده با پالت فعلی همخوانی ندارد آیا میخواهید پالت جدید بخوانید ؟", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        // Clearing the filled pallet list before returning 0 lets the next pallet
                        // start with an empty list.
                        lstFillPallet.Clear();
                        return 0;//read new pallet             
                    }
                    return 1;//dont save
                }
                return 2;//good for save
            }
            // With no GoodCode item in the format, any pallet is accepted.
            return 2;//no pallet format defined no check 
        }

        public class AdamJob
        {
            public int Row { get; set; }
            public int ComboBoxIndex { get; set; }
            public bool IsDone { get; set; }
        }
        public class WareGood
        {
            public int WarehouseID { get; set; }
            public int GoodID { get; set; }
        }

        public class PalletViewModel
        {
            public int ID { get; set; }
            public int PaletLevelID { get; set; }
            public char Abbreviation { get; set; }
            [DisplayName("سریال پالت")]
            public string PalletSerial { get; set; }
            public int? ParentID { get; set; }
            public bool IsPrint { get; set; }
            public bool Is { get; set; }
            public float Capacity { get; set; }
        }
        public class PalletXGoodCodeModel
        {
            public int PaletLevelID { get; set; }
            public float Capacity { get; set; }
            public int? PaletTypeID { get; set; }
        }
        public class FillPallet
        {
            public int PalletID { get; set; }
            public string PalletSerial { get; set; }
            public int PalletLevelID { get; set; }
            public int? ParentID { get; set; }
            public float Capecity { get; set; }
            public bool IsFill { get; set; }
        }
    }
}
