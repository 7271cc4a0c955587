/*
 * Runs every toolbar action of the supplies form (new, edit, delete, save, print and export) from
 * one click handler that branches on the clicked button's name. The form type picks the record
 * kind: InventoryControl uses the inquiry tables, and the other types use supplies documents.
 * Asset and Consumption documents can also create, rebuild or adjust linked permission headers and
 * lines. Writes run between TransactionManager begin and end calls. Any exception reaches a final
 * catch that rolls back, reports the error and sets btnActions.Cancel. Each linked supply line is
 * tied to its permission line through one table of link rows, saved in a single call at the end.
 */
namespace SelraRio.WarehouseUI
{
    using System;

    using System.Data;

    using System.Text;

    using System.Linq;



    using Model.Table;

    using Model.View;

    using Model.View.Supplies;

    using General = global::Utility.General;


    using SharedLibrary;

    using SharedLibrary.Enum;

    using System.Windows.Forms;

    using System.Collections.Generic;

    using DevExpress.XtraBars;


    using DevExpress.Utils.Menu;

    using DevExpress.XtraEditors.Controls;

    using rdsControls;

    using SelraRio.BusinessLogic;

    // SuppliesSys

    public partial class SuppliesSys : DevExpress.XtraBars.Ribbon.RibbonForm

    {

        #region Event Function



        /// <summary>
        /// Shared handler for all action buttons. The refusal paths show a message, set
        /// btnActions.Cancel to true and return early. The save path may call this handler again
        /// with the delete button. Fields such as SuppliesSysID, PermissionID and the grid contents
        /// are read and changed here. ClearScreen, EditMode, CancelMode and DefaultMode then move
        /// the form between its modes.
        /// </summary>
        private void btnActions_OnClick(object sender, EventArgs e)

