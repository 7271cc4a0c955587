/*
 * Provides WinForms editor subclasses that each add one behaviour. A multi-column combo filters
 * its drop-down rows as the user types. A text box switches the keyboard layout to en-US while it
 * has focus and restores the previous layout on leave. A color picker replaces its popup and
 * dialog captions when the culture is fa-IR. A text box paints a hint while it is empty, and a
 * button routes its painting through a custom painter. A picture user control keeps the full image
 * and a thumbnail as byte arrays beside a (Guid, changed) pair; its context buttons drive add,
 * remove and view actions, and the view action can fetch the full image through
 * GoodPropPictureManager when only the ID is known.
 */
using System;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.ColorPick.Picker;
using Janus.Data;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Logic;
using SharedLibrary;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using SelraRio.BusinessLogic;
using Utility;

/// <summary>
/// Rebuilds the drop-down filter on every text change. Each visible column adds a Contains
/// condition on the typed text, joined by Or, so a row stays if any visible column contains it.
/// Example: typing "ab" with visible columns Code and Name keeps rows whose Code or Name contains
/// "ab"; hidden columns are never searched.
/// </summary>
public class MultiColumnSearchCombo : MultiColumnCombo
{
    protected override void OnTextBoxTextChanged(EventArgs e)
    {
        GridEXFilterCondition cond = new();
        string y = TextBox.Text;
        foreach (GridEXColumn c in DropDownList.Columns)
        {
            if (c.Visible)
            {
                GridEXFilterCondition tCond = new(c, ConditionOperator.Contains, y);
                cond.AddCondition(LogicalOperator.Or, tCond);
            }
        }

        // Replaces the previous filter with the one just built, so filtering always reflects the
        // whole current text rather than narrowing step by step.
        DropDownList.ApplyFilter(cond);

        // Emptying the text also clears the owning combo's Value, reached by casting the list's
        // Parent to MultiColumnCombo, so no earlier selection survives a cleared box.
        if (y.IsNullOrDBNullOrEmpty())
        {
            ((MultiColumnCombo)DropDownList.Parent).Value = null;
        }
    }
}

public class EnglishTextBox : TextBox
{
    /// <summary>
    /// Layout that was active when focus arrived; written in OnEnter and read back in OnLeave, so
    /// the two overrides must stay paired.
    /// </summary>
    InputLanguage OldInputLanguage;
    protected override void OnEnter(System.EventArgs e)
    {
        base.OnEnter(e);
        // Any failure while switching layouts is shown in a message box instead of being thrown,
        // so focus still enters the box.
        try
        {
            OldInputLanguage = InputLanguage.CurrentInputLanguage;
            // Picks the first installed input language whose culture name is en-US; the switch
            // below happens only when its LayoutName differs from the current one.
            var FaLanguage = InputLanguage.InstalledInputLanguages.Cast<InputLanguage>().FirstOrDefault(fd => fd.Culture.Name == "en-US");
            if (InputLanguage.CurrentInputLanguage.LayoutName != FaLanguage.LayoutName)
            {
                InputLanguage.CurrentInputLanguage = InputLanguage.FromCulture(FaLanguage.Culture);
            }
        }
        catch (Exception ex)
        {
            rdsMessageBox.Show(ex.Message, "");
        }
    }
    protected override void OnLeave(System.EventArgs e)
    {
        base.OnLeave(e);
        // Restores the layout saved on entry, even if the user changed layouts while typing here.
        InputLanguage.CurrentInputLanguage = OldInputLanguage;
    }
}

/// <summary>
/// Three handlers hooked in the constructor adjust the popup and the custom-color dialog. The
/// popup's inner picker is reached by walking Controls[0] three levels deep, and dialog parts are
/// looked up by control name, so both depend on the layout the library builds; every failure in
/// these handlers is caught and shown as an error message box.
/// </summary>
public class CustomColorPickEdit : ColorPickEdit
{
    public CustomColorPickEdit()
    {
        this.ColorPickDialogShowing += CustomColorPickEdit_ColorPickDialogShowing;
        this.BeforePopup += CustomColorPickEdit_BeforePopup;
        this.ColorPickDialogClosed += CustomColorPickEdit_ColorPickDialogClosed;
    }

