/*
 * Looks up a line by the code typed in, lists its colours with their quantity and weighing state,
 * and marks the selected colour as weighed. Enter in the code box, or the show button, loads the
 * colours into lstColors and binds that list to the grid. The weighing button reads the selected
 * item from the same list by row index, saves it, and then reloads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Model.Table.ColorSys;
using SelraRio.BusinessLogic;
using Utility;

namespace SelraRio
{
    /// <summary>
    /// Weighing of a colour-system line: the line's code is scanned, its colours are listed with
    /// their quantity and weighing state, and the chosen colour is marked weighed by the user.
    /// </summary>
    public partial class ColorSysWeighing : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private readonly ColorSysManager objColorSys = new ColorSysManager();
        /// <summary>
        /// The grid's DataSource; grid row indexes are used directly as indexes into it, both for
        /// tinting and for the weighing button.
        /// </summary>
        private List<WeighingColorsOfColorSysLineRow> lstColors = new List<WeighingColorsOfColorSysLineRow>();

        public ColorSysWeighing()
        {
            InitializeComponent();
        }

        private void FillGrid()
        {
            // The line's part count comes back through the out parameter and is shown in the
            // label.
            lstColors = objColorSys.GetLstColorSysLineColorsByLine(txtLineCode.Text.Trim(), out int LinePartNo);
            lblPartNo.Text = "تعداد قطعه : " + LinePartNo;
            grdColors.DataSource = lstColors;
            foreach (var col in new[] { "LineColorsID", "WeighingUserID", "ColorColors" })
                grdColors.Columns[col].Visible = false;
            grdColors.Columns["ColorCode"].HeaderText = "کد رنگ";
            grdColors.Columns["ColorName"].HeaderText = "رنگ";
            grdColors.Columns["ColorNameEng"].HeaderText = "نام لاتین";
            grdColors.Columns["ColorQty"].HeaderText = "مقدار";
            grdColors.Columns["Weighed"].HeaderText = "توزین شده";
            grdColors.Columns["WeighingFullUserName"].HeaderText = "توزین کننده";
            grdColors.Columns["WeighingDateTime"].HeaderText = "زمان توزین";
            grdColors.Columns["WeighedPartNo"].HeaderText = "قطعه توزین شده";
            // Tints each row's colour-name cell with its stored ARGB colour; rows without a colour
            // keep the default style.
            foreach (DataGridViewRow row in grdColors.Rows)
            {
                var color = lstColors[row.Index].ColorColors;
                if (color.HasValue)
                    row.Cells["ColorName"].Style.BackColor = System.Drawing.Color.FromArgb(color.Value);
            }
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty or blank code only shows a warning and leaves the grid as it was.
                if (txtLineCode.Text.Trim() == "")
                {
                    rdsMessageBox.Show("کد قطعه وارد نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
                FillGrid();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void txtLineCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the same lookup as the show button.
            if (e.KeyCode == Keys.Enter)
                btnShow_Click(sender, e);
        }

        private void btnWeighed_Click(object sender, EventArgs e)
        {
            try
            {
                if (grdColors.CurrentRow == null)
                    return;
                var item = lstColors[grdColors.CurrentRow.Index];
                // A colour that is already weighed is refused, so its first weighing user and time
                // are kept.
                if (item.Weighed)
                {
                    rdsMessageBox.Show("این رنگ قبلا توزین شده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
                // Marks this line colour as weighed by the current user, then reloads so the
                // state, user and time columns show the change.
                objColorSys.UpdateWeighingColorSysLineColors(true.ToString(), item.LineColorsID.ToString(), General.CurrentUserID.ToString());
                FillGrid();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
    }
}