        {

            // The sender is cast to a DevExpress SimpleButton, and its Name is the only thing the
            // switch below looks at. A recursive call that passes btnActions.btnDelete therefore
            // lands in the "btnDelete" case.
            string name = (sender as DevExpress.XtraEditors.SimpleButton).Name;

            // Each click starts with the flag cleared, so a refusal left over from an earlier
            // click does not carry into this one.
            btnActions.Cancel = false;



            // Permission is looked up by button name in lstButtonSuppliesSys, so a refused user
            // never reaches any case below.
            if(!General.Instance.GetButtonPermission(lstButtonSuppliesSys, name))

            { 

                rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                // Marks the action as not done before leaving. Every other early return below
                // repeats this step.
                btnActions.Cancel = true;

                return;

            }



            // Every case runs inside this try. An exception thrown anywhere, including the
            // explicit throws below, goes to the catch at the end, which rolls back any open
            // transaction.
            try

            {

                switch(name)

                {

                    case "btnNew":

                        // New does nothing when the form is in InquiryManagement mode. No message
                        // is shown and Cancel stays false.
                        if(SuppliesSysFormType != SuppliesSysFormType.InquiryManagement)

                            NewMode();

                        break;



                    case "btnEdit":

                        // A positive SuppliesSysID means a document is loaded. Otherwise an Escape
                        // keystroke is sent to the active window instead of entering edit mode.
                        if(SuppliesSysID > 0)

                        {

                            // Admin users skip the drafted check entirely and go straight to
                            // EditMode.
                            if(!General.CurrentUserIsAdmin) 

                            {

                                // Reads the loaded document with the fixed arguments 1 and 3. Only
                                // the first returned row is examined, and an empty result lets the
                                // edit go ahead.
                                DataTable dtSupplies = objSuppliesSys.GetSupplies(SuppliesSysID, 1, 3);

                                if(dtSupplies.Rows.Count > 0)

                                {

                                    // A drafted document cannot be edited by non-admins. The form
                                    // is returned to its cancelled state and the click is marked
                                    // as refused.
                                    if(dtSupplies.Rows[0]["DraftedSupplies"].ToBoolean())

                                    {

                                        rdsMessageBox.Show("شما اجازه ویرایش این سند را ندارید\n*گروه کاربری Admin می تواند این عملیات را انجام دهد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Stop);

                                        // CancelMode runs before the flag is set, so the screen is
                                        // reset even though the edit was refused.
                                        CancelMode();

                                        btnActions.Cancel = true;

                                        return;

                                    }

                                }                        

                            }

                            // Reached only when the user is an admin, no row came back, or the
                            // document is not drafted.
                            EditMode();

                        }

                        else

                            SendKeys.Send("{ESC}");



                        break;



                    case "btnDelete":

                        // The same table variable is reused by the drafted check and the based-on
                        // lookup below, so it holds different results depending on the branch
                        // taken.
                        DataTable dtSuppliesSpl = new DataTable();



                        // Nothing is loaded, so there is nothing to delete. This return leaves
                        // Cancel as false.
                        if(SuppliesSysID <= 0)

                        {                   

                            rdsMessageBox.Show("سندی برای حذف انتخاب نشده است", "");

                            return;

                        }



                        if(!General.CurrentUserIsAdmin) //به منظور جلوگیری از ایجاد خطا در ازای لیست نشدن برگه در صفحه Refresh Data                    

                        {

                            // Same lookup as the edit case, guarded the same way: only a non-admin
                            // with a drafted document is stopped.
                            dtSuppliesSpl = objSuppliesSys.GetSupplies(SuppliesSysID, 1, 3);

                            if(dtSuppliesSpl.Rows.Count > 0)

                            {

                                if(dtSuppliesSpl.Rows[0]["DraftedSupplies"].ToBoolean())

                                {

                                    rdsMessageBox.Show("شما اجازه حذف این سند را ندارید", "");

                                    return;

                                }

                            }

                        }



                        // Inquiry documents are deleted through their own call and skip all
                        // permission handling.
                        if(SuppliesSysFormType == SuppliesSysFormType.InventoryControl)

                        {

                            try

                            {

                                // Set when at least one grid row has status "1". For example,
                                // statuses 2 and 3 leave it false and the delete is refused, while
                                // 1 and 2 allow it.
                                bool exist_edit_line = false;

                                for(int i = 0; i < grdSuppliesSys.Rows.Count; i++)

                                {

                                    // Converts each cell value to text and compares it with "1".
                                    // The loop does not stop early, so every row is visited.
                                    if(grdSuppliesSys.Rows[i].Cells["SuppliesLineStatusID"].Value.ToString() == "1")

                                        exist_edit_line = true;

                                }

                                if(!exist_edit_line)

                                {

                                    rdsMessageBox.Show("تمامی ایتم ها تعیین وضعیت شده اند و امکان حذف وجود ندارد", "");

                                    return;

                                }

                                // The inquiry delete is the only write in this branch. The inner
                                // catch rolls it back before rethrowing.
                                TransactionManager.BeginTransaction();

                                objSuppliesSys.DeleteSuppliesInquiryByID(SuppliesSysID.ToString());



                                TransactionManager.EndTransaction();

                            }

                            catch(Exception ex)

                            {

                                // Rolls back, then rethrows with the same message and inner
                                // exception so the outer catch can report it.
                                TransactionManager.RollBackTransaction();

                                throw new Exception(ex.Message, ex.InnerException);

                            }



                        }

                        else

                        {

                            // Asks which other supplies documents use this one as their base. Any
                            // such document blocks the delete.
                            dtSuppliesSpl = objSuppliesSys.GetAllSuppliesThatAreBasedOnThisID(SuppliesSysID.ToString());

                            if(dtSuppliesSpl.Rows.Count > 0)

                            {

                                // Only the first dependent document's type name and number are
                                // named in the message, even when there are several.
                                rdsMessageBox.Show(Text + string.Format(" جاری به دلیل اینکه مبنای '{0}' با شماره {1} می باشد قابل حذف نمی باشد", dtSuppliesSpl.Rows[0]["TypeOfSuppliesName"], dtSuppliesSpl.Rows[0]["SuppliesNo"]), "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);

                                // Clears the grid and the screen so the blocked document is no
                                // longer shown after the refusal.
                                grdSuppliesSys.DataSource = null;

                                ClearScreen();

                                btnActions.Cancel = true;

                                return;

                            }



                            try

                            {

                                // Link rows between this document's lines and permission lines.
                                // Each row carries its own ID, a PermissionID and a PermissionNo.
                                DataTable dtSuppliesXPermission = objSuppliesSys.GetSuppliesXPermissionBySuppliesID(SuppliesSysID);



                                // Checked before any deletion. Its first row's PermissionNo
                                // decides the hastreqgoodsupp flag.
                                DataTable hasreqgoodsupp = objSuppliesSys.CheckISReqGoodSupplieHavePermission(SuppliesSysID);

                                // True only when a row came back and its first PermissionNo is
                                // neither null nor DBNull. An empty table gives false.
                                bool hastreqgoodsupp = hasreqgoodsupp.Rows.Count > 0 && !hasreqgoodsupp.Rows[0]["PermissionNo"].IsNullOrDBNull();



                                // Holds the permission IDs already handled, so each permission is
                                // processed once even when several link rows point to it.
                                List<int> removeedpermissionlst = new List<int>();



                                // With no link rows, the whole permission block is skipped and the
                                // flow goes straight to the hastreqgoodsupp check.
                                if(dtSuppliesXPermission.Rows.Count > 0)

                                {

                                    // When hastreqgoodsupp is false, permissions are removed
                                    // without asking. When it is true, the user must answer Yes,
                                    // and the dialog's default button is No.
                                    if(!hastreqgoodsupp || rdsMessageBox.Show("عملیات حذف به صورت کامل قابل انجام نمی باشد، آیا مجوز(ها) " + (SuppliesSysFormType == SuppliesSysFormType.Asset ? "ورود" : "خروج") + " حذف گردد؟", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)

                                    {

                                        foreach(DataRow drSuppliesXPermission in dtSuppliesXPermission.Rows)

                                        {

                                            // Tells whether this PermissionID has been seen. For
                                            // example, link rows for permissions 40, 40 and 41 run
                                            // the checks below only for 40 and 41.
                                            bool col = (removeedpermissionlst.IndexOf(drSuppliesXPermission["PermissionID"].ToInt32()) != -1);

                                            if(!col)

                                            {

                                                // A permission that still has serials stops the
                                                // whole delete before any transaction is opened, so
                                                // nothing has been written yet.
                                                DataTable dtAllSerialByPermissionID = objPermission.GetAllSerialsByPermissionID(drSuppliesXPermission["PermissionID"].ToString());

                                                if(dtAllSerialByPermissionID.Rows.Count > 0)

                                                {

                                                    rdsMessageBox.Show("بدلیل وجود سریال در مجوز (ها) به شماره : " + drSuppliesXPermission["PermissionNo"].ToString() + "امکان حذف وجود ندارد ابتدا سریال ها را حذف کنید", "");

                                                    grdSuppliesSys.DataSource = null;

                                                    ClearScreen();

                                                    btnActions.Cancel = true;

                                                    return;

                                                }



                                                // Same rule for goods already read into the
                                                // permission. Either check failing clears the screen
                                                // and cancels.
                                                DataTable dtAllReadStuffByPermissionID = objStuffPermission.GetAllStuffPermissionReadedByPermissionID(drSuppliesXPermission["PermissionID"].ToString());

                                                if(dtAllReadStuffByPermissionID.Rows.Count > 0)

                                                {

                                                    rdsMessageBox.Show("بدلیل وجود کالا در مجوز (ها) به شماره : " + drSuppliesXPermission["PermissionNo"].ToString() + "امکان حذف وجود ندارد ابتدا کالا های خوانده شده  را حذف کنید", "");

                                                    grdSuppliesSys.DataSource = null;

                                                    ClearScreen();

                                                    btnActions.Cancel = true;

                                                    return;

                                                }



                                                // Added only after both checks pass, so a later link
                                                // row with the same permission skips them.
                                                removeedpermissionlst.Add(drSuppliesXPermission["PermissionID"].ToInt32());

                                            }

                                        }

                                        // Begin Transaction                                

                                        TransactionManager.BeginTransaction();



                                        // پاک کردن اطلاعات رکورد های جدول ترکیب

                                        foreach (DataRow drSuppliesXPermission in dtSuppliesXPermission.Rows)

                                        {

                                            // All link rows are removed first, inside the
                                            // transaction, before the permissions they point to.
                                            objSuppliesSys.DeleteSuppliesXPermissionByID(drSuppliesXPermission["ID"].ToString());

                                        }

                                        // پاک کردن سرشماره ها (مجوزها)

                                        removeedpermissionlst.Clear();

                                        // The list is cleared and reused as a seen set, so each
                                        // distinct permission is deleted once. In the 40, 40, 41
                                        // example, 40 is deleted only once.
                                        foreach(DataRow drSuppliesXPermission in dtSuppliesXPermission.Rows)

                                        {

                                            bool col = (removeedpermissionlst.IndexOf(drSuppliesXPermission["PermissionID"].ToInt32()) != -1);

                                            if(!col)

                                            {

                                                // Removes the permission header by ID, then records
                                                // it so a later link row with the same ID skips the
                                                // call.
                                                objPermission.DeletePermissionByID(drSuppliesXPermission["PermissionID"].ToString());

                                                removeedpermissionlst.Add(drSuppliesXPermission["PermissionID"].ToInt32());                                        

                                            }

                                        }



                                        // End Transaction

                                        TransactionManager.EndTransaction();

                                    }

                                }

                                // Reached whether or not permissions were removed above. If the
                                // user confirmed, that removal was already committed before this
                                // throw.
                                if(hastreqgoodsupp)

                                {

                                    // The permission number is read from the first row as an int
                                    // so it can be shown in the message.
                                    int permissionno = hasreqgoodsupp.Rows[0]["PermissionNo"].ToInt32();

                                    // Wording depends on the form type. Asset adds an exit
                                    // mention, and other types add a note that deleting that
                                    // permission removes this document. The outer handlers report
                                    // it.
                                    throw new Exception("امکان حذف وجود ندارد\nمجوز به شماره : " + permissionno.ToString() + " در مجوز تولید" + (SuppliesSysFormType == SuppliesSysFormType.Asset ? "/ خروج" : "") + " وجود دارد" + (SuppliesSysFormType != SuppliesSysFormType.Asset ? "\nبا حذف مجوز فوق این سند به طور خودکار حذف می گردد" : ""));

                                }



                                // Begin Transaction                                

                                TransactionManager.BeginTransaction();



                                // The document itself is deleted only when no blocking permission
                                // was found above.
                                objSuppliesSys.DeleteSuppliesByID(SuppliesSysID.ToString());



                                // End Transaction

                                TransactionManager.EndTransaction();

                            }

                            catch (Exception ex)

                            {

                                // Rolls back whichever transaction is open, then rethrows so the
                                // outer catch shows the error.
                                TransactionManager.RollBackTransaction();

                                throw new Exception(ex.Message, ex.InnerException);

                            }

                        }

                        // Shared success path for both the inquiry and the supplies branch.
                        rdsMessageBox.Show("حذف با موفقیت انجام شد", "");                        

                        ClearScreen();

                        // Forgets the deleted document, so a later Edit or Delete sees no
                        // selection.
                        SuppliesSysID = -1;

                        break;



                    case "btnCancel":

                        // Cancel only resets the form through CancelMode. Nothing is written.
                        CancelMode();

                        break;



                    case "btnSave":

                        // Stops before any database work when the form fields do not pass
                        // validation.
                        if(!ValidateForm())

                        {

                            btnActions.Cancel = true;

                            return;

                        }



                        // Collects warnings about stores without an active period during a
                        // Consumption edit. They are appended to the edit success message.
                        StringBuilder sbMessage = new StringBuilder();

                        // In-memory link table sent in one call at the end of a save. It pairs
                        // each supply line with the permission line created or kept for it.
                        DataTable dtMainSupplyXPermission = new DataTable("TSuppliesXPermission");

                        dtMainSupplyXPermission.Columns.Add(new DataColumn("ID", typeof(Int32)));

                        dtMainSupplyXPermission.Columns.Add(new DataColumn("SuppliesLineID", typeof(Int32)));

                        dtMainSupplyXPermission.Columns.Add(new DataColumn("PermissionLineID", typeof(Int32)));

                        // All three columns reject nulls, so every link row must have an ID, a
                        // supply line and a permission line before it is added.
                        dtMainSupplyXPermission.Columns["ID"].AllowDBNull = false;

                        dtMainSupplyXPermission.Columns["SuppliesLineID"].AllowDBNull = false;

                        dtMainSupplyXPermission.Columns["PermissionLineID"].AllowDBNull = false;



                        // An empty number never saves on this click. Either the field is focused,
                        // or a fresh number is filled in for the user to save again.
                        if(txtSuppliesSysNo.Text == string.Empty)

                        {

                            if(rdsMessageBox.Show(" شماره " + this.Text + " وارد نشده است.آیا سیستم شماره مجوز را وارد نماید؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)

                            {

                                txtSuppliesSysNo.Focus();

                            }

                            else

                            {

                                // InventoryControl takes the next inquiry number. Other types take
                                // the next supplies number for their own form type.
                                if(SuppliesSysFormType == SuppliesSysFormType.InventoryControl)

                                    txtSuppliesSysNo.Text = objSuppliesSys.GetLastSuppliesInquiryNo();

                                else

                                    txtSuppliesSysNo.Text = objSuppliesSys.GetLastSuppliesNo((int)SuppliesSysFormType);

                            }

                            // Cancels in both answers, so the user has to press Save again.
                            btnActions.Cancel = true;

                            return;

                        }

                        // Number uniqueness is checked against the inquiry numbers or, for other
                        // types, the supplies numbers of the same form type.
                        bool exist;



                        if(SuppliesSysFormType == SuppliesSysFormType.InventoryControl)

                            exist = objSuppliesSys.IsInquiryNoExists(txtSuppliesSysNo.Text);

                        else

                            exist = objSuppliesSys.IsSuppliesNoExists(txtSuppliesSysNo.Text, (int)SuppliesSysFormType, null);





                        // A clash on a new document offers to replace the number with the next
                        // free one. Either answer cancels this save.
                        if(exist && !EditBool)

                        {

                            if(rdsMessageBox.Show("شماره  " + txtSuppliesSysNo.Text + " تکراری است. \nآیا سیستم شماره " + this.Text + " را به روزرسانی کند؟", "خطا", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)

                            {

                                if(SuppliesSysFormType == SuppliesSysFormType.InventoryControl)

                                    txtSuppliesSysNo.Text = objSuppliesSys.GetLastSuppliesInquiryNo();

                                else

                                    txtSuppliesSysNo.Text = objSuppliesSys.GetLastSuppliesNo((int)SuppliesSysFormType);



                                // After renumbering, focus moves to Save so the user can submit
                                // again at once.
                                btnActions.btnSave.Focus();

                            }

                            else

                            {

                                // On No, the number is selected for retyping.
                                txtSuppliesSysNo.Focus();

                                txtSuppliesSysNo.SelectAll();

                            }



                            btnActions.Cancel = true;

                            return;

                        }

                        // While editing, a clash is checked again with a second call that passes
                        // this document's ID. Only that result can refuse the save.
                        if(EditBool && exist)

                        {

                            bool exist1;

                            // For inquiries the second check is not made, so an edit with an
                            // existing number always passes.
                            if(SuppliesSysFormType == SuppliesSysFormType.InventoryControl)

                                exist1 = false;

                            else

                                exist1 = objSuppliesSys.IsSuppliesNoExists(txtSuppliesSysNo.Text, (int)SuppliesSysFormType, SuppliesSysID);



                            // Refuses the edit when the second check still reports the number.
                            if(exist1)

                            {

                                rdsMessageBox.Show(" شماره " + txtSuppliesSysNo.Text + " تکراری است ", "");

                                btnActions.Cancel = true;

                                return;

                            }                          

                        }



                        // Permission lines created during this save, each paired with its good
                        // code. The line-saving loops use it as the source of link rows.
                        List<PermissionLineXGoodCodeID> lstRef = new List<PermissionLineXGoodCodeID>();
                        // Maps a grid row index to the permission line made for that row. For
                        // example, {0: 501, 2: 503} means rows 0 and 2 received lines and row 1
                        // did not.
                        Dictionary<int, int> dicRowPermissionLine = new Dictionary<int, int>();



                        // New documents are inserted here. The else branch rewrites an existing
                        // document.
                        if(!EditBool)

                        {

                            // An empty grid on a new document skips saving and offers to delete
                            // instead.
                            if(grdSuppliesSys.Rows.Count > 0)

                            {

                                // Begin Transaction                                

                                TransactionManager.BeginTransaction();



                                // Inquiry documents store the header and lines only. They never
                                // create permissions.
                                if(SuppliesSysFormType == SuppliesSysFormType.InventoryControl)

                                {

                                    // Empty text when the base-document tag is empty. Otherwise
                                    // the tag's text is stored as the reference.
                                    string refdoc = txtBaseDocNo.Tag.IsNullOrEmpty()?"": txtBaseDocNo.Tag.ToString();

                                        // "-1" is passed as the record ID for an insert. The
                                        // returned ID becomes SuppliesSysID and is used for every
                                        // line.
                                        SuppliesSysID = objSuppliesSys.SaveSuppliesInquiry("-1",

                                                                               txtSuppliesSysNo.Text,

                                                                               DateTimeSelectorSupplies.Value.Value.ToEnglishDate("yyyy/MM/dd HH:mm:ss"),

                                                                               txtFromToName.Tag.ToString(),

                                                                               UserID.ToString(),

                                                                               refdoc,

                                                                               txtComment.Text,"0");



                                    // One inquiry line per grid row, all with status "1". Null
                                    // Qty2, comment and price cells are sent as empty strings.
                                    for(int i = 0; i < grdSuppliesSys.Rows.Count; i++)

                                    {

                                        objSuppliesSys.SaveSuppliesInquiryLine("-1",

                                                                               SuppliesSysID.ToString(),

                                                                               grdSuppliesSys.Rows[i].Cells["GoodCodeID"].Value.ToString(),

                                                                               UserID.ToString(),

                                                                                grdSuppliesSys.Rows[i].Cells["Qty1"].Value.ToString(),

                                                                                grdSuppliesSys.Rows[i].Cells["Qty2"].Value.IsNull()?"": grdSuppliesSys.Rows[i].Cells["Qty2"].Value.ToString(),

                                                                               grdSuppliesSys.Rows[i].Cells["RequestPriorityID"].Value.ToString(),

                                                                               "1",

                                                                               grdSuppliesSys.Rows[i].Cells["SuppliesLineComment"].Value.IsNull() ? "" : grdSuppliesSys.Rows[i].Cells["SuppliesLineComment"].Value.ToString(),

                                                                               grdSuppliesSys.Rows[i].Cells["Price"].Value.IsNull() ? "" : grdSuppliesSys.Rows[i].Cells["Price"].Value.ToString()                                                                               );

                                    }

                                    // Commits the inquiry save. The screen is cleared right away,
                                    // and the success message follows after the outer
                                    // end-transaction call.
                                    TransactionManager.EndTransaction();



                                    ClearScreen();

                                }

                                else

                                {

                                    // Same reference rule as above: empty text when the
                                    // base-document tag is empty.
                                    string refdoc = txtBaseDocNo.Tag.IsNullOrEmpty() ? "" : txtBaseDocNo.Tag.ToString();

                                    // Stays true only when every row's Qty1 equals its
                                    // ExitPermissionQty.
                                    bool blduserupdatestatus = true;



                                    if(SuppliesSysFormType == SuppliesSysFormType.Consumption)

                                    {

                                        for(int i1 = 0; i1 < grdSuppliesSys.Rows.Count; i1++)

                                        {

                                            // For example, rows (5, 5) and (3, 2) differ on the
                                            // second row, so the flag becomes false and the loop
                                            // stops there.
                                            if(grdSuppliesSys.Rows[i1].Cells["Qty1"].Value.ToDecimal() != grdSuppliesSys.Rows[i1].Cells["ExitPermissionQty"].Value.ToDecimal())

                                            {

                                                blduserupdatestatus = false;

                                                break;

                                            }

                                        }

                                    }



                                    // The last argument is "1" only for a Consumption document
                                    // whose quantities all matched. Otherwise it is "0". Item1 of
                                    // the returned tuple is the new header ID.
                                    SuppliesSysID = objSuppliesSys.SaveSupplies("-1",

                                                                                txtSuppliesSysNo.Text,

                                                                                DateTimeSelectorSupplies.Value.Value.ToEnglishDate("yyyy/MM/dd HH:mm:ss"),

                                                                                txtFromToName.Tag.ToString(),

                                                                                UserID.ToString(),

                                                                                txtComment.Text,

                                                                                refdoc,

                                                                                (int)SuppliesSysFormType,

                                                                               SuppliesSysFormType == SuppliesSysFormType.Consumption && blduserupdatestatus ? "1" : "0").Item1;

                                    // Asset documents create exit permissions automatically only
                                    // when the product setting is on.
                                    if(drProduct.IsAutoReceiptDocInSuuplieSys && SuppliesSysFormType == SuppliesSysFormType.Asset)

                                    {

                                        // Only rows with a positive Qty1 get permission lines.
                                        // Rows with zero or negative quantity get neither a line
                                        // nor a link row.
                                        List<DataGridViewRow> lstAssetReviceReciptLines = grdSuppliesSys.Rows.Cast<DataGridViewRow>().Where(x => x.Cells["Qty1"].Value.ToDecimal() > 0).ToList();



                                        // Groups by store, and also by FromTo when the split
                                        // setting is on. For example, rows (store 4, from 9), (4,
                                        // 9) and (7, 2) give two groups. With the setting off,
                                        // FromTo is fixed at -1, so grouping is by store alone.
                                        List<IGrouping<(int StoreID, int FromToID), DataGridViewRow>> lstGroupByAssetReviceReciptLines = drProduct.IsActiveDividePermissionByFromToInOrderBy ?

                                                                                                                                         lstAssetReviceReciptLines.GroupBy(x => (StoreID: x.Cells["StoreID"].Value.ToInt32(), FromToID: x.Cells["FromToID"].Value.ToInt32())).ToList() :

                                                                                                                                         lstAssetReviceReciptLines.GroupBy(x => (StoreID: x.Cells["StoreID"].Value.ToInt32(), FromToID: -1)).ToList();



                                        // Each group becomes one permission header with one line
                                        // per matching row.
                                        foreach(var item in lstGroupByAssetReviceReciptLines)

                                        {

                                            // General.ActivePeriod is searched for an entry whose
                                            // value has this store. When none matches, the default
                                            // pair's Value is null.
                                            var activePeriod = General.ActivePeriod.FirstOrDefault(fd => fd.Value.StoreID == item.Key.StoreID.ToInt32());



                                            // A store without a period entry, or with a
                                            // PeriodStatusID other than 3, throws. The catch at
                                            // the end rolls back everything written so far.
                                            if(activePeriod.Value == null || activePeriod.Value.PeriodStatusID != 3)

                                            {

                                                throw new Exception("دوره فعالی برای  انبار " + activePeriod.Value?.StoreName + " و کاربر جاری،وجود ندارد");

                                            }



                                            // The next permission number is taken for the store's
                                            // active period. Stores flagged IsStuffStore use the
                                            // WasteExit form type, and the others use Exit.
                                            int lastpermissionno = Convert.ToInt32(objPermission.GetLastPermissionNo(General.GetActivePeriodIDByStore(item.Key.StoreID.ToInt32()).ToString(), lstStore.FirstOrDefault(x => x.StoreID == item.Key.StoreID.ToInt32()).IsStuffStore ? ((int)PermissionFormType.WasteExit).ToString() : ((int)PermissionFormType.Exit).ToString()));



                                            // Inserts the header with the next number and a
                                            // Persian-formatted date, while supplies use the
                                            // English format. The period ID comes from the
                                            // matching ActivePeriod key, or "-1" when there is
                                            // none. PermissionID keeps the last header created.
                                            PermissionID = objPermission.SavePermission("-1",

                                                                                        lastpermissionno.ToString(),

                                                                                        drProduct.IsActiveDividePermissionByFromToInOrderBy ? item.Key.FromToID.ToString() : "-1",

                                                                                        UserID.ToString(),

                                                                                        DateTimeSelectorSupplies.Value.Value.ToPersianDate(false),

                                                                                        "",

                                                                                        General.ActivePeriod.Values.FirstOrDefault(fd => fd.StoreID == item.Key.StoreID.ToInt32()) == null ?"-1" : General.ActivePeriod.FirstOrDefault(fd => fd.Value.StoreID == item.Key.StoreID.ToInt32()).Key.ToString(),

                                                                                        "0",

                                                                                        General.ProductID.ToString(),

                                                                                        null,

                                                                                        lstStore.FirstOrDefault(x => x.StoreID == item.Key.StoreID.ToInt32()).IsStuffStore ? ((int)PermissionFormType.WasteExit).ToString() : ((int)PermissionFormType.Exit).ToString(),

                                                                                        "0",

                                                                                        null );



                                            // Re-selects this group's rows with the same store
                                            // rule, and the same FromTo rule when the split is on,
                                            // so each row lands under exactly one header.
                                            foreach(DataGridViewRow drMatch in lstAssetReviceReciptLines.Where(x => x.Cells["StoreID"].Value.ToInt32() == item.Key.StoreID.ToInt32() && (!drProduct.IsActiveDividePermissionByFromToInOrderBy || x.Cells["FromToID"].Value.ToInt32() == item.Key.FromToID.ToInt32())))

                                            {

                                                // The line's type comes from the row's cost center.
                                                // When it is null, null is passed instead of text.
                                                int? typeid = GetTypeIDByCostCenter(drMatch.Cells["CostCenterID"].Value.ToString());



                                                // The permission line takes the row's good code and
                                                // Qty1. The returned ID is what the link row needs.
                                                int permissionlineid = objPermission.SavePermissionLine("-1",

                                                                                                         PermissionID.ToString(),

                                                                                                         drMatch.Cells["GoodCodeID"].Value.ToString(),

                                                                                                         drMatch.Cells["Qty1"].Value.ToString(),

                                                                                                         UserID.ToString(),

                                                                                                         "",

                                                                                                         "0",

                                                                                                         typeid == null ? null : typeid.ToString(),

                                                                                                         null,

                                                                                                         null);

                                                // Kept so the line-saving loop below can find this
                                                // permission line.
                                                lstRef.Add(new PermissionLineXGoodCodeID { GoodCodeID = drMatch.Cells["GoodCodeID"].Value.ToInt32(), PermissionLineID = permissionlineid });
                                                // Keyed by the grid row index, which is the same
                                                // index the supply-line loop uses, so row i links to
                                                // the line made from row i.
                                                dicRowPermissionLine[drMatch.Index] = permissionlineid;

                                            }

                                        }

                                    }

                                    else

                                        if (SuppliesSysFormType == SuppliesSysFormType.Consumption)

                                    {

                                        // For Consumption, only rows with a positive
                                        // ExitPermissionQty get import permissions. The quantity
                                        // used is ExitPermissionQty, not Qty1.
                                        List<DataGridViewRow> lstConsumptionSupplieLines = grdSuppliesSys.Rows.Cast<DataGridViewRow>().Where(x => x.Cells["ExitPermissionQty"].Value.ToDecimal() > 0).ToList();



                                        // Grouped by store only. FromTo is never split for this
                                        // form type.
                                        var lstGroupByConsumption = lstConsumptionSupplieLines.GroupBy(x => new { StoreID = x.Cells["StoreID"].Value.ToInt32() }).ToList();



                                        foreach(var item in lstGroupByConsumption)

                                        {

                                            // Same active-period lookup as the asset branch.
                                            var activePeriod = General.ActivePeriod.FirstOrDefault(fd => fd.Value.StoreID == item.Key.StoreID.ToInt32());



                                            // A missing or non-3 period again aborts the whole
                                            // save through the outer catch.
                                            if(activePeriod.Value == null || activePeriod.Value.PeriodStatusID != 3)

                                            {

                                                throw new Exception("دوره فعالی برای  انبار " + activePeriod.Value?.StoreName + " و کاربر جاری،وجود ندارد");

                                            }



                                            // Next number for an import permission. IsStuffStore
                                            // stores use WasteImport instead.
                                            int lastpermissionno1 = Convert.ToInt32(objPermission.GetLastPermissionNo(General.GetActivePeriodIDByStore(item.Key.StoreID.ToInt32()).ToString(), lstStore.FirstOrDefault(x => x.StoreID == item.Key.StoreID.ToInt32()).IsStuffStore ? ((int)PermissionFormType.WasteImport).ToString() : ((int)PermissionFormType.Import).ToString()));



                                            // Header insert mirrors the asset branch, except that
                                            // FromTo is always "-1" and the import form types are
                                            // used.
                                            PermissionID = objPermission.SavePermission("-1",

                                                                                        lastpermissionno1.ToString(),

                                                                                        "-1",

                                                                                        UserID.ToString(),

                                                                                        DateTimeSelectorSupplies.Value.Value.ToPersianDate(false),

                                                                                        "",

                                                                                        General.ActivePeriod.Values.FirstOrDefault(fd => fd.StoreID == item.Key.StoreID.ToInt32()) == null ? "-1" : General.ActivePeriod.FirstOrDefault(fd => fd.Value.StoreID == item.Key.StoreID.ToInt32()).Key.ToString(),

                                                                                        "0",

                                                                                        General.ProductID.ToString(),

                                                                                        null,

                                                                                        lstStore.FirstOrDefault(x => x.StoreID == item.Key.StoreID.ToInt32()).IsStuffStore ? ((int)PermissionFormType.WasteImport).ToString() : ((int)PermissionFormType.Import).ToString(),

                                                                                        "0",

                                                                                        null);



                                            // Lines for every consumption row of this store.
                                            foreach(DataGridViewRow drMatch in lstConsumptionSupplieLines.Where(x => x.Cells["StoreID"].Value.ToInt32() == item.Key.StoreID))

                                            {

                                                int? typeid = GetTypeIDByCostCenter(drMatch.Cells["CostCenterID"].Value.ToString());



                                                // The line quantity is the row's ExitPermissionQty.
                                                int permissionlineid = objPermission.SavePermissionLine("-1",

                                                                                                         PermissionID.ToString(),

                                                                                                         drMatch.Cells["GoodCodeID"].Value.ToString(),

                                                                                                         drMatch.Cells["ExitPermissionQty"].Value.ToString(),

                                                                                                         UserID.ToString(),

                                                                                                         "",

                                                                                                         "0",

                                                                                                         typeid == null ? null : typeid.ToString(),

                                                                                                         null,

                                                                                                         null);

                                                // Same bookkeeping as above, so the link loop can
                                                // pair this row with its line.
                                                lstRef.Add(new PermissionLineXGoodCodeID { GoodCodeID = drMatch.Cells["GoodCodeID"].Value.ToInt32(), PermissionLineID = permissionlineid });
                                                dicRowPermissionLine[drMatch.Index] = permissionlineid;

                                            }

                                        }

                                    }

                                    // Link-row IDs start at -1 and go down by one per added row.
                                    // Two linked rows get -1 and -2.
                                    int xRow = -1;

                                    // Every grid row becomes a supply line, whether or not it
                                    // received a permission line.
                                    for(int i = 0; i < grdSuppliesSys.Rows.Count; i++)

                                    {

                                        // "-1" inserts the line. The returned ID goes into the
                                        // link row.
                                        int suppliesLineID = objSuppliesSys.SaveSuppliesLine("-1",

                                                                                            SuppliesSysID.ToString(),

                                                                                            grdSuppliesSys.Rows[i].Cells["GoodCodeID"].Value.ToString(),

                                                                                            grdSuppliesSys.Rows[i].Cells["Qty1"].Value.ToString(),

                                                                                            grdSuppliesSys.Rows[i].Cells["Qty2"].Value.IsNull() ? "" : grdSuppliesSys.Rows[i].Cells["Qty2"].Value.ToString(),

                                                                                            grdSuppliesSys.Rows[i].Cells["CorrectionQty1"].Value.IsNull() ? "" : grdSuppliesSys.Rows[i].Cells["CorrectionQty1"].Value.ToString(),

                                                                                            grdSuppliesSys.Rows[i].Cells["CorrectionQty2"].Value.IsNull() ? "" : grdSuppliesSys.Rows[i].Cells["CorrectionQty2"].Value.ToString(),

                                                                                            grdSuppliesSys.Rows[i].Cells["RequestPriorityID"].Value.ToString(),

                                                                                            UserID.ToString(),

                                                                                            grdSuppliesSys.Rows[i].Cells["SuppliesLineStatusID"].Value.ToString(),

                                                                                            grdSuppliesSys.Rows[i].Cells["SuppliesLineComment"].Value.IsNull() ? "" : grdSuppliesSys.Rows[i].Cells["SuppliesLineComment"].Value.ToString(),

                                                                                            grdSuppliesSys.Rows[i].Cells["CostCenterID"].Value.ToString());



                                        // With no permission lines created, for example Asset with
                                        // auto receipt off, no link rows are built.
                                        if(lstRef.Count > 0)

                                        {

                                            // Finds the lstRef entry whose line ID equals the one
                                            // mapped to row i. It is null when row i has no entry
                                            // in dicRowPermissionLine.
                                            PermissionLineXGoodCodeID permissionref = lstRef.FirstOrDefault(x => dicRowPermissionLine.ContainsKey(i) && x.PermissionLineID == dicRowPermissionLine[i]);

                                            // Rows without a permission line add no link row.
                                            if(!permissionref.IsNullOrEmpty())

                                            {

                                                DataRow drMain = dtMainSupplyXPermission.NewRow();

                                                // Each new link row takes the current negative
                                                // counter value.
                                                drMain["ID"] = xRow;

                                                drMain["PermissionLineID"] = permissionref.PermissionLineID;

                                                drMain["SuppliesLineID"] = suppliesLineID;

                                                dtMainSupplyXPermission.Rows.Add(drMain);

                                                // The counter moves only after a row is added, so
                                                // the IDs stay unique and contiguous.
                                                xRow--;

                                            }

                                        }

                                    }                                    

                                    // All links are saved in one call, and only when at least one
                                    // exists.
                                    if(dtMainSupplyXPermission.Rows.Count > 0)

                                    {

                                        // Runs before the transaction ends, so links, lines and
                                        // headers commit together.
                                        objSuppliesSys.SaveSuppliesXPermissionByDT(dtMainSupplyXPermission);

                                    }

                                }



                                // End Transaction

                                TransactionManager.EndTransaction();



                                // The message uses the form title and the saved number. It is
                                // shown after the commit.
                                rdsMessageBox.Show("شماره " + this.Text + " " + txtSuppliesSysNo.Text + " با موفقیت ثبت گردید", "");

                                ClearScreen();

                            }

                            else

                            {

                                // A new document with no rows offers deletion instead of saving.
                                if(rdsMessageBox.Show(" لیست کالا خالی می باشد آیا مایل به حذف سند میباشید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)

                                {

                                    // Re-enters this handler as the delete button, so the delete
                                    // case's checks and messages all apply.
                                    btnActions_OnClick(btnActions.btnDelete, null);

                                }

                                else

                                {

                                    // On No, nothing is saved and the click is refused.
                                    btnActions.Cancel = true;

                                    return;

                                }

                            }

                        }

                        else

                        {

                            // Stays an empty table for inquiries, so the dependency check below
                            // never blocks them.
                            DataTable dtSuplplies = new DataTable();

                            if(SuppliesSysFormType == SuppliesSysFormType.InventoryControl)

                            {

                                // Inquiries always show this information message before the save
                                // goes on.
                                rdsMessageBox.Show(" سطرها با وضعیت 'ثبت اولیه' قابل ویرایش می باشد", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);

                            }

                            else

                            {

                                // Other types may not be edited while another document is based on
                                // them.
                                dtSuplplies = objSuppliesSys.GetAllSuppliesThatAreBasedOnThisID(SuppliesSysID.ToString());

                            }

                            // Any dependent document blocks the edit. The message names only the
                            // first one.
                            if(dtSuplplies.Rows.Count > 0)

                            {

                                // The inquiry form of the message uses InquiryNo. The supplies
                                // form uses the type name and SuppliesNo.
                                if(SuppliesSysFormType == SuppliesSysFormType.InventoryControl)

                                    rdsMessageBox.Show(Text + string.Format(" جاری به دلیل اینکه مبنای با شماره {0} می باشد قابل ویرایش نمی باشد", dtSuplplies.Rows[0]["InquiryNo"]), "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);

                                else

                                    rdsMessageBox.Show(Text + string.Format(" جاری به دلیل اینکه مبنای '{0}' با شماره {1} می باشد قابل ویرایش نمی باشد", dtSuplplies.Rows[0]["TypeOfSuppliesName"], dtSuplplies.Rows[0]["SuppliesNo"]), "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);



                                // Leaves without opening a transaction.
                                btnActions.Cancel = true;

                                return;

                            }



                            // Chooses between rebuilding Consumption permissions from scratch
                            // (true) and adjusting the existing ones in place (false).
                            bool UpdateSupplies = true;



                            if(SuppliesSysFormType == SuppliesSysFormType.Consumption)

                            {

                                // The question is asked only when some row is already linked to a
                                // permission line. With no linked rows the flag stays true and
                                // permissions are rebuilt.
                                if(grdSuppliesSys.Rows.Cast<DataGridViewRow>().Any(x => x.Cells["PermissionLineID"].Value.ToInt32() > 0) &&

                                   rdsMessageBox.Show("آیا میخواهید تغییرات ایجاد شده در مجوز با شماره جدید ثبت گردد \n\n\n Yes : مجوز(های) قبلی حذف و مجوز(های) جدید با شماره جدید ثبت میگردد \n\n No: مجوز (های) فعلی باقی مانده و تغییرات در همان مجوز (ها) اعمال میگردد", "توجـــه", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)

                                {

                                    // Any answer other than Yes keeps the current permissions and
                                    // changes them in place.
                                    UpdateSupplies = false;

                                }

                            }



                            // Begin Transaction

                            TransactionManager.BeginTransaction();



                            // Reference text follows the same empty-tag rule as the insert path.
                            string refdoc = txtBaseDocNo.Tag.IsNullOrEmpty() ? "" : txtBaseDocNo.Tag.ToString();



                            if(SuppliesSysFormType == SuppliesSysFormType.InventoryControl)

                            {

                                // Passing the current ID updates the inquiry header instead of
                                // inserting one.
                                SuppliesSysID = objSuppliesSys.SaveSuppliesInquiry(SuppliesSysID.ToString(),

                                                                                   txtSuppliesSysNo.Text,

                                                                                   DateTimeSelectorSupplies.Value.Value.ToEnglishDate("yyyy/MM/dd HH:mm:ss"),

                                                                                   txtFromToName.Tag.ToString(),

                                                                                   UserID.ToString(),

                                                                                   refdoc,

                                                                                   txtComment.Text, "0");

                            }

                            else

                            {

                                // Recomputed from the current grid with the same
                                // all-quantities-equal rule as in the insert path.
                                bool blduserupdatestatus = true;



                                if(SuppliesSysFormType == SuppliesSysFormType.Consumption)

                                {

                                    for(int i1 = 0; i1 < grdSuppliesSys.Rows.Count; i1++)

                                    {

                                        // A single row where Qty1 differs from ExitPermissionQty
                                        // makes the flag false.
                                        if(grdSuppliesSys.Rows[i1].Cells["Qty1"].Value.ToDecimal() != grdSuppliesSys.Rows[i1].Cells["ExitPermissionQty"].Value.ToDecimal())

                                        {

                                            blduserupdatestatus = false;

                                            break;

                                        }

                                    }

                                }



                                // Keeps the user stored in txtUser.Tag when it has one and falls
                                // back to UserID. The status is "1" or "0" for Consumption, and
                                // DraftedSuppliesSys for every other type.
                                SuppliesSysID = objSuppliesSys.SaveSupplies(SuppliesSysID.ToString(),

                                                                            txtSuppliesSysNo.Text,

                                                                            DateTimeSelectorSupplies.Value.Value.ToEnglishDate("yyyy/MM/dd HH:mm:ss"),

                                                                            txtFromToName.Tag.ToString(),

                                                                            !txtUser.Tag.IsNullOrDBNullOrEmpty() ? txtUser.Tag.ToString() : UserID.ToString(),

                                                                            txtComment.Text,

                                                                            refdoc,

                                                                            (int)SuppliesSysFormType,

                                                                            SuppliesSysFormType == SuppliesSysFormType.Consumption && blduserupdatestatus ? "1" : SuppliesSysFormType == SuppliesSysFormType.Consumption ? "0" : DraftedSuppliesSys.ToString()).Item1;



                                // Asset permissions are rebuilt on edit under the same product
                                // setting as on insert.
                                if(drProduct.IsAutoReceiptDocInSuuplieSys && SuppliesSysFormType == SuppliesSysFormType.Asset)

                                {

                                    // Positive-quantity rows, filtered exactly as in the insert
                                    // path.
                                    List<DataGridViewRow> lstAssetReviceReciptLines = grdSuppliesSys.Rows.Cast<DataGridViewRow>().Where(x => x.Cells["Qty1"].Value.ToDecimal() > 0).ToList();



                                    // Same store and FromTo grouping as the insert path.
                                    List<IGrouping<(int StoreID, int FromToID), DataGridViewRow>> lstGroupByAssetReviceReciptLines = drProduct.IsActiveDividePermissionByFromToInOrderBy ?

                                                                                                                                     lstAssetReviceReciptLines.GroupBy(x => (StoreID: x.Cells["StoreID"].Value.ToInt32(), FromToID: x.Cells["FromToID"].Value.ToInt32())).ToList() :

                                                                                                                                     lstAssetReviceReciptLines.GroupBy(x => (StoreID: x.Cells["StoreID"].Value.ToInt32(), FromToID: -1)).ToList();



                                    // Skips the rebuild only when there is exactly one group and
                                    // its store is 0. The Count test runs first, so FirstOrDefault
                                    // on an empty list is never dereferenced. With no rows at all,
                                    // the old permissions are removed and none are created.
                                    if(lstGroupByAssetReviceReciptLines.Count() != 1 || lstGroupByAssetReviceReciptLines.FirstOrDefault().Key.StoreID.ToInt32() != 0)

                                    {

                                        // Current links of this document, read before anything is
                                        // deleted.
                                        DataTable dtMainPermission = objSuppliesSys.GetSuppliesXPermissionBySuppliesID(SuppliesSysID);

                                        if(dtMainPermission.Rows.Count > 0)

                                        {

                                            // Resets the last-created permission before the old
                                            // ones are removed.
                                            PermissionID = 0;

                                        }



                                        foreach(DataRow drMain in dtMainPermission.Rows)

                                        {

                                            // Link rows go before the permissions they point to.
                                            objSuppliesSys.DeleteSuppliesXPermissionByID(drMain["ID"].ToString());

                                        }



                                        foreach(DataRow drMain in dtMainPermission.Rows)

                                        {

                                            // Removes each referenced permission. It is called
                                            // once per link row, not once per distinct permission.
                                            objPermission.DeletePermissionByID(drMain["PermissionID"].ToString());

                                        }



                                        // Builds new exit permissions per group, as in the insert
                                        // path.
                                        foreach(var item in lstGroupByAssetReviceReciptLines)

                                        {

                                            var activePeriod = General.ActivePeriod.FirstOrDefault(fd => fd.Value.StoreID == item.Key.StoreID.ToInt32());



                                            if(activePeriod.Value == null || activePeriod.Value.PeriodStatusID != 3)

                                            {

                                                throw new Exception("دوره فعالی برای  انبار " + activePeriod.Value?.StoreName + " و کاربر جاری،وجود ندارد");

                                            }



                                            // Next exit or waste-exit number for the store's
                                            // active period.
                                            int lastpermissionno = Convert.ToInt32(objPermission.GetLastPermissionNo(General.GetActivePeriodIDByStore(item.Key.StoreID.ToInt32()).ToString(), lstStore.FirstOrDefault(x => x.StoreID == item.Key.StoreID.ToInt32()).IsStuffStore ? ((int)PermissionFormType.WasteExit).ToString() : ((int)PermissionFormType.Exit).ToString()));



                                            // Same header arguments as the insert path. The new ID
                                            // replaces PermissionID.
                                            PermissionID = objPermission.SavePermission("-1",

                                                                                        lastpermissionno.ToString(),

                                                                                        drProduct.IsActiveDividePermissionByFromToInOrderBy ? item.Key.FromToID.ToString() : "-1",

                                                                                        UserID.ToString(),

                                                                                        DateTimeSelectorSupplies.Value.Value.ToPersianDate(false),

                                                                                        "",

                                                                                        General.ActivePeriod.Values.FirstOrDefault(fd => fd.StoreID == item.Key.StoreID.ToInt32()) == null ? "-1" : General.ActivePeriod.FirstOrDefault(fd => fd.Value.StoreID == item.Key.StoreID.ToInt32()).Key.ToString(),

                                                                                        "0",

                                                                                        General.ProductID.ToString(),

                                                                                        null,

                                                                                        lstStore.FirstOrDefault(x => x.StoreID == item.Key.StoreID.ToInt32()).IsStuffStore ? ((int)PermissionFormType.WasteExit).ToString() : ((int)PermissionFormType.Exit).ToString(),

                                                                                        "0",

                                                                                        null);



                                            // Rows matching this group's store, and its FromTo
                                            // when the split is on.
                                            foreach(DataGridViewRow drMatch in lstAssetReviceReciptLines.Where(x => x.Cells["StoreID"].Value.ToInt32() == item.Key.StoreID.ToInt32() && (!drProduct.IsActiveDividePermissionByFromToInOrderBy || x.Cells["FromToID"].Value.ToInt32() == item.Key.FromToID.ToInt32())))

                                            {

                                                int? typeid = GetTypeIDByCostCenter(drMatch.Cells["CostCenterID"].Value.ToString());



                                                int permissionlineid = objPermission.SavePermissionLine("-1",

                                                                                                         PermissionID.ToString(),

                                                                                                         drMatch.Cells["GoodCodeID"].Value.ToString(),

                                                                                                         drMatch.Cells["Qty1"].Value.ToString(),

                                                                                                         UserID.ToString(),

                                                                                                         "",

                                                                                                         "0",

                                                                                                         typeid == null ? null : typeid.ToString(),

                                                                                                         null,

                                                                                                         null);

                                                // Recorded so the edit line loop can create link
                                                // rows for these new lines.
                                                lstRef.Add(new PermissionLineXGoodCodeID { GoodCodeID = drMatch.Cells["GoodCodeID"].Value.ToInt32(), PermissionLineID = permissionlineid });
                                                dicRowPermissionLine[drMatch.Index] = permissionlineid;

                                            }

                                        }

                                    }

                                }



                                //SuppliesLineCanNotBeEditedException  برای حل مشکل 

                                if(SuppliesSysFormType == SuppliesSysFormType.Consumption)

                                {

                                    // For Consumption, either a full rebuild (true) or an in-place
                                    // change of the existing import permissions (false).
                                    if(UpdateSupplies)

                                    {

                                        // Current links, loaded so the full rebuild can clear
                                        // them.
                                        DataTable dtMainPermission = objSuppliesSys.GetSuppliesXPermissionBySuppliesID(SuppliesSysID);

                                        if(dtMainPermission.Rows.Count > 0)

                                        {

                                            // Same reset of PermissionID as in the asset rebuild.
                                            PermissionID = 0;

                                        }



                                        foreach(DataRow drMain in dtMainPermission.Rows)

                                        {

                                            // Clears links first, as in the asset branch.
                                            objSuppliesSys.DeleteSuppliesXPermissionByID(drMain["ID"].ToString());

                                        }



                                        foreach(DataRow drMain in dtMainPermission.Rows)

                                        {

                                            // Then removes each linked permission header.
                                            objPermission.DeletePermissionByID(drMain["PermissionID"].ToString());

                                        }



                                        // Only editable rows (CanEdit) with a positive
                                        // ExitPermissionQty are rebuilt. Rows that cannot be
                                        // edited get no new lines.
                                        List<DataGridViewRow> lstConsumptionSupplieLines = grdSuppliesSys.Rows.Cast<DataGridViewRow>().Where(x => x.Cells["ExitPermissionQty"].Value.ToDecimal() > 0 && x.Cells["CanEdit"].Value.ToBoolean()).ToList();

                                        // One new import permission per store.
                                        var lstGroupByConsumption = lstConsumptionSupplieLines.GroupBy(x => new { StoreID = x.Cells["StoreID"].Value.ToInt32() }).ToList();



                                        foreach(var item in lstGroupByConsumption)

                                        {

                                            // Uses the ActivePeriod key for the store, or "-1"
                                            // when none exists. Here a missing period does not
                                            // throw.
                                            string activePeriodID = General.ActivePeriod.Values.FirstOrDefault(fd => fd.StoreID == item.Key.StoreID.ToInt32()) == null ? "-1" : General.ActivePeriod.FirstOrDefault(fd => fd.Value.StoreID == item.Key.StoreID.ToInt32()).Key.ToString();



                                            // A store without a valid period ID is skipped and
                                            // recorded in sbMessage. The other stores still get
                                            // permissions, and the edit still commits.
                                            if(activePeriodID.ToInt32() < 1)

                                            {

                                                // The line names the store from lstStore and is
                                                // shown with the success message.
                                                sbMessage.Append("دوره فعالی برای انبار " + lstStore.FirstOrDefault(x => x.StoreID == item.Key.StoreID.ToInt32()).Name + " یافت نشد \n");

                                            }

                                            else

                                            {

                                                // Next import or waste-import number, as in the
                                                // insert path.
                                                int lastpermissionno1 = Convert.ToInt32(objPermission.GetLastPermissionNo(General.GetActivePeriodIDByStore(item.Key.StoreID.ToInt32()).ToString(), lstStore.FirstOrDefault(x => x.StoreID == item.Key.StoreID.ToInt32()).IsStuffStore ? ((int)PermissionFormType.WasteImport).ToString() : ((int)PermissionFormType.Import).ToString()));



                                                PermissionID = objPermission.SavePermission("-1",

                                                                                            lastpermissionno1.ToString(),

                                                                                            "-1",

                                                                                            UserID.ToString(),

                                                                                            DateTimeSelectorSupplies.Value.Value.ToPersianDate(false),

                                                                                            "",

                                                                                            activePeriodID,

                                                                                            "0",

                                                                                            General.ProductID.ToString(),

                                                                                            null,

                                                                                            lstStore.FirstOrDefault(x => x.StoreID == item.Key.StoreID.ToInt32()).IsStuffStore ? ((int)PermissionFormType.WasteImport).ToString() : ((int)PermissionFormType.Import).ToString(),

                                                                                            "0",

                                                                                            null);



                                                // Lines for this store's editable rows with a
                                                // positive quantity.
                                                foreach(DataGridViewRow drMatch in lstConsumptionSupplieLines.Where(x => x.Cells["StoreID"].Value.ToInt32() == item.Key.StoreID.ToInt32()))

                                                {

                                                    int? typeid = GetTypeIDByCostCenter(drMatch.Cells["CostCenterID"].Value.ToString());



                                                    int permissionlineid = objPermission.SavePermissionLine("-1",

                                                                                                             PermissionID.ToString(),

                                                                                                             drMatch.Cells["GoodCodeID"].Value.ToString(),

                                                                                                             drMatch.Cells["ExitPermissionQty"].Value.ToString(),

                                                                                                             UserID.ToString(),

                                                                                                             "",

                                                                                                             "0",

                                                                                                             typeid == null ? null : typeid.ToString(),

                                                                                                             null,

                                                                                                             null);

                                                    // Recorded so the link loop pairs these rows with
                                                    // their new lines.
                                                    lstRef.Add(new PermissionLineXGoodCodeID { GoodCodeID = drMatch.Cells["GoodCodeID"].Value.ToInt32(), PermissionLineID = permissionlineid });
                                                    dicRowPermissionLine[drMatch.Index] = permissionlineid;

                                                }

                                            }

                                        }

                                    }

                                    else

                                    {

                                        // One entry per distinct (PermissionID, OldStoreID) among
                                        // rows with a positive old store. For example, rows (10,
                                        // 2), (10, 2) and (11, 5) give two entries, {10, 2} and
                                        // {11, 5}.
                                        List<PermissionStoreView> lstPermissionStore = grdSuppliesSys.Rows.Cast<DataGridViewRow>().Where(x => x.Cells["OldStoreID"].Value.ToInt32() > 0).GroupBy(y => (y.Cells["PermissionID"].Value.ToInt32(), y.Cells["OldStoreID"].Value.ToInt32())).Select(z => new PermissionStoreView { StoreID = z.First().Cells["OldStoreID"].Value.ToInt32(), PermissionID = z.First().Cells["PermissionID"].Value.ToInt32(), MustDelete = false }).ToList();



                                        // Decides for each existing permission whether it stays.
                                        foreach(PermissionStoreView item in lstPermissionStore)

                                        {

                                            // A permission must go when no row now has a positive
                                            // ExitPermissionQty in its store. In the example, if
                                            // nothing in store 5 has quantity, {11, 5} is marked.
                                            item.MustDelete = !grdSuppliesSys.Rows.Cast<DataGridViewRow>().Any(x => x.Cells["ExitPermissionQty"].Value.ToDecimal() > 0 && x.Cells["StoreID"].Value.ToInt32() == item.StoreID);



                                            if(item.MustDelete)

                                            {

                                                // Link rows of a permission being dropped are
                                                // removed now. The header itself goes at the end.
                                                DataTable dt = objSuppliesSys.GetSuppliesXPermissionByPermissionID(item.PermissionID);

                                                if(dt.Rows.Count > 0)

                                                    objSuppliesSys.DeleteSupplieXPermissionByPermissionID(item.PermissionID);

                                            }

                                            else

                                            {

                                                // Kept permissions load their drafted flag. Drafted
                                                // ones are not chosen below for moved or new lines.
                                                item.Drafted = objPermission.GetPermissiondDraftInfoByPermissionID(item.PermissionID);

                                            }

                                        }



                                        // Editable rows whose quantity went to zero but which
                                        // still have a permission line lose both the link and the
                                        // line.
                                        foreach(DataGridViewRow item in grdSuppliesSys.Rows.Cast<DataGridViewRow>().Where(x => x.Cells["ExitPermissionQty"].Value.ToDecimal() == 0 && x.Cells["PermissionLineID"].Value.ToInt32() > 0 && x.Cells["CanEdit"].Value.ToBoolean()))

                                        {

                                            // The link is removed before the permission line it
                                            // points to.
                                            objSuppliesSys.DeleteSupplieXPermissionByPermissionLineID(item.Cells["PermissionLineID"].Value.ToInt32());

                                            objPermission.DeletePermissionLineByID(item.Cells["PermissionLineID"].Value.ToString());

                                        }



                                        // Each editable row with quantity is placed into a
                                        // permission by the cases below.
                                        foreach (DataGridViewRow item in grdSuppliesSys.Rows.Cast<DataGridViewRow>().Where(x => x.Cells["ExitPermissionQty"].Value.ToDecimal() > 0 && x.Cells["CanEdit"].Value.ToBoolean()))

                                        {

                                            int? typeid = GetTypeIDByCostCenter(item.Cells["CostCenterID"].Value.ToString());



                                            // The row's permission is still paired with the row's
                                            // current store, so its line is updated in place.
                                            if(lstPermissionStore.Any(x => x.PermissionID == item.Cells["PermissionID"].Value.ToInt32() && x.StoreID == item.Cells["StoreID"].Value.ToInt32()))

                                            {

                                                // Passing the existing line ID updates that line. No
                                                // new link row is needed, so lstRef is not touched.
                                                int permissionlineid = objPermission.SavePermissionLine(item.Cells["PermissionLineID"].Value.ToString(),

                                                                                                        item.Cells["PermissionID"].Value.ToString(),

                                                                                                        item.Cells["GoodCodeID"].Value.ToString(),

                                                                                                        item.Cells["ExitPermissionQty"].Value.ToString(),

                                                                                                        UserID.ToString(),

                                                                                                        "",

                                                                                                        "0",

                                                                                                        typeid == null ? null : typeid.ToString(),

                                                                                                        null,

                                                                                                        null);

                                            }

                                            else

                                            {

                                                // The row has a permission, but its store now maps
                                                // to a different, undrafted permission, so the line
                                                // is moved there.
                                                if(lstPermissionStore.Any(x => x.PermissionID != item.Cells["PermissionID"].Value.ToInt32() && x.StoreID == item.Cells["StoreID"].Value.ToInt32() && item.Cells["PermissionID"].Value.ToInt32() > 0 && !lstPermissionStore.FirstOrDefault(a => a.StoreID == item.Cells["StoreID"].Value.ToInt32()).Drafted))

                                                {

                                                    // Keeps the line ID but attaches it to the first
                                                    // listed permission for the row's store.
                                                    int permissionlineid = objPermission.SavePermissionLine(item.Cells["PermissionLineID"].Value.ToString(),

                                                                                                                lstPermissionStore.FirstOrDefault(x => x.StoreID == item.Cells["StoreID"].Value.ToInt32()).PermissionID.ToString(),

                                                                                                                item.Cells["GoodCodeID"].Value.ToString(),

                                                                                                                item.Cells["ExitPermissionQty"].Value.ToString(),

                                                                                                                UserID.ToString(),

                                                                                                                "",

                                                                                                                "0",

                                                                                                                typeid == null ? null : typeid.ToString(),

                                                                                                                null,

                                                                                                                null);

                                                }

                                                else

                                                {

                                                    // The row has no line yet, and its store already has
                                                    // an undrafted permission, so a new line is added to
                                                    // it.
                                                    if(lstPermissionStore.Any(x => x.StoreID == item.Cells["StoreID"].Value.ToInt32()) && !lstPermissionStore.FirstOrDefault(x => x.StoreID == item.Cells["StoreID"].Value.ToInt32()).Drafted && item.Cells["PermissionLineID"].Value.ToInt32() < 1)

                                                    {

                                                        // "-1" inserts a new line into the store's first
                                                        // listed permission.
                                                        int permissionlineid = objPermission.SavePermissionLine("-1",

                                                                                                                lstPermissionStore.FirstOrDefault(x => x.StoreID == item.Cells["StoreID"].Value.ToInt32()).PermissionID.ToString(),

                                                                                                                item.Cells["GoodCodeID"].Value.ToString(),

                                                                                                                item.Cells["ExitPermissionQty"].Value.ToString(),

                                                                                                                UserID.ToString(),

                                                                                                                "",

                                                                                                                "0",

                                                                                                                typeid == null ? null : typeid.ToString(),

                                                                                                                null,

                                                                                                                null);

                                                        // New lines are recorded so the edit line loop can
                                                        // link them.
                                                        lstRef.Add(new PermissionLineXGoodCodeID { GoodCodeID = item.Cells["GoodCodeID"].Value.ToInt32(), PermissionLineID = permissionlineid });
                                                        dicRowPermissionLine[item.Index] = permissionlineid;

                                                    }

                                                    else

                                                    {

                                                        // Otherwise the store has no usable permission, so a
                                                        // new import header is made for it.
                                                        int lastpermissionno1 = Convert.ToInt32(objPermission.GetLastPermissionNo(General.GetActivePeriodIDByStore(item.Cells["StoreID"].Value.ToInt32()).ToString(), lstStore.FirstOrDefault(x => x.StoreID == item.Cells["StoreID"].Value.ToInt32()).IsStuffStore ? ((int)PermissionFormType.WasteImport).ToString() : ((int)PermissionFormType.Import).ToString()));



                                                        // New header for the row's store, with its period
                                                        // key or "-1" when no period is found.
                                                        PermissionID = objPermission.SavePermission("-1",

                                                                                                    lastpermissionno1.ToString(),

                                                                                                    "-1",

                                                                                                    UserID.ToString(),

                                                                                                    DateTimeSelectorSupplies.Value.Value.ToPersianDate(false),

                                                                                                    "",

                                                                                                    General.ActivePeriod.Values.FirstOrDefault(fd => fd.StoreID == item.Cells["StoreID"].Value.ToInt32()) == null ? "-1" :General.ActivePeriod.FirstOrDefault(fd => fd.Value.StoreID == item.Cells["StoreID"].Value.ToInt32()).Key.ToString(),

                                                                                                    "0",

                                                                                                    General.ProductID.ToString(),

                                                                                                    null,

                                                                                                    lstStore.FirstOrDefault(x => x.StoreID == item.Cells["StoreID"].Value.ToInt32()).IsStuffStore ? ((int)PermissionFormType.WasteImport).ToString() : ((int)PermissionFormType.Import).ToString(),

                                                                                                    "0",

                                                                                                    null);



                                                        // The row's own line ID is passed, so an existing
                                                        // line is moved under the new header and a missing
                                                        // one is inserted.
                                                        int permissionlineid = objPermission.SavePermissionLine(item.Cells["PermissionLineID"].Value.ToString(),

                                                                                                                PermissionID.ToString(),

                                                                                                                item.Cells["GoodCodeID"].Value.ToString(),

                                                                                                                item.Cells["ExitPermissionQty"].Value.ToString(),

                                                                                                                UserID.ToString(),

                                                                                                                "",

                                                                                                                "0",

                                                                                                                typeid == null ? null : typeid.ToString(),

                                                                                                                null,

                                                                                                                null);



                                                        // Registers the new permission so later rows of the
                                                        // same store find it in lstPermissionStore.
                                                        lstPermissionStore.Add(new PermissionStoreView { PermissionID = PermissionID, StoreID = item.Cells["StoreID"].Value.ToInt32(), MustDelete = false });

                                                        lstRef.Add(new PermissionLineXGoodCodeID { GoodCodeID = item.Cells["GoodCodeID"].Value.ToInt32(), PermissionLineID = permissionlineid });
                                                        dicRowPermissionLine[item.Index] = permissionlineid;

                                                    }

                                                }

                                            }

                                        }



                                        // Headers marked for removal are deleted last, after their
                                        // links were cleared and their lines reassigned.
                                        foreach(PermissionStoreView item in lstPermissionStore.Where(x => x.MustDelete))

                                        {

                                            objPermission.DeletePermissionByID(item.PermissionID.ToString());

                                        }

                                    }

                                }

                            }



                            // An edit with an empty grid rolls back everything written above and
                            // refuses the save.
                            if(grdSuppliesSys.Rows.Count > 0)

                            {

                                // Counter for new link rows. It is used only when no stored link
                                // exists for a line.
                                int xRow = -1;

                                for(int i = 0; i < grdSuppliesSys.Rows.Count; i++)

                                {

                                    // A null SuppliesLineID marks a row added during this edit, so
                                    // it is inserted rather than updated.
                                    if(grdSuppliesSys.Rows[i].Cells["SuppliesLineID"].Value == null)

                                    {

                                        // New inquiry rows are inserted with status "1", as in the
                                        // insert path.
                                        if(SuppliesSysFormType == SuppliesSysFormType.InventoryControl)

                                        { // برای نوع حواله تغییر وضعیت

                                            // Null Qty2, comment and price cells are sent as empty
                                            // strings.
                                            objSuppliesSys.SaveSuppliesInquiryLine("-1",

                                                                                    SuppliesSysID.ToString(),

                                                                                    grdSuppliesSys.Rows[i].Cells["GoodCodeID"].Value.ToString(),

                                                                                    UserID.ToString(),

                                                                                    grdSuppliesSys.Rows[i].Cells["Qty1"].Value.ToString(),

                                                                                    grdSuppliesSys.Rows[i].Cells["Qty2"].Value.IsNull() ? "" : grdSuppliesSys.Rows[i].Cells["Qty2"].Value.ToString(),

                                                                                    grdSuppliesSys.Rows[i].Cells["RequestPriorityID"].Value.ToString(),

                                                                                    "1",

                                                                                    grdSuppliesSys.Rows[i].Cells["SuppliesLineComment"].Value.IsNull() ? "" : grdSuppliesSys.Rows[i].Cells["SuppliesLineComment"].Value.ToString(),

                                                                                    grdSuppliesSys.Rows[i].Cells["Price"].Value.IsNull() ? "" : grdSuppliesSys.Rows[i].Cells["Price"].Value.ToString());

                                        }

                                        else

                                            if (SuppliesSysFormType != SuppliesSysFormType.Consumption || grdSuppliesSys.Rows[i].Cells["CanEdit"].Value.ToBoolean())

                                        {

                                            // Inserts a new supply line. For Consumption, only
                                            // rows with CanEdit are saved.
                                            int suppliesLineID = objSuppliesSys.SaveSuppliesLine("-1",

                                                                                                SuppliesSysID.ToString(),

                                                                                                grdSuppliesSys.Rows[i].Cells["GoodCodeID"].Value.ToString(),

                                                                                                grdSuppliesSys.Rows[i].Cells["Qty1"].Value.ToString(),

                                                                                                grdSuppliesSys.Rows[i].Cells["Qty2"].Value.IsNull() ? "" : grdSuppliesSys.Rows[i].Cells["Qty2"].Value.ToString(),

                                                                                                grdSuppliesSys.Rows[i].Cells["CorrectionQty1"].Value.IsNull() ? "" : grdSuppliesSys.Rows[i].Cells["CorrectionQty1"].Value.ToString(),

                                                                                                grdSuppliesSys.Rows[i].Cells["CorrectionQty2"].Value.IsNull() ? "" : grdSuppliesSys.Rows[i].Cells["CorrectionQty2"].Value.ToString(),

                                                                                                grdSuppliesSys.Rows[i].Cells["RequestPriorityID"].Value.ToString(),

                                                                                                UserID.ToString(),

                                                                                                grdSuppliesSys.Rows[i].Cells["SuppliesLineStatusID"].Value.ToString(),

                                                                                                grdSuppliesSys.Rows[i].Cells["SuppliesLineComment"].Value.IsNull() ? "" : grdSuppliesSys.Rows[i].Cells["SuppliesLineComment"].Value.ToString(),

                                                                                                grdSuppliesSys.Rows[i].Cells["CostCenterID"].Value.ToString());



                                            if(lstRef.Count > 0)

                                            {

                                                // Looks up the permission line mapped to row i, if
                                                // there is one.
                                                PermissionLineXGoodCodeID permissionref = lstRef.FirstOrDefault(x => dicRowPermissionLine.ContainsKey(i) && x.PermissionLineID == dicRowPermissionLine[i]);



                                                // Only rows with a new permission line get a new
                                                // link row, with the next negative ID.
                                                if(!permissionref.IsNullOrEmpty())

                                                {

                                                    DataRow drMain = dtMainSupplyXPermission.NewRow();

                                                    drMain["ID"] = xRow;

                                                    drMain["PermissionLineID"] = permissionref.PermissionLineID;

                                                    drMain["SuppliesLineID"] = suppliesLineID;

                                                    dtMainSupplyXPermission.Rows.Add(drMain);

                                                    xRow--;

                                                }

                                            }

                                        }

                                    }

                                    else if(SuppliesSysFormType == SuppliesSysFormType.InventoryControl)

                                    { // برای نوع حواله تغییر وضعیت

                                        // An existing inquiry line whose status is not "1" only
                                        // has its comment updated. All other fields are left as
                                        // they are.
                                        if(grdSuppliesSys.Rows[i].Cells["SuppliesLineStatusID"].Value.ToString() != "1")

                                        {

                                            objSuppliesSys.UpdateSuppliesInquiryLineCommentByID(grdSuppliesSys.Rows[i].Cells["SuppliesLineID"].Value.ToString(),

                                                                                            grdSuppliesSys.Rows[i].Cells["SuppliesLineComment"].Value.IsNull() ? "" : grdSuppliesSys.Rows[i].Cells["SuppliesLineComment"].Value.ToString());

                                            // Skips the full save for that row.
                                            continue;

                                        }

                                        // The current user is the default owner of the line.
                                        string UserindID = UserID.ToString();

                                        // Equals(0) compares the boxed cell value with an Int32
                                        // zero. It matches only when the cell holds an int 0, and
                                        // in that case the row's stored UserID is kept.
                                        if(grdSuppliesSys.Rows[i].Cells["RowStatus"].Value.Equals(0))

                                        {

                                            UserindID = grdSuppliesSys.Rows[i].Cells["UserID"].Value.ToString();

                                        }

                                        // Passing the existing SuppliesLineID updates the inquiry
                                        // line in place.
                                        objSuppliesSys.SaveSuppliesInquiryLine(grdSuppliesSys.Rows[i].Cells["SuppliesLineID"].Value.ToString(),

                                                                                   SuppliesSysID.ToString(),

                                                                                   grdSuppliesSys.Rows[i].Cells["GoodCodeID"].Value.ToString(),

                                                                                   UserindID.ToString(),

                                                                                    grdSuppliesSys.Rows[i].Cells["Qty1"].Value.ToString(),

                                                                                    grdSuppliesSys.Rows[i].Cells["Qty2"].Value.IsNull() ? "" : grdSuppliesSys.Rows[i].Cells["Qty2"].Value.ToString(),

                                                                                   grdSuppliesSys.Rows[i].Cells["RequestPriorityID"].Value.ToString(),

                                                                                   "1",

                                                                                   grdSuppliesSys.Rows[i].Cells["SuppliesLineComment"].Value.IsNull() ? "" : grdSuppliesSys.Rows[i].Cells["SuppliesLineComment"].Value.ToString(),

                                                                                   grdSuppliesSys.Rows[i].Cells["Price"].Value.IsNull() ? "" : grdSuppliesSys.Rows[i].Cells["Price"].Value.ToString()

                                                                                   );

                                    }

                                    else

                                        if (SuppliesSysFormType != SuppliesSysFormType.Consumption || grdSuppliesSys.Rows[i].Cells["CanEdit"].Value.ToBoolean())

                                    {// برای نوع حوالها (ملکی و مصرفی) تغییر وضعیت

                                        // Same rule for supplies lines: when RowStatus is an int
                                        // 0, the row keeps its original user.
                                        string UserindID = UserID.ToString();

                                        if(grdSuppliesSys.Rows[i].Cells["RowStatus"].Value.Equals(0))

                                        {

                                            UserindID = grdSuppliesSys.Rows[i].Cells["UserID"].Value.ToString();

                                        }



                                        // Updates the existing supply line. For Consumption, only
                                        // rows with CanEdit reach this call.
                                        objSuppliesSys.SaveSuppliesLine(grdSuppliesSys.Rows[i].Cells["SuppliesLineID"].Value.ToString(),

                                                                        SuppliesSysID.ToString(),

                                                                        grdSuppliesSys.Rows[i].Cells["GoodCodeID"].Value.ToString(),

                                                                        grdSuppliesSys.Rows[i].Cells["Qty1"].Value.ToString(),

                                                                        grdSuppliesSys.Rows[i].Cells["Qty2"].Value.IsNull() ? "" : grdSuppliesSys.Rows[i].Cells["Qty2"].Value.ToString(),

                                                                        grdSuppliesSys.Rows[i].Cells["CorrectionQty1"].Value.IsNull() ? "" : grdSuppliesSys.Rows[i].Cells["CorrectionQty1"].Value.ToString(),

                                                                        grdSuppliesSys.Rows[i].Cells["CorrectionQty2"].Value.IsNull() ? "" : grdSuppliesSys.Rows[i].Cells["CorrectionQty2"].Value.ToString(),

                                                                        grdSuppliesSys.Rows[i].Cells["RequestPriorityID"].Value.ToString(),

                                                                        UserindID.ToString(),

                                                                        grdSuppliesSys.Rows[i].Cells["SuppliesLineStatusID"].Value.ToString(),

                                                                        grdSuppliesSys.Rows[i].Cells["SuppliesLineComment"].Value.IsNull() ? "" : grdSuppliesSys.Rows[i].Cells["SuppliesLineComment"].Value.ToString(),

                                                                        grdSuppliesSys.Rows[i].Cells["CostCenterID"].Value.ToString());



                                        if(lstRef.Count > 0)

                                        {

                                            // Returns a result only for rows that received a
                                            // permission line during this save.
                                            PermissionLineXGoodCodeID permissionref = lstRef.FirstOrDefault(x => dicRowPermissionLine.ContainsKey(i) && x.PermissionLineID == dicRowPermissionLine[i]);



                                            // Looks up whether this supply line already has a
                                            // stored link row.
                                            DataTable dtSuppPer = objSuppliesSys.GetSuppliesXPermissionBySuppliesLineID(grdSuppliesSys.Rows[i].Cells["SuppliesLineID"].Value.ToInt32());



                                            if(!permissionref.IsNullOrEmpty())

                                            {

                                                DataRow drMain = dtMainSupplyXPermission.NewRow();

                                                // Reuses the stored link ID when there is one.
                                                // Otherwise the next negative counter value is used,
                                                // so the saved table mixes existing and new IDs.
                                                drMain["ID"] = (dtSuppPer.Rows.Count > 0) ? dtSuppPer.Rows[0]["ID"].ToInt32() : xRow;

                                                drMain["PermissionLineID"] = permissionref.PermissionLineID;

                                                drMain["SuppliesLineID"] = grdSuppliesSys.Rows[i].Cells["SuppliesLineID"].Value.ToInt32();

                                                dtMainSupplyXPermission.Rows.Add(drMain);



                                                // The counter moves only when a new ID was used. For
                                                // example, linked rows with and without a stored
                                                // link give 57 and -1.
                                                if(dtSuppPer.Rows.Count < 1)

                                                    xRow--;

                                            }

                                        }

                                    }

                                }



                                // Saves all collected links in one call, inside the open
                                // transaction.
                                if(dtMainSupplyXPermission.Rows.Count > 0)

                                {

                                    objSuppliesSys.SaveSuppliesXPermissionByDT(dtMainSupplyXPermission);

                                }

                                // End Transaction

                                TransactionManager.EndTransaction();

                                // Clears the screen after commit and before the result message.
                                ClearScreen();



                                // Appends the skipped-store notes from the Consumption rebuild
                                // when there are any.
                                if(!sbMessage.IsNullOrEmpty())

                                {

                                    rdsMessageBox.Show(" \n ویرایش اطلاعات با موفقیت ثبت گردید" + sbMessage.ToString(), "");

                                }

                                else

                                {

                                    rdsMessageBox.Show("ویرایش اطلاعات با موفقیت ثبت گردید", "");

                                }

                            }

                            else

                            {

                                // No rows means nothing above is kept.
                                TransactionManager.RollBackTransaction();

                                rdsMessageBox.Show("لیست کالا خالی می باشد", "");

                                btnActions.Cancel = true;

                                return;

                            }

                        }



                        // Reached only after a save that did not return early. It re-enables
                        // document search and returns the form to its default mode.
                        btnFindSupplies.Enabled = true;

                        DefaultMode();

                        break;



                    case "btnConfig":

                        break;



                    case "btnMngInquirys":

                        break;



                    case "btnSyncData":

                        break;



                    case "btnPrint":

                        // Printing needs at least one grid row. Otherwise nothing happens.
                        if (grdSuppliesSys.Rows.Count > 0)

                        {

                            // The report status comes from the print button's tag, or an empty
                            // string when the tag is empty.
                            string rptStatus = btnPrint.Tag.IsNullOrEmpty()?"": btnPrint.Tag.ToString();

                            // The report is loaded with the form type as a short, the active
                            // period, the document number, the document ID and the status.
                            PrintRepSupplie.MRTReport_Load(SuppliesSysFormType.ToInt16(), ActivePeriodIDThisStore.ToString(), txtSuppliesSysNo.Text, SuppliesSysID, rptStatus);

                        }

                        break;



                    case "btnExcel":

                        // Exports the grid contents to Excel.
                        grdSuppliesSys.Export2Excel(false);

                        break;

                }

            }

            catch(Exception ex)

            {

                // Rolls back any open transaction, whichever case threw.
                TransactionManager.RollBackTransaction();

                // Reports the error through the shared GetError extension.
                ex.GetError("", "", false);

                // Only an exact match with this message text resets the form through CancelMode.
                // Any other message marks the click as refused.
                if(ex.Message != "دوره فعالی برای این انبار و کاربر جاری،وجود ندارد")

                    btnActions.Cancel = true;

                else

                    CancelMode();

            }

        }



        #endregion

    }



}
