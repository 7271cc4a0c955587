/*
 * Snapshots the Packing form's layout into TControlLoc and stores it through
 * objControlLoc.SaveControlsLoc for the current culture, and for the sub-product when one is
 * active. SaveControlsLoc clears the table, adds one row per listed control through
 * SaveControlLoc, then one row for the form itself under FormName, the controls and labels of each
 * good property, and each visible grid column. Each row reuses the ID of a matching DT_ConLoc row,
 * matched by name, culture and, when a sub-product is active, sub-product ID. Otherwise it takes
 * MaxID_ControlLoc + 1, moved past the table's highest ID when that value is already used.
 * CultureID is set to the current culture even if the save fails.
 */
using Utility;
namespace SelraRio
{
    using System;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    using SelraRio.BusinessLogic;
    using SharedLibrary;

    public partial class Packing
    {
        #region SaveControlLocations
        private void SaveControlsLoc()
        {
            try
            {
                // Clearing means each save sends only this snapshot. The column schema is built
                // only on the first call, while the table has no columns.
                TControlLoc.Rows.Clear();
                if (this.TControlLoc.Columns.Count < 1)
                {
                    // The schema of the table handed to objControlLoc.SaveControlsLoc.
                    TControlLoc.Columns.Add("ID", Type.GetType("System.Int32"));
                    TControlLoc.Columns.Add("ProductID", Type.GetType("System.Int32"));
                    TControlLoc.Columns.Add("ControlName", Type.GetType("System.String"));
                    TControlLoc.Columns.Add("X", Type.GetType("System.Int32"));
                    TControlLoc.Columns.Add("Y", Type.GetType("System.Int32"));
                    TControlLoc.Columns.Add("W", Type.GetType("System.Int32"));
                    TControlLoc.Columns.Add("H", Type.GetType("System.Int32"));
                    TControlLoc.Columns.Add("BackColor", Type.GetType("System.Int32"));
                    TControlLoc.Columns.Add("ForeColor", Type.GetType("System.Int32"));
                    TControlLoc.Columns.Add("IsVisible", Type.GetType("System.Boolean"));
                    TControlLoc.Columns.Add("FontName", Type.GetType("System.String"));
                    TControlLoc.Columns.Add("FontSize", Type.GetType("System.String"));
                    TControlLoc.Columns.Add("FontStyle", Type.GetType("System.String"));
                    TControlLoc.Columns.Add("Enabled", Type.GetType("System.Boolean"));
                }
				#region save
				{
                    #region فرم
                    // Names with no control on the form are skipped inside SaveControlLoc, so the
                    // list may name controls that a given layout lacks.
                    SaveControlLoc("txtGoodCode");
                    SaveControlLoc("lblGoodCode");
                    SaveControlLoc("txtGoodCodeName");
                    SaveControlLoc("lblGoodCodeName");
                    SaveControlLoc("txtSecGoodCode");
                    SaveControlLoc("lblSecGoodCode");
                    SaveControlLoc("txtPreSerial");
                    SaveControlLoc("lblPreSerial");
                    SaveControlLoc("txtPalet");
                    SaveControlLoc("lblPalet");
                    SaveControlLoc("dpkProductDate");
                    SaveControlLoc("lblProductDate");
                    SaveControlLoc("cmbShift");
                    SaveControlLoc("lblShift");
                    SaveControlLoc("lblShiftSupervisor");
                    SaveControlLoc("cmbShiftSupervisor");
                    SaveControlLoc("lblShiftPersonnel");
                    SaveControlLoc("cmbShiftPersonnel");
                    SaveControlLoc("splitContainer1");
                    SaveControlLoc("splitContainer2");
                    SaveControlLoc("splitContainer3");
                    SaveControlLoc("splitContainer4");
                    SaveControlLoc("splitContainer5");
                    SaveControlLoc("grpFields1");
                    SaveControlLoc("grpFields2");
                    SaveControlLoc("grpFields3");
                    SaveControlLoc("grpFields4");
                    SaveControlLoc("grprdsButtons");
                    SaveControlLoc("grpDetails");
                    SaveControlLoc("btnRefresh");
                    SaveControlLoc("btnConvertToExcel");
                    SaveControlLoc("btnDel");
                    SaveControlLoc("btnPrint");
                    SaveControlLoc("btnPrintPreview");
                    SaveControlLoc("btnSave");
                    SaveControlLoc("btnEfficiency");
                    SaveControlLoc("btnEdit");
                    SaveControlLoc("btnGroupEdit");
                    SaveControlLoc("GridGoods");
                    SaveControlLoc("btnSubSerials");
                    SaveControlLoc("btnAssembly");
                    SaveControlLoc("btnAssemblyTemplate");
                    SaveControlLoc("btnAutoDocument");
					SaveControlLoc("btnPaletlabel");
                    SaveControlLoc("btnProductionProgramming");
                    SaveControlLoc("btnFillPropFromWebS");
                    SaveControlLoc("btnOrderPermission");
                    SaveControlLoc("cmbFromTo");
                    SaveControlLoc("lblFromTo");
                    #endregion

					#region save_FrmPackingCols
					// The form's own bounds and colors are stored under FormName, with blank font
					// fields and visible and enabled set to true.
					System.Data.DataRow DR = TControlLoc.NewRow();

                    // A saved row matches on control name and current culture ID, and also on
                    // sub-product ID only while a sub-product is active.
                    var row = DT_ConLoc.AsEnumerable().Where(w => w["ControlName"].ToString() == FormName
                           && w["CultureID"].ToInt32() == CultureManager.CultureList.First(f => f.culture == General.LanguageCulture).ID
                          && (!SubProductData.IsActive || w["SubProductID"].ToIntNull() == SubProductData.Data.ID)).ToList();
                    var ID = row.Count > 0 ? row[0]["ID"].ToInt32() : MaxID_ControlLoc + 1;
                    // An example with no saved row and MaxID_ControlLoc = 40: if no row in
                    // TControlLoc has ID 41 yet, 41 is used. If 41 and 42 are taken, the result is
                    // the table maximum + 1 = 43. A matched saved row always keeps its own ID.
                    DR["ID"] = row.Count > 0 || TControlLoc.AsEnumerable().Where(w => w["ID"].ToInt32() == ID).Any() == false ? ID : TControlLoc.AsEnumerable().Max(M => M["ID"]).ToInt32() + 1;

                    DR["ProductID"] = ProductID;
                    DR["ControlName"] = FormName;
                    DR["X"] = Left;
                    DR["Y"] = Top;
                    DR["W"] = Width;
                    DR["H"] = Height;
                    DR["BackColor"] = BackColor.ToArgb();
                    DR["ForeColor"] = ForeColor.ToArgb();
                    DR["IsVisible"] = true;
                    DR["FontName"] = "";
                    DR["FontSize"] = "";
                    DR["FontStyle"] = "";
                    DR["Enabled"] = true;

                    TControlLoc.Rows.Add(DR);
                    #endregion
                    // A property's editor is named by the prefix for its SelectionMode plus
                    // NameEng, and its label by "lbl" plus NameEng. Each is saved only if the form
                    // has a control by that name.
                    foreach (var item in lstGoodProperties)
                    {
                        string prefix = General.GetPreNameForControl(item.SelectionMode);
                        var SelectionModel = prefix + item.NameEng;
                        if (this.Controls.Find(SelectionModel, true).Count() > 0)
                            SaveControlLoc(SelectionModel);

                        string lblSelectionModel = "lbl" + item.NameEng;
                        if (this.Controls.Find(lblSelectionModel, true).Count() > 0)
                            SaveControlLoc(lblSelectionModel);
                    }

                    #region save_FrmPackingGridCols


                    //  saveColumn

                    foreach (DataGridViewColumn col in GridGoods.Columns)
                    {
                        // Hidden columns get no row.
                        if (col.Visible)
                        {
                            System.Data.DataRow DR1 = TControlLoc.NewRow();

                            // The list is refilled with the saved rows matching this column's
                            // name, so the ID rule above applies per column.
                            row.Clear();
                            row = DT_ConLoc.AsEnumerable().Where(w => w["ControlName"].ToString() == col.Name
                             && w["CultureID"].ToInt32() == CultureManager.CultureList.First(f => f.culture == General.LanguageCulture).ID
                              && (!SubProductData.IsActive || w["SubProductID"].ToIntNull() == SubProductData.Data.ID)).ToList();
                            ID = row.Count > 0 ? row[0]["ID"].ToInt32() : MaxID_ControlLoc + 1;
                            DR1["ID"] = row.Count > 0 || TControlLoc.AsEnumerable().Where(w => w["ID"].ToInt32() == ID).Any() == false ? ID : TControlLoc.AsEnumerable().Max(M => M["ID"]).ToInt32() + 1;

                            DR1["ProductID"] = ProductID;
                            DR1["ControlName"] = col.Name;
                            // Only width matters for a column, so position, height and colors get
                            // fixed values.
                            DR1["X"] = 0;
                            DR1["Y"] = 0;
                            // The width is stored as a percentage of the grid width: a 150-pixel
                            // column in a 600-pixel grid gives 25.
                            DR1["W"] = col.Width * 1d / GridGoods.Width * 100d ;
                            DR1["H"] = 0;
                            DR1["BackColor"] = 0;
                            DR1["ForeColor"] = 1;
                            DR1["IsVisible"] = true;   // default value 
                            DR1["FontName"] = "";
                            DR1["FontSize"] = "";
                            DR1["FontStyle"] = "";
                            DR1["Enabled"] = true;

                            TControlLoc.Rows.Add(DR1);
                        }
                    }
                    #endregion save_FrmPackingGridCols


                    // The culture ID goes as text, and the sub-product ID as text or an empty
                    // string when no sub-product is active.
                    objControlLoc.SaveControlsLoc(TControlLoc,
                        CultureManager.CultureList.First(f => f.culture == General.LanguageCulture).ID.ToString(),
                        SubProductData.IsActive ? SubProductData.Data.ID.ToString() : "");
					#region SubProduct
					// With a sub-product, MaxID_ControlLoc is read again after saving, so the next
					// save's new IDs start past what is now stored.
					if (SubProductData.IsActive)
                        MaxID_ControlLoc = objControlLoc.GetMaxIDControlLoc();
                    #endregion

                }
                #endregion
            }
            catch (Exception ex)
            {
                // Errors are reported rather than rethrown, and the finally block still runs.
                BusinessLogic.HandleException.GetError(ex);
            }
            finally
            {
                // CultureID takes the current culture whether or not the save succeeded.
                this.CultureID = CultureManager.CultureList.First(f => f.culture == General.LanguageCulture).ID;
            }
        }
        #endregion save
        
