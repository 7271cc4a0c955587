/*
 * Handles part of a product-definition form: it builds the two lists behind the serial and barcode
 * item editor, manages weight properties, edits tracking sequences and their settings, keeps the
 * permission check boxes and FEFO combos consistent, and fills in unknown values in the labels
 * grid. Most handlers share the form's ProductID, the lists lstSelectedItem and lstItem, and
 * helper objects such as objProperty, objSeq and objTypesValidWeight. Several product settings are
 * written straight to the Products table with TransactionManager.ExecuteQuery.
 * btnSaveSettingTracking_Click sets reLoadSetting, and BaseDefinition_FormClosed reads it to drop
 * cached settings. Most handlers send exceptions to HandleException.GetError, grdLabels_DataError
 * writes them to lblErrorPnlLabels, and the permission and FEFO check-box handlers catch nothing.
 */
using CWinCEFarsi;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using SelraRio.BusinessLogic;
using SharedLibrary;
using System.IO.Ports;
using Utility;
using SelraRio;
using SharedLibrary.Prop;
using Model;
using System.Data.SqlClient;
using SelraRio.Properties;
using SharedLibrary.Product;
using DevExpress.XtraLayout.Utils;
using System.Net.Sockets;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars;
using System.Drawing.Printing;
using DevExpress.XtraGrid.Views.Layout;


