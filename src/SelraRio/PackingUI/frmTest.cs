/*
 * Shows warehouse stock in a grid and lets the user drill down through a chain of tab pages, each
 * filled by its own SQL query. The constructor declares the pages as TabPageDrillDown entries
 * linked by parent name. Load runs the root query, and Run binds a result, adds time-of-day
 * columns and creates a tab page for each child drill-down. A click on a drill column builds the
 * child's query from the clicked row, stores it in the child page's Tag and selects that page,
 * whose SelectedPageChanged handler then runs it. Layouts are restored per page from the registry,
 * and on close they are saved for the pages that were loaded.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraTab;
using DevExpress.XtraTab.Buttons;
using DevExpress.XtraTab.ViewInfo;
using SelraRio.BusinessLogic;
using SharedLibrary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Utility.Classes;

namespace SelraRio.PackingUI
{
    public partial class frmTest : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Root query. It counts goods per product code, group, name, store and lot, keeping only
        /// goods whose summed DocAction over warehouse documents in periods with status 3 or 4 is
        /// positive within a store. The WHERE clause is fixed to store 1. StoreID, GoodCode and the
        /// lot column are selected because the tblStoreGoodCode drill-down reads its parameter
        /// values from them.
        /// </summary>
        private static string sql_Store = @"SELECT     
	GoodCode.GoodCodeName 
	, GoodCode.GoodCode 
	,Types_ProductGroup.Name AS ProductGroup 
	,Types_ProductName.Name AS ProductName 
	,Store.Name AS StoreName 
	,store.ID as StoreID 
	,Count(*) as [تعداد] 
	,Good.FDO_Lot AS [بچ محصول] 
	,Max(Good.CreateDateTime) AS [تست تاریخ] 
	,Min(Good.CreateDateTime) AS [2تست تاریخ] 
	 
	FROM            Good WITH (nolock) INNER JOIN 
                GoodCode WITH (nolock) ON Good.GoodCodeID = GoodCode.ID INNER JOIN 
                Types AS Types_ProductName WITH (nolock) ON GoodCode.ProductNameID = Types_ProductName.ID INNER JOIN 
                Types AS Types_ProductGroup WITH (nolock) ON Good.ProductGroupID = Types_ProductGroup.ID INNER JOIN 
                Types AS Types_CountInPalet WITH (nolock) ON Good.CountInPaletID = Types_CountInPalet.ID LEFT OUTER JOIN 
                Palet WITH (nolock) ON Palet.PaletID = Good.PaletID INNER JOIN 
(SELECT WarehouseInOutLine.GoodID as ID,WarehouseInOut.StoreID  
	FROM DocType WITH (nolock) INNER JOIN WarehouseInOut WITH (nolock) ON DocType.ID = WarehouseInOut.DocTypeID AND WarehouseInOut.periodID IN 
(SELECT ID  
	FROM Period WITH (nolock) 
	WHERE (PeriodStatusID = 3) OR (PeriodStatusID = 4)) 
								 INNER JOIN WarehouseInOutLine WITH (nolock) ON WarehouseInOut.ID = WarehouseInOutLine.WarehouseInOutID  
 
									GROUP BY WarehouseInOut.StoreID,WarehouseInOutLine.GoodID 
									HAVING         (SUM(DocType.DocAction) > 0)) AS K ON K.ID = Good.ID INNER JOIN Store ON Store.ID = K.StoreID 
 
WHERE  --$Filter$     
/*WHERE   for test:*/ (Store.ID IN (1))  AND (1 = 1)   
 
group by GoodCode.GoodCodeName 
	, GoodCode.GoodCode 
	,Types_ProductGroup.Name 
	,Types_ProductName.Name 
	,Store.Name 
	,Store.Code 
	,store.ID 
    ,Good.FDO_Lot";
        private static string sql_Store_D = @"SELECT     
	GoodCode.GoodCodeName 
	, GoodCode.GoodCode 
	,Types_ProductGroup.Name AS ProductGroup 
	,Types_ProductName.Name AS ProductName 
	,Types_CountInPalet.Name as CountInPalet 
	,Store.Name AS StoreName 
	,Good.Palet 
	,Good.Serial 
	,Good.FDO_Lot 
	,Good.FDO_ExpireDate 
	,Good.ProductDate 
	 
	FROM            Good WITH (nolock) INNER JOIN 
                GoodCode WITH (nolock) ON Good.GoodCodeID = GoodCode.ID INNER JOIN 
                Types AS Types_ProductName WITH (nolock) ON GoodCode.ProductNameID = Types_ProductName.ID INNER JOIN 
                Types AS Types_ProductGroup WITH (nolock) ON Good.ProductGroupID = Types_ProductGroup.ID INNER JOIN 
                Types AS Types_CountInPalet WITH (nolock) ON Good.CountInPaletID = Types_CountInPalet.ID LEFT OUTER JOIN 
                Palet WITH (nolock) ON Palet.PaletID = Good.PaletID INNER JOIN 
