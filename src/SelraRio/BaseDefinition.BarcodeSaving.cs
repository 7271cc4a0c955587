/*
 * Lets the user define a product's barcode layout on the BaseDefinition form. Items move between
 * an available list (lstItem) and a chosen list (lstSelectedItem); the user sets their lengths and
 * symbology in the grid and saves them as serial-format rows for the selected label group. The
 * add, delete, save and symbology handlers all share these two lists, and each change is pushed
 * back to the grids through SetGridItemDataSource. Saving runs in one TransactionManager
 * transaction. It clears the product's barcode-serial property, deletes the old format rows and
 * inserts the new ones in order. For the Packing group with auto-generate checked, it also
 * rebuilds a SQL Server trigger that builds Good.Barcode from the same items. Other handlers
 * toggle tracking and sub-serial controls and keep the symbology combo column usable.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Logic.BusinessLogic;
using Model;
using SharedLibrary;
using SharedLibrary.Prop;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SelraRio.BusinessLogic;
using SelraRio.Classes;
using DevExpress.XtraTab;
using System.Text;
using System.Windows;
using System.Security.Cryptography.X509Certificates;
using Utility;

namespace SelraRio
{
    public partial class BaseDefinition : DevExpress.XtraEditors.XtraForm
    {
        private void btnDelSeqXProp_Click(object sender, EventArgs e)
        {
            try
            {
                // With no selected row nothing happens. After deleting, the grid is refilled for
                // the sequence selected in grdSequence, so a sequence row must also be selected.
                // Any exception, including a missing selection, goes to HandleException instead of
                // escaping the event.
                if (grdSeqXProp.SelectedRows.Count > 0)
                {
                    objSeq.DeleteSeqXProp(grdSeqXProp.SelectedRows[0].Cells["SeqXPropID"].Value.ToInt32());
                    FillSeqXPropGrid(grdSequence.SelectedRows[0].Cells["SequenceID"].Value.ToInt32());
                    // The tracking property combo is refilled because the set of properties tied
                    // to sequences has just changed.
                    FillCmbTracking(this.cmbTrackingProp);
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        private void chkHasTracking_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The tracking group is enabled to match the checkbox, and the flag is written
                // straight to the product; there is no separate save step. reLoadSetting marks
                // that settings must be reloaded later.
                grpTracking.Enabled = chkHasTracking.Checked;
                objProduct.UpdateHasTracking(ProductID.ToString(), chkHasTracking.Checked);
                reLoadSetting = true;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }





        #region BarcodeControl






        private void btnAddSerialItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Single throws when the grid's ItemNameEng matches no entry or more than one
                // entry in lstItem. The catch below reports that like any other validation error.
                if (!lstItem.Any()) return;
                var row = lstItem.Single(p => p.ItemNameEng == grdSerialItems.SelectedRows[0].Cells["ItemNameEng"].Value.ToString());
                // SubSerialCounter is allowed only in the SubSerial and PrePackingSerial groups.
                // Items whose names start with PreSerial are allowed only in PrePackingSerial.
                // Throwing skips the add, and the catch shows the message.
                if (cmbLabelGroup.SelectedItem.ToString() != "SubSerial" && cmbLabelGroup.SelectedItem.ToString() != "PrePackingSerial" && row.ItemNameEng == "SubSerialCounter")
                {
                    throw new Exception("قابل استفاده برای SubSerial | PrePackingSerial");
                }
                if (cmbLabelGroup.SelectedItem.ToString() != "PrePackingSerial" && row.ItemNameEng.StartsWith("PreSerial"))
                {
                    throw new Exception("قابل استفاده برای  PrePackingSerial");
                }
                else if (cmbLabelGroup.SelectedItem.ToString() == "SubSerial" && lstSelectedItem.Count >= 3)
                {
                    throw new Exception("3 آیتم قابل انتخاب می باشد");
                }
                else if (cmbLabelGroup.SelectedItem.ToString().ToUpper() == "STUFF" && row.ItemNameEng == "BatchID")
                {
                    // For the STUFF group, picking BatchID only shows a help message. The item is
                    // still added below.
                    rdsMessageBox.Show("نکات:\nحتما آخرین آیتم باشد\nمقدار طول آن برابر -1 باشد", "راهنما");
                }
                else if (cmbLabelGroup.SelectedItem.ToString() == "Palet")
                {
                    // For Palet, the Abbreviation item (OrderNo -2) is added once, in front of the
                    // first user item. SubProductCode (OrderNo -1) is added only if the product
                    // has sub-products. Their negative order numbers put them first when the list
                    // is sorted at save time.
                    if (!lstSelectedItem.Any(a=>a.ItemNameEng=="Abbreviation"))
                    lstSelectedItem.Add(new SerialFormatClass
                    {
                        ProductID = row.ProductID,
                        LabelGroup = cmbLabelGroup.Text,
                        ItemName = "حرف پالت",
                        ItemNameEng = "Abbreviation",
                        ItemLenght = 1,
                        ItemScaleLenght = 0,
                        OrderNo = -2,
                        SymbologyID= chkISSeparateBarcodeItem.Checked ? 1 : Convert.ToInt32(cmbSymbology.SelectedValue),
                    });

                    if (!lstSelectedItem.Any(a => a.ItemNameEng == "SubProductCode") && new SubProductManager().GetSubProductByProductID(ProductID, true).Count > 0)
                        lstSelectedItem.Add(new SerialFormatClass
                        {
                            ProductID = row.ProductID,
                            LabelGroup = cmbLabelGroup.Text,
                            ItemName = "کد محصولات - SubProduct",
                            ItemNameEng = "SubProductCode",
                            ItemLenght = 1,
                            ItemScaleLenght = 0,
                            OrderNo = -1,
                            SymbologyID = chkISSeparateBarcodeItem.Checked ? 1 : Convert.ToInt32(cmbSymbology.SelectedValue),
                        });
                }

                // The picked item starts with length 0. Saving rejects a length of 0 or less
                // unless the item is BatchID or GTIN, so the user must enter a length in the grid
                // first. SymbologyID is 1 when items have separate barcodes; otherwise it takes
                // the shared symbology combo value.
                lstSelectedItem.Add(new SerialFormatClass()
                {
                    ProductID = row.ProductID,
                    LabelGroup = cmbLabelGroup.Text,
                    ItemName = row.ItemName,
                    ItemNameEng = row.ItemNameEng,
                    ItemLenght = 0,
                    ItemScaleLenght = 0,
                    OrderNo = row.OrderNo,
                    SymbologyID = chkISSeparateBarcodeItem.Checked ? 1 : Convert.ToInt32(cmbSymbology.SelectedValue),
                });

                // The item leaves the available list, so it cannot be chosen twice.
                lstItem.Remove(row);
                SetGridItemDataSource();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        private void btnDelSerialItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (!lstSelectedItem.Any()) return;
                var itm = lstSelectedItem.Single(p => p.ItemNameEng == grdSelectedSerialItems.SelectedRows[0].Cells["ItemNameEng"].Value.ToString());
                // Abbreviation and SubProductCode cannot be removed by hand. They go only through
                // the Palet cleanup below.
                if (itm.ItemNameEng == "Abbreviation" || itm.ItemNameEng == "SubProductCode") return;
                var itmFromItem = lstItem.SingleOrDefault(s => s.ItemNameEng == itm.ItemNameEng);
                // When the item is not already in the available list, it is returned there with
                // only product, names and order number. Length, label group and symbology are not
                // kept.
                if (itmFromItem != null) itmFromItem = itm;
                else
                    lstItem.Add(new SerialFormatClass()
                    {
                        ProductID = itm.ProductID,
                        ItemName = itm.ItemName,
                        ItemNameEng = itm.ItemNameEng,
                        OrderNo = itm.OrderNo,
                    });
                lstSelectedItem.Remove(itm);
                if (cmbLabelGroup.SelectedItem.ToString() == "Palet")
                {
                    // When the only items left in a Palet layout are the automatic ones (the count
                    // of all items equals the count of Abbreviation and SubProductCode), both are
                    // removed. Deleting the last user item therefore empties the layout.
                    if (lstSelectedItem.Count == lstSelectedItem.Count(c => c.ItemNameEng == "Abbreviation" || c.ItemNameEng == "SubProductCode" ))
                    {
                        itm = lstSelectedItem.SingleOrDefault(p => p.ItemNameEng == "Abbreviation");
                        if (itm != null)
                            lstSelectedItem.Remove(itm);
                        itm = lstSelectedItem.SingleOrDefault(p => p.ItemNameEng == "SubProductCode");
                        if (itm != null) lstSelectedItem.Remove(itm);
                    }
                }
                SetGridItemDataSource();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        private void btnSaveBarcode_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is written unless the user confirms and a label group is chosen. Both
                // checks run before the transaction starts.
                if (rdsMessageBox.Show("آیا اطلاعات تغییر یافته ذخیره گردد؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No) return;
                if (cmbLabelGroup.Text.IsNullOrEmpty())
                {
                    rdsMessageBox.Show("نام گروه لیبل انتخاب نشده است", "");
                    cmbLabelGroup.Focus();
                    return;
                }

                TransactionManager.BeginTransaction();
                // Inside one transaction, the product's PropIDForBarcodeSerial is cleared and all
                // existing format rows for this product and label group are deleted. The new rows
                // then replace them as a whole set.
                TransactionManager.ExecuteQuery(" Update Products Set PropIDForBarcodeSerial =NULL  Where ID = " + ProductID.ToString(),false);
                objSerialFormat.DeleteSerialFormatByProductID_LabelGroup(General.ProductID, cmbLabelGroup.Text, null);
                int orderNo = 0;
                if (cmbLabelGroup.SelectedItem.ToString() == "Palet")
                {
                    // This repeats the Palet rule from the add handler, in case the automatic
                    // items are missing. Abbreviation is added when any other item exists.
                    // SubProductCode is added when any other item exists and the product has
                    // sub-products.
                    if (lstSelectedItem.Count(c=>c.ItemNameEng != "Abbreviation")>0)
                    {
                        //اضافه کردن حرف محصول پالت
                        if (!lstSelectedItem.Any(a=>a.ItemNameEng=="Abbreviation"))
                            lstSelectedItem.Add(new SerialFormatClass
                            {
                                ProductID = General.ProductID,
                                LabelGroup = cmbLabelGroup.Text,
                                ItemName = "حرف پالت",
                                ItemNameEng = "Abbreviation",
                                ItemLenght = 1,
                                ItemScaleLenght = 0,
                                OrderNo = -2,
                                SymbologyID =     chkISSeparateBarcodeItem.Checked ? 1 : Convert.ToInt32(cmbSymbology.SelectedValue),
                            });
                    }
                    if (lstSelectedItem.Count(c => c.ItemNameEng != "SubProductCode") > 0)
                    {
                        if(!lstSelectedItem.Any(a => a.ItemNameEng == "SubProductCode")) { 
                            //اضافه کردن کد محصول قبل از SubProductCode
                            if (new SubProductManager().GetSubProductByProductID(ProductID, true).Count > 0)
                                lstSelectedItem.Add(new SerialFormatClass
                                {
                                    ProductID = General.ProductID,
                                    LabelGroup = cmbLabelGroup.Text,
                                    ItemName = "کد محصولات - SubProduct",
                                    ItemNameEng = "SubProductCode",
                                    ItemLenght = 1,
                                    ItemScaleLenght = 0,
                                    OrderNo = -1,
                                    SymbologyID = chkISSeparateBarcodeItem.Checked ? 1 : Convert.ToInt32(cmbSymbology.SelectedValue),
                                });
                        }
                    }
                    // Sorting by OrderNo puts Abbreviation (-2) and SubProductCode (-1) first.
                    // Example: [Serial] becomes [Abbreviation, SubProductCode, Serial]. These are
                    // then saved with order numbers 1, 2 and 3.
                    lstSelectedItem = lstSelectedItem.OrderBy(o=>o.OrderNo).ToList();
                }

                foreach (var selItm in lstSelectedItem)
                {
                    // An item with a length of 0 or less, other than BatchID or GTIN, rolls back
                    // the transaction and stops the save. The old rows survive because their
                    // deletion is undone.
                    if (selItm.ItemLenght <= 0 && selItm.ItemNameEng != "BatchID" && selItm.ItemNameEng != "GTIN")
                    {
                        TransactionManager.RollBackTransaction();
                        rdsMessageBox.Show("تعداد کاراکتر " + selItm.ItemName + " نامعتبر می باشد ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        grdSelectedSerialItems.Select();
                        return;
                    }
                    // orderNo is pre-incremented, so saved rows are numbered from 1 in list order.
                    // The symbology is the item's own when items have separate barcodes; otherwise
                    // every row gets the combo value.
                    objSerialFormat.AddSerialFormat(General.ProductID, cmbLabelGroup.Text, selItm.ItemName, selItm.ItemNameEng, selItm.ItemLenght.ToString(), selItm.ItemScaleLenght.ToString(), null, ++orderNo,
                        chkISSeparateBarcodeItem.Checked?selItm.SymbologyID.ToString():  cmbSymbology.SelectedValue.ToString(),  selItm.DecimalSeparator.HasValue ? selItm.DecimalSeparator.Value.ToString() : "");
                }


                // The static cached format list is cleared after the new rows are written.
                SerialFormatManager.SerialFormatList = null;
                // The trigger is rebuilt only for the Packing group with auto-generate checked. It
                // runs inside the same transaction, so a trigger failure rolls back the format
                // rows too. The catch below receives the wrapped exception thrown by
                // trgAutoGenerateBarcode.
                if (chkActiveAutoGenerateBarcode.Checked && cmbLabelGroup.Text=="Packing") trgAutoGenerateBarcode();
            TransactionManager.EndTransaction();
            }
            catch (Exception ex)
            {
                TransactionManager.RollBackTransaction();
                HandleException.GetError(ex, "", "", false);
            }
        }

        /// <summary>
        /// Drops and recreates the TR_AutoGenerateBarcode trigger on Good. The trigger's SELECT
        /// builds the barcode from lstSelectedItem in its saved order and then sets it to fire last
        /// for inserts and updates. It uses the caller's open transaction and wraps any failure in
        /// a new exception for the caller to handle.
        /// </summary>
        private void trgAutoGenerateBarcode()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                // The old trigger is dropped first, because CREATE TRIGGER fails when one with the
                // same name exists.
                TransactionManager.ExecuteQuery(@"IF EXISTS (select * from sys.objects where type = 'TR' and name = 'TR_AutoGenerateBarcode') 
	DROP TRIGGER dbo.TR_AutoGenerateBarcode 
", false);

                // This is the trigger template. The trigger reads ID from INSERTED and computes
                // @Barcode in the placeholder section. On UPDATE it always writes the barcode. On
                // INSERT it writes only when the inserted Barcode is an empty string, so a barcode
                // supplied on insert is kept. In a verbatim interpolated string, the doubled
                // braces produce the single-brace placeholder that the Replace call below looks
                // for.
                var temp = $@"-- ============================================= 
-- Author:		A.Rahimi 
-- Create date[1st]: 7-March-2019 
-- Description:	AutoGenerateBarcode by SerialFormat for Good\Barcode 
-- ============================================= 
;CREATE TRIGGER dbo.TR_AutoGenerateBarcode  
   ON dbo.Good  
   AFTER INSERT,UPDATE 
AS  
BEGIN 
	SET NOCOUNT ON; 
	 
	DECLARE @ID INT; 
	Declare @Barcode varchar(50); 
	Select @ID=ID From INSERTED 
	-------------GenerateBarcode------------- 
	--{{$Barcode$}}--	 
	-------------GenerateBarcode-------------  
    IF EXISTS(SELECT * FROM DELETED)-->Update 
     BEGIN 
		Update Good 
			Set Barcode=@Barcode 
		WHERE ID = @ID 
     END 
    ELSE IF (SELECT Barcode FROM INSERTED)=''  -->Insert 
	 BEGIN 
		Update Good 
			Set Barcode=@Barcode 
		WHERE ID = @ID 
     END 
END 
";
                sb.Append(temp);
                // With separate barcode items, only the Serial item goes into the expression.
                // Every other row is skipped, and the loop stops after Serial, so later items are
                // never read.
                var IsSeparateBarcodeItem = Convert.ToBoolean(ProductManager.Product.IsSeparateBarcodeItem);
                StringBuilder concatItems = new StringBuilder();
                concatItems.Append($"SELECT  @Barcode= ");
                foreach (var row in lstSelectedItem)
                {
                    if (IsSeparateBarcodeItem)
                        if (row.ItemNameEng == "Serial")
                        {
                            concatItems.Append(General.ReturnColInCastFormat("Good.Serial", "NVARCHAR",
                                                                                               (row.ItemScaleLenght + row.ItemLenght).ToString(), "0", '+'));
                            break;
                        }
                        else
                            continue;


                    // Each fragment is cast with a width of scale length plus length. Example:
                    // length 6 with scale 0 gives "6".
                    var scaledLenght = (row.ItemScaleLenght + row.ItemLenght).ToString();
                    if (row.ItemNameEng == "Serial")
                    {
                        concatItems.Append(General.ReturnColInCastFormat("Good.Serial", "NVARCHAR",
                                                                                           scaledLenght, "0", '+'));
                    }
                    else if (row.ItemNameEng == "Palet")
                    {
                        concatItems.Append(General.ReturnColInCastFormat("Good.Palet", "NVARCHAR",
                                                         scaledLenght, "0", '+'));
                    }
                    else if (row.ItemNameEng == "GoodCode")
                    {
                        concatItems.Append(General.ReturnColInCastFormat("GoodCode.GoodCode", "NVARCHAR",
                                                         scaledLenght, "0", '+'));
                    }
                    else if (row.ItemNameEng == "SecGoodCode")
                    {
                        concatItems.Append(General.ReturnColInCastFormat("GoodCode.SecGoodCode", "NVARCHAR",
                                                         scaledLenght, "0", '+', true));
                    }
                    else if (row.ItemNameEng == "GS1")
                    {
                        concatItems.Append(General.ReturnColInCastFormat("GoodCode.GS1", "NVARCHAR",
                                                         scaledLenght, "0", '+', true));
                    }
                    else if (row.ItemNameEng == "IranCode")
                    {
                        concatItems.Append(General.ReturnColInCastFormat("GoodCode.IranCode", "NVARCHAR",
                                                         scaledLenght, "0", '+', true));
                    }
                    else if (FunctionalityFieldManager.FunctionalityFieldList.Where(p => p.FieldNameEng == row.ItemNameEng).Any())
                    {
                        var funcName = FunctionalityFieldManager.FunctionalityFieldList.Where(f => f.FieldNameEng == row.ItemNameEng).First().FunctionName;

                        concatItems.AppendLine(General.ReturnColInCastFormat($"dbo.{funcName}(@ID)", "FUNCTION",
                            (scaledLenght.ToInt32() + 1).ToString(), row.ItemScaleLenght.ToString(), '+', true));
                    }
                    else if (GoodPropertyManager.PropertyList.FirstOrDefault(f => f.NameEng == row.ItemNameEng) != null)
                    {
                        var prop = GoodPropertyManager.PropertyList.FirstOrDefault(f => f.NameEng == row.ItemNameEng);
                        // Type and MultiType properties read Code from an aliased Types table
                        // named Types_<NameEng>. The matching joins are added after FROM. A
                        // property with any other selection mode adds nothing.
                        if (prop.SelectionMode == EnumPropertySelectionMode.Type || prop.SelectionMode == EnumPropertySelectionMode.MultiType)
                            concatItems.Append(General.ReturnColInCastFormat($"Types_{prop.NameEng}.Code", "NVARCHAR",
                                                             scaledLenght, "0", '+', true));
                        else if (prop.SelectionMode == EnumPropertySelectionMode.Number || prop.SelectionMode == EnumPropertySelectionMode.Decimal)
                        {
                            concatItems.AppendLine(General.ReturnColInCastFormat($"Good.{prop.NameEng}", "FUNCTION",
                                                             (scaledLenght.ToInt32() + 1).ToString(), row.ItemScaleLenght.ToString(), '+', true));
                        }

                    }

                }
                // Before FROM is added, the tail of the last fragment is cut: 4 characters when it
                // ended with a line break (an AppendLine branch), 2 otherwise.
                if (concatItems.ToString().EndsWith(Environment.NewLine))
                    concatItems.Length -= 4;
                else
                    concatItems.Length -= 2;
                concatItems.AppendLine($@"
 FROM  Good with(nolock) INNER JOIN GoodCode with(nolock) ON Good.GoodCodeID = GoodCode.ID ");

                // Joins are added only when items don't have separate barcodes; in the other mode
                // only Good.Serial is used. Type properties join through GoodCode.<Name>ID, while
                // MultiType properties join through Good.<Name>ID.
                if (!IsSeparateBarcodeItem)
                    foreach (var row in (lstSelectedItem))
                    {
                        if (GoodPropertyManager.PropertyList.FirstOrDefault(f => f.NameEng == row.ItemNameEng) != null)
                        {
                            var prop = GoodPropertyManager.PropertyList.FirstOrDefault(f => f.NameEng == row.ItemNameEng);
                            if (prop.SelectionMode == EnumPropertySelectionMode.Type)
                            {
                                concatItems.AppendLine(" INNER JOIN ");
                                concatItems.Append($"Types AS Types_{prop.NameEng} with(nolock) ON GoodCode.{prop.NameEng}ID = Types_{prop.NameEng}.ID ");
                            }
                            else if (prop.SelectionMode == EnumPropertySelectionMode.MultiType)
                            {
                                concatItems.AppendLine(" INNER JOIN ");
                                concatItems.Append($"Types AS Types_{prop.NameEng} with(nolock) ON Good.{prop.NameEng}ID = Types_{prop.NameEng}.ID ");
                            }
                        }
                    }

                concatItems.AppendLine(" WHERE Good.ID = @ID ");
                // The placeholder comment is replaced by the built SELECT ... FROM ... WHERE
                // Good.ID = @ID statement.
                sb.Replace("--{$Barcode$}--", concatItems.ToString());

                TransactionManager.ExecuteQuery(sb.ToString(), false);

                // sp_settriggerorder is called once for INSERT and once for UPDATE. Both calls
                // make this trigger fire last among Good's triggers.
                var query = $@"
 EXEC sys.sp_settriggerorder @triggername = 'dbo.TR_AutoGenerateBarcode',   
   @order = 'LAST',   
   @stmttype = 'INSERT',   
   @namespace = NULL 
";
                TransactionManager.ExecuteQuery(query, false);

                query = $@"EXEC sys.sp_settriggerorder @triggername = 'dbo.TR_AutoGenerateBarcode',   
   @order = 'LAST',   
   @stmttype = 'UPDATE',   
   @namespace = NULL";
                TransactionManager.ExecuteQuery(query, false);
            }
            catch (Exception ex)
            {
                // The exception is rethrown with a prefix so btnSaveBarcode_Click rolls back the
                // whole save.
                throw new Exception($"خطا در ساخت تریگر بارکد{ex.Message}");
            }
        }



        #endregion

        private void chkEnableSubSerialForm_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The sub-serial panel is enabled only while its checkbox is checked.
                pnlSubSerialControl.Enabled = chkEnableSubSerialForm.Checked;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        private void rdoSubserialPropertyControl_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                cmbProperty.Enabled = this.rdoSubserialPropertyControl.Checked;
                this.lblProperty.Enabled = this.rdoSubserialPropertyControl.Checked;
                // The property combo is refilled on every change. The selection is cleared first,
                // so no stale choice remains when the product has no saved PropIDForSubSerial; a
                // saved value is selected again.
                objBaseDefinitionClass.FillCmbProps(this.cmbProperty, false, false, true);
                var val = ProductManager.Product.PropIDForSubSerial.ToString();
                cmbProperty.SelectedIndex = -1;

                if (!string.IsNullOrEmpty(val))
                {
                    cmbProperty.SelectedValue = val;
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }
        /// <summary>Mono's combo cell neither parses a picked name into its ID (its edit fails and stays open) nor shows an ID by its name: the row takes the picked ID and the cell shows the name, as on Windows.</summary>
        private void grdSelectedSerialItems_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // The picked ID is written straight into the bound SerialFormatClass. CancelEdit then
            // ends the failed edit so the cell doesn't stay in edit mode. Errors that don't come
            // from an integer combo selection are left alone.
            if (grdSelectedSerialItems.EditingControl is ComboBox combo && combo.SelectedValue is int id)
            {
                ((SerialFormatClass)grdSelectedSerialItems.Rows[e.RowIndex].DataBoundItem).SymbologyID = id;
                grdSelectedSerialItems.CancelEdit();
            }
        }
        private void grdSelectedSerialItems_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Integer values in a combo column are shown as the matching SymbologyName from the
            // column's DataTable. An ID with no matching row shows an empty value.
            if (grdSelectedSerialItems.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn column && e.Value is int id)
            {
                e.Value = ((DataTable)column.DataSource).Rows.Cast<DataRow>().FirstOrDefault(r => (int)r["ID"] == id)?["SymbologyName"];
                e.FormattingApplied = true;
            }
        }
        private void cmbSymbology_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // When all items share one symbology (separate items unchecked), a label group is
                // chosen and items exist, the new combo value is copied to every chosen item and
                // the grid is refreshed. In every other case the chosen items are reloaded through
                // FillSelectedSerialItems.
                if (!chkISSeparateBarcodeItem.Checked && cmbLabelGroup.SelectedIndex != -1 && lstSelectedItem.Count > 0)
                {
                    foreach (var row in lstSelectedItem)
                    {
                        row.SymbologyID = Convert.ToInt32(cmbSymbology.SelectedValue);
                    }
                    SetGridItemDataSource();
                }
                else
                { 
                    FillSelectedSerialItems();
                }


            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }
    }
}
