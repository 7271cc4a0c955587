/*
 * Shows and saves the distribution settings used for store exit permits. On load, the form clears
 * the shared static PermissionManager.DistributionConfig, reads it again, and copies three text
 * values and two flags into the controls. On save, it writes each setting back as a separate
 * property-name/value pair. It then clears the shared value again and closes with OK. Any
 * exception goes to HandleException.GetError, and the form stays open.
 */
using System;
using System.Windows.Forms;
using SelraRio.BusinessLogic;
using SharedLibrary.Permission;

namespace SelraRio
{
    /// <summary>
    /// The distribution settings of store exit permits (PermissionManager.DistributionConfig),
    /// each saved as a property name and value.
    /// </summary>
    public partial class BaseDefinitionDistribitionSetting : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Built for the Distribution form type. Only the save path uses it; loading goes through
        /// the static DistributionConfig.
        /// </summary>
        private readonly PermissionManager objPermission = new PermissionManager(SharedLibrary.Enum.PermissionFormType.Distribution);

        public BaseDefinitionDistribitionSetting()
        {
            InitializeComponent();
        }

        private void BaseDefinitionDistribitionSetting_Load(object sender, EventArgs e)
        {
            try
            {
                // Nulling the shared static before reading means the values shown are not the
                // object some earlier reader left there.
                PermissionManager.DistributionConfig = null;
                DistributionConfigViewModel config = PermissionManager.DistributionConfig;
                txtIsActiveAutoFillLowerLevelForPermissionExit.Text = config.IsActiveAutoFillLowerLevelForPermissionExit;
                txtIsFillUserXPermissionWhenOpenByUser.Text = config.IsFillUserXPermissionWhenOpenByUser;
                txtStoreExitPermissionLevel.Text = config.StoreExitPermissionLevel;
                chkIsActivePermissionMidLevel.Checked = config.IsActivePermissionMidLevel;
                chkIsActiveAutoDocForOtherAPIWhenMidLevelIsComplete.Checked = config.IsActiveAutoDocForOtherAPIWhenMidLevelIsComplete;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The five writes are separate calls. If one throws, the calls already made are
                // not undone here, and the form stays open. Text boxes are saved exactly as typed,
                // with no check on their content.
                objPermission.InsertUpdateDistributionConfig(0, "IsActiveAutoFillLowerLevelForPermissionExit", txtIsActiveAutoFillLowerLevelForPermissionExit.Text);
                objPermission.InsertUpdateDistributionConfig(0, "IsFillUserXPermissionWhenOpenByUser", txtIsFillUserXPermissionWhenOpenByUser.Text);
                objPermission.InsertUpdateDistributionConfig(0, "StoreExitPermissionLevel", txtStoreExitPermissionLevel.Text);
                // Check boxes are stored as the text bool.ToString() gives, "True" or "False", so
                // the setting rows all stay strings.
                objPermission.InsertUpdateDistributionConfig(0, "IsActivePermissionMidLevel", chkIsActivePermissionMidLevel.Checked.ToString());
                objPermission.InsertUpdateDistributionConfig(0, "IsActiveAutoDocForOtherAPIWhenMidLevelIsComplete", chkIsActiveAutoDocForOtherAPIWhenMidLevelIsComplete.Checked.ToString());
                // Cleared after writing so that the next reader of DistributionConfig does not
                // keep the values from before this save.
                PermissionManager.DistributionConfig = null;
                // OK is set only when all five writes succeeded. Closing through Cancel leaves a
                // modal caller with DialogResult.Cancel.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