(SELECT WarehouseInOutLine.GoodID as ID,WarehouseInOut.StoreID  
	FROM DocType WITH (nolock) INNER JOIN WarehouseInOut WITH (nolock) ON DocType.ID = WarehouseInOut.DocTypeID AND WarehouseInOut.periodID IN 
(SELECT ID  
	FROM Period WITH (nolock) 
	WHERE (PeriodStatusID = 3) OR (PeriodStatusID = 4)) 
									--INNER JOIN Store ON Store.ID = WarehouseInOut.StoreID 
								 INNER JOIN WarehouseInOutLine WITH (nolock) ON WarehouseInOut.ID = WarehouseInOutLine.WarehouseInOutID  
 
									GROUP BY WarehouseInOut.StoreID,WarehouseInOutLine.GoodID 
									HAVING         (SUM(DocType.DocAction) > 0)) AS K ON K.ID = Good.ID INNER JOIN Store WITH (nolock) ON Store.ID = K.StoreID 
	 
WHERE   (Store.ID IN (@StoreID))  AND GoodCode.GoodCode = @GoodCode     and Good.FDO_Lot= @FDO_Lot";

        /// <summary>
        /// Product details for one code with a count of its goods, grouped over every selected
        /// GoodCode and Types column so one row comes back per code and product name.
        /// </summary>
        private static string sql_GoodCode = @"SELECT GC.GoodCode, GC.SecGoodCode, GC.GoodCodeName, GC.GoodCodeHeight, 
       GC.GoodCodeLength, GC.GoodCodeWidth, GC.GoodCodeWeight, GC.GoodCodePic, 
       T.Name, T.Code,COUNT(*) AS [تعداد محصول] 
  FROM dbo.GoodCode GC 
	INNER JOIN dbo.Types AS T ON T.ID = GC.ProductNameID 
	LEFT JOIN dbo.Good AS G ON G.GoodCodeID = GC.ID 
WHERE GC.GoodCode = @GoodCode 
GROUP BY GC.GoodCode, GC.SecGoodCode, GC.GoodCodeName, GC.GoodCodeHeight, 
       GC.GoodCodeLength, GC.GoodCodeWidth, GC.GoodCodeWeight, GC.GoodCodePic, 
       T.Name, T.Code		 
";
        /// <summary>
        /// The join to palet C is a left join, so goods without a palet still return a row here.
        /// </summary>
        private static string sql_SerialInfo = @"SELECT        Good.ID, 
	Good.Serial,  
	GoodCode.GoodCodeName, 
	GoodCode.ID AS GoodCodeID, 
	Shift.ShiftName AS Shift, 
	Good.ProductDate, 
	GoodCode.GoodCode, 
	Good.CreateDateTime, 
	PackingUser.FirstName + ' ' + PackingUser.LastName AS PackingUser,  
	types_ProductGroup.Name as types_ProductGroup , 
	types_ProductName.Name as types_ProductName , 
	types_ProductKind.Name as types_ProductKind , 
	C.PaletSerial as PaletID, 
	Z.PaletSerial as ParentID , 
	FDO_LOT  , 
	Good.PreSerial, SubSerial.SubSerial, ISNULL(WL.TransNo, 0) AS TransNo 
	FROM  Good WITH (nolock) INNER JOIN 
                     GoodCode WITH (nolock) ON Good.GoodCodeID = GoodCode.ID INNER JOIN 
					 Types as types_ProductGroup on Good.ProductGroupID=types_ProductGroup.ID inner join  
					 types as types_ProductName on GoodCode.ProductNameID=types_ProductName.ID inner join 
					 types as types_ProductKind on Good.ProductKindID=types_ProductKind.ID inner join 
                     Users AS PackingUser WITH (nolock) ON Good.UserID = PackingUser.ID LEFT OUTER JOIN 
                         Palet ON Palet.PaletID = Good.PaletID INNER JOIN 
                         Shift WITH (nolock) ON Good.ShiftID = Shift.ID INNER JOIN 
                         ShiftPersonnel WITH (nolock) ON Good.ShiftPersonnelID = ShiftPersonnel.ShiftPersonnelID INNER JOIN 
                         ShiftSupervisor WITH (nolock) ON Good.ShiftSupervisorID = ShiftSupervisor.ShiftSupervisorID LEFT OUTER JOIN 
                         FromTo WITH (nolock) ON Good.FromToID = FromTo.ID LEFT OUTER JOIN 
						 Palet as C on Good.PaletID=C.PaletID Left join 
						 palet as Z On C.ParentID=Z.PaletID Left join  
                         GoodCodeUnit WITH (nolock) ON GoodCode.GoodCodeUnitID = GoodCodeUnit.GoodCodeUnitID LEFT OUTER JOIN 
                         SubSerial WITH (nolock) ON Good.ID = SubSerial.GoodID LEFT OUTER JOIN 
                         Location AS Loc ON Loc.LocationID = Good.LocationID LEFT OUTER JOIN 
