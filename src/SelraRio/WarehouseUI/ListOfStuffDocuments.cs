/*
 * Lists warehouse stock documents for one document type, store and period, and acts on the
 * selected rows: it moves them between draft and final status, sends them to the configured
 * external companies, opens one in its editor, or exports the list to a file. The Load handler
 * fills the type and user combos and reads the lowest and highest status IDs. Picking a type
 * refills the store combo, picking a store refills the counterparty combo, and both clear any
 * loaded grid rows. Searches, status changes and export all build a SQL filter through
 * GetWhereClause and load a grid through SetGridRecDataSource. Sending runs either straight away
 * or through a company picker popup that calls SentToApi with the checked company IDs.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using SelraRio.BusinessLogic;
using SelraRio.Properties;
using Janus.Windows.GridEX.EditControls;
using Model.Table.ApiCompanyModel;
using Model.Table.Store;
using Model.View;
using SharedLibrary;
using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Utility.Classes;
using Utility;
using SelraRio.OtherCompaniesAPI;

namespace SelraRio.WarehouseUI
{
	public class ListOfStuffDocuments : RibbonForm
	{
		private System.ComponentModel.IContainer components;
		private rdsGroupControl rdsGroupControlAction;
		/// <summary>
		/// Loaded at form load for the current user, product and this form's Name; btn_Click checks
		/// each clicked button's Name against it before doing anything.
		/// </summary>
		private List<ButtonPermission> lstButtonPermission;
		private SelraRio.BusinessLogic.StuffWarehouseInOutManager objStuffWarehouseInOutManager = new SelraRio.BusinessLogic.StuffWarehouseInOutManager();
		/// <summary>
		/// Helper that fills the user, store-by-access and counterparty-by-store combos used by the
		/// load and selection handlers.
		/// </summary>
		private WarehouseInOutClass cls = new WarehouseInOutClass();
		/// <summary>
		/// Reads and records per-company send results; used by SentToApi and by the status-strip
		/// refresh on selection.
		/// </summary>
		private SelraRio.BusinessLogic.ApiCompanyManager objApiCompanyManager = new SelraRio.BusinessLogic.ApiCompanyManager();
		private SelraRio.BusinessLogic.GoodCodeManager objGoodCodeManager = new SelraRio.BusinessLogic.GoodCodeManager();
		private List<(int ID, string Code)> lstGoodCode = new List<(int ID, string Code)>();
		private int FinalizedStatus = -1;
		private int TemporaryStatus = -1;
		public NavigationPane navigationAllPage;
		private NavigationPage navigationPFilter;
		private Panel pnlWarehouseFilters;
		private rdsButton btnSearch;
		private Label lblStore;
		private Label lblDocNoFrom;
		private rdsTextBox txtDocNoFrom;
		private Label lblDocType;
		private ComboBox cmbDocType;
		/// <summary>
		/// Counterparty combo; its Value becomes the W.FromToID filter. Its text is cleared and its
		/// list refilled whenever the store changes.
		/// </summary>
		private global::MultiColumnSearchCombo cmbFromTo;
		private Rds.UI.DateTimeSelector FromDate;
		private Label lblFromDate;
		private Label lblToDate;
		private Rds.UI.DateTimeSelector ToDate;
		private Label lblUser;
		private Label lblFromTo;
		private ComboBox cmbUser;
		private rdsButton btnHelp;
		private rdsButton btnChangeDocStatus;
		private rdsButton btnResendToApiCompany;
		private StatusStrip statusStripGrd;
		private ToolStripStatusLabel toolStripStatusLabel1;
		/// <summary>
		/// Company picker popup. Its Tag decides resend mode when confirmed, and showing or hiding
		/// it enables or disables the rest of the form through its VisibleChanged handler.
		/// </summary>
		private rdsGroupControl grpSelectApiCompany;
		private rdsButton btnCloseSelectApiCompany;
		private CheckedListBoxControl chkListApiCompany;
		private rdsButton btnSelectApiCompany;
		private LookUpEdit cmbStore;
		private DevExpress.XtraGrid.GridControl grdRecDraft;
		private DevExpress.XtraGrid.Views.Grid.GridView grdViewRecDraft;
		private rdsButton btnChangeDocStatusToTemporary;
		/// <summary>
		/// Hidden grid that is reloaded only for export, so exporting leaves the visible grid's
		/// rows, columns and selection as they are.
		/// </summary>
		private DevExpress.XtraGrid.GridControl gridControlExport;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewExport;
		private rdsButton btnExcel;
		private NavigationPage navigationPSetting;
		/// <summary>
		/// Its state is passed as WithWLine when the export grid is loaded, and every change is
		/// persisted to the registry.
		/// </summary>
		private CheckEdit chkExportExcelWithLine;

		public ListOfStuffDocuments()
		{
			// Only builds the controls; data is loaded later by Location_Load, which the designer
			// wires to Form.Load.
			InitializeComponent();
		}

		private void Location_Load(object sender, EventArgs e)
		{
			try
			{
				// Both ends start at today, so the first search covers only documents whose
				// DocDate text equals today's output text.
				FromDate.Value = new DateTime?(DateTime.Now);
				ToDate.Value = new DateTime?(DateTime.Now);
				FillcmbDocType();
				cls.FillcmbUser(cmbUser);
				// With no user selected SelectedValue is null, so GetWhereClause adds no user
				// filter until one is picked.
				cmbUser.SelectedIndex = -1;
				// Permissions are fetched by the form's Name, which the designer sets to
				// "ListOfStuffDocuments".
				lstButtonPermission = new ObjectUserManager().GetrdsButtonsPermission(General.CurrentUserID, General.ProductID, ((Form)this).Name);
				// An empty type list leaves the index at -1, and GetWhereClause then refuses every
				// search with a message.
				cmbDocType.SelectedIndex = ((cmbDocType.Items.Count > 0) ? 0 : (-1));
				// The highest status ID is treated as final and the lowest as draft. Both stay -1
				// until load finishes, and the status buttons rely on these values.
				FinalizedStatus = objStuffWarehouseInOutManager.GetMaxStatusIDOfStuffWarehouseDoc();
				TemporaryStatus = objStuffWarehouseInOutManager.GetMinStatusIDOfStuffWarehouseDoc();
				// The saved export preference is applied only when the registry value is present;
				// otherwise the checkbox keeps its designer default.
				if (!Extension.IsNullOrEmpty((object)RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_StuffDocList_ExportExcelWithLine")))
				{
					chkExportExcelWithLine.Checked = Extension.ToBoolean((object)RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_StuffDocList_ExportExcelWithLine"));
				}
			}
			catch (Exception ex)
			{
				// A failure anywhere in load is reported and the remaining steps are skipped, so
				// later steps such as the status IDs or the registry preference may not be
				// applied.
				HandleException.GetError(ex, "", "", false);
			}
		}

		/// <summary>
		/// Loads the product's document types from DocTypeManager, appends the client-side types
		/// and binds the table to cmbDocType with ID as value and Name as text. The extra rows are
		/// added only when the returned table has columns.
		/// </summary>
		public void FillcmbDocType()
		{
			try
			{
				// The table must carry ID, Name, ActionCode, IsReturn and
				// IsReplaceStoreWithFromTo; RefDocID is also read later by SetGridRecDataSource
				// and is left DBNull on rows added here.
				DataTable docType = new DocTypeManager().GetDocType(General.ProductID.ToString(), "2");
				if (docType.Columns.Count > 0)
				{
					// This assumes the main form named "Main" is open and that its ribbon contains
					// a CMDStuffMobility item. First throws if the item is missing, and the catch
					// then reports it.
					bool isStuffMobilityEnabled = ((RibbonControl)Application.OpenForms["Main"].Controls.Find("RibbonMain", true)[0]).Items.OfType<BarItem>().First((BarItem f) => f.Name == "CMDStuffMobility").Enabled;
					if (isStuffMobilityEnabled)
					{
						// Synthetic document types with negative IDs are added on the client side.
						// A negative ID disables the per-type store filter and the double-click
						// editor, and -4 switches the grid to transfer columns.
						DataRow dataRow = docType.NewRow();
						dataRow["ID"] = -4;
						dataRow["Name"] = "سند انتقال بین انبار";
						// SentToApi branches on the sign of ActionCode: -4 and -12 carry -1 and
						// take the delivery paths, while -13 carries 1 and takes the receipt path,
						// for example for companies 3 and 8.
						dataRow["ActionCode"] = -1;
						dataRow["IsReturn"] = false;
						dataRow["IsReplaceStoreWithFromTo"] = false;
						docType.Rows.Add(dataRow);
					}
					// The -12 and -13 rows are added whether or not the ribbon item is enabled.
					DataRow dataRow2 = docType.NewRow();
					dataRow2["ID"] = -12;
					dataRow2["Name"] = "کسری";
					dataRow2["ActionCode"] = -1;
					dataRow2["IsReturn"] = false;
					dataRow2["IsReplaceStoreWithFromTo"] = false;
					docType.Rows.Add(dataRow2);
					DataRow dataRow3 = docType.NewRow();
					dataRow3["ID"] = -13;
					dataRow3["Name"] = "اضافی";
					dataRow3["ActionCode"] = 1;
					dataRow3["IsReturn"] = false;
					dataRow3["IsReplaceStoreWithFromTo"] = false;
					docType.Rows.Add(dataRow3);
				}
				// Value and display members are set before the data source, so SelectedValue
				// yields the ID from the first bind; later code compares SelectedValue.ToString()
				// with "-4".
				cmbDocType.ValueMember = "ID";
				cmbDocType.DisplayMember = "Name";
				cmbDocType.DataSource = docType;
			}
			catch (Exception ex)
			{
				HandleException.GetError(ex, "", "", false);
			}
		}

		/// <summary>
		/// Shared click handler for the finalize, back-to-draft and send buttons, which it tells
		/// apart by control Name after a permission check. Both status branches check the period,
		/// keep the eligible selected rows, update them in pages and reload the grid. The finally
		/// block restores the cursor, including the wait cursor that SentToApi sets.
		/// </summary>
		private void btn_Click(object sender, EventArgs e)
		{
			SimpleButton simpleButton = (SimpleButton)sender;
			try
			{
				// When permission is denied, only a message is shown and no action runs.
				if (!General.Instance.GetButtonPermission(lstButtonPermission, ((Control)simpleButton).Name))
				{
					rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
					return;
				}
				string name = ((Control)simpleButton).Name;
				if (!(name == "btnChangeDocStatus"))
				{
					if (name == "btnChangeDocStatusToTemporary")
					{
						// CheckPeriodStatus returns true with a reason when there is no store or
						// no valid period, or the period is locked; throwing it here lets the
						// catch report it.
						if (CheckPeriodStatus(out var Msg2))
						{
							throw new Exception(Msg2);
						}
						// GetSelectedRows returns the handles of all selected rows, because the
						// designer turns on multi-select for this view.
						int[] selectedRows = ((DevExpress.XtraGrid.Views.Base.ColumnView)grdViewRecDraft).GetSelectedRows();
						List<DataRow> list2 = new List<DataRow>();
						foreach (int rowHandle in selectedRows)
						{
							// Only rows whose WarehouseStatusID is 2 are moved back to draft;
							// other selected rows are skipped without a message.
							if (Extension.ToUInt32(((DevExpress.XtraGrid.Views.Base.ColumnView)grdViewRecDraft).GetRowCellValue(rowHandle, "WarehouseStatusID")) == 2)
							{
								list2.Add(((DevExpress.XtraGrid.Views.Base.ColumnView)grdViewRecDraft).GetDataRow(rowHandle));
							}
						}
						// Documents are sent to the status call in pages of 100 IDs. Example: 250
						// selected rows give 250/100 = 2 full pages plus 1 for the remainder of
						// 50, so 3 calls covering 100, 100 and 50 IDs.
						int pageCount = list2.Count / 100;
						pageCount += ((list2.Count % 100 > 0) ? 1 : 0);
						for (int howMenyTime = 0; howMenyTime < pageCount; howMenyTime++)
						{
							// IDs are joined with commas, so rows with IDs 7, 9 and 12 give
							// "7,9,12" for a single page.
							string IDs2 = string.Join(",", list2.Select((DataRow s) => s["ID"].ToString()).Skip(100 * howMenyTime).Take(100)
								.ToArray());
							string IDs = "";
							objStuffWarehouseInOutManager.ChangeStatusOfDocStuffWarehouseInOutByIDs(IDs2, TemporaryStatus);
							// For the inter-store transfer type (-4), the paired receipt documents
							// in IDRec get the same status change. Rows with a null IDRec are
							// dropped before paging, so this page can hold different rows from the
							// ID page when some receipts are missing.
							if (cmbDocType.SelectedValue.ToString() == "-4")
							{
								IDs = string.Join(",", (from w in list2
									where !Extension.IsNullOrDBNull(w["IDRec"])
									select w into s
									select s["IDRec"].ToString()).Skip(100 * howMenyTime).Take(100)
									.ToArray());
								objStuffWarehouseInOutManager.ChangeStatusOfDocStuffWarehouseInOutByIDs(IDs, TemporaryStatus);
							}
							// IDs stays empty for every type except -4, so the follow-up call then
							// receives only the issued document IDs. The last argument is false
							// here and true in the finalize branch.
							objStuffWarehouseInOutManager.StuffWarehouseInOut_AfterChangedStatus(IDs2, IDs, false);
						}
						// The reload calls GetWhereClause again with the current filters; if they
						// are now invalid, a message is shown and the grid keeps its old rows.
						SetGridRecDataSource(grdViewRecDraft, WithWLine: false);
					}
					else if (name == "btnResendToApiCompany")
					{
						// The warning is shown before any other check, even when no row is
						// selected.
						rdsMessageBox.Show("اسناد انتخابی، در صورتی که ارسال نشده باشد مجدد ارسال می گردد.", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
						// With more than one company, the user chooses targets in the popup. With
						// one or none, the send runs at once, and SentToApi returns early when
						// there are none.
						if (ApiCompanyManager.ListAllApiCompany.Count > 1)
						{
							((DevExpress.XtraEditors.BaseListBoxControl)chkListApiCompany).DataSource = ApiCompanyManager.ListAllApiCompany;
							((DevExpress.XtraEditors.BaseListBoxControl)chkListApiCompany).DisplayMember = "CompanyName";
							((DevExpress.XtraEditors.BaseListBoxControl)chkListApiCompany).ValueMember = "CompanyID";
							((Control)grpSelectApiCompany).Text = "ارسال برای";
							((Control)grpSelectApiCompany).Tag = "";
							((Control)grpSelectApiCompany).Visible = true;
						}
						else
						{
							// A null filter means every configured company, and reSent false skips
							// companies that already have a successful send recorded.
							SentToApi(false, null);
						}
					}
				}
				else
				{
					if (CheckPeriodStatus(out var Msg))
					{
						throw new Exception(Msg);
					}
					int[] selectedRows = ((DevExpress.XtraGrid.Views.Base.ColumnView)grdViewRecDraft).GetSelectedRows();
					List<DataRow> list = new List<DataRow>();
					foreach (int rowHandle2 in selectedRows)
					{
						// Only rows whose WarehouseStatusID is 1 are finalized; rows already in
						// another status are silently left out of the batch.
						if (Extension.ToUInt32(((DevExpress.XtraGrid.Views.Base.ColumnView)grdViewRecDraft).GetRowCellValue(rowHandle2, "WarehouseStatusID")) == 1)
						{
							list.Add(((DevExpress.XtraGrid.Views.Base.ColumnView)grdViewRecDraft).GetDataRow(rowHandle2));
						}
					}
					// Same paging as the draft branch: the count is rounded up, so 100 rows give
					// exactly 1 page and 101 rows give 2. With no qualifying rows pageCount is 0
					// and no call is made.
					int pageCount = list.Count / 100;
					pageCount += ((list.Count % 100 > 0) ? 1 : 0);
					for (int i = 0; i < pageCount; i++)
					{
						string IDs4 = string.Join(",", list.Select((DataRow s) => s["ID"].ToString()).Skip(100 * i).Take(100)
							.ToArray());
						string IDs3 = "";
						objStuffWarehouseInOutManager.ChangeStatusOfDocStuffWarehouseInOutByIDs(IDs4, FinalizedStatus);
						if (cmbDocType.SelectedValue.ToString() == "-4")
						{
							IDs3 = string.Join(",", (from w in list
								where !Extension.IsNullOrDBNull(w["IDRec"])
								select w into s
								select s["IDRec"].ToString()).Skip(100 * i).Take(100)
								.ToArray());
							objStuffWarehouseInOutManager.ChangeStatusOfDocStuffWarehouseInOutByIDs(IDs3, FinalizedStatus);
						}
						objStuffWarehouseInOutManager.StuffWarehouseInOut_AfterChangedStatus(IDs4, IDs3, true);
					}
					SetGridRecDataSource(grdViewRecDraft, WithWLine: false);
				}
			}
			catch (Exception ex)
			{
				// Text containing "ErrorNum: 547" gets its own user message; any other failure
				// goes to the generic handler.
				if (ex.Message.Contains("ErrorNum: 547"))
				{
					HandleException.GetError(ex, "موقعیت مورد نظر خالی نمی باشد", "", false);
				}
				else
				{
					HandleException.GetError(ex, "", "", false);
				}
			}
			finally
			{
				// Restores the cursor on every path, including the wait cursor that SentToApi sets
				// during a send.
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Loads rows for the current filters into the grid that owns gridView, rebuilds its
		/// columns and applies captions and hidden keys. It is called for both the visible grid and
		/// the hidden export grid, and errors go on to the caller's handler.
		/// </summary>
		private void SetGridRecDataSource(DevExpress.XtraGrid.Views.Grid.GridView gridView, bool WithWLine)
		{
			try
			{
				// "-1" is the sentinel for failed validation; the user has already been shown a
				// message, so the grid is left untouched.
				string whereClause = GetWhereClause();
				if (whereClause != "-1")
				{
					// These three flags and WithWLine go to the data call. The caption code below
					// expects the transfer columns and the reference-document columns exactly when
					// the matching flag is set.
					bool IsTransferforStuffDoc = cmbDocType.SelectedValue.ToString() == "-4";
					// Client-side types have RefDocID left as DBNull, so HasRefDocID is false for
					// -4, -12 and -13.
					bool HasRefDocID = !Extension.IsNullOrDBNullOrEmpty(((DataRowView)cmbDocType.SelectedItem).Row["RefDocID"]);
					bool blnIsReplaceStoreWithFromTo = Extension.ToBoolean(((DataRowView)cmbDocType.SelectedItem).Row["IsReplaceStoreWithFromTo"]);
					((DevExpress.XtraGrid.Views.Base.BaseView)gridView).GridControl.DataSource = objStuffWarehouseInOutManager.GetListAcceptedDraft(whereClause, IsTransferforStuffDoc, HasRefDocID, blnIsReplaceStoreWithFromTo, WithWLine);
					// PopulateColumns rebuilds the columns from the new data source and drops
					// earlier captions and visibility, so the settings below are applied again
					// after every load.
					gridView.PopulateColumns();
					if (((CollectionBase)gridView.Columns).Count > 0)
					{
						gridView.Columns["DocNo"].Caption = "شماره سند";
						gridView.Columns["DocTime"].Caption = "ساعت";
						gridView.Columns["DocDate"].Caption = "تاریخ";
						gridView.Columns["Description"].Caption = "توضیحات";
						gridView.Columns["FromToCode"].Caption = "کد طرف حساب";
						gridView.Columns["FromToName"].Caption = "نام طرف حساب";
						gridView.Columns["Storekeeper"].Caption = "انباردار";
						gridView.Columns["WarehouseStatusName"].Caption = "وضعیت";
						// ID and WarehouseStatusID are hidden but stay in the view; the status
						// buttons, SentToApi and the double-click editor read them through
						// GetRowCellValue.
						gridView.Columns["ID"].Visible = false;
						gridView.Columns["WarehouseStatusID"].Visible = false;
						if (IsTransferforStuffDoc)
						{
							gridView.Columns["RecStore"].Caption = "انبارمقصد";
							gridView.Columns["DocNoRec"].Caption = "شماره رسید";
							gridView.Columns["IDRec"].Visible = false;
							gridView.Columns["FromToCode"].Visible = false;
							gridView.Columns["FromToName"].Visible = false;
							gridView.Columns["RecStoreCode"].Visible = false;
						}
						if (HasRefDocID)
						{
							gridView.Columns["RefDocDocNo"].Caption = "شماره سند مبنا";
							gridView.Columns["RefDocID"].Visible = false;
						}
						// Column widths are fitted after the captions are set, so the Persian
						// headers are taken into account.
						gridView.BestFitColumns();
					}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Returns a SQL fragment that starts with " WHERE", or "-1" after showing a message.
		/// Example: type 5, a store whose active period key is 3 and document number 120 give "
		/// WHERE W.DocTypeID = 5 And W.PeriodID = 3 AND (W.DocNo = 120)", plus date, counterparty
		/// and user terms when they are set.
		/// </summary>
		private string GetWhereClause()
		{
			try
			{
				if (cmbDocType.SelectedIndex <= -1)
				{
					rdsMessageBox.Show("ابتدا نوع سند را انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
					return "-1";
				}
				// Values are concatenated into SQL text. Dates have their quotes doubled, the
				// document number is parsed as a long, and the combo values are inserted as they
				// are.
				string str = " WHERE W.DocTypeID = " + cmbDocType.SelectedValue.ToString();
				// The store must be chosen and not negative; the same test guards
				// CheckPeriodStatus.
				if (Extension.IsNullOrEmpty(((DevExpress.XtraEditors.BaseEdit)cmbStore).EditValue) || Extension.ToInt32(((DevExpress.XtraEditors.BaseEdit)cmbStore).EditValue) <= -1)
				{
					rdsMessageBox.Show(" انبار را انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
					return "-1";
				}
				// The store's period is found by StoreID among the values of General.ActivePeriod;
				// the next line searches again to take that entry's dictionary key as the
				// PeriodID.
				ActivePeriodClass activePeriod = General.ActivePeriod.Values.FirstOrDefault((ActivePeriodClass fd) => fd.StoreID == Extension.ToInt32(((DevExpress.XtraEditors.BaseEdit)cmbStore).EditValue));
				// When the store has no active period, PeriodID = -1 is used, so the search
				// returns no rows.
				str = str + " And W.PeriodID = " + ((activePeriod != null) ? General.ActivePeriod.FirstOrDefault((KeyValuePair<int, ActivePeriodClass> fd) => fd.Value.StoreID == Extension.ToInt32(((DevExpress.XtraEditors.BaseEdit)cmbStore).EditValue)).Key.ToString() : "-1");
				if (FromDate.Value.HasValue)
				{
					// The filter compares the control's displayed text, whose output format is
					// yyyy/MM/dd.
					str = str + " AND (W.DocDate >= '" + ((Control)FromDate).Text.Replace("'", "''") + "')";
				}
				if (ToDate.Value.HasValue)
				{
					str = str + " AND (W.DocDate <= '" + ((Control)ToDate).Text.Replace("'", "''") + "')";
				}
				if (!Extension.IsNullOrEmpty(((Control)txtDocNoFrom).Text))
				{
					long docNo;
					// The text is trimmed and parsed as a long, so " 120 " passes as 120 and "12a"
					// is rejected with a message.
					if (!long.TryParse(((Control)txtDocNoFrom).Text.Trim(), out docNo))
					{
						rdsMessageBox.Show("شماره سند معتبر نمی باشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
						return "-1";
					}
					str = str + " AND (W.DocNo = " + docNo.ToString() + ")";
				}
				// The counterparty filter is added only while the combo holds a value.
				if (((MultiColumnCombo)cmbFromTo).Value != null)
				{
					object fromToID = ((MultiColumnCombo)cmbFromTo).Value;
					str = str + " AND (W.FromToID = " + fromToID?.ToString() + ")";
				}
				// The user filter uses the combo's SelectedValue, which is null until the user
				// picks an entry.
				if (cmbUser.SelectedValue != null)
				{
					object userID = cmbUser.SelectedValue;
					str = str + " AND (W.UserID = " + userID?.ToString() + ")";
				}
				return str;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Loads only the visible grid, with a wait cursor; a validation failure shows its own
		/// message and leaves the grid unchanged.
		/// </summary>
		private void btnSearch_Click(object sender, EventArgs e)
		{
			try
			{
				Cursor.Current = AdvancedCursors.WaitCursor01;
				SetGridRecDataSource(grdViewRecDraft, WithWLine: false);
			}
			catch (Exception ex)
			{
				HandleException.GetError(ex, "", "", false);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Clears the store list first so no stores from the previous type stay in it, then refills
		/// it by user access. Type IDs of zero or below pass null as the type filter.
		/// </summary>
		private void cmbDocType_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)cmbStore.Properties).DataSource = null;
				cls.FillcmbStoreByUserAccess(cmbStore, General.CurrentUserID, true, (Extension.ToInt32(cmbDocType.SelectedValue) > 0) ? new int?(Extension.ToInt32(cmbDocType.SelectedValue)) : null, true, null, null, null);
			}
			catch (Exception ex)
			{
				HandleException.GetError(ex, "", "", false);
			}
			finally
			{
				// Any change of document type clears the loaded grid, so the status buttons cannot
				// act on rows from a previous filter.
				if (((DevExpress.XtraGrid.Views.Base.BaseView)grdViewRecDraft).RowCount > 0)
				{
					grdRecDraft.DataSource = null;
				}
			}
		}

		private void btnHelp_Click(object sender, EventArgs e)
		{
			General.ShowHelp(this);
		}

		/// <summary>
		/// Refills the counterparty combo for the new store. Errors here are shown as a plain
		/// message box rather than through the shared handler.
		/// </summary>
		private void cmbStore_EditValueChanged(object sender, EventArgs e)
		{
			try
			{
				Cursor.Current = AdvancedCursors.WaitCursor01;
				((Control)cmbFromTo).Text = "";
				// A null store is passed as "-1".
				cls.FillcmbFromToByStoreID(cmbFromTo, (((DevExpress.XtraEditors.BaseEdit)cmbStore).EditValue != null) ? ((DevExpress.XtraEditors.BaseEdit)cmbStore).EditValue.ToString() : "-1");
			}
			catch (Exception ex)
			{
				rdsMessageBox.Show(ex.Message, "");
			}
			finally
			{
				Cursor.Current = Cursors.Default;
				if (((DevExpress.XtraGrid.Views.Base.BaseView)grdViewRecDraft).RowCount > 0)
				{
					grdRecDraft.DataSource = null;
				}
			}
		}

		/// <summary>
		/// Sends each selected document to every target company that has a StuffDoc method for the
		/// current type, through that company's client, and records the outcome. The first failure
		/// throws and stops all later rows and companies; results recorded before it are kept. A
		/// company outside the branches below, or company 3 with method 5, or company 8 with method
		/// 104, is matched but nothing is sent or recorded for it.
		/// </summary>
		private void SentToApi(bool reSent, int[] filterCompanyID)
		{
			try
			{
				// The type ID, the sign of ActionCode and IsReturn are read once from the selected
				// type row and drive the branch choices for every row.
				int docTypeID = Extension.ToInt32(cmbDocType.SelectedValue);
				int DocTypeActionCode = Extension.ToInt32(((DataRowView)cmbDocType.SelectedItem).Row["ActionCode"]);
				bool IsReturn = Extension.ToBoolean(((DataRowView)cmbDocType.SelectedItem).Row["IsReturn"]);
				Cursor.Current = AdvancedCursors.WaitCursor01;
				if (ApiCompanyManager.ListAllApiCompany.Count <= 0)
				{
					return;
				}
				int[] selectedRows = ((DevExpress.XtraGrid.Views.Base.ColumnView)grdViewRecDraft).GetSelectedRows();
				foreach (int rowHandle in selectedRows)
				{
					// The company list is rebuilt for every selected row. A null filterCompanyID
					// means every configured company, and an array restricts the send to the
					// checked companies.
					List<ApiCompany>.Enumerator enumerator = ApiCompanyManager.ListAllApiCompany.Where((ApiCompany w) => filterCompanyID == null || filterCompanyID.Contains(w.CompanyID)).ToList().GetEnumerator();
					try
					{
						while (enumerator.MoveNext())
						{
							ApiCompany itmApiCompany = enumerator.Current;
							// Companies with no StuffDoc method for this document type are
							// skipped.
							ApiCompanyMethod itmApiCompanyMethod = ApiCompanyManager.ListAllApiCompanyMethod.FirstOrDefault((ApiCompanyMethod f) => f.ApiCompanyID == itmApiCompany.CompanyID && f.MethodGroup == ApiMethodGroup.StuffDoc && f.UseFor.ContainsKey(docTypeID));
							if (itmApiCompanyMethod == null)
							{
								continue;
							}
							// The document ID comes from the hidden ID column, and the
							// counterparty code from FromToCode serves as the warehouse code in
							// the company calls.
							int StuffDocID = Extension.ToInt32(((DevExpress.XtraGrid.Views.Base.ColumnView)grdViewRecDraft).GetRowCellValue(rowHandle, "ID"));
							string WarehouseCode = ((DevExpress.XtraGrid.Views.Base.ColumnView)grdViewRecDraft).GetRowCellValue(rowHandle, "FromToCode").ToString();
							// Unless a resend is forced, a company whose earlier send of this
							// document is recorded as successful is skipped. The screen warns that
							// only unsent documents are resent.
							if (!reSent)
							{
								DataTable oldSentDoc = objApiCompanyManager.GetSentStuffDocToApiCompanyByID(StuffDocID, itmApiCompany.CompanyID);
								if (oldSentDoc.Rows.Count > 0 && Extension.ToBoolean(oldSentDoc.Rows[0]["IsSuccessfullySentToApiCompany"]))
								{
									continue;
								}
							}
							// Company IDs 1, 2, 3, 4, 5 and 8 each have their own branch below.
							if (itmApiCompany.CompanyID == 1)
							{
								// This company needs one of these Initialize method IDs enabled
								// for the document type, otherwise the whole send stops with an
								// exception.
								int[] InitializeMethodType = new int[4] { 1, 5, 8, 10 };
								itmApiCompanyMethod = ApiCompanyManager.ListAllApiCompanyMethod.FirstOrDefault((ApiCompanyMethod f) => f.ApiCompanyID == itmApiCompany.CompanyID && f.MethodGroup == ApiMethodGroup.StuffDoc && f.UseFor.ContainsKey(docTypeID) && InitializeMethodType.Contains(f.MethodID));
								if (itmApiCompanyMethod == null)
								{
									throw new Exception("برای توابع ارسال سند شرکت تدبیر باید حالت های Initialize را برای هر سند دلخواه فعال کنید");
								}
								Tuple<string, string> tuple = new Tuple<string, string>("", "");
								// The client is built from the company and the Initialize method
								// chosen above, which replaces the first matched method.
								Tadbir tadbir = new Tadbir(itmApiCompany, itmApiCompanyMethod);
								// Return documents go out as Out. Other documents go as InTransfer
								// when the method ID is 10, and as In otherwise.
								Tadbir.GetWarehouseInOutType warehouseInType = ((!IsReturn) ? ((itmApiCompanyMethod.MethodID != 10) ? Tadbir.GetWarehouseInOutType.In : Tadbir.GetWarehouseInOutType.InTransfer) : Tadbir.GetWarehouseInOutType.Out);
								int docType;
								// The call type follows from the direction. In with a positive
								// ActionCode gives WarehouseReceipt and otherwise
								// WarehouseReceiptRollback, InTransfer gives WarehouseTransfer,
								// and Out gives WarehouseTransport. Example: type -13 with
								// ActionCode 1, not a return, method 1 → In → WarehouseReceipt.
								switch (warehouseInType)
								{
									case Tadbir.GetWarehouseInOutType.In:
										docType = ((DocTypeActionCode > 0) ? Extension.ToInt32(TadbirMethod.WarehouseReceipt) : Extension.ToInt32(TadbirMethod.WarehouseReceiptRollback));
										break;
									case Tadbir.GetWarehouseInOutType.InTransfer:
										docType = Extension.ToInt32(TadbirMethod.WarehouseTransfer);
										break;
									default:
										docType = Extension.ToInt32(TadbirMethod.WarehouseTransport);
										break;
								}
								// The approve method is looked up by MethodID equal to that enum
								// value; when none exists, approveParameter is null.
								ApiCompanyMethod approveTadbirMethod = ApiCompanyManager.ListAllApiCompanyMethod.FirstOrDefault((ApiCompanyMethod f) => f.ApiCompanyID == itmApiCompany.CompanyID && f.MethodID == docType);
								Dictionary<string, ApiMethodDescrib> approveParameter = approveTadbirMethod?.OptionalParameter;
								// Per-type config is taken from UseForConfig under the type ID, or
								// null when missing; each company branch uses the same pattern.
								Dictionary<string, string> paramUseForConfig = (Extension.IsNullOrDBNullOrEmpty(itmApiCompanyMethod.UseForConfig) || !itmApiCompanyMethod.UseForConfig.ContainsKey(docTypeID)) ? null : itmApiCompanyMethod.UseForConfig[docTypeID];
								tuple = tadbir.InitializeDoc(StuffDocID, DocTypeActionCode, true, warehouseInType, itmApiCompanyMethod.OptionalParameter, approveParameter, paramUseForConfig);
								// The result is recorded before the check, so a failed send is
								// stored as unsuccessful and then stops the remaining rows and
								// companies.
								objApiCompanyManager.InsertUpdateSentStuffDocToApiCompany(StuffDocID, 1, tuple.Item2 == "100", reSent);
								if (tuple.Item2 != "100")
								{
									throw new Exception(tuple.Item1);
								}
							}
							else if (itmApiCompany.CompanyID == 2)
							{
								Tuple<string, int> result = new Tuple<string, int>("", -1);
								Hamkaran hamkaran = new Hamkaran(itmApiCompany, itmApiCompanyMethod);
								Dictionary<string, string> UseForConfig = (Extension.IsNullOrDBNullOrEmpty(itmApiCompanyMethod.UseForConfig) || !itmApiCompanyMethod.UseForConfig.ContainsKey(docTypeID)) ? null : itmApiCompanyMethod.UseForConfig[docTypeID];
								// Only method 6 sends anything. For any other method, result keeps
								// its initial Item2 of -1, so the row is recorded as failed and an
								// exception with an empty message is thrown.
								if (itmApiCompanyMethod.MethodID == 6)
								{
									// The store code comes from the StoreRow behind cmbStore's
									// value. The reference number is taken from RefDocDocNo only
									// when that column exists and the cell is not empty, otherwise
									// it is null.
									result = hamkaran.InsertInventoryVoucher_Hamkaran(StuffDocID, ((StoreRow)cmbStore.Properties.GetDataSourceRowByKeyValue(((DevExpress.XtraEditors.BaseEdit)cmbStore).EditValue)).Code, (Extension.IsNullOrEmpty((object)((DevExpress.XtraGrid.Views.Base.ColumnView)grdViewRecDraft).Columns["RefDocDocNo"]) || Extension.IsNullOrDBNullOrEmpty(((DevExpress.XtraGrid.Views.Base.ColumnView)grdViewRecDraft).GetRowCellValue(rowHandle, "RefDocDocNo"))) ? ((int?)null) : new int?(Extension.ToInt32(((DevExpress.XtraGrid.Views.Base.ColumnView)grdViewRecDraft).GetRowCellValue(rowHandle, "RefDocDocNo"))), true, itmApiCompanyMethod.OptionalParameter, UseForConfig);
								}
								objApiCompanyManager.InsertUpdateSentStuffDocToApiCompany(StuffDocID, 2, result.Item2 >= 0, reSent);
								if (result.Item2 < 0)
								{
									throw new Exception(result.Item1);
								}
							}
							else if (itmApiCompany.CompanyID == 3 && itmApiCompanyMethod.MethodID != 5)
							{
								Tuple<string, int> result2 = new Tuple<string, int>("", -1);
								Nornevel nornevel = new Nornevel(itmApiCompany, itmApiCompanyMethod);
								Dictionary<string, string> UseForConfig2 = (Extension.IsNullOrDBNullOrEmpty(itmApiCompanyMethod.UseForConfig) || !itmApiCompanyMethod.UseForConfig.ContainsKey(docTypeID)) ? null : itmApiCompanyMethod.UseForConfig[docTypeID];
								// Positive non-return types send a receipt; positive returns send
								// a delivery with action -1; negative types whose config has
								// IsReturnHav true send a receipt with action 1; everything else
								// sends a delivery with the type's own action. Example: type -12
								// (ActionCode -1) without IsReturnHav → delivery with -1.
								if (DocTypeActionCode > 0 && !IsReturn)
								{
									result2 = nornevel.InsertInventoryReceipt(StuffDocID, DocTypeActionCode, ((StoreRow)cmbStore.Properties.GetDataSourceRowByKeyValue(((DevExpress.XtraEditors.BaseEdit)cmbStore).EditValue)).Code, WarehouseCode, itmApiCompanyMethod.OptionalParameter, UseForConfig2);
								}
								else if (DocTypeActionCode > 0 & IsReturn)
								{
									result2 = nornevel.InsertInventoryDelivery(StuffDocID, -1, ((StoreRow)cmbStore.Properties.GetDataSourceRowByKeyValue(((DevExpress.XtraEditors.BaseEdit)cmbStore).EditValue)).Code, WarehouseCode, true, itmApiCompanyMethod.OptionalParameter, UseForConfig2);
								}
								else if (DocTypeActionCode < 0 && UseForConfig2 != null && UseForConfig2.TryGetValue("IsReturnHav", out var theValue) && Extension.ToBoolean(theValue))
								{
									result2 = nornevel.InsertInventoryReceipt(StuffDocID, 1, ((StoreRow)cmbStore.Properties.GetDataSourceRowByKeyValue(((DevExpress.XtraEditors.BaseEdit)cmbStore).EditValue)).Code, WarehouseCode, itmApiCompanyMethod.OptionalParameter, UseForConfig2);
								}
								else
								{
									result2 = nornevel.InsertInventoryDelivery(StuffDocID, DocTypeActionCode, ((StoreRow)cmbStore.Properties.GetDataSourceRowByKeyValue(((DevExpress.XtraEditors.BaseEdit)cmbStore).EditValue)).Code, WarehouseCode, false, itmApiCompanyMethod.OptionalParameter, UseForConfig2);
								}
								objApiCompanyManager.InsertUpdateSentStuffDocToApiCompany(StuffDocID, 3, result2.Item2 >= 0, reSent);
								if (result2.Item2 < 0)
								{
									throw new Exception(result2.Item1);
								}
							}
							else if (itmApiCompany.CompanyID == 4)
							{
								Tuple<string, int> result3 = new Tuple<string, int>("", -1);
								Negasht negasht = new Negasht(itmApiCompany, itmApiCompanyMethod);
								Dictionary<string, string> UseForConfig3 = (Extension.IsNullOrDBNullOrEmpty(itmApiCompanyMethod.UseForConfig) || !itmApiCompanyMethod.UseForConfig.ContainsKey(docTypeID)) ? null : itmApiCompanyMethod.UseForConfig[docTypeID];
								// The reference number is the RefDocDocNo text when that column
								// exists and the cell is filled, otherwise an empty string.
								result3 = negasht.AddWarehouseTransaction(StuffDocID, ((StoreRow)cmbStore.Properties.GetDataSourceRowByKeyValue(((DevExpress.XtraEditors.BaseEdit)cmbStore).EditValue)).Code, WarehouseCode, false, DocTypeActionCode, (!Extension.IsNullOrEmpty((object)((DevExpress.XtraGrid.Views.Base.ColumnView)grdViewRecDraft).Columns["RefDocDocNo"]) && !Extension.IsNullOrDBNullOrEmpty(((DevExpress.XtraGrid.Views.Base.ColumnView)grdViewRecDraft).GetRowCellValue(rowHandle, "RefDocDocNo"))) ? ((DevExpress.XtraGrid.Views.Base.ColumnView)grdViewRecDraft).GetRowCellValue(rowHandle, "RefDocDocNo").ToString() : "", itmApiCompanyMethod.OptionalParameter, UseForConfig3, true);
								// The default message is used only when the first send fails; it
								// is then reported as the receipt part of the transfer error.
								Tuple<string, int> tupleTransfer2 = new Tuple<string, int>((result3.Item2 >= 0) ? "" : "ابتدا حواله انتقال ثبت شود", -1);
								// For a transfer (-4) the paired receipt is sent only after the
								// issued document succeeds. It uses the config stored under key
								// -3, and the issued document's DocNo serves as its reference.
								if (docTypeID == -4 && result3.Item2 >= 0)
								{
									Dictionary<string, string> UseForConfig4 = (Extension.IsNullOrDBNullOrEmpty(itmApiCompanyMethod.UseForConfig) || !itmApiCompanyMethod.UseForConfig.ContainsKey(-3)) ? null : itmApiCompanyMethod.UseForConfig[-3];
									// The receipt half is sent with IDRec as document ID,
									// RecStoreCode as store code and action 1.
									tupleTransfer2 = negasht.AddWarehouseTransaction(Extension.ToInt32(((DevExpress.XtraGrid.Views.Base.ColumnView)grdViewRecDraft).GetRowCellValue(rowHandle, "IDRec")), ((DevExpress.XtraGrid.Views.Base.ColumnView)grdViewRecDraft).GetRowCellValue(rowHandle, "RecStoreCode").ToString(), WarehouseCode, false, 1, ((DevExpress.XtraGrid.Views.Base.ColumnView)grdViewRecDraft).GetRowCellValue(rowHandle, "DocNo").ToString(), itmApiCompanyMethod.OptionalParameter, UseForConfig4, true);
								}
								// A transfer counts as sent only when both halves succeed.
								objApiCompanyManager.InsertUpdateSentStuffDocToApiCompany(StuffDocID, 4, result3.Item2 >= 0 && (docTypeID != -4 || tupleTransfer2.Item2 >= 0), reSent);
								if (result3.Item2 < 0 || (docTypeID == -4 && tupleTransfer2.Item2 < 0))
								{
									// For a transfer the message lists both halves. When the first
									// half failed, the receipt part is the default text set above.
									string msg = ((docTypeID != -4) ? result3.Item1 : ("حواله انتقال : " + result3.Item1 + "\nرسید انتقال : " + tupleTransfer2.Item1));
									throw new Exception(msg);
								}
							}
							else if (itmApiCompany.CompanyID == 5)
							{
								Tuple<string, int> result4 = new Tuple<string, int>("", -1);
								Hesabfa hesabfa = new Hesabfa(itmApiCompany, itmApiCompanyMethod);
								Dictionary<string, string> UseForConfig5 = (Extension.IsNullOrDBNullOrEmpty(itmApiCompanyMethod.UseForConfig) || !itmApiCompanyMethod.UseForConfig.ContainsKey(docTypeID)) ? null : itmApiCompanyMethod.UseForConfig[docTypeID];
								// With a method ID other than 4 or 5, result4 keeps Item2 = -1 and
								// the send fails.
								if (itmApiCompanyMethod.MethodID == 4)
								{
									// Method 4 sends a warehouse receipt with the store code, and
									// method 5 sends without it.
									result4 = hesabfa.invoice_SaveWarehouseReceipt(StuffDocID, DocTypeActionCode, ((StoreRow)cmbStore.Properties.GetDataSourceRowByKeyValue(((DevExpress.XtraEditors.BaseEdit)cmbStore).EditValue)).Code, itmApiCompanyMethod.OptionalParameter, UseForConfig5, true);
								}
								else if (itmApiCompanyMethod.MethodID == 5)
								{
									result4 = hesabfa.invoice_save(StuffDocID, DocTypeActionCode, itmApiCompanyMethod.OptionalParameter, UseForConfig5, true);
								}
								// Unlike the other companies, success here requires Item2 above 0,
								// and the result goes through InsertUpdateSentDocToApiCompany
								// rather than the StuffDoc variant.
								objApiCompanyManager.InsertUpdateSentDocToApiCompany(StuffDocID, 5, result4.Item2 > 0, reSent);
								if (result4.Item2 <= 0)
								{
									throw new Exception(result4.Item1);
								}
							}
							else if (itmApiCompany.CompanyID == 8 && itmApiCompanyMethod.MethodID != 104)
							{
								Tuple<string, int> result5 = new Tuple<string, int>("", -1);
								NornevelRD nornevelRd = new NornevelRD(itmApiCompany, itmApiCompanyMethod);
								Dictionary<string, string> UseForConfig6 = (Extension.IsNullOrDBNullOrEmpty(itmApiCompanyMethod.UseForConfig) || !itmApiCompanyMethod.UseForConfig.ContainsKey(docTypeID)) ? null : itmApiCompanyMethod.UseForConfig[docTypeID];
								// Transfers and method 105 both go through the transport call. The
								// destination code is empty when RecStoreCode is missing.
								if (cmbDocType.SelectedValue.ToString() == "-4" || itmApiCompanyMethod.MethodID == 105)
								{
									// RecStoreCode is read only when that column exists and the
									// cell is not empty, otherwise an empty code is sent.
									string TransportedtoWarehouseCode = ((!Extension.IsNullOrDBNullOrEmpty((object)((DevExpress.XtraGrid.Views.Base.ColumnView)grdViewRecDraft).Columns["RecStoreCode"]) && !Extension.IsNullOrDBNullOrEmpty((object)((DevExpress.XtraGrid.Views.Base.ColumnView)grdViewRecDraft).GetRowCellValue(rowHandle, "RecStoreCode").ToString())) ? ((DevExpress.XtraGrid.Views.Base.ColumnView)grdViewRecDraft).GetRowCellValue(rowHandle, "RecStoreCode").ToString() : "");
									// IDRec is passed when the grid has that column, and null
									// otherwise.
									result5 = nornevelRd.InsertInventoryTransport(true, StuffDocID, Extension.IsNullOrDBNullOrEmpty((object)((DevExpress.XtraGrid.Views.Base.ColumnView)grdViewRecDraft).Columns["IDRec"]) ? ((int?)null) : Extension.ToIntNull(((DevExpress.XtraGrid.Views.Base.ColumnView)grdViewRecDraft).GetRowCellValue(rowHandle, "IDRec")), ((StoreRow)cmbStore.Properties.GetDataSourceRowByKeyValue(((DevExpress.XtraEditors.BaseEdit)cmbStore).EditValue)).Code, TransportedtoWarehouseCode, UseForConfig6, reSent);
								}
								else if (DocTypeActionCode > 0 && !IsReturn)
								{
									result5 = nornevelRd.InsertInventoryReceipt(true, StuffDocID, DocTypeActionCode, ((StoreRow)cmbStore.Properties.GetDataSourceRowByKeyValue(((DevExpress.XtraEditors.BaseEdit)cmbStore).EditValue)).Code, WarehouseCode, UseForConfig6, reSent);
								}
								else if (DocTypeActionCode > 0 & IsReturn)
								{
									result5 = nornevelRd.InsertInventoryDelivery(true, StuffDocID, -1, ((StoreRow)cmbStore.Properties.GetDataSourceRowByKeyValue(((DevExpress.XtraEditors.BaseEdit)cmbStore).EditValue)).Code, WarehouseCode, true, UseForConfig6, reSent);
								}
								else if (DocTypeActionCode < 0 && UseForConfig6 != null && UseForConfig6.TryGetValue("IsReturnHav", out var theValue2) && Extension.ToBoolean(theValue2))
								{
									result5 = nornevelRd.InsertInventoryReceipt(true, StuffDocID, 1, ((StoreRow)cmbStore.Properties.GetDataSourceRowByKeyValue(((DevExpress.XtraEditors.BaseEdit)cmbStore).EditValue)).Code, WarehouseCode, UseForConfig6, reSent);
								}
								else
								{
									result5 = nornevelRd.InsertInventoryDelivery(true, StuffDocID, DocTypeActionCode, ((StoreRow)cmbStore.Properties.GetDataSourceRowByKeyValue(((DevExpress.XtraEditors.BaseEdit)cmbStore).EditValue)).Code, WarehouseCode, false, UseForConfig6, reSent);
								}
								// No send status is recorded for this company here; only a failure
								// is raised.
								if (result5.Item2 < 0)
								{
									throw new Exception(result5.Item1);
								}
							}
						}
					}
					finally
					{
						// The per-row company enumerator is disposed even when a send throws.
						enumerator.Dispose();
					}
				}
			}
			catch (Exception ex)
			{
				// The exception is rebuilt from the message and inner exception, so the caller
				// sees a new stack trace.
				throw new Exception(ex.Message, ex.InnerException);
			}
		}

		/// <summary>
		/// Runs on both show and hide, so hiding the popup by any path enables the form again.
		/// </summary>
		private void grpSelectApiCompany_VisibleChanged(object sender, EventArgs e)
		{
			rdsGroupControl rdsGroupControl = rdsGroupControlAction;
			// While the company picker is open, the grid, filters and action buttons are disabled
			// so the selection cannot change under it.
			bool enabled;
			((Control)grdRecDraft).Enabled = (enabled = !((Control)grpSelectApiCompany).Visible);
			((Control)navigationAllPage).Enabled = enabled;
			((Control)rdsGroupControl).Enabled = enabled;
		}

		/// <summary>
		/// Closes the picker without sending anything.
		/// </summary>
		private void btnCloseSelectApiCompany_Click(object sender, EventArgs e)
		{
			((Control)grpSelectApiCompany).Visible = false;
		}

		/// <summary>
		/// With nothing checked, the popup just closes. If the send throws, the error is reported
		/// and the popup stays open.
		/// </summary>
		private void btnSelectApiCompany_Click(object sender, EventArgs e)
		{
			try
			{
				if (((DevExpress.XtraEditors.BaseCheckedListBoxControl)chkListApiCompany).CheckedItemsCount > 0)
				{
					// A Tag of "AllWay" forces a resend. btn_Click sets the Tag to an empty
					// string, so that path sends only unsent documents.
					bool reSent = ((Control)grpSelectApiCompany).Tag.ToString() == "AllWay";
					// CheckedItems are cast to ApiCompany because the list was bound to
					// ListAllApiCompany, and their CompanyIDs become the send filter.
					SentToApi(reSent, ((DevExpress.XtraEditors.BaseCheckedListBoxControl)chkListApiCompany).CheckedItems.Cast<ApiCompany>().Select((ApiCompany s) => s.CompanyID).ToArray());
				}
				((Control)grpSelectApiCompany).Visible = false;
			}
			catch (Exception ex)
			{
				HandleException.GetError(ex, "", "", false);
			}
		}

		/// <summary>
		/// Opens the stock document editor as an MDI child of this form's parent, for the focused
		/// row's ID, the selected type and the chosen store.
		/// </summary>
		private void grdViewRecDraft_DoubleClick(object sender, EventArgs e)
		{
			try
			{
				// The editor opens only for one selected row, a real (positive) document type and
				// a chosen store.
				if (((DevExpress.XtraGrid.Views.Base.ColumnView)grdViewRecDraft).SelectedRowsCount != 1 || Extension.ToInt32(cmbDocType.SelectedValue) <= 0 || Extension.IsNull(((DevExpress.XtraEditors.BaseEdit)cmbStore).EditValue))
				{
					return;
				}
				int DocTypeID = Extension.ToInt32(cmbDocType.SelectedValue);
				DataTable docTypeByID = new DocTypeManager().GetDocTypeByID(DocTypeID);
				DocTypeView docTypeView = new DocTypeView();
				// If the type row is not found, the editor still opens, with an empty DocTypeView.
				if (docTypeByID.Rows.Count > 0)
				{
					docTypeView.ID = Extension.ToInt32(docTypeByID.Rows[0]["ID"]);
					docTypeView.Code = docTypeByID.Rows[0]["Code"].ToString();
					docTypeView.Name = docTypeByID.Rows[0]["Name"].ToString();
					docTypeView.NameEng = docTypeByID.Rows[0]["NameEng"].ToString();
					docTypeView.ActionCode = Extension.ToInt32(docTypeByID.Rows[0]["ActionCode"]);
					docTypeView.DocAction = docTypeByID.Rows[0]["DocAction"].ToString();
					docTypeView.ProductID = Extension.ToInt32(docTypeByID.Rows[0]["ProductID"]);
					docTypeView.IsBeginer = Extension.ToBoolean(docTypeByID.Rows[0]["IsBeginer"]);
					docTypeView.IsFinisher = Extension.ToBoolean(docTypeByID.Rows[0]["IsFinisher"]);
					docTypeView.IsReturn = Extension.ToBoolean(docTypeByID.Rows[0]["IsReturn"]);
					docTypeView.RefDocID = docTypeByID.Rows[0]["RefDocID"].ToString();
					docTypeView.IsReplaceStoreWithFromTo = Extension.ToBoolean(docTypeByID.Rows[0]["IsReplaceStoreWithFromTo"]);
					docTypeView.HavChild = Extension.ToBoolean(docTypeByID.Rows[0]["HavChild"]);
					docTypeView.IsCheckRefDoc = Extension.ToIntNull(docTypeByID.Rows[0]["IsCheckRefDoc"]);
					docTypeView.WithPermissionOnly = Extension.ToBoolean(docTypeByID.Rows[0]["WithPermissionOnly"]);
				}
				// The editor's Name is built from the type's NameEng and the product's English
				// name.
				StuffWarehouseInOut stuffWarehouseInOut = new StuffWarehouseInOut(docTypeView, Extension.ToInt32(((DevExpress.XtraEditors.BaseEdit)cmbStore).EditValue), Extension.ToInt32(((DevExpress.XtraGrid.Views.Base.ColumnView)grdViewRecDraft).GetFocusedRowCellValue("ID")));
				((Control)stuffWarehouseInOut).Name = "_mnuStuffDoc" + docTypeView.NameEng + General.ProductNameEng;
				((Control)stuffWarehouseInOut).Text = docTypeView.Name;
				((Form)stuffWarehouseInOut).MdiParent = ((Form)this).MdiParent;
				((Control)stuffWarehouseInOut).Show();
			}
			catch (Exception ex)
			{
				HandleException.GetError(ex, "", "", false);
			}
		}

		/// <summary>
		/// For a single selected row, reads its send records and shows one status label per
		/// company. Labels are created the first time a company appears and are reused for later
		/// selections.
		/// </summary>
		private void grdViewRecDraft_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
		{
			try
			{
				// Send status is shown only for a single selected row. Every company label is
				// first reset to red with zero counts.
				if (((DevExpress.XtraGrid.Views.Base.ColumnView)grdViewRecDraft).SelectedRowsCount != 1)
				{
					return;
				}
				DataTable sentStuffDocToApiCompanyByDocID = objApiCompanyManager.GetSentStuffDocToApiCompanyByDocID(Extension.ToInt32(((DevExpress.XtraGrid.Views.Base.ColumnView)grdViewRecDraft).GetFocusedRowCellValue("ID")));
				// Only labels with a Tag are company labels; the fixed caption label has no Tag
				// and is never reset.
				List<ToolStripStatusLabel> list = statusStripGrd.Items.OfType<ToolStripStatusLabel>().Where((ToolStripStatusLabel w) => w.Tag != null).ToList();
				foreach (ToolStripStatusLabel development in list)
				{
					development.BackColor = Color.Tomato;
					development.ToolTipText = "All: 0 (OK0|NotOK0)";
				}
				using (IEnumerator<IGrouping<int, DataRow>> enumerator = sentStuffDocToApiCompanyByDocID.Rows.Cast<DataRow>().GroupBy((DataRow g) => Extension.ToInt32(g["CompanyID"])).GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						IGrouping<int, DataRow> group = enumerator.Current;
						string CompanyName = "";
						// Example: a company with 3 records, 2 of them successful, gets "All: 3
						// (OK2|NotOK1)".
						string ToolTipTextStatus = $"All: {group.Count()} (OK{group.Count((DataRow c) => Extension.ToBoolean(c["IsSuccessfullySentToApiCompany"]))}|NotOK{group.Count((DataRow c) => !Extension.ToBoolean(c["IsSuccessfullySentToApiCompany"]))})";
						// Colour follows the first row of each company's group, while the tooltip
						// counts all of its rows.
						DataRow dataRow = group.FirstOrDefault();
						bool isSent;
						if (dataRow == null)
						{
							isSent = false;
						}
						else
						{
							isSent = Extension.ToBoolean(dataRow["IsSuccessfullySentToApiCompany"]);
						}
						Color color = (isSent ? Color.LightGreen : Color.Tomato);
						CompanyName = ApiCompany.GetCompanyName(group.Key);
						// An existing label is matched by its Tag holding the company ID.
						ToolStripStatusLabel toolStripStatusLabel1 = statusStripGrd.Items.OfType<ToolStripStatusLabel>().FirstOrDefault((ToolStripStatusLabel f) => f.Tag != null && Extension.ToInt32(f.Tag) == group.Key);
						if (Extension.IsNull((object)toolStripStatusLabel1))
						{
							// The new label is tagged with the company ID so that later selections
							// update it instead of adding another.
							ToolStripStatusLabel newStatusLabel = new ToolStripStatusLabel(CompanyName);
							newStatusLabel.Tag = group.Key;
							newStatusLabel.BackColor = color;
							newStatusLabel.ToolTipText = ToolTipTextStatus;
							statusStripGrd.Items.Add(newStatusLabel);
						}
						else
						{
							((ToolStripItem)toolStripStatusLabel1).Text = CompanyName;
							((ToolStripItem)toolStripStatusLabel1).BackColor = color;
							((ToolStripItem)toolStripStatusLabel1).ToolTipText = ToolTipTextStatus;
						}
					}
				}
			}
			catch (Exception ex)
			{
				HandleException.GetError(ex, "", "", false);
			}
		}

		/// <summary>
		/// Returns true when work must be refused, with Msg holding the reason. The cases are no
		/// store, no valid active period, or a locked period.
		/// </summary>
		private bool CheckPeriodStatus(out string Msg)
		{
			Msg = "";
			if (Extension.IsNullOrEmpty(((DevExpress.XtraEditors.BaseEdit)cmbStore).EditValue) || Extension.ToInt32(((DevExpress.XtraEditors.BaseEdit)cmbStore).EditValue) <= -1)
			{
				Msg = " انبار را انتخاب کنید";
				return true;
			}
			// The store's valid period ID comes from General. A negative ID, or one missing from
			// General.ActivePeriod, is treated as invalid.
			int activeAndStatusValidPeriodIDByStore = General.GetActiveAndStatusValidPeriodIDByStore(Extension.ToInt32(((DevExpress.XtraEditors.BaseEdit)cmbStore).EditValue), false);
			if (activeAndStatusValidPeriodIDByStore < 0 || !General.ActivePeriod.TryGetValue(activeAndStatusValidPeriodIDByStore, out var activePeriod))
			{
				Msg = "دوره انبار انتخابی معتبر نمی باشد";
				return true;
			}
			if (activePeriod.IsLock)
			{
				Msg = string.Format("اجازه ثبت سند را ندارید\nدوره جاری ({0}) قفل می باشد", activePeriod.Name);
			}
			// True only when a reason was set; an open, unlocked period returns false with an
			// empty Msg.
			return Msg != "";
		}

		/// <summary>
		/// Asks for a file first, then reloads the hidden export grid with the current filters and
		/// writes it in the format given by the file extension. Cancelling the dialog does nothing.
		/// </summary>
		private void btnExcel_Click(object sender, EventArgs e)
		{
			try
			{
				Cursor.Current = AdvancedCursors.WaitCursor01;
				SaveFileDialog saveFileDialog = new SaveFileDialog();
				saveFileDialog.Title = "ذخیره خروجی اکسل ...";
				saveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx|Excel File (2003) .xls|*.xls|CSV (*.csv)|*.csv";
				saveFileDialog.RestoreDirectory = true;
				if (saveFileDialog.ShowDialog() == DialogResult.OK && saveFileDialog.FileName != "")
				{
					// Export reloads the hidden export grid with the current filters, optionally
					// including line items, rather than exporting the visible grid.
					SetGridRecDataSource(gridViewExport, chkExportExcelWithLine.Checked);
					// The extension is compared in lower case, so "Report.XLSX" gives ".xlsx" and
					// is written as xlsx.
					string extension = Path.GetExtension(saveFileDialog.FileName);
					string text = extension;
					if (!(text.ToLower() == ".xlsx"))
					{
						if (text.ToLower() == ".csv")
						{
							gridControlExport.ExportToCsv(saveFileDialog.FileName);
						}
						else
						{
							if (!(text.ToLower() == ".xls"))
							{
								// Any extension other than xlsx, csv or xls is rejected.
								throw new ArgumentOutOfRangeException(extension, "فایل مورد نظر قابل انتخاب نمی باشد");
							}
							gridControlExport.ExportToXls(saveFileDialog.FileName);
						}
					}
					else
					{
						gridControlExport.ExportToXlsx(saveFileDialog.FileName);
					}
				}
			}
			catch (Exception ex)
			{
				HandleException.GetError(ex, "", "", false);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// The value is stored as the text "True" or "False", which load reads back through
		/// Extension.ToBoolean.
		/// </summary>
		private void chkExportExcelWithLine_CheckedChanged(object sender, EventArgs e)
		{
			// Every toggle is written to the registry, including the change made during load.
			RegisteryManager.WriteStringValue("Software\\Mirenix\\IA", "IA_StuffDocList_ExportExcelWithLine", chkExportExcelWithLine.Checked.ToString(), true);
		}

		/// <summary>
		/// Disposes the designer's component container when disposing, then the form's own
		/// resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds and lays out the controls and wires the events: the three action buttons go to
		/// btn_Click and Form.Load goes to Location_Load. The picker popup and the export grid
		/// start hidden, and the main grid is read-only with multi-select. The date pickers show
		/// dd/MM/yyyy in Persian format, and the counterparty combo's column layout is loaded from
		/// the form's resources.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough]
		private void InitializeComponent()
		{
			Janus.Windows.GridEX.GridEXLayout gridEXLayout = new Janus.Windows.GridEX.GridEXLayout();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(ListOfStuffDocuments));
			rdsGroupControlAction = new rdsGroupControl();
			btnChangeDocStatusToTemporary = new rdsButton();
			btnResendToApiCompany = new rdsButton();
			btnChangeDocStatus = new rdsButton();
			btnHelp = new rdsButton();
			navigationAllPage = new NavigationPane();
			navigationPFilter = new NavigationPage();
			pnlWarehouseFilters = new Panel();
			btnExcel = new rdsButton();
			cmbStore = new LookUpEdit();
			cmbFromTo = new global::MultiColumnSearchCombo();
			FromDate = new Rds.UI.DateTimeSelector();
			lblFromDate = new Label();
			lblToDate = new Label();
			ToDate = new Rds.UI.DateTimeSelector();
			lblUser = new Label();
			lblFromTo = new Label();
			cmbUser = new ComboBox();
			lblDocType = new Label();
			cmbDocType = new ComboBox();
			lblStore = new Label();
			lblDocNoFrom = new Label();
			txtDocNoFrom = new rdsTextBox();
			btnSearch = new rdsButton();
			navigationPSetting = new NavigationPage();
			chkExportExcelWithLine = new CheckEdit();
			statusStripGrd = new StatusStrip();
			toolStripStatusLabel1 = new ToolStripStatusLabel();
			grpSelectApiCompany = new rdsGroupControl();
			chkListApiCompany = new CheckedListBoxControl();
			btnCloseSelectApiCompany = new rdsButton();
			btnSelectApiCompany = new rdsButton();
			grdRecDraft = new DevExpress.XtraGrid.GridControl();
			grdViewRecDraft = new DevExpress.XtraGrid.Views.Grid.GridView();
			gridControlExport = new DevExpress.XtraGrid.GridControl();
			gridViewExport = new DevExpress.XtraGrid.Views.Grid.GridView();
			((ISupportInitialize)rdsGroupControlAction).BeginInit();
			((Control)rdsGroupControlAction).SuspendLayout();
			((ISupportInitialize)navigationAllPage).BeginInit();
			((Control)navigationAllPage).SuspendLayout();
			((Control)navigationPFilter).SuspendLayout();
			pnlWarehouseFilters.SuspendLayout();
			((ISupportInitialize)cmbStore.Properties).BeginInit();
			((ISupportInitialize)cmbFromTo).BeginInit();
			((ISupportInitialize)((DevExpress.XtraEditors.ButtonEdit)FromDate).Properties).BeginInit();
			((ISupportInitialize)((DevExpress.XtraEditors.ButtonEdit)ToDate).Properties).BeginInit();
			((ISupportInitialize)((DevExpress.XtraEditors.TextEdit)txtDocNoFrom).Properties).BeginInit();
			((Control)navigationPSetting).SuspendLayout();
			((ISupportInitialize)chkExportExcelWithLine.Properties).BeginInit();
			statusStripGrd.SuspendLayout();
			((ISupportInitialize)grpSelectApiCompany).BeginInit();
			((Control)grpSelectApiCompany).SuspendLayout();
			((ISupportInitialize)chkListApiCompany).BeginInit();
			((ISupportInitialize)grdRecDraft).BeginInit();
			((ISupportInitialize)grdViewRecDraft).BeginInit();
			((ISupportInitialize)gridControlExport).BeginInit();
			((ISupportInitialize)gridViewExport).BeginInit();
			((Control)this).SuspendLayout();
			((GroupControl)rdsGroupControlAction).AppearanceCaption.Options.UseTextOptions = true;
			((GroupControl)rdsGroupControlAction).AppearanceCaption.TextOptions.HAlignment = HorzAlignment.Center;
			((Control)rdsGroupControlAction).Controls.Add(btnChangeDocStatusToTemporary);
			((Control)rdsGroupControlAction).Controls.Add(btnResendToApiCompany);
			((Control)rdsGroupControlAction).Controls.Add(btnChangeDocStatus);
			((Control)rdsGroupControlAction).Controls.Add(btnHelp);
			((Control)rdsGroupControlAction).Dock = DockStyle.Top;
			((Control)rdsGroupControlAction).Location = new Point(0, 0);
			((Control)rdsGroupControlAction).Name = "rdsGroupControlAction";
			((Control)rdsGroupControlAction).Size = new Size(711, 50);
			((Control)rdsGroupControlAction).TabIndex = 7;
			((Control)rdsGroupControlAction).Text = "عملیات";
			((Control)btnChangeDocStatusToTemporary).AccessibleRole = AccessibleRole.PushButton;
			((Control)btnChangeDocStatusToTemporary).Anchor = AnchorStyles.Top;
			((DevExpress.Utils.ImageOptions)((SimpleButton)btnChangeDocStatusToTemporary).ImageOptions).Image = (Image)(object)Resources.undo_16x16;
			((Control)btnChangeDocStatusToTemporary).Location = new Point(154, 23);
			((Control)btnChangeDocStatusToTemporary).Name = "btnChangeDocStatusToTemporary";
			((Control)btnChangeDocStatusToTemporary).Size = new Size(148, 24);
			((Control)btnChangeDocStatusToTemporary).TabIndex = 43;
			((Control)btnChangeDocStatusToTemporary).Text = "تغییر وضعیت به پیش نویس";
			((Control)btnChangeDocStatusToTemporary).Click += btn_Click;
			((Control)btnResendToApiCompany).AccessibleRole = AccessibleRole.PushButton;
			((Control)btnResendToApiCompany).Anchor = AnchorStyles.Top;
			((DevExpress.Utils.ImageOptions)((SimpleButton)btnResendToApiCompany).ImageOptions).Image = (Image)(object)Resources.recurrence_16x16;
			((Control)btnResendToApiCompany).Location = new Point(452, 23);
			((Control)btnResendToApiCompany).Name = "btnResendToApiCompany";
			((Control)btnResendToApiCompany).Size = new Size(104, 24);
			((Control)btnResendToApiCompany).TabIndex = 42;
			((Control)btnResendToApiCompany).Text = "ارسال به API";
			((Control)btnResendToApiCompany).Click += btn_Click;
			((Control)btnChangeDocStatus).AccessibleRole = AccessibleRole.PushButton;
			((Control)btnChangeDocStatus).Anchor = AnchorStyles.Top;
			((DevExpress.Utils.ImageOptions)((SimpleButton)btnChangeDocStatus).ImageOptions).Image = (Image)(object)Resources.redo_16x16;
			((Control)btnChangeDocStatus).Location = new Point(303, 23);
			((Control)btnChangeDocStatus).Name = "btnChangeDocStatus";
			((Control)btnChangeDocStatus).Size = new Size(148, 24);
			((Control)btnChangeDocStatus).TabIndex = 41;
			((Control)btnChangeDocStatus).Text = "تغییر وضعیت به دائم";
			((Control)btnChangeDocStatus).Click += btn_Click;
			((DevExpress.Utils.ImageOptions)((SimpleButton)btnHelp).ImageOptions).Image = (Image)(object)Resources.index_16x16;
			((SimpleButton)btnHelp).ImageOptions.Location = ImageLocation.MiddleCenter;
			((Control)btnHelp).Location = new Point(0, 0);
			((Control)btnHelp).Margin = new Padding(2);
			((Control)btnHelp).Name = "btnHelp";
			((Control)btnHelp).Size = new Size(25, 25);
			((Control)btnHelp).TabIndex = 40;
			((BaseControl)btnHelp).ToolTip = "راهنما";
			((Control)btnHelp).Click += btnHelp_Click;
			navigationAllPage.AllowResize = false;
			((Control)navigationAllPage).Controls.Add(navigationPFilter);
			((Control)navigationAllPage).Controls.Add(navigationPSetting);
			navigationAllPage.DisableLiveResize = true;
			((Control)navigationAllPage).Dock = DockStyle.Right;
			navigationAllPage.ItemOrientation = System.Windows.Forms.Orientation.Vertical;
			((Control)navigationAllPage).Location = new Point(711, 0);
			((Control)navigationAllPage).Margin = new Padding(0, 3, 3, 3);
			((Control)navigationAllPage).Name = "navigationAllPage";
			navigationAllPage.OverlayResizeZoneThickness = -5;
			navigationAllPage.PageProperties.AllowHtmlDraw = false;
			navigationAllPage.PageProperties.ShowExpandButton = false;
			((IBaseNavigationPageProperties)navigationAllPage.PageProperties).ShowMode = ItemShowMode.Text;
			((DevExpress.XtraBars.Docking2010.Base.BaseMutableList<NavigationPageBase>)((NavigationFrame)navigationAllPage).Pages).AddRange(new NavigationPageBase[2] { navigationPFilter, navigationPSetting });
			navigationAllPage.RegularSize = new Size(302, 577);
			((NavigationFrame)navigationAllPage).SelectedPage = navigationPFilter;
			((Control)navigationAllPage).Size = new Size(302, 577);
			((Control)navigationAllPage).TabIndex = 18;
			((NavigationPageBase)navigationPFilter).BackgroundPadding = new Padding(0);
			((NavigationPageBase)navigationPFilter).Caption = "فیلتر";
			((Control)navigationPFilter).Controls.Add(pnlWarehouseFilters);
			((Control)navigationPFilter).Name = "navigationPFilter";
			((NavigationPageBase)navigationPFilter).Size = new Size(274, 536);
			pnlWarehouseFilters.BackColor = Color.Transparent;
			pnlWarehouseFilters.BackgroundImageLayout = ImageLayout.Stretch;
			pnlWarehouseFilters.Controls.Add(btnExcel);
			pnlWarehouseFilters.Controls.Add(cmbStore);
			pnlWarehouseFilters.Controls.Add(cmbFromTo);
			pnlWarehouseFilters.Controls.Add(FromDate);
			pnlWarehouseFilters.Controls.Add(lblFromDate);
			pnlWarehouseFilters.Controls.Add(lblToDate);
			pnlWarehouseFilters.Controls.Add(ToDate);
			pnlWarehouseFilters.Controls.Add(lblUser);
			pnlWarehouseFilters.Controls.Add(lblFromTo);
			pnlWarehouseFilters.Controls.Add(cmbUser);
			pnlWarehouseFilters.Controls.Add(lblDocType);
			pnlWarehouseFilters.Controls.Add(cmbDocType);
			pnlWarehouseFilters.Controls.Add(lblStore);
			pnlWarehouseFilters.Controls.Add(lblDocNoFrom);
			pnlWarehouseFilters.Controls.Add(txtDocNoFrom);
			pnlWarehouseFilters.Controls.Add(btnSearch);
			pnlWarehouseFilters.Dock = DockStyle.Fill;
			pnlWarehouseFilters.Location = new Point(0, 0);
			pnlWarehouseFilters.Name = "pnlWarehouseFilters";
			pnlWarehouseFilters.Size = new Size(274, 536);
			pnlWarehouseFilters.TabIndex = 33;
			((Control)btnExcel).AccessibleRole = AccessibleRole.PushButton;
			((Control)btnExcel).Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			((BaseStyleControl)btnExcel).Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			((BaseStyleControl)btnExcel).Appearance.Options.UseFont = true;
			((DevExpress.Utils.ImageOptions)((SimpleButton)btnExcel).ImageOptions).Image = (Image)(object)Resources.Excel32;
			((Control)btnExcel).Location = new Point(164, 489);
			((Control)btnExcel).Name = "btnExcel";
			((Control)btnExcel).Size = new Size(104, 35);
			((Control)btnExcel).TabIndex = 56;
			((Control)btnExcel).Tag = "InVis";
			((Control)btnExcel).Text = "اکسل";
			((Control)btnExcel).Click += btnExcel_Click;
			((Control)cmbStore).Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			((Control)cmbStore).Location = new Point(5, 70);
			((Control)cmbStore).Name = "cmbStore";
			((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)cmbStore.Properties).AllowNullInput = DefaultBoolean.True;
			cmbStore.Properties.AppearanceDropDownHeader.Options.UseTextOptions = true;
			cmbStore.Properties.AppearanceDropDownHeader.TextOptions.HAlignment = HorzAlignment.Center;
			((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)cmbStore.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			((DevExpress.XtraEditors.Repository.RepositoryItem)cmbStore.Properties).NullText = "[مقداری انتخاب نشده است]";
			cmbStore.Properties.PopupFilterMode = PopupFilterMode.StartsWith;
			((DevExpress.XtraEditors.Repository.RepositoryItemPopupBase)cmbStore.Properties).PopupFormMinSize = new Size(56, 10);
			((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)cmbStore.Properties).ShowFooter = false;
			((Control)cmbStore).Size = new Size(159, 20);
			((Control)cmbStore).TabIndex = 54;
			((DevExpress.XtraEditors.BaseEdit)cmbStore).EditValueChanged += cmbStore_EditValueChanged;
			((Control)cmbFromTo).Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			gridEXLayout.LayoutString = resources.GetString("cmbFromTo_DesignTimeLayout.LayoutString");
			((MultiColumnCombo)cmbFromTo).DesignTimeLayout = gridEXLayout;
			((Control)cmbFromTo).Location = new Point(5, 164);
			((Control)cmbFromTo).Name = "cmbFromTo";
			((MultiColumnCombo)cmbFromTo).SelectedIndex = -1;
			((MultiColumnCombo)cmbFromTo).SelectedItem = null;
			((Control)cmbFromTo).Size = new Size(159, 21);
			((Control)cmbFromTo).TabIndex = 5;
			((Control)FromDate).Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			FromDate.CustomFormat = "dd/MM/yyyy";
			FromDate.Format = Rds.UI.DateTimeSelectorFormat.Custom;
			((Control)FromDate).Location = new Point(122, 5);
			((Control)FromDate).Name = "FromDate";
			FromDate.OutputCustomFormat = "yyyy/MM/dd";
			((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)((DevExpress.XtraEditors.ButtonEdit)FromDate).Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			((Control)FromDate).Size = new Size(95, 20);
			((Control)FromDate).TabIndex = 0;
			FromDate.UsePersianFormat = true;
			((Control)lblFromDate).Anchor = AnchorStyles.Top | AnchorStyles.Right;
			((Control)lblFromDate).AutoSize = true;
			((Control)lblFromDate).Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 178);
			((Control)lblFromDate).Location = new Point(220, 8);
			((Control)lblFromDate).Name = "lblFromDate";
			((Control)lblFromDate).Size = new Size(51, 13);
			((Control)lblFromDate).TabIndex = 43;
			((Control)lblFromDate).Text = "از تاریخ :";
			((Control)lblToDate).Anchor = AnchorStyles.Top | AnchorStyles.Right;
			((Control)lblToDate).AutoSize = true;
			((Control)lblToDate).Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 178);
			((Control)lblToDate).Location = new Point(105, 8);
			((Control)lblToDate).Name = "lblToDate";
			((Control)lblToDate).Size = new Size(15, 13);
			((Control)lblToDate).TabIndex = 45;
			((Control)lblToDate).Text = "تا";
			((Control)ToDate).Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			ToDate.CustomFormat = "dd/MM/yyyy";
			ToDate.Format = Rds.UI.DateTimeSelectorFormat.Custom;
			((Control)ToDate).Location = new Point(5, 5);
			((Control)ToDate).Name = "ToDate";
			ToDate.OutputCustomFormat = "yyyy/MM/dd";
			((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)((DevExpress.XtraEditors.ButtonEdit)ToDate).Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			((Control)ToDate).Size = new Size(95, 20);
			((Control)ToDate).TabIndex = 1;
			ToDate.UsePersianFormat = true;
			((Control)lblUser).Anchor = AnchorStyles.Top | AnchorStyles.Right;
			((Control)lblUser).AutoSize = true;
			((Control)lblUser).Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 178);
			((Control)lblUser).Location = new Point(170, 192);
			((Control)lblUser).Name = "lblUser";
			((Control)lblUser).Size = new Size(49, 13);
			((Control)lblUser).TabIndex = 52;
			((Control)lblUser).Text = "انباردار :";
			((Control)lblFromTo).Anchor = AnchorStyles.Top | AnchorStyles.Right;
			((Control)lblFromTo).AutoSize = true;
			((Control)lblFromTo).Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 178);
			((Control)lblFromTo).Location = new Point(170, 169);
			((Control)lblFromTo).Name = "lblFromTo";
			((Control)lblFromTo).Size = new Size(101, 13);
			((Control)lblFromTo).TabIndex = 53;
			((Control)lblFromTo).Text = "طرف حساب انبار :";
			((Control)cmbUser).Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			cmbUser.FormattingEnabled = true;
			((Control)cmbUser).Location = new Point(5, 189);
			((Control)cmbUser).Name = "cmbUser";
			((Control)cmbUser).Size = new Size(159, 21);
			((Control)cmbUser).TabIndex = 6;
			((Control)lblDocType).Anchor = AnchorStyles.Top | AnchorStyles.Right;
			((Control)lblDocType).AutoSize = true;
			((Control)lblDocType).Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 178);
			((Control)lblDocType).Location = new Point(170, 48);
			((Control)lblDocType).Name = "lblDocType";
			((Control)lblDocType).Size = new Size(56, 13);
			((Control)lblDocType).TabIndex = 42;
			((Control)lblDocType).Text = "نوع سند :";
			((Control)cmbDocType).Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			cmbDocType.FormattingEnabled = true;
			((Control)cmbDocType).Location = new Point(5, 45);
			((Control)cmbDocType).Name = "cmbDocType";
			((Control)cmbDocType).Size = new Size(159, 21);
			((Control)cmbDocType).TabIndex = 2;
			cmbDocType.SelectedIndexChanged += cmbDocType_SelectedIndexChanged;
			((Control)lblStore).Anchor = AnchorStyles.Top | AnchorStyles.Right;
			((Control)lblStore).AutoSize = true;
			((Control)lblStore).Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 178);
			((Control)lblStore).Location = new Point(170, 73);
			((Control)lblStore).Name = "lblStore";
			((Control)lblStore).Size = new Size(34, 13);
			((Control)lblStore).TabIndex = 38;
			((Control)lblStore).Text = "انبار :";
			((Control)lblDocNoFrom).Anchor = AnchorStyles.Top | AnchorStyles.Right;
			((Control)lblDocNoFrom).AutoSize = true;
			((Control)lblDocNoFrom).Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 178);
			((Control)lblDocNoFrom).Location = new Point(170, 121);
			((Control)lblDocNoFrom).Name = "lblDocNoFrom";
			((Control)lblDocNoFrom).Size = new Size(72, 13);
			((Control)lblDocNoFrom).TabIndex = 37;
			((Control)lblDocNoFrom).Text = "شماره سند :";
			((Control)txtDocNoFrom).Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			txtDocNoFrom.Language = rdsTextBox.Languages.Persian;
			((Control)txtDocNoFrom).Location = new Point(5, 118);
			((Control)txtDocNoFrom).Name = "txtDocNoFrom";
			((DevExpress.XtraEditors.Repository.RepositoryItem)((DevExpress.XtraEditors.TextEdit)txtDocNoFrom).Properties).Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			((DevExpress.XtraEditors.Repository.RepositoryItem)((DevExpress.XtraEditors.TextEdit)txtDocNoFrom).Properties).Appearance.Options.UseFont = true;
			((DevExpress.XtraEditors.Repository.RepositoryItem)((DevExpress.XtraEditors.TextEdit)txtDocNoFrom).Properties).Appearance.Options.UseTextOptions = true;
			((DevExpress.XtraEditors.Repository.RepositoryItem)((DevExpress.XtraEditors.TextEdit)txtDocNoFrom).Properties).Appearance.TextOptions.HAlignment = HorzAlignment.Center;
			((Control)txtDocNoFrom).Size = new Size(159, 20);
			((Control)txtDocNoFrom).TabIndex = 4;
			txtDocNoFrom.TextType = rdsTextBox.InputType.Numeric;
			txtDocNoFrom.ValidChar = null;
			((Control)btnSearch).AccessibleRole = AccessibleRole.PushButton;
			((Control)btnSearch).Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			((BaseStyleControl)btnSearch).Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			((BaseStyleControl)btnSearch).Appearance.Options.UseFont = true;
			((DevExpress.Utils.ImageOptions)((SimpleButton)btnSearch).ImageOptions).Image = (Image)(object)Resources.find32;
			((Control)btnSearch).Location = new Point(5, 489);
			((Control)btnSearch).Name = "btnSearch";
			((Control)btnSearch).Size = new Size(104, 35);
			((Control)btnSearch).TabIndex = 7;
			((Control)btnSearch).Tag = "InVis";
			((Control)btnSearch).Text = "جســــــتجو";
			((Control)btnSearch).Click += btnSearch_Click;
			((NavigationPageBase)navigationPSetting).Caption = "تنظیمات";
			((Control)navigationPSetting).Controls.Add(chkExportExcelWithLine);
			((Control)navigationPSetting).Name = "navigationPSetting";
			((NavigationPageBase)navigationPSetting).Size = new Size(241, 504);
			((Control)chkExportExcelWithLine).Location = new Point(3, 4);
			((Control)chkExportExcelWithLine).Name = "chkExportExcelWithLine";
			((DevExpress.XtraEditors.Repository.RepositoryItem)chkExportExcelWithLine.Properties).Appearance.Options.UseTextOptions = true;
			((DevExpress.XtraEditors.Repository.RepositoryItem)chkExportExcelWithLine.Properties).Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
			chkExportExcelWithLine.Properties.Caption = "خروجی فایل اکسل با اقلام سند";
			((Control)chkExportExcelWithLine).Size = new Size(235, 20);
			((Control)chkExportExcelWithLine).TabIndex = 2;
			chkExportExcelWithLine.CheckedChanged += chkExportExcelWithLine_CheckedChanged;
			statusStripGrd.Items.AddRange(new ToolStripItem[1] { toolStripStatusLabel1 });
			statusStripGrd.Location = new Point(0, 555);
			((ToolStrip)statusStripGrd).Name = "statusStripGrd";
			statusStripGrd.ShowItemToolTips = true;
			((Control)statusStripGrd).Size = new Size(711, 22);
			((ToolStrip)statusStripGrd).TabIndex = 35;
			((ToolStrip)statusStripGrd).Text = "statusStrip1";
			toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			toolStripStatusLabel1.Size = new Size(108, 17);
			toolStripStatusLabel1.Text = "وضعیت ارسال API : ";
			((Control)grpSelectApiCompany).Anchor = AnchorStyles.Top;
			((Control)grpSelectApiCompany).Controls.Add(chkListApiCompany);
			((Control)grpSelectApiCompany).Controls.Add(btnCloseSelectApiCompany);
			((Control)grpSelectApiCompany).Controls.Add(btnSelectApiCompany);
			((Control)grpSelectApiCompany).Location = new Point(268, 58);
			((Control)grpSelectApiCompany).Name = "grpSelectApiCompany";
			((Control)grpSelectApiCompany).Size = new Size(200, 168);
			((Control)grpSelectApiCompany).TabIndex = 39;
			((Control)grpSelectApiCompany).Text = "ارسال برای";
			((Control)grpSelectApiCompany).Visible = false;
			((Control)grpSelectApiCompany).VisibleChanged += grpSelectApiCompany_VisibleChanged;
			((BaseCheckedListBoxControl)chkListApiCompany).CheckOnClick = true;
			((Control)chkListApiCompany).Dock = DockStyle.Fill;
			((Control)chkListApiCompany).Location = new Point(2, 23);
			((Control)chkListApiCompany).Name = "chkListApiCompany";
			((Control)chkListApiCompany).Size = new Size(196, 119);
			((Control)chkListApiCompany).TabIndex = 37;
			((Control)btnCloseSelectApiCompany).AccessibleRole = AccessibleRole.PushButton;
			((Control)btnCloseSelectApiCompany).Anchor = AnchorStyles.Top;
			((DevExpress.Utils.ImageOptions)((SimpleButton)btnCloseSelectApiCompany).ImageOptions).Image = (Image)(object)Resources.close16;
			((Control)btnCloseSelectApiCompany).Location = new Point(2, 3);
			((Control)btnCloseSelectApiCompany).Name = "btnCloseSelectApiCompany";
			((Control)btnCloseSelectApiCompany).Size = new Size(21, 20);
			((Control)btnCloseSelectApiCompany).TabIndex = 45;
			((Control)btnCloseSelectApiCompany).Click += btnCloseSelectApiCompany_Click;
			((Control)btnSelectApiCompany).AccessibleRole = AccessibleRole.PushButton;
			((Control)btnSelectApiCompany).Dock = DockStyle.Bottom;
			((DevExpress.Utils.ImageOptions)((SimpleButton)btnSelectApiCompany).ImageOptions).Image = (Image)(object)Resources.ExportData16;
			((Control)btnSelectApiCompany).Location = new Point(2, 142);
			((Control)btnSelectApiCompany).Name = "btnSelectApiCompany";
			((Control)btnSelectApiCompany).Size = new Size(196, 24);
			((Control)btnSelectApiCompany).TabIndex = 45;
			((Control)btnSelectApiCompany).Tag = "InVis";
			((Control)btnSelectApiCompany).Text = "تایید";
			((Control)btnSelectApiCompany).Click += btnSelectApiCompany_Click;
			((Control)grdRecDraft).Dock = DockStyle.Fill;
			((Control)grdRecDraft).Location = new Point(0, 50);
			grdRecDraft.MainView = (DevExpress.XtraGrid.Views.Base.BaseView)grdViewRecDraft;
			((Control)grdRecDraft).Name = "grdRecDraft";
			((Control)grdRecDraft).Size = new Size(711, 505);
			((Control)grdRecDraft).TabIndex = 40;
			grdRecDraft.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[1] { grdViewRecDraft });
			grdViewRecDraft.Appearance.EvenRow.BackColor = Color.FromArgb(255, 255, 192);
			grdViewRecDraft.Appearance.EvenRow.Options.UseBackColor = true;
			grdViewRecDraft.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
			grdViewRecDraft.GridControl = grdRecDraft;
			grdViewRecDraft.GroupPanelText = "برای گروه بندی ستون مورد نظر را به اینجا بکشید.";
			grdViewRecDraft.Name = "grdViewRecDraft";
			grdViewRecDraft.OptionsBehavior.AllowAddRows = DefaultBoolean.False;
			grdViewRecDraft.OptionsBehavior.AllowDeleteRows = DefaultBoolean.False;
			grdViewRecDraft.OptionsBehavior.Editable = false;
			grdViewRecDraft.OptionsCustomization.AllowColumnMoving = false;
			grdViewRecDraft.OptionsCustomization.AllowFilter = false;
			grdViewRecDraft.OptionsCustomization.AllowGroup = false;
			grdViewRecDraft.OptionsCustomization.AllowQuickHideColumns = false;
			grdViewRecDraft.OptionsFilter.AllowColumnMRUFilterList = false;
			grdViewRecDraft.OptionsFilter.AllowFilterEditor = false;
			grdViewRecDraft.OptionsFind.AllowFindPanel = false;
			grdViewRecDraft.OptionsFind.FindNullPrompt = "... جستجو";
			grdViewRecDraft.OptionsMenu.EnableColumnMenu = false;
			grdViewRecDraft.OptionsMenu.EnableFooterMenu = false;
			grdViewRecDraft.OptionsSelection.EnableAppearanceFocusedCell = false;
			grdViewRecDraft.OptionsSelection.MultiSelect = true;
			grdViewRecDraft.OptionsView.EnableAppearanceOddRow = true;
			grdViewRecDraft.OptionsView.ShowGroupPanel = false;
			grdViewRecDraft.SelectionChanged += grdViewRecDraft_SelectionChanged;
			grdViewRecDraft.DoubleClick += grdViewRecDraft_DoubleClick;
			((Control)gridControlExport).Location = new Point(29, 339);
			gridControlExport.MainView = (DevExpress.XtraGrid.Views.Base.BaseView)gridViewExport;
			((Control)gridControlExport).Name = "gridControlExport";
			((Control)gridControlExport).Size = new Size(292, 213);
			((Control)gridControlExport).TabIndex = 41;
			gridControlExport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[1] { gridViewExport });
			((Control)gridControlExport).Visible = false;
			gridViewExport.Appearance.EvenRow.BackColor = Color.FromArgb(255, 255, 192);
			gridViewExport.Appearance.EvenRow.Options.UseBackColor = true;
			gridViewExport.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
			gridViewExport.GridControl = gridControlExport;
			gridViewExport.GroupPanelText = "برای گروه بندی ستون مورد نظر را به اینجا بکشید.";
			gridViewExport.Name = "gridViewExport";
			gridViewExport.OptionsBehavior.AllowAddRows = DefaultBoolean.False;
			gridViewExport.OptionsBehavior.AllowDeleteRows = DefaultBoolean.False;
			gridViewExport.OptionsBehavior.Editable = false;
			gridViewExport.OptionsCustomization.AllowColumnMoving = false;
			gridViewExport.OptionsCustomization.AllowFilter = false;
			gridViewExport.OptionsCustomization.AllowGroup = false;
			gridViewExport.OptionsCustomization.AllowQuickHideColumns = false;
			gridViewExport.OptionsFilter.AllowColumnMRUFilterList = false;
			gridViewExport.OptionsFilter.AllowFilterEditor = false;
			gridViewExport.OptionsFind.AllowFindPanel = false;
			gridViewExport.OptionsFind.FindNullPrompt = "... جستجو";
			gridViewExport.OptionsMenu.EnableColumnMenu = false;
			gridViewExport.OptionsMenu.EnableFooterMenu = false;
			gridViewExport.OptionsSelection.EnableAppearanceFocusedCell = false;
			gridViewExport.OptionsSelection.MultiSelect = true;
			gridViewExport.OptionsView.EnableAppearanceOddRow = true;
			gridViewExport.OptionsView.ShowGroupPanel = false;
			this.Appearance.Options.UseFont = true;
			((ContainerControl)this).AutoScaleDimensions = new SizeF(6f, 13f);
			((ContainerControl)this).AutoScaleMode = AutoScaleMode.Font;
			BackgroundImageLayoutStore = ImageLayout.Stretch;
			BackgroundImageStore = (Image)(object)Resources.Gray;
			((Control)this).ClientSize = new Size(1013, 577);
			((Control)this).Controls.Add((Control)(object)gridControlExport);
			((Control)this).Controls.Add((Control)(object)grpSelectApiCompany);
			((Control)this).Controls.Add((Control)(object)grdRecDraft);
			((Control)this).Controls.Add((Control)(object)statusStripGrd);
			((Control)this).Controls.Add(rdsGroupControlAction);
			((Control)this).Controls.Add(navigationAllPage);
			((Control)this).Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
			((Control)this).MinimumSize = new Size(835, 492);
			((Control)this).Name = "ListOfStuffDocuments";
			((Control)this).RightToLeft = RightToLeft.Yes;
			((Form)this).StartPosition = FormStartPosition.CenterScreen;
			((Control)this).Text = "لیست اسناد انبار";
			((Form)this).Load += Location_Load;
			((ISupportInitialize)rdsGroupControlAction).EndInit();
			((Control)rdsGroupControlAction).ResumeLayout(false);
			((ISupportInitialize)navigationAllPage).EndInit();
			((Control)navigationAllPage).ResumeLayout(false);
			((Control)navigationPFilter).ResumeLayout(false);
			pnlWarehouseFilters.ResumeLayout(false);
			pnlWarehouseFilters.PerformLayout();
			((ISupportInitialize)cmbStore.Properties).EndInit();
			((ISupportInitialize)cmbFromTo).EndInit();
			((ISupportInitialize)((DevExpress.XtraEditors.ButtonEdit)FromDate).Properties).EndInit();
			((ISupportInitialize)((DevExpress.XtraEditors.ButtonEdit)ToDate).Properties).EndInit();
			((ISupportInitialize)((DevExpress.XtraEditors.TextEdit)txtDocNoFrom).Properties).EndInit();
			((Control)navigationPSetting).ResumeLayout(false);
			((ISupportInitialize)chkExportExcelWithLine.Properties).EndInit();
			statusStripGrd.ResumeLayout(false);
			((ToolStrip)statusStripGrd).PerformLayout();
			((ISupportInitialize)grpSelectApiCompany).EndInit();
			((Control)grpSelectApiCompany).ResumeLayout(false);
			((ISupportInitialize)chkListApiCompany).EndInit();
			((ISupportInitialize)grdRecDraft).EndInit();
			((ISupportInitialize)grdViewRecDraft).EndInit();
			((ISupportInitialize)gridControlExport).EndInit();
			((ISupportInitialize)gridViewExport).EndInit();
			((Control)this).ResumeLayout(false);
			((Control)this).PerformLayout();
		}
	}
}
