/*
 * A WinForms support form that defines a chain of drill-down reports over warehouse data: a stock
 * summary per store, good code and lot, then the serials behind one summary row, then product or
 * serial details, and finally the warehouse movements of one serial. The constructor records each
 * report as a TabPageDrillDown holding its SQL text, a parent tab name that links the reports into
 * a tree, and parameters that read their values from the parent grid's row. Run executes a query
 * into a given grid view and, on the first load, adds a time-of-day column for each datetime
 * column. It also turns drill-down columns into hyperlink cells, builds a tab page and grid for
 * each drill-down, and hides columns whose names end in ID. The unbound-data handler fills the
 * time columns from the row's source column, and it is attached to every grid that Run builds.
 */
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using SelraRio.BusinessLogic;
using Microsoft.Win32;
using rdsControls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace SelraRio.PackingUI
{
    public partial class frmTest_SupportUser : DevExpress.XtraEditors.XtraForm
    {
        const string regSubKey = @"Software\Mirenix\IA\GRDimension\Report";

        /// <summary>
        /// Stock summary with one row per good code, product group, product name, store and lot,
        /// giving the row count and the newest and oldest CreateDateTime. Subquery K sums DocAction
        /// over the good's document lines in periods with status 3 or 4, grouped per store, and
        /// keeps a pair only when that sum is positive. A good therefore appears under a store only
        /// if its net movement there is positive. As written, the WHERE clause limits rows to store
        /// ID 1 ANDed with an always-true term, and --$Filter$ is SQL comment text with no effect.
        /// </summary>
        private string sql_Store =
@"SELECT     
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

        private string sql_Store_D =
@"SELECT     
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
        /// Because Good is LEFT JOINed, COUNT(*) counts the joined row even when no good exists. A
        /// code with no goods therefore shows a count of 1, not 0, while a code with two goods
        /// shows 2. The INNER JOIN to Types drops any code whose ProductNameID has no Types row.
        /// </summary>
        private string sql_GoodCode =
@"SELECT GC.GoodCode, GC.SecGoodCode, GC.GoodCodeName, GC.GoodCodeHeight, 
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
        /// Palet is joined again as C with an outer join, so a good that has no pallet is kept,
        /// as with the earlier Palet join. One good can give several rows
        /// because there is one row per SubSerial.
        /// </summary>
        private string sql_SerialInfo =
@"SELECT        Good.ID, 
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
        /// One row per warehouse document line of the good with this serial, oldest DocDate first.
        /// The DocType label is chosen by the sign of DocAction, so a DocAction of 0 gives NULL.
        /// FirstCompanyName comes from the destination store when FromTo.Code is negative and from
        /// FromTo otherwise. The inner joins to FromTo, Users and store drop documents that lack
        /// those rows.
        /// </summary>
        private string sql_SerialCardex =
@"SELECT  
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
        /// Disposed in Dispose only when non-null; InitializeComponent below never assigns it, so
        /// it stays null unless other code sets it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// InitializeComponent runs first; the property initializers of gridReport and lstDrillDown
        /// have already run, so the list is ready to receive entries. The parent names form a tree:
        /// tblStore is the root and tblStoreGoodCode sits under it. tblGoodCode and tblSerialInfo
        /// both sit under tblStoreGoodCode, and tblSerialCardex sits under tblSerialInfo.
        /// </summary>
        public frmTest_SupportUser()
        {
            InitializeComponent();

            lstDrillDown.Add(new TabPageDrillDown()
            {
                TabPageName = "tblStore",
                TabPageNameParent = null,
                TabPageText = "موجودی کالاها",
                Query = sql_Store,
            });

            lstDrillDown.Add(new TabPageDrillDown()
            {
                TabPageName = "tblStoreGoodCode",
                TabPageText = "سریال های کالا",
                Query = sql_Store_D,
                TabPageNameParent = "tblStore",
                DrillDownColumnName = "GoodCode",
                Parameters = new DrillDownParameter[]
                {
                    new DrillDownParameter()
                    {
                        // Name must match the placeholder in this entry's query, and
                        // ValueFromThisCol must name a column that the parent query returns.
                        // StoreID, GoodCode and the lot alias are all output columns of the
                        // summary query.
                        Name = "@StoreID",
                        ValueFromThisCol = "StoreID",
                        IsNumeric = true
                    },
                    new DrillDownParameter()
                    {
                        Name = "@GoodCode",
                        ValueFromThisCol = "GoodCode",
                        IsNumeric = false
                    },
                    new DrillDownParameter()
                    {
                        Name = "@FDO_Lot",
                        ValueFromThisCol = "بچ محصول",
                        IsNumeric = false
                    },
                }
            });

            lstDrillDown.Add(new TabPageDrillDown()
            {
                TabPageName = "tblGoodCode",
                TabPageText = "اطلاعات محصول",
                Query = sql_GoodCode,
                TabPageNameParent = "tblStoreGoodCode",
                DrillDownColumnName = "GoodCode",
                Parameters = new DrillDownParameter[]
                {
                    new DrillDownParameter()
                    {
                        // Read from the GoodCode column of the serial list, which sql_Store_D
                        // returns from GoodCode.GoodCode.
                        Name = "@GoodCode",
                        ValueFromThisCol = "GoodCode",
                        IsNumeric = false
                    },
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
                    new DrillDownParameter()
                    {
                        // Read from the Serial column of the serial list, which comes from
                        // Good.Serial.
                        Name = "@Serial",
                        ValueFromThisCol = "Serial",
                        IsNumeric = false
                    },
                }
            });

            lstDrillDown.Add(new TabPageDrillDown()
            {
                TabPageName = "tblSerialCardex",
                TabPageText = "کاردکس سریال",
                Query = sql_SerialCardex,
                TabPageNameParent = "tblSerialInfo",
                DrillDownColumnName = "Serial",
                Parameters = new DrillDownParameter[]
                {
                    new DrillDownParameter()
                    {
                        // Read from the Serial column returned by the serial-info query of the
                        // parent tab.
                        Name = "@Serial",
                        ValueFromThisCol = "Serial",
                        IsNumeric = false
                    },
                }
            });

            // The report holds the same list instance as lstDrillDown, so anything added to
            // lstDrillDown later also shows through this report.
            gridReport.Add(new GridReport()
            {
                Name = "Store",
                TabPageDrillDowns = lstDrillDown
            });
        }



        /// <summary>
        /// Initialized before the constructor body runs, so neither list is null when the
        /// constructor adds to it.
        /// </summary>
        List<GridReport> gridReport { get; set; } = new List<GridReport>();
        List<TabPageDrillDown> lstDrillDown { get; set; } = new List<TabPageDrillDown>();
        /// <summary>
        /// Names one report and the set of drill-down tabs that belong to it.
        /// </summary>
        private class GridReport
        {
            public string Name { get; set; }
            public List<TabPageDrillDown> TabPageDrillDowns { get; set; }
        }
        /// <summary>
        /// One report tab. TabPageNameParent links it to the tab whose grid holds the values it
        /// needs (null for the root), and DrillDownColumnName is the parent-grid column shown as a
        /// hyperlink.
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
            /// When an entry with a given tab name has this set, Run stops right after binding the
            /// data and skips all column and tab setup.
            /// </summary>
            public bool IsLoad { get; set; }
        }

        /// <summary>
        /// Maps one SQL placeholder to the parent-grid column that supplies its value.
        /// </summary>
        private class DrillDownParameter
        {
            public string Name { get; set; }
            public string ValueFromThisCol { get; set; }
            public bool IsNumeric { get; set; }
        }

        private void frmTest_SupportUser_Load(object sender, EventArgs e)
        {

        }
        private void gridViewQuery_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // Acts only on the time columns that Run adds and only when the grid reads a value;
            // values the grid pushes back are ignored, so these columns act as display-only.
            if (e.Column.FieldName.StartsWith(@"TimeUnbound_") && e.IsGetData)
            {
                // Strips the "TimeUnbound_" prefix by splitting at the first underscore only, so a
                // source column whose own name contains underscores is still found; for
                // "TimeUnbound_Good_Date" the looked-up column is "Good_Date". A DBNull date gives
                // a null value; Convert.ToDateTime still throws on a non-date value.
                var rawValue = ((System.Data.DataRowView)e.Row).Row[e.Column.FieldName.Split(new[] { '_' }, 2)[1]];
                e.Value = rawValue == DBNull.Value ? (object)null : Convert.ToDateTime(rawValue).TimeOfDay;
            }
        }

        /// <summary>
        /// Binds the result of sqlQuery to view and then prepares the columns and child tabs for
        /// drillDowns. The query is executed exactly as passed, so any placeholders must already
        /// have been resolved by the caller.
        /// </summary>
        private void Run(string tabPageName, string sqlQuery, List<TabPageDrillDown> drillDowns, GridView view)
        {
            try
            {
                // The finally block restores the default cursor on every path, including the early
                // return and exceptions.
                Cursor.Current = Utility.Classes.AdvancedCursors.WaitCursor01;

                // The data source is set before the IsLoad check, so an already loaded tab still
                // gets fresh rows.
                view.GridControl.DataSource = TransactionManager.ExecuteQuery(sqlQuery, true);

                // This searches the whole lstDrillDown by tab name, not the drillDowns argument.
                if (lstDrillDown.Any(a => a.TabPageName == tabPageName && a.IsLoad))
                    return;

                // The column metadata is a DataTable with ColumnName and ColumnType fields,
                // filtered through DataTable.Select.
                var first = TransactionManager.GetColumnNamesOfQuery(sqlQuery);
                // Only columns reported exactly as datetime match. For example, a CreateDateTime
                // column of that type gets a TimeUnbound_CreateDateTime column with a time caption
                // prefix.
                var dtz = first.Select(@"ColumnType='datetime'");
                foreach (DataRow item in dtz)
                {
                    // Each time column gets its own editor, and the HH:mm:ss mask is also used for
                    // display.
                    var timeRepo = new RepositoryItemTimeSpanEdit();
                    timeRepo.EditMask = @"HH:mm:ss";
                    timeRepo.UseMaskAsDisplayFormat = true;
                    timeRepo.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.TimeSpan;

                    // The TimeUnbound_ prefix must match the StartsWith check in the unbound
                    // handler, which splits at the first underscore to recover the source column
                    // name.
                    GridColumn gdc = new GridColumn()
                    {
                        Caption = @"ساعت " + item[@"ColumnName"]?.ToString(),
                        FieldName = @"TimeUnbound_" + item[@"ColumnName"]?.ToString(),
                        UnboundDataType = typeof(TimeSpan),
                        Visible = true,
                        ColumnEdit = timeRepo
                    };

                    view.Columns.Add(gdc);
                }

                foreach (var item in drillDowns)
                {
                    // A bold hyperlink editor. StartKey None means no keyboard shortcut opens the
                    // link, and a click on empty cell space does not start it.
                    RepositoryItemHyperLinkEdit rep = new RepositoryItemHyperLinkEdit()
                    {
                        Appearance = { Font = new System.Drawing.Font(@"Tahoma", 8.25F, System.Drawing.FontStyle.Bold), Options = { UseFont = true } },
                        AutoHeight = false,
                        StartKey = new KeyShortcut(System.Windows.Forms.Keys.None),
                        StartLinkOnClickingEmptySpace = false
                    };
                    // This assumes the drill-down column exists in the query result; otherwise the
                    // exception lands in the catch below and is shown as a message.
                    view.Columns[item.DrillDownColumnName].AppearanceCell.Options.UseTextOptions = true;
                    view.Columns[item.DrillDownColumnName].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    view.Columns[item.DrillDownColumnName].ColumnEdit = rep;

                    // A fresh tab page, grid control and grid view are built for each drill-down,
                    // named after the entry. Every grid control gets the same fixed name.
                    DevExpress.XtraTab.XtraTabPage tabPage = new DevExpress.XtraTab.XtraTabPage();
                    tabPage.Name = item.TabPageName;
                    tabPage.Text = item.TabPageText;
                    DevExpress.XtraGrid.GridControl gridControl = new DevExpress.XtraGrid.GridControl();
                    DevExpress.XtraGrid.Views.Grid.GridView gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
                    gridControl.Dock = DockStyle.Fill;
                    gridControl.MainView = gridView;
                    gridControl.Name = @"gridControl";
                    // The view is set as MainView and also registered in ViewCollection, and the
                    // view's GridControl points back to the grid control.
                    gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView });

                    gridView.GridControl = gridControl;
                    gridView.Name = @"gridView";
                    // Rows can't be added or deleted, and groups open expanded. Users can add
                    // summaries, footers and conditional formats from the menus.
                    gridView.OptionsBehavior.AlignGroupSummaryInGroupRow = DevExpress.Utils.DefaultBoolean.True;
                    gridView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
                    gridView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
                    gridView.OptionsBehavior.AutoExpandAllGroups = true;
                    gridView.OptionsClipboard.ClipboardMode = DevExpress.Export.ClipboardMode.Formatted;
                    gridView.OptionsCustomization.UseAdvancedCustomizationForm = DevExpress.Utils.DefaultBoolean.True;
                    // The find panel is always visible and filters rows rather than only
                    // highlighting them; the auto-filter row gives a per-column filter as well.
                    gridView.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Filter;
                    gridView.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
                    gridView.OptionsFind.FindNullPrompt = @"... جستجو";
                    gridView.OptionsLayout.StoreAllOptions = true;
                    gridView.OptionsMenu.EnableGroupRowMenu = true;
                    gridView.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.True;
                    gridView.OptionsMenu.ShowConditionalFormattingItem = true;
                    gridView.OptionsMenu.ShowFooterItem = true;
                    gridView.OptionsMenu.ShowGroupSummaryEditorItem = true;
                    gridView.OptionsMenu.ShowSummaryItemMode = DevExpress.Utils.DefaultBoolean.True;
                    gridView.OptionsPrint.PrintFilterInfo = true;
                    gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
                    gridView.OptionsView.EnableAppearanceOddRow = true;
                    gridView.OptionsView.ShowAutoFilterRow = true;
                    gridView.OptionsView.ShowFooter = true;
                    gridView.OptionsCustomization.AllowColumnMoving = true;
                    // Multiple whole rows can be selected, for example to copy them with
                    // formatting through the clipboard mode set above.
                    gridView.OptionsSelection.MultiSelect = true;
                    gridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.RowSelect;

                    // The same handler fills the time columns of the child grids, since they reuse
                    // the TimeUnbound_ naming.
                    gridView.CustomUnboundColumnData += gridViewQuery_CustomUnboundColumnData;
                }

                // This covers every column of the view, including the time columns just added.
                foreach (DevExpress.XtraGrid.Columns.GridColumn item in view.Columns)
                {
                    // The match is a case-sensitive suffix test. ID, StoreID, GoodCodeID, PaletID
                    // and ParentID are hidden and also removed from the customization form, so
                    // users can't bring them back.
                    if (item.FieldName.EndsWith(@"ID"))
                    {
                        item.Visible = item.OptionsColumn.ShowInCustomizationForm = false;
                    }
                    // Drill-down columns get AllowEdit turned off, while all other columns are set
                    // ReadOnly.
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
                // Any failure in the steps above is shown as a message and not rethrown, so the
                // caller continues with whatever was already set up.
                rdsMessageBox.Show(ex.Message, @"Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void gridViewQuery_PrintInitialize(object sender, DevExpress.XtraGrid.Views.Base.PrintInitializeEventArgs e)
        {
        }

        #region Dispose, InitializeComponent
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, not from a finalizer
            // call.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // frmTest_SupportUser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 689);
            this.Name = "frmTest_SupportUser";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "frmTest_SupportUser";
            this.Load += new System.EventHandler(this.frmTest_SupportUser_Load);
            this.ResumeLayout(false);

        }

        #endregion
        #endregion
    }

}