(SELECT        GoodID, COUNT(GoodID) AS TransNo 
	FROM            WarehouseInOutLine WITH (nolock) 
                               GROUP BY GoodID) AS WL ON WL.GoodID = Good.ID 
WHERE        Good.Serial =@Serial";
        /// <summary>
        /// Warehouse document history of one serial, ordered by document date. DocType gets one
        /// label when DocAction is negative, another when it is positive, and NULL at zero.
        /// FirstCompanyName falls back to the destination store's name when the FromTo code is
        /// negative.
        /// </summary>
        private static string sql_SerialCardex = @"SELECT  
	[DocNo] 
	,cio.GoodID 
	,us.FirstName+' '+us.LastName as Anbardar 
	,[TransDate] 
	,[DocDate] 
	,[DocTypeID] 
	,case when dc.DocAction<0 then N'به'  
	      when dc.DocAction>0 then N'از' 
	 end DocType 
	,dc.Name NameDoc 
      ,case when ft.Code<0 then st2.Name   
	      else ft.FirstCompanyName  
		  end FirstCompanyName 
       ,st.Name NameAnbar 
      ,[PermissionNo] 
      ,[PermissionDate] 
      ,[Driver] 
      ,[CarryMachine] 
      ,[DriverMobile] 
      ,[MachineNo] 
      ,[RequestID] 
      ,[RequestNo] 
      ,[RequestDate] 
      ,[CurrencyID] 
      ,[Description] 
      ,[CustomerAddress] 
      ,[CostCenterID] 
      ,[CertificationNo] 
      ,[LoadingTypeID] 
      ,[StoreDestinationID] 
      ,[PeriodID] 
      ,[StatusID], 
	  Barname , 
	  DocAction 
  FROM [dbo].[WarehouseInOut] wio 
   inner join [dbo].[WarehouseInOutLine] cio on wio.ID=cio.WarehouseInOutID 
   inner join Good on cio.GoodID = Good.ID 
  inner join DocType dc on dc.ID=wio.DocTypeID 
  inner join FromTo ft on ft.ID=wio.FromToID 
  inner join Users us on us.ID=wio.UserID 
  inner join store st on st.ID=wio.StoreID LEFT OUTER JOIN 
			store st2 on st2.id = wio.StoreDestinationID  
