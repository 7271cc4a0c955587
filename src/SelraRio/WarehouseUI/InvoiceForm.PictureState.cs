/*
 * Declares a private three-member enum nested in the partial InvoiceForm class, so only
 * InvoiceForm's own members can use it.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Model.Table.Invoice;
using DevExpress.Utils.Extensions;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Data.Common;
using CWinCEFarsi.Tools;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting.Preview;
using Model.Table;
using rdsControls;
using static Model.Enum.Enums;
using System.Runtime.Serialization.Formatters.Binary;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors.Repository;
using System.Runtime.Serialization.Json;
using DevExpress.XtraGrid.Views.Layout;
using Logic;
using DevExpress.Utils.Helpers;

namespace SelraRio.WarehouseUI
{
    public partial class InvoiceForm : DevExpress.XtraEditors.XtraForm
    {

        private enum PicOfGoodInfoState
        {
            /// <summary>
            /// Normal is the first member, so its underlying value is 0 and it is the default for
            /// any uninitialized field of this enum type.
            /// </summary>
            Normal,
            /// <summary>
            /// Minimize and Maximize take the implicit values 1 and 2, so reordering the members
            /// changes any numeric casts of them.
            /// </summary>
            Minimize,
            Maximize,
        };

    }
}
