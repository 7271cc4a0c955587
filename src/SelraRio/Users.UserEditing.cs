/*
 * Runs the user-maintenance screen. It fills the user grid and both user-group lookups, loads the
 * focused user's record into the detail panel, and sends every toolbar button through one click
 * handler. That handler checks permission, then saves users and profile photos, web and Android
 * menu-object access, and store access. The detail panel moves between default, new and edit
 * modes, and EditBool, set by the last two, decides whether a save updates UserID or inserts with
 * -1. Before the focused user changes, pending tree changes flagged by IsChangeTree,
 * IsChangeTreeAndroid or IsChangeTreeGroup are saved. The object delete-and-rebuild pass is
 * guarded by per-platform flags that this code clears after its first run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using rdsControls.rdsCommon.Base;
using Utility.Classes;
using System.IO;
using SharedLibrary;
using rdsControls;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using Rds.UI;
using SelraRio.BusinessLogic;
using Model.Table.Store;
using SharedLibrary.User;
using SharedLibrary.UserXStore;
using Stimulsoft.Report;
using General = Utility.General;
using ViewModel = SharedLibrary.User.ViewModel;

namespace SelraRio
{
    public partial class Users : RibbonForm
    {
        #region Methodes

        /// <summary>
        /// Binds both group selectors to the same UserGroupsManager.ListUserGroups list, showing
        /// Name and storing ID. Exceptions go to HandleException and do not propagate to the
        /// caller.
        /// </summary>
        private void FillcmbGroup()
        {
            try
            {
                this.cmbUserGroup.DisplayMember = "Name";
                this.cmbUserGroup.ValueMember = "ID";
                this.cmbUserGroup.DataSource = UserGroupsManager.ListUserGroups;

                //مقادیر نمایشی در جدول انتخاب گروه کاربری لول دو
                this.cmbUserGroupInGroup.Properties.DataSource = UserGroupsManager.ListUserGroups;
                this.cmbUserGroupInGroup.Properties.ValueMember = "ID";
                this.cmbUserGroupInGroup.Properties.DisplayMember = "Name";
                // ForceInitialize comes before PopulateColumns so the lookup reads its data source
                // and generates one column per field of the list items. The loop below works on
                // those generated columns.
                this.cmbUserGroupInGroup.Properties.ForceInitialize();
                this.cmbUserGroupInGroup.Properties.PopulateColumns();
                //کشلی کردن مقادیری که نباید نمایش داده شوند
                if (this.cmbUserGroupInGroup.Properties.Columns.Count > 0)
                {
                    // Every generated column except Name is hidden, so the drop-down shows only
                    // group names while ValueMember still yields ID. The Count check skips this
                    // step when no columns were generated, because the caption line below indexes
                    // the Name column.
                    foreach (DevExpress.XtraEditors.Controls.LookUpColumnInfo item in this.cmbUserGroupInGroup.Properties.Columns)
                    {
                        if (item.FieldName != "Name")
                            item.Visible = false;
                    }
                    this.cmbUserGroupInGroup.Properties.Columns["Name"].Caption = "انتخاب گروه کاربری";
                }
            }
            catch (Exception exp)
            {
                HandleException.GetError(exp, "", "", false);
            }
        }
        /// <summary>
        /// Reloads users for General.ProductID, rebinds the grid, then sets captions and visibility
        /// by field name. Each name must match a property of the list items. This method has no try
        /// block, so a failure here reaches the caller's catch.
        /// </summary>
        private void FillGridUser()
        {
            var Lst = new UsersManager().GetUsers(General.ProductID);

            // The user with ID 1 is taken out of the list unless the current user name is
            // MIRENIX, compared without regard to case. Other accounts therefore cannot select
            // that user in the grid.
            if (General.CurrentUserName.ToUpper() != "MIRENIX")
            {
                var userMirenix = Lst.FirstOrDefault(fd => fd.ID == 1);
                if (userMirenix != null)
                    Lst.Remove(userMirenix);
            }
            // The old binding is cleared before the new list is assigned.
            this.grdUsers.DataSource = null;
            this.grdUsers.DataSource = Lst;

            this.grdViewUsers.Columns["UserName"].Caption = "نام کاربری";
            this.grdViewUsers.Columns["FirstName"].Caption = "نام";
            this.grdViewUsers.Columns["LastName"].Caption = "نام خانوادگی";
            this.grdViewUsers.Columns["UserGroupsName"].Caption = "گروه کاربری";
            this.grdViewUsers.Columns["ID"].Visible = false;
            this.grdViewUsers.Columns["ProductID"].Visible = false;
            this.grdViewUsers.Columns["FixedPhone"].Caption = "تلفن";
            this.grdViewUsers.Columns["Password"].Visible = false;
            this.grdViewUsers.Columns["Mobile"].Caption = "موبایل";
            this.grdViewUsers.Columns["Email"].Visible = false;
            this.grdViewUsers.Columns["Address"].Caption = "آدرس";
            this.grdViewUsers.Columns["FullName"].Visible = false;
            this.grdViewUsers.Columns["UserGroup"].Visible = false;
            this.grdViewUsers.Columns["IsActive"].Caption = "فعال";
            this.grdViewUsers.Columns["PersonnelCode"].Caption = "کد پرسنلی";
            // Moves IsActive to the last position. VisibleIndex is set to the total column count
            // minus one, hidden columns included; with 16 columns it becomes 15, past every
            // visible column.
            this.grdViewUsers.Columns["IsActive"].VisibleIndex = this.grdViewUsers.Columns.Count - 1;
            this.grdViewUsers.Columns["ProfilePhoto"].Visible = false;
        }

        /// <summary>
        /// Loads the store rows for the current UserID from objUsers and binds them. RowCount is
        /// read straight after binding, so it counts the new rows. Column setup runs only when at
        /// least one row exists. Errors appear in a message box titled FillStore.
        /// </summary>
        private void fillGridStore()
        {
            try
            {
                grdStore.DataSource = objUsers.GetUsersXStore(this.UserID);
                // With fewer than six rows the select-all panel is hidden: five rows hide it, and
                // six leave it as it was. This method only ever hides the panel and never shows it
                // again.
                if (grdViewStore.RowCount < 6)
                    this.pnlChkSelectAll.Visible = false;

                if (grdViewStore.RowCount > 0)
                {
                    // Key and flag columns are hidden. Name and Code become read-only and Name is
                    // placed first. The remaining columns keep their generated settings.
                    grdViewStore.Columns["UserXStoreID"].Visible = false;
                    grdViewStore.Columns["StoreID"].Visible = false;
                    grdViewStore.Columns["Name"].Caption = "نام انبار";
                    grdViewStore.Columns["Name"].OptionsColumn.AllowEdit = false;
                    grdViewStore.Columns["Name"].VisibleIndex = 0;
                    grdViewStore.Columns["Code"].Caption = "کد";
                    grdViewStore.Columns["Code"].OptionsColumn.AllowEdit = false;
                    grdViewStore.Columns["IsStuffStore"].Visible = false;
                    grdViewStore.Columns["IsSelect"].Visible = false;
                    grdViewStore.Columns["NameEng"].Visible = false;
                    grdViewStore.Columns["CheckQC"].Visible = false;
                    grdViewStore.Columns["IsCheckGoodCode"].Visible = false;
                    grdViewStore.Columns["IsCheckReturnDoc"].Visible = false;
                    grdViewStore.Columns["IsActiveFEFO"].Visible = false;
                    grdViewStore.BestFitColumns();
                }
            }
            catch (Exception exp)
            {
                rdsMessageBox.Show(exp.Message, "FillStore",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error,
                                    MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// One handler serves every toolbar button and dispatches on the sender's Name.
        /// btnActions.Cancel is set true on permission denial, failed validation, a blocked edit or
        /// new, and any exception. Answering No in a confirmation returns without setting it. The
        /// finally block restores the default cursor on every path, early returns included.
        /// </summary>
        private void btn_Click(object sender, EventArgs e)
        {
            try
            {
                // Cleared on each click so a cancel from an earlier click does not carry over.
                btnActions.Cancel = false;
                Control btn = (Control)sender;

                // The button's Name is the permission key. The check is applied only while
                // IfCheckPermission is set. The account named MireNix skips it, and the name is
                // compared without regard to case.
                if (!General.Instance.GetButtonPermission(lstButtonPermission, btn.Name) && IfCheckPermission && objUsers.GetUsersByID(General.CurrentUserID).UserName.ToUpper() != "MireNix".ToUpper())
                {
                    // Reaching this line means the key was denied, checking was on, and the
                    // current user is not the exempt account. Because && short-circuits, the
                    // database lookup of the current user runs only after the first two tests
                    // pass.
                    rdsMessageBox.Show("عدم دسترسی", "خطا",
                                                        MessageBoxButtons.OK,
                                                        MessageBoxIcon.Warning,
                                                        MessageBoxDefaultButton.Button1);
                    btnActions.Cancel = true;
                    return;
                }
                switch (btn.Name)
                {
                    case "btnEdit":
                        // The user named MIRENIX can be edited only while logged in under that
                        // same name. Cancel keeps btnActions from switching mode.
                        if (this.txtUserName.Text.ToUpper() == "MIRENIX" && "MireNix".ToUpper() != General.CurrentUserName.ToUpper())
                        {
                            btnActions.Cancel = true;
                            return;
                        }
                        // EditMode sets EditBool true, so the next save updates the row for UserID
                        // instead of inserting.
                        EditMode();
                        break;
                    case "btnSave":
                        // A failed validation cancels the action and leaves the panel in its
                        // current mode for correction.
                        if (ValidateForm() == false)
                        {
                            btnActions.Cancel = true;
                            return;
                        }

                        // The photo is scaled to 300 by 300 before conversion, and the scaled
                        // image replaces the one on screen.
                        picProfilePhoto.Image = General.resizeImage(picProfilePhoto.Image, new System.Drawing.Size(300, 300));
                        byte[] ProfilePhoto = null;
                        ProfilePhoto = General.ImageToByteArray(picProfilePhoto.Image, true);

                        // EditBool picks the key: true sends UserID, false sends -1 for a new row.
                        // For the password, Tag holds the stored value loaded by
                        // FillDetailUserText. If the text still equals it, that value is sent
                        // unchanged; otherwise the typed text is hashed by GetHashPass. With Tag
                        // still null, the ?. yields null, so any typed text is hashed.
                        objUsers.InsertUpdateUsers((EditBool) ? UserID : -1, txtUserName.Text, 
                                                            txtPassword.Tag?.ToString() == txtPassword.Text ? txtPassword.Text : General.GetHashPass(txtPassword.Text),
                                                            txtFirstName.Text, txtLastName.Text, txtFixedPhone.Text, txtMobile.Text, txtEmail.Text,
                                                            txtAddress.Text, this.ProductID,
                                                            cmbUserGroup.SelectedValue.ToInt32(), chkIsActive.Checked , txtPersonnelCode.Text , ProfilePhoto);
                        //به روز رسانی لیست کاربران
                        FillGridUser();
                        // DefaultMode re-enables the grid and locks the panel. EditBool keeps its
                        // value until the next New or Edit.
                        DefaultMode();
                        break;
                    case "btnSaveAccess":
                        // Asks for confirmation first. No returns without saving anything.
                        DialogResult result = rdsMessageBox.Show("آيا مايل به ويرايش هستيد؟", "ويرايش کردن",
                                                                        System.Windows.Forms.MessageBoxButtons.YesNo,
                                                                        System.Windows.Forms.MessageBoxIcon.Question,
                                                                        System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        if (result == DialogResult.No)
                            return;

                        Cursor.Current = AdvancedCursors.WaitCursor01;
                        // TUserObjects is emptied so rows from an earlier save are not sent again;
                        // SaveUserObject refills it from the tree below.
                        TUserObjects.Rows.Clear();

                        // The rebuild runs only after a reload set IsReloadObjects, and only while
                        // DelAndReloadObjects_1stNotRun is still true; it is cleared at the end,
                        // so later saves skip the rebuild. First, every ID still present in the
                        // tree is removed from lstObject. What remains are objects with no menu
                        // node, and those are deleted from the database.
                        if (IsReloadObjects && DelAndReloadObjects_1stNotRun)
                        {
                            foreach (TreeListNode item in this.ObjectsTree.Nodes)
                            {
                                RemoveDeletedNodeFromlstObject(item);
                            }

                            foreach (var item in lstObject)
                            {
                                objObjects.DeleteObjectsByID(item.ID);
                            }
                            // The list is reread only after the deletions, so it matches the
                            // database before the tree is upserted.
                            lstObject = objObjects.GetObjects(General.ProductID);

                            //پاکسازی بخشهای بلا استفاده در منوها                       
                            objObjects.DeleteJunkItemsMenuObjects();

                            // Each root is saved recursively as a web object. A child refers to
                            // its parent by the parent's English object name.
                            foreach (TreeListNode item in this.ObjectsTree.Nodes)
                            {
                                SaveObjectInfo(item, (int)ApplicationID.Web);
                            }

                            DelAndReloadObjects_1stNotRun = false;
                        }

                        // Every root feeds its user rights into TUserObjects. The table is written
                        // in a single call, and only if at least one row was produced.
                        foreach (TreeListNode item in this.ObjectsTree.Nodes)
                        {
                            SaveUserObject(item);
                        }
                        if (TUserObjects.Rows.Count > 0)
                            objObjectUser.InsertUpdateUserObject(TUserObjects, General.ProductID.ToString(), (int)ApplicationID.Web);

                        // Only rows with IsSelect set are saved. The cast expects the store view's
                        // source to be a List<StoreRow>; any other source makes as return null,
                        // Where then throws, and the catch below handles it.
                        var lstStore = (grdViewStore.DataSource as List<StoreRow>).Where(w => w.IsSelect).ToList();
                        var LstToSave = new List<StoreForUsersXStore>();
                        foreach (var it in lstStore)
                        {
                            LstToSave.Add(new StoreForUsersXStore()
                            {
                                UserXStoreID = it.UserXStoreID <= 0 ? (int?)null : it.UserXStoreID,
                                StoreID = it.StoreID,
                                HasFullAccess = it.HasFullAccess,
                                HasSourceAccess = it.HasSourceAccess,
                                HasDestinationAccess = it.HasDestinationAccess
                            });
                        }
                        // When no store is selected, SaveUsersXStore is not called at all.
                        if (LstToSave.Count > 0)
                            objUsers.SaveUsersXStore(null, UserID, LstToSave);

                        // After the access save, an active period is recorded for this user. Both
                        // web flags are cleared so a focus change will not save again, and the
                        // store grid is reloaded.
                        var day = new PeriodManager();
                        day.InsertActiveUserPeriod(this.UserID);
                        IsChangeTree = false;
                        IsReloadObjects = false;
                        fillGridStore();
                        break;
                    // Mirrors the web save with these differences: TUserObjects is cleared before
                    // the confirmation, deletion is limited to objects whose ApplicationID is
                    // Android, GetObjects is called with true, and there is no junk cleanup or
                    // store save.
                    case "btnSaveAccessAndroid":
                        TUserObjects.Rows.Clear();
                        var resultAndroid = rdsMessageBox.Show("آيا مايل به ويرايش هستيد؟", "ويرايش کردن",
                                                                                MessageBoxButtons.YesNo,
                                                                                MessageBoxIcon.Question,
                                                                                MessageBoxDefaultButton.Button1);
                        if (resultAndroid == DialogResult.No)
                            return;
                        Cursor.Current = AdvancedCursors.WaitCursor01;

                        if (IsReloadObjectsAndroid && DelAndReloadObjects_1stNotRunAndroid)
                        {
                            foreach (TreeListNode item in this.ObjectsTreeAndroid.Nodes)
                            {
                                RemoveDeletedNodeFromlstObjectAndroid(item);
                            }

                            // ToList takes a snapshot of the filtered entries before the deletions
                            // run.
                            foreach (var item in lstObjectAndroid.Where(x => x.ApplicationID == (int)ApplicationID.Android).ToList())
                            {
                                objObjects.DeleteObjectsByID(item.ID);
                            }
                            lstObjectAndroid = objObjects.GetObjects(General.ProductID, true);

                            foreach (TreeListNode item in this.ObjectsTreeAndroid.Nodes)
                            {
                                SaveObjectInfo(item, (int)ApplicationID.Android);
                            }

                            DelAndReloadObjects_1stNotRunAndroid = false;
                        }
                        foreach (TreeListNode item in this.ObjectsTreeAndroid.Nodes)
                        {
                            SaveUserObjectAndroid(item);
                        }
                        if (TUserObjects.Rows.Count > 0)
                            objObjectUser.InsertUpdateUserObject(TUserObjects, General.ProductID.ToString(), (int)ApplicationID.Android);

                        // Only the Android flags are reset here. The web flags keep their values.
                        IsChangeTreeAndroid = false;
                        IsReloadObjectsAndroid = false;
                        break;

                    case "btnReloadObject":
                        Cursor.Current = AdvancedCursors.WaitCursor01;
                        // Rereads DTSequence for the product, then rebuilds the web tree from the
                        // main menu. Setting IsReloadObjects makes the next btnSaveAccess run the
                        // rebuild pass. The tree's check marks are then set for UserID.
                        DTSequence = new SequenceManager().GetSeqByProductIDAndIsAssembly(General.ProductID, 0);
                        FillMenuTreeByMainMenu();
                        IsReloadObjects = true;
                        IsChangeTree = false;
                        SetCheckedObjectTreeNodes(UsersSetCheckedTreeMode.MenuWeb, UserID);
                        break;
                    case "btnReloadObjectAndroid":
                        // Android reload. FirstNode is expanded directly, so an empty tree throws
                        // here and the action is cancelled by the catch.
                        Cursor.Current = AdvancedCursors.WaitCursor01;
                        DTSequence = new SequenceManager().GetSeqByProductIDAndIsAssembly(General.ProductID, 0);
                        FillMenuTreeByMainMenu(true);
                        IsReloadObjectsAndroid = true;
                        IsChangeTree = false;
                        this.ObjectsTreeAndroid.Nodes.FirstNode.Expanded = true;
                        SetCheckedObjectTreeNodes(UsersSetCheckedTreeMode.MenuAndroid, UserID);
                        break;
                    case "btnNew":
                        // Same guard as Edit. It tests the user name still in the box, before the
                        // fields are cleared.
                        if (this.txtUserName.Text.ToUpper() == "MIRENIX" && "MireNix".ToUpper() != General.CurrentUserName.ToUpper())
                        {
                            btnActions.Cancel = true;
                            return;
                        }
                        // Clears the text boxes, then NewMode sets EditBool false, so the next
                        // save inserts with -1.
                        ClearDetailUserTexts();
                        NewMode();
                        this.txtUserName.Focus();
                        break;
                    case "btnDelete":
                        // Deletes the row for UserID without a confirmation step, then reloads the
                        // grid and returns to default mode.
                        objUsers.DeleteUsers(UserID);

                        FillGridUser();
                        DefaultMode();
                        break;

                    case "btnCancel":
                        // Returns to default mode. When the grid has rows, the fields are reloaded
                        // from the stored record for UserID, which discards any edits.
                        // ValidateForm then reruns on the reloaded values.
                        DefaultMode();
                        if (this.grdViewUsers.RowCount > 0)
                            FillDetailUserText(UserID);
                        ValidateForm();
                        break;
                    case "btnExcel":
                        SaveFileDialog fd = new SaveFileDialog();
                        fd.Filter = "Excel files (*.xlsx)|*.xlsx|Excel File (2003) .xls|*.xls";
                        fd.RestoreDirectory = true;
                        if (fd.ShowDialog() == DialogResult.OK)
                        {
                            if (fd.FileName != "")
                            {
                                // FilterIndex is 1-based and follows the two filter pairs: 1
                                // exports xlsx and 2 exports xls.
                                switch (fd.FilterIndex)
                                {
                                    case 1:
                                        grdViewUsers.ExportToXlsx(fd.FileName);
                                        break;
                                    case 2:
                                        grdViewUsers.ExportToXls(fd.FileName);
                                        break;
                                }
                            }
                        }
                        break;
                    case "btnAddImage":
                        {
                            OpenFileDialog fs = new OpenFileDialog();
                            fs.Title = "Open Photo";
                            fs.Filter = "(*.jpg)|*.jpg|(*.jpeg)|*.jpeg|(*.gif)|*.gif|(*.bmp) Windows Bitmap Files|*.bmp|(*.png)|*.png|All files (*.*)|*.*";
                            if (fs.ShowDialog() == DialogResult.OK)
                            {
                                try
                                {
                                    // A file that fails to load shows a message, and the existing
                                    // image stays. The action is not cancelled.
                                    this.picProfilePhoto.Image = new Bitmap(fs.OpenFile());
                                }
                                catch (Exception ex)
                                {
                                    rdsMessageBox.Show("Unable to load file: " + ex.Message, "");
                                }
                            }
                            fs.Dispose();
                        }
                        break;
                    case "btnDeleteImage":
                        {
                            // Only the picture box is cleared. The stored photo changes on the
                            // next save.
                            picProfilePhoto.Image = null;
                        }
                        break;
                    case "btnPrint":
                        btnPrint_Click();
                        break;

                }
            }
            catch (Exception exp)
            {
                // Any exception cancels the pending action. Duplicate-key errors are sorted by the
                // index name in the message: IX_Users gives the user-name message,
                // IX_Users_PersonnelCode gives the personnel-code message, and any other gives a
                // generic duplicate message.
                btnActions.Cancel = true;

                if (exp.Message.Contains("Cannot insert duplicate key"))
                {
                    rdsMessageBox.Show(exp.Message.Contains("'IX_Users'") ? "نام کاربری تکراری می باشد" :
                                    exp.Message.Contains("'IX_Users_PersonnelCode'") ? "کدپرسنلی تکراری می باشد" : "آیتم تکرای، ورودی ها را بررسی کنید", 
                                                        "خطا",
                                                        MessageBoxButtons.OK,
                                                        MessageBoxIcon.Error,
                                                        MessageBoxDefaultButton.Button1);
                }
                else
                    HandleException.GetError(exp, "", "", false);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }


        /// <summary>
        /// Walks the tree depth-first, children before the node itself. Any node with a non-null ID
        /// that matches an entry in lstObject removes that entry. After every root is walked, the
        /// list holds only objects with no tree node. For example, list IDs {3,5,9} and tree nodes
        /// 3 and 9 leave {5}, which the caller deletes. Single expects at most one entry per ID.
        /// </summary>
        private void RemoveDeletedNodeFromlstObject(TreeListNode ParentNode)
        {
            try
            {
                foreach (TreeListNode node in ParentNode.Nodes)
                {
                    RemoveDeletedNodeFromlstObject(node);
                }
                if (ParentNode.GetValue("ID") != null && lstObject.Where(p => p.ID == (int)ParentNode.GetValue("ID")).Any())
                {
                    lstObject.Remove(lstObject.Where(p => p.ID == (int)ParentNode.GetValue("ID")).Single());
                }
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        /// <summary>
        /// Same walk over lstObjectAndroid. The caller filters what remains to Android objects
        /// before deleting them.
        /// </summary>
        private void RemoveDeletedNodeFromlstObjectAndroid(TreeListNode ParentNode)
        {
            try
            {
                foreach (TreeListNode node in ParentNode.Nodes)
                {
                    RemoveDeletedNodeFromlstObjectAndroid(node);
                }
                if (ParentNode.GetValue("ID") != null && lstObjectAndroid.Where(p => p.ID == (int)ParentNode.GetValue("ID")).Any())
                {
                    lstObjectAndroid.Remove(lstObjectAndroid.Where(p => p.ID == (int)ParentNode.GetValue("ID")).Single());
                }
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        //محاسبه و ذخیره سازی گره ها و فرزندان گره ها به صورت با همبستگی
        private void SaveObjectInfo(TreeListNode ParentNode, int ApplicationID)
        {
            // Pre-order recursion: a node is upserted before its children, so each child's parent
            // reference names a row already saved. A root gets an empty parent name. The form's
            // ProductID field is used here, not General.ProductID.
            if (ParentNode.ParentNode == null)
            {
                objObjects.InsertUpdateObjects(ProductID,
                                                ParentNode.GetValue("ObjectNameEng").ToString(),
                                                ParentNode.GetValue("ObjectName").ToString(),
                                                "",
                                                ApplicationID);
            }
            else
            {
                objObjects.InsertUpdateObjects(ProductID,
                                                ParentNode.GetValue("ObjectNameEng").ToString(),
                                                ParentNode.GetValue("ObjectName").ToString(),
                                                ParentNode.ParentNode.GetValue("ObjectNameEng").ToString(),
                                                ApplicationID);
            }

            foreach (TreeListNode node in ParentNode.Nodes)
            {
                SaveObjectInfo(node, ApplicationID);
            }
        }

        #endregion

        #region Methodes
        /// <summary>
        /// Only direct children of grpDetailUser whose type is exactly rdsTextBox are cleared. The
        /// group combo, active check box, photo and password Tag keep their values.
        /// </summary>
        private void ClearDetailUserTexts()
        {

            foreach (var item in grpDetailUser.Controls)
            {
                if (item.GetType() == typeof(rdsTextBox))
                {
                    ((rdsTextBox)item).Text = "";
                }
            }
        }

        /// <summary>
        /// Fetches the record by ID and fills the panel. Null text fields become empty strings, and
        /// a null IsActive leaves the box unchecked. Photo bytes are decoded only when present;
        /// otherwise the picture box is set to null. The ViewModel created first is replaced by the
        /// fetched one.
        /// </summary>
        private void FillDetailUserText(int ID)
        {
            var _User = new ViewModel();
            _User = objUsers.GetUsersByID(ID);
            this.txtUserName.Text = _User.UserName;
            // The stored password goes into both boxes and into Tag. Tag is the baseline the save
            // compares against to decide whether to hash.
            this.txtPassword.Tag = this.txtPassword.Text = _User.Password;
            this.txtRePassword.Text = _User.Password;
            this.txtFirstName.Text = _User.FirstName;
            this.txtLastName.Text = _User.LastName;
            this.txtFixedPhone.Text = _User.FixedPhone.IsNullOrEmpty()?string.Empty:_User.FixedPhone;
            this.txtMobile.Text = _User.Mobile.IsNullOrEmpty()?string.Empty:_User.Mobile;
            this.txtEmail.Text = _User.Email.IsNullOrEmpty()?string.Empty:_User.Email;
            this.txtAddress.Text = _User.Address.IsNullOrEmpty()?string.Empty:_User.Address;
            this.cmbUserGroup.SelectedValue = _User.UserGroup;
            this.chkIsActive.Checked = !_User.IsActive.IsNullOrEmpty()?_User.IsActive.Value:false;
            this.txtPersonnelCode.Text = _User.PersonnelCode;
            this.picProfilePhoto.Image = !_User.ProfilePhoto.IsNullOrDBNullOrEmpty()
                ? Image.FromStream(new MemoryStream(_User.ProfilePhoto))
                : null;
        }
        /// <summary>
        /// Locks the grid so the focused user cannot change during entry, and opens the panel.
        /// EditBool false makes the save insert.
        /// </summary>
        private void NewMode()
        {
            try
            {
                grdUsers.Enabled = false;
                grpDetailUser.Enabled = true;
                EditBool = false;
            }
            catch (Exception exp)
            {
                HandleException.GetError(exp, "", "", false);
            }
        }
        /// <summary>
        /// Unlocks the grid and locks the panel. EditBool is not changed.
        /// </summary>
        private void DefaultMode()
        {
            try
            {
                grdUsers.Enabled = true;
                grpDetailUser.Enabled = false;
            }
            catch (Exception exp)
            {
                HandleException.GetError(exp, "", "", false);
            }
        }
        /// <summary>
        /// Like NewMode, but EditBool true makes the save update UserID.
        /// </summary>
        private void EditMode()
        {
            try
            {
                grdUsers.Enabled = false;
                grpDetailUser.Enabled = true;
                EditBool = true;
            }
            catch (Exception exp)
            {
                HandleException.GetError(exp, "", "", false);
            }
        }
        #endregion

        #region Events

        /// <summary>
        /// Pending tree changes are saved through the same click handlers before UserID is
        /// reassigned. Those saves therefore still apply to the previously focused user, and each
        /// one shows its own confirmation.
        /// </summary>
        private void grdViewUsers_FocusedRowObjectChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventArgs e)
        {
            try
            {
                var _User = grdViewUsers.FocusedRowObject as ViewModel;
                if (_User != null)
                {
                    if (IsChangeTree)
                    {
                        btn_Click(this.btnSaveAccess, new EventArgs());
                    }
                    if (IsChangeTreeAndroid)
                    {
                        btn_Click(this.btnSaveAccessAndroid, new EventArgs());
                    }
                    if (IsChangeTreeGroup)
                    {
                        btnGroup_Click(this.btnSaveAccessGroup, new EventArgs());
                    }
                    UserID = _User.ID;
                    FillDetailUserText(_User.ID);
                }
            }
            catch (Exception exp)
            {
                HandleException.GetError(exp, "", "", false);
            }
        }

        #region Validation
        /// <summary>
        /// Every check runs without short-circuiting, so each field is validated even after an
        /// earlier failure. The result is false if any check fails.
        /// </summary>
        private bool ValidateForm()
        {
            bool err = true;
            if (!Validate_TextBox(txtUserName))
                err = false;
            if (!Validate_TextBox(txtPassword))
                err = false;
            if (!Validate_TextBox(txtRePassword))
                err = false;
            if (!Validate_TextBox(txtFirstName))
                err = false;
            if (!Validate_TextBox(txtLastName))
                err = false;
            if (!Validate_TextBox(txtPersonnelCode))
                err = false;

            if (!Validate_Password())
                err = false;

            return err;
        }

        /// <summary>
        /// Runs the field check when a text box validates. Its result is discarded and e.Cancel is
        /// never set, so focus can still leave the field.
        /// </summary>
        private void TextBox_Validating(object sender, CancelEventArgs e)
        {
            Validate_TextBox(sender as rdsTextBox);
        }
        #endregion
        #endregion

    }
}