        /// <summary>
        /// Adds one TControlLoc row for the named control. The search covers nested children, and
        /// the first match is used.
        /// </summary>
        private void SaveControlLoc(string Control)
        {
            try
            {
                // A name with no matching control adds no row.
                if (this.Controls.Find(Control, true).Count() == 0) return;
                string ControlName = "";
                int X, Y, W, H, BackColor, ForeColor;

                var Ctrl = this.Controls.Find(Control, true)[0];
                ControlName = Ctrl.Name;
                var row = DT_ConLoc.AsEnumerable().Where(w => w["ControlName"].ToString() == ControlName
                                                            && w["CultureID"].ToInt32() == CultureManager.CultureList.First(f => f.culture == General.LanguageCulture).ID
                                                            && (!SubProductData.IsActive || w["SubProductID"].ToIntNull() == SubProductData.Data.ID)).ToList();
                // The same ID rule as in SaveControlsLoc: reuse the matched saved ID, otherwise
                // take MaxID_ControlLoc + 1, which is moved past the table maximum below if
                // already taken.
                var ID = row.Count > 0 ? row[0]["ID"].ToInt32() : MaxID_ControlLoc + 1;

                X = this.Controls.Find(Control, true)[0].Left;
                Y = this.Controls.Find(Control, true)[0].Top;
                W = this.Controls.Find(Control, true)[0].Width;
                H = this.Controls.Find(Control, true)[0].Height;

                var FontName = this.Controls.Find(Control, true)[0].Font.Name.ToString();
                var FontSize = this.Controls.Find(Control, true)[0].Font.Size.ToString();
                var fircolorcolor = this.Controls.Find(Control, true)[0].Font.Style.ToString();

                // For a control whose exact type is rdsWeightTextBox, the back color comes from
                // its inner txtWeight. Every other control, subclasses included, uses its own
                // BackColor.
                BackColor = this.Controls.Find(Control, true)[0].GetType() == typeof(rdsWeightTextBox) ? ((this.Controls.Find(Control, true)[0] as rdsWeightTextBox).txtWeight).BackColor.ToArgb() : this.Controls.Find(Control, true)[0].BackColor.ToArgb();
                ForeColor = this.Controls.Find(Control, true)[0].ForeColor.ToArgb();
                // For a SplitContainer, X holds the splitter distance instead of the left edge.
                if (Ctrl.GetType() == typeof(System.Windows.Forms.SplitContainer))
                {
                    X = (Ctrl as SplitContainer).SplitterDistance;
                }

                DataRow DR = TControlLoc.NewRow();
                DR["ID"] = row.Count > 0 || TControlLoc.AsEnumerable().Where(w => w["ID"].ToInt32() == ID).Any() == false ? ID : TControlLoc.AsEnumerable().Max(M => M["ID"]).ToInt32() + 1;
                DR["ProductID"] = ProductID;
                DR["ControlName"] = ControlName;
                DR["X"] = X;
                DR["Y"] = Y;
                DR["W"] = W;
                DR["H"] = H;
                DR["BackColor"] = BackColor;
                DR["ForeColor"] = ForeColor;
                // A saved row for this culture and sub-product supplies its IsVisible. Otherwise
                // the first saved row with the same name in any culture supplies it, and true is
                // used when there is none.
                DR["IsVisible"] = row.Count <= 0 ? DT_ConLoc.AsEnumerable().FirstOrDefault(w => w["ControlName"].ToString() == ControlName).IsNullOrDBNull() || DT_ConLoc.AsEnumerable().FirstOrDefault(w => w["ControlName"].ToString() == ControlName)["IsVisible"].ToBoolean() : (bool)row[0]["IsVisible"];   // default value 
                DR["FontName"] = FontName;
                DR["FontSize"] = FontSize;
                DR["FontStyle"] = fircolorcolor;
                DR["Enabled"] = true;   // default value 

                // A Tag of the form "Enabled|Visible", such as "true|false", overrides both
                // values: Enabled true, IsVisible false. Tags with any other number of parts are
                // ignored.
                if (Ctrl.Tag.IsNullOrEmpty() == false && Ctrl.Tag.ToString().Split('|').Count() == 2)
                {
                    DR["IsVisible"] = Ctrl.Tag.ToString().Split('|')[1].ToBoolean();
                    DR["Enabled"] = Ctrl.Tag.ToString().Split('|')[0].ToBoolean();
                }

                // The row is only collected here and is written when SaveControlsLoc posts the
                // whole table.
                TControlLoc.Rows.Add(DR);
            }
            catch (Exception exp)
            {
                // Errors are caught per control, so the caller's later SaveControlLoc calls still
                // add their rows.
                BusinessLogic.HandleException.GetError(exp);
            }
        }
    }
}
