/*
 * Chooses the pallet that the next packed item goes onto and shows it, either setting LastPalletID
 * and txtPalet and returning true, or ending with false. Each call first rebuilds
 * lstPalletXGoodCodeModel from the capacity rows of the current good code and checks them against
 * the defined levels in lstPalletLevel. It then takes one of two paths: a single-level path for
 * level 1, or a walk over the configured levels from the outermost inward. Pallets picked during
 * the session are kept in lstFillPallet, where the first entry of a level not flagged IsFill
 * counts as that level's open pallet. Serials come from the GetSerial dialog and are looked up or
 * created through objPallet, and thrown failures are turned into false by the closing catch.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using SelraRio.PackingUI;
using SharedLibrary;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Utility;

namespace SelraRio
{
    public partial class Packing : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region FindPalleting
        /// <summary>
        /// Reads _LastChkGoodCode as a pair: Item1 goes to the serial dialog and to CheckSerialNo,
        /// and Item2 is the good code ID for the stable-pallet check. Writes LastPalletID,
        /// txtPalet.Text, lblCounter_PalletNav.Text, lstPalletXGoodCodeModel, lstFillPallet and
        /// CurentPalletGoodCodeID. It may also insert Palet rows or change their parent through
        /// objPallet. These writes are made step by step, so an early return or throw keeps
        /// whatever was already written.
        /// </summary>
        private bool FindPalleting()
        {
            // Enforces that one stable pallet holds a single good code. The good code of the
            // current pallet is cached in CurentPalletGoodCodeID, so the database is read only
            // while that cache is null.
            bool CheckGoodCodeIDForStablePalet(int goodCodeID, string palletSerial)
            {
                // When the product does not enable this check, any good code is accepted and the
                // cache is left untouched.
                if (!drProduct.IsActiveCheckGoodCodeForStablePallet)
                    return true;
                // The read happens only while the cache is empty. Once a value has been cached,
                // later calls for a different pallet serial still compare against that cached code
                // and do not read again.
                if (CurentPalletGoodCodeID.IsNull())
                    CurentPalletGoodCodeID = objPallet.GetStablePalletGoodCodeID(palletSerial);
                // A pallet with no recorded good code is claimed by the first good code checked
                // against it. Every later check must then match that same code.
                if (CurentPalletGoodCodeID.IsNull())
                {
                    CurentPalletGoodCodeID = goodCodeID;
                    return true;
                }
                // Nothing in this method clears CurentPalletGoodCodeID. Once a pallet has claimed
                // a good code, every later call that reaches this line compares against it. For
                // example, with a cached code of 7, checking code 7 returns true and checking code
                // 9 returns false.
                return CurentPalletGoodCodeID == goodCodeID;
            }

            // Checks whether the pallet with ID parentID can take one more child pallet. Children
            // are counted from the Palet rows whose ParentID matches. Pass currentID = -1 with
            // alreadyInserted = false when the child does not exist yet.
            bool CheckPalletQty(int parentID, int currentID, bool alreadyInserted)
            {
                // The parent ID is an int, so its text form is placed straight into the WHERE
                // clause. Of the returned rows, only the row count and the PaletID values are
                // read.
                string query = "SELECT PaletID, \n       ProductID, \n       PaletSerial, \n       PaletWeight, \n       ParentID, \n       PaletLevelID, \n       UserID, \n       CreateDateTime, \n       PaletStatusId, \n       PaletMaterialId, \n       PaletTypeId \nFROM   Palet \nWHERE  (ParentID = " + parentID.ToString() + ")";
                // The children are read on every call, not cached. A child becomes visible here as
                // soon as its Palet row carries this ParentID, including a row linked earlier in
                // the same call of FindPalleting.
                DataTable dtChildPallets = BusinessLogic.TransactionManager.ExecuteQuery(query, true);
                // A parent with no children always has room, so the capacity row is not read at
                // all in that case.
                if (dtChildPallets.Rows.Count < 1)
                    return true;
                // A pallet that is already one of the parent's children is always accepted, even
                // when the parent is at capacity. Re-scanning it is therefore never rejected here.
                if (alreadyInserted)
                {
                    // This scan runs only when alreadyInserted is true, so a currentID of -1 is
                    // never compared. For example, with children 11, 12 and 13 and currentID 12,
                    // the method returns true before the capacity is read.
                    foreach (DataRow row in dtChildPallets.Rows)
                        if (row["PaletID"].ToInt32() == currentID)
                            return true;
                }
                // The child count is always measured against the level-2 capacity, whatever level
                // the caller is working on. A float capacity of 4 means a parent with 4 children
                // already counts as full.
                float capacity = lstPalletXGoodCodeModel.FirstOrDefault(x => x.PaletLevelID == 2).Capacity;
                // The capacities that reach this point have already passed the "<= 0" checks at
                // the start. For example, with a level-2 capacity of 4, a parent with 3 children
                // gives 3 >= 4 false, so one more child is allowed.
                if (dtChildPallets.Rows.Count >= capacity)
                    return false;
                return true;
            }

            // Everything below runs inside one try. A throw at any depth goes straight to the
            // catch at the end, and any lstFillPallet entries, Palet rows and parent links made
            // before it stay as they are.
            try
            {
                // Level-based pallet lookup only applies when advanced palletizing is enabled.
                if (!IsProPalet)
                    throw new Exception("این تنظیم باید بر روی پالت بندی پیشرفته فعال شود");
                // A missing capacity becomes -1, so the "<= 0" checks below reject the
                // configuration instead of treating the capacity as unlimited.
                DataTable dtGoodCodeXPaletLevel = objPallet.GetGoodCodeXPaletLevelByGoodCodeID(InsertOrGet_GoodCode());
                // The list is cleared and refilled on every call. The filtering below therefore
                // always starts from the full set of rows for the current good code and never
                // builds on an earlier call.
                lstPalletXGoodCodeModel.Clear();
                // One model is built per capacity row. PaletTypeID stays null for a row without a
                // type, and the fixed-starter branch below later drops those rows.
                foreach (DataRow item in dtGoodCodeXPaletLevel.Rows)
                    lstPalletXGoodCodeModel.Add(new PalletXGoodCodeModel
                    {
                        Capacity = item["Capacity"].IsNullOrDBNullOrEmpty() ? -1 : item["Capacity"].ToSingle(),
                        PaletLevelID = item["PaletLevelID"].ToInt32(),
                        PaletTypeID = item["PaletTypeID"].ToIntNull(),
                    });
                // The highest level ID with a capacity row is the starter, meaning the outermost
                // pallet that packing begins from.
                var starterPalletLevelID = lstPalletXGoodCodeModel.OrderByDescending(desc => desc.PaletLevelID).FirstOrDefault()?.PaletLevelID;
                // The value is null only when the good code has no capacity rows at all, because
                // FirstOrDefault on the empty ordered list yields null.
                if (starterPalletLevelID.IsNull())
                    throw new Exception("یک سطح را به عنوان سطح شروع کننده پالت بندی مقداردهی (ظرفیت پالت) کنید");

                // The starter level must also exist among the defined pallet levels.
                var starterPallet = lstPalletLevel.FirstOrDefault(fd => fd.PaletLevelID == starterPalletLevelID.Value);
                // A capacity row whose level ID is not among the defined levels in lstPalletLevel
                // stops the whole search here.
                if (starterPallet.IsNull())
                    throw new Exception("یک سطح را به عنوان سطح شروع کننده پالت بندی انتخاب کنید");

                // Counts the defined levels up to and including the starter level. With levels 1,
                // 2 and 3 and starter level 3, this gives 3, so exactly three capacity rows are
                // required for a non-fixed starter.
                var starterPalletCapacityIndex = lstPalletLevel.Count(c => c.PaletLevelID <= starterPallet.PaletLevelID);

                // Capacity rows above the starter level are discarded, so every later lookup only
                // sees levels from 1 up to the starter.
                lstPalletXGoodCodeModel = lstPalletXGoodCodeModel.Where(c => c.PaletLevelID <= starterPallet.PaletLevelID).ToList();
                // A fixed starter level may have no capacity rows of its own. In that case, one
                // level-1 row per pallet type is built with int.MaxValue capacity, so such pallets
                // never fill up by count.
                if (starterPallet.IsFixed)
                {
                    if (lstPalletXGoodCodeModel.Count == 0)
                    {
                        // The pallet types are read as property items of kind
                        // PaletPropItems.PaletType for the current General.ProductID.
                        DataTable dt_paletTypies = new BusinessLogic.PaletManager().GetPaletPropertiesItems(PaletPropItems.PaletType.ToInt32(), General.ProductID);
                        // Each type row adds one level-1 entry, whose PaletTypeID comes from the
                        // row's ID column.
                        foreach (DataRow item in dt_paletTypies.Rows)
                            lstPalletXGoodCodeModel.Add(new PalletXGoodCodeModel
                            {
                                Capacity = int.MaxValue,
                                PaletLevelID = 1,
                                PaletTypeID = item["ID"].ToInt32()
                            });
                    }

                    // For a fixed starter, only rows tied to a pallet type remain. At least as
                    // many rows as configured levels are then required.
                    lstPalletXGoodCodeModel = lstPalletXGoodCodeModel.Where(x => x.PaletTypeID.HasValue).ToList();
                    // Rows built here have int.MaxValue capacity, so they always pass the zero
                    // check. For example, with two defined levels up to the starter, three typed
                    // rows pass because 2 > 3 is false, while a single typed row fails because 2 >
                    // 1 is true.
                    if (lstPalletXGoodCodeModel.Any(a => a.Capacity <= 0) || starterPalletCapacityIndex > lstPalletXGoodCodeModel.Count)
                        throw new Exception($"مقادیر تعداد در سطوح پالت بندی نمی تواند صفر باشد\nتنظیمات پالت بندی محصول در 'تعریف پالت - ظرفیت پالت' کنترل شود");
                }
                else if (lstPalletXGoodCodeModel.Any(a => a.Capacity <= 0) || starterPalletCapacityIndex != lstPalletXGoodCodeModel.Count)
                    throw new Exception($"مقادیر تعداد در سطوح پالت بندی نمی تواند صفر باشد\nتنظیمات پالت بندی محصول در 'تعریف محصولات' کنترل شود");

                // Single-level packing: every item goes directly onto a level-1 pallet.
                if (starterPallet.PaletLevelID == 1)
                {
                    // The first entry at level 1 that is not flagged IsFill is looked up again by
                    // each FirstOrDefault in this branch. All of them resolve to the same entry
                    // until one of them sets IsFill.
                    if (lstFillPallet.Any(x => x.PalletLevelID == 1 && !x.IsFill))
                    {
                        // Before the open pallet is reused, the selected good code must match the
                        // goods already on it. On a mismatch, the pallet field and LastPalletID
                        // are cleared so no stale pallet stays selected.
                        if (!CheckGoodCodeIDForStablePalet(_LastChkGoodCode.Item2, lstFillPallet.FirstOrDefault(x => x.PalletLevelID == 1 && !x.IsFill).PalletSerial))
                        {
                            txtPalet.Text = "";
                            LastPalletID = -1;
                            throw new Exception($@"کد کالای انتخاب شده با کالاهای موجود در پالت فعلی همخوانی ندارد");
                        }
                        // A result of 0 or 1 ends the search without picking a pallet. For 1, the
                        // tree is cleared and the save button handler runs before returning.
                        var checkPalletQty = CheckSerialNo(_LastChkGoodCode.Item1, lstFillPallet.FirstOrDefault(x => x.PalletLevelID == 1 && !x.IsFill).PalletSerial);
                        // Any other result from CheckSerialNo, such as 2, does not return here and
                        // goes on to the quantity check below.
                        if (checkPalletQty == 0 || checkPalletQty == 1)
                        {
                            // In this single-level path, result 1 triggers the save, while result
                            // 0 only clears the pallet field and LastPalletID.
                            if (checkPalletQty == 1)
                            {
                                // The tree's data source is cleared before the save handler is
                                // invoked with btnSave as the sender.
                                treeSerial_PalletNav.DataSource = null;
                                btn_Click(btnSave, new EventArgs());
                            }
                            txtPalet.Text = "";
                            LastPalletID = -1;
                            return false;
                        }
                        // Column C of this result is the number already on the pallet. A pallet
                        // with no rows is treated as empty and reused as it is.
                        var dt_PalletQty = objPallet.GetPalletQtyByPalletID(lstFillPallet.FirstOrDefault(x => x.PalletLevelID == 1 && !x.IsFill).PalletID, 1);
                        if (dt_PalletQty.Rows.Count > 0)
                        {

                            // The serial is embedded in a text filter, so apostrophes are doubled
                            // to keep the quoted value intact.
                            var dtPaletTypeID = objPallet.GetPaletByFilter($" PaletSerial = '{lstFillPallet.FirstOrDefault(x => x.PalletLevelID == 1 && !x.IsFill).PalletSerial?.Replace("'", "''")}'");
                            // The serial comes from a tracked entry, so its Palet row is read as
                            // Rows[0] without a count check. The type column then decides which
                            // level-1 capacity row applies.
                            if (!dtPaletTypeID.Rows[0]["PaletTypeID"].IsNullOrDBNullOrEmpty())
                            {
                                // When the pallet has a type, the capacity row for that type
                                // applies. For example, a capacity of 40 with C = 40 marks the
                                // pallet full, and C = 25 keeps it in use.
                                if (lstPalletXGoodCodeModel.First(x => x.PaletLevelID == 1 && x.PaletTypeID == dtPaletTypeID.Rows[0]["PaletTypeID"].ToInt32()).Capacity - dt_PalletQty.Rows[0]["C"].ToDouble() == 0)
                                {
                                    // Marking the pallet full does not return. Control falls
                                    // through to the serial dialog below, which asks for the next
                                    // level-1 pallet.
                                    lstFillPallet.FirstOrDefault(x => x.PalletLevelID == 1 && !x.IsFill).IsFill = true;
                                }
                                else if (lstPalletXGoodCodeModel.First(x => x.PaletLevelID == 1 && x.PaletTypeID == dtPaletTypeID.Rows[0]["PaletTypeID"].ToInt32()).Capacity - dt_PalletQty.Rows[0]["C"].ToDouble() > 0)
                                {
                                    // The same open entry supplies both the ID and the serial, so
                                    // LastPalletID and the pallet field always name the same
                                    // pallet.
                                    LastPalletID = lstFillPallet.FirstOrDefault(x => x.PalletLevelID == 1 && !x.IsFill).PalletID;
                                    txtPalet.Text = lstFillPallet.FirstOrDefault(x => x.PalletLevelID == 1 && !x.IsFill).PalletSerial;
                                    return true;
                                }
                            }
                            else
                            {
                                // A pallet without a type uses the first level-1 capacity row.
                                if (lstPalletXGoodCodeModel.First(x => x.PaletLevelID == 1).Capacity - dt_PalletQty.Rows[0]["C"].ToDouble() == 0)
                                    lstFillPallet.FirstOrDefault(x => x.PalletLevelID == 1 && !x.IsFill).IsFill = true;
                                else if (lstPalletXGoodCodeModel.First(x => x.PaletLevelID == 1).Capacity - dt_PalletQty.Rows[0]["C"].ToDouble() > 0)
                                {
                                    LastPalletID = lstFillPallet.FirstOrDefault(x => x.PalletLevelID == 1 && !x.IsFill).PalletID;
                                    txtPalet.Text = lstFillPallet.FirstOrDefault(x => x.PalletLevelID == 1 && !x.IsFill).PalletSerial;
                                    return true;
                                }
                            }
                            // This point is reached once the open pallet has been marked full, or
                            // when its count is already above capacity. The operator is then asked
                            // for another serial.
                            GetSerial frm = new GetSerial();
                            // These properties set the dialog up to ask for a level-1 pallet
                            // serial for the current good code.
                            frm.ForPallet = true;
                            // Item1 must be filled before the dialog is given it, so
                            // InsertOrGet_GoodCode is called again when Item1 is empty.
                            if (_LastChkGoodCode.Item1.IsNullOrEmpty())
                                InsertOrGet_GoodCode();
                            frm.GoodCode = _LastChkGoodCode.Item1;
                            frm.PalletlevelID = 1;
                            frm.PalletLevelName = lstPalletLevel.FirstOrDefault(x => x.PaletLevelID == 1).Name;
                            // The sub-product code is passed only when the product requires it in
                            // pallet serials and sub-product data is present.
                            if (drProduct.IsCheckSupProductCodeInPalletSerial && SubProductData.Item1)
                                frm.SubProductCode = SubProductData.Item2.Code;
                            // ShowDialog blocks until the operator closes the form. Only an OK
                            // result goes on to look up the entered serial.
                            frm.ShowDialog();
                            if (frm.DialogResult == DialogResult.OK)
                            {
                                // Apostrophes in the entered serial are doubled here as well,
                                // before the serial goes into the filter text.
                                var dtFindPalet = objPallet.GetPaletByFilter($" PaletSerial = '{frm.Serial?.Replace("'", "''")}'");
                                if (dtFindPalet.Rows.Count > 0)
                                {
                                    // A serial already tracked in this session is not added twice.
                                    // If it is still open, LastPalletID comes from the first open
                                    // level-1 entry, not from a lookup of the scanned ID.
                                    if (lstFillPallet.Any(x => x.PalletID == dtFindPalet.Rows[0]["PaletID"].ToInt32()))
                                    {
                                        // The ID of the scanned serial is used to find its tracked
                                        // entry. An open entry is accepted, and a full one is
                                        // refused.
                                        if (!lstFillPallet.FirstOrDefault(x => x.PalletID == dtFindPalet.Rows[0]["PaletID"].ToInt32()).IsFill)
                                        {
                                            LastPalletID = lstFillPallet.FirstOrDefault(x => x.PalletLevelID == 1 && !x.IsFill).PalletID;
                                            txtPalet.Text = lstFillPallet.FirstOrDefault(x => x.PalletLevelID == 1 && !x.IsFill).PalletSerial;
                                            return true;
                                        }
                                        else
                                        {
                                            txtPalet.Text = "";
                                            LastPalletID = -1;
                                            // The message is made of the level-1 name from
                                            // lstPalletLevel followed by a fixed text. The catch
                                            // at the end reports it.
                                            throw new Exception(lstPalletLevel.FirstOrDefault(x => x.PaletLevelID == 1).Name + " پر شده است ");
                                        }
                                    }
                                    else
                                    {
                                        // A pallet found in the database but not tracked yet is
                                        // adopted as an open, parentless level-1 entry.
                                        lstFillPallet.Add(new FillPallet
                                        {
                                            IsFill = false,
                                            PalletID = dtFindPalet.Rows[0]["PaletID"].ToInt32(),
                                            PalletLevelID = 1,
                                            PalletSerial = frm.Serial,
                                            ParentID = null,
                                            Capecity = !dtPaletTypeID.Rows[0]["PaletTypeID"].IsNullOrDBNullOrEmpty() ? lstPalletXGoodCodeModel.FirstOrDefault(x => x.PaletLevelID == 1 && x.PaletTypeID == dtPaletTypeID.Rows[0]["PaletTypeID"].ToInt32()).Capacity : lstPalletXGoodCodeModel.FirstOrDefault(x => x.PaletLevelID == 1).Capacity
                                        });
                                        // The entry adopted above takes its capacity from
                                        // dtPaletTypeID, which is the previously open pallet's
                                        // type, not the scanned pallet's own type. LastPalletID
                                        // then names the scanned pallet itself.
                                        LastPalletID = dtFindPalet.Rows[0]["PaletID"].ToInt32();
                                        txtPalet.Text = frm.Serial;
                                        return true;
                                    }
                                }
                                else
                                {
                                    // An unknown serial creates a new pallet with no parent. Its
                                    // capacity is taken from the first level-1 capacity row.
                                    var newPaletID = objPallet.InsertUpdateGetPaletID(frm.Serial, "", "");
                                    // The new pallet is tracked as open right away. A later call
                                    // therefore finds it as the open level-1 entry and goes
                                    // through the reuse path above.
                                    lstFillPallet.Add(new FillPallet
                                    {
                                        IsFill = false,
                                        PalletID = newPaletID,
                                        PalletLevelID = 1,
                                        PalletSerial = frm.Serial,
                                        ParentID = null,
                                        Capecity = lstPalletXGoodCodeModel.FirstOrDefault(x => x.PaletLevelID == 1).Capacity
                                    });
                                    LastPalletID = newPaletID;
                                    txtPalet.Text = frm.Serial;
                                    return true;
                                }
                            }
                            else
                            {
                                // A cancelled dialog clears the selection and throws, so the
                                // method ends with false through the catch.
                                txtPalet.Text = "";
                                LastPalletID = -1;
                                throw new Exception(lstPalletLevel.FirstOrDefault(x => x.PaletLevelID == 1).Name + " برای بسته بندی انتخاب نشده است ");
                            }
                        }
                        else
                        {
                            LastPalletID = lstFillPallet.FirstOrDefault(x => x.PalletLevelID == 1 && !x.IsFill).PalletID;
                            txtPalet.Text = lstFillPallet.FirstOrDefault(x => x.PalletLevelID == 1 && !x.IsFill).PalletSerial;
                            return true;
                        }
                    }
                    else
                    {
                        // No open level-1 pallet is tracked in this session, so a serial is always
                        // asked for.
                        GetSerial frm = new GetSerial();
                        // Unlike the dialog in the branch above, this one is never given a
                        // sub-product code.
                        if (_LastChkGoodCode.Item1.IsNullOrEmpty())
                            InsertOrGet_GoodCode();
                        frm.GoodCode = _LastChkGoodCode.Item1;
                        frm.ForPallet = true;
                        frm.PalletlevelID = 1;
                        frm.PalletLevelName = lstPalletLevel.FirstOrDefault(x => x.PaletLevelID == 1).Name;
                        frm.ShowDialog();

                        if (frm.DialogResult == DialogResult.OK)
                        {

                            // A non-empty result means the entered serial already has a Palet row.
                            var dtFindPalet = objPallet.GetPaletByFilter($" PaletSerial = '{frm.Serial?.Replace("'", "''")}'");
                            if (dtFindPalet.Rows.Count > 0)
                            {
                                // The good-code check runs before anything else on a pallet that
                                // already exists in the database. This stops a pallet holding
                                // other goods from being picked.
                                if (!CheckGoodCodeIDForStablePalet(_LastChkGoodCode.Item2, frm.Serial))
                                {
                                    txtPalet.Text = "";
                                    LastPalletID = -1;
                                    throw new Exception($@"کد کالای انتخاب شده با کالاهای موجود در پالت فعلی همخوانی ندارد");
                                }
                                // Pallets that are already tracked are judged by their IsFill
                                // flag. Untracked ones are judged by their stored count below.
                                if (lstFillPallet.Any(x => x.PalletID == dtFindPalet.Rows[0]["PaletID"].ToInt32()))
                                {
                                    if (!lstFillPallet.FirstOrDefault(x => x.PalletID == dtFindPalet.Rows[0]["PaletID"].ToInt32()).IsFill)
                                    {
                                        // As in the branch above, LastPalletID and the pallet
                                        // field come from the first open level-1 entry, not from
                                        // the scanned ID.
                                        LastPalletID = lstFillPallet.FirstOrDefault(x => x.PalletLevelID == 1 && !x.IsFill).PalletID;
                                        txtPalet.Text = lstFillPallet.FirstOrDefault(x => x.PalletLevelID == 1 && !x.IsFill).PalletSerial;
                                        return true;
                                    }
                                    else
                                    {
                                        txtPalet.Text = "";
                                        LastPalletID = -1;
                                        // This throw happens after the selection has been cleared,
                                        // so the pallet field stays empty.
                                        throw new Exception(lstPalletLevel.FirstOrDefault(x => x.PaletLevelID == 1).Name + " پر شده است ");
                                    }
                                }
                                else
                                {
                                    // An existing pallet not tracked in this session has its
                                    // stored count checked first. A full pallet is refused rather
                                    // than tracked.
                                    var dt_PalletQty = objPallet.GetPalletQtyByPalletID(dtFindPalet.Rows[0]["PaletID"].ToInt32(), 1);
                                    // Column names in a DataTable are matched without regard to
                                    // case, so the "paletTypeID" spelling below reads the same
                                    // column as "PaletTypeID".
                                    if (!dtFindPalet.Rows[0]["PaletTypeID"].IsNullOrDBNullOrEmpty())
                                    {
                                        // A pallet counts as full only when its count equals the
                                        // capacity. For example, with a capacity of 40, C = 40
                                        // throws, while C = 39 or C = 41 lets the pallet be
                                        // tracked.
                                        if (dt_PalletQty.Rows.Count > 0 && lstPalletXGoodCodeModel.FirstOrDefault(x => x.PaletLevelID == 1 && x.PaletTypeID == dtFindPalet.Rows[0]["paletTypeID"].ToInt32()).Capacity - dt_PalletQty.Rows[0]["C"].ToDouble() == 0)
                                        {
                                            txtPalet.Text = "";
                                            LastPalletID = -1;
                                            throw new Exception(lstPalletLevel.FirstOrDefault(x => x.PaletLevelID == 1).Name + " پر شده است ");
                                        }

                                    }
                                    else if (dt_PalletQty.Rows.Count > 0)
                                    {
                                        // An untyped pallet is compared with the first level-1
                                        // capacity row, using the same equal-means-full rule.
                                        if (lstPalletXGoodCodeModel.FirstOrDefault(x => x.PaletLevelID == 1).Capacity - dt_PalletQty.Rows[0]["C"].ToDouble() == 0)
                                        {
                                            txtPalet.Text = "";
                                            LastPalletID = -1;
                                            throw new Exception(lstPalletLevel.FirstOrDefault(x => x.PaletLevelID == 1).Name + " پر شده است ");
                                        }

                                    }
                                    // The tracked entry's capacity is always the first level-1
                                    // row, whatever the scanned pallet's type is.
                                    lstFillPallet.Add(new FillPallet
                                    {
                                        IsFill = false,
                                        PalletID = dtFindPalet.Rows[0]["PaletID"].ToInt32(),
                                        PalletLevelID = 1,
                                        PalletSerial = frm.Serial,
                                        ParentID = null,
                                        Capecity = lstPalletXGoodCodeModel.FirstOrDefault(x => x.PaletLevelID == 1).Capacity,
                                    });
                                    LastPalletID = dtFindPalet.Rows[0]["PaletID"].ToInt32();
                                    txtPalet.Text = frm.Serial;
                                    return true;
                                }

                            }
                            // A serial unknown to the database still goes through the good-code
                            // check before the pallet is created, so the new pallet is claimed by
                            // the current good code.
                            if (!CheckGoodCodeIDForStablePalet(_LastChkGoodCode.Item2, frm.Serial))
                            {
                                txtPalet.Text = "";
                                LastPalletID = -1;
                                throw new Exception($@"کد کالای انتخاب شده با کالاهای موجود در پالت فعلی همخوانی ندارد");
                            }
                            // The pallet is created only after the good-code check has passed, so
                            // a rejected serial leaves no new Palet row behind.
                            var newPaletID = objPallet.InsertUpdateGetPaletID(frm.Serial, "", "");
                            lstFillPallet.Add(new FillPallet
                            {
                                IsFill = false,
                                PalletID = newPaletID,
                                PalletLevelID = 1,
                                PalletSerial = frm.Serial,
                                ParentID = null,
                                Capecity = lstPalletXGoodCodeModel.FirstOrDefault(x => x.PaletLevelID == 1).Capacity
                            });
                            LastPalletID = newPaletID;
                            txtPalet.Text = frm.Serial;
                            return true;
                        }
                        else
                        {
                            // A cancelled dialog clears the selection and throws, so the catch
                            // returns false.
                            txtPalet.Text = "";
                            LastPalletID = -1;
                            throw new Exception(lstPalletLevel.FirstOrDefault(x => x.PaletLevelID == 1).Name + " برای بسته بندی انتخاب نشده است ");
                        }
                    }
                }
                else
                {
                    // Multi-level packing. The levels are walked from the outermost (highest ID)
                    // inward, and index 0 marks the first, outermost pass.
                    int index = 0;
                    // Count receives the parsed counter text each time lblCounter_PalletNav is
                    // flipped.
                    int Count;
                    // The models are visited in descending level order. With levels 3, 2 and 1,
                    // level 3 takes the outermost branch, level 2 the middle branch and level 1
                    // the innermost branch, because 1 is the minimum.
                    foreach (var model in lstPalletXGoodCodeModel.OrderByDescending(o => o.PaletLevelID))
                    {
                        if (index == 0)
                        {
                            // index becomes nonzero at once, so every later model takes the else
                            // branch, even when this pass ends without choosing a pallet.
                            index++;
                            // The outermost level has an open pallet when an entry at this level
                            // ID is not flagged IsFill.
                            if (lstFillPallet.Any(x => x.PalletLevelID == model.PaletLevelID && !x.IsFill))
                            {
                                // At the outermost level, a result of 0 is the case that clears
                                // the tree and runs the save handler.
                                var checkPalletQty = CheckSerialNo(_LastChkGoodCode.Item1, lstFillPallet.FirstOrDefault(x => x.PalletLevelID == model.PaletLevelID && !x.IsFill).PalletSerial);
                                if (checkPalletQty == 0 || checkPalletQty == 1)
                                {
                                    if (checkPalletQty == 0)
                                    {
                                        treeSerial_PalletNav.DataSource = null;
                                        btn_Click(btnSave, new EventArgs());
                                    }
                                    // Both results clear the selection and return false, and the
                                    // inner levels are not visited.
                                    txtPalet.Text = "";
                                    LastPalletID = -1;
                                    return false;
                                }
                                // The quantity is read for the open outermost pallet at its own
                                // level ID.
                                var dt_PalletQty = objPallet.GetPalletQtyByPalletID(lstFillPallet.FirstOrDefault(x => x.PalletLevelID == model.PaletLevelID && !x.IsFill).PalletID, model.PaletLevelID);
                                // With no quantity rows, nothing happens at this level, the pallet
                                // stays open and the loop moves on to the next level inward.
                                if (dt_PalletQty.Rows.Count > 0)
                                {
                                    // At the outermost level, C is compared with this level's
                                    // capacity times the capacity of the level directly below. For
                                    // example, a capacity of 4 over a lower capacity of 10 gives
                                    // 40, so C = 40 marks the pallet full, while C = 25 leaves
                                    // room for 15 more.
                                    if (model.Capacity * lstPalletXGoodCodeModel.FirstOrDefault(x => x.PaletLevelID == model.PaletLevelID - 1).Capacity - dt_PalletQty.Rows[0]["C"].ToDouble() == 0)
                                    {
                                        // The full outer pallet is flagged before a replacement
                                        // serial is asked for. The new entry is then found as the
                                        // open one on later passes.
                                        lstFillPallet.FirstOrDefault(x => x.PalletLevelID == model.PaletLevelID && !x.IsFill).IsFill = true;
                                        // The dialog asks for the replacement outer pallet at this
                                        // level.
                                        GetSerial frm_2 = new GetSerial();
                                        frm_2.ForPallet = true;
                                        if (_LastChkGoodCode.Item1.IsNullOrEmpty())
                                            InsertOrGet_GoodCode();
                                        frm_2.GoodCode = _LastChkGoodCode.Item1;
                                        frm_2.PalletlevelID = model.PaletLevelID;
                                        frm_2.PalletLevelName = lstPalletLevel.FirstOrDefault(x => x.PaletLevelID == model.PaletLevelID).Name;
                                        frm_2.ShowDialog();

                                        // Only an OK result records a replacement. Any other
                                        // result throws after clearing the selection.
                                        if (frm_2.DialogResult == DialogResult.OK)
                                        {
                                            // A match by serial is checked against the session
                                            // list before anything is added.
                                            var dtFindPalet = objPallet.GetPaletByFilter($"PaletSerial = '{frm_2.Serial?.Replace("'", "''")}'");
                                            if (dtFindPalet.Rows.Count > 0)
                                            {
                                                if (lstFillPallet.Any(x => x.PalletID == dtFindPalet.Rows[0]["PaletID"].ToInt32()))
                                                {
                                                    // A tracked replacement that is already full is
                                                    // refused. A tracked one that is still open is
                                                    // accepted without a new entry, and the loop
                                                    // continues.
                                                    if (lstFillPallet.FirstOrDefault(x => x.PalletID == dtFindPalet.Rows[0]["PaletID"].ToInt32()).IsFill)
                                                    {
                                                        txtPalet.Text = "";
                                                        LastPalletID = -1;

                                                        throw new Exception(" این " + lstPalletLevel.FirstOrDefault(x => x.PaletLevelID == model.PaletLevelID).Name + " پر شده است و امکان استفاده از آن وجود ندارد ");
                                                    }
                                                }
                                                else
                                                {
                                                    // An outer pallet found in the database but not yet
                                                    // tracked is added as open, with no parent, and with
                                                    // this level's capacity.
                                                    lstFillPallet.Add(new FillPallet
                                                    {
                                                        IsFill = false,
                                                        PalletID = dtFindPalet.Rows[0]["PaletID"].ToInt32(),
                                                        PalletLevelID = model.PaletLevelID,
                                                        PalletSerial = frm_2.Serial,
                                                        ParentID = null,
                                                        Capecity = model.Capacity
                                                    });
                                                }

                                            }
                                            else
                                            {
                                                // An unknown serial is created with empty strings
                                                // for the other two arguments and is tracked as an
                                                // open outer pallet.
                                                var newPaletID = objPallet.InsertUpdateGetPaletID(frm_2.Serial, "", "");
                                                lstFillPallet.Add(new FillPallet
                                                {
                                                    IsFill = false,
                                                    PalletID = newPaletID,
                                                    PalletLevelID = model.PaletLevelID,
                                                    PalletSerial = frm_2.Serial,
                                                    ParentID = null,
                                                    Capecity = model.Capacity
                                                });

                                            }
                                        }
                                        else
                                        {
                                            txtPalet.Text = "";
                                            LastPalletID = -1;
                                            // The message names this outermost level, taken from
                                            // lstPalletLevel.
                                            throw new Exception(lstPalletLevel.FirstOrDefault(x => x.PaletLevelID == model.PaletLevelID).Name + " برای بسته بندی انتخاب نشده است ");
                                        }
                                    }
                                    else if (!(model.Capacity * lstPalletXGoodCodeModel.FirstOrDefault(x => x.PaletLevelID == model.PaletLevelID - 1).Capacity - dt_PalletQty.Rows[0]["C"].ToDouble() > 0))
                                    {

                                        // This is reached when C is above the product of the
                                        // capacities. For example, C = 45 against 4 × 10 leaves
                                        // -5. Unlike the equal case, the current outer entry is
                                        // not flagged full before the dialog opens.
                                        GetSerial frm_2 = new GetSerial();
                                        frm_2.ForPallet = true;
                                        if (_LastChkGoodCode.Item1.IsNullOrEmpty())
                                            InsertOrGet_GoodCode();
                                        frm_2.GoodCode = _LastChkGoodCode.Item1;
                                        frm_2.PalletlevelID = model.PaletLevelID;
                                        frm_2.PalletLevelName = lstPalletLevel.FirstOrDefault(x => x.PaletLevelID == model.PaletLevelID).Name;
                                        frm_2.ShowDialog();

                                        if (frm_2.DialogResult == DialogResult.OK)
                                        {
                                            var dtFindPalet = objPallet.GetPaletByFilter($"PaletSerial = '{frm_2.Serial?.Replace("'", "''")}'");
                                            if (dtFindPalet.Rows.Count > 0)
                                            {
                                                if (lstFillPallet.Any(x => x.PalletID == dtFindPalet.Rows[0]["PaletID"].ToInt32()))
                                                {
                                                    // In this branch, a tracked replacement is refused
                                                    // while it is still open, and a tracked one already
                                                    // flagged full is accepted without a new entry.
                                                    if (!lstFillPallet.FirstOrDefault(x => x.PalletID == dtFindPalet.Rows[0]["PaletID"].ToInt32()).IsFill)
                                                    {
                                                        txtPalet.Text = "";
                                                        LastPalletID = -1;

                                                        throw new Exception(" این " + lstPalletLevel.FirstOrDefault(x => x.PaletLevelID == model.PaletLevelID).Name + " پر شده است و امکان استفاده از آن وجود ندارد ");
                                                    }
                                                }
                                                else
                                                {
                                                    lstFillPallet.Add(new FillPallet
                                                    {
                                                        IsFill = false,
                                                        PalletID = dtFindPalet.Rows[0]["PaletID"].ToInt32(),
                                                        PalletLevelID = model.PaletLevelID,
                                                        PalletSerial = frm_2.Serial,
                                                        ParentID = null,
                                                        Capecity = model.Capacity
                                                    });
                                                }

                                            }
                                            else
                                            {
                                                // A new outer pallet is created and tracked as open,
                                                // the same as in the equal case above.
                                                var newPaletID = objPallet.InsertUpdateGetPaletID(frm_2.Serial, "", "");
                                                lstFillPallet.Add(new FillPallet
                                                {
                                                    IsFill = false,
                                                    PalletID = newPaletID,
                                                    PalletLevelID = model.PaletLevelID,
                                                    PalletSerial = frm_2.Serial,
                                                    ParentID = null,
                                                    Capecity = model.Capacity
                                                });
                                            }
                                        }
                                        else
                                        {
                                            txtPalet.Text = "";
                                            LastPalletID = -1;
                                            throw new Exception(lstPalletLevel.FirstOrDefault(x => x.PaletLevelID == model.PaletLevelID).Name + " برای بسته بندی انتخاب نشده است ");
                                        }
                                    }
                                }
                            }
                            else
                            {
                                GetSerial frm_2 = new GetSerial();
                                // No open outer pallet is tracked, so the operator must supply one
                                // before the inner levels are handled.
                                if (_LastChkGoodCode.Item1.IsNullOrEmpty())
                                    InsertOrGet_GoodCode();
                                frm_2.GoodCode = _LastChkGoodCode.Item1;
                                frm_2.ForPallet = true;
                                frm_2.PalletlevelID = model.PaletLevelID;
                                frm_2.PalletLevelName = lstPalletLevel.FirstOrDefault(x => x.PaletLevelID == model.PaletLevelID).Name;
                                // Only an OK result continues. Any other result throws without
                                // clearing the pallet field or LastPalletID.
                                frm_2.ShowDialog();

                                if (frm_2.DialogResult == DialogResult.OK)
                                {
                                    // The serial is fetched or created with no parent, since the
                                    // outermost pallet has nothing above it.
                                    var newPaletID = objPallet.InsertUpdateGetPaletID(frm_2.Serial, "", null);
                                    // The stored count is read at this level ID, and the product
                                    // of the capacities is the threshold.
                                    var dt2 = objPallet.GetPalletQtyByPalletID(newPaletID, model.PaletLevelID);
                                    // A pallet that is already full is recorded as filled, at most
                                    // once, so it cannot be chosen again. Packing then stops with
                                    // a message.
                                    if (dt2.Rows.Count > 0 && (model.Capacity * lstPalletXGoodCodeModel.FirstOrDefault(x => x.PaletLevelID == model.PaletLevelID - 1).Capacity) - dt2.Rows[0]["C"].ToDouble() == 0)
                                    {

                                        if (!lstFillPallet.Any(x => x.PalletID == newPaletID && x.IsFill))
                                        {
                                            lstFillPallet.Add(new FillPallet
                                            {
                                                IsFill = true,
                                                PalletID = newPaletID,
                                                PalletLevelID = model.PaletLevelID,
                                                PalletSerial = frm_2.Serial,
                                                ParentID = null,
                                                Capecity = model.Capacity
                                            });
                                        }
                                        txtPalet.Text = "";
                                        LastPalletID = -1;
                                        throw new Exception(lstPalletLevel.FirstOrDefault(x => x.PaletLevelID == model.PaletLevelID).Name + " پر شده است ");
                                    }
                                    else
                                    {
                                        // Any count other than exactly full, including no quantity
                                        // rows at all, makes this pallet the open outermost entry.
                                        lstFillPallet.Add(new FillPallet
                                        {
                                            IsFill = false,
                                            PalletID = newPaletID,
                                            PalletLevelID = model.PaletLevelID,
                                            PalletSerial = frm_2.Serial,
                                            ParentID = null,
                                            Capecity = model.Capacity
                                        });
                                        // Only whether index is nonzero matters from here on. A
                                        // second increment does not change which branch later
                                        // levels take.
                                        index++;
                                    }

                                }
                                else
                                {
                                    // This throw leaves txtPalet and LastPalletID as they were,
                                    // unlike most of the other rejections.
                                    throw new Exception(lstPalletLevel.FirstOrDefault(x => x.PaletLevelID == model.PaletLevelID).Name + " برای بسته بندی انتخاب نشده است ");
                                }
                            }
                        }
                        else
                        {
                            // The innermost configured level receives the items. Every successful
                            // path here sets LastPalletID and the pallet field, then leaves the
                            // loop.
                            if (model.PaletLevelID == lstPalletXGoodCodeModel.Min(x => x.PaletLevelID))
                            {
                                // An open entry at the innermost level is reused while it has
                                // room, after its stored count is read.
                                if (lstFillPallet.Any(x => x.PalletLevelID == model.PaletLevelID && !x.IsFill))
                                {
                                    var dt_PalletQty = objPallet.GetPalletQtyByPalletID(lstFillPallet.FirstOrDefault(x => x.PalletLevelID == model.PaletLevelID && !x.IsFill).PalletID, model.PaletLevelID);
                                    // With no quantity rows, the else branch further down picks
                                    // the open entry as empty.
                                    if (dt_PalletQty.Rows.Count > 0)
                                    {
                                        // The innermost capacity is compared with C directly,
                                        // without any multiplication.
                                        if (model.Capacity - dt_PalletQty.Rows[0]["C"].ToDouble() == 0)
                                        {
                                            // After the entry is flagged full, control drops to
                                            // the dialog below, which asks for a replacement inner
                                            // pallet.
                                            lstFillPallet.FirstOrDefault(x => x.PalletLevelID == model.PaletLevelID && !x.IsFill).IsFill = true;
                                        }
                                        else if (model.Capacity - dt_PalletQty.Rows[0]["C"].ToDouble() > 0)
                                        {
                                            LastPalletID = lstFillPallet.FirstOrDefault(x => x.PalletLevelID == model.PaletLevelID && !x.IsFill).PalletID;
                                            txtPalet.Text = lstFillPallet.FirstOrDefault(x => x.PalletLevelID == model.PaletLevelID && !x.IsFill).PalletSerial;
                                            // The counter flips on every successful pick: 0
                                            // becomes 1, 5 becomes -5 and -5 becomes 5. Text that
                                            // is not a number becomes -1.
                                            lblCounter_PalletNav.Text = int.TryParse(lblCounter_PalletNav.Text, out Count) ? (Count == 0 ? 1 : Count * -1).ToString() : "-1";
                                            // break leaves only the foreach. The statements after
                                            // the loop still run, so the counter is flipped a
                                            // second time and true is returned. Starting from 0,
                                            // this sets 1 here and then -1 after the loop.
                                            break;
                                        }

                                        // This dialog is reached when the open entry was just
                                        // flagged full, or when C is already above capacity. In
                                        // the second case the entry stays open.
                                        GetSerial frm_2 = new GetSerial();
                                        if (_LastChkGoodCode.Item1.IsNullOrEmpty())
                                            InsertOrGet_GoodCode();
                                        frm_2.GoodCode = _LastChkGoodCode.Item1;
                                        frm_2.ForPallet = true;
                                        frm_2.PalletlevelID = model.PaletLevelID;
                                        frm_2.PalletLevelName = lstPalletLevel.FirstOrDefault(x => x.PaletLevelID == model.PaletLevelID).Name;
                                        frm_2.ShowDialog();

                                        if (frm_2.DialogResult == DialogResult.OK)
                                        {
                                            var dtFindPalet = objPallet.GetPaletByFilter($" PaletSerial = '{frm_2.Serial?.Replace("'", "''")}'");
                                            // A match by serial first has to fit under the open
                                            // pallet one level up.
                                            if (dtFindPalet.Rows.Count > 0)
                                            {
                                                // The parent is the open pallet one level up. If
                                                // that parent has no room for one more child, the
                                                // scanned pallet is refused.
                                                if (!CheckPalletQty(lstFillPallet.FirstOrDefault(x => x.PalletLevelID == model.PaletLevelID + 1 && !x.IsFill).PalletID, Convert.ToInt32(dtFindPalet.Rows[0]["PaletID"]), true))
                                                {

                                                    LastPalletID = -1;
                                                    txtPalet.Text = "";
                                                    // The message names the level above, because it is
                                                    // the parent that has no room.
                                                    throw new Exception(lstPalletLevel.FirstOrDefault(x => x.PaletLevelID == model.PaletLevelID + 1).Name + " پر شده است ");
                                                }


                                                // A pallet that passes the capacity check is then
                                                // judged by whether it is tracked and open.
                                                if (lstFillPallet.Any(x => x.PalletID == dtFindPalet.Rows[0]["PaletID"].ToInt32()))
                                                {
                                                    if (!lstFillPallet.FirstOrDefault(x => x.PalletID == dtFindPalet.Rows[0]["PaletID"].ToInt32()).IsFill)
                                                    {
                                                        // LastPalletID comes from the first open entry at
                                                        // this level, which may be a different entry from
                                                        // the scanned one.
                                                        LastPalletID = lstFillPallet.FirstOrDefault(x => x.PalletLevelID == model.PaletLevelID && !x.IsFill).PalletID;
                                                        txtPalet.Text = lstFillPallet.FirstOrDefault(x => x.PalletLevelID == model.PaletLevelID && !x.IsFill).PalletSerial;
                                                        lblCounter_PalletNav.Text = int.TryParse(lblCounter_PalletNav.Text, out Count) ? (Count == 0 ? 1 : Count * -1).ToString() : "-1";
                                                        break;
                                                    }
                                                    else
                                                    {
                                                        LastPalletID = -1;
                                                        txtPalet.Text = "";
                                                        throw new Exception(lstPalletLevel.FirstOrDefault(x => x.PaletLevelID == model.PaletLevelID).Name + " پر شده است ");
                                                    }

                                                }
                                                else
                                                {
                                                    // The adopted pallet's Palet row keeps whatever
                                                    // ParentID it already has, because no link is
                                                    // written here.
                                                    lstFillPallet.Add(new FillPallet
                                                    {
                                                        IsFill = false,
                                                        PalletID = dtFindPalet.Rows[0]["PaletID"].ToInt32(),
                                                        PalletLevelID = model.PaletLevelID,
                                                        PalletSerial = frm_2.Serial,
                                                        ParentID = null,
                                                        Capecity = model.Capacity
                                                    });
                                                    LastPalletID = dtFindPalet.Rows[0]["PaletID"].ToInt32();
                                                    txtPalet.Text = frm_2.Serial;
                                                    lblCounter_PalletNav.Text = int.TryParse(lblCounter_PalletNav.Text, out Count) ? (Count == 0 ? 1 : Count * -1).ToString() : "-1";
                                                    break;
                                                }

                                            }
                                            else
                                            {
                                                // For a new serial, the parent must have room for
                                                // one more child before anything is created.
                                                if (!CheckPalletQty(lstFillPallet.FirstOrDefault(x => x.PalletLevelID == model.PaletLevelID + 1 && !x.IsFill).PalletID, -1, false))
                                                {
                                                    LastPalletID = -1;
                                                    txtPalet.Text = "";
                                                    throw new Exception(lstPalletLevel.FirstOrDefault(x => x.PaletLevelID == model.PaletLevelID + 1).Name + " پر شده است ");
                                                }
                                                // The new pallet is created under the open pallet
                                                // one level up. If the stored row still has no
                                                // ParentID, the link is written explicitly.
                                                var newPaletID = objPallet.InsertUpdateGetPaletID(frm_2.Serial, "", lstFillPallet.FirstOrDefault(x => x.PalletLevelID == model.PaletLevelID + 1 && !x.IsFill).PalletID.ToString());
                                                // The new row is read back by its numeric ID to see
                                                // whether InsertUpdateGetPaletID stored the parent.
                                                var dtPalet = objPallet.GetPaletByFilter($" PaletID = {newPaletID}");
                                                // وصل کردن پالت جدید به پالت بالاتر
                                                if (dtPalet.Rows.Count > 0 && dtPalet.Rows[0]["ParentID"].IsNullOrDBNullOrEmpty())
                                                    objPallet.UpdateParentIDWithPalletID(newPaletID, lstFillPallet.FirstOrDefault(x => x.PalletLevelID == model.PaletLevelID + 1 && !x.IsFill).PalletID);

                                                // The list entry keeps ParentID null even though the
                                                // database row is linked. Every entry this method
                                                // adds has a null ParentID.
                                                lstFillPallet.Add(new FillPallet
                                                {
                                                    IsFill = false,
                                                    PalletID = newPaletID,
                                                    PalletLevelID = model.PaletLevelID,
                                                    PalletSerial = frm_2.Serial,
                                                    ParentID = null,
                                                    Capecity = model.Capacity
                                                });
                                                LastPalletID = newPaletID;
                                                txtPalet.Text = frm_2.Serial;
                                                lblCounter_PalletNav.Text = int.TryParse(lblCounter_PalletNav.Text, out Count) ? (Count == 0 ? 1 : Count * -1).ToString() : "-1";
                                                break;
                                            }
                                        }
                                        else
                                        {
                                            txtPalet.Text = "";
                                            LastPalletID = -1;
                                            throw new Exception(lstPalletLevel.FirstOrDefault(x => x.PaletLevelID == model.PaletLevelID).Name + " برای بسته بندی انتخاب نشده است ");
                                        }
                                    }
                                    else
                                    {
                                        // With no quantity rows, the open entry is taken as empty
                                        // and picked as it is.
                                        LastPalletID = lstFillPallet.FirstOrDefault(x => x.PalletLevelID == model.PaletLevelID && !x.IsFill).PalletID;
                                        txtPalet.Text = lstFillPallet.FirstOrDefault(x => x.PalletLevelID == model.PaletLevelID && !x.IsFill).PalletSerial;
                                        lblCounter_PalletNav.Text = int.TryParse(lblCounter_PalletNav.Text, out Count) ? (Count == 0 ? 1 : Count * -1).ToString() : "-1";
                                        break;
                                    }
                                }
                                else
                                {
                                    // No open innermost pallet is tracked, so the operator must
                                    // always supply one.
                                    GetSerial frm = new GetSerial();
                                    if (_LastChkGoodCode.Item1.IsNullOrEmpty())
                                        InsertOrGet_GoodCode();
                                    frm.GoodCode = _LastChkGoodCode.Item1;
                                    frm.ForPallet = true;
                                    frm.PalletlevelID = model.PaletLevelID;
                                    frm.PalletLevelName = lstPalletLevel.FirstOrDefault(x => x.PaletLevelID == model.PaletLevelID).Name;
                                    frm.ShowDialog();

                                    if (frm.DialogResult == DialogResult.OK)
                                    {
                                        var dtFindPalet = objPallet.GetPaletByFilter($" PaletSerial = '{frm.Serial?.Replace("'", "''")}'");
                                        // An existing serial is checked against the parent's
                                        // capacity before it is tracked or reused.
                                        if (dtFindPalet.Rows.Count > 0)
                                        {
                                            // An existing pallet that does not fit under a full
                                            // parent is detached from its parent before the error
                                            // is raised. The counter is flipped only when the tree
                                            // shows no nodes.
                                            if (!CheckPalletQty(lstFillPallet.FirstOrDefault(x => x.PalletLevelID == model.PaletLevelID + 1 && !x.IsFill).PalletID, Convert.ToInt32(dtFindPalet.Rows[0]["PaletID"]), true))
                                            {

                                                LastPalletID = -1;
                                                txtPalet.Text = "";
                                                // Passing null clears the stored parent of the
                                                // scanned pallet. The session list is not changed.
                                                objPallet.UpdateParentIDWithPalletID(Convert.ToInt32(dtFindPalet.Rows[0]["PaletID"]), null);
                                                string nameLevel = lstPalletLevel.FirstOrDefault(x => x.PaletLevelID == model.PaletLevelID + 1).Name;
                                                if (treeSerial_PalletNav.Nodes.Count == 0)
                                                    lblCounter_PalletNav.Text = int.TryParse(lblCounter_PalletNav.Text, out Count) ? (Count == 0 ? 1 : Count * -1).ToString() : "-1";

                                                throw new Exception(nameLevel + " پر شده است \nاز" + lstPalletLevel.FirstOrDefault(x => x.PaletLevelID == model.PaletLevelID).Name + " های موجود در " + nameLevel + " وارد کنید ");
                                            }


                                            // A tracked pallet is reused only while open.
                                            // LastPalletID again comes from the first open entry
                                            // at this level.
                                            if (lstFillPallet.Any(x => x.PalletID == dtFindPalet.Rows[0]["PaletID"].ToInt32()))
                                            {
                                                if (!lstFillPallet.FirstOrDefault(x => x.PalletID == dtFindPalet.Rows[0]["PaletID"].ToInt32()).IsFill)
                                                {
                                                    // LastPalletID again comes from the first open entry
                                                    // at this level, not from the scanned ID.
                                                    LastPalletID = lstFillPallet.FirstOrDefault(x => x.PalletLevelID == model.PaletLevelID && !x.IsFill).PalletID;
                                                    txtPalet.Text = lstFillPallet.FirstOrDefault(x => x.PalletLevelID == model.PaletLevelID && !x.IsFill).PalletSerial;
                                                    lblCounter_PalletNav.Text = int.TryParse(lblCounter_PalletNav.Text, out Count) ? (Count == 0 ? 1 : Count * -1).ToString() : "-1";
                                                    break;
                                                }
                                                else
                                                {
                                                    // This throw leaves the pallet field and
                                                    // LastPalletID unchanged.
                                                    throw new Exception(lstPalletLevel.FirstOrDefault(x => x.PaletLevelID == model.PaletLevelID).Name + " پر شده است ");
                                                }

                                            }
                                            else
                                            {
                                                // The stored count is read for the scanned pallet's
                                                // own ID at this level.
                                                var dt_PalletQty = objPallet.GetPalletQtyByPalletID(dtFindPalet.Rows[0]["PaletID"].ToInt32(), model.PaletLevelID);
                                                // An existing, untracked pallet that is already at
                                                // capacity is refused before it is tracked.
                                                if (dt_PalletQty.Rows.Count > 0 && (model.Capacity - dt_PalletQty.Rows[0]["C"].ToDouble()) == 0)
                                                {
                                                    // Only an exact match with the capacity refuses the
                                                    // pallet. The pallet field is not cleared before
                                                    // this throw.
                                                    throw new Exception(lstPalletLevel.FirstOrDefault(x => x.PaletLevelID == model.PaletLevelID).Name + " پر شده است ");
                                                }
                                                lstFillPallet.Add(new FillPallet
                                                {
                                                    IsFill = false,
                                                    PalletID = dtFindPalet.Rows[0]["PaletID"].ToInt32(),
                                                    PalletLevelID = model.PaletLevelID,
                                                    PalletSerial = frm.Serial,
                                                    ParentID = null,
                                                    Capecity = model.Capacity
                                                });
                                                LastPalletID = dtFindPalet.Rows[0]["PaletID"].ToInt32();
                                                txtPalet.Text = frm.Serial;
                                                lblCounter_PalletNav.Text = int.TryParse(lblCounter_PalletNav.Text, out Count) ? (Count == 0 ? 1 : Count * -1).ToString() : "-1";
                                                break;
                                            }
                                        }
                                        else
                                        {
                                            // Same capacity rule as above: a brand-new inner
                                            // pallet is created only when its parent can take
                                            // another child.
                                            if (!CheckPalletQty(lstFillPallet.FirstOrDefault(x => x.PalletLevelID == model.PaletLevelID + 1 && !x.IsFill).PalletID, -1, false))
                                            {
                                                LastPalletID = -1;
                                                txtPalet.Text = "";
                                                throw new Exception(lstPalletLevel.FirstOrDefault(x => x.PaletLevelID == model.PaletLevelID + 1).Name + " پر شده است ");
                                            }
                                            // The parent value passed is the ID of the open pallet
                                            // one level up, as text.
                                            var newPaletID = objPallet.InsertUpdateGetPaletID(frm.Serial, "", lstFillPallet.FirstOrDefault(x => x.PalletLevelID == model.PaletLevelID + 1 && !x.IsFill).PalletID.ToString());
                                            var dtPalet = objPallet.GetPaletByFilter($" PaletID = {newPaletID}");
                                            // وصل کردن پالت جدید به پالت بالاتر
                                            if (dtPalet.Rows.Count > 0 && dtPalet.Rows[0]["ParentID"].IsNullOrDBNullOrEmpty())
                                                objPallet.UpdateParentIDWithPalletID(newPaletID, lstFillPallet.FirstOrDefault(x => x.PalletLevelID == model.PaletLevelID + 1 && !x.IsFill).PalletID);

                                            // The new innermost pallet becomes the open entry at
                                            // this level for later calls.
                                            lstFillPallet.Add(new FillPallet
                                            {
                                                IsFill = false,
                                                PalletID = newPaletID,
                                                PalletLevelID = model.PaletLevelID,
                                                PalletSerial = frm.Serial,
                                                ParentID = null,
                                                Capecity = model.Capacity
                                            });
                                            LastPalletID = newPaletID;
                                            txtPalet.Text = frm.Serial;
                                            lblCounter_PalletNav.Text = int.TryParse(lblCounter_PalletNav.Text, out Count) ? (Count == 0 ? 1 : Count * -1).ToString() : "-1";
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        // A cancelled dialog clears the selection and throws, so
                                        // the catch returns false.
                                        txtPalet.Text = "";
                                        LastPalletID = -1;
                                        throw new Exception(lstPalletLevel.FirstOrDefault(x => x.PaletLevelID == model.PaletLevelID).Name + " برای بسته بندی انتخاب نشده است ");
                                    }
                                }
                            }
                            else
                            {
                                // Middle levels look for an open pallet whose ParentID equals the
                                // ID of the open pallet one level lower.
                                if (lstFillPallet.Any(x => x.PalletLevelID == model.PaletLevelID && !x.IsFill && x.ParentID == lstFillPallet.FirstOrDefault(d => d.PalletLevelID == model.PaletLevelID - 1 && !d.IsFill).PalletID))
                                {
                                    // A match here needs an entry whose ParentID was set outside
                                    // this method, because every entry added here has a null
                                    // ParentID. The count is read for that matched entry.
                                    var dt2 = objPallet.GetPalletQtyByPalletID(lstFillPallet.FirstOrDefault(x => x.PalletLevelID == model.PaletLevelID && !x.IsFill && x.ParentID == lstFillPallet.FirstOrDefault(d => d.PalletLevelID == model.PaletLevelID - 1 && !d.IsFill).PalletID).PalletID, model.PaletLevelID);
                                    if (dt2.Rows.Count > 0)
                                    {
                                        // Here a count at or above capacity counts as full. C is
                                        // read as an integer.
                                        if ((model.Capacity - dt2.Rows[0]["C"].ToInt32()) <= 0)
                                        {
                                            // The first open entry of this level is flagged full.
                                            // This may not be the entry matched by ParentID above.
                                            lstFillPallet.FirstOrDefault(x => x.PalletLevelID == model.PaletLevelID && !x.IsFill).IsFill = true;
                                            // The dialog asks for a replacement pallet at this
                                            // middle level.
                                            GetSerial frm_2 = new GetSerial();
                                            if (_LastChkGoodCode.Item1.IsNullOrEmpty())
                                                InsertOrGet_GoodCode();
                                            frm_2.GoodCode = _LastChkGoodCode.Item1;
                                            frm_2.ForPallet = true;
                                            frm_2.PalletlevelID = model.PaletLevelID;
                                            frm_2.PalletLevelName = lstPalletLevel.FirstOrDefault(x => x.PaletLevelID == model.PaletLevelID).Name;
                                            frm_2.ShowDialog();
                                            // A result other than OK shows an error and returns
                                            // false further down, without throwing.
                                            if (frm_2.DialogResult == DialogResult.OK)
                                            {

                                                var dtFindPalet = objPallet.GetPaletByFilter($" PaletSerial = '{frm_2.Serial?.Replace("'", "''")}'");
                                                if (dtFindPalet.Rows.Count > 0)
                                                {
                                                    // A scanned pallet that is tracked and still open is
                                                    // refused with a message, and false is returned.
                                                    if (lstFillPallet.Any(x => x.PalletID == dtFindPalet.Rows[0]["PaletID"].ToInt32()))
                                                    {
                                                        // A tracked pallet that is still open is refused. A
                                                        // tracked full one is accepted silently, and the
                                                        // loop moves inward.
                                                        if (!lstFillPallet.FirstOrDefault(x => x.PalletID == dtFindPalet.Rows[0]["PaletID"].ToInt32()).IsFill)
                                                        {
                                                            // The message is shown directly, so the catch and
                                                            // HandleException are skipped, and txtPalet and
                                                            // LastPalletID keep their values.
                                                            rdsMessageBox.Show($" این {lstPalletLevel.FirstOrDefault(x => x.PaletLevelID == model.PaletLevelID).Name} پر شده است و امکان استفاده از آن وجود ندارد ", "");
                                                            return false;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        lstFillPallet.Add(new FillPallet
                                                        {
                                                            IsFill = false,
                                                            PalletID = dtFindPalet.Rows[0]["PaletID"].ToInt32(),
                                                            PalletLevelID = model.PaletLevelID,
                                                            PalletSerial = frm_2.Serial,
                                                            ParentID = null,
                                                            Capecity = model.Capacity
                                                        });
                                                    }

                                                }
                                                else
                                                {
                                                    // A new middle pallet is created with the open
                                                    // pallet one level lower passed as its parent value.
                                                    var newPaletID = objPallet.InsertUpdateGetPaletID(frm_2.Serial, "", lstFillPallet.FirstOrDefault(x => x.PalletLevelID == model.PaletLevelID - 1 && !x.IsFill).PalletID.ToString());
                                                    // Here the parent value is the open pallet one level
                                                    // lower, the opposite direction from the innermost
                                                    // branch, which passes the pallet one level up.
                                                    lstFillPallet.Add(new FillPallet
                                                    {
                                                        IsFill = false,
                                                        PalletID = newPaletID,
                                                        PalletLevelID = model.PaletLevelID,
                                                        PalletSerial = frm_2.Serial,
                                                        ParentID = null,
                                                        Capecity = model.Capacity
                                                    });
                                                }
                                                // The loop continues inward, so the next level is
                                                // resolved against the pallet just added.
                                                index++;
                                                // continue ends this pass, and the next model in
                                                // descending order is taken.
                                                continue;
                                            }
                                            else
                                            {
                                                // The error is shown with a hand icon and false is
                                                // returned. The selection is not cleared.
                                                rdsMessageBox.Show(lstPalletLevel.FirstOrDefault(x => x.PaletLevelID == model.PaletLevelID).Name + " برای بسته بندی انتخاب نشده است ", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                                                return false;
                                            }

                                        }
                                        else
                                        {
                                            // There is room at this level, so the loop moves
                                            // inward without changing the pallet.
                                            index++;
                                        }
                                    }

                                    else
                                    {
                                        // With no quantity rows at this level, the loop also moves
                                        // inward without changing the pallet.
                                        index++;
                                    }
                                }
                                else
                                {
                                    // No matching open pallet exists at this middle level, so one
                                    // is always asked for.
                                    GetSerial frm = new GetSerial();
                                    if (_LastChkGoodCode.Item1.IsNullOrEmpty())
                                        InsertOrGet_GoodCode();
                                    frm.GoodCode = _LastChkGoodCode.Item1;
                                    frm.ForPallet = true;
                                    frm.PalletlevelID = model.PaletLevelID;
                                    frm.PalletLevelName = lstPalletLevel.FirstOrDefault(x => x.PaletLevelID == model.PaletLevelID).Name;
                                    // The dialog asks for a pallet at this middle level.
                                    frm.ShowDialog();


                                    if (frm.DialogResult == DialogResult.OK)
                                    {
                                        // The new pallet gets the open pallet one level lower as
                                        // its parent value, then the loop continues inward.
                                        var newPaletID = objPallet.InsertUpdateGetPaletID(frm.Serial, "", lstFillPallet.FirstOrDefault(x => x.PalletLevelID == model.PaletLevelID - 1 && !x.IsFill).PalletID.ToString());
                                        // The new middle pallet is tracked as open with a null
                                        // ParentID, like every other entry this method adds.
                                        lstFillPallet.Add(new FillPallet
                                        {
                                            IsFill = false,
                                            PalletID = newPaletID,
                                            PalletLevelID = model.PaletLevelID,
                                            PalletSerial = frm.Serial,
                                            ParentID = null,
                                            Capecity = model.Capacity
                                        });
                                        index++;
                                        continue;
                                    }
                                    else
                                    {
                                        rdsMessageBox.Show(lstPalletLevel.FirstOrDefault(x => x.PaletLevelID == model.PaletLevelID).Name + " برای بسته بندی انتخاب نشده است ", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                                        // False is returned directly after the message, so the
                                        // catch is not involved.
                                        return false;
                                    }
                                }

                            }
                        }

                    }
                    // This is reached only when the loop ends without a break, and the counter is
                    // flipped the same way.
                    lblCounter_PalletNav.Text = int.TryParse(lblCounter_PalletNav.Text, out Count) ? (Count == 0 ? 1 : Count * -1).ToString() : "-1";
                    // This runs after any break as well as after a pass through every model
                    // without one, and it always returns true.
                    return true;
                }
            }
            catch (Exception exp)
            {
                // Every exception thrown above, including the configuration and "full" messages,
                // ends here. The caller then always gets false.
                BusinessLogic.HandleException.GetError(exp, "", "", true);
                // GetError receives the exception with two empty strings and true. The result of
                // the method is false in every case that reaches this catch.
                return false;
            }
        }
        #endregion
    }
}