namespace SelraRio
{
    public partial class BaseDefinition : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Rebuilds both editor lists for the label group in cmbLabelGroup, then rebinds the grids
        /// through SetGridItemDataSource. lstSelectedItem receives new SerialFormatClass objects
        /// copied from SerialFormatManager.SerialFormatList, not the manager's own instances.
        /// lstItem receives the candidates that are not selected yet. Callers need no earlier
        /// clearing, because both lists are cleared here before they are filled.
        /// </summary>
        private void FillSelectedSerialItems()
        {
            try
            {
                // This list stays empty for the STUFF group; only the other branch loads property
                // models into it.
                List<GoodPropertyModel> lstFixedPropModel = new List<GoodPropertyModel>();
                // Clearing first keeps repeated calls, such as one per group change, from stacking
                // copies of the same items.
                lstSelectedItem.Clear();
                if (!chkISSeparateBarcodeItem.Checked)
                {
                    // Matching goes through ToUpper on both sides, so a stored group "Stuff"
                    // matches the combo text "STUFF". A null LabelGroup in the list would throw
                    // here, and the catch below would report it.
                    foreach (var item in SerialFormatManager.SerialFormatList.Where(p => p.LabelGroup.ToUpper() == cmbLabelGroup.Text.ToUpper()).ToList())
                    {
                        // SymbologyID and DecimalSeparator are copied along with the names and
                        // lengths. The property and function-field checks further down compare
                        // SymbologyID against cmbSymbology.
                        lstSelectedItem.Add(new SerialFormatClass()
                        {
                            ItemName = item.ItemName
                           ,ItemNameEng = item.ItemNameEng
                           ,LabelGroup = item.LabelGroup
                           ,ProductID = item.ProductID
                           ,ItemLenght = item.ItemLenght
                           ,OrderNo = item.OrderNo
                           ,ItemScaleLenght = item.ItemScaleLenght
                           ,SymbologyID = item.SymbologyID
                           ,SymbologyName = item.SymbologyName
                           ,DecimalSeparator=item.DecimalSeparator
                        });
                    }
                }
                else
                {
                    foreach (var item in SerialFormatManager.SerialFormatList.Where(p => p.LabelGroup.ToUpper() == cmbLabelGroup.Text.ToUpper()).ToList())
                    {
                        lstSelectedItem.Add(new SerialFormatClass()
                        {
                            ItemName = item.ItemName
                            ,
                            ItemNameEng = item.ItemNameEng
                            ,
                            LabelGroup = item.LabelGroup
                            ,
                            ProductID = item.ProductID
                            ,
                            ItemLenght = item.ItemLenght
                            ,
                            OrderNo = item.OrderNo
                            ,
                            ItemScaleLenght = item.ItemScaleLenght
                           ,
                            SymbologyID = item.SymbologyID
                           ,
                            SymbologyName = item.SymbologyName
                           ,
                            DecimalSeparator=item.DecimalSeparator
                        });
                    }
                }

                // An item goes into lstItem only when no selected item has the same ItemNameEng.
                // For example, if the STUFF group already has GoodCode and Qty selected, the list
                // offers Qty2, SpecialItem1 to 3, BatchID and GTIN.
                lstItem.Clear();
                // The STUFF group is offered a fixed set of eight items. Every other group gets
                // ten fixed serial items plus local property fields and functionality fields.
                if (cmbLabelGroup.Text.ToUpper() == "STUFF")
                {
                    // All returns true on an empty sequence, so an empty selection offers every
                    // fixed item.
                    if (lstSelectedItem.All(a => a.ItemNameEng != "GoodCode"))
                    {
                        // Candidates carry only ProductID, the two names and OrderNo 0. Length,
                        // scale and symbology stay at their defaults until the item is configured.
                        lstItem.Add(new SerialFormatClass()
                        {
                            ProductID = ProductID
                           ,
                            ItemName = "کد محصول"
                           ,
                            ItemNameEng = "GoodCode"
                           ,
                            OrderNo = 0
                        });
                    }

                    if (lstSelectedItem.All(a => a.ItemNameEng != "Qty"))
                    {
                        lstItem.Add(new SerialFormatClass()
                        {
                            ProductID = ProductID
                            ,
                            ItemName = "مقدار اصلی"
                            ,
                            ItemNameEng = "Qty"
                            ,
                            OrderNo = 0
                        });

                    }
                    if (lstSelectedItem.All(a => a.ItemNameEng != "Qty2"))
                    {
                        lstItem.Add(new SerialFormatClass()
                        {
                            ProductID = ProductID
                            ,
                            ItemName = "مقدار فرعی"
                            ,
                            ItemNameEng = "Qty2"
                            ,
                            OrderNo = 0
                        });

                    }
                    if (lstSelectedItem.All(a => a.ItemNameEng != "SpecialItem1"))
                    {
                        lstItem.Add(new SerialFormatClass()
                        {
                            ProductID = ProductID
                            ,
                            ItemName = "آیتم1"
                            ,
                            ItemNameEng = "SpecialItem1"
                            ,
                            OrderNo = 0
                        });

                    }
                    if (lstSelectedItem.All(a => a.ItemNameEng != "SpecialItem2"))
                    {
                        lstItem.Add(new SerialFormatClass()
                        {
                            ProductID = ProductID
                            ,
                            ItemName = "آیتم2"
                            ,
                            ItemNameEng = "SpecialItem2"
                            ,
                            OrderNo = 0
                        });

                    }
                    if (lstSelectedItem.All(a => a.ItemNameEng != "SpecialItem3"))
                    {
                        lstItem.Add(new SerialFormatClass()
                        {
                            ProductID = ProductID
                            ,
                            ItemName = "آیتم3"
                            ,
                            ItemNameEng = "SpecialItem3"
                            ,
                            OrderNo = 0
                        });

                    }
                    if (lstSelectedItem.All(a => a.ItemNameEng != "BatchID"))
                    {
                        lstItem.Add(new SerialFormatClass()
                        {
                            ProductID = ProductID
                            ,
                            ItemName = "بچ"
                            ,
                            ItemNameEng = "BatchID"
                            ,
                            OrderNo = 0
                        });

                    }
                    if (lstSelectedItem.All(a => a.ItemNameEng != "GTIN"))
                    {
                        lstItem.Add(new SerialFormatClass()
                        {
                            ProductID = ProductID
                            ,
                            ItemName = "GTIN"
                            ,
                            ItemNameEng = "GTIN"
                            ,
                            OrderNo = 0
                        });

                    }
                }
                else
                {
                    // Property models come from the local store only for non-STUFF groups. The
                    // three flags are passed as they stand.
                    lstFixedPropModel = objProperty.GetListPropFromLocal(true,false,true);
                    // The ten fixed items checked from here on ignore SymbologyID. Any selected
                    // item with the same ItemNameEng hides the candidate, whatever symbology it
                    // uses.
                    if (lstSelectedItem.All(p => p.ItemNameEng != "Serial"))
                    {
                        lstItem.Add(new SerialFormatClass()
                        {
                            ProductID = ProductID
                            ,
                            ItemName = "سریال محصول"
                            ,
                            ItemNameEng = "Serial"
                            ,
                            OrderNo = 0
                        });

                    }
                    if (lstSelectedItem.All(p => p.ItemNameEng != "Palet"))
                    {
                        lstItem.Add(new SerialFormatClass()
                        {
                            ProductID = ProductID
                            ,
                            ItemName = "سریال پالت"
                            ,
                            ItemNameEng = "Palet"
                            ,
                            OrderNo = 0
                        });

                    }
                    if (lstSelectedItem.All(p => p.ItemNameEng != "GoodCode"))
                    {
                        lstItem.Add(new SerialFormatClass()
                        {
                            ProductID = ProductID
                            ,
                            ItemName = "کد محصول"
                            ,
                            ItemNameEng = "GoodCode"
                            ,
                            OrderNo = 0
                        });

                    }
                    if (lstSelectedItem.All(p => p.ItemNameEng != "SecGoodCode"))
                    {
                        lstItem.Add(new SerialFormatClass()
                        {
                            ProductID = ProductID
                            ,
                            ItemName = "کد فرعی"
                            ,
                            ItemNameEng = "SecGoodCode"
                            ,
                            OrderNo = 0
                        });

                    }
                    if (lstSelectedItem.All(p => p.ItemNameEng != "IranCode"))
                    {
                        lstItem.Add(new SerialFormatClass()
                        {
                            ProductID = ProductID
                            ,
                            ItemName = "ایران کد"
                            ,
                            ItemNameEng = "IranCode"
                            ,
                            OrderNo = 0
                        });

                    }
                    if (lstSelectedItem.All(p => p.ItemNameEng != "GS1"))
                    {
                        lstItem.Add(new SerialFormatClass()
                        {
                            ProductID = ProductID
                           ,
                            ItemName = "GS1"
                           ,
                            ItemNameEng = "GS1"
                           ,
                            OrderNo = 0
                        });

                    }

                    if (lstSelectedItem.All(p => p.ItemNameEng != "ProductDate"))
                    {
                        lstItem.Add(new SerialFormatClass()
                        {
                            ProductID = ProductID
                            , ItemName = "تاریخ تولید"
                            ,
                            ItemNameEng = "ProductDate"
                            ,
                            OrderNo = 0
                        });

                    }
                    if (lstSelectedItem.All(p => p.ItemNameEng != "SubSerialCounter"))
                    {
                        lstItem.Add(new SerialFormatClass()
                        {
                            ProductID = ProductID
                           , ItemName = "شمارنده"
                           , ItemNameEng = "SubSerialCounter"
                           , OrderNo = 0
                        });

                    }
                    if (lstSelectedItem.All(p => p.ItemNameEng != "PreSerialMonth"))
                    {
                        lstItem.Add(new SerialFormatClass()
                        {
                            ProductID = ProductID
                            , ItemName = "ماه"
                            , ItemNameEng = "PreSerialMonth"
                            , OrderNo = 0
                        });

                    }

                    if (lstSelectedItem.All(p => p.ItemNameEng != "PreSerialYear"))
                    {
                        lstItem.Add(new SerialFormatClass()
                        {
                            ProductID = ProductID
                            , ItemName = "سال"
                            , ItemNameEng = "PreSerialYear"
                            , OrderNo = 0
                        });

                    }
                        // Property fields are matched more narrowly than the fixed items. A
                        // property is hidden only when it is selected under the symbology now
                        // shown in cmbSymbology. For example, "Color" selected for symbology 2 is
                        // still offered while the combo shows 3. Convert.ToInt32 of a null
                        // SelectedValue gives 0.
                        foreach (var item in lstFixedPropModel)
                    {
                        if (!lstSelectedItem.Any(p => p.ItemNameEng == item.NameEng && p.SymbologyID == Convert.ToInt32(cmbSymbology.SelectedValue)))
                        {
                            lstItem.Add(new SerialFormatClass()
                            {
                                ProductID = ProductID
                                ,
                                ItemName = item.Name
                                ,
                                ItemNameEng = item.NameEng
                                ,
                                OrderNo = 0
                            });

                        }
                    }
                    // Functionality fields are fetched for General.ProductID, not the form's
                    // ProductID, and the result is kept in the form field lstFunction. Unlike the
                    // other candidates, these also copy FieldLenght and FieldScaleLenght into the
                    // new item.
                    lstFunction = objFunctionalityField.GetFunctionalityFieldListByProductID(General.ProductID,true);
                    foreach (var item in lstFunction)
                    {
                        if (!lstSelectedItem.Any(p => p.ItemNameEng == item.FieldNameEng && p.SymbologyID == Convert.ToInt32(cmbSymbology.SelectedValue)))
                        {
                            lstItem.Add(new SerialFormatClass()
                            {
                                ProductID = ProductID
                                ,
                                ItemName = item.FieldName
                                ,
                                ItemNameEng = item.FieldNameEng
                                ,
                                ItemLenght = item.FieldLenght
                                ,
                                ItemScaleLenght = item.FieldScaleLenght
                                ,
                                OrderNo = 0
                            });

                        }
                    }
                }

                // Binding runs only after both lists are complete. If anything above throws, the
                // grids keep their previous data source.
                SetGridItemDataSource();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }


        /// <summary>
        /// Any change of label group rebuilds the selected and available lists for the new group.
        /// </summary>
        private void cmbLabelGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                lstSelectedItem.Clear();
                FillSelectedSerialItems();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }

        }
        /// <summary>
        /// Runs on both checking and unchecking, and in both cases enables pnlWeightProp and
        /// reloads the two grids. grdProp receives the properties of the form's ProductID.
        /// grdPropWeight receives the stored weight properties.
        /// </summary>
        private void rdoGoodCodeValidWeights_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                pnlWeightProp.Enabled = true;

                DataTable dt = new DataTable();
                DataTable dt2 = new DataTable();
                dt = objProperty.GetPropByProductID(ProductID);
                dt2 = objTypesValidWeight.GetWeightProperty();

                objBaseDefinitionClass.FillGrdProp(grdProp, dt);
                objBaseDefinitionClass.FillGrdProp(grdPropWeight, dt2);
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }


        }
        /// <summary>
        /// Adds the property selected in grdProp to the weight list, unless its ID is already there
        /// as a PropID. With no selected row, SelectedRows[0] throws ArgumentOutOfRangeException.
        /// An ID above 32767 makes Convert.ToInt16 throw OverflowException. Both errors are
        /// reported by the catch.
        /// </summary>
        private void btnInsertProp_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = new DataTable();
                dt = objTypesValidWeight.GetWeightProperty();

                //اگر قبلا ثبت نشده باشد تایید
                foreach (DataRow item in dt.Rows)
                {
                    if (Convert.ToInt16(item["PropID"]) == Convert.ToInt16(grdProp.SelectedRows[0].Cells["ID"].Value))
                    {
                        // Throwing is how a duplicate is reported: control jumps to the catch, the
                        // message is shown, and InsertWeightProperty is never reached.
                        throw new Exception("این آیتم در لیست موجود است");
                    }
                }

                //ثبت ویژگی
                objTypesValidWeight.InsertWeightProperty(General.ProductID, Convert.ToInt16(grdProp.SelectedRows[0].Cells["ID"].Value));
                // Reloaded from storage after the insert so that grdPropWeight shows the new row
                // with its stored ID.
                dt = objTypesValidWeight.GetWeightProperty();
                objBaseDefinitionClass.FillGrdProp(grdPropWeight, dt);

            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }

        }
        /// <summary>
        /// Deletes the weight property whose ID is in the selected grdPropWeight row, then rebinds
        /// that grid from fresh data.
        /// </summary>
        private void btnDeleteProp_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = new DataTable();
                //حذف ویژگی
                objTypesValidWeight.DeleteWeightProperty(Convert.ToInt16(grdPropWeight.SelectedRows[0].Cells["ID"].Value));
                //لود مجدد ویژگی ها
                dt = objTypesValidWeight.GetWeightProperty();
                // The grid is rebuilt only after a successful delete. A failed delete leaves it as
                // it was.
                objBaseDefinitionClass.FillGrdProp(grdPropWeight, dt);
            }
            catch (Exception ex)
            {
                // Like the other handlers, this one reports through HandleException. An empty
                // selection or a failed delete is therefore shown to the user.
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Asks for confirmation, then stores the property chosen in cmbPropertyBarcodeFormat as
        /// PropIDForBarcodeSerial of this product.
        /// </summary>
        private void btnSavePropIDBarcode_Click(object sender, EventArgs e)
        {
            try
            {
                var dialogResult = rdsMessageBox.Show("آيا مايل به ثبت هستيد؟", "ثبت", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (dialogResult == DialogResult.No)
                {
                    return;
                }
                // A null SelectedValue becomes 0 through Convert.ToInt32, so saving with no choice
                // writes 0 rather than NULL.
                TransactionManager.ExecuteQuery("Update Products Set PropIDForBarcodeSerial = " + Convert.ToInt32(cmbPropertyBarcodeFormat.SelectedValue).ToString() + " Where ID = " + ProductID.ToString());
            }
            catch (System.Exception ex)
            {
                HandleException.GetError(ex);
            }

        }
        /// <summary>
        /// The two radio handlers switch grpNoRelated and grpPropertyRelated in opposite
        /// directions. Each runs on both check and uncheck of its own button, so the group state
        /// follows whichever handler ran last.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                grpPropertyRelated.Enabled = false;
                grpNoRelated.Enabled = true;


            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
        /// <summary>
        /// Enables the property-related group and disables the unrelated one.
        /// </summary>
        private void rdoPropertyRelated_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                grpPropertyRelated.Enabled = true;
                grpNoRelated.Enabled = false;


            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Writes IsSeparateBarcodeItem to the database as soon as the box changes. CheckedChanged
        /// also fires when code sets Checked, so a change made in code is saved as well.
        /// </summary>
        private void chkISSeparateBarcodeItem_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                TransactionManager.ExecuteQuery("Update Products Set " +
                    " IsSeparateBarcodeItem = " + (chkISSeparateBarcodeItem.Checked ? "1" : "0") +
                    " Where ID = " + ProductID.ToString());
                // With separate barcode items, each grid row sets its own SymbologyID and the
                // single cmbSymbology is locked. Without them, the combo drives symbology and the
                // column is read-only.
                if (chkISSeparateBarcodeItem.Checked)
                {
                    cmbSymbology.Enabled = false;
                    // The column is looked up by the name "SymbologyID". If no such column exists,
                    // the lookup returns null and setting ReadOnly throws.
                    grdSelectedSerialItems.Columns["SymbologyID"].ReadOnly = false;
                }
                else
                {
                    cmbSymbology.Enabled = true;
                    grdSelectedSerialItems.Columns["SymbologyID"].ReadOnly = true;
                }
                // Updates the cached product too, so code that reads ProductManager.Product sees
                // the new flag without reloading it.
                ProductManager.Product.IsSeparateBarcodeItem = chkISSeparateBarcodeItem.Checked;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }


        }

        /// <summary>
        /// Clearing comes before switching to new mode, so the new-sequence inputs start empty.
        /// </summary>
        private void btnNewTracking_Click(object sender, EventArgs e)
        {
            try
            {
                ClearTrackingControl();
                TrackingNewMode();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }

        }
        /// <summary>
        /// Editing needs at least one sequence row, because the save path reads the SequenceID of
        /// the selected row.
        /// </summary>
        private void btnEditTracking_Click(object sender, EventArgs e)
        {
            try
            {
                if (grdSequence.RowCount == 0)
                {
                    return;
                }
                TrackingEditMode();

            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }

        }
        /// <summary>
        /// Saves a tracking sequence. An empty English name is rejected first. Edit mode updates
        /// the sequence selected in grdSequence, and any other mode inserts a new one. The grid is
        /// then reloaded and the form goes back to default mode.
        /// </summary>
        private void btnSaveTracking_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtSequenceNameEng.Text.IsNullOrEmpty())
                {
                    throw new Exception("نام لاتین مرحله وارد نشده است");
                }
                if (IsTrackingEditMode)
                {
                    // The (int?) cast succeeds only when SelectedValue is a boxed int or null. Any
                    // other type throws InvalidCastException, which the catch reports.
                    objSeq.UpdateSquence(ProductID, grdSequence.SelectedRows[0].Cells["SequenceID"].Value.ToInt32(), txtSequenceName.Text,
                   txtSequenceNameEng.Text, chkAccept.Checked, (int?)cmbConfirmer.SelectedValue, chkEnabelSequence.Checked,
                   ChkIsAssemble.Checked);
                }
                else
                {
                    objSeq.InsertSquence(ProductID, txtSequenceName.Text,
                   txtSequenceNameEng.Text, chkAccept.Checked, (int?)cmbConfirmer.SelectedValue, chkEnabelSequence.Checked,
                   ChkIsAssemble.Checked);
                }
                // Reload runs before the mode switch, so default mode starts with the saved
                // sequence already in the grid.
                FillSeqGrid(ProductID);
                TrackingDefaultMode();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }

        }
        /// <summary>
        /// Saves tracking settings in up to three steps. PropIDForTrackingProcess is written as
        /// NULL when nothing is selected. The master pre-serial flag goes through objProduct. The
        /// packing check columns are handled last.
        /// </summary>
        private void btnSaveSettingTracking_Click(object sender, EventArgs e)
        {
            try
            {
                TransactionManager.ExecuteQuery("Update Products Set " +
                    "PropIDForTrackingProcess = " + (cmbPropIDTrackingProcess.SelectedIndex > -1 ? Convert.ToInt32(cmbPropIDTrackingProcess.SelectedValue).ToString() : "NULL") +
                    " Where ID = " + ProductID.ToString());
                objProduct.UpdateChkTrackingMasterPreSerial(ProductID.ToString(), chkCheckTrackingMasterPreSerial.Checked);
                float tmp = 0;
                // Packing check values are written only when the box is checked, both combos have
                // a selection, and the tolerance parses. Parsing uses the current culture, but the
                // value is written with InvariantCulture. So "0,5" typed under a comma-decimal
                // culture is stored as 0.5.
                if (chkSeqPropCheckInPacking.Checked && cmbSeqPropCheckInPacking_D.SelectedIndex > -1 && cmbSeqPropCheckInPacking_S.SelectedIndex > -1 &&
                    float.TryParse(txtTolerancesChkSeqPropInPacking.Text, out tmp))
                {
                    TransactionManager.ExecuteQuery("Update Products Set " +
                    "CheckSeqPropIDInPacking_S = " + Convert.ToInt32(cmbSeqPropCheckInPacking_S.SelectedValue).ToString() +
                    ", CheckSeqPropIDInPacking_D = " + Convert.ToInt32(cmbSeqPropCheckInPacking_D.SelectedValue).ToString() +
                    ", TolerancesCheckSeqPropInPacking = " + tmp.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                    " Where ID = " + ProductID.ToString());
                }
                else if (chkSeqPropCheckInPacking.Checked)
                {
                    // When the box is checked but the inputs are incomplete, the packing columns
                    // are left unchanged. The user is prompted, and focus moves to the group.
                    rdsMessageBox.Show("ورودی های ویژگی کنترل شونده در لیبلینگ چک شوند", "");
                    grbSeqPropCheckInPacking.Focus();
                }
                else
                {
                    // Unchecking the packing check clears all three related columns to NULL
                    // together.
                    TransactionManager.ExecuteQuery("Update Products Set " +
                    "CheckSeqPropIDInPacking_S = null" +
                    ", CheckSeqPropIDInPacking_D = null" +
                    ", TolerancesCheckSeqPropInPacking = null" +
                    " Where ID = " + ProductID.ToString());
                }

                rdsMessageBox.Show("تنظیمات ردیابی با موفقیت ذخیره شد", "");
                // Any path through this method that doesn't throw sets reLoadSetting, including
                // the incomplete-input path. FormClosed then drops the cached settings.
                reLoadSetting = true;

            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }

        }
        /// <summary>
        /// On Yes, removes the selected sequence inside one transaction. Its property links are
        /// deleted first, then the sequence row itself, and the grid is reloaded before the commit.
        /// DefaultMode runs whether the user answers Yes or No.
        /// </summary>
        private void btnDeleteTracking_Click(object sender, EventArgs e)
        {
            try
            {
                var dialogResult = rdsMessageBox.Show("آيا مي خواهيد حذف کنيد؟", "حذف کردن", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (dialogResult == DialogResult.Yes)
                {
                    TransactionManager.BeginTransaction();
                    objSeq.DeleteSeqXPropBySeqID(grdSequence.SelectedRows[0].Cells["SequenceID"].Value.ToString());
                    objSeq.DeleteSequenceByID(grdSequence.SelectedRows[0].Cells["SequenceID"].Value.ToString());
                    FillSeqGrid(ProductID);
                    TransactionManager.EndTransaction();
                }
                DefaultMode();
            }
            catch (Exception ex)
            {
                // Rolling back undoes a link delete already done if the sequence delete or the
                // reload then fails.
                TransactionManager.RollBackTransaction();
                HandleException.GetError(ex);
            }

        }
        private void btnCancelTracking_Click(object sender, EventArgs e)
        {
            try
            {
                TrackingDefaultMode();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Selecting "not check" disables all four permission boxes. Any other choice re-enables
        /// only the Full box, and the other three follow from the Full handler.
        /// </summary>
        private void rdioChkPermissionInHav_CheckedChanged(object sender, EventArgs e)
        {
            if (rdioNotChkPermissionInHav.Checked)
            {
                chkTypeChkPermissionInHav.Enabled = chkFromToChkPermissionInHav.Enabled = chkFullChkPermissionInHav.Enabled = chkQtyChkPermissionInHav.Enabled = false;
            }
            else
            {
                chkFullChkPermissionInHav.Enabled = true;
            }
        }
        /// <summary>
        /// Full covers the three partial checks, so while Full is checked they are disabled.
        /// Unchecking Full enables them again.
        /// </summary>
        private void chkFullChkPermissionInHav_CheckedChanged(object sender, EventArgs e)
        {
            if (chkFullChkPermissionInHav.Checked)
            {
                chkQtyChkPermissionInHav.Enabled = chkFromToChkPermissionInHav.Enabled = chkTypeChkPermissionInHav.Enabled = false;
            }
            else
            {
                chkQtyChkPermissionInHav.Enabled = chkFromToChkPermissionInHav.Enabled = chkTypeChkPermissionInHav.Enabled = true;
            }
            if (!chkTypeChkPermissionInHav.Checked && !chkQtyChkPermissionInHav.Checked && !chkFromToChkPermissionInHav.Checked
                && !chkFullChkPermissionInHav.Checked && !chkTypeChkPermissionInHav.Enabled)
            {
                rdioNotChkPermissionInHav.Checked = true;
            }
        }
        /// <summary>
        /// If type, quantity and from-to are all checked, they are promoted to Full, and the Full
        /// handler then disables them. If nothing is checked, the "not check" radio is selected,
        /// which disables every box.
        /// </summary>
        private void chkChkAllPermissionInHav_CheckedChanged(object sender, EventArgs e)
        {
            if (chkTypeChkPermissionInHav.Checked && chkQtyChkPermissionInHav.Checked && chkFromToChkPermissionInHav.Checked)
            {
                chkFullChkPermissionInHav.Checked = true;
            }
            else if (!chkTypeChkPermissionInHav.Checked && !chkQtyChkPermissionInHav.Checked && !chkFromToChkPermissionInHav.Checked && !chkFullChkPermissionInHav.Checked)
            {
                rdioNotChkPermissionInHav.Checked = true;
            }
        }

        /// <summary>
        /// The two FEFO labels and combos are enabled or disabled together with the check box.
        /// </summary>
        private void chkIsActiveFEFO_CheckedChanged(object sender, EventArgs e)
        {
            lblPropFEFO_CHK.Enabled = lblPropFEFO_Show.Enabled
               = cmbPropFEFO_Show.Enabled = cmbPropFEFO_CHK.Enabled = chkIsActiveFEFO.Checked;
            if (chkIsActiveFEFO.Checked)
            {
                // Fills the combos only when one of them is empty, so re-checking the box keeps
                // their current lists and selections. Both are refilled together.
                if (cmbPropFEFO_CHK.Items.Count < 1 ||
                    cmbPropFEFO_Show.Items.Count < 1)
                {
                    FillCombo4FEFO(cmbPropFEFO_CHK);
                    FillCombo4FEFO(cmbPropFEFO_Show);
                }
            }
        }

        /// <summary>
        /// Binds the combo to properties whose SelectionMode is neither List nor MultipleList and
        /// that are not tracking properties. ID is the value and Name is the display text.
        /// </summary>
        private void FillCombo4FEFO(ComboBox cmbProps)
        {
            try
            {
                var resultLst = GoodPropertyManager.PropertyList.Where(w => w.SelectionMode != (int)GoodPropType.List
                  && w.SelectionMode != (int)GoodPropType.MultipleList && w.IsTracking == false).ToList();

                // The filtered list is built again for each call, so the two FEFO combos get
                // separate list instances.
                cmbProps.DataSource = resultLst;
                cmbProps.ValueMember = "ID";
                cmbProps.DisplayMember = "Name";

            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Handles a grid combo cell whose stored value is not among its column's (value, display)
        /// tuples. It appends a tuple for that value so the row can be shown.
        /// </summary>
        private void grdLabels_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            try
            {
                // Only this exact framework message is handled. Any other data error passes
                // through with nothing done.
                if (e.Exception.Message == "DataGridViewComboBoxCell value is not valid.")
                {
                    object value = grdLabels.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                    // The test compares Item1 with the cell value as a string. A null value throws
                    // here, and the catch writes the message to lblErrorPnlLabels.
                    if (!((List<Tuple<string, string>>)((DataGridViewComboBoxColumn)grdLabels.Columns[e.ColumnIndex]).DataSource).Any(a => a.Item1 == value.ToString()))
                    {
                        var item = value.ToString().Split('\\');
                        var lst = (List<Tuple<string, string>>)((DataGridViewComboBoxColumn)grdLabels.Columns[e.ColumnIndex]).DataSource;
                        // The display text is the part after the last backslash, followed by a
                        // suffix. For example, "C:\Labels\A.lbl" stays the Item1 value, and its
                        // display starts with "A.lbl".
                        lst.Add(new Tuple<string, string>(value.ToString(), item[item.Length - 1] + "پیدانشد"));
                        ((DataGridViewComboBoxColumn)grdLabels.Columns[e.ColumnIndex]).DataSource = lst;
                    }
                }
            }
            catch (Exception ex)
            {
                lblErrorPnlLabels.Text = "خطا در پر کردن ردیف ها  " + ex.Message;
            }
        }

        /// <summary>
        /// When reLoadSetting was set, the cached product and invoice configuration are set to
        /// null, and UpdateClientChangeDataAll_TypesChange(true) is called. Closing without saving
        /// tracking settings leaves the caches as they are.
        /// </summary>
        private void BaseDefinition_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                if (reLoadSetting)
                {
                    ProductManager.Product = null;
                    InvoiceManager.InvoiceConfig = null;
                    new ClientChangeDataManager().UpdateClientChangeDataAll_TypesChange(true);
                }
            }
            catch (Exception ex)
            {
                // A failure here is reported with its own message and doesn't stop the form from
                // closing, because FormClosed runs after the close has already happened.
                HandleException.GetError(ex, "خطا دربازخوانی مجدد تنظیمات");
            }


        }




    }


}
