/*
 * Event handlers for a settings form with two jobs: choosing which API methods each user may call,
 * and setting up each outside company's API link. Changing tabs loads that tab's data with
 * FirstShow raised, so combo boxes filled during the load do not also fill their dependent grids.
 * For each company, LoadApiOfCompany fills a document-method combo and an other-method combo.
 * Picking a method fills its parameter grid and either its document-type grid or its use-for grid.
 * The company's save button turns those grids into JSON text. SaveMethodOfCompany then replaces
 * that one method's row and rewrites the company's address and keys in a single transaction.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Model.Table.ApiCompanyModel;
using Model.Table.ApiCompany.ApiCommonModel;
using Newtonsoft.Json;
using SelraRio.BusinessLogic;
using SharedLibrary;
using SharedLibrary.Enum;
using Utility;

namespace SelraRio
{
    /// <summary>
    /// The handlers the designer wires that no other piece defines: the user's method permissions,
    /// the token, and each company's load and save, in the pattern of the SevenPro ones.
    /// </summary>
    public partial class BaseDefinitionApi : XtraForm
    {
        #region Tabs

        private void tabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            try
            {
                // Raised for the whole load so that SelectedIndexChanged events fired while combos
                // are rebound take their empty branch instead of reading a half-set selection; the
                // finally block lowers it even when a load throws.
                FirstShow = true;
                if (e.Page == tabPagePermission) LoadUserMethods();
                else if (e.Page == TabPageApiTadbir) LoadApiTadbir();
                else if (e.Page == TabPageApiHamkaran) LoadApiHamkaran();
                else if (e.Page == TabPageApiNornevel) LoadApiNornevel();
                else if (e.Page == TabPageApiNegasht) LoadApiNegasht();
                else if (e.Page == TabPageApiHesabfa) LoadApiHesabfa();
                else if (e.Page == TabPageApiVasta_PridaTix) LoadApiVasta_PridaTix();
                else if (e.Page == TabPageApiSevenPro) LoadApiSevenPro();
            }
            catch (Exception ex)
            {
                // Any load failure on any tab ends here, so a broken company load shows this
                // message instead of crashing the form.
                rdsMessageBox.Show("نمایش گزارش با خطا مواجه شد" + "\n" + ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            finally
            {
                FirstShow = false;
            }
        }

        #endregion

        #region Users' methods and token

        private void LoadUserMethods()
        {
            // The user is always the first selected row of dgvUsers; lstUserMethod is replaced
            // with that user's stored methods, so edits to a previous user's list that were never
            // saved are dropped.
            SelectedUserID = dgvUsers.SelectedRows[0].Cells["ID"].Value.ToInt32();
            lstUserMethod = objTokenManager.GetMethodByUserID(SelectedUserID.ToString());
            FillMethodGrids();
        }

        private void FillMethodGrids()
        {
            // Each grid gets a fresh list from ToList, so rebinding after every add or remove
            // makes the grid show the current contents of lstUserMethod.
            dgvUserXFunction.DataSource = lstUserMethod.ToList();
            // The right-hand grid shows only methods the user does not have, matched by MethodName
            // alone. Adding a method therefore moves it out of this grid on the next refresh.
            dgvAllFunction.DataSource = lstAllMethod.Where(w => !lstUserMethod.Any(a => a.MethodName == w.MethodName)).ToList();
            // UsersID is only the owning user's key and stays hidden in both grids.
            foreach (var dgv in new[] { dgvUserXFunction, dgvAllFunction })
                if (dgv.Columns.Contains("UsersID"))
                    dgv.Columns["UsersID"].Visible = false;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Changes stay in lstUserMethod in memory until btnSaveMethod_Click writes them; each
            // new entry carries SelectedUserID so it belongs to the user being edited.
            foreach (DataGridViewRow row in dgvAllFunction.SelectedRows)
                lstUserMethod.Add(new Model.Table.Root.Method() { UsersID = SelectedUserID, MethodName = ((Model.Table.Root.Method)row.DataBoundItem).MethodName });
            FillMethodGrids();
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            // RemoveAll matches by name, so every entry with that MethodName is dropped,
            // duplicates included.
            foreach (DataGridViewRow row in dgvUserXFunction.SelectedRows)
                lstUserMethod.RemoveAll(r => r.MethodName == ((Model.Table.Root.Method)row.DataBoundItem).MethodName);
            FillMethodGrids();
        }

        private void btnSaveMethod_Click(object sender, EventArgs e)
        {
            try
            {
                // The stored set is replaced as a whole: delete all of the user's methods, then
                // insert the list. With an empty list the user ends up with no methods.
                TransactionManager.BeginTransaction();
                objTokenManager.DeleteMethodByUserID(SelectedUserID.ToString());
                foreach (var item in lstUserMethod)
                    objTokenManager.SaveMethod(SelectedUserID.ToString(), item.MethodName);
                TransactionManager.EndTransaction();
                rdsMessageBox.Show("ثبت انجام شد");
            }
            catch (Exception ex)
            {
                // A failure during the delete or any insert rolls back, so the user's previous
                // methods remain stored as they were.
                TransactionManager.RollBackTransaction();
                HandleException.GetError(ex);
            }
        }

        private void btnGetToken_Click(object sender, EventArgs e)
        {
            try
            {
                // With no row selected the token box is left as it is.
                if (dgvUsers.SelectedRows.Count == 0)
                    return;
                var user = (Model.Table.Root.UsersAPI)dgvUsers.SelectedRows[0].DataBoundItem;
                // The token is built from the selected user's name, expiry and active flag as
                // shown in the grid, not from values read again from storage.
                txtToken.Text = objTokenManager.GetToken(new Model.Table.Root.root() { UserName = user.UserName, ExpireDateTime = user.ExpireDateTime, IsActive = user.IsActive });
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        #endregion

        #region Shared by the companies

        /// <summary>
        /// The company's methods of one group, shown by name; SelectedValue is the method's
        /// parameter dictionary and SelectedItem the method itself.
        /// </summary>
        private void FillComboBox(ComboBox cmb, CompanyOfApi company, ApiMethodGroup group)
        {
            // Every company except the ones named below, SevenPro included, falls to the default
            // branch and uses SevenPro's ListMethod.
            List<ApiCompanyMethod> listMethod;
            switch (company)
            {
                case CompanyOfApi.Tadbir: listMethod = OtherCompaniesAPI.Tadbir.ListMethod; break;
                case CompanyOfApi.Hamkaran: listMethod = OtherCompaniesAPI.Hamkaran.ListMethod; break;
                case CompanyOfApi.Nornevel: listMethod = OtherCompaniesAPI.Nornevel.ListMethod; break;
                case CompanyOfApi.NornevelMirenix: listMethod = OtherCompaniesAPI.NornevelRD.ListMethod; break;
                case CompanyOfApi.Negasht: listMethod = OtherCompaniesAPI.Negasht.ListMethod; break;
                case CompanyOfApi.Hesabfa: listMethod = OtherCompaniesAPI.Hesabfa.ListMethod; break;
                case CompanyOfApi.Vasta_PridaTix: listMethod = OtherCompaniesAPI.Vasta_PridaTix.ListMethod; break;
                default: listMethod = OtherCompaniesAPI.SevenPro.ListMethod; break;
            }
            // The data source is cleared before DisplayMember and ValueMember change, so the old
            // list is never bound under the new member names.
            cmb.DataSource = null;
            cmb.DisplayMember = "MethodName";
            cmb.ValueMember = "OptionalParameter";
            // Binding the filtered list raises SelectedIndexChanged. The method handlers ignore it
            // while FirstShow is set, and SelectedIndex -1 then leaves nothing chosen until the
            // user picks.
            cmb.DataSource = listMethod.Where(w => w.MethodGroup == group).ToList();
            cmb.SelectedIndex = -1;
        }

        /// <summary>
        /// Lists every use (ApiUseFor) of an "other" method, with the ones its UseFor holds ticked.
        /// </summary>
        private void FilldgvOtherFunctionsUseFor(DataGridView dgv, Dictionary<int, bool> useFor)
        {
            // A null UseFor, as passed when no method is chosen, lists every ApiUseFor value
            // unticked.
            useFor = useFor ?? new Dictionary<int, bool>();
            // The rows are the union of all enum values and the stored keys, so a stored id
            // outside the enum still appears, named by its number. For example, with enum values 1
            // and 2 and UseFor {2:true, 99:false}: row 1 is inactive, row 2 is active and
            // before-save, and row 99 is named "99", active, and not before-save.
            dgv.DataSource = System.Enum.GetValues(typeof(ApiUseFor)).Cast<int>().Union(useFor.Keys)
                .Select(id => new clsForm() { FormID = id, FormName = System.Enum.IsDefined(typeof(ApiUseFor), id) ? ((ApiUseFor)id).ToString() : id.ToString(), IsActive = useFor.ContainsKey(id), IsBeforeSave = useFor.ContainsKey(id) && useFor[id] }).ToList();
            if (dgv.Columns.Contains("FormID"))
                dgv.Columns["FormID"].Visible = false;
        }

        /// <summary>
        /// The SevenPro parameter grid fill for any company's parameter grid.
        /// </summary>
        private void FillOptionalParameterGrid(DataGridView dgv, object parameters)
        {
            // The columns are built only on the first fill and reused afterwards; their order must
            // match the CreateCells arguments below.
            if (dgv.Columns.Count == 0)
            {
                dgv.Columns.Add(new DataGridViewTextBoxColumn() { AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill, HeaderText = "نام پارامتر", Name = "ParameterName", DataPropertyName = "ParameterName", ReadOnly = true });
                // IsRequired is never shown but is carried in the row so that
                // OptionalParameterText can write it back on save.
                dgv.Columns.Add(new DataGridViewCheckBoxColumn() { AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader, Name = "IsRequired", DataPropertyName = "IsRequired", Visible = false });
                dgv.Columns.Add(new DataGridViewCheckBoxColumn() { AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader, HeaderText = "فعال", Name = "IsActive", DataPropertyName = "IsActive" });
                dgv.Columns.Add(new DataGridViewTextBoxColumn() { AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill, HeaderText = "مقدار پیش فرض", Name = "DefaultValue", DataPropertyName = "DefaultValue" });
            }
            dgv.Rows.Clear();
            if (parameters == null)
                return;
            // The value comes from the combo's SelectedValue, which is the method's
            // OptionalParameter dictionary because of the ValueMember set in FillComboBox.
            foreach (var item in (Dictionary<string, ApiMethodDescrib>)parameters)
            {
                var row = (DataGridViewRow)dgv.RowTemplate.Clone();
                row.CreateCells(dgv, item.Key, item.Value.IsRequired, item.Value.IsActive, item.Value.DefaultValue);
                var index = dgv.Rows.Add(row);
                // Required parameters are forced active and locked, so the user cannot switch them
                // off before a save.
                if (item.Value.IsRequired)
                {
                    dgv.Rows[index].Cells["IsActive"].Value = true;
                    dgv.Rows[index].Cells["IsActive"].ReadOnly = true;
                }
            }
        }

        private void DocFunctionChanged(ComboBox cmb, DataGridView dgvParameters, Action<ApiCompanyMethod> fillDocTypes)
        {
            try
            {
                // While FirstShow is set, or when nothing is chosen, the else branch clears the
                // grids. Calling fillDocTypes with null makes FillLstDocType empty its grid and
                // stop there.
                if (!FirstShow && cmb.SelectedValue != null && cmb.SelectedIndex >= 0)
                {
                    // Tadbir passes no parameter grid because its parameters live in a list box,
                    // so only the document types are filled.
                    if (dgvParameters != null)
                        FillOptionalParameterGrid(dgvParameters, cmb.SelectedValue);
                    fillDocTypes((ApiCompanyMethod)cmb.SelectedItem);
                }
                else
                {
                    dgvParameters?.Rows.Clear();
                    fillDocTypes(null);
                }
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show("نمایش گزارش با خطا مواجه شد\n" + ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void OtherFunctionChanged(ComboBox cmb, DataGridView dgvParameters, DataGridView dgvUseFor)
        {
            // Unlike DocFunctionChanged, this has no catch of its own; an error here reaches the
            // caller, which during a tab load is the tab handler's catch.
            if (!FirstShow && cmb.SelectedItem != null && cmb.SelectedIndex >= 0)
            {
                FillOptionalParameterGrid(dgvParameters, cmb.SelectedValue);
                FilldgvOtherFunctionsUseFor(dgvUseFor, ((ApiCompanyMethod)cmb.SelectedItem).UseFor);
            }
            else
            {
                dgvParameters.Rows.Clear();
                FilldgvOtherFunctionsUseFor(dgvUseFor, null);
            }
        }

        /// <summary>
        /// The parameters as the SevenPro save writes them: active rows only, each with its default.
        /// </summary>
        private string OptionalParameterText(DataGridView dgv)
        {
            // With no grid or no rows the result is an empty text, not an empty JSON object.
            if (dgv == null || dgv.Rows.Count == 0)
                return "";
            string OptinalParameter = "{\n";
            foreach (DataGridViewRow row in dgv.Rows)
            {
                // Inactive rows are left out entirely, so only active parameters are stored.
                if (row.Cells["IsActive"].Value.ToBoolean())
                {
                    // An active row without a default stops the whole save with an exception.
                    // SaveMethodOfCompany catches it and shows it, and nothing is written.
                    if (row.Cells["DefaultValue"].Value.IsNullOrDBNullOrEmpty())
                        throw new Exception("پارامترهای فعال باید دارای مقدار پیش فرض باشند");
                    // Entries after the first start with a comma, found by checking whether
                    // anything has been appended yet. Two active rows A and B give {\n
                    // "A":{...}\n  ,"B":{...}\n}. Backslashes and quotes in the default are
                    // escaped so the text stays valid JSON; booleans are lowered to true and
                    // false.
                    OptinalParameter += "  " + (OptinalParameter == "{\n" ? "" : ",") + "\"" + row.Cells["ParameterName"].Value.ToString() + "\":" +
                      "{\"IsRequired\":" + row.Cells["IsRequired"].Value.ToString().ToLower() +
                      ",\"IsActive\":" + row.Cells["IsActive"].Value.ToString().ToLower() +
                      ",\"DefaultValue\":" + "\"" + row.Cells["DefaultValue"].Value.ToString().Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"" + "}\n";
                }
            }
            return OptinalParameter + "}";
        }

        /// <summary>
        /// The ticked document types as "id":true, and for each the named columns' values under
        /// the keys the FillLstDocType methods read back (the column name less its suffix).
        /// </summary>
        private (string UseFor, string UseForConfig) DocTypeText(DataGridView dgv, string idCol, string selectCol, string suffix, params string[] configKeys)
        {
            // Only rows whose selection cell converts to true are written; unticked document types
            // are dropped from both texts.
            var rows = dgv.Rows.Cast<DataGridViewRow>().Where(w => w.Cells[selectCol].Value.ToBoolean()).ToList();
            // With IDs 3 and 7 ticked, UseFor is {\n  "3":true,\n  "7":true\n}. With nothing
            // ticked it is {\n\n}.
            string UseFor = "{\n" + string.Join(",\n", rows.Select(s => "  " + "\"" + s.Cells[idCol].Value + "\"" + ":true")) + "\n}";
            // The config is keyed by document-type ID; two ticked rows with the same ID would make
            // ToDictionary throw. Empty cells are skipped, and other values are stored with
            // ToString, so a ticked checkbox is saved as "True". For example, {3:{"Number":"12"}}
            // serializes to {"3":{"Number":"12"}}.
            var config = rows.ToDictionary(r => r.Cells[idCol].Value.ToInt32(),
                r => configKeys.Where(k => r.Cells[k + suffix].Value != null && !(r.Cells[k + suffix].Value is DBNull))
                               .ToDictionary(k => k, k => r.Cells[k + suffix].Value.ToString()));
            // With no config keys, the config text is an empty object with the same layout as an
            // empty UseFor, not the serialized empty dictionary.
            return (UseFor, configKeys.Length == 0 ? "{\n\n}" : JsonConvert.SerializeObject(config));
        }

        /// <summary>
        /// This reverses FilldgvOtherFunctionsUseFor. Each active row becomes "id":isBeforeSave, so
        /// an active row 2 that runs before save is written as "2":true, and a row that is not
        /// active is left out.
        /// </summary>
        private void OtherUseForText(DataGridView dgvUseFor, out string UseFor)
        {
            UseFor = "{\n";
            foreach (DataGridViewRow row in dgvUseFor.Rows)
            {
                var obj = (clsForm)row.DataBoundItem;
                if (obj.IsActive)
                    UseFor += "  " + (UseFor == "{\n" ? "" : ",") + "\"" + obj.FormID.ToString() + "\":" + obj.IsBeforeSave.ToString().ToLower() + "\n";
            }
            UseFor += "}";
        }

        /// <summary>
        /// The SevenPro save: the method's row is replaced and the company's address and keys
        /// written, in one transaction.
        /// </summary>
        private void SaveMethodOfCompany(CompanyOfApi company, ComboBox cmb, string url, Dictionary<string, string> apiKey, Func<ApiCompanyMethod, (string OptionalParameter, string UseFor, string UseForConfig)> texts)
        {
            try
            {
                // With no method chosen the save does nothing and shows no message.
                var SelectedObj = SharedLibrary.Extension.IsNullOrDBNull(cmb.SelectedItem) ? null : (ApiCompanyMethod)cmb.SelectedItem;
                if (SelectedObj == null)
                    return;
                // All texts are built before the transaction begins, so a validation exception
                // from the grids stops the save before anything is deleted.
                var (OptionalParameter, UseFor, UseForConfig) = texts(SelectedObj);

                TransactionManager.BeginTransaction();
                // Only this one method's row for the company is deleted and inserted again. The
                // company's other methods keep their stored settings, while the address and keys
                // are rewritten on every method save.
                objApiCompanyManager.DeleteApiCompanyMethodByApiCompanyIDAndMethodID((int)company, SelectedObj.MethodID);
                objApiCompanyManager.SaveApiCompany((int)company, url, apiKey);
                objApiCompanyManager.BulkInsertApiCompanyMethod(new List<ApiCompanyMethodForBulk>() { new ApiCompanyMethodForBulk
                {
                    // -1 marks the row as new for the bulk insert.
                    ID = -1,
                    ApiCompanyID = (int)company,
                    MethodID = SelectedObj.MethodID,
                    OptionalParameter = OptionalParameter,
                    UseFor = UseFor,
                    UseForConfig = UseForConfig
                } });
                TransactionManager.EndTransaction();

                // Both cached lists are cleared only after the commit, so a failed save leaves
                // them as they were. The next LoadApiOfCompany reads them through the same static
                // properties.
                ApiCompanyManager.ListAllApiCompanyMethod = null;
                ApiCompanyManager.ListAllApiCompany = null;
                rdsMessageBox.Show("ثبت انجام شد");
            }
            catch (Exception ex)
            {
                TransactionManager.RollBackTransaction();
                HandleException.GetError(ex);
            }
        }

        private void SaveOtherFunction(CompanyOfApi company, ComboBox cmb, DataGridView dgvParameters, DataGridView dgvUseFor, string url, Dictionary<string, string> apiKey)
        {
            // Other methods have no per-document configuration, so UseForConfig is always null for
            // them.
            SaveMethodOfCompany(company, cmb, url, apiKey, m => { OtherUseForText(dgvUseFor, out string useFor); return (OptionalParameterText(dgvParameters), useFor, null); });
        }

        /// <summary>
        /// The SevenPro load for any company: its methods in the two combos and its stored
        /// address and keys in the text boxes (emptied when nothing is stored).
        /// </summary>
        private void LoadApiOfCompany(CompanyOfApi company, ComboBox cmbDoc, ComboBox cmbOther, TextBox txtUrl, Action<Dictionary<string, string>> showKeys)
        {
            try
            {
                // A company with nothing stored yields null here. The url and keys then fall back
                // to empty values below, while any stored methods are still passed on.
                var objApi = ApiCompanyManager.ListAllApiCompany.FirstOrDefault(fd => fd.CompanyID == (int)company);
                var objApiMethod = ApiCompanyManager.ListAllApiCompanyMethod.Where(w => w.ApiCompanyID == (int)company).ToList();
                // Each company's OtherCompaniesAPI class is built from its stored row and methods,
                // and the instance is not kept. This switch must run before FillComboBox, which
                // reads the class's static ListMethod. SevenPro has no case here.
                switch (company)
                {
                    case CompanyOfApi.Tadbir: new OtherCompaniesAPI.Tadbir(objApi, objApiMethod); break;
                    case CompanyOfApi.Hamkaran: new OtherCompaniesAPI.Hamkaran(objApi, objApiMethod); break;
                    case CompanyOfApi.Nornevel: new OtherCompaniesAPI.Nornevel(objApi, objApiMethod); break;
                    case CompanyOfApi.NornevelMirenix: new OtherCompaniesAPI.NornevelRD(objApi, objApiMethod); break;
                    case CompanyOfApi.Negasht: new OtherCompaniesAPI.Negasht(objApi, objApiMethod); break;
                    case CompanyOfApi.Hesabfa: new OtherCompaniesAPI.Hesabfa(objApi, objApiMethod); break;
                    case CompanyOfApi.Vasta_PridaTix: new OtherCompaniesAPI.Vasta_PridaTix(objApi, objApiMethod); break;
                }
                FillComboBox(cmbDoc, company, ApiMethodGroup.Document);
                FillComboBox(cmbOther, company, ApiMethodGroup.Other);
                // The boxes are always overwritten, so values from an earlier load or from unsaved
                // typing are replaced.
                txtUrl.Text = objApi?.Url ?? "";
                showKeys(objApi?.ApiKey ?? new Dictionary<string, string>());
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show("خطا در بارگذاری اطلاعات\n" + ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private string KeyOf(Dictionary<string, string> apiKey, string key)
        {
            // An empty default is passed, so a key the company never stored gives an empty text
            // box rather than an error.
            return GetValueOfDictionary<string>(apiKey, key, "");
        }

        #endregion

        #region Tadbir

        /// <summary>
        /// Built anew from the text boxes on each read; the key names must match the ones
        /// LoadApiTadbir reads back.
        /// </summary>
        private Dictionary<string, string> TadbirApiKey => new Dictionary<string, string> {
            { "key", txtTadbirKey.Text }, { "Password", txtTadbirPass.Text }, { "UserName", txtTadbirUserName.Text }, { "CompanyName", txtTadbirCompanyName.Text } };

        private void LoadApiTadbir()
        {
            LoadApiOfCompany(CompanyOfApi.Tadbir, cmbTadbirFunctionsDoc, cmbTadbirOtherFunction, txtTadbirUrl, k =>
            {
                txtTadbirKey.Text = KeyOf(k, "key");
                txtTadbirPass.Text = KeyOf(k, "Password");
                txtTadbirUserName.Text = KeyOf(k, "UserName");
                txtTadbirCompanyName.Text = KeyOf(k, "CompanyName");
            });
        }

        /// <summary>
        /// Tadbir's document parameters are a plain list of names.
        /// </summary>
        private void cmbTadbirFunctionsDoc_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The list is cleared on every change and refilled only outside a load, so FirstShow
            // keeps it empty during tab loads.
            lstTadbirOptionalParameters.Items.Clear();
            if (!FirstShow && cmbTadbirFunctionsDoc.SelectedValue is Dictionary<string, ApiMethodDescrib> parameters)
                lstTadbirOptionalParameters.Items.AddRange(parameters.Keys.ToArray());
            DocFunctionChanged(cmbTadbirFunctionsDoc, null, FillLstDocTypeTadbir);
        }

        private void lstTadbirOptionalParameters_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtTadbirAddParameter.Text = lstTadbirOptionalParameters.SelectedItem?.ToString() ?? "";
        }

        private void btnTadbirAddParameter_Click(object sender, EventArgs e)
        {
            // The text is trimmed before both the duplicate check and the add, so " a " and "a"
            // count as one name.
            if (!string.IsNullOrWhiteSpace(txtTadbirAddParameter.Text) && !lstTadbirOptionalParameters.Items.Contains(txtTadbirAddParameter.Text.Trim()))
                lstTadbirOptionalParameters.Items.Add(txtTadbirAddParameter.Text.Trim());
        }

        private void btnTadbirRemoveParameter_Click(object sender, EventArgs e)
        {
            if (lstTadbirOptionalParameters.SelectedItem != null)
                lstTadbirOptionalParameters.Items.Remove(lstTadbirOptionalParameters.SelectedItem);
        }

        public void FillLstDocTypeTadbir(ApiCompanyMethod apiCompanyMethod)
        {
            // Tadbir's grid has no document-group column (withGroup false). Its only config column
            // is the update-document-number flag.
            FillLstDocType(dgvTadbirDocTypeConfig, apiCompanyMethod, "_TadbirCol", false, "IsUpdateDocNoToTadbir");
        }

        private void btnTadbirSaveDoc_Click(object sender, EventArgs e)
        {
            SaveMethodOfCompany(CompanyOfApi.Tadbir, cmbTadbirFunctionsDoc, txtTadbirUrl.Text, TadbirApiKey, m =>
            {
                // m is the method as stored, so parameter names kept from before retain their
                // stored default. Names added in the list box get an empty default.
                var old = m.OptionalParameter ?? new Dictionary<string, ApiMethodDescrib>();
                string OptinalParameter = "{\n";
                // Every listed name is written as optional and active. Names removed from the list
                // box are dropped from the stored method.
                foreach (string name in lstTadbirOptionalParameters.Items)
                    OptinalParameter += "  " + (OptinalParameter == "{\n" ? "" : ",") + "\"" + name + "\":{\"IsRequired\":false,\"IsActive\":true,\"DefaultValue\":\"" +
                        (old.ContainsKey(name) ? old[name].DefaultValue : "") + "\"}\n";
                var (UseFor, UseForConfig) = DocTypeText(dgvTadbirDocTypeConfig, "ID_TadbirCol", "IsSelect_TadbirCol", "_TadbirCol", "IsUpdateDocNoToTadbir");
                return (OptinalParameter + "}", UseFor, UseForConfig);
            });
        }

        private void cmbTadbirOtherFunction_SelectedIndexChanged(object sender, EventArgs e)
        {
            OtherFunctionChanged(cmbTadbirOtherFunction, dgvTadbirFunctionParamOther, dgvTadbirOtherFunctionsUseFor);
        }

        private void btnTadbirSaveOtherFunction_Click(object sender, EventArgs e)
        {
            SaveOtherFunction(CompanyOfApi.Tadbir, cmbTadbirOtherFunction, dgvTadbirFunctionParamOther, dgvTadbirOtherFunctionsUseFor, txtTadbirUrl.Text, TadbirApiKey);
        }

        #endregion

        #region Hamkaran

        /// <summary>
        /// The database connection parts are stored with the API keys, so every Hamkaran method
        /// save also rewrites them.
        /// </summary>
        private Dictionary<string, string> HamkaranApiKey => new Dictionary<string, string> {
            { "UserName", txtHamkaranUserName.Text }, { "Password", txtHamkaranPass.Text }, { "CompanyName", txtHamkaranCompanyName.Text },
            { "ServerNameDB", txtHamkaranServerNameDB.Text }, { "DataBaseNameDB", txtHamkaranDataBaseNameDB.Text }, { "ConnectTimeOutDB", txtHamkaranConnectTimeOutDB.Text },
            { "UserNameDB", txtHamkaranUserNameDB.Text }, { "PassWordDB", txtHamkaranPassWordDB.Text } };

        private void LoadApiHamkaran()
        {
            LoadApiOfCompany(CompanyOfApi.Hamkaran, cmbHamkaranFunctionsDoc, cmbHamkaranOtherFunction, txtHamkaranUrl, k =>
            {
                txtHamkaranUserName.Text = KeyOf(k, "UserName");
                txtHamkaranPass.Text = KeyOf(k, "Password");
                txtHamkaranCompanyName.Text = KeyOf(k, "CompanyName");
                txtHamkaranServerNameDB.Text = KeyOf(k, "ServerNameDB");
                txtHamkaranDataBaseNameDB.Text = KeyOf(k, "DataBaseNameDB");
                txtHamkaranConnectTimeOutDB.Text = KeyOf(k, "ConnectTimeOutDB");
                txtHamkaranUserNameDB.Text = KeyOf(k, "UserNameDB");
                txtHamkaranPassWordDB.Text = KeyOf(k, "PassWordDB");
            });
        }

        private void cmbHamkaranFunctionsDoc_SelectedIndexChanged(object sender, EventArgs e)
        {
            DocFunctionChanged(cmbHamkaranFunctionsDoc, dgvHamkaranDocOptionalParameters, FillLstDocTypeHamkaran);
        }

        private void btnHamkaranSaveDoc_Click(object sender, EventArgs e)
        {
            SaveMethodOfCompany(CompanyOfApi.Hamkaran, cmbHamkaranFunctionsDoc, txtHamkaranUrl.Text, HamkaranApiKey, m =>
            {
                // Methods 5 and 6 keep their document types in the second grid (see FillLstDocTypeHamkaran).
                var (UseFor, UseForConfig) = dgvHamkaran2DocTypeConfig.Visible
                    ? DocTypeText(dgvHamkaran2DocTypeConfig, "ID_Hamkaran2Col", "IsSelect_Hamkaran2Col", "_Hamkaran2Col",
                        "InventoryVoucherSpecificationRef", "CounterpartEntityCode", "ReferenceType", "ItemReferenceType", "TransportVoucherID", "CheckBaseDoc")
                    : DocTypeText(dgvHamkaranDocTypeConfig, "ID", "IsSelect", "", "Description_Item", "Additional1_Item", "Additional2_Item");
                return (OptionalParameterText(dgvHamkaranDocOptionalParameters), UseFor, UseForConfig);
            });
        }

        private void cmbHamkaranOtherFunction_SelectedIndexChanged(object sender, EventArgs e)
        {
            OtherFunctionChanged(cmbHamkaranOtherFunction, dgvHamkaranFunctionParamOther, dgvHamkaranOtherFunctionsUseFor);
        }

        private void btnHamkaranSaveOtherFunction_Click(object sender, EventArgs e)
        {
            SaveOtherFunction(CompanyOfApi.Hamkaran, cmbHamkaranOtherFunction, dgvHamkaranFunctionParamOther, dgvHamkaranOtherFunctionsUseFor, txtHamkaranUrl.Text, HamkaranApiKey);
        }

        private void btnHamkaranTestDBConn_Click(object sender, EventArgs e)
        {
            try
            {
                // The connection is only opened and then disposed by the using block, to prove the
                // settings work. Nothing is read through it.
                using (var cn = new SqlConnection(HamkaranConnectionstringDB))
                    cn.Open();
                rdsMessageBox.Show("اتصال برقرار شد");
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show("اتصال برقرار نشد\n" + ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Nornevel

        /// <summary>
        /// The Nornevel tab serves two companies; the radio buttons choose which.
        /// </summary>
        private CompanyOfApi NornevelCompany => rdNornevelMireNix.Checked ? CompanyOfApi.NornevelMirenix : CompanyOfApi.Nornevel;

        /// <summary>
        /// Both companies of the tab share these two boxes; the key spelled "Username" must match
        /// what LoadApiNornevel reads.
        /// </summary>
        private Dictionary<string, string> NornevelApiKey => new Dictionary<string, string> { { "Username", txtNornevelUserName.Text }, { "Password", txtNornevelPass.Text } };

        private void LoadApiNornevel()
        {
            // NornevelCompany is read at call time, so the radio buttons decide whose settings are
            // loaded.
            LoadApiOfCompany(NornevelCompany, cmbNornevelFunctionsDoc, cmbNornevelOtherFunction, txtNornevelUrl, k =>
            {
                txtNornevelUserName.Text = KeyOf(k, "Username");
                txtNornevelPass.Text = KeyOf(k, "Password");
            });
        }

        private void rdNornevelGeneral_CheckedChanged(object sender, EventArgs e)
        {
            // The reload is bracketed by FirstShow, like a tab change, so the refilled combos do
            // not fill grids from the other company's selection. Unlike the tab handler, it has no
            // finally block, but LoadApiOfCompany catches its own errors.
            FirstShow = true;
            LoadApiNornevel();
            FirstShow = false;
        }

        private void cmbNornevelFunctionsDoc_SelectedIndexChanged(object sender, EventArgs e)
        {
            DocFunctionChanged(cmbNornevelFunctionsDoc, dgvNornevelDocOptionalParameters, FillLstDocTypeNornevel);
        }

        private void btnNornevelSaveDoc_Click(object sender, EventArgs e)
        {
            // The save goes to whichever company the radio buttons show at click time, not
            // necessarily the one loaded last.
            SaveMethodOfCompany(NornevelCompany, cmbNornevelFunctionsDoc, txtNornevelUrl.Text, NornevelApiKey, m =>
            {
                // The config column names, with "_NornevelCol" added, must exist in the grid, or
                // reading their cells throws.
                var (UseFor, UseForConfig) = DocTypeText(dgvNornevelDocTypeConfig, "ID_NornevelCol", "IsSelect_NornevelCol", "_NornevelCol",
                    "Number", "SLAccountCode", "Tax", "Duty", "DocType", "UserID", "IsReturnHav");
                return (OptionalParameterText(dgvNornevelDocOptionalParameters), UseFor, UseForConfig);
            });
        }

        private void cmbNornevelOtherFunction_SelectedIndexChanged(object sender, EventArgs e)
        {
            OtherFunctionChanged(cmbNornevelOtherFunction, dgvNornevelFunctionParamOther, dgvNornevelOtherFunctionsUseFor);
        }

        private void btnNornevelSaveOtherFunction_Click(object sender, EventArgs e)
        {
            SaveOtherFunction(NornevelCompany, cmbNornevelOtherFunction, dgvNornevelFunctionParamOther, dgvNornevelOtherFunctionsUseFor, txtNornevelUrl.Text, NornevelApiKey);
        }

        #endregion

        #region Negasht

        /// <summary>
        /// NameInLink is stored beside the login keys; its name must match the one LoadApiNegasht
        /// reads.
        /// </summary>
        private Dictionary<string, string> NegashtApiKey => new Dictionary<string, string> {
            { "Username", txtNegashtUserName.Text }, { "Password", txtNegashtPass.Text }, { "NameInLink", txtNegashtNameInLink.Text } };

        private void LoadApiNegasht()
        {
            LoadApiOfCompany(CompanyOfApi.Negasht, cmbNegashtFunctionsDoc, cmbNegashtOtherFunction, txtNegashtUrl, k =>
            {
                txtNegashtUserName.Text = KeyOf(k, "Username");
                txtNegashtPass.Text = KeyOf(k, "Password");
                txtNegashtNameInLink.Text = KeyOf(k, "NameInLink");
            });
        }

        private void cmbNegashtFunctionsDoc_SelectedIndexChanged(object sender, EventArgs e)
        {
            DocFunctionChanged(cmbNegashtFunctionsDoc, dgvNegashtDocOptionalParameters, FillLstDocTypeNegasht);
        }

        private void btnNegashtSaveDoc_Click(object sender, EventArgs e)
        {
            SaveMethodOfCompany(CompanyOfApi.Negasht, cmbNegashtFunctionsDoc, txtNegashtUrl.Text, NegashtApiKey, m =>
            {
                var (UseFor, UseForConfig) = DocTypeText(dgvNegashtDocTypeConfig, "ID_NegashtCol", "IsSelect_NegashtCol", "_NegashtCol",
                    "CompanyCode", "TransactionTypeId", "ReferenceDraft", "FinalGoodInfoType");
                return (OptionalParameterText(dgvNegashtDocOptionalParameters), UseFor, UseForConfig);
            });
        }

        private void cmbNegashtOtherFunction_SelectedIndexChanged(object sender, EventArgs e)
        {
            OtherFunctionChanged(cmbNegashtOtherFunction, dgvNegashtFunctionParamOther, dgvNegashtOtherFunctionsUseFor);
        }

        private void btnNegashtSaveOtherFunction_Click(object sender, EventArgs e)
        {
            SaveOtherFunction(CompanyOfApi.Negasht, cmbNegashtOtherFunction, dgvNegashtFunctionParamOther, dgvNegashtOtherFunctionsUseFor, txtNegashtUrl.Text, NegashtApiKey);
        }

        #endregion

        #region Hesabfa

        private Dictionary<string, string> HesabfaApiKey => new Dictionary<string, string> { { "ApiKey", txtHesabfaApiKey.Text }, { "LoginToken", txtHesabfaLoginToken.Text } };

        private void LoadApiHesabfa()
        {
            LoadApiOfCompany(CompanyOfApi.Hesabfa, cmbHesabfaFunctionsDoc, cmbHesabfaOtherFunction, txtHesabfaUrl, k =>
            {
                txtHesabfaApiKey.Text = KeyOf(k, "ApiKey");
                txtHesabfaLoginToken.Text = KeyOf(k, "LoginToken");
            });
        }

        private void cmbHesabfaFunctionsDoc_SelectedIndexChanged(object sender, EventArgs e)
        {
            DocFunctionChanged(cmbHesabfaFunctionsDoc, dgvHesabfaDocOptionalParameters, FillLstDocTypeHesabfa);
        }

        private void btnHesabfaSaveDoc_Click(object sender, EventArgs e)
        {
            SaveMethodOfCompany(CompanyOfApi.Hesabfa, cmbHesabfaFunctionsDoc, txtHesabfaUrl.Text, HesabfaApiKey, m =>
            {
                // Both Hesabfa flags are read as cell text, so checkbox values are stored as
                // "True" or "False" and turned back into booleans by FillLstDocType on load.
                var (UseFor, UseForConfig) = DocTypeText(dgvHesabfaDocTypeConfig, "ID_HesabfaCol", "IsSelect_HesabfaCol", "_HesabfaCol",
                    "deleteOldReceipts", "IsUpdateDocNoToHesabfa");
                return (OptionalParameterText(dgvHesabfaDocOptionalParameters), UseFor, UseForConfig);
            });
        }

        private void cmbHesabfaOtherFunction_SelectedIndexChanged(object sender, EventArgs e)
        {
            OtherFunctionChanged(cmbHesabfaOtherFunction, dgvHesabfaFunctionParamOther, dgvHesabfaOtherFunctionsUseFor);
        }

        private void btnHesabfaSaveOtherFunction_Click(object sender, EventArgs e)
        {
            SaveOtherFunction(CompanyOfApi.Hesabfa, cmbHesabfaOtherFunction, dgvHesabfaFunctionParamOther, dgvHesabfaOtherFunctionsUseFor, txtHesabfaUrl.Text, HesabfaApiKey);
        }

        #endregion

        #region Vasta_PridaTix

        private Dictionary<string, string> Vasta_PridaTixApiKey => new Dictionary<string, string> { { "Username", txtVasta_PridaTixUserName.Text }, { "Password", txtVasta_PridaTixPass.Text } };

        private void LoadApiVasta_PridaTix()
        {
            LoadApiOfCompany(CompanyOfApi.Vasta_PridaTix, cmbVasta_PridaTixFunctionsDoc, cmbVasta_PridaTixOtherFunction, txtVasta_PridaTixUrl, k =>
            {
                txtVasta_PridaTixUserName.Text = KeyOf(k, "Username");
                txtVasta_PridaTixPass.Text = KeyOf(k, "Password");
            });
        }

        public void FillLstDocTypeVasta_PridaTix(ApiCompanyMethod apiCompanyMethod)
        {
            // withGroup true adds the document group as the last column, after SubjectForSaveID.
            FillLstDocType(dgvVasta_PridaTixDocTypeConfig, apiCompanyMethod, "_Vasta_PridaTixCol", true, "SubjectForSaveID");
        }

        private void cmbVasta_PridaTixFunctionsDoc_SelectedIndexChanged(object sender, EventArgs e)
        {
            DocFunctionChanged(cmbVasta_PridaTixFunctionsDoc, dgvVasta_PridaTixDocOptionalParameters, FillLstDocTypeVasta_PridaTix);
        }

        private void btnVasta_PridaTixSaveDoc_Click(object sender, EventArgs e)
        {
            SaveMethodOfCompany(CompanyOfApi.Vasta_PridaTix, cmbVasta_PridaTixFunctionsDoc, txtVasta_PridaTixUrl.Text, Vasta_PridaTixApiKey, m =>
            {
                var (UseFor, UseForConfig) = DocTypeText(dgvVasta_PridaTixDocTypeConfig, "ID_Vasta_PridaTixCol", "IsSelect_Vasta_PridaTixCol", "_Vasta_PridaTixCol", "SubjectForSaveID");
                return (OptionalParameterText(dgvVasta_PridaTixDocOptionalParameters), UseFor, UseForConfig);
            });
        }

        private void cmbVasta_PridaTixOtherFunction_SelectedIndexChanged(object sender, EventArgs e)
        {
            OtherFunctionChanged(cmbVasta_PridaTixOtherFunction, dgvVasta_PridaTixFunctionParamOther, dgvVasta_PridaTixOtherFunctionsUseFor);
        }

        private void btnVasta_PridaTixSaveOtherFunction_Click(object sender, EventArgs e)
        {
            SaveOtherFunction(CompanyOfApi.Vasta_PridaTix, cmbVasta_PridaTixOtherFunction, dgvVasta_PridaTixFunctionParamOther, dgvVasta_PridaTixOtherFunctionsUseFor, txtVasta_PridaTixUrl.Text, Vasta_PridaTixApiKey);
        }

        #endregion

        #region SevenPro

        public void FillLstDocTypeSevenPro(ApiCompanyMethod apiCompanyMethod)
        {
            // With no config keys, the SevenPro grid holds only ID, selection, name and group.
            FillLstDocType(dgvSevenProDocTypeConfig, apiCompanyMethod, "_SevenProCol", true);
        }

        #endregion

        /// <summary>
        /// The Hesabfa fill for the grids laid out as ID, selection, name, the config columns and
        /// (withGroup) the document group; ticked rows show their saved config.
        /// </summary>
        private void FillLstDocType(DataGridView dgv, ApiCompanyMethod apiCompanyMethod, string suffix, bool withGroup, params string[] configKeys)
        {
            try
            {
                // AutoGenerateColumns is turned off so the designer's columns are kept. Rows are
                // added by hand in designer column order, and a null method leaves the grid empty.
                dgv.AutoGenerateColumns = false;
                dgv.Rows.Clear();
                if (apiCompanyMethod == null)
                    return;

                // All document types for the current product are listed every time; the stored
                // method only decides which are ticked.
                var DModels = new DocTypeManager().GetDocType(General.ProductID.ToString(), "0");
                foreach (System.Data.DataRow row in DModels.Rows)
                {
                    // Each row starts unticked, showing group name and type name joined by a
                    // space; the values must follow the grid's column order.
                    var values = new List<object>() { row["ID"].ToInt32(), false, row["DocGroupName"].ToString() + " " + row["Name"].ToString() };
                    // Checkbox config columns start as false and text columns as empty, so a row
                    // that was never configured reads as unticked or blank.
                    values.AddRange(configKeys.Select(k => dgv.Columns[k + suffix] is DataGridViewCheckBoxColumn ? (object)false : null));
                    if (withGroup)
                        values.Add(row["DocGroup"].ToString());
                    var rowTemplate = (DataGridViewRow)dgv.RowTemplate.Clone();
                    rowTemplate.CreateCells(dgv, values.ToArray());
                    var index = dgv.Rows.Add(rowTemplate);
                    // A document type counts as selected if it is any key in UseFor, whatever its
                    // value. For example, with UseFor {4:true} and UseForConfig
                    // {4:{"IsUpdateDocNoToTadbir":"True"}}, row 4 is ticked and its checkbox is
                    // set.
                    if (apiCompanyMethod.UseFor != null && apiCompanyMethod.UseFor.Any(a => a.Key == row["ID"].ToInt32()))
                    {
                        dgv.Rows[index].Cells["IsSelect" + suffix].Value = true;
                        // Stored keys that are not among configKeys are ignored. Checkbox columns
                        // get the text converted to a boolean, and other columns get the text as
                        // stored.
                        if (apiCompanyMethod.UseForConfig != null && apiCompanyMethod.UseForConfig.ContainsKey(row["ID"].ToInt32()))
                            foreach (var key in configKeys)
                                if (apiCompanyMethod.UseForConfig[row["ID"].ToInt32()].TryGetValue(key, out string value))
                                    dgv.Rows[index].Cells[key + suffix].Value = dgv.Columns[key + suffix] is DataGridViewCheckBoxColumn ? (object)value.ToBoolean() : value;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are passed to HandleException rather than thrown, so a failed fill leaves
                // whatever rows were already added.
                HandleException.GetError(ex);
            }
        }
    }
}
