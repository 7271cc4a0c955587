/*
 * Handles every toolbar button of InvoiceForm by name after a permission check: delete, print,
 * save, confirm and cancel. Save branches on the invoice type. Pre-invoices are versioned, so an
 * active one saved with changes becomes a new header with copies of its lines. Receipts and
 * returns may lock the source pre-invoice, remove warehouse and permission lines, and create
 * automatic warehouse documents. Postponed invoices link lines to warehouse lines and reprice
 * them. Each save writes the header first, takes the InvoiceHeaderID it returns, then saves or
 * deletes each lstStuffs entry by its ActionOfItem inside one TransactionManager transaction that
 * the catch block rolls back. The shared form state involved is InvoiceHeaderID, resultHeader,
 * lstStuffs, IsEdit and ActiveFromDialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SharedLibrary;
using Utility;

namespace SelraRio.WarehouseUI
{
	public partial class InvoiceForm : DevExpress.XtraEditors.XtraForm
	{
		#region Button Events

		public void btn_Click(object sender, EventArgs e)
		{
			// index is set to -1 and is not changed anywhere in this method. It is used only in
			// the return-invoice discount term of the postponed price calculation.
			int index = -1;

			System.IO.StreamReader objMemStream = null;
			// The cast expects a DevExpress SimpleButton. Its Name is the key for both the
			// permission lookup and the switch, so a button whose name matches no case does
			// nothing after the check.
			DevExpress.XtraEditors.SimpleButton btn = (DevExpress.XtraEditors.SimpleButton)sender;
			try 
			{
				// بررسی مجوز دکمه
				if (!General.Instance.GetButtonPermission(lstButtonPermission, btn.Name))
				{
					rdsMessageBox.Show("عدم دسترسی", "خطا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
					return;
				}
				switch(btn.Name)
				{
					case "btnNew":
						NewDoc(false);
						break;
					case "btnDelete":
						// Delete rules depend on the form's invoice type. A pre-invoice can be
						// deleted only while it is a Draft. A receipt or postponed invoice can be
						// deleted only when it is not WarehouseEqual and has no active link. A
						// return is checked only for active links.
						if (InvoiceTypeID == SharedLibrary.Enum.InvoiceTypeItems.PreInvoice)
						{
							if (resultHeader.InvoiceStatusID != SharedLibrary.Extension.ToInt32(SharedLibrary.Enum.InvoiceStatusItems.Draft) || InvoiceTypeID == SharedLibrary.Enum.InvoiceTypeItems.WarehouseReceipt)
							{
								rdsMessageBox.Show(" با توجه به وضعیت سند امکان حذف وجود ندارد", "خطا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
								return;
							}
							// The user is asked to confirm only after the status check has passed,
							// so a blocked deletion never shows the question.
							if (rdsMessageBox.Show("آيا حذف سند انجام گیرد؟", "حذف", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) != DialogResult.Yes)
								return;

							// One call removes the header together with its lines. After that, the
							// form is reset for a new document.
							objInvoice.DeleteInvoiceHeader_Line_ByInvoiceHeaderID(InvoiceHeaderID);
							rdsMessageBox.Show("حذف  با موفقیت انجام شد", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1);
							NewDoc(false);
						}
						else if (InvoiceTypeID == SharedLibrary.Enum.InvoiceTypeItems.WarehouseReceipt || (InvoiceTypeID == SharedLibrary.Enum.InvoiceTypeItems.Postponed))//رسید یا موقت
						{
							// A receipt or postponed invoice that has already been matched with
							// the warehouse (WarehouseEqual) is refused before any link rows are
							// read.
							if (resultHeader.InvoiceStatusID == SharedLibrary.Extension.ToInt32(SharedLibrary.Enum.InvoiceStatusItems.WarehouseEqual))
							{
								rdsMessageBox.Show(" با توجه به وضعیت سند امکان حذف وجود ندارد", "خطا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
								return;
							}
							// Link rows tying this invoice to permissions or warehouse documents
							// block deletion if any of them holds an active reference. Otherwise
							// they are removed first, so the header and its lines can be deleted.
							DataTable dtLastPermissionXinvoice = objInvoice.GetInvoiceXPermissionXWarehouseXStuffWareHouseByInvoiceID(InvoiceHeaderID);
							if (dtLastPermissionXinvoice.Rows.Count > 0)
							{
								foreach (DataRow row in dtLastPermissionXinvoice.Rows)
								{
									// Any one of the three references being set is enough to block
									// deletion.
									if (!row["PermissionLineID"].IsNullOrDBNullOrEmpty() || !row["WarehouseInOutLineID"].IsNullOrDBNullOrEmpty() || !row["StuffWarehouseInOutLineID"].IsNullOrDBNullOrEmpty())
									{
										rdsMessageBox.Show(" فاکتور مورد نظر دارای مجوز یا سند فعال میباشد و امکان حذف وجود ندارد", "خطا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
										return;
									}
								}
								// The link rows are removed in a second pass, only after every row
								// has passed the check above, so an invoice that is blocked keeps
								// all of its links.
								foreach (DataRow row in dtLastPermissionXinvoice.Rows)
								{
									objInvoice.DeleteInvoiceXPermissionXWarehouseXStuffWareHouseByID(row["ID"].ToInt32());
								}

							}
							if (rdsMessageBox.Show("آيا حذف سند انجام گیرد؟", "حذف", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) != DialogResult.Yes)
								return;

							objInvoice.DeleteInvoiceHeader_Line_ByInvoiceHeaderID(InvoiceHeaderID);
							rdsMessageBox.Show("حذف  با موفقیت انجام شد", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1);
							NewDoc(false);
						}
						else if (InvoiceTypeID == SharedLibrary.Enum.InvoiceTypeItems.ReturnInvoice)
						{
							// Returns skip the WarehouseEqual status check. They apply only the
							// active-link test, and then the same removal of link rows as
							// receipts.
							DataTable dtLastPermissionXinvoice = objInvoice.GetInvoiceXPermissionXWarehouseXStuffWareHouseByInvoiceID(InvoiceHeaderID);
							if (dtLastPermissionXinvoice.Rows.Count > 0)
							{
								foreach (DataRow row in dtLastPermissionXinvoice.Rows)
								{
									if (!row["PermissionLineID"].IsNullOrDBNullOrEmpty() || !row["WarehouseInOutLineID"].IsNullOrDBNullOrEmpty() || !row["StuffWarehouseInOutLineID"].IsNullOrDBNullOrEmpty())
									{
										rdsMessageBox.Show(" فاکتور مورد نظر دارای مجوز یا سند فعال میباشد و امکان حذف وجود ندارد", "خطا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
										return;
									}
								}
								foreach (DataRow row in dtLastPermissionXinvoice.Rows)
								{
									objInvoice.DeleteInvoiceXPermissionXWarehouseXStuffWareHouseByID(row["ID"].ToInt32());
								}

							}

							if (rdsMessageBox.Show("آيا حذف سند انجام گیرد؟", "حذف", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) != DialogResult.Yes)
								return;

							objInvoice.DeleteInvoiceHeader_Line_ByInvoiceHeaderID(InvoiceHeaderID);
							rdsMessageBox.Show("حذف  با موفقیت انجام شد", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1);
							NewDoc(false);
						}


						break;
					case "btnPrint":
						{
							// Pre-invoices print with "PreInvoiceReport", and every other type
							// prints with "InvoiceReport".
							string reportName = InvoiceTypeID == SharedLibrary.Enum.InvoiceTypeItems.PreInvoice ? "PreInvoiceReport" : "InvoiceReport";
							// Nothing is printed when the line grid is empty.
							if (gridViewInvoiceLine.RowCount > 0)
							{
								// The button's Tag, when set, overrides the default report name.
								string reportName2 = btnPrint.Tag.IsNullOrEmpty() ? reportName : btnPrint.Tag.ToString();
								// The report loader receives the current header id and the invoice
								// number shown on the form.
								PrintInvoice.MRTReport_Load(InvoiceHeaderID.ToInt32(), txtInvoiceNo.Text, reportName2);
							}
						}
						break;
					case "btnSave":
                        {
							// When SaveValidation fails, the save stops before any prompt or
							// database write.
							if (!SaveValidation())
							{
								return;
							}

							if (rdsMessageBox.Show("آیا از ثبت سند اطمینان دارید؟", "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) != System.Windows.Forms.DialogResult.Yes)
								return;
							#region Hesab Dari
							// This numbering runs before the type branches, so the official number
							// box is already filled when any header below reads it.
							if (InvoiceConfigClass.ReadOnlyOfficialInvoiceNumber &&
								InvoiceTypeID == SharedLibrary.Enum.InvoiceTypeItems.WarehouseReceipt && btnOnOff.IsOn && !IsEdit)
							{
								var dtLasOfficialInvoice = objInvoice.GetLastOfficialInvoiceNo((int)InvoiceTypeID);
								// With read-only official numbering, a new receipt with the switch
								// on takes the last official number when that number is positive,
								// and 1 otherwise.
								if (dtLasOfficialInvoice.Rows.Count > 0 && !dtLasOfficialInvoice.Rows[0]["OfficialInvoiceNo"].IsNullOrDBNull() && SharedLibrary.Extension.ToInt32(dtLasOfficialInvoice.Rows[0]["OfficialInvoiceNo"]) > 0)
									txtOfficialInvoiceNo.Text = dtLasOfficialInvoice.Rows[0]["OfficialInvoiceNo"].ToString();
								else
									txtOfficialInvoiceNo.Text = "1";
							}
							#endregion
							if (InvoiceTypeID == SharedLibrary.Enum.InvoiceTypeItems.PreInvoice)
							{
								bool AllreadyNewVersion = false;
								bool ForActiveInvoice = false;
								Cursor.Current = Cursors.WaitCursor;
								// resultHeader is refreshed here, before the transaction starts
								// and before its status is read by the branches below.
								FillResultHeader();
								// Everything from here to EndTransaction is one transaction,
								// including the status change to Inactive. An exception goes to
								// the catch block, which rolls it all back.
								BusinessLogic.TransactionManager.BeginTransaction();
								if (resultHeader.InvoiceStatusID == SharedLibrary.Extension.ToInt32(SharedLibrary.Enum.InvoiceStatusItems.Active))
								{
									// The current header is set to Inactive before the save.
									// Whether the save updates it in place or inserts a new
									// version, the header written below is saved as Active, so
									// only one version of this pre-invoice is active.
									objInvoice.UpdateInvoiceHeaderStatusByInvoiceHeaderID(SharedLibrary.Extension.ToInt32(SharedLibrary.Enum.InvoiceStatusItems.Inactive), InvoiceHeaderID);

									// Change detection compares each line's saved values with its
									// current ones. Null or empty discounts count as 0, so
									// SavedDiscount null against Discount 0 is no change. When
									// none of the three checks below finds a change,
									// InvoiceHeaderID keeps its value and the header is updated in
									// place, still as Active.
									if (
										lstStuffs.Any(x => x.ActionOfItem != Model.Table.Invoice.ActionItems.None) ||
										lstStuffs.Any(x => x.SavedQty != x.Qty) ||
										lstStuffs.Any(x => x.SavedPrice != x.Price) ||
										lstStuffs.Any(x => (!x.SavedDiscount.IsNullOrDBNullOrEmpty() ? x.SavedDiscount : 0) != (!x.Discount.IsNullOrDBNullOrEmpty() ? x.Discount : 0)))
									{
										// Any change to quantity, price, discount or row state on
										// an active pre-invoice saves a new version: the version
										// number goes up by one (null counts as 0, so 3 becomes 4
										// and null becomes 1), and an InvoiceHeaderID of -1 makes
										// the header call insert a new row instead of updating.
										resultHeader.Version = resultHeader.Version == null ? 1 : resultHeader.Version + 1;
										resultHeader.InvoiceHeaderID = -1;
										AllreadyNewVersion = true;
										ForActiveInvoice = true;
									}
									else if (resultHeader.InvoiceDate != BeforInvoiceDate)
									{
										resultHeader.Version = resultHeader.Version == null ? 1 : resultHeader.Version + 1;
										resultHeader.InvoiceHeaderID = -1;
										AllreadyNewVersion = true;
										ForActiveInvoice = true;
									}
									else if (BeforFromToID != (CurrentFromToID != 0 ? CurrentFromToID.ToString() : ""))
									{
										// When only the counterparty changed, the version is
										// cleared first, so the new header always starts at
										// version 1. AllreadyNewVersion stays false for this case.
										resultHeader.Version = null;
										resultHeader.Version = resultHeader.Version == null ? 1 : resultHeader.Version + 1;
										resultHeader.InvoiceHeaderID = -1;
										AllreadyNewVersion = false;
										ForActiveInvoice = true;
									}
									#region Save Header
									// The second argument passes the previous InvoiceHeaderID as
									// text. It links a new version to the header it replaces.
									var dtInvoiceHeader = objInvoice.InserUpdateInvoiceHeader(
										resultHeader.InvoiceHeaderID,
										InvoiceHeaderID.ToString(),
										resultHeader.InvoiceNo,
										resultHeader.ExpireDate,
										resultHeader.FromToID,
										resultHeader.UserID,
										SharedLibrary.Extension.ToInt32(SharedLibrary.Enum.InvoiceStatusItems.Active),
										(int)resultHeader.InvoiceTypeID,
										resultHeader.Comment,
										resultHeader.PrePay,
										resultHeader.TransportPrice,
										resultHeader.FromToAddress,
										resultHeader.TransportAddress,
										resultHeader.Version,
										AllreadyNewVersion,
										cmbInvoiceDate.Text,
										txtOfficialInvoiceNo.Text.IsNullOrEmpty() ? string.Empty : txtOfficialInvoiceNo.Text.Trim(),
										btnOnOff.IsOn,
										resultHeader.Trasporter,
										resultHeader.TransportCostDistribution
										);
									// InvoiceHeaderID and the displayed number are taken from the
									// returned row, because a new version gets a new id. Every
									// line saved below must use this id.
									InvoiceHeaderID = Convert.ToInt32(dtInvoiceHeader.Rows[0]["InvoiceHeaderID"].ToString());
									txtInvoiceNo.Text = dtInvoiceHeader.Rows[0]["InvoiceNo"].ToString();
									#endregion
									#region SaveLine
									// Every entry in lstStuffs is visited. Rows marked Delete are
									// handled in the else branch, and all other rows are saved
									// under the InvoiceHeaderID just returned.
									foreach (var item in lstStuffs)
									{
										if (item.ActionOfItem != Model.Table.Invoice.ActionItems.Delete)
										{
											// For an active invoice saved as a new version, each
											// line id is set to -1, so the lines are inserted
											// under the new header and the old version keeps its
											// own lines.
											if (resultHeader.InvoiceStatusID == SharedLibrary.Extension.ToInt32(SharedLibrary.Enum.InvoiceStatusItems.Active) & ForActiveInvoice == true)
												item.InvoiceLineID = -1;

											// The same argument rules apply to every line save in
											// this method. A line with GoodCodeTypesID 2 sends an
											// empty store. A missing OrderNo becomes "0".
											// PermissionTypeID is sent only for lines that are not
											// stuff (IsStuff false) and otherwise as "".
											objInvoice.InserUpdateInvoiceLine(
											InvoiceHeaderID,
											item.InvoiceLineID,
											item.GoodCodeID,
											item.Qty,
											item.Price,
											item.Discount,
											item.TotalPriceTax,
											item.TotalPriceComplications,
											item.Comment,
											item.GoodCodeTypesID == 2 ? "" : item.StoreID.ToString(),
											!item.OrderNo.IsNullOrEmpty() ? item.OrderNo.ToString() : "0",
											item.Additions,
											item.ShippingPrice,
											!SharedLibrary.Extension.ToBoolean(item.IsStuff) ? (!item.PermissionTypeID.IsNullOrEmpty() ? item.PermissionTypeID.ToString() : "") : "",
											item.Tax,
											item.Complications
											);

										}
										else if (item.ActionOfItem == Model.Table.Invoice.ActionItems.Delete)
										{
											// Deleting a line is refused when the header is
											// CantCancel or when the form's type is a receipt.
											if (resultHeader.InvoiceStatusID == SharedLibrary.Extension.ToInt32(SharedLibrary.Enum.InvoiceStatusItems.CantCancel) || InvoiceTypeID == SharedLibrary.Enum.InvoiceTypeItems.WarehouseReceipt)
											{
												BusinessLogic.TransactionManager.RollBackTransaction();
												rdsMessageBox.Show(" با توجه به وضعیت سند امکان حذف وجود ندارد", "خطا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
											}
											else if (ForActiveInvoice == false)
											{
												// A row marked Delete is removed only when the
												// header was updated in place. When a new version
												// was written, the row is simply not copied, so the
												// old version keeps it.
												objInvoice.DeleteInvoiceLineByID(item.InvoiceLineID);
											}
										}

									}
									#endregion
								}
								else if (resultHeader.InvoiceStatusID == SharedLibrary.Extension.ToInt32(SharedLibrary.Enum.InvoiceStatusItems.Draft))
								{
									// Activation is offered only when an existing draft is being
									// edited. A brand-new draft is saved as Draft.
									if (IsEdit && rdsMessageBox.Show("آیا میخواهید پیش فاکتور فعال شود؟", "توجه", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == DialogResult.Yes)
									{
										// This flag makes the header save below use the Active
										// status. It also lets btnConfirm activate without asking
										// again.
										ActiveFromDialog = true;
										// Activating from the dialog reloads the stored header, so
										// the Active status is saved with the stored values.
										DataTable dtHeader = objInvoice.GetInvoiceHeaderByInvoiceHeaderID(InvoiceHeaderID);
										SetHeaderFromDT(dtHeader.Rows[0], InvoiceLoadHeaderMode.Activate);
									}
									// A draft with no version is saved as version 1.
									if (resultHeader.Version.IsNullOrDBNullOrEmpty())
										resultHeader.Version = 1;
									#region Save Header
									// A draft is saved under its current id, keeps its ParentID as
									// the link, and passes false as the new-version flag.
									var dtInvoiceHeader = objInvoice.InserUpdateInvoiceHeader(
										InvoiceHeaderID,
										resultHeader.ParentID.ToString(),
										resultHeader.InvoiceNo,
										resultHeader.ExpireDate,
										resultHeader.FromToID,
										resultHeader.UserID,
										ActiveFromDialog ? SharedLibrary.Extension.ToInt32(SharedLibrary.Enum.InvoiceStatusItems.Active) : SharedLibrary.Extension.ToInt32(SharedLibrary.Enum.InvoiceStatusItems.Draft),
										(int)resultHeader.InvoiceTypeID,
										resultHeader.Comment,
										resultHeader.PrePay,
										resultHeader.TransportPrice,
										resultHeader.FromToAddress,
										resultHeader.TransportAddress,
										resultHeader.Version,
										false,
										cmbInvoiceDate.Text,
										txtOfficialInvoiceNo.Text.IsNullOrEmpty() ? string.Empty : txtOfficialInvoiceNo.Text.Trim(),
										btnOnOff.IsOn,
										resultHeader.Trasporter.IsNullOrEmpty() ? "" : resultHeader.Trasporter.ToString(),
										resultHeader.TransportCostDistribution
										);
									// The flag is cleared once the header has been saved, so it
									// affects only this save.
									ActiveFromDialog = false;
									InvoiceHeaderID = Convert.ToInt32(dtInvoiceHeader.Rows[0]["InvoiceHeaderID"].ToString());
									txtInvoiceNo.Text = dtInvoiceHeader.Rows[0]["InvoiceNo"].ToString();
									#endregion
									#region SaveLine
									// Draft lines keep their own ids, so existing lines are
									// updated and lines without a saved id are handled by
									// InserUpdateInvoiceLine with the id they carry.
									foreach (var item in lstStuffs)
									{
										if (item.ActionOfItem != Model.Table.Invoice.ActionItems.Delete)
										{
											objInvoice.InserUpdateInvoiceLine(
											InvoiceHeaderID,
											item.InvoiceLineID,
											item.GoodCodeID,
											item.Qty,
											item.Price,
											item.Discount,
											item.TotalPriceTax,
											item.TotalPriceComplications,
											item.Comment,
											item.GoodCodeTypesID == 2 ? "" : item.StoreID.ToString(),
											!item.OrderNo.IsNullOrEmpty() ? item.OrderNo.ToString() : "0",
											item.Additions,
											item.ShippingPrice,
											!SharedLibrary.Extension.ToBoolean(item.IsStuff) ? (!item.PermissionTypeID.IsNullOrEmpty() ? item.PermissionTypeID.ToString() : "") : "",
											item.Tax,
											item.Complications
											);
										}
										else if (item.ActionOfItem == Model.Table.Invoice.ActionItems.Delete)
										{
											if (resultHeader.InvoiceStatusID == SharedLibrary.Extension.ToInt32(SharedLibrary.Enum.InvoiceStatusItems.CantCancel) || InvoiceTypeID == SharedLibrary.Enum.InvoiceTypeItems.WarehouseReceipt)
											{
												BusinessLogic.TransactionManager.RollBackTransaction();
												rdsMessageBox.Show(" با توجه به وضعیت سند امکان حذف وجود ندارد", "خطا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
											}
											else
											{
												// Unlike the active branch, a draft always removes
												// its rows marked Delete, unless the refusal rule
												// above applies.
												objInvoice.DeleteInvoiceLineByID(item.InvoiceLineID);
											}
										}
									}
									#endregion
								}
								// The commit happens only after the header and every line have
								// been written. The form then reloads the document by its possibly
								// new id.
								BusinessLogic.TransactionManager.EndTransaction();
								// Confirm is disabled after any pre-invoice save.
								btnConfirm.Enabled = false;
								ShowDocInformation(InvoiceHeaderID);
								rdsMessageBox.Show("  با موفقیت ثبت شد", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1);
								gridViewInvoiceLine.RefreshData();
							}
							else if (InvoiceTypeID == SharedLibrary.Enum.InvoiceTypeItems.WarehouseReceipt || InvoiceTypeID == SharedLibrary.Enum.InvoiceTypeItems.ReturnInvoice)
							{
								Cursor.Current = Cursors.WaitCursor;
								// Receipts and returns share this transaction. It is committed
								// once, after the branch chosen below has finished.
								BusinessLogic.TransactionManager.BeginTransaction();
								// Receipts, or returns whose status is WarehouseReceiptIsset, take
								// the full path with tracking, warehouse cleanup and auto
								// documents. Any other return takes the simpler else branch.
								if (resultHeader.InvoiceTypeID == SharedLibrary.Enum.InvoiceTypeItems.PreInvoice || resultHeader.InvoiceTypeID == SharedLibrary.Enum.InvoiceTypeItems.WarehouseReceipt || resultHeader.InvoiceStatusID == SharedLibrary.Extension.ToInt32(SharedLibrary.Enum.InvoiceStatusItems.WarehouseReceiptIsset))
								{
									#region Save Header
									// resultHeader still describes the loaded document here. When
									// a receipt is being built from a pre-invoice, its type is
									// PreInvoice, and that source is checked and locked first.
									if (resultHeader.InvoiceTypeID == SharedLibrary.Enum.InvoiceTypeItems.PreInvoice)
									{
										// A receipt can only be based on the latest version of its
										// pre-invoice. If a newer version exists, the transaction
										// is rolled back and nothing is saved.
										if (!objInvoice.CheckLastPreInvoiceLastVersion(resultHeader.InvoiceHeaderID))
										{
											// The rollback discards only this transaction, and the
											// return leaves the form as it was.
											BusinessLogic.TransactionManager.RollBackTransaction();
											rdsMessageBox.Show(" پیش فاکتور انتخابی تغییر کرده و دارای ورژن جدید تر میباشد و امکان ثبت وجود ندارد", "خطا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
											return;
										}
										// The source pre-invoice is locked as CantCancel using its
										// saved transport values, not the edited ones.
										// FillResultHeader runs only after this call, so the
										// values read here still describe the pre-invoice.
										var dtInsertThisPreInvoice = objInvoice.InserUpdateInvoiceHeader(
											resultHeader.InvoiceHeaderID,
											"",
											resultHeader.InvoiceNo,
											resultHeader.ExpireDate,
											resultHeader.FromToID,
											resultHeader.UserID,
											SharedLibrary.Extension.ToInt32(SharedLibrary.Enum.InvoiceStatusItems.CantCancel),
											(int)resultHeader.InvoiceTypeID,
											resultHeader.Comment,
											resultHeader.PrePay,
											resultHeader.SavedTransportPrice,
											resultHeader.FromToAddress,
											resultHeader.TransportAddress,
											resultHeader.Version,
											false,
											resultHeader.InvoiceDate,
											"",
											btnOnOff.IsOn,
											resultHeader.SavedTrasporter,
											resultHeader.SavedTransportCostDistribution
											);
									}
									// From this point on, resultHeader holds the values edited on
									// the form, not the source pre-invoice.
									FillResultHeader();
									// A header is inserted with id -1 unless the form is in edit
									// mode. The parent link depends on the type: a return points
									// at the current InvoiceHeaderID, and a receipt points at the
									// loaded header's parent.
									var dtInvoiceHeader = objInvoice.InserUpdateInvoiceHeader(
										IsEdit ? resultHeader.InvoiceHeaderID : -1,
										(resultHeader.InvoiceTypeID != SharedLibrary.Enum.InvoiceTypeItems.WarehouseReceipt) ? InvoiceHeaderID.ToString() : InvoiceTypeID == SharedLibrary.Enum.InvoiceTypeItems.ReturnInvoice ? resultHeader.InvoiceHeaderID.ToString() : resultHeader.ParentID.ToString(),
										resultHeader.InvoiceNo,
										cmbExpireDate.Text,
										resultHeader.FromToID,
										resultHeader.UserID,
										SharedLibrary.Extension.ToInt32(cmbStatus.EditValue),
										(int)InvoiceTypeID,
										resultHeader.Comment,
										resultHeader.PrePay,
										resultHeader.TransportPrice,
										resultHeader.FromToAddress,
										resultHeader.TransportAddress,
										null,
										false,
										cmbInvoiceDate.Text,
										txtOfficialInvoiceNo.Text.IsNullOrEmpty() ? string.Empty : txtOfficialInvoiceNo.Text.Trim(),
										btnOnOff.IsOn,
										resultHeader.Trasporter,
										resultHeader.TransportCostDistribution
										);
									// Every line saved below uses this returned id, whether the
									// header was inserted or updated.
									InvoiceHeaderID = Convert.ToInt32(dtInvoiceHeader.Rows[0]["InvoiceHeaderID"].ToString());
									txtInvoiceNo.Text = dtInvoiceHeader.Rows[0]["InvoiceNo"].ToString();
									#endregion
									#region SaveLine
									foreach (var item in lstStuffs)
									{
										if (item.ActionOfItem != Model.Table.Invoice.ActionItems.Delete)
										{
											// The line id is reused only in edit mode for a line
											// that already has a positive id. Otherwise -1 inserts
											// a new line. For example, a new line with id 0 is
											// inserted even in edit mode. The first cell of the
											// returned row is read as the saved line's id.
											int invoiceLineId = objInvoice.InserUpdateInvoiceLine(
											InvoiceHeaderID,
											IsEdit && item.InvoiceLineID > 0 ? item.InvoiceLineID : -1,
											item.GoodCodeID,
											item.Qty,
											item.Price,
											item.Discount,
											item.TotalPriceTax,
											item.TotalPriceComplications,
											item.Comment,
											item.GoodCodeTypesID == 2 ? "" : item.StoreID.ToString(),
											!item.OrderNo.IsNullOrEmpty() ? item.OrderNo.ToString() : "0",
											item.Additions,
											item.ShippingPrice,
											!SharedLibrary.Extension.ToBoolean(item.IsStuff) ? (!item.PermissionTypeID.IsNullOrEmpty() ? item.PermissionTypeID.ToString() : "") : "",
											item.Tax,
											item.Complications
											).Rows[0][0].ToInt32();
											// The new line id is written back only for
											// WarehouseReceiptIsset. Later warehouse cleanup and
											// tracking depend on that id.
											if (SharedLibrary.Extension.ToInt32(cmbStatus.EditValue) == SharedLibrary.Extension.ToInt32(SharedLibrary.Enum.InvoiceStatusItems.WarehouseReceiptIsset))
											{
												item.InvoiceLineID = invoiceLineId;
											}

											// Tracking changes are tied to invoiceLineId, the id
											// that was just returned, so new serials attach to the
											// saved line even when it was newly inserted.
											if (!item.lstTracking.IsNullOrEmpty() && item.lstTracking.Count > 0)
											{

												foreach (var newtracking in item.lstTracking.Where(x => x.ActionOfItem == SharedLibrary.RowStatus.New))
												{
													// A barcode already held in the temporary tracking
													// table for the same good aborts the whole save. The
													// exception is caught at the end of this method,
													// which rolls the transaction back.
													if (objInvoice.ExistInTrackingTmp(newtracking.Barcode, item.GoodCodeID))
														throw new Exception("بارکد " + newtracking.Barcode + " در فاکتور دیگری خوانده شده است");
													// "-1" makes the temporary tracking row an insert,
													// storing the serial and barcode under the good and
													// the saved line.
													objInvoice.InserUpdateInvoiceTrackingNoTmp("-1", item.GoodCodeID, invoiceLineId, newtracking.Serial, newtracking.Barcode);
												}
												// Removed serials are deleted by their own tracking
												// row id, not by line.
												foreach (var Deletetracking in item.lstTracking.Where(x => x.ActionOfItem == SharedLibrary.RowStatus.Delete))
												{
													objInvoice.DeleteInvoiceTrackingNoTmpByID(Deletetracking.IDint);
												}
											}

										}
										else if (item.ActionOfItem == Model.Table.Invoice.ActionItems.Delete)
										{
											// On a CantCancel header the refusal is shown and the
											// loop moves on to the next line, so the line is kept.
											if (resultHeader.InvoiceStatusID == SharedLibrary.Extension.ToInt32(SharedLibrary.Enum.InvoiceStatusItems.CantCancel))
											{
												rdsMessageBox.Show(" با توجه به وضعیت سند امکان حذف وجود ندارد", "خطا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
											}
											else
											{
												#region Delete Document
												// Removing a line from a receipt-issued return also
												// removes its warehouse line, its tracking numbers,
												// its permission line and the link row, before the
												// invoice line itself is deleted.
												if (resultHeader.InvoiceStatusID == SharedLibrary.Extension.ToInt32(SharedLibrary.Enum.InvoiceStatusItems.WarehouseReceiptIsset))
												{
													if (!item.StuffWarehouseLineID.IsNull())
													{
														// Before deleting, the stock card (cardex) is
														// checked against the active period of the line's
														// store, or -1 if that store has no active period.
														// Any returned row means the stock would go
														// negative, so the transaction is rolled back and
														// the save stops.
														var dtCheckCardex = objStuffWarehouseInOut.CheckStuffCardex(
															item.StuffBatchID.ToInt32(),
															General.ActivePeriod.Values.FirstOrDefault(fd => fd.StoreID == item.StoreID.ToInt32()) != null ? General.ActivePeriod.FirstOrDefault(fd => fd.Value.StoreID == item.StoreID.ToInt32()).Key : -1,
															item.StuffWarehouseLineID.ToInt32(),
															"0");

														if (dtCheckCardex.Rows.Count > 0)
														{
															BusinessLogic.TransactionManager.RollBackTransaction();
															rdsMessageBox.Show("با حذف این آیتم کاردکس انبار منفی میشود", "");
															return;
														}

	                                                    // The warehouse header id is read first, because the
	                                                    // line that leads to it is deleted next.
	                                                    var dtStuffWarehouseInOut = objStuffWarehouseInOut.GetStuffWarehouseInOutByStuffWarehouseInOutLineID(item.StuffWarehouseLineID.ToInt32());
														int IOHeaderID = dtStuffWarehouseInOut.Rows[0]["IOHeaderID"].ToInt32();
														// The tracking numbers go before the warehouse line
														// that owns them.
														objStuffWarehouseInOut.DeleteStuffTrackingNoByStuffWarehouseLineID(item.StuffWarehouseLineID.ToInt32());
														objStuffWarehouseInOut.DeleteStuffWarehouseInOutLine(item.StuffWarehouseLineID.ToInt32());
														// The warehouse header is deleted only when its last
														// line has been removed.
														if (objStuffWarehouseInOut.GetStuffWarehouseInOutLineCountByIOHeaderID(IOHeaderID) == 0)
														{
															objStuffWarehouseInOut.DeleteStuffWarehouseInOut(IOHeaderID);
														}
													}
													// The permission line is deleted by its id, passed
													// as text, only when the line has one.
													if (!item.PermissionLineID.IsNull())
													{
														objPermission.DeletePermissionLineByID(item.PermissionLineID.ToString());
													}
													// The link rows of this invoice line are removed
													// last among its references, so nothing points at
													// the line when it is deleted.
													objInvoice.DeleteInvoiceXPermissionXWarehouseXStuffWareHouseByInvoiceLineID(item.InvoiceLineID);
												}
												// Temporary tracking rows are cleared only for
												// tracked goods that still have tracking entries in
												// memory.
												if (item.IsTrackingNo && item.lstTracking.Any())
												{
													objInvoice.DeleteInvoiceTrackingNoTmpByInvoiceLineID(item.InvoiceLineID);
												}
												// The invoice line itself is deleted after
												// everything that refers to it.
												objInvoice.DeleteInvoiceLineByID(item.InvoiceLineID); 
												#endregion
											}
										}
									}
									#endregion
									// Automatic warehouse documents need the document type set in
									// the invoice settings. Without it, everything saved so far is
									// rolled back.
									if (SharedLibrary.Extension.ToInt32(cmbStatus.EditValue) == SharedLibrary.Extension.ToInt32(SharedLibrary.Enum.InvoiceStatusItems.WarehouseEqual) && InvoiceConfigClass.AutoDocument)
									{
										// The document type for issues and receipts counts as
										// unset when its text is empty or "0".
										if (InvoiceConfigClass.StuffDocTypeIDForHav.ToString().IsNullOrEmpty() || InvoiceConfigClass.StuffDocTypeIDForHav.ToString() == "0")
										{
											BusinessLogic.TransactionManager.RollBackTransaction();
											rdsMessageBox.Show("لطفا نوع اسناد حواله و رسید را در تنظیمات فاکتور انتخاب کنید سپس اقدام به ثبت فاکتور کنید.", "توجه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
											return;
										}
										// The lines are reloaded from the database before the auto
										// document is created, so it sees the ids assigned during
										// this save.
										DataTable dt = objInvoice.GetInvoiceLineByInvoiceHeaderID(InvoiceHeaderID);
										// lstStuffs is replaced by the rows just read back, so
										// from here on the form's list reflects what is stored.
										lstStuffs.Clear();
										SetLineFromDT(dt);
										// The receipt path passes null as the type argument, while
										// the postponed path passes Postponed.
										objInvoice.SaveAutoDocForInvoice(InvoiceHeaderID, lstStuffs.ToList(), SharedLibrary.Enum.InvoiceStatusItems.WarehouseEqual, cmbInvoiceDate.Text, resultHeader.FromToID.ToString(), null, dtProduct.IsActiveAutoSystemBatch);
									}
									else if (SharedLibrary.Extension.ToInt32(cmbStatus.EditValue) == SharedLibrary.Extension.ToInt32(SharedLibrary.Enum.InvoiceStatusItems.WarehouseReceiptIsset) && InvoiceConfigClass.ReturnAutoDocument && dtProduct.IsActiveAutoSystemBatch)
									{
										objInvoice.SaveAutoDocForInvoice(InvoiceHeaderID, lstStuffs.ToList(), SharedLibrary.Enum.InvoiceStatusItems.WarehouseReceiptIsset, cmbInvoiceDate.Text, resultHeader.FromToID.ToString(), null, dtProduct.IsActiveAutoSystemBatch);
									}
								}
								else
								{
									// Returns with any other status get a plain save: the header
									// under its stored id and ParentID with the status from the
									// combo, and no tracking, warehouse cleanup or automatic
									// documents.
									FillResultHeader();
									var dtInvoiceHeader = objInvoice.InserUpdateInvoiceHeader(
										resultHeader.InvoiceHeaderID,
										resultHeader.ParentID.ToString(),
										resultHeader.InvoiceNo,
										resultHeader.ExpireDate,
										resultHeader.FromToID,
										resultHeader.UserID,
										SharedLibrary.Extension.ToInt32(cmbStatus.EditValue),
										(int)InvoiceTypeID,
										resultHeader.Comment,
										resultHeader.PrePay,
										resultHeader.TransportPrice,
										resultHeader.FromToAddress,
										resultHeader.TransportAddress,
										resultHeader.Version,
										false,
										cmbInvoiceDate.Text,
										txtOfficialInvoiceNo.Text.IsNullOrEmpty() ? string.Empty : txtOfficialInvoiceNo.Text.Trim(),
										btnOnOff.IsOn,
										resultHeader.Trasporter,
										resultHeader.TransportCostDistribution
										);
									InvoiceHeaderID = Convert.ToInt32(dtInvoiceHeader.Rows[0]["InvoiceHeaderID"].ToString());
									txtInvoiceNo.Text = dtInvoiceHeader.Rows[0]["InvoiceNo"].ToString();
									// Lines keep their stored ids here, and rows marked Delete
									// follow the same refusal rule as the pre-invoice path.
									foreach (var item in lstStuffs)
									{
										if (item.ActionOfItem != Model.Table.Invoice.ActionItems.Delete)
										{
											objInvoice.InserUpdateInvoiceLine(
											InvoiceHeaderID,
											item.InvoiceLineID,
											item.GoodCodeID,
											item.Qty,
											item.Price,
											item.Discount,
											item.TotalPriceTax,
											item.TotalPriceComplications,
											item.Comment,
											item.GoodCodeTypesID == 2 ? "" : item.StoreID.ToString(),
											!item.OrderNo.IsNullOrEmpty() ? item.OrderNo.ToString() : "0",
											item.Additions,
											item.ShippingPrice,
											!SharedLibrary.Extension.ToBoolean(item.IsStuff) ? (!item.PermissionTypeID.IsNullOrEmpty() ? item.PermissionTypeID.ToString() : "") : "",
											item.Tax,
											item.Complications
											);
										}
										else if (item.ActionOfItem == Model.Table.Invoice.ActionItems.Delete)
										{
											if (resultHeader.InvoiceStatusID == SharedLibrary.Extension.ToInt32(SharedLibrary.Enum.InvoiceStatusItems.CantCancel) || InvoiceTypeID == SharedLibrary.Enum.InvoiceTypeItems.WarehouseReceipt)
											{
												rdsMessageBox.Show("با توجه به وضعیت سند امکان حذف وجود ندارد", "خطا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
											}
											else
											{
												objInvoice.DeleteInvoiceLineByID(item.InvoiceLineID);
											}
										}
									}
								}
								// A single commit covers both the full receipt or return path and
								// the plain return path.
								BusinessLogic.TransactionManager.EndTransaction();
								ShowDocInformation(InvoiceHeaderID);
								rdsMessageBox.Show("  با موفقیت ثبت شد", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1);
							}
							else if (InvoiceTypeID == SharedLibrary.Enum.InvoiceTypeItems.Postponed)
							{
								Cursor.Current = Cursors.WaitCursor;
								BusinessLogic.TransactionManager.BeginTransaction();
								FillResultHeader();
								// A positive stored id updates the header, and anything else
								// inserts with -1. The parent is empty. The expire date falls back
								// to the combo text when resultHeader has none. The type is sent
								// as the literal 4.
								var dtInvoiceHeader = objInvoice.InserUpdateInvoiceHeader(
									resultHeader.InvoiceHeaderID > 0 ? resultHeader.InvoiceHeaderID : -1,
									"",
									resultHeader.InvoiceNo,
									resultHeader.ExpireDate.IsNull() ? cmbExpireDate.Text : resultHeader.ExpireDate,
									resultHeader.FromToID,
									resultHeader.UserID,
									SharedLibrary.Extension.ToInt32(cmbStatus.EditValue),
									4,
									resultHeader.Comment,
									resultHeader.PrePay,
									resultHeader.TransportPrice,
									resultHeader.FromToAddress,
									resultHeader.TransportAddress,
									resultHeader.Version,
									false,
									cmbInvoiceDate.Text,
									txtOfficialInvoiceNo.Text.IsNullOrEmpty() ? string.Empty : txtOfficialInvoiceNo.Text.Trim(),
									btnOnOff.IsOn,
									resultHeader.Trasporter,
									resultHeader.TransportCostDistribution
									);
								InvoiceHeaderID = Convert.ToInt32(dtInvoiceHeader.Rows[0]["InvoiceHeaderID"].ToString());
								txtInvoiceNo.Text = dtInvoiceHeader.Rows[0]["InvoiceNo"].ToString();
								foreach (var item in lstStuffs)
								{
									// This stays -1 for rows marked Delete, because only saved
									// rows get an id back.
									int lastInvoiceLine = -1;
									if (item.ActionOfItem != Model.Table.Invoice.ActionItems.Delete)
									{

										// The first cell of the returned row is taken as the saved
										// line's id, which the warehouse link and tracking rows
										// below use.
										lastInvoiceLine = objInvoice.InserUpdateInvoiceLine(
										InvoiceHeaderID,
										item.InvoiceLineID,
										item.GoodCodeID,
										item.Qty,
										item.Price,
										item.Discount,
										item.TotalPriceTax,
										item.TotalPriceComplications,
										item.Comment,
										item.GoodCodeTypesID == 2 ? "" : item.StoreID.ToString(),
										!item.OrderNo.IsNullOrEmpty() ? item.OrderNo.ToString() : "0",
										item.Additions,
										item.ShippingPrice,
										!SharedLibrary.Extension.ToBoolean(item.IsStuff) ? (!item.PermissionTypeID.IsNullOrEmpty() ? item.PermissionTypeID.ToString() : "") : "",
										item.Tax,
										item.Complications
										).Rows[0][0].ToInt32();
										// Pricing type is required for every saved line. If it is
										// missing, the exception rolls the whole save back.
										if (!dtProduct.PricingType.HasValue)
										{
											throw new Exception("نوع قیمت گذاری در تنظیمات کلی برنامه انتخاب نشده است");
										}
										// For LIFO pricing, a line tied to a warehouse line gets a
										// link row, added only if it does not exist yet. The
										// warehouse price is updated only when the status is
										// WarehouseEqual.
										if (SharedLibrary.Extension.ToInt32(dtProduct.PricingType.Value) == SharedLibrary.Extension.ToInt32(SharedLibrary.Enum.PricingType.LIFO) &&
											!item.WarehouseInOutLineID.IsNullOrEmpty() &&
											item.WarehouseInOutLineID > 0)
										{

											// The existing link is looked up by the pair of this
											// invoice line and its warehouse line, so saving again
											// does not duplicate it.
											DataTable dt = objInvoice.GetInvoiceXWarehouseLineByLineID(lastInvoiceLine, item.WarehouseInOutLineID.ToInt32());
											if (dt.Rows.Count <= 0)
											{
												// -1 inserts the link, and only the warehouse line
												// is set. The permission and stuff-warehouse
												// references stay null.
												objInvoice.InsertUpdateInvoiceXPermissionXWarehouseXStuffWareHouse(-1, lastInvoiceLine, null, item.WarehouseInOutLineID.ToInt32(), null);
											}

											if (SharedLibrary.Extension.ToInt32(cmbStatus.EditValue) == SharedLibrary.Extension.ToInt32(SharedLibrary.Enum.InvoiceStatusItems.WarehouseEqual))
											{
												decimal totalBrforeDiscount = 0;
												decimal totalPrice = 0;
												// The warehouse unit price comes from the line total
												// after discount, with shipping and additions added
												// on. For example: price 100, qty 5, discount 50,
												// shipping 20 and additions 10 give a total of 480
												// and a unit price of 96. The discounted part is
												// floored at 0 when the discount is larger than the
												// gross amount. A zero qty would make the division
												// throw.
												totalBrforeDiscount = item.Price * item.Qty;
												totalPrice = ((totalBrforeDiscount - item.Discount) < 0) ? 0 : ((item.Price * item.Qty) - ((InvoiceTypeID == SharedLibrary.Enum.InvoiceTypeItems.ReturnInvoice) ? (index * item.Discount) : item.Discount)).ToDecimal();
												totalPrice = item.ShippingPrice + item.Additions + totalPrice;
												// A single-entry list updates that warehouse line
												// with a unit price of totalPrice / Qty and a total
												// of totalPrice.
												objWarehouseInOut.UpdateStuffWarehouseInOutLinePriceByJson(new List<SharedLibrary.WarehouseInOutLine.PricingUpdateModel>() { new SharedLibrary.WarehouseInOutLine.PricingUpdateModel() { ID = item.WarehouseInOutLineID.Value, Price = (totalPrice / item.Qty), TotalPrice = totalPrice } });
											}

										}
									}
									// Saved lines that have tracking entries skip the delete
									// handling below, because of the continue.
									if (item.ActionOfItem != Model.Table.Invoice.ActionItems.Delete && !SharedLibrary.Extension.IsNullOrEmpty(item.lstTracking) && item.lstTracking.Count > 0)
									{
										// New barcodes are checked against the temporary table and
										// then stored under lastInvoiceLine, the id returned by
										// the save above.
										foreach (var newtracking in item.lstTracking.Where(x => x.ActionOfItem == SharedLibrary.RowStatus.New))
										{
											if (objInvoice.ExistInTrackingTmp(newtracking.Barcode, item.GoodCodeID))
												throw new Exception("بارکد " + newtracking.Barcode + " در فاکتور دیگری خوانده شده است");
											objInvoice.InserUpdateInvoiceTrackingNoTmp("-1", item.GoodCodeID, lastInvoiceLine, newtracking.Serial, newtracking.Barcode);
										}
										foreach (var Deletetracking in item.lstTracking.Where(x => x.ActionOfItem == SharedLibrary.RowStatus.Delete))
										{
											objInvoice.DeleteInvoiceTrackingNoTmpByID(Deletetracking.IDint);
										}
										continue;
									}


									// Only rows marked Delete reach this point, because saved rows
									// with tracking entries left through the continue.
									if (item.ActionOfItem == Model.Table.Invoice.ActionItems.Delete)
									{

										if (resultHeader.InvoiceStatusID == SharedLibrary.Extension.ToInt32(SharedLibrary.Enum.InvoiceStatusItems.CantCancel))
										{
											rdsMessageBox.Show("با توجه به وضعیت سند امکان حذف وجود ندارد", "خطا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
										}
										else
										{
											// Link rows are removed only when the form has a
											// warehouse document (WarehouseInOutID positive) and
											// the line itself points at a warehouse line.
											if (WarehouseInOutID != null && WarehouseInOutID > 0)
											{
												if (item.WarehouseInOutLineID != null && item.WarehouseInOutLineID > 0)
												{
													objInvoice.DeleteInvoiceXPermissionXWarehouseXStuffWareHouseByInvoiceLineID(item.InvoiceLineID);
												}
											}
											// Temporary tracking rows are cleared only for tracked
											// goods that still have tracking entries in memory.
											if (item.IsTrackingNo && !SharedLibrary.Extension.IsNullOrEmpty(item.lstTracking) && item.lstTracking.Any())
											{
												objInvoice.DeleteInvoiceTrackingNoTmpByInvoiceLineID(item.InvoiceLineID);
											}

											// The invoice line is deleted after its links and
											// tracking rows.
											objInvoice.DeleteInvoiceLineByID(item.InvoiceLineID);
										}
									}
								}
								// In warehouse mode, no automatic documents are created.
								if (!WarehouseMode)
								{
									// Goods (IsStuff) and non-goods lines get separate auto
									// documents. Each pass reloads the lines from the database
									// first, so the second pass works on fresh data.
									if (SharedLibrary.Extension.ToInt32(cmbStatus.EditValue) == SharedLibrary.Extension.ToInt32(SharedLibrary.Enum.InvoiceStatusItems.WarehouseEqual) && InvoiceConfigClass.AutoDocument)
									{
										// The goods pass runs only if at least one kept line is
										// stuff. The check for the document type setting is made
										// only in this pass.
										if (lstStuffs.Any(x => x.ActionOfItem != Model.Table.Invoice.ActionItems.Delete && SharedLibrary.Extension.ToBoolean(x.IsStuff)))
										{
											if (InvoiceConfigClass.StuffDocTypeIDForHav.ToString().IsNullOrEmpty() || InvoiceConfigClass.StuffDocTypeIDForHav.ToString() == "0")
											{
												BusinessLogic.TransactionManager.RollBackTransaction();
												rdsMessageBox.Show("لطفا نوع اسناد حواله و رسید را در تنظیمات فاکتور انتخاب کنید سپس اقدام به ثبت فاکتور کنید.", "توجه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
												return;
											}
											DataTable dt = objInvoice.GetInvoiceLineByInvoiceHeaderID(InvoiceHeaderID);
											lstStuffs.Clear();
											SetLineFromDT(dt);
											// Only stuff lines from the reloaded list are sent,
											// tagged with the Postponed type.
											objInvoice.SaveAutoDocForInvoice(InvoiceHeaderID, lstStuffs.Where(x => SharedLibrary.Extension.ToBoolean(x.IsStuff)).ToList(), SharedLibrary.Enum.InvoiceStatusItems.WarehouseEqual, cmbInvoiceDate.Text, resultHeader.FromToID.ToString(), SharedLibrary.Enum.InvoiceTypeItems.Postponed, dtProduct.IsActiveAutoSystemBatch);
										}
									}
									// The same status and setting test starts the second pass, for
									// lines that are not stuff, each of which gets its own
									// automatic document.
									if (SharedLibrary.Extension.ToInt32(cmbStatus.EditValue) == SharedLibrary.Extension.ToInt32(SharedLibrary.Enum.InvoiceStatusItems.WarehouseEqual) && InvoiceConfigClass.AutoDocument)
									{
										if (lstStuffs.Any(x => x.ActionOfItem != Model.Table.Invoice.ActionItems.Delete && !SharedLibrary.Extension.ToBoolean(x.IsStuff)))
										{
											DataTable dt = objInvoice.GetInvoiceLineByInvoiceHeaderID(InvoiceHeaderID);
											lstStuffs.Clear();
											SetLineFromDT(dt);
											// Non-goods lines are sent without the document type
											// check the goods pass makes.
											objInvoice.SaveAutoDocForInvoice(InvoiceHeaderID, lstStuffs.Where(x => !SharedLibrary.Extension.ToBoolean(x.IsStuff)).ToList(), SharedLibrary.Enum.InvoiceStatusItems.WarehouseEqual, cmbInvoiceDate.Text, resultHeader.FromToID.ToString(), SharedLibrary.Enum.InvoiceTypeItems.Postponed, dtProduct.IsActiveAutoSystemBatch);
										}
									}
								}

								// The commit covers the header, the lines, the links, the price
								// updates and both automatic document passes.
								BusinessLogic.TransactionManager.EndTransaction();

								ShowDocInformation(InvoiceHeaderID);
								rdsMessageBox.Show("  با موفقیت ثبت شد", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1);
								gridViewInvoiceLine.RefreshData();
							}
							// The cursor is reset after every save branch. The finally block
							// resets it again.
							Cursor.Current = Cursors.Default;

							break;
						}
					/*Active Pre Invoice*/
					case "btnConfirm":
					{
						// After a draft has been activated from the save dialog, confirming sets
						// it to Active without asking again.
						if(ActiveFromDialog)
						{
							Cursor.Current = Cursors.WaitCursor;
							// Only a header that is still Draft is changed. Otherwise nothing
							// happens and ActiveFromDialog stays as it is.
							if (resultHeader.InvoiceStatusID == SharedLibrary.Extension.ToInt32(SharedLibrary.Enum.InvoiceStatusItems.Draft))
							{
								BusinessLogic.TransactionManager.BeginTransaction();
								// The status change runs in its own short transaction.
								objInvoice.UpdateInvoiceHeaderStatusByInvoiceHeaderID(SharedLibrary.Extension.ToInt32(SharedLibrary.Enum.InvoiceStatusItems.Active), InvoiceHeaderID);
								BusinessLogic.TransactionManager.EndTransaction();
                                ActiveFromDialog = false;
                            }
							Cursor.Current = Cursors.Default;
						}
						else
						{
						Cursor.Current = Cursors.WaitCursor;
						// For a draft, confirming activates it. For an active invoice, the same
						// button offers to move it back to Draft.
						if(resultHeader.InvoiceStatusID==SharedLibrary.Extension.ToInt32(SharedLibrary.Enum.InvoiceStatusItems.Draft))
							{
								// Activation needs an explicit Yes. After it succeeds, the form is
								// reset for a new document.
								if (rdsMessageBox.Show("آیا پیش فاکتور تایید گردد؟", "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == DialogResult.Yes)
								{
									BusinessLogic.TransactionManager.BeginTransaction();
									objInvoice.UpdateInvoiceHeaderStatusByInvoiceHeaderID(SharedLibrary.Extension.ToInt32(SharedLibrary.Enum.InvoiceStatusItems.Active), InvoiceHeaderID);
									BusinessLogic.TransactionManager.EndTransaction();
									rdsMessageBox.Show("  با موفقیت فعال شد", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1);
									NewDoc(false);
								}
							}
							else if (resultHeader.InvoiceStatusID == SharedLibrary.Extension.ToInt32(SharedLibrary.Enum.InvoiceStatusItems.Active))
							{
								if (rdsMessageBox.Show( "آیا میخواهید وضعیت پیش فاکتور به پیش نویس تغییر کند؟", "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == DialogResult.Yes)
								{
									// The document is reloaded after the change, so the form shows
									// its Draft state.
									objInvoice.UpdateInvoiceHeaderStatusByInvoiceHeaderID(SharedLibrary.Extension.ToInt32(SharedLibrary.Enum.InvoiceStatusItems.Draft),InvoiceHeaderID);
									rdsMessageBox.Show("وضعیت سند به پیش نویس تغییر کرد", "",System. Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1);
									ShowDocInformation(InvoiceHeaderID);
								}
								else
									break;
							}
							// Declining the change to Draft leaves through the break above without
							// reaching this line. The finally block resets the cursor in that case
							// as well.
							Cursor.Current = Cursors.Default;
						}
						break;
                    }
					case "btnCancel":
						// Cancel does nothing in this handler.
						break ;
				}
			}
			catch(Exception err)
			{
				// Any failure in a branch that opened a transaction is rolled back here, so
				// partial header and line writes are discarded.
				BusinessLogic.TransactionManager.RollBackTransaction();
				Cursor.Current = Cursors.Default;
				// The error is reported after the rollback and the cursor reset, so the dialog
				// appears with the database already restored.
				BusinessLogic.HandleException.GetError(err, "", "", false);
			}
			finally
			{
				if(objMemStream!=null)
				{
					objMemStream.Close();
				}
				// This runs after every path, including the early returns inside the try, so the
				// wait cursor never stays on.
				Cursor.Current=System.Windows.Forms.Cursors.Default;
			}
		}

		#endregion Button Events
	}
}