where  Good.Serial = @Serial 
order by [DocDate]";


        /// <summary>
        /// Names a report and the drill-down pages it consists of; the constructor adds one entry,
        /// "Store", which points at the same list object as lstDrillDown.
        /// </summary>
        private class GridReport
        {
            public string Name { get; set; }
            public List<TabPageDrillDown> TabPageDrillDowns { get; set; }
        }

        List<GridReport> gridReport { get; set; } = new List<GridReport>();

        /// <summary>
        /// One placeholder of a drill-down query. Name is the token replaced in the query text,
        /// ValueFromThisCol is the column of the clicked row that supplies the value, and IsNumeric
        /// chooses an unquoted number over a quoted string.
        /// </summary>
        private class DrillDownParameter
        {
            public string Name { get; set; }
            public string ValueFromThisCol { get; set; }
            public bool IsNumeric { get; set; }
        }
        /// <summary>
        /// Describes one tab page of the chain. TabPageNameParent links it to the page whose grid
        /// opens it (null for the root), and DrillDownColumnName is the column of that parent grid
        /// that opens it. Pages are found by TabPageName with Single and SingleOrDefault, so names
        /// must be unique.
        /// </summary>
        private class TabPageDrillDown
        {
            public string TabPageName { get; set; }
            public string TabPageNameParent { get; set; }
            public string TabPageText { get; set; }
            public string Query { get; set; }
            public DrillDownParameter[] Parameters { get; set; }
            public string DrillDownColumnName { get; set; }
            /// <summary>
            /// Set after the page's first Run; later Runs then only rebind data and skip creating
            /// columns and child pages.
            /// </summary>
            public bool IsLoad { get; set; }
        }

        /// <summary>
        /// Every page of the chain; each handler looks pages up here by name.
        /// </summary>
        List<TabPageDrillDown> lstDrillDown { get; set; } = new List<TabPageDrillDown>();

        /// <summary>
        /// Base registry key; each page's grid layout is kept below it at \Store\&lt;page name&gt;.
        /// </summary>
        private const string regSubKey = @"Software\Mirenix\IA\GRDimension\Report";
        /// <summary>
        /// Registers the chain tblStore, then tblStoreGoodCode, then tblGoodCode or tblSerialInfo,
        /// then tblSerialCardex under tblSerialInfo. tblStoreGoodCode has two children, told apart
        /// only by drill column (GoodCode versus Serial).
        /// </summary>
        public frmTest()
        {
            InitializeComponent();

            lstDrillDown.Add(new TabPageDrillDown()
            {
                TabPageName = "tblStore",
                TabPageNameParent = null,
                TabPageText = "موجودی کالاها",
                Query = sql_Store
            });
            // Parameter values come from the root row. StoreID is hidden in the grid by Run
            // because it ends in "ID", but it is still in the bound data, so GetRowCellValue can
            // read it.
            lstDrillDown.Add(new TabPageDrillDown()
            {
                TabPageName = "tblStoreGoodCode",
                TabPageText = "سریال های کالا",
                Query = sql_Store_D,
                TabPageNameParent = "tblStore",
                DrillDownColumnName = "GoodCode",
                Parameters = new DrillDownParameter[]
                {
                    new DrillDownParameter { Name = "@StoreID", ValueFromThisCol = "StoreID", IsNumeric = true },
                    new DrillDownParameter { Name = "@GoodCode", ValueFromThisCol = "GoodCode", IsNumeric = false },
                    new DrillDownParameter { Name = "@FDO_Lot", ValueFromThisCol = "بچ محصول", IsNumeric = false }
                }
            });
            // tblGoodCode and tblSerialInfo share a parent and must keep different
            // DrillDownColumnName values, because the click handler picks the child with Single by
            // clicked column.
            lstDrillDown.Add(new TabPageDrillDown()
            {
                TabPageName = "tblGoodCode",
                TabPageText = "اطلاعات محصول",
                Query = sql_GoodCode,
                TabPageNameParent = "tblStoreGoodCode",
                DrillDownColumnName = "GoodCode",
                Parameters = new DrillDownParameter[]
                {
                    new DrillDownParameter { Name = "@GoodCode", ValueFromThisCol = "GoodCode", IsNumeric = false }
                }
            });
            lstDrillDown.Add(new TabPageDrillDown()
            {
                TabPageName = "tblSerialInfo",
                TabPageText = "اطلاعات سریال",
                Query = sql_SerialInfo,
                TabPageNameParent = "tblStoreGoodCode",
                DrillDownColumnName = "Serial",
                Parameters = new DrillDownParameter[]
                {
                    new DrillDownParameter { Name = "@Serial", ValueFromThisCol = "Serial", IsNumeric = false }
                }
            });
            // Drills again on Serial, this time from the tblSerialInfo grid, which also returns a
            // Serial column.
            lstDrillDown.Add(new TabPageDrillDown()
            {
                TabPageName = "tblSerialCardex",
                TabPageText = "کاردکس سریال",
                Query = sql_SerialCardex,
                TabPageNameParent = "tblSerialInfo",
                DrillDownColumnName = "Serial",
                Parameters = new DrillDownParameter[]
                {
                    new DrillDownParameter { Name = "@Serial", ValueFromThisCol = "Serial", IsNumeric = false }
                }
            });

            // GridReports
            gridReport.Add(new GridReport()
            {
                Name = "Store",
                TabPageDrillDowns = lstDrillDown
            });
        }
        /// <summary>
        /// Sets up the designer's grid as the root page. Its name is replaced with "tblStore"
        /// before Run, since Run, the click handler and the layout key all find pages by name.
        /// </summary>
        private void frmTest_Load(object sender, EventArgs e)
        {
            gridViewQuery.OptionsCustomization.AllowColumnMoving = true;

            gridViewQuery.OptionsSelection.MultiSelect = true;
            gridViewQuery.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;

            TabPageDrillDown tabInfo = lstDrillDown.Single(s => s.TabPageName == "tblStore");

            xtraTabPage1.Name = tabInfo.TabPageName;
            xtraTabPage1.Text = tabInfo.TabPageText;
            // Passes only the direct children of tblStore, so only the tblStoreGoodCode tab is
            // created now; deeper pages appear when their parent first loads.
            this.Run(xtraTabPage1.Name,
                tabInfo.Query,
                lstDrillDown.Where(w => w.TabPageNameParent == tabInfo.TabPageName).ToList(),
                gridViewQuery);
            // Set after Run so that this first call goes through column setup and child page
            // creation.
            tabInfo.IsLoad = true;
        }

        /// <summary>
        /// Fills the unbound time columns that Run adds for datetime fields, reading the source
        /// column from the bound row; the cast expects each row to be a DataRowView. Every grid
        /// view of the form shares this handler.
        /// </summary>
        private void gridViewQuery_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName.StartsWith("TimeUnbound_") && e.IsGetData)
            {
                // For example "TimeUnbound_CreateDateTime" splits into "TimeUnbound" and
                // "CreateDateTime".
                string sourceField = e.Column.FieldName.Split(new char[] { '_' }, 2)[1];
                // The source name is everything after the first underscore, so a column named
                // Create_Date maps back to "Create_Date" whole. A DBNull value gives an empty
                // cell.
                object rawValue = ((DataRowView)e.Row).Row[sourceField];
                // Keeps only the time of day, so a value at 14:05:30 on any day shows as the
                // TimeSpan 14:05:30.
                e.Value = rawValue == DBNull.Value ? (object)null : Convert.ToDateTime(rawValue).TimeOfDay;
                return;
            }
        }
        /// <summary>
        /// Shared by all views, so each customization form follows the form's right-to-left layout.
        /// </summary>
        private void gridViewQuery_ShowCustomizationForm(object sender, EventArgs e)
        {
            ((GridView)sender).CustomizationForm.RightToLeft = RightToLeft.Yes;
        }
        /// <summary>
        /// Shared by every grid. It opens the child of the selected tab page, which is the page
        /// holding the clicked grid, whose DrillDownColumnName equals the clicked column. Clicks on
        /// other columns do nothing.
        /// </summary>
        private void gridViewQuery_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            try
            {
                List<TabPageDrillDown> lstDrillDownChilds = lstDrillDown.Where(w => w.TabPageNameParent == xtraTabControl1.SelectedTabPage.Name).ToList();
                if (lstDrillDownChilds.Select(s => s.DrillDownColumnName).Contains(e.Column.FieldName))
                {
                    // Single throws if two children of one page drill from the same column; the
                    // catch then shows the message.
                    TabPageDrillDown itmDrillDown = lstDrillDownChilds.Single(s => s.DrillDownColumnName == e.Column.FieldName);
                    Dictionary<string, string> paramLiterals = new Dictionary<string, string>();
                    foreach (DrillDownParameter drillDownParameter in itmDrillDown.Parameters)
                    {
                        // Reads from the clicked row even when the source column is hidden.
                        string paramValue = ((GridView)sender).GetRowCellValue(e.RowHandle, drillDownParameter.ValueFromThisCol).ToString();
                        // Numbers are parsed in the current culture and written in invariant form,
                        // so "1,5" under a comma-decimal culture becomes 1.5; a non-number throws
                        // a FormatException that the catch shows. Strings are quoted with inner
                        // apostrophes doubled, so AB'1 becomes 'AB''1'.
                        paramLiterals[drillDownParameter.Name] = drillDownParameter.IsNumeric
                            ? decimal.Parse(paramValue, NumberStyles.Number, CultureInfo.CurrentCulture).ToString(CultureInfo.InvariantCulture)
                            : ("'" + paramValue.Replace("'", "''") + "'");
                    }
                    // Each whole @word token is matched, so @GoodCode never replaces part of a
                    // longer token; tokens without an entry stay as written. For example "Store.ID
                    // IN (@StoreID)" with StoreID 1 becomes "Store.ID IN (1)".
                    string queryDrillDown = Regex.Replace(itmDrillDown.Query, @"@\w+",
                        m => paramLiterals.TryGetValue(m.Value, out string literal) ? literal : m.Value);
                    // The child page exists only after its parent's first Run created it; if it is
                    // not found, nothing happens.
                    XtraTabPage tbl = xtraTabControl1.TabPages.SingleOrDefault(s => s.Name == itmDrillDown.TabPageName);
                    if (tbl != null)
                    {
                        // The query travels in Tag. Selecting the page fires
                        // xtraTabControl1_SelectedPageChanged, which runs the query and clears
                        // Tag.
                        tbl.Tag = queryDrillDown;

                        xtraTabControl1.SelectedTabPage = tbl;
                    }
                }
            }
            catch (Exception ex)
            {
                // Shows the error together with the clicked column name.
                rdsMessageBox.Show(ex.Message + "\n خطا در باز کردن گزارش " + e.Column.FieldName, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }
        /// <summary>
        /// Binds the result of sqlQuery to view. On the page's first load it also configures the
        /// view: time columns, a link editor and a new tab page for each child in drillDowns, the
        /// saved layout, hidden ID columns and edit flags. Errors are shown in a message box, and
        /// the cursor is reset in either case.
        /// </summary>
        private void Run(string tabPageName, string sqlQuery, List<TabPageDrillDown> drillDowns, GridView view)
        {
            try
            {
                Cursor.Current = AdvancedCursors.WaitCursor01;
                // Data is rebound on every call, including for a page that is already set up.
                view.GridControl.DataSource = TransactionManager.ExecuteQuery(sqlQuery, true);
                // Later calls stop here, so columns and child tabs are added only once per page.
                if (lstDrillDown.Any(a => a.TabPageName == tabPageName && a.IsLoad)) { return; }
                // Returns rows with ColumnName and ColumnType describing the query's result
                // columns; only the datetime ones are used below.
                DataTable queryColumns = TransactionManager.GetColumnNamesOfQuery(sqlQuery);

                #region AddTimeColumn
                // Each datetime column gets a companion unbound column "TimeUnbound_<name>",
                // filled by gridViewQuery_CustomUnboundColumnData; CreateDateTime, for example,
                // yields TimeUnbound_CreateDateTime.
                var colsDate = queryColumns.Select("ColumnType='datetime'");
                foreach (DataRow row in colsDate)
                {
                    var item = new RepositoryItemTimeSpanEdit { EditMask = "HH:mm:ss", UseMaskAsDisplayFormat = true };
                    item.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.TimeSpan;
                    GridColumn col = new GridColumn
                    {
                        Caption = "ساعت " + row["ColumnName"].ToString(),
                        FieldName = "TimeUnbound_" + row["ColumnName"].ToString(),
                        UnboundDataType = typeof(TimeSpan),
                        Visible = true,
                        ColumnEdit = item
                    };
                    view.Columns.Add(col);
                }
                #endregion
                foreach (TabPageDrillDown itmDrillDown in drillDowns)
                {
                    // The drill column is shown as a bold, centered link. The column looked up by
                    // DrillDownColumnName must be present in this page's query result.
                    RepositoryItemHyperLinkEdit drillDown = new RepositoryItemHyperLinkEdit()
                    {
                        Appearance = { Font = new Font("Tahoma", 8.25f, FontStyle.Bold), Options = { UseFont = true } },
                        AutoHeight = false,
                        StartKey = new DevExpress.Utils.KeyShortcut(Keys.None),
                        StartLinkOnClickingEmptySpace = false
                    };
                    view.Columns[itmDrillDown.DrillDownColumnName].AppearanceCell.Options.UseTextOptions = true;
                    view.Columns[itmDrillDown.DrillDownColumnName].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                    view.Columns[itmDrillDown.DrillDownColumnName].ColumnEdit = drillDown;

                    #region AddTables
                    // Builds the child tab page with a grid set up like the designer's
                    // gridViewQuery. The grid control is named "gridControl" because
                    // SelectedPageChanged and FormClosed find it by that name.
                    XtraTabPage xtraTab = new XtraTabPage();
                    xtraTab.Name = itmDrillDown.TabPageName;
                    xtraTab.Text = itmDrillDown.TabPageText;
                    GridControl gridControl = new GridControl();
                    GridView view1 = new GridView();
                    gridControl.Dock = DockStyle.Fill;
                    gridControl.MainView = view1;
                    gridControl.Name = "gridControl";
                    gridControl.ViewCollection.AddRange(new BaseView[] { view1 });
                    view1.GridControl = gridControl;
                    view1.Name = "gridView";
                    view1.OptionsBehavior.AlignGroupSummaryInGroupRow = DevExpress.Utils.DefaultBoolean.True;
                    view1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
                    view1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
                    view1.OptionsBehavior.AutoExpandAllGroups = true;
                    view1.OptionsClipboard.ClipboardMode = DevExpress.Export.ClipboardMode.Formatted;
                    view1.OptionsCustomization.UseAdvancedCustomizationForm = DevExpress.Utils.DefaultBoolean.True;
                    view1.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Filter;
                    view1.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
                    view1.OptionsFind.FindNullPrompt = "... جستجو";
                    view1.OptionsLayout.StoreAllOptions = true;
                    view1.OptionsMenu.EnableGroupRowMenu = true;
                    view1.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.True;
                    view1.OptionsMenu.ShowConditionalFormattingItem = true;
                    view1.OptionsMenu.ShowFooterItem = true;
                    view1.OptionsMenu.ShowGroupSummaryEditorItem = true;
                    view1.OptionsMenu.ShowSummaryItemMode = DevExpress.Utils.DefaultBoolean.True;
                    view1.OptionsPrint.PrintFilterInfo = true;
                    view1.OptionsSelection.EnableAppearanceFocusedCell = false;
                    view1.OptionsView.EnableAppearanceOddRow = true;
                    view1.OptionsView.ShowAutoFilterRow = true;
                    view1.OptionsView.ShowFooter = true;
                    view1.OptionsCustomization.AllowColumnMoving = true;

                    view1.OptionsSelection.MultiSelect = true;
                    view1.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;

                    // The child view shares the form's handlers, so its own drill columns open
                    // further pages and its time columns get filled.
                    view1.ShowCustomizationForm += gridViewQuery_ShowCustomizationForm;
                    view1.CustomUnboundColumnData += gridViewQuery_CustomUnboundColumnData;
                    view1.RowCellClick += this.gridViewQuery_RowCellClick;

                    xtraTab.Controls.Add(gridControl);
                    // Adding the page does not run its query; it stays empty until a drill click
                    // sets its Tag.
                    xtraTabControl1.TabPages.Add(xtraTab);
                    #endregion
                }
                // In both callers the selected page is the one being loaded (the root on Load, the
                // newly selected page in SelectedPageChanged), so this is the same key FormClosed
                // saves to.
                view.RestoreLayoutFromRegistry(regSubKey + @"\Store\" + xtraTabControl1.SelectedTabPage.Name);
                // Auto Hide ID Column
                foreach (GridColumn item in view.Columns)
                {
                    // Runs after the layout restore, so columns such as StoreID, GoodCodeID or
                    // PaletID stay hidden even if a saved layout shows them, and they are also
                    // left out of the customization form.
                    if (item.FieldName.EndsWith("ID")) { item.Visible = item.OptionsColumn.ShowInCustomizationForm = false; }
                    // Drill columns get AllowEdit false; all other columns are made read-only.
                    if (drillDowns.Select(s => s.DrillDownColumnName).Contains(item.FieldName))
                    {
                        item.OptionsColumn.AllowEdit = false;
                    }
                    else
                    {
                        item.OptionsColumn.ReadOnly = true;
                    }
                }
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            finally { Cursor.Current = Cursors.Default; }
        }
        private void gridViewQuery_PrintInitialize(object sender, DevExpress.XtraGrid.Views.Base.PrintInitializeEventArgs e)
        {
        }
        /// <summary>
        /// Runs a page's pending query when the page becomes selected. Without a Tag, for example
        /// when the user returns to a page through its tab header, the page keeps its earlier data.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            TabPageDrillDown tabInfo = lstDrillDown.SingleOrDefault(s => s.TabPageName == xtraTabControl1.SelectedTabPage.Name);
            if (tabInfo != null)
            {
                // Looks only among the page's direct children for the control named "gridControl".
                Control[] controlsFound1 = e.Page.Controls.Find("gridControl", false);
                if (controlsFound1.Length > 0)
                {
                    GridView view = (controlsFound1[0] as GridControl).MainView as GridView;
                    // Tag is set only by gridViewQuery_RowCellClick.
                    if (e.Page.Tag?.ToString().Length > 0)
                    {
                        Run(xtraTabControl1.SelectedTabPage.Name,
                            e.Page.Tag?.ToString(),
                            lstDrillDown.Where(w => w.TabPageNameParent == tabInfo.TabPageName).ToList(),
                            view);
                        // Marks the page as loaded, so later drill-downs only rebind it and
                        // FormClosed saves its layout. Tag is cleared so that reselecting the page
                        // does not run the query again.
                        tabInfo.IsLoad = true;
                        e.Page.Tag = null;
                    }
                }
            }
        }
        /// <summary>
        /// Handles the two header buttons from the designer, told apart by the tag given there,
        /// "btnExport" or "btnPrintPreview"; any other tag does nothing. Both act on the grid of
        /// the active page.
        /// </summary>
        private void xtraTabControl1_CustomHeaderButtonClick(object sender, CustomHeaderButtonEventArgs e)
        {
            try
            {
                if (e.Button.Tag.IsNullOrEmpty()) { return; }
                switch (e.Button.Tag as string)
                {
                    case "btnExport":
                        // The cast expects the page's children to be grid controls, as on every
                        // page built here.
                        List<GridControl> controls = ((Control)e.ActivePage).Controls.Cast<GridControl>().ToList();
                        if (controls.Count > 0)
                        {
                            SaveFileDialog saveFileDialog = new SaveFileDialog();
                            saveFileDialog.Title = "ذخیره فایل خروجی ...";
                            saveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx" + "|Excel File (2003) .xls|*.xls" + "|CSV (*.csv)|*.csv|Text file (*.txt)|*.txt|RichText File (.rtf)|*.rtf" +
                                "|Word files (*.docx)|*.docx|Pdf File (.pdf)|*.pdf|Html File (.html)|*.html";
                            saveFileDialog.RestoreDirectory = true;
                            if (saveFileDialog.ShowDialog() == DialogResult.OK && saveFileDialog.FileName != "")
                            {
                                // The format follows the extension of the chosen file name after
                                // lower-casing, so "Data.XLSX" exports as xlsx.
                                string extension = Path.GetExtension(saveFileDialog.FileName);
                                switch (extension.ToLower())
                                {
                                    case ".xlsx":
                                        controls[0].ExportToXlsx(saveFileDialog.FileName);
                                        break;
                                    case ".txt":
                                        controls[0].ExportToText(saveFileDialog.FileName);
                                        break;
                                    case ".csv":
                                        controls[0].ExportToCsv(saveFileDialog.FileName);
                                        break;
                                    case ".xls":
                                        controls[0].ExportToXls(saveFileDialog.FileName);
                                        break;
                                    case ".rtf":
                                        controls[0].ExportToRtf(saveFileDialog.FileName);
                                        break;
                                    case ".docx":
                                        DocxExportOptions docxOptions = new DocxExportOptions();
                                        docxOptions.TableLayout = true;
                                        controls[0].ExportToDocx(saveFileDialog.FileName, docxOptions);
                                        break;
                                    case ".pdf":
                                        controls[0].ExportToPdf(saveFileDialog.FileName);
                                        break;
                                    case ".html":
                                        controls[0].ExportToHtml(saveFileDialog.FileName);
                                        break;
                                    default:
                                        // An unlisted extension throws here, and the catch below
                                        // shows the message.
                                        throw new ArgumentOutOfRangeException(extension, "فایل مورد نظر قابل انتخاب نمی باشد");
                                }
                            }
                        }
                        return;
                    case "btnPrintPreview":
                        List<GridControl> controls1 = ((Control)e.ActivePage).Controls.Cast<GridControl>().ToList();
                        if (controls1.Count > 0)
                        {
                            // Opens the grid's ribbon print preview.
                            controls1[0].ShowRibbonPrintPreview();
                        }
                        return;
                }
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Saves the layout of each loaded page under regSubKey\Store\&lt;page name&gt;, the key
        /// Run restores from, so a page that was never filled does not overwrite a saved layout.
        /// </summary>
        private void frmTest_FormClosed(object sender, FormClosedEventArgs e)
        {
            foreach (XtraTabPage page in xtraTabControl1.TabPages)
            {
                Control[] controlsFound1 = page.Controls.Find("gridControl", false);
                if (controlsFound1.Length > 0)
                {
                    GridView view = (controlsFound1[0] as GridControl).MainView as GridView;
                    TabPageDrillDown tabInfo = lstDrillDown.SingleOrDefault(s => s.TabPageName == page.Name);
                    // SingleOrDefault gives null for a page name not in lstDrillDown, and null
                    // counts as not loaded.
                    if (tabInfo?.IsLoad ?? false)
                    {
                        view.SaveLayoutToRegistry(regSubKey + @"\Store\" + page.Name);
                    }
                }
            }
        }
    }
}
