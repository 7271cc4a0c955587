using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SharedLibrary;

namespace Reports.Class
{
    partial class AllGoodCodeControl
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.lblGoodCodeName = new System.Windows.Forms.Label();
            this.txtGoodCode = new System.Windows.Forms.rdsTextBox();
            this.lblGoodCode = new System.Windows.Forms.Label();
            this.cmbGoodCodeName = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGoodCodeName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            this.SuspendLayout();
            // 
            // lblGoodCodeName
            // 
            this.lblGoodCodeName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblGoodCodeName.AutoSize = true;
            this.lblGoodCodeName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblGoodCodeName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblGoodCodeName.Location = new System.Drawing.Point(186, 5);
            this.lblGoodCodeName.Name = "lblGoodCodeName";
            this.lblGoodCodeName.Size = new System.Drawing.Size(49, 13);
            this.lblGoodCodeName.TabIndex = 76;
            this.lblGoodCodeName.Text = "نام کالا :";
            // 
            // txtGoodCode
            // 
            this.txtGoodCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGoodCode.EditValue = "";
            this.txtGoodCode.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtGoodCode.Location = new System.Drawing.Point(0, 25);
            this.txtGoodCode.Name = "txtGoodCode";
            this.txtGoodCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGoodCode.Properties.Appearance.Options.UseFont = true;
            this.txtGoodCode.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtGoodCode.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtGoodCode.Size = new System.Drawing.Size(184, 22);
            this.txtGoodCode.TabIndex = 72;
            this.txtGoodCode.TextType = System.Windows.Forms.rdsTextBox.InputType.AlphaNumeric;
            this.txtGoodCode.ValidChar = null;
            // 
            // lblGoodCode
            // 
            this.lblGoodCode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblGoodCode.AutoSize = true;
            this.lblGoodCode.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblGoodCode.Location = new System.Drawing.Point(186, 30);
            this.lblGoodCode.Name = "lblGoodCode";
            this.lblGoodCode.Size = new System.Drawing.Size(46, 13);
            this.lblGoodCode.TabIndex = 71;
            this.lblGoodCode.Text = "کد کالا :";
            // 
            // cmbGoodCodeName
            // 
            this.cmbGoodCodeName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbGoodCodeName.Location = new System.Drawing.Point(0, 2);
            this.cmbGoodCodeName.Name = "cmbGoodCodeName";
            this.cmbGoodCodeName.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmbGoodCodeName.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
            this.cmbGoodCodeName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "خالی کردن", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "هیچ کدام از آیتم ها انتخاب نباشد", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cmbGoodCodeName.Properties.NullText = "[مقداری انتخاب نشده است]";
            this.cmbGoodCodeName.Properties.PopupFormMinSize = new System.Drawing.Size(56, 10);
            this.cmbGoodCodeName.Properties.PopupView = this.searchLookUpEdit1View;
            this.cmbGoodCodeName.Properties.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.UseEditorWidth;
            this.cmbGoodCodeName.Properties.ShowClearButton = false;
            this.cmbGoodCodeName.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cmbGoodCodeName_Properties_ButtonClick);
            this.cmbGoodCodeName.Size = new System.Drawing.Size(184, 20);
            this.cmbGoodCodeName.TabIndex = 75;
            this.cmbGoodCodeName.BeforePopup += new System.EventHandler(this.cmbGoodCodeName_BeforePopup);
            this.cmbGoodCodeName.EditValueChanged += new System.EventHandler(this.cmbGoodCodeName_EditValueChanged);
            this.cmbGoodCodeName.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.cmbGoodCodeName_EditValueChanging);
            this.cmbGoodCodeName.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.cmbGoodCodeName_CustomDisplayText);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsBehavior.ReadOnly = true;
            this.searchLookUpEdit1View.OptionsFilter.AllowColumnMRUFilterList = false;
            this.searchLookUpEdit1View.OptionsFilter.AllowFilterEditor = false;
            this.searchLookUpEdit1View.OptionsFilter.AllowMRUFilterList = false;
            this.searchLookUpEdit1View.OptionsFilter.ShowCustomFunctions = DevExpress.Utils.DefaultBoolean.False;
            this.searchLookUpEdit1View.OptionsFind.FindNullPrompt = "جستجو ...";
            this.searchLookUpEdit1View.OptionsMenu.EnableColumnMenu = false;
            this.searchLookUpEdit1View.OptionsSelection.CheckBoxSelectorColumnWidth = 30;
            this.searchLookUpEdit1View.OptionsSelection.CheckBoxSelectorField = "CheckState";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsSelection.MultiSelect = true;
            this.searchLookUpEdit1View.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.searchLookUpEdit1View.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.searchLookUpEdit1View.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DevExpress.Utils.DefaultBoolean.True;
            this.searchLookUpEdit1View.OptionsView.ShowAutoFilterRow = true;
            this.searchLookUpEdit1View.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.searchLookUpEdit1View.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.searchLookUpEdit1View_SelectionChanged);
            // 
            // AllGoodCodeControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblGoodCodeName);
            this.Controls.Add(this.txtGoodCode);
            this.Controls.Add(this.lblGoodCode);
            this.Controls.Add(this.cmbGoodCodeName);
            this.Name = "AllGoodCodeControl";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(251, 49);
            this.Load += new System.EventHandler(this.AllGoodCodeControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGoodCodeName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private Label lblGoodCodeName;
        private rdsTextBox txtGoodCode;
        private Label lblGoodCode;
        private DevExpress.XtraEditors.SearchLookUpEdit cmbGoodCodeName;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
    }
}
