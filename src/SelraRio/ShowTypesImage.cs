/*
 * Shows a resizable, see-through window with the image linked to a property picked from a
 * drop-down. On load it fills the combo from GoodPropertyManager, raises the shared
 * General.ShowTypesImageIsOpen flag, and restores the last property, opacity, position and size
 * from string values under one registry key. Picking a property asks a new PackingClass for the
 * image, passing the main action form and "cmb" plus the property's NameEng. On close it clears
 * the flag and writes the same six values back, so the value names in Load and FormClosed must
 * match.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SelraRio.BusinessLogic;
using System.Drawing.Text;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using SharedLibrary.Prop;
using Control = System.Windows.Forms.Control;
using Label = System.Windows.Forms.Label;
using Utility.Classes;
using Utility;

namespace SelraRio
{
    public class ShowTypesImage : DevExpress.XtraEditors.XtraForm
    {
        public ShowTypesImage() { InitializeComponent(); }
        /// <summary>
        /// Stays false while the combo is being bound, so selection changes raised during binding
        /// do not load an image.
        /// </summary>
        private bool FillCmdProperties = false;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TrackBar trOpacityForm;
        private System.Windows.Forms.PictureBox ImgTypesImage;
        private System.Windows.Forms.ComboBox cmbProperties;

        private void trOpacityForm_Scroll(object sender, EventArgs e)
        {
            // The track bar runs from 5 to 100, so opacity stays between 0.05 and 1.0; a value of
            // 40 gives 0.4.
            Opacity = trOpacityForm.Value / 100d;
        }

        private void ShowTypesImage_Load(object sender, EventArgs e)
        {

            try
            {
                List<GoodPropertyModel> lst = GoodPropertyManager.GetPropertiesBySelectionModeS(1, 2);
                cmbProperties.DataSource = lst;
                cmbProperties.ValueMember = "NameEng";
                cmbProperties.DisplayMember = "Name";
                // Set only after ValueMember is assigned, so the SelectedValue restore below loads
                // the saved property's image.
                FillCmdProperties = true;
                General.ShowTypesImageIsOpen = true;

                // The registry holds the NameEng of the last property; it is applied only when
                // non-empty.
                if (!string.IsNullOrEmpty(Utility.Classes.RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_Peroprtiesvalue_ShowPackingImage")))
                    cmbProperties.SelectedValue = Utility.Classes.RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_Peroprtiesvalue_ShowPackingImage").ToString();



                if (!string.IsNullOrEmpty(Utility.Classes.RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_OpacityForm_ShowPackingImage")))
                {
                    // Opacity is stored as a percentage, so "75" becomes 0.75.
                    Opacity = Convert.ToDouble(Utility.Classes.RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_OpacityForm_ShowPackingImage")) / 100f;
                    // A non-numeric value, or one outside the track bar's 5 to 100 range, throws
                    // here and skips the position and size restores.
                    trOpacityForm.Value = Convert.ToInt16(Utility.Classes.RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_OpacityForm_ShowPackingImage"));
                }

                // Position is restored only when both X and Y are stored.
                if (!string.IsNullOrEmpty(Utility.Classes.RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_xForm_ShowPackingImage")) && !string.IsNullOrEmpty(Utility.Classes.RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_yForm_ShowPackingImage")))
                    Location = new Point(Convert.ToInt16(Utility.Classes.RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_xForm_ShowPackingImage")), Convert.ToInt16(Utility.Classes.RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_yForm_ShowPackingImage")));

                // Size takes width first, then height; values beyond the Int16 range throw.
                if (!string.IsNullOrEmpty(Utility.Classes.RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_HeightForm_ShowPackingImage")) && !string.IsNullOrEmpty(Utility.Classes.RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_WidthForm_ShowPackingImage")))
                    Size = new Size(Convert.ToInt16(Utility.Classes.RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_WidthForm_ShowPackingImage")), Convert.ToInt16(Utility.Classes.RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_HeightForm_ShowPackingImage")));
            }
            catch (Exception ex)
            {
                // Any failure while loading skips the remaining restores.
                HandleException.GetError(ex, "", "", false);
            }

        }
        #region Get the handle of _mnuAction Form
        /// <summary>
        /// Finds the product's action form by its name, "_mnuAction" plus General.ProductNameEng;
        /// it is null when that form is not open.
        /// </summary>
        Form PackingForm
        {
            get
            {
                Form frm = Application.OpenForms["_mnuAction" + General.ProductNameEng];
                if (frm != null)
                    return frm;
                else
                    return null;
            }
        }
        #endregion Get the handle of _mnuAction Form
        private void cmbProperties_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // SelectedValue is null when nothing is selected, and no image is requested then.
                if (FillCmdProperties && cmbProperties.SelectedValue != null)
                {
                    // A new PackingClass is built for each selection, using the current
                    // General.ProductID.
                    PackingClass objpacking = new PackingClass(this, General.ProductID);
                    this.ImgTypesImage.Image = objpacking.GetSelectedTypesImage(PackingForm, "cmb" + cmbProperties.SelectedValue.ToString());
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        private void ShowTypesImage_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Cleared before saving, so the flag resets even if a write fails.
                General.ShowTypesImageIsOpen = false;

                // With no selection, SelectedValue is null and this line throws, so none of the
                // six values are saved.
                RegisteryManager.WriteStringValue(@"Software\Mirenix\IA", "IA_Peroprtiesvalue_ShowPackingImage", cmbProperties.SelectedValue.ToString(), true);
                RegisteryManager.WriteStringValue(@"Software\Mirenix\IA", "IA_OpacityForm_ShowPackingImage", trOpacityForm.Value.ToString(), true);
                // Position and size are saved as plain integers, matching the Int16 conversions in
                // Load.
                RegisteryManager.WriteStringValue(@"Software\Mirenix\IA", "IA_xForm_ShowPackingImage", this.Location.X.ToString(), true);
                RegisteryManager.WriteStringValue(@"Software\Mirenix\IA", "IA_yForm_ShowPackingImage", this.Location.Y.ToString(), true);
                RegisteryManager.WriteStringValue(@"Software\Mirenix\IA", "IA_HeightForm_ShowPackingImage", this.Size.Height.ToString(), true);
                RegisteryManager.WriteStringValue(@"Software\Mirenix\IA", "IA_WidthForm_ShowPackingImage", this.Size.Width.ToString(), true);

            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The track bar is docked left and the combo docked top. The picture box is anchored on
        /// all sides in Zoom mode, so the image scales as the window is resized.
        /// </summary>
        private void InitializeComponent()
        {
            this.trOpacityForm = new System.Windows.Forms.TrackBar();
            this.ImgTypesImage = new System.Windows.Forms.PictureBox();
            this.cmbProperties = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.trOpacityForm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgTypesImage)).BeginInit();
            this.SuspendLayout();
            // 
            // trOpacityForm
            // 
            this.trOpacityForm.BackColor = System.Drawing.Color.White;
            this.trOpacityForm.Dock = System.Windows.Forms.DockStyle.Left;
            this.trOpacityForm.LargeChange = 10;
            this.trOpacityForm.Location = new System.Drawing.Point(0, 0);
            this.trOpacityForm.Maximum = 100;
            this.trOpacityForm.Minimum = 5;
            this.trOpacityForm.Name = "trOpacityForm";
            this.trOpacityForm.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trOpacityForm.Size = new System.Drawing.Size(45, 285);
            this.trOpacityForm.SmallChange = 5;
            this.trOpacityForm.TabIndex = 0;
            this.trOpacityForm.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.trOpacityForm.Value = 100;
            this.trOpacityForm.Scroll += new System.EventHandler(this.trOpacityForm_Scroll);
            // 
            // ImgTypesImage
            // 
            this.ImgTypesImage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ImgTypesImage.BackColor = System.Drawing.Color.White;
            this.ImgTypesImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ImgTypesImage.Location = new System.Drawing.Point(45, 21);
            this.ImgTypesImage.Name = "ImgTypesImage";
            this.ImgTypesImage.Size = new System.Drawing.Size(320, 264);
            this.ImgTypesImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.ImgTypesImage.TabIndex = 1;
            this.ImgTypesImage.TabStop = false;
            // 
            // cmbProperties
            // 
            this.cmbProperties.BackColor = System.Drawing.Color.White;
            this.cmbProperties.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmbProperties.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProperties.FormattingEnabled = true;
            this.cmbProperties.Location = new System.Drawing.Point(45, 0);
            this.cmbProperties.Name = "cmbProperties";
            this.cmbProperties.Size = new System.Drawing.Size(320, 21);
            this.cmbProperties.TabIndex = 2;
            this.cmbProperties.SelectedIndexChanged += new System.EventHandler(this.cmbProperties_SelectedIndexChanged);
            // 
            // ShowTypesImage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(365, 285);
            this.Controls.Add(this.ImgTypesImage);
            this.Controls.Add(this.cmbProperties);
            this.Controls.Add(this.trOpacityForm);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ShowTypesImage";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "نمایش تصویر";
            this.Load += new System.EventHandler(this.ShowTypesImage_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ShowTypesImage_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.trOpacityForm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgTypesImage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