    private void CustomColorPickEdit_ColorPickDialogClosed(object sender, ColorPickDialogClosedEventArgs e)
    {
        try
        {
            // On a cancelled dialog, if the previous value was a Color with ARGB 0 (for example
            // Color.Empty), the inner picker's SelectedColor is set back to Color.Empty.
            if (e.Result != DialogResult.OK)
            {
                if (OldEditValue.GetType() == typeof(System.Drawing.Color))
                {
                    if (((System.Drawing.Color)OldEditValue).ToArgb() == 0)
                    {
                        ((InnerColorPickControl)GetPopupEditForm().Controls[0].Controls[0].Controls[0]).SelectedColor = System.Drawing.Color.Empty;
                    }
                }
            }
        }
        catch (Exception ex)
        {
            rdsMessageBox.Show(ex.Message, General.ResManager.GetString("msgErrorTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    private void CustomColorPickEdit_BeforePopup(object sender, System.EventArgs e)
    {
        try
        {
            // Only for the fa-IR culture: replaces the picker's button and group captions and
            // clears the recent-colors list each time the popup opens. If the current value has
            // ARGB 0, White is preselected; for example, EditValue = Color.Empty gives ToArgb() ==
            // 0, so White is shown selected.
            if (General.LanguageCulture == "fa-IR")
            {
                InnerColorPickControl colorPick = (InnerColorPickControl)GetPopupEditForm().Controls[0].Controls[0].Controls[0];
                colorPick.AutomaticButtonCaption = "اتوماتیک";
                colorPick.MoreButtonCaption = "رنگ های بیشتر...";
                colorPick.StandardGroupCaption = "رنگ های استاندارد";
                colorPick.ThemeGroupCaption = "قالب";
                Properties.RecentColors.Clear();

                if (EditValue.GetType() == typeof(System.Drawing.Color))
                {
                    if (((System.Drawing.Color)EditValue).ToArgb() == 0)
                    {
                        colorPick.SelectedColor = System.Drawing.Color.White;
                    }
                }
            }
        }
        catch (Exception ex)
        {
            rdsMessageBox.Show(ex.Message, General.ResManager.GetString("msgErrorTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    private void CustomColorPickEdit_ColorPickDialogShowing(object sender, ColorPickDialogShowingEventArgs e)
    {
        try
        {
            // For fa-IR, renames the dialog title, the RGB tab, the sample label, the OK and
            // Cancel buttons and the three channel labels; the '&' prefix makes the following
            // letter a mnemonic.
            if (General.LanguageCulture == "fa-IR")
            {
                e.Form.Text = "رنگ های سفارشی";
                // ControlCollection's string indexer returns null for an unknown key, so a missing
                // name makes this chain throw and lands in the catch below.
                e.Form.Controls["tbctColors"].Controls["tabRGB"].Text = "حالت RGB";
                ((LabelControl)(e.Form.Controls.Find("lblSample", true)[0])).Text = "نمونه: ";
                ((SimpleButton)(e.Form.Controls.Find("btnOK", true)[0])).Text = "تایید";
                ((SimpleButton)(e.Form.Controls.Find("btnCancel", true)[0])).Text = "انصراف";
                e.Form.Controls["tbctColors"].Controls["tabRGB"].Controls["rgbModelUserControl1"].Controls["pnlColorWheel"].Controls["labelBlue"].Text = "&آبی";
                e.Form.Controls["tbctColors"].Controls["tabRGB"].Controls["rgbModelUserControl1"].Controls["pnlColorWheel"].Controls["labelRed"].Text = "&قرمز";
                e.Form.Controls["tbctColors"].Controls["tabRGB"].Controls["rgbModelUserControl1"].Controls["pnlColorWheel"].Controls["labelGreen"].Text = "&سبز";
            }
        }
        catch (Exception ex)
        {
            rdsMessageBox.Show(ex.Message, General.ResManager.GetString("msgErrorTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}

public class TextBoxHint : TextBox
{
    private string placeholder;
    private Font placeholderFont;
    private Color placeholderColor = SystemColors.GrayText;

    [System.ComponentModel.DefaultValue("")]
    public string Placeholder
    {
        get { return placeholder; }
        // Invalidate forces a repaint so a new hint shows at once.
        set { placeholder = value; Invalidate(); }
    }

    public Color PlaceholderColor
    {
        get { return placeholderColor; }
        set { placeholderColor = value; Invalidate(); }
    }

    protected override void WndProc(ref Message m)
    {
        // Every exception, including one from base.WndProc, is swallowed, so painting problems
        // never surface.
        try
        {
            base.WndProc(ref m);
            // Draws only after the base procedure has handled message 0x000F, and only while the
            // box is unfocused, Text is empty and Placeholder is non-empty; the hint is centered
            // both ways in ClientRectangle.
            if (m.Msg == 0x000F && !Focused && string.IsNullOrEmpty(Text) && !string.IsNullOrEmpty(Placeholder))
            {
                // The italic font is built once from the current Font and reused, so later Font
                // changes do not reach the hint.
                if (placeholderFont == null)
                    placeholderFont = new Font(Font, FontStyle.Italic);
                using (Graphics gr = CreateGraphics())
                {
                    TextRenderer.DrawText(gr, Placeholder, placeholderFont, ClientRectangle, placeholderColor, BackColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                }

            }
        }
        catch { }
    }
}

/// <summary>
/// All painting of this button goes through VerticalTextPainter, which CreatePainter supplies.
/// </summary>
public class VerticalButton : SimpleButton
{
    protected override DevExpress.XtraEditors.Drawing.BaseControlPainter CreatePainter()
    {
        return new VerticalTextPainter();
    }
}
public class VerticalTextPainter : DevExpress.XtraEditors.Drawing.BaseButtonPainter
{
    private string _Vtext = "";

    private string Vtext
    {
        get { return _Vtext; }
        // Accepts a value only while _Vtext is still empty: setting "A" and then "B" keeps "A",
        // but setting "" leaves it open for a later value.
        set { if (_Vtext == "") _Vtext = value; }
    }
    public VerticalTextPainter()
    {
    }
}

/// <summary>
/// Keeps OriginalImage and ThumbnailImage as byte arrays and shows the thumbnail in picEdit. ID
/// pairs a record Guid with IsChanged; add and remove set IsChanged only for a non-empty Guid, so
/// new records never report a change.
/// </summary>
public class evvevikPictureBox : DevExpress.XtraEditors.XtraUserControl
{
    public bool IsReadOnly { get; set; } = false;
    public byte[] OriginalImage { get; private set; } = null;
    public byte[] ThumbnailImage { get; private set; } = null;

    public Size ThumbnailSize { get; set; } = new Size(150, 150);
    //Thumbnail Image Size (Width, Height)
    public (Guid ID, bool IsChanged) ID { get; set; }
    /// <summary>
    /// Write-only loader. A null value is replaced by a new ViewModel, so every field then takes
    /// that model's defaults. It copies the full and thumbnail bytes, shows the thumbnail, and
    /// resets IsChanged to false; failures are rethrown with only the message kept.
    /// </summary>
    public SharedLibrary.GoodPropPicture.ViewModel LoadImageData
    {
        set
        {
            try
            {
                if (value == null)
                {
                    value = new();
                }

                OriginalImage = value.GoodPropImage;
                picEdit.Image = value.Thumbnail != null ? General.ByteArrayToImage(value.Thumbnail) : null;
                ThumbnailImage = value.Thumbnail;
                ID = (value.ID, false);
            }
            catch (Exception ex)
            {
                throw new Exception($"Unable to load image data: {ex.Message}");
            }
        }
    }

    public evvevikPictureBox()
    {
        InitializeComponent();
    }

    private void btnAddImage_Click()
    {
        // Read-only controls ignore the add action entirely.
        if (IsReadOnly) return;
        try
        {
            OpenFileDialog openFile = new()
            {
                Title = "Open Photo...",
                Filter = "Image files (*.jpg, *.jpeg, *.gif, *.bmp, *.png) | *.jpg; *.jpeg; *.gif; *.bmp; *.png"
            };

            if (openFile.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Full bytes come from the file's bitmap; the shown image is a copy resized to
                    // ThumbnailSize, and the thumbnail bytes are taken from that shown copy.
                    Image primaryImage = new Bitmap(openFile.OpenFile());
                    OriginalImage = General.ImageToByteArray(primaryImage);
                    picEdit.Image = General.resizeImage(primaryImage, ThumbnailSize);
                    ThumbnailImage = General.ImageToByteArray(picEdit.Image, true);
                    // Marks a change only for a saved record: with ID (Guid.Empty, false) the flag
                    // stays false.
                    ID = (ID.Item1, ID.Item1 != Guid.Empty);
                }
                catch (Exception ex)
                {
                    rdsMessageBox.Show("Unable to load file: " + ex.Message);
                }
            }
            openFile.Dispose();
        }
        catch (Exception ex)
        {
            throw new Exception($"{nameof(evvevikPictureBox)}{ex.Message}");
        }
    }

    private void btnRemoveImage_Click()
    {
        try
        {
            // Does nothing when read-only or when no image is shown.
            if (IsReadOnly || picEdit.Image == null) return;

            OriginalImage = null;
            ThumbnailImage = null;
            picEdit.Image = null;
            // Same rule as in add: IsChanged turns true only when the Guid is non-empty.
            ID = (ID.Item1, ID.Item1 != Guid.Empty);
        }
        catch (Exception ex)
        {
            throw new Exception($"{nameof(evvevikPictureBox)}{ex.Message}");
        }
    }

    private void btnViewImage_Click()
    {
        try
        {
            // No full image plus a changed flag means the image was removed from a saved record,
            // so there is nothing to view.
            if (OriginalImage == null && ID.IsChanged) return;

            using (Form fsViewer = new())
            {
                //Set fsViewer Form properties
                fsViewer.Size = new Size(400, 400);
                fsViewer.Text = "نمایش عکس";
                fsViewer.StartPosition = FormStartPosition.CenterParent;
                fsViewer.TopMost = true;

                //Create new TrackBarzoom ContextButton for Zoom Control.
                DevExpress.Utils.TrackBarContextButton trackBarContextButton = new()
                {
                    AlignmentOptions = { Panel = DevExpress.Utils.ContextItemPanel.Top, Position = DevExpress.Utils.ContextItemPosition.Near },
                    AllowUseMiddleValue = true,
                    Id = new Guid("04d18c6d-6c39-4bed-81a5-fee056e3aad9"),
                    Name = "TrackBarContextButton",
                    ShowZoomButtons = false,
                };

                //Create new PictureEdit Control and configure.
                PictureEdit pictureEditViewer = new();
                pictureEditViewer.Properties.ContextButtons.Add(trackBarContextButton);
                pictureEditViewer.Properties.ContextButtonOptions.BottomPanelColor = Color.FromArgb(160, 0, 0, 0);
                pictureEditViewer.Cursor = Cursors.Default;

                // When only the thumbnail was loaded, the full image is queried by ID with
                // WithBigImage; the result is cached in OriginalImage so later views skip the
                // query, and an empty result closes without showing anything.
                if (OriginalImage == null && ID.ID != Guid.Empty)
                {
                    var goodPropPics = new GoodPropPictureManager().GetGoodPropPicture(new SharedLibrary.GoodPropPicture.QueryModel()
                    {
                        ID = ID.ID,
                        WithBigImage = true
                    });
                    if (goodPropPics.Count > 0)
                    {
                        OriginalImage = goodPropPics[0].GoodPropImage;
                    }
                    else
                    {
                        return;
                    }
                }
                pictureEditViewer.EditValue = General.ByteArrayToImage(OriginalImage);
                pictureEditViewer.Properties.AllowScrollViaMouseDrag = true;
                pictureEditViewer.Properties.AllowZoomOnMouseWheel = DevExpress.Utils.DefaultBoolean.True;
                pictureEditViewer.Properties.ShowZoomSubMenu = DevExpress.Utils.DefaultBoolean.True;
                pictureEditViewer.PopupMenuShowing += PictureEditViewer_PopupMenuShowing;

                pictureEditViewer.Dock = DockStyle.Fill;
                pictureEditViewer.Name = "pictureEditViewer01";

                pictureEditViewer.Properties.ContextButtonValueChanged += pictureEditViewer_Properties_ContextButtonValueChanged;
                pictureEditViewer.ZoomPercentChanged += pictureEditViewer_ZoomPercentChanged;
                fsViewer.Controls.Add(pictureEditViewer);
                // Modal; the using block disposes the viewer form after it closes.
                fsViewer.ShowDialog();
            }
        }
        catch (Exception ex)
        {
            throw new Exception($"{nameof(evvevikPictureBox)}{ex.Message}");
        }
    }

    private void PictureEditViewer_PopupMenuShowing(object sender, DevExpress.XtraEditors.Events.PopupMenuShowingEventArgs e)
    {
        // Walks backward so removing an item does not shift the indexes still to be checked; only
        // items with the three listed captions remain.
        for (int i = e.PopupMenu.Items.Count - 1; i > -1; i--)
        {
            if (e.PopupMenu.Items[i].Caption != "کپی" && e.PopupMenu.Items[i].Caption != "ذخیره" && e.PopupMenu.Items[i].Caption != "بزرگنمایی")
            {
                e.PopupMenu.Items.Remove(e.PopupMenu.Items[i]);
            }
        }
    }

    private void pictureEditViewer_Properties_ContextButtonValueChanged(object sender, DevExpress.Utils.ContextButtonValueEventArgs e)
    {
        if (e.Item.Name == "TrackBarContextButton")
        {
            // The event sender is the repository item, so the visible editor is reached through
            // OwnerEdit and given the slider value as ZoomPercent.
            var pictureEdit = (PictureEdit)((DevExpress.XtraEditors.Repository.RepositoryItem)sender).OwnerEdit;
            pictureEdit.Properties.ZoomPercent = Convert.ToDouble(e.Value);
        }
    }

    private void pictureEditViewer_ZoomPercentChanged(object sender, System.EventArgs e)
    {
    }

    private void picEdit_Properties_ContextButtonClick(object sender, DevExpress.Utils.ContextItemClickEventArgs e)
    {
        try
        {
            // Dispatches on the context button Name, which must match the names set in
            // InitializeComponent.
            switch (e.Item.Name)
            {
                case "contextBtnOpen":
                    btnAddImage_Click();
                    break;
                case "contextBtnDelete":
                    btnRemoveImage_Click();
                    break;
                case "contextBtnPreview":
                    btnViewImage_Click();
                    break;
            }
        }
        catch (Exception ex)
        {
            throw new Exception($"{nameof(evvevikPictureBox)}{ex.Message}");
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

    private System.ComponentModel.IContainer components;
    private DevExpress.XtraEditors.PictureEdit picEdit;

    /// <summary>
    /// Builds picEdit, docked to fill the control, with the three context buttons. ShowMenu is
    /// false, so the buttons are the only actions, and Squeeze sizing fits the image inside the
    /// box.
    /// </summary>
    private void InitializeComponent()
    {
        DevExpress.Utils.ContextButton contextBtnOpen = new DevExpress.Utils.ContextButton();
        DevExpress.Utils.ContextButton contextBtnDelete = new DevExpress.Utils.ContextButton();
        DevExpress.Utils.ContextButton contextBtnPreview = new DevExpress.Utils.ContextButton();
        this.picEdit = new DevExpress.XtraEditors.PictureEdit();
        ((System.ComponentModel.ISupportInitialize)(this.picEdit.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // picEdit
        // 
        this.picEdit.Dock = System.Windows.Forms.DockStyle.Fill;
        this.picEdit.Location = new System.Drawing.Point(0, 0);
        this.picEdit.Name = "picEdit";
        this.picEdit.Properties.ContextButtonOptions.Indent = 3;
        this.picEdit.Properties.ContextButtonOptions.ItemCursor = System.Windows.Forms.Cursors.Hand;
        this.picEdit.Properties.ContextButtonOptions.PanelCursor = System.Windows.Forms.Cursors.Arrow;
        this.picEdit.Properties.ContextButtonOptions.TopPanelColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        contextBtnOpen.AlignmentOptions.Position = DevExpress.Utils.ContextItemPosition.Far;
        contextBtnOpen.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
        contextBtnOpen.AppearanceHover.ForeColor = System.Drawing.Color.White;
        contextBtnOpen.AppearanceHover.Options.UseForeColor = true;
        contextBtnOpen.AppearanceNormal.ForeColor = System.Drawing.Color.White;
        contextBtnOpen.AppearanceNormal.Options.UseForeColor = true;
        contextBtnOpen.Id = new System.Guid("a76366a0-f7c9-4476-bb89-b063c12dec63");
        contextBtnOpen.ImageOptionsCollection.ItemNormal.Image = global::Reports.Properties.Resources.add_16x16;
        contextBtnOpen.Name = "contextBtnOpen";
        contextBtnOpen.ToolTip = "اضافه کردن تصویر مورد نظر...";
        contextBtnDelete.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
        contextBtnDelete.AppearanceHover.ForeColor = System.Drawing.Color.White;
        contextBtnDelete.AppearanceHover.Options.UseForeColor = true;
        contextBtnDelete.AppearanceNormal.ForeColor = System.Drawing.Color.White;
        contextBtnDelete.AppearanceNormal.Options.UseForeColor = true;
        contextBtnDelete.Id = new System.Guid("6f1ef28e-29a4-48fa-b413-98b120c747de");
        contextBtnDelete.ImageOptionsCollection.ItemNormal.Image = global::Reports.Properties.Resources.delete_16x16;
        contextBtnDelete.Name = "contextBtnDelete";
        contextBtnDelete.ToolTip = "حذف عکس انتخابی";
        contextBtnPreview.AlignmentOptions.Panel = DevExpress.Utils.ContextItemPanel.Bottom;
        contextBtnPreview.AlignmentOptions.Position = DevExpress.Utils.ContextItemPosition.Near;
        contextBtnPreview.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
        contextBtnPreview.AppearanceNormal.ForeColor = System.Drawing.Color.DarkRed;
        contextBtnPreview.AppearanceNormal.Options.UseForeColor = true;
        contextBtnPreview.Id = new System.Guid("fde12ace-41bb-44dc-bec8-5a1b357a31b2");
        contextBtnPreview.ImageOptionsCollection.ItemNormal.Image = global::Reports.Properties.Resources.preview_32x32;
        contextBtnPreview.Name = "contextBtnPreview";
        contextBtnPreview.ToolTip = "نمایش/ذخیره عکس";
        this.picEdit.Properties.ContextButtons.Add(contextBtnOpen);
        this.picEdit.Properties.ContextButtons.Add(contextBtnDelete);
        this.picEdit.Properties.ContextButtons.Add(contextBtnPreview);
        this.picEdit.Properties.ShowMenu = false;
        this.picEdit.Properties.ShowScrollBars = true;
        this.picEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
        this.picEdit.Properties.ContextButtonClick += picEdit_Properties_ContextButtonClick;
        this.picEdit.Size = new System.Drawing.Size(150, 150);
        this.picEdit.TabIndex = 0;

        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.picEdit);
        this.Name = "evvevikPictureBox";
        this.Size = new System.Drawing.Size(150, 150);
        ((System.ComponentModel.ISupportInitialize)(this.picEdit.Properties)).EndInit();
        this.ResumeLayout(false);
    }
}
