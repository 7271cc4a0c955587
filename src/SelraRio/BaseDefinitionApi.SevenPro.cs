/*
 * Configures the SevenPro API link on the BaseDefinitionApi form. LoadApiSevenPro reads the cached
 * company record and its methods from ApiCompanyManager, then fills two method combo boxes and the
 * URL and credential boxes. Choosing a method in either combo box builds a four-column parameter
 * grid once and then fills it from that method's parameter dictionary. The two save handlers turn
 * the grids into hand-built JSON strings. In one transaction they delete the stored method row,
 * save the company URL and credentials, and bulk insert a new method row. After a commit they null
 * both cached lists in ApiCompanyManager, and on failure they roll back.
 */
using System.Linq;
using DevExpress.XtraEditors;
using SharedLibrary.Enum;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using SharedLibrary;
using SelraRio.BusinessLogic;
using Model.Table.ApiCompanyModel;
using Model.Table.ApiCompany.ApiCommonModel;

namespace SelraRio

{
    public partial class BaseDefinitionApi : XtraForm
    {
        /// <summary>
        /// Fills the SevenPro controls from ApiCompanyManager's cached lists, filtered by the
        /// CompanyOfApi.SevenPor id.
        /// </summary>
        private void LoadApiSevenPro()
        {
            try
            {
                // FirstOrDefault yields null when no company row exists for this id; the else
                // branch below handles that case.
                var objApi = ApiCompanyManager.ListAllApiCompany.FirstOrDefault(fd => fd.CompanyID == (int)CompanyOfApi.SevenPor);
                var objApiMethod = ApiCompanyManager.ListAllApiCompanyMethod.Where(w => w.ApiCompanyID == (int)CompanyOfApi.SevenPor).ToList();

                OtherCompaniesAPI.SevenPro SevenPro = new OtherCompaniesAPI.SevenPro(objApi, objApiMethod);

                // The same company's methods are split across the two combo boxes by
                // ApiMethodGroup: Document methods go to one, Other methods to the second.
                FillComboBox(cmbSevenProFunctionsDoc, CompanyOfApi.SevenPor,ApiMethodGroup.Document);
                FillComboBox(cmbSevenProOtherFunction, CompanyOfApi.SevenPor, ApiMethodGroup.Other);

                if (objApi != null)
                {
                    txtSevenProUrl.Text = objApi.Url;
                    // These ApiKey entries are read under the same "Username" and "Password" keys
                    // that both save handlers write.
                    txtSevenProUserName.Text = objApi.ApiKey["Username"];
                    txtSevenProPass.Text = objApi.ApiKey["Password"];
                }
                else
                {
                    // With no stored company record, the three fields are blanked.
                    txtSevenProUserName.Text = "";
                    txtSevenProPass.Text = "";
                    txtSevenProUrl.Text = "";
                }

            }
            catch (Exception ex)
            {
                // Errors are shown in a message box instead of being rethrown, so the form stays
                // usable.
                rdsMessageBox.Show("خطا در بارگذاری اطلاعات\n" + ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Rebuilds the document parameter grid and the document-type list whenever the document
        /// method changes.
        /// </summary>
        private void cmbSevenProFunctionsDoc_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // FirstShow suppresses the fill while it is set. SelectedValue is later cast to
                // the method's parameter dictionary, so a null value skips straight to the
                // clearing branch.
                if (!FirstShow && cmbSevenProFunctionsDoc.SelectedValue != null && cmbSevenProFunctionsDoc.SelectedIndex >= 0)
                {
                    // The columns are created only on the first real selection. Later selections
                    // reuse them and only replace the rows.
                    if (dgvSevenProDocOptionalParameters.Columns.Count == 0)
                    {
                        DataGridViewTextBoxColumn ColName = new DataGridViewTextBoxColumn();
                        ColName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                        ColName.HeaderText = "نام پارامتر";
                        // Name and DataPropertyName are both set, because the save handler looks
                        // cells up by these names.
                        ColName.Name = ColName.DataPropertyName = "ParameterName";
                        ColName.ReadOnly = true;
                        dgvSevenProDocOptionalParameters.Columns.Add(ColName);

                        DataGridViewCheckBoxColumn ColRequred = new DataGridViewCheckBoxColumn();
                        ColRequred.Name = ColRequred.DataPropertyName = "IsRequired";
                        ColRequred.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
                        // IsRequired is hidden but kept in the row, because the save handler
                        // copies its value into the JSON.
                        ColRequred.Visible = false;
                        dgvSevenProDocOptionalParameters.Columns.Add(ColRequred);

                        DataGridViewCheckBoxColumn ColActive = new DataGridViewCheckBoxColumn();
                        ColActive.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
                        ColActive.HeaderText = "فعال";
                        ColActive.Name = ColActive.DataPropertyName = "IsActive";
                        dgvSevenProDocOptionalParameters.Columns.Add(ColActive);

                        ColName = new DataGridViewTextBoxColumn();
                        ColName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                        ColName.HeaderText = "مقدار پیش فرض";
                        ColName.Name = ColName.DataPropertyName = "DefaultValue";
                        dgvSevenProDocOptionalParameters.Columns.Add(ColName);
                    }
                    // Old rows are cleared so that parameters from the previously chosen method do
                    // not remain in the grid.
                    dgvSevenProDocOptionalParameters.Rows.Clear();

                    foreach (var item in (Dictionary<string, ApiMethodDescrib>)cmbSevenProFunctionsDoc.SelectedValue)
                    {
                        // CreateCells takes values in column order, so the key, IsRequired,
                        // IsActive and DefaultValue arguments must match the four columns added
                        // above.
                        var row = (DataGridViewRow)dgvSevenProDocOptionalParameters.RowTemplate.Clone();
                        row.CreateCells(dgvSevenProDocOptionalParameters, item.Key, item.Value.IsRequired, item.Value.IsActive, item.Value.DefaultValue);
                        var index = dgvSevenProDocOptionalParameters.Rows.Add(row);
                        // Required parameters are forced active and locked. Because the save keeps
                        // only active rows, they are always written and must have a default value.
                        if (item.Value.IsRequired)
                        {
                            dgvSevenProDocOptionalParameters.Rows[index].Cells["IsActive"].Value = true;
                            dgvSevenProDocOptionalParameters.Rows[index].Cells["IsActive"].ReadOnly = true;
                        }

                    }

                    // SelectedItem is the ApiCompanyMethod itself, while SelectedValue above is
                    // its parameter dictionary.
                    FillLstDocTypeSevenPro((ApiCompanyMethod)cmbSevenProFunctionsDoc.SelectedItem);
                }
                else
                {
                    // When nothing valid is selected, the grid is emptied and the document-type
                    // list is refilled with null.
                    dgvSevenProDocOptionalParameters.Rows.Clear();
                    FillLstDocTypeSevenPro(null);
                }
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show("نمایش گزارش با خطا مواجه شد\n" + ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Works like the document handler, but fills the use-for grid from the method's UseFor
        /// value instead of a document-type list.
        /// </summary>
        private void cmbSevenProOtherFunction_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!FirstShow && cmbSevenProOtherFunction.SelectedItem != null && cmbSevenProOtherFunction.SelectedIndex >= 0)
            {
                if (dgvSevenProFunctionParamOther.Columns.Count == 0)
                {
                    DataGridViewTextBoxColumn ColName = new DataGridViewTextBoxColumn();
                    ColName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    ColName.HeaderText = "نام پارامتر";
                    ColName.Name = ColName.DataPropertyName = "ParameterName";
                    ColName.ReadOnly = true;
                    dgvSevenProFunctionParamOther.Columns.Add(ColName);

                    DataGridViewCheckBoxColumn ColRequred = new DataGridViewCheckBoxColumn();
                    ColRequred.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
                    ColRequred.Name = ColRequred.DataPropertyName = "IsRequired";
                    ColRequred.Visible = false;
                    dgvSevenProFunctionParamOther.Columns.Add(ColRequred);

                    DataGridViewCheckBoxColumn ColActive = new DataGridViewCheckBoxColumn();
                    ColActive.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
                    ColActive.HeaderText = "فعال";
                    ColActive.Name = ColActive.DataPropertyName = "IsActive";
                    dgvSevenProFunctionParamOther.Columns.Add(ColActive);

                    ColName = new DataGridViewTextBoxColumn();
                    ColName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    ColName.HeaderText = "مقدار پیش فرض";
                    ColName.Name = ColName.DataPropertyName = "DefaultValue";
                    dgvSevenProFunctionParamOther.Columns.Add(ColName);
                }

                dgvSevenProFunctionParamOther.Rows.Clear();
                // A method without a parameter dictionary leaves the grid empty but still fills
                // the use-for grid below.
                if (cmbSevenProOtherFunction.SelectedValue != null)
                {
                    foreach (var item in (Dictionary<string, ApiMethodDescrib>)cmbSevenProOtherFunction.SelectedValue)
                    {
                        var row = (DataGridViewRow)dgvSevenProFunctionParamOther.RowTemplate.Clone();
                        row.CreateCells(dgvSevenProFunctionParamOther, item.Key, item.Value.IsRequired, item.Value.IsActive, item.Value.DefaultValue);
                        var index = dgvSevenProFunctionParamOther.Rows.Add(row);
                        if (item.Value.IsRequired)
                        {
                            dgvSevenProFunctionParamOther.Rows[index].Cells["IsActive"].Value = true;
                            dgvSevenProFunctionParamOther.Rows[index].Cells["IsActive"].ReadOnly = true;
                        }

                    }
                }

                FilldgvOtherFunctionsUseFor(dgvSevenProOtherFunctionsUseFor, ((ApiCompanyMethod)cmbSevenProOtherFunction.SelectedItem).UseFor);

                return;
            }
            else
            {
                dgvSevenProFunctionParamOther.Rows.Clear();
                // When nothing valid is selected, both grids are cleared.
                FilldgvOtherFunctionsUseFor(dgvSevenProOtherFunctionsUseFor, null);
            }
        }

        /// <summary>
        /// Saves the selected document method, together with the company URL and credentials.
        /// </summary>
        private void btnSevenProSaveDoc_Click(object sender, EventArgs e)
        {
            try
            {
                // When no method is selected, the handler returns quietly without saving anything.
                var SelectedObj = SharedLibrary.Extension.IsNullOrDBNull(cmbSevenProFunctionsDoc.SelectedItem) ? null : (ApiCompanyMethod)cmbSevenProFunctionsDoc.SelectedItem;

                if (SelectedObj == null)
                {
                    return;
                }

                string OptinalParameter = "";
                string UseFor = "";
                string UseForConfig = "";

                // With no rows, OptionalParameter stays an empty string rather than "{}". If rows
                // exist but none is active, it becomes "{\n}".
                if (dgvSevenProDocOptionalParameters.Rows.Count != 0)
                {
                    OptinalParameter = "{\n";

                    foreach (DataGridViewRow row in dgvSevenProDocOptionalParameters.Rows)
                    {
                        // Only active rows are written; inactive parameters are left out of the
                        // JSON entirely.
                        if (row.Cells["IsActive"].Value.ToBoolean())
                        {
                            // This check throws before the transaction starts. The catch below
                            // still runs and reports the message.
                            if (row.Cells["DefaultValue"].Value.IsNullOrDBNullOrEmpty())
                                throw new Exception("پارامترهای فعال باید دارای مقدار پیش فرض باشند");

                            // A comma is added unless the buffer is still just "{\n", so the first
                            // entry has none. Booleans print as True/False and ToLower turns them
                            // into JSON true/false. Backslashes are doubled before quotes are
                            // escaped, so the quote escapes are not doubled again; for example
                            // a"b\c becomes a\"b\\c. Two rows A and B give "{\n  "A":{...}\n
                            // ,"B":{...}\n}".
                            OptinalParameter += "  " + (OptinalParameter == "{\n" ? "" : ",") + "\"" + row.Cells["ParameterName"].Value.ToString() + "\":" +
                              "{\"IsRequired\":" + row.Cells["IsRequired"].Value.ToString().ToLower() +
                              ",\"IsActive\":" + row.Cells["IsActive"].Value.ToString().ToLower() +
                              ",\"DefaultValue\":" + "\"" + row.Cells["DefaultValue"].Value.ToString().Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"" + "}\n";
                        }
                    }

                    OptinalParameter += "}";
                }

                UseFor += "{\n";
                // Each checked document type becomes an "ID":true pair, joined with ",\n". For
                // example, IDs 3 and 7 give "{\n  "3":true,\n  "7":true\n}", and no checked rows
                // give "{\n\n}".
                UseFor += string.Join(",\n",
                    dgvSevenProDocTypeConfig.Rows.Cast<DataGridViewRow>()
                    .Where(w=> w.Cells["IsSelect_SevenProCol"].Value.ToBoolean())
                    .Select(s => "  " + "\"" + s.Cells["ID_SevenProCol"].Value + "\"" + ":true"
                    ));

                UseFor += "\n}";

                // UseForConfig is always saved as "{\n\n}" from this handler.
                UseForConfig += "{\n";
                UseForConfig += "\n}";

                // The delete, the company save and the insert run in one transaction, so a failure
                // in any step undoes the others.
                TransactionManager.BeginTransaction();

                // The stored row for this company and method is deleted and then re-inserted with
                // ID -1, which replaces it as a whole.
                objApiCompanyManager.DeleteApiCompanyMethodByApiCompanyIDAndMethodID((int)CompanyOfApi.SevenPor, SelectedObj.MethodID);

                // The company URL and credentials are written on every method save, using the same
                // keys that LoadApiSevenPro reads.
                objApiCompanyManager.SaveApiCompany((int)CompanyOfApi.SevenPor, txtSevenProUrl.Text,
                    new Dictionary<string, string> {
                        {"Username", txtSevenProUserName.Text},
                        {"Password", txtSevenProPass.Text }
                });

                List<ApiCompanyMethodForBulk> objSaveList = new List<ApiCompanyMethodForBulk>();
                objSaveList.Add(new ApiCompanyMethodForBulk
                {
                    ID = -1,
                    ApiCompanyID = (int)CompanyOfApi.SevenPor,
                    MethodID = SelectedObj.MethodID,
                    OptionalParameter = OptinalParameter,
                    UseFor = UseFor,
                    UseForConfig = UseForConfig
                });
                objApiCompanyManager.BulkInsertApiCompanyMethod(objSaveList);

                TransactionManager.EndTransaction();

                // Both cached lists are set to null only after a successful commit.
                ApiCompanyManager.ListAllApiCompanyMethod = null;
                ApiCompanyManager.ListAllApiCompany = null;
                rdsMessageBox.Show("ثبت انجام شد");

            }
            catch (Exception ex)
            {
                // Any exception rolls back and is passed to HandleException.GetError.
                TransactionManager.RollBackTransaction();
                HandleException.GetError(ex);
            }

        }

        /// <summary>
        /// Saves the selected Other-group method. The only difference from the document save is how
        /// UseFor is built, and UseForConfig is not set.
        /// </summary>
        private void btnSevenProSaveOtherFunction_Click(object sender, EventArgs e)
        {
            try
            {
                var SelectedObj = SharedLibrary.Extension.IsNullOrDBNull(cmbSevenProOtherFunction.SelectedItem) ? null : (ApiCompanyMethod)cmbSevenProOtherFunction.SelectedItem;

                if (SelectedObj == null)
                {
                    return;
                }

                string OptinalParameter = "";
                string UseFor = "";

                if (dgvSevenProFunctionParamOther.Rows.Count != 0)
                {
                    OptinalParameter = "{\n";
       

                    foreach (DataGridViewRow row in dgvSevenProFunctionParamOther.Rows)
                    {
                        if (row.Cells["IsActive"].Value.ToBoolean())
                        {
                            if (row.Cells["DefaultValue"].Value.IsNullOrDBNullOrEmpty())
                                throw new Exception("پارامترهای فعال باید دارای مقدار پیش فرض باشند");

                            OptinalParameter += "  " + (OptinalParameter == "{\n" ? "" : ",") + "\"" + row.Cells["ParameterName"].Value.ToString() + "\":" +
                              "{\"IsRequired\":" + row.Cells["IsRequired"].Value.ToString().ToLower() +
                              ",\"IsActive\":" + row.Cells["IsActive"].Value.ToString().ToLower() +
                              ",\"DefaultValue\":" + "\"" + row.Cells["DefaultValue"].Value.ToString().Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"" + "}\n";
                        }
                    }

                    OptinalParameter += "}";
                }

                UseFor += "{\n";

                foreach (DataGridViewRow row in dgvSevenProOtherFunctionsUseFor.Rows)
                {
                    // DataBoundItem is cast to clsForm, so the use-for grid must be bound to
                    // clsForm items.
                    var obj = (clsForm)row.DataBoundItem;
                    if (obj.IsActive)
                    {
                        // Each active form maps its FormID to IsBeforeSave rather than to true.
                        // For example, form 12 before save and form 15 after save give "{\n
                        // "12":true\n  ,"15":false\n}".
                        UseFor += "  " + (UseFor == "{\n" ? "" : ",") + "\"" + obj.FormID.ToString() + "\":" +
                          obj.IsBeforeSave.ToString().ToLower() + "\n";
                    }
                }

                UseFor += "}";

                TransactionManager.BeginTransaction();

                objApiCompanyManager.DeleteApiCompanyMethodByApiCompanyIDAndMethodID((int)CompanyOfApi.SevenPor, SelectedObj.MethodID);

                objApiCompanyManager.SaveApiCompany((int)CompanyOfApi.SevenPor, txtSevenProUrl.Text,
                    new Dictionary<string, string> {
                        {"Username", txtSevenProUserName.Text},
                        {"Password", txtSevenProPass.Text }
                });

                List<ApiCompanyMethodForBulk> objSaveList = new List<ApiCompanyMethodForBulk>();
                // UseForConfig is not set here, so it keeps the property's default value.
                objSaveList.Add(new ApiCompanyMethodForBulk
                {
                    ID = -1,
                    ApiCompanyID = (int)CompanyOfApi.SevenPor,
                    MethodID = SelectedObj.MethodID,
                    OptionalParameter = OptinalParameter,
                    UseFor = UseFor
                });
                objApiCompanyManager.BulkInsertApiCompanyMethod(objSaveList);

                TransactionManager.EndTransaction();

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

        #region OtherMethod

        /// <summary>
        /// Reads a key and converts it to T. A missing key, or a bool or int that fails to parse,
        /// returns defaultVal. For example, {"Port":"80"} with key "Port" as int returns 80, while
        /// "abc" returns defaultVal. A string is returned as stored, and any other T throws.
        /// </summary>
        private T GetValueOfDictionary<T>(Dictionary<string, string> dic, string key, T defaultVal = default(T))
        {
            try
            {
                // These locals hold the TryParse results between the parsing switch and the
                // returning switch.
                bool valOfBool = false;
                int valOfInt = 0;

                bool found = dic.TryGetValue(key, out string val);
                // Strings need no parsing; found stays the TryGetValue result.
                if (found && typeof(T) != typeof(string))
                {
                    found = typeof(T) switch
                    {
                        Type bo when typeof(bool) == bo => Boolean.TryParse(val, out valOfBool),
                        Type In when typeof(int) == In => Int32.TryParse(val, out valOfInt),
                        _ => throw new Exception("نوع جدید داده تعریف شود")
                    };
                }

                if (found)
                {
                    return typeof(T) switch
                    {
                        Type bo when typeof(bool) == bo => (T)Convert.ChangeType(valOfBool, typeof(T)),
                        Type In when typeof(int) == In => (T)Convert.ChangeType(valOfInt, typeof(T)),
                        _ => (T)Convert.ChangeType(val, typeof(T)),
                    };
                }
                else
                {
                    return defaultVal;
                }
            }
            catch (Exception ex)
            {
                // Every exception, including the unsupported-type one, is rethrown as a new
                // Exception with only the original message.
                throw new Exception(ex.Message);
            }
        }

        #endregion

        /// <summary>
        /// When disposing, the designer components container is disposed before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
