/*
 * Builds report filter editors for the stuff properties of a chosen stuff group, then turns what
 * the user enters into SQL WHERE fragments and a readable condition summary.
 * CreateControlsForReport walks the group's properties, and CreateContorols hands each one to a
 * builder for its editor kind; every builder stacks its editor under the last control in the
 * container, names it with a prefix plus NameEng and stores the property ID in Tag. Numeric text
 * boxes and date editors also get an operator combo from ConfigControl4Reports. Dependent list
 * combos call RefreshComboBox when their value changes, which refills or clears child combos found
 * by name on ActiveForm and cascades down the tree. GetWhereClauseOfDynamicFields and
 * GetConditionsForReport later read the same names, Tags and operator combos, so the naming scheme
 * has to stay consistent across all of these methods.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using SelraRio.BusinessLogic;
using Model.Table.StuffAndStuffBatch;
using SharedLibrary;
using Rds.UI;
using Utility;

namespace Reports.Class.Stuff
{
    /// <summary>
    /// Holds the host form and a reference to the property list, so the refresh methods can find
    /// any generated combo by name anywhere on the form.
    /// </summary>
    public class StuffClass
    {
        /// <summary>
        /// Every refresh lookup runs Controls.Find with searchAll true on this form, so generated
        /// combos are found even inside nested panels or group controls.
        /// </summary>
        public Form ActiveForm { get; private set; }
        /// <summary>
        /// Checked only in the EditValueChanged handler; setting it to false stops cascading
        /// refreshes while combos are filled in code, but direct calls to RefreshComboBox still
        /// run.
        /// </summary>
        public bool IsRefreshCombo { get; set; }
        /// <summary>
        /// Instance manager used for GetStuffPropItemsByPropID and for building the union query in
        /// the n-to-one branch of RefreshComboBox.
        /// </summary>
        StuffPropItemsManager objStuffPropItems = new StuffPropItemsManager();
        /// <summary>
        /// The empty list is replaced in the constructor by the shared
        /// StuffPropertiesManager.StuffPropertyList, so lookups here and through the manager use
        /// the same property rows.
        /// </summary>
        List<StuffPropertyRow> lstGoodProperties = new List<StuffPropertyRow>();

        /// <summary>
        /// Written by the text box, combo and checked combo builders; CreateControlsForReport reads
        /// it after each property to keep the widest label-plus-editor width.
        /// </summary>
        int W_lblAndControl; //محاسبه کردن عرض کنترل و لیبل برای محاسبه کردن عرضی که گزارش باید داشته باشد

        #region Construtor

        /// <summary>
        /// Only stores references and sets IsRefreshCombo to true; any exception is reported
        /// through HandleException, so construction itself does not throw.
        /// </summary>
        public StuffClass(Form _ActiveForm)
        {
            try
            {
                lstGoodProperties = StuffPropertiesManager.StuffPropertyList;
                ActiveForm = _ActiveForm;
                IsRefreshCombo = true;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        #endregion

        #region Name Doc

        /// <summary>
        /// Matched against StuffPropertyRow.RelationType; with the explicit start at 1 the values
        /// are One_One 1, One_n 2, n_n 3 and n_One 4.
        /// </summary>
        private enum RelationTypeEnum
        {
            One_One = 1,
            One_n,
            n_n,
            n_One
        }

        #endregion

        #region Automatic Insert

        /// <summary>
        /// Creates the bold caption label (Name followed by " :"), then hands it to one builder
        /// chosen by PropsType: 0 text box, 1 lookup combo, 3 solar date selector, 5 date picker, 7
        /// checked combo. Any other value creates nothing and the label is never added.
        /// TopFirstControl is used only when the container is still empty.
        /// </summary>
        private void CreateContorols(int PropID, string Name, string CmbDisplayName, string NameEng, int InputType,
            int PropsType, Control Container, bool HaveDependency, bool? VisibleValue, int TopFirstControl = 20)
        {
            try
            {
                var lblCreate = new rdsLabel();
                lblCreate.Text = Name + " :";
                lblCreate.Name = "lbl" + NameEng;
                // The label's reading direction follows the application language, matching the RTL
                // and LTR placement branches inside each builder.
                lblCreate.RightToLeft = General.LanguageIsRtl ? RightToLeft.Yes : RightToLeft.No;
                lblCreate.AutoSize = true;
                lblCreate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);

                if (PropsType == 0)
                {
                    CreateTextBox(PropID.ToString(), NameEng, InputType, lblCreate, Container, TopFirstControl);
                }
                else if (PropsType == 1)
                {
                    CreateComboBox(PropID.ToString(), PropID, Name, NameEng, CmbDisplayName, lblCreate, Container,
                        HaveDependency, VisibleValue, TopFirstControl);
                }
                else if (PropsType == 3)
                {
                    CreateSolarDatePicker(PropID.ToString(), NameEng, lblCreate, Container, TopFirstControl);
                }
                else if (PropsType == 5)
                {
                    CreateDatePicker(PropID.ToString(), NameEng, lblCreate, Container, TopFirstControl);
                }
                else if (PropsType == 7)
                {
                    CreateCheckedComboBox(PropID.ToString(), PropID, NameEng, CmbDisplayName, lblCreate, Container,
                        VisibleValue, TopFirstControl);
                }
            }
            catch (Exception ex)
            {
                // Cast failures usually come from property data that does not fit the editor, so
                // they get a dedicated message telling the user to check the defined property
                // data; every other error is reported as it is.
                if (ex.Message == "Specified cast is not valid.")
                {
                    HandleException.GetError(ex, "داده های تعریف شده، ویژگی ها بررسی شود");
                }
                else
                {
                    HandleException.GetError(ex);
                }
            }
        }

        /// <summary>
        /// Builds a single-select lookup for a list property, filled with that property's items.
        /// SimilarID chooses the item rows, while PropID goes into Tag and is what later refresh
        /// and WHERE code reads. A null Visible loads all items; otherwise only items whose
        /// visibility matches Visible.Value.
        /// </summary>
        private void CreateComboBox(string PropID, int SimilarID, string Name, string NameEng, string DisplayName,
            rdsLabel lbl, Control Container, bool HaveDependency, bool? Visible, int TopFirstControl)
        {
            var cmb = new rdsComboBox();
            var dt = new DataTable();
            cmb.Properties.NullText = "";
            cmb.Properties.PopupFilterMode = PopupFilterMode.StartsWith;
            cmb.Width = 150;
            cmb.Name = "cmb" + NameEng;
            // Vertical stacking: the first editor sits at TopFirstControl, each later one 3 px
            // below the bottom of the last control added. The label is always added before its
            // editor, so the last control is the previous editor or an operator combo.
            if (Container.Controls.Count == 0)
            {
                cmb.Top = TopFirstControl;
            }
            else
            {
                cmb.Top = Container.Controls[Container.Controls.Count - 1].Top +
                          Container.Controls[Container.Controls.Count - 1].Height + 3;
            }

            if (General.LanguageIsRtl)
            {
                // In RTL the editor's right edge sits at three fifths of the container width; with
                // a 500 px container it goes at 300 - 150 = 150, and the label is placed to its
                // right further down.
                cmb.Left = (Container.Width * 3 / 5) - cmb.Width;
            }

            if (Visible == null)
            {
                dt = objStuffPropItems.GetStuffPropItemsByPropID(SimilarID);
            }
            else
            {
                dt = StuffPropItemsManager.GetVisibleStuffPropItemsByPropID(SimilarID, Visible.Value);
            }

            try
            {
                //جهت مرتب سازی آیتم هایی که از نوع عدد هستند در مقایسه با رشته
                var drSortCounterName = lstGoodProperties.FirstOrDefault(f => f.ID == PropID.ToInt32());
                // Only root properties (no ParentID) are sorted here; child combos are refilled
                // and sorted in FindcmbChildAndSetDataSource when their parent changes.
                if (drSortCounterName != null && dt.Rows.Count > 0 && drSortCounterName.ParentID.IsNullOrEmpty())
                {
                    if (drSortCounterName.InputType == (int) StuffPropertiesManager.InputTypeList.Decimal ||
                        drSortCounterName.InputType == (int) StuffPropertiesManager.InputTypeList.Integer)
                    {
                        // Sorts numerically by the Name text so that 2 comes before 10, giving
                        // empty names the key -1 so they come first; CopyToDataTable returns a new
                        // table with the same columns.
                        dt = dt.AsEnumerable().OrderBy(ob => ob.Field<String>("Name").IsNullOrEmpty() ? -1 : ob.Field<String>("Name").ToDecimal()).CopyToDataTable();
                    }
                    else if (drSortCounterName.InputType == (int) StuffPropertiesManager.InputTypeList.Int ||
                             drSortCounterName.InputType == (int) StuffPropertiesManager.InputTypeList.Float)
                    {
                        dt = dt.AsEnumerable().OrderBy(ob => ob.Field<String>("Name").IsNullOrEmpty() ? -1 : ob.Field<String>("Name").ToInt32()).CopyToDataTable();
                    }
                }
            }
            catch
            {
            }

            cmb.Properties.DataSource = dt;
            cmb.Properties.DisplayMember = DisplayName;
            cmb.Properties.ValueMember = "ID";
            cmb.Tag = PropID;
            // ForceInitialize and PopulateColumns create one column per data table field, so the
            // loop below can hide every column except DisplayName.
            cmb.Properties.ForceInitialize();
            cmb.Properties.PopulateColumns();

            if (cmb.Properties.Columns.Count > 0)
            {
                foreach (LookUpColumnInfo column in cmb.Properties.Columns)
                {
                    if (column.FieldName != DisplayName)
                    {
                        column.Visible = false;
                    }
                }

                // Indexing by DisplayName assumes the data table holds a column of that name;
                // CreateControlsForReport always passes "Name".
                cmb.Properties.Columns[DisplayName].Caption = "انتخاب";
            }

            if (HaveDependency)
            {
                // Only dependent combos refresh their children on value change; with
                // HaveDependency false the combo acts as a standalone filter.
                cmb.EditValueChanged += CmbChild_SelectionChangeCommitted;
            }

            cmb.KeyUp += CmbChild_KeyUp;
            // With CausesValidation off, moving focus into this editor does not trigger validation
            // on the control being left.
            cmb.CausesValidation = false;
            // The label is shifted 5 px down so its text lines up with the editor's text rather
            // than its top border.
            lbl.Top = cmb.Top + 5;
            if (General.LanguageIsRtl)
            {
                lbl.Left = cmb.Width + cmb.Left + 5;
            }
            else
            {
                // In LTR the editor is pinned 5 px from the container's right edge and the label
                // is placed left of it using its preferred width; e.g. width 500 puts the editor
                // at 345.
                cmb.Left = Container.Width - (cmb.Width + 5);
                lbl.Left = cmb.Left - (lbl.PreferredSize.Width + 3);
            }

            Container.Controls.Add(lbl);
            Container.Controls.Add(cmb);
            // Width used by CreateControlsForReport to size the report panel; it is overwritten by
            // the next builder that sets it.
            W_lblAndControl = lbl.Width + cmb.Width;
        }

        /// <summary>
        /// Multi-select version of CreateComboBox for list properties used in reports without
        /// dependencies; items are neither sorted nor linked to child combos.
        /// </summary>
        private void CreateCheckedComboBox(string PropID, int SimilarID, string NameEng, string DisplayName,
            rdsLabel lbl, Control Container, bool? Visible, int TopFirstControl)
        {
            var cmb = new CheckedComboBoxEdit();
            var dt = new DataTable();
            cmb.Properties.NullText = "";
            // Null input is allowed and the buttons are hidden, so an empty selection means no
            // filter; Backspace or Delete clears every check through CmbChild_KeyUp.
            cmb.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            cmb.Properties.IncrementalSearch = true;
            cmb.Properties.ShowButtons = false;
            cmb.Width = 150;
            cmb.Name = "cmb" + NameEng;
            if (Container.Controls.Count == 0)
            {
                cmb.Top = TopFirstControl;
            }
            else
            {
                cmb.Top = Container.Controls[Container.Controls.Count - 1].Top +
                          Container.Controls[Container.Controls.Count - 1].Height + 3;
            }

            if (General.LanguageIsRtl)
            {
                cmb.Left = (Container.Width * 3 / 5) - cmb.Width;
            }

            if (Visible == null)
            {
                dt = objStuffPropItems.GetStuffPropItemsByPropID(SimilarID);
            }
            else
            {
                dt = StuffPropItemsManager.GetVisibleStuffPropItemsByPropID(SimilarID, Visible.Value);
            }

            cmb.Properties.DataSource = dt;
            cmb.Properties.DisplayMember = DisplayName;
            cmb.Properties.ValueMember = "ID";
            // Checked values are joined with ';' in the editor text; the WHERE builder reads the
            // checked values through the helper rather than parsing this text.
            cmb.Properties.SeparatorChar = ';';
            cmb.Tag = PropID;
            cmb.KeyUp += CmbChild_KeyUp;
            cmb.CausesValidation = false;
            lbl.Top = cmb.Top + 5;
            if (General.LanguageIsRtl)
            {
                lbl.Left = cmb.Width + cmb.Left + 5;
            }
            else
            {
                cmb.Left = Container.Width - (cmb.Width + 5);
                lbl.Left = cmb.Left - (lbl.PreferredSize.Width + 3);
            }

            Container.Controls.Add(lbl);
            Container.Controls.Add(cmb);
            W_lblAndControl = lbl.Width + cmb.Width;
        }

        /// <summary>
        /// Walks up the parent chain of the combo in CB: while the parent property is a List type,
        /// it finds the parent combo by its cmb name, records the parent's property ID and selected
        /// value in lstParents, then recurses on that parent. The chain stops at the first parent
        /// that is missing or is not a List. Entries are appended, so callers clear lstParents
        /// first if they want a fresh chain.
        /// </summary>
        private void FindParents(rdsComboBox CB, rdsGroupControl grpExtraDetailStuff)
        {
            string PropID = CB.Tag.ToString();
            // First throws when the tag's property ID is missing from StuffPropertyList, and
            // Find(...)[0] throws when the parent combo is not inside grpExtraDetailStuff.
            int? P = StuffPropertiesManager.StuffPropertyList.First(fd => fd.ID == PropID.ToInt32()).ParentID;
            if (P != null &&
                StuffPropertiesManager.StuffPropertyList.First(fd => fd.ID == P.Value).PropsType == (int) CommonDataType.GoodPropertyType.List)
            {
                var CmbParent =
                    (rdsComboBox) grpExtraDetailStuff.Controls
                        .Find(
                            "cmb" + StuffPropertiesManager.StuffPropertyList.First(fd => fd.ID == P.ToInt32()).NameEng,
                            false)[0];
                lstParents.Add(new ParentsID_ValueID
                {
                    PropID = CmbParent.Tag.ToInt32(),
                    ValueID = CmbParent.EditValue.ToInt32()
                });
                FindParents(CmbParent, grpExtraDetailStuff);
            }
        }

        /// <summary>
        /// Filled by FindParents with the nearest parent first and the root last.
        /// </summary>
        List<ParentsID_ValueID> lstParents = new List<ParentsID_ValueID>();
        // رابطه والدی دار ها بابت سرچ ایتم در گروه های دارای فرزند والدی 

        private void CreateTextBox(string PropID, string NameEng, int InputType, rdsLabel lbl, Control Container,
            int TopFirstControl)
        {
            var txt = new rdsTextBox();
            txt.Name = "txt" + NameEng;
            txt.Width = 150;
            txt.Tag = PropID;
            txt.TextType = rdsTextBox.GetInputTypeByIndex(InputType);
            if (Container.Controls.Count == 0)
            {
                txt.Top = TopFirstControl;
            }
            else
            {
                txt.Top = Container.Controls[Container.Controls.Count - 1].Top +
                          Container.Controls[Container.Controls.Count - 1].Height + 3;
            }

            if (General.LanguageIsRtl)
            {
                txt.Left = (Container.Width * 3 / 5) - txt.Width;
                // Narrow containers can push the RTL position below zero: width 200 gives 120 -
                // 150 = -30, so the box is clamped to 10.
                if (txt.Left < 0)
                {
                    txt.Left = 10;
                }
            }

            Container.Controls.Add(lbl);
            Container.Controls.Add(txt);

            if (General.LanguageIsRtl)
            {
                lbl.Left = txt.Left + txt.Width + 5;
            }
            else
            {
                txt.Left = Container.Width - (txt.Width + 5);
                lbl.Left = txt.Left - (lbl.PreferredSize.Width + 3);
            }

            lbl.Top = txt.Top + 5;
            W_lblAndControl = lbl.Width + txt.Width;
        }

        /// <summary>
        /// Builds a Persian-calendar date selector that defaults to today. Its Text is zero-padded
        /// as year/month/day, and ConfigControl4Reports later clears Value so report filters start
        /// empty.
        /// </summary>
        private void CreateSolarDatePicker(string PropID, string NameEng, rdsLabel lbl, Control Container,
            int TopFirstControl)
        {
            var dtp = new DateTimeSelector();
            dtp.Name = "dpk" + NameEng;
            dtp.Width = 150;
            var d = DateTime.Now;
            dtp.Tag = PropID;
            var p = new PersianCalendar();
            // The custom numeric formats pad the year to 4 digits and month and day to 2, so a
            // 1-digit month is shown with a leading zero.
            dtp.Text = p.GetYear(d).ToString("0###") + "/" + p.GetMonth(d).ToString("0#") + "/" +
                       p.GetDayOfMonth(d).ToString("0#");
            dtp.Font = Container.Font;
            // UsePersianFormat with CustomFormat dd/MM/yyyy controls how the selector itself
            // displays the date; the Text assigned above is in year/month/day order.
            dtp.UsePersianFormat = true;
            dtp.CustomFormat = "dd/MM/yyyy";
            dtp.Format = DateTimeSelectorFormat.Short;
            dtp.Value = d;
            dtp.Refresh();
            // This builder does not set W_lblAndControl, so CreateControlsForReport sees whatever
            // width the previous builder left.
            if (Container.Controls.Count == 0)
            {
                dtp.Top = TopFirstControl;
            }
            else
            {
                dtp.Top = Container.Controls[Container.Controls.Count - 1].Top +
                          Container.Controls[Container.Controls.Count - 1].Height + 3;
            }

            if (General.LanguageIsRtl)
            {
                dtp.Left = (Container.Width * 3 / 5) - dtp.Width;
            }

            Container.Controls.Add(lbl);
            Container.Controls.Add(dtp);
            if (General.LanguageIsRtl)
            {
                lbl.Left = dtp.Left + dtp.Width + 5;
            }
            else
            {
                dtp.Left = Container.Width - (dtp.Width + 5);
                lbl.Left = dtp.Left - (lbl.PreferredSize.Width + 3);
            }

            lbl.Top = dtp.Top + 5;
        }

        /// <summary>
        /// Gregorian date picker shown as yyyy/MM/dd and set to now; in reports
        /// ConfigControl4Reports adds an unchecked check box so the date filters only once the user
        /// ticks it.
        /// </summary>
        private void CreateDatePicker(string PropID, string NameEng, rdsLabel lbl, Control Container, int TopFirstControl)
        {
            var dtp = new DateTimePicker();
            dtp.Name = "dpk" + NameEng;
            dtp.Width = 150;
            dtp.Tag = PropID;
            dtp.Format = DateTimePickerFormat.Custom;
            dtp.CustomFormat = "yyyy/MM/dd";
            dtp.Font = Container.Font;
            dtp.Value = DateTime.Now;
            dtp.Refresh();
            if (Container.Controls.Count == 0)
            {
                dtp.Top = TopFirstControl;
            }
            else
            {
                dtp.Top = Container.Controls[Container.Controls.Count - 1].Top +
                          Container.Controls[Container.Controls.Count - 1].Height + 3;
            }

            if (General.LanguageIsRtl)
            {
                dtp.Left = (Container.Width * 3 / 5) - dtp.Width;
            }

            Container.Controls.Add(lbl);
            Container.Controls.Add(dtp);
            if (General.LanguageIsRtl)
            {
                lbl.Left = dtp.Left + dtp.Width + 5;
            }
            else
            {
                dtp.Left = Container.Width - (dtp.Width + 5);
                lbl.Left = dtp.Left - (lbl.PreferredSize.Width + 3);
            }

            lbl.Top = dtp.Top + 5;
        }

        #endregion

        #region Function

        /// <summary>
        /// EditValueChanged handler attached only to dependent combos; it refreshes children only
        /// while IsRefreshCombo is true and reports any error instead of letting it reach the UI
        /// event loop.
        /// </summary>
        private void CmbChild_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                if (IsRefreshCombo)
                {
                    RefreshComboBox(sender, true);
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Backspace or Delete clears an editor: an rdsComboBox whose text is already empty gets a
        /// synthetic key event sent to it, and a CheckedComboBoxEdit has its value set to null and
        /// refreshed. The checks compare exact types, so subclasses of either editor are ignored.
        /// </summary>
        private void CmbChild_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete)
                {
                    if (sender.GetType() == typeof(rdsComboBox) &&
                        (sender as rdsComboBox).Text.IsNullOrEmpty())
                    {
                        (sender as rdsComboBox).SendKey(new KeyEventArgs(Keys.RButton | Keys.MButton | Keys.Back |
                                                                         Keys.Space | Keys.Control));
                    }
                    else if (sender.GetType() == typeof(CheckedComboBoxEdit))
                    {
                        ((CheckedComboBoxEdit) sender).EditValue = null;
                        ((CheckedComboBoxEdit) sender).RefreshEditValue();
                    }
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Updates the combos that depend on the sender after its value changes. The sender's Tag
        /// is either a plain property ID or a Tuple&lt;int, int&gt; whose Item1 is the ID. Children
        /// that are not n-to-one are refilled when the sender has a selection, or cleared when it
        /// has none. If the sender is itself an n-to-one child, its selected siblings together
        /// choose a single parent item.
        /// </summary>
        public void RefreshComboBox(object sender, bool IsSetGoodCodeName)
        {
            int SenderTag = -1;
            var SenderTagType = ((rdsComboBox) sender).Tag;
            // Any tag that is not a Tuple is converted with Convert.ToInt32, so a null Tag throws
            // here, outside the try block.
            if (SenderTagType.GetType() != typeof(Tuple<int, int>))
            {
                SenderTag = Convert.ToInt32(SenderTagType);
            }
            else
            {
                SenderTag = ((Tuple<int, int>) SenderTagType).Item1;
            }

            List<StuffPropertyRow> lstChildProp = new List<StuffPropertyRow>(); // فرزند های والدی

            try
            {
                // فرزند های والدی
                lstChildProp = StuffPropertiesManager.GetChild_All_ByParentID(SenderTag);


                foreach (StuffPropertyRow drProp in lstChildProp)
                {
                    // n-to-one children are skipped because their values determine the parent
                    // rather than the other way round; they are handled in the block below.
                    if (drProp.RelationType != (int) RelationTypeEnum.n_One)
                    {
                        // ItemIndex -1 means nothing is selected, which clears the child subtree
                        // through FindcmbChildAndSetNull instead of filtering it.
                        if (((rdsComboBox) sender).ItemIndex > -1)
                        {
                            FindcmbChildAndSetDataSource(drProp, sender);
                        }
                        else
                        {
                            FindcmbChildAndSetNull(drProp, sender);
                        }
                    }
                }

                //تعیین آیتم فرزندی که روابط 1 به چند دارد
                if (lstGoodProperties.Single(p => p.ID == Convert.ToInt32(SenderTag)).RelationType ==
                    (int) RelationTypeEnum.n_One)
                {
                    int? ParentID = lstGoodProperties.Single(p => p.ID == Convert.ToInt32(SenderTag)).ParentID;
                    if (!ParentID.HasValue)
                    {
                        return;
                    }

                    // The query wraps the parent/child query from GetParent_ChildPropQuery as
                    // derived table K, then adds one equality per selected n-to-one sibling combo,
                    // using the sibling's NameEng as the column and its EditValue as the value.
                    string strSelect =
                        "Select * From ( ";

                    List<StuffPropertyRow> lstProps = new List<StuffPropertyRow>();
                    lstProps = StuffPropertiesManager.GetChild_n_1_ByParentID(ParentID.Value);
                    strSelect += objStuffPropItems.GetParent_ChildPropQuery(lstProps);
                    strSelect += " ) AS K ";
                    // The constant true condition lets every sibling filter be appended as " AND
                    // ..." no matter how many there are.
                    string strWhere = " Where 1 =1 ";
                    int i = 0;
                    foreach (StuffPropertyRow drCount in lstGoodProperties.Where(p =>
                        p.ParentID == ParentID && p.RelationType == (int) RelationTypeEnum.n_One))
                    {
                        if (ActiveForm.Controls.Find("cmb" + drCount.NameEng, true).Count() > 0 &&
                            ((rdsComboBox) (ActiveForm.Controls.Find("cmb" + drCount.NameEng, true)[0]))
                            .EditValue != null)
                        {
                            strWhere += " AND " + drCount.NameEng + " = " +
                                        ((rdsComboBox) (ActiveForm.Controls.Find("cmb" + drCount.NameEng, true)[0]))
                                        .EditValue.ToString();
                            i += 1;
                        }
                    }

                    strSelect += strWhere;
                    var dtCount = new DataTable();
                    // The query runs only when the number of filled sibling combos equals the
                    // number of n-to-one children returned for the parent; otherwise dtCount stays
                    // empty and the branch below clears the parent.
                    if (i == lstProps.Count)
                    {
                        dtCount = TransactionManager.ExecuteQuery(strSelect);
                    }

                    // Exactly one matching row means the selected siblings point to one parent
                    // item, so the parent combo is given only that row.
                    if (dtCount.Rows.Count == 1)
                    {
                        var rcb =
                            ActiveForm.Controls.Find(
                                "cmb" + lstGoodProperties.Single(p => p.ID == ParentID.Value).NameEng, true)[0] as
                                rdsComboBox;
                        rcb.Properties.DisplayMember = "Name";
                        rcb.Properties.ValueMember = "ID";
                        rcb.Properties.DataSource = dtCount;

                        rcb.Properties.PopulateColumns();
                        if (rcb.Properties.Columns.Count > 0)
                        {
                            foreach (LookUpColumnInfo column in rcb.Properties.Columns)
                            {
                                if (column.FieldName != "Name")
                                {
                                    column.Visible = false;
                                }
                            }

                            rcb.Properties.Columns["Name"].Caption = "انتخاب";
                        }
                    }
                    else if (dtCount.Rows.Count != 1 && ActiveForm.Controls.Find(
                            "cmb" + lstGoodProperties.Single(p => p.ID == ParentID.Value)
                                .NameEng,
                            true).Count() > 0)
                    {
                        ((rdsComboBox) (ActiveForm.Controls.Find(
                                "cmb" + lstGoodProperties.Single(p => p.ID == ParentID.Value)
                                    .NameEng, true)[0])).Properties.DataSource = null;
                    }
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Refills the child combo for drProp from the sender's current selection. Non n-to-one
        /// children load the items linked to the selected parent item; n-to-one children load all
        /// their items. Rows are sorted numerically for numeric input types, and only visible rows
        /// reach the combo. When the child ends up with no selection, its own subtree is cleared,
        /// so a change ripples down every level.
        /// </summary>
        private void FindcmbChildAndSetDataSource(StuffPropertyRow drProp, object sender)
        {
            try
            {
                if (ActiveForm.Controls.Find("cmb" + drProp.NameEng, true).Length > 0)
                {
                    var cmbChild = ActiveForm.Controls.Find("cmb" + drProp.NameEng, true)[0] as rdsComboBox;
                    DataTable dtChild = new DataTable();
                    int ChildProp = drProp.ID;
                    if (drProp.RelationType != (int) RelationTypeEnum.n_One)
                    {
                        // The cast to int means the sender's EditValue must be a boxed int; the
                        // caller only gets here when the sender has a selection.
                        dtChild = StuffPropItemsManager.GetStuffPropItemsByParentChildID(
                            (int) ((rdsComboBox) sender).EditValue, ChildProp);
                    }
                    else
                    {
                        dtChild = objStuffPropItems.GetStuffPropItemsByPropID(ChildProp);
                    }

                    try
                    {
                        //جهت مرتب سازی آیتم هایی که از نوع عدد هستند در مقایسه با رشته
                        if (dtChild.Rows.Count > 0)
                        {
                            if (drProp.InputType == (int) StuffPropertiesManager.InputTypeList.Decimal ||
                                drProp.InputType == (int) StuffPropertiesManager.InputTypeList.Integer)
                            {
                                dtChild = dtChild.AsEnumerable().OrderBy(ob => ob.Field<String>("Name").IsNullOrEmpty()? -1 : ob.Field<String>("Name").ToDecimal()).CopyToDataTable();
                            }
                            else if (drProp.InputType == (int) StuffPropertiesManager.InputTypeList.Int ||
                                     drProp.InputType == (int) StuffPropertiesManager.InputTypeList.Float)
                            {
                                dtChild = dtChild.AsEnumerable().OrderBy(ob => ob.Field<String>("Name").IsNullOrEmpty() ? -1 : ob.Field<String>("Name").ToInt32()).CopyToDataTable();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Unlike CreateComboBox, a sort failure here is reported with the
                        // property's name before the unsorted rows are used.
                        HandleException.GetError(ex, "خطا در مرتب سازی ویژگی: " + drProp.Name);
                    }

                    // The data source becomes a list of anonymous {Name, ID} objects holding only
                    // rows with Visible true, so the columns created next are exactly Name and ID.
                    cmbChild.Properties.DataSource = dtChild.AsEnumerable()
                        .Where(W => W.Field<bool>("Visible") == true)
                        .Select(S => new {Name = S.Field<string>("Name"), ID = S.Field<Int32>("ID")}).ToList();
                    cmbChild.Properties.DisplayMember = "Name";
                    cmbChild.Properties.ValueMember = "ID";
                    cmbChild.Properties.PopulateColumns();
                    if (cmbChild.Properties.Columns.Count > 0)
                    {
                        foreach (LookUpColumnInfo column in cmbChild.Properties.Columns)
                        {
                            if (column.FieldName != "Name")
                            {
                                column.Visible = false;
                            }
                        }

                        cmbChild.Properties.Columns["Name"].Caption = "انتخاب";
                        if (dtChild.Rows.Count >= 1)
                        {
                            // Sends the same synthetic key event that CmbChild_KeyUp uses for an
                            // empty combo, whenever the child has at least one item.
                            cmbChild.SendKey(new KeyEventArgs(Keys.RButton | Keys.MButton | Keys.Back | Keys.Space |
                                                              Keys.Control));
                        }

                        // CheckValue properties get their first item selected automatically;
                        // without it, the child's own non n-to-one children are cleared.
                        if (cmbChild.ItemIndex == -1 && drProp.CheckValue)
                        {
                            cmbChild.ItemIndex = 0;
                        }
                        else if (cmbChild.ItemIndex == -1)
                        {
                            List<StuffPropertyRow> lstChildProp1 =
                                StuffPropertiesManager.GetChild_All_ByParentID(drProp.ID);
                            foreach (StuffPropertyRow drProp1 in lstChildProp1)
                            {
                                if (drProp1.RelationType != (int) RelationTypeEnum.n_One)
                                {
                                    FindcmbChildAndSetNull(drProp1, sender);
                                }
                            }
                        }
                    }

                    // With no items for this parent value, the child is refreshed as the sender;
                    // since its ItemIndex is -1, its children are cleared in turn.
                    if (dtChild.Rows.Count == 0)
                    {
                        RefreshComboBox(cmbChild, true);
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the message is passed on; the outer catch in RefreshComboBox reports it
                // through HandleException.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Clears the child combo's items and selection, then refreshes it as the sender; with
        /// ItemIndex -1 every descendant is cleared recursively until no child combo is found.
        /// </summary>
        private void FindcmbChildAndSetNull(StuffPropertyRow drProp, object sender)
        {
            try
            {
                if (ActiveForm.Controls.Find("cmb" + drProp.NameEng, true).Length > 0)
                {
                    rdsComboBox cmbChild = ActiveForm.Controls.Find("cmb" + drProp.NameEng, true)[0] as rdsComboBox;
                    cmbChild.Properties.DataSource = null;
                    cmbChild.ItemIndex = -1;
                    RefreshComboBox(cmbChild, true);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Creates a filter editor for each property in the stuff group and returns the widest
        /// label-plus-editor width seen, which the caller can use to size the report area.
        /// CheckedDependency chooses between dependent single-select combos and independent checked
        /// combos for list properties. Properties of other types create no editor and leave the
        /// width unchanged.
        /// </summary>
        public int CreateControlsForReport(Control Container, int StuffGroupID, bool CheckedDependency)
        {
            try
            {
                int C = 0;
                List<StuffPropertyRow> lstProp =
                    StuffPropertiesManager.StuffPropertyList.Where(W => W.StuffGroupID == StuffGroupID).ToList();
                foreach (StuffPropertyRow drProp in lstProp)
                {
                    if (drProp.PropsType == (int) CommonDataType.GoodPropertyType.List)
                    {
                        // Dependent combos get a typeable text style and start with no selection
                        // and empty text, so no filter applies until the user picks a value.
                        if (CheckedDependency)
                        {
                            CreateContorols(drProp.ID, drProp.Name, "Name", drProp.NameEng, drProp.InputType,
                                drProp.PropsType, Container, CheckedDependency, null, 20);
                            ((rdsComboBox) Container.Controls
                                .Find("cmb" + drProp.NameEng, true)[0]).Properties.TextEditStyle =
                                DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
                            ((rdsComboBox) Container.Controls
                                .Find("cmb" + drProp.NameEng, true)[0]).ItemIndex = -1;
                            ((rdsComboBox) Container.Controls
                                .Find("cmb" + drProp.NameEng, true)[0]).Text = "";
                        }
                        else
                        {
                            // Without dependencies, list properties are built as checked combos so
                            // the report can filter on several values at once.
                            CreateContorols(drProp.ID, drProp.Name, "Name", drProp.NameEng, drProp.InputType,
                                (int) CommonDataType.GoodPropertyType.CheckedList, Container, CheckedDependency, null,
                                20);
                        }
                    }
                    else if (drProp.PropsType == (int) CommonDataType.GoodPropertyType.Text)
                    {
                        CreateContorols(drProp.ID, drProp.Name, "Name", drProp.NameEng, drProp.InputType,
                            (int) CommonDataType.GoodPropertyType.Text, Container, false, null, 20);
                        // Only numeric text properties get an operator combo; other text
                        // properties have none, so GetWhereClauseOfDynamicFields builds a LIKE
                        // match for them.
                        if (drProp.InputType == (int) StuffPropertiesManager.InputTypeList.Decimal ||
                            drProp.InputType == (int) StuffPropertiesManager.InputTypeList.Float ||
                            drProp.InputType == (int) StuffPropertiesManager.InputTypeList.Int ||
                            drProp.InputType == (int) StuffPropertiesManager.InputTypeList.Integer)
                        {
                            // Find(...)[0] assumes CreateContorols added the editor; if it did
                            // not, the exception is wrapped in the group-level error below.
                            var txt = Container.Controls
                                .Find("txt" + drProp.NameEng, true)[0] as rdsTextBox;
                            ConfigControl4Reports(txt, Container);
                        }
                    }
                    else if (drProp.PropsType == (int) CommonDataType.GoodPropertyType.Date)
                    {
                        CreateContorols(drProp.ID, drProp.Name, "Name", drProp.NameEng, drProp.InputType, (int) CommonDataType.GoodPropertyType.Date, Container,
                            false, null, 20);
                        var dpk = Container.Controls
                            .Find("dpk" + drProp.NameEng, true)[0] as DateTimePicker;
                        ConfigControl4Reports(dpk, Container);
                    }
                    else if (drProp.PropsType == (int) CommonDataType.GoodPropertyType.SolarDate)
                    {
                        CreateContorols(drProp.ID, drProp.Name, "Name", drProp.NameEng, drProp.InputType, (int) CommonDataType.GoodPropertyType.SolarDate, Container,
                            false, null, 20);

                        var dpk = Container.Controls
                            .Find("dpk" + drProp.NameEng, true)[0] as DateTimeSelector;
                        ConfigControl4Reports(dpk, Container);
                    }

                    // Takes the maximum; e.g. widths 220, 260 and 240 return 260. Date properties
                    // do not update W_lblAndControl, so they repeat the previous width.
                    C = W_lblAndControl > C ? W_lblAndControl : C;
                }

                return C;
            }
            catch (Exception ex)
            {
                throw new Exception("ساخت آیتم های ویژگی مواد اولیه در گزارشات  با خطا مواجه شد" + "\n" +
                                    ex.Message);
            }
        }

        /// <summary>
        /// Sets a date editor to its no-filter state, then adds a 40 px operator lookup named
        /// TypeOfFilter_ plus the editor's name and fits it beside the editor in the same row. The
        /// lookup is added after the editor, so the next stacked control is placed under it.
        /// </summary>
        public void ConfigControl4Reports(Control Control, Control container)
        {
            try
            {
                string ControlTypeName = Control.GetType().Name;
                switch (ControlTypeName.Trim().ToLower())
                {
                    // Matching on the lower-cased type name means only exactly these types are
                    // reset; an unchecked check box or a null Value means the date is not
                    // filtered.
                    case "datetimepicker":
                        ((DateTimePicker) Control).ShowCheckBox = true;
                        ((DateTimePicker) Control).Checked = false;
                        break;
                    case "datetimeselector":
                        ((DateTimeSelector) Control).Value = null;
                        break;
                }

                var cmb = new LookUpEdit();
                cmb.Width = 40;
                cmb.Name = "TypeOfFilter_" + Control.Name;
                cmb.Properties.AppearanceDropDownHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                cmb.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
                cmb.Properties.ShowFooter = false;

                cmb.Top = Control.Top;
                // Each item pairs an operator symbol with a caption; GetWhereClauseOfDynamicFields
                // casts this editor's EditValue to Tuple<string, string> and uses Item1 in the
                // SQL, so the items must stay tuples.
                var lstFilterType = new List<Tuple<string, string>>();
                lstFilterType.AddRange(new[]
                {
                    new Tuple<string, string>("=", "برابر"),
                    new Tuple<string, string>("<", "کوچکتر"),
                    new Tuple<string, string>("<=", "کوچکترمساوی"),
                    new Tuple<string, string>(">", "بزرگتر"),
                    new Tuple<string, string>(">=", "بزرگترمساوی")
                });
                cmb.Properties.DataSource = lstFilterType;
                cmb.Properties.DisplayMember = "Item1";
                cmb.Properties.ForceInitialize();
                cmb.Properties.PopulateColumns();
                if (cmb.Properties.Columns.Count > 0)
                {
                    // Both tuple columns get blank headers, since the drop-down only has to show
                    // the symbol and its caption.
                    cmb.Properties.Columns[0].Caption = cmb.Properties.Columns[1].Caption = "";
                }

                // Index 0 makes "=" the default operator.
                cmb.ItemIndex = 0;
                container.Controls.Add(cmb);
                // The editor shrinks by the lookup's width, e.g. 150 to 110, so the pair keeps the
                // original 150 px footprint.
                Control.Width = (container.Controls.Find(Control.Name, true)[0]).Width =
                    (container.Controls.Find(Control.Name, true)[0]).Width - cmb.Width;
                if (General.LanguageIsRtl)
                {
                    // In RTL the editor moves right by the same 40 px and the operator sits 1 px
                    // to its left, keeping the editor's right edge where the label expects it.
                    Control.Left = (container.Controls.Find(Control.Name, true)[0]).Left =
                        (container.Controls.Find(Control.Name, true)[0]).Left + cmb.Width;
                    cmb.Left = Control.Left - (cmb.Width + 1);
                }
                else
                {
                    // In LTR the operator goes 1 px after the shrunken editor and is forced
                    // left-to-right so the symbols are not mirrored.
                    cmb.Left = Control.Left + Control.Width + 1;
                    cmb.RightToLeft = RightToLeft.No;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Fills a stuff group combo with the groups used in good codes, showing StuffGroupName
        /// with StuffGroupID as the value and starting with no selection. Distinct removes
        /// duplicates only as far as clsStuffGroup equality allows.
        /// </summary>
        public static void FillcmbStuffGroup(rdsComboBox cmb)
        {
            try
            {
                ((LookUpEdit) cmb).Properties.AppearanceDropDownHeader.TextOptions.HAlignment =
                    DevExpress.Utils.HorzAlignment.Center;
                ((LookUpEdit) cmb).Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
                ((LookUpEdit) cmb).Properties.ShowFooter = false;
                List<clsStuffGroup> lstStuffGroup =
                    StuffManager.GetStuffGroupsNameUseInGoodCode();
                ((LookUpEdit) cmb).Properties.DataSource = lstStuffGroup.Distinct().ToList();
                ((LookUpEdit) cmb).Properties.DisplayMember = "StuffGroupName";
                ((LookUpEdit) cmb).Properties.ValueMember = "StuffGroupID";
                ((LookUpEdit) cmb).Properties.ForceInitialize();
                ((LookUpEdit) cmb).Properties.PopulateColumns();
                if (((LookUpEdit) cmb).Properties.Columns.Count > 0)
                {
                    ((LookUpEdit) cmb).Properties.Columns["StuffGroupName"].Caption = "انتخاب";
                    ((LookUpEdit) cmb).Properties.Columns["StuffGroupID"].Visible = false;
                }

                ((LookUpEdit) cmb).ItemIndex = -1;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Fills a company combo with ID as the value and only the Name column visible in the
        /// drop-down; unlike FillcmbStuffGroup it does not reset the selection.
        /// </summary>
        public static void FillcmbStuffCompany(rdsComboBox cmb)
        {
            try
            {
                ((LookUpEdit) cmb).Properties.DataSource = new StuffBatchManager().GetStuffCompany();
                ((LookUpEdit) cmb).Properties.ValueMember = "ID";
                ((LookUpEdit) cmb).Properties.DisplayMember = "Name";
                ((LookUpEdit) cmb).Properties.ForceInitialize();
                ((LookUpEdit) cmb).Properties.PopulateColumns();
                if (((LookUpEdit) cmb).Properties.Columns.Count > 0)
                {
                    foreach (LookUpColumnInfo column in ((LookUpEdit) cmb).Properties.Columns)
                    {
                        if (column.FieldName != "Name")
                        {
                            column.Visible = false;
                        }
                    }

                    ((LookUpEdit) cmb).Properties.Columns["Name"].Caption = "انتخاب";
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Builds SQL conditions from the panel's direct child editors, each starting with " AND "
        /// so the result can be appended to an existing WHERE clause; an empty string means no
        /// filter. Each editor's Tag is mapped to the good-code column number through
        /// GetWhichColInGoodCodeByPropID, and editors with no mapping are skipped. Type checks
        /// compare exact types.
        /// </summary>
        public string GetWhereClauseOfDynamicFields(Panel pnl)
        {
            try
            {
                string strWhere = "";

                foreach (Control ctr in pnl.Controls)
                {
                    // Operator lookups have no Tag, but they are skipped by name anyway, and
                    // untagged labels fall out through the Tag check.
                    if (!ctr.Name.StartsWith("TypeOfFilter_") && !ctr.Tag.IsNull())
                    {
                        var pTable = StuffPropertiesManager.GetWhichColInGoodCodeByPropID(ctr.Tag.ToInt32());
                        if (!pTable.IsNull())
                        {
                            // A selected single combo filters the good-code column on the item ID;
                            // e.g. column 3 with value 17 adds " AND (GoodCode.StuffPropID3 =
                            // 17)".
                            if (ctr.GetType() == typeof(rdsComboBox) && (ctr as rdsComboBox).ItemIndex > -1)
                            {
                                strWhere += string.Format(" AND (GoodCode.StuffPropID{0} = {1})", pTable.Value,
                                    (ctr as LookUpEdit).EditValue);
                            }
                            else if (ctr.GetType() == typeof(rdsTextBox) && !string.IsNullOrEmpty((ctr as rdsTextBox).Text))
                            {
                                // Numeric text boxes have an operator lookup; the text is parsed
                                // with invariant culture, e.g. "12.5" with ">=" on column 3 adds "
                                // AND (StuffProp3.[Name] >= 12.5)". Text that does not parse adds
                                // nothing.
                                var ctrlTypeOfFilter = pnl.Controls.Find("TypeOfFilter_" + ctr.Name, true);
                                if (ctrlTypeOfFilter != null && ctrlTypeOfFilter.Length > 0)
                                {
                                    var tr = "=";
                                    tr = ((Tuple<string, string>) (ctrlTypeOfFilter[0] as LookUpEdit).EditValue).Item1;
                                    decimal number;
                                    if (decimal.TryParse((ctr as rdsTextBox).Text, NumberStyles.Float,
                                        CultureInfo.InvariantCulture, out number))
                                    {
                                        strWhere +=
                                            string.Format(" AND (StuffProp{0}.[Name] {1} {2})", pTable.Value, tr,
                                                number.ToString(CultureInfo.InvariantCulture));
                                    }
                                }
                                else
                                {
                                    // Text boxes without an operator lookup get a contains match,
                                    // with single quotes doubled inside the literal.
                                    strWhere +=
                                        string.Format(" AND (StuffProp{0}.[Name] LIKE N'%{1}%')", pTable.Value,
                                            (ctr as rdsTextBox).Text.Replace("'", "''"));
                                }
                            }
                            else if (ctr.GetType() == typeof(DateTimePicker) && (ctr as DateTimePicker).Checked)
                            {
                                // A ticked date picker compares as SQL DATE on both sides, using
                                // the operator from its lookup or "=" when none exists.
                                var ctrlTypeOfFilter = pnl.Controls.Find("TypeOfFilter_" + ctr.Name, true);
                                var tr = "=";
                                if (ctrlTypeOfFilter.Length > 0)
                                {
                                    tr = ((Tuple<string, string>) (ctrlTypeOfFilter[0] as LookUpEdit).EditValue).Item1;
                                }

                                strWhere +=
                                    string.Format(" AND (CAST(StuffProp{0}.[Name] AS DATE) {1} CAST('{2}' AS DATE))",
                                        pTable.Value, tr, (ctr as DateTimePicker).Value.ToEnglishDate());
                            }
                            else if (ctr.GetType() == typeof(DateTimeSelector) &&
                                     (ctr as DateTimeSelector).Value != null && !string.IsNullOrEmpty((ctr as DateTimeSelector).Text))
                            {
                                var ctrlTypeOfFilter = pnl.Controls.Find("TypeOfFilter_" + ctr.Name, true);
                                var tr = "=";
                                if (ctrlTypeOfFilter.Length > 0)
                                {
                                    tr = ((Tuple<string, string>) (ctrlTypeOfFilter[0] as LookUpEdit).EditValue).Item1;
                                }

                                // Solar dates are compared as text against the selector's
                                // displayed value, so ordering operators work only as far as the
                                // stored Name strings sort the same way.
                                strWhere += string.Format(" AND (StuffProp{0}.[Name] {1} '{2}')", pTable.Value, tr,
                                    (ctr as DateTimeSelector).Text.Replace("'", "''"));
                            }
                            else if (ctr.GetType() == typeof(CheckedComboBoxEdit) && ((CheckedComboBoxEdit)ctr).Properties.GetItems().GetCheckedValues().Count > 0)
                            {
                                // Checked combos produce an IN list from the helper, which is
                                // given "-1" as its extra argument.
                                strWhere += string.Format(" AND (GoodCode.StuffPropID{0} IN({1}) )", pTable.Value,
                                        General.GetStrSelectedItemCheckedComboBoxEdit(((CheckedComboBoxEdit)ctr), "-1"));
                            }
                        }
                    }
                }

                return strWhere;
            }
            catch (Exception ex)
            {
                // Any failure is rethrown with a report-condition message placed before the
                // original text.
                throw new Exception("خطا در تولید شرط های گزارش" + "\n" + ex.Message);
            }
        }


        /// <summary>
        /// Builds a readable summary of the active filters as "(label value)" pieces for the report
        /// header. It reads either the panel's controls or, when pnl is null, the given
        /// StuffGoodCodeControl's controls. Hidden controls, labels, operator lookups, editors with
        /// no text and editors in their unset state are skipped.
        /// </summary>
        public string GetConditionsForReport(Panel pnl, bool startWithComma, StuffGoodCodeControl stuffGoodCodeControl = null)
        {
            try
            {
                string strCondition = "";

                Control.ControlCollection controlCollection;
                if (pnl != null)
                {
                    controlCollection = pnl.Controls;
                }
                else
                {
                    controlCollection = stuffGoodCodeControl.Controls;
                }

                foreach (Control ctr in controlCollection)
                {
                    if (ctr.Visible)
                    {
                        // Nested good-code controls are summarized by recursion; the nested pieces
                        // start with a comma only if something has already been collected.
                        if (ctr.GetType() == typeof(StuffGoodCodeControl))
                        {
                            strCondition += GetConditionsForReport(null, strCondition != "", ctr as StuffGoodCodeControl);
                        }

                        if (!ctr.Name.StartsWith("TypeOfFilter_") && !(ctr.GetType() == typeof(rdsLabel)) &&
                            !(ctr.GetType() == typeof(Label)) && !ctr.Text.IsNullOrDBNullOrEmpty())
                        {
                            // Each clause excludes one unset state: a combo with no selection, an
                            // unchecked date picker, a selector with no value, a WinForms ComboBox
                            // with no selection, and every CheckedListBox.
                            if ((ctr.GetType() != typeof(rdsComboBox) || (ctr as rdsComboBox).ItemIndex != -1) &&
                                (ctr.GetType() != typeof(DateTimePicker) || (ctr as DateTimePicker).Checked) &&
                                (ctr.GetType() != typeof(DateTimeSelector) || (ctr as DateTimeSelector).Value.HasValue)
                                && (ctr.GetType() != typeof(ComboBox) || (ctr as ComboBox).SelectedIndex != -1) &&
                                (!(ctr.GetType() == typeof(CheckedListBox))))
                            {
                                // The label is found by replacing the 3-letter editor prefix with
                                // "lbl", so "cmbColor" uses "lblColor". Its text already ends in "
                                // :", giving e.g. "(Color : Red ) ", or " ، ( Color : Red ) " when
                                // startWithComma is true; a missing label throws and is wrapped
                                // below.
                                strCondition = strCondition + ((startWithComma ? " ، ( " : "(") +
                                                               controlCollection
                                                                   .Find("lbl" + ctr.Name.Substring(3,
                                                                       ctr.Name.Length - 3),
                                                                       true)[0].Text + @" " + ctr.Text +
                                                               " ) ");
                            }
                        }
                    }
                }

                return strCondition;
            }
            catch (Exception ex)
            {
                throw new Exception("خطا در تولید شرایط گزارش" + "\n" + ex.Message);
            }
        }

        #endregion
    }
}
