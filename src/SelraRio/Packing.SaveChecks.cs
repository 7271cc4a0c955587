/*
 * These are the pre-save checks of the packing form, and they read the product settings in
 * drProduct and the property editors that each property in lstGoodProperties has on the form.
 * Editors are found by name, as "cmb" or "txt" followed by the property's NameEng, and a missing
 * editor throws. Two budget checks compute a remaining amount in the shared
 * TrackingPropCheckInPacking and SamePartsSerialCheckInPacking objects: the stored Current value
 * minus the sum already recorded for earlier serials. They reject a save whose new amount is above
 * the remaining amount plus a tolerance. SetParentText_txtPreSerial shows those same values in the
 * grpFields1 header. The helpers wrap failures in new exceptions, while the two budget checks show
 * errors and report a block instead.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Logic;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System.Data;
using DevExpress.XtraEditors.Controls;
using SelraRio.BusinessLogic;
using SharedLibrary.Prop;
using DevExpress.XtraEditors;
using SharedLibrary.Product;
using static SelraRio.BusinessLogic.TypesHaveNotFeatureManager;
using SharedLibrary;

namespace SelraRio
{
    public partial class Packing : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Sets TypesHaveNotPermissionOrNotActive to true when any combo-selected property value
        /// appears in lstTypesHaveNotPermissionGrid.
        /// </summary>
        private void CheckTypesHaveNotPermission()
        {
            try
            {
                // بودن لیست مجوز در سیستم تنظیمات عمومی فعال است
                if (!drProduct.ChkPermissionInLabling || IsStuffSelected)
                {
                    // When the permission check is off in the product settings, or IsStuffSelected
                    // is set, the flag is forced to true and no property is scanned.
                    TypesHaveNotPermissionOrNotActive = true;
                    return;
                }
                else
                {
                    // The flag is reset before the scan so that a true from an earlier call does
                    // not carry over.
                    TypesHaveNotPermissionOrNotActive = false;
                }

                // Only SelectionMode 1 and 2 properties are scanned, because their editors are the
                // "cmb" combo boxes read below.
                var CheckedProp = lstGoodProperties.Where(p => p.SelectionMode == 1 || p.SelectionMode == 2);

                foreach (var prop in CheckedProp)
                {
                    // Controls.Find searches nested controls, and [0] takes the first match. An
                    // empty result throws, and the catch below wraps that exception.
                    object SelectedValue = ((rdsComboBox)this.Controls.Find("cmb" + prop.NameEng, true)[0]).EditValue;
                    if (SelectedValue != null)
                    {
                        // The first listed value sets the flag and ends the loop. Empty selections
                        // are skipped.
                        if (lstTypesHaveNotPermissionGrid.Any(s => s.TypesID == SelectedValue.ToInt32()))
                        { TypesHaveNotPermissionOrNotActive = true; break; }
                    }
                }

            }
            catch (Exception ex)
            {
                // The new exception's message is a prefix followed by the original message, and
                // its inner exception is the original's InnerException.
                throw new Exception($"خطا در بررسی المان های  محصول.\n{ex.Message}", ex.InnerException) { };
            }
        }

        /// <summary>
        /// Returns true only for an assembly product whose selected values are not marked as
        /// inactive features and whose good code has at least one bill-of-materials row. The out
        /// values come from the first of those rows.
        /// </summary>
        private bool CheckTypesHaveNotAssemblyGood(bool refreshPropAndShowMsg, out bool HasRequired, out bool IsAssemblyGoodContinuous)
        {
            try
            {
                // Both out parameters get default values first, because every return path must
                // leave them assigned.
                IsAssemblyGoodContinuous = false;
                HasRequired = false;
                if (!drProduct.IsAssemblyGood) { return false; }
                // When asked, the property-setting handler runs before the combos are read, and it
                // is called with null sender and event arguments.
                if (refreshPropAndShowMsg) { tlsSetProperty_Click(null, null); }

                foreach (var prop in lstGoodProperties.Where(p => p.SelectionMode == 1 || p.SelectionMode == 2))
                {
                    object SelectedValue = null;
                    SelectedValue = ((rdsComboBox)this.Controls.Find("cmb" + prop.NameEng, true)[0]).EditValue;
                    if (SelectedValue != null)
                    {

                        if (lstTypesHaveNotAssemblyGood.Any(s => s.TypesID == SelectedValue.ToInt32() && s.IsActiveFeature == false))
                        {
                            // The message appears only in refresh mode. Otherwise the method
                            // returns false silently.
                            if (refreshPropAndShowMsg) { rdsMessageBox.Show("مونتاژ برای این محصول غیر فعال شده است", "توجه"); }
                            return false;
                        }
                    }
                }

                // The bill of materials is looked up with the code from InsertOrGet_GoodCode,
                // passed as a string.
                DataTable dtBillOfMaterial = objBillofMat.GetBillOfMaterialsByGoodCodeID(InsertOrGet_GoodCode().ToString());
                if (dtBillOfMaterial.Rows.Count == 0)
                {
                    return false;
                }
                else
                {
                    // Only the first row is read, even if the table holds more than one.
                    HasRequired = dtBillOfMaterial.Rows[0]["HasRequired"].ToBoolean();
                    IsAssemblyGoodContinuous = dtBillOfMaterial.Rows[0]["IsAssemblyGoodContinuous"].ToBoolean();
                    return true;
                }
            }
            catch (Exception ex)
            {
                throw new Exception($"خطا در بررسی المان های  محصول برای باز کردن خودکار فرم مونتاژ.\n{ex.Message}", ex.InnerException) { };
            }
        }

        /// <summary>
        /// بررسی مجوز بارکد در ویژگی تنظیمات فرم پکینگ
        /// </summary>
        private bool CheckTypesIDInPermissionLine(int? typesID, out string propName)
        {
            try
            {
                // With no permission-line property configured, the method falls through and
                // returns false with an empty propName.
                if ((objPermission.PropForPermissionLine != null))
                {

                    object SelectedValue = ((rdsComboBox)this.Controls.Find("cmb" + objPermission.PropForPermissionLine.NameEng, true)[0]).EditValue;
                    if (SelectedValue != null)
                    {
                        // A mismatch between typesID and the selected combo value returns true
                        // along with the property's display name. An empty combo counts as no
                        // mismatch.
                        if (typesID.Value != SelectedValue.ToInt32())
                        {
                            propName = objPermission.PropForPermissionLine.Name;
                            return true;
                        }
                    }
                }
                propName = "";
                return false;
            }
            catch (Exception ex)
            {
                throw new Exception($"خطا در چک کردن خطوط مجوز تولید.\n{ex.Message}", ex.InnerException) { };
            }
        }

        /// <summary>
        /// جمع مقادیر بارکد قبلی بر پایه ویژگی دوم کنترل ردیابی در فرم پکینگ
        /// </summary>
        private float GetTotalPropValue_D(string val)
        {
            try
            {
                var prop_D = GoodPropertyManager.GetPropertiesByID(drProduct.CheckSeqPropIDInPacking_D.Value);
                // Single quotes in val are doubled inside the filter string. A null val gives the
                // filter PreSerial = ''.
                DataTable dtCheckSeq = objGood.GetGoodSerialByPreSerial(prop_D.NameEng, $"PreSerial = '{val?.Replace("'", "''")}'");
                // Each row's D-property text is parsed as a float and the values are summed. No
                // rows gives 0.
                return dtCheckSeq.Rows.Cast<DataRow>().Select(s => float.Parse(s[prop_D.NameEng].ToString())).Sum();
            }
            catch (Exception ex)
            {
                throw new Exception($"خطا در محاسبه مقادیر سریال های قبلی بارکد ردیابی.\n{ex.Message}", ex.InnerException) { };
            }
        }

        /// <summary>
        /// جمع مقادیر بارکد قبلی بر پایه ویژگی دوم کنترل هم پارتی در فرم پکینگ
        /// </summary>
        private decimal GetDecimalTotalPropValue_D(string val)
        {
            try
            {
                var prop_D = GoodPropertyManager.GetPropertiesByID(drProduct.ConfigsForSamePartsSerial.PropIdCheckInPacking_D);
                var Child_S = lstGoodProperties.Single(p => p.ID == drProduct.ConfigsForSamePartsSerial.PropIdSamePartsSerial);
                // Rows are matched on the same-parts serial property's column instead of
                // PreSerial.
                DataTable dtCheckSeq = objGood.GetGoodSerialByPreSerial(prop_D.NameEng, $"{Child_S.NameEng} = '{val?.Replace("'", "''")}'");
                // Each row's D-property text is parsed as a decimal and the values are summed. No
                // rows gives 0.
                return dtCheckSeq.Rows.Cast<DataRow>().Select(s => decimal.Parse(s[prop_D.NameEng].ToString())).Sum();
            }
            catch (Exception ex)
            {
                throw new Exception($"خطا در محاسبه مقادیر سریال های قبلی بارکد ردیابی.\n{ex.Message}", ex.InnerException) { };
            }
        }

        /// <summary>
        /// توضیحات بارکد هم پارتی و بارکد ردیابی در هدر سطر دوم فرم
        /// </summary>

        private void SetParentText_txtPreSerial()
        {
            try
            {
                string Text = "";
                string ParText = "";

                if (txtPreSerial != null)
                {
                    // A set tracking serial shows its serial, title, current and remaining values.
                    // Otherwise any typed pre-serial is shown.
                    if (TrackingPropCheckInPacking.CheckPrePserial != "")
                    {
                        Text = $"بارکـد ردیابی محصـول: {TrackingPropCheckInPacking.CheckPrePserial} {TrackingPropCheckInPacking.Title}: {TrackingPropCheckInPacking.Current} مانده:{TrackingPropCheckInPacking.Remaining}";
                    }
                    else if (txtPreSerial.Text != "")
                    {
                        Text = $"بارکـد ردیابی محصـول : {txtPreSerial.Text}";
                    }
                    else
                    {
                        Text = "";
                    }
                }

                if (drProduct.ConfigsForSamePartsSerial.IsActive)
                {
                    // Single throws unless exactly one property has the configured same-parts ID.
                    var Child_S = lstGoodProperties.Single(p => p.ID == drProduct.ConfigsForSamePartsSerial.PropIdSamePartsSerial);
                    rdsTextBox ParText_Box = (this.Controls.Find("txt" + Child_S.NameEng, true)[0] as rdsTextBox);
                    if (SamePartsSerialCheckInPacking.CheckPrePserial != "")
                    {
                        ParText = $"بارکـد هم پارتی: {SamePartsSerialCheckInPacking.CheckPrePserial} {SamePartsSerialCheckInPacking.Title}: {SamePartsSerialCheckInPacking.Current} مانده:{SamePartsSerialCheckInPacking.Remaining}";
                    }
                    else if (ParText_Box.Text != "")
                    {
                        ParText = $"بارکـد هم پارتی : {ParText_Box.Text}";
                    }
                    else
                    {
                        ParText = "";
                    }
                }

                // The two parts are joined with a space, so the header keeps a stray space when
                // either part is empty.
                grpFields1.Text = Text + " " + ParText;
            }
            catch (Exception ex)
            {
                throw new Exception($"خطا در محاسبه مقادیر سریال های قبلی بارکد ردیابی.\n{ex.Message}", ex.InnerException) { };
            }
        }

        /// <summary>
        /// Returns true when the save must be blocked, and false when it may go on or the check
        /// does not apply.
        /// </summary>
        private bool SeqPropCheckInPacking(int serialCount)
        {
            try
            {
                // The check is skipped when no S property is configured or Current is null.
                if (drProduct.CheckSeqPropIDInPacking_S == null || TrackingPropCheckInPacking.Current == null)
                {
                    return false;
                }
                var prop_D = GoodPropertyManager.GetPropertiesByID(drProduct.CheckSeqPropIDInPacking_D.Value);
                // Only a free-text (SelectionMode 0) D property with a non-blank value can be
                // checked. Any other case blocks with a message.
                if ((prop_D.SelectionMode == 0) && !String.IsNullOrEmpty((this.Controls.Find("txt" + prop_D.NameEng, true)[0] as rdsTextBox).Text.Trim()))
                {
                    // Remaining is recomputed from the stored serials on every call, so it
                    // reflects records saved since the last check.
                    TrackingPropCheckInPacking.Remaining = TrackingPropCheckInPacking.Current - GetTotalPropValue_D(TrackingPropCheckInPacking.CheckPrePserial);

                    var val = float.Parse((this.Controls.Find("txt" + prop_D.NameEng, true)[0] as rdsTextBox).Text);
                    val *= serialCount;

                    // Example: Current 100 with 60 already recorded gives Remaining 40. A field
                    // value of 12 for 3 serials gives 36, and with a tolerance of 2 the check 36 >
                    // 42 passes, while 15 for 3 serials (45) would block.
                    if (val > (TrackingPropCheckInPacking.Remaining.Value + drProduct.TolerancesCheckSeqPropInPacking.Value))
                    {
                        rdsMessageBox.Show($"مجاز به ثبت محصول، بیشتر از مقدار سریال ردیابی نمی باشید\nمقدار باقیمانده: {TrackingPropCheckInPacking.Remaining}", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return true;
                    }

                    // The passing amount is deducted from the shared Remaining, which the header
                    // text reads. In the example above Remaining becomes 4.
                    TrackingPropCheckInPacking.Remaining -= val;
                }
                else
                {
                    rdsMessageBox.Show($"ویژگی دوم کنترلی ردیابی یافت نشد و یا مقدار آن وارد نشده است\n{prop_D.Name}", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                // Exceptions, including wrapped ones from GetTotalPropValue_D, are shown to the
                // user and count as a block instead of propagating.
                rdsMessageBox.Show($"{ex.Message}", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return true;
            }
        }

        /// <summary>
        /// Works like SeqPropCheckInPacking, but uses decimals and the same-parts configuration.
        /// Returns true to block the save.
        /// </summary>
        private bool CheckSamePartsSerialCheckInPacking(int serialCount)
        {
            try
            {
                // The check runs only when the same-parts feature and its packing check are active
                // and a same-parts serial is set. Otherwise it returns false.
                if (drProduct.ConfigsForSamePartsSerial.IsActive && drProduct.ConfigsForSamePartsSerial.IsActivePropCheckInPacking && SamePartsSerialCheckInPacking.CheckPrePserial != "")
                {
                    var prop_D = GoodPropertyManager.GetPropertiesByID(drProduct.ConfigsForSamePartsSerial.PropIdCheckInPacking_D);
                    if ((prop_D.SelectionMode == 0) && !String.IsNullOrEmpty((this.Controls.Find("txt" + prop_D.NameEng, true)[0] as rdsTextBox).Text.Trim()))
                    {
                        SamePartsSerialCheckInPacking.Remaining = SamePartsSerialCheckInPacking.Current - GetDecimalTotalPropValue_D(SamePartsSerialCheckInPacking.CheckPrePserial);

                        var val = decimal.Parse((this.Controls.Find("txt" + prop_D.NameEng, true)[0] as rdsTextBox).Text);
                        val *= serialCount;

                        // The tolerance here is a plain value taken from the same-parts
                        // configuration.
                        if (val > (SamePartsSerialCheckInPacking.Remaining.Value + drProduct.ConfigsForSamePartsSerial.TolerancesCheckInPacking))
                        {
                            rdsMessageBox.Show($"مجاز به ثبت محصول، بیشتر از مقدار سریال هم پارتی نمی باشید\nمقدار باقیمانده: {SamePartsSerialCheckInPacking.Remaining}", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            return true;
                        }

                        SamePartsSerialCheckInPacking.Remaining -= val;
                    }
                    else
                    {
                        rdsMessageBox.Show($"ویژگی دوم کنترلی هم پارتی یافت نشد و یا مقدار آن وارد نشده است\n{prop_D.Name}", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return true;
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                // As in the tracking check, an exception is shown and reported as a block.
                rdsMessageBox.Show($"{ex.Message}", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return true;
            }
        }

    }
}
