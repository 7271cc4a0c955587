/*
 * Shows the images attached to one stuff batch as tiles and lets the user add, replace, view or
 * delete them. On load, FillGrid fetches the batch's image list from StuffBatchImageManager and
 * binds it newest first, then ConfigGridView builds the tile template from the grid columns that
 * binding created, so the two must run in that order. Each tile's three context buttons go through
 * grdTViewImage_ContextButtonClick to a handler that works on that tile's row handle. Save and
 * delete go through the manager and then call FillGrid again, which reuses the template already
 * built. Rows whose ID is Guid.Empty get a green divider; adding on such a row creates a new
 * record instead of replacing one.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.TableLayout;
using DevExpress.XtraGrid.Views.Tile;
using SelraRio.BusinessLogic;
using SelraRio.Properties;
using SharedLibrary;
using SharedLibrary.StuffBatchImage;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Utility;

namespace SelraRio.WarehouseUI
{
    public partial class StuffBatchImage : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Appended to the window title in the Load handler, so it has to be set before the form is
        /// shown.
        /// </summary>
        public string FormCaption { get; set; }

        /// <summary>
        /// The single manager instance behind every read and write here: the list, a single-record
        /// fetch, save and delete.
        /// </summary>
        private StuffBatchImageManager objStuffBatchImage = new StuffBatchImageManager();
        /// <summary>
        /// Used to filter the image list and written into every SaveModel, so new images are
        /// attached to this batch.
        /// </summary>
        private readonly int StuffBatchID;
        /// <summary>
        /// When true, add and delete show an access-denied message and return; viewing an image is
        /// still allowed.
        /// </summary>
        private readonly bool IsReadOnly;

        public StuffBatchImage(int stuffBatchID, bool isReadOnly)
        {
            InitializeComponent();
            this.StuffBatchID = stuffBatchID;
            this.IsReadOnly = isReadOnly;
        }

        private void StuffBatchImage_Load(object sender, EventArgs e)
        {
            try
            {
                // If FormCaption is null, concatenation leaves only the fixed prefix in the title.
                this.Text = "تصاویر پیوست : " + this.FormCaption;
                // FillGrid must run first: ConfigGridView binds tile elements to columns by field
                // name, and those columns come from the data source set here.
                FillGrid();
                ConfigGridView();
            }
            catch (Exception ex)
            {
                // Any failure while loading or laying out is reported here and the form stays
                // open.
                HandleException.GetError(ex);
            }
        }

        private void FillGrid()
        {
            var a = objStuffBatchImage.GetStuffBatchImagesList(StuffBatchID);
            // The sorted sequence is handed straight to the grid; the count below is taken from
            // the unsorted list.
            grdImage.DataSource = a.OrderByDescending(o => o.CreateDateTime);
            // Columns exist only once the data source has produced them; this guard skips
            // formatting when none were generated.
            if (grdTViewImage.Columns.Count > 0)
            {
                // Both timestamps use a year/month/day pattern with a 24-hour clock and seconds.
                grdTViewImage.Columns["CreateDateTime"].DisplayFormat.FormatString = "yyyy/MM/dd HH:mm:ss";
                grdTViewImage.Columns["EditDateTime"].DisplayFormat.FormatString = "yyyy/MM/dd HH:mm:ss";
            }
            // The label shows the list count minus one, so a list of 4 rows shows 3.
            lblCount.Text = (a.Count - 1).ToString();
        }

        private void ConfigGridView()
        {
            try
            {
                // Paired with EndUpdate in the finally block, so the view redraws once even if a
                // later step throws.
                grdTViewImage.BeginUpdate(); // هر تغییری در پراپرتی‌های نمایش داده شده در زیر اعمال شود، بر روی رابط کاربر مشهود نخواهد بود
                 
                #region OptionsTiles

                // Two tiles per row.
                grdTViewImage.OptionsTiles.ColumnCount = 2;

                // OptionsTiles.Orientation: تنظیم دستک‌های گریدکنترل به صورت افقی یا عمودی
                grdTViewImage.OptionsTiles.Orientation = Orientation.Vertical;

                // OptionsTiles.Padding: تعیین فاصله ایجاد شده بین دستک‌های گریدکنترل 
                grdTViewImage.OptionsTiles.Padding = new Padding(15);

                //  OptionsTiles.ItemPadding: تعیین فاصله بین ردیف‌های داخل هر دستک 
                grdTViewImage.OptionsTiles.ItemPadding = new Padding(0);

                // OptionsTiles.IndentBetweenItems: تعیین فاصله بین دستک‌های داخل گریدکنترل
                grdTViewImage.OptionsTiles.IndentBetweenItems = 20;

                // OptionsTiles.ItemSize: تعیین اندازه هر دستک داخل گریدکنترل
                grdTViewImage.OptionsTiles.ItemSize = new Size(340, 160);

                #region تنظیم ظاهری گریدکنترل
                grdTViewImage.Appearance.ItemNormal.ForeColor = Color.White;
                grdTViewImage.Appearance.ItemNormal.BorderColor = Color.Transparent;
                #endregion

                //تعریف ستون‌های نمایش داده شده در گریدکنترل
                grdTViewImage.TileColumns.Add(new TableColumnDefinition());
                // The tile's inner table gets two columns: text elements stay in column 0 and the
                // thumbnail is put in column 1.
                grdTViewImage.TileColumns.Add(new TableColumnDefinition());

                // تعیین طول ستون‌های گریدکنترل
                grdTViewImage.TileColumns[0].Length.Value = .5;
                // Relative lengths of 0.5 each split the 340-pixel tile into two equal halves.
                grdTViewImage.TileColumns[1].Length.Value = .5;
                #endregion OptionsTiles

                #region تعریف المان‌های قالب الگوی هر دستک
                /* تعریف المان‌های جمع تشکیل دهنده الگوی هر دستک */

                TileViewItemElement itemSplit = new TileViewItemElement();
                // Nine elements make up each tile: a divider, two static captions, six bound
                // values and a thumbnail.
                TileViewItemElement itemCreateUserNameCaption = new TileViewItemElement();
                TileViewItemElement itemCreateUserName = new TileViewItemElement();
                TileViewItemElement itemCreateDateTime = new TileViewItemElement();
                TileViewItemElement itemEditUserNameCaption = new TileViewItemElement();
                TileViewItemElement itemEditUserName = new TileViewItemElement();
                TileViewItemElement itemEditDateTime = new TileViewItemElement();
                TileViewItemElement itemFileName = new TileViewItemElement();
                TileViewItemElement itemThumbnail = new TileViewItemElement();

                // افزودن یک آیتم جدید به الگوی هر دستک
                grdTViewImage.TileTemplate.Add(itemSplit);

                // افزودن آیتمی با مقدار استاتیک به الگوی هر دستک
                grdTViewImage.TileTemplate.Add(itemCreateUserNameCaption);

                // افزودن آیتمی با مقدار داینامیک به الگوی هر دستک
                grdTViewImage.TileTemplate.Add(itemCreateUserName);

                // افزودن آیتمی با مقدار داینامیک به الگوی هر دستک
                grdTViewImage.TileTemplate.Add(itemCreateDateTime);

                // افزودن آیتمی با مقدار استاتیک به الگوی هر دستک
                grdTViewImage.TileTemplate.Add(itemEditUserNameCaption);

                // افزودن آیتمی با مقدار داینامیک به الگوی هر دستک
                grdTViewImage.TileTemplate.Add(itemEditUserName);

                // افزودن آیتمی با مقدار داینامیک به الگوی هر دستک
                grdTViewImage.TileTemplate.Add(itemEditDateTime);

                grdTViewImage.TileTemplate.Add(itemFileName);

                // افزودن آیتمی با مقدار داینامیک به الگوی هر دستک
                grdTViewImage.TileTemplate.Add(itemThumbnail);

                // تنظیم خط فاصل
                itemSplit.StretchVertical = true;
                // grdTViewImage_ItemCustomize finds this element by the name "splitLine" to
                // recolour it per row, so the two names must match.
                itemSplit.Name = "splitLine";
                // A 3-pixel bar that, with StretchVertical, runs the full height of the tile.
                itemSplit.Width = 3;
                itemSplit.TextAlignment = TileItemContentAlignment.MiddleRight;
                // Gray is the default; ItemCustomize switches it to green for rows with an empty
                // ID.
                itemSplit.Appearance.Normal.BackColor = Color.Gray;

                // تنظیمات آیتم برچسب ایجاد شده توسط
                itemCreateUserNameCaption.Name = "CreatorUserNameCaption";
                itemCreateUserNameCaption.Text = "ایجاد شده توسط";
                itemCreateUserNameCaption.TextAlignment = TileItemContentAlignment.TopLeft;
                // Only this caption has a fixed location; every other text element is positioned
                // through the AnchorElement chain below, so moving this moves them all.
                itemCreateUserNameCaption.TextLocation = new Point(3, 5);
                itemCreateUserNameCaption.Appearance.Normal.FontStyleDelta = FontStyle.Bold;
                itemCreateUserNameCaption.Appearance.Normal.ForeColor = Color.Black;

                //تعریف و توضیحاتی درخصوص هر یک از المان‌های سازنده الگوی هر دستک را در ادامه مشاهده می‌نمائید
                itemCreateUserName.Column = grdTViewImage.Columns["CreatorUserName"];
                // Each value sits 2 pixels after the element it is anchored to: caption, creator
                // name, create time, edit caption, editor name, edit time, then file name.
                itemCreateUserName.AnchorElement = itemCreateUserNameCaption;
                itemCreateUserName.AnchorIndent = 2;
                itemCreateUserName.Appearance.Normal.ForeColor = Color.Black;

                // تنظیمات آیتم تاریخ ایجاد 
                itemCreateDateTime.Column = grdTViewImage.Columns["CreateDateTime"];
                itemCreateDateTime.AnchorElement = itemCreateUserName;
                itemCreateDateTime.AnchorIndent = 2;
                itemCreateDateTime.Appearance.Normal.ForeColor = Color.Black;

                // تنظیمات آیتم برچسب ویرایش شده توسط
                itemEditUserNameCaption.Name = "EditorUserName";
                itemEditUserNameCaption.Text = "ویرایش شده توسط";
                // Anchored to the create time and set without an AnchorIndent.
                itemEditUserNameCaption.AnchorElement = itemCreateDateTime;
                itemEditUserNameCaption.Appearance.Normal.FontStyleDelta = FontStyle.Bold;
                itemEditUserNameCaption.Appearance.Normal.ForeColor = Color.Black;

                //تعریف و توضیحاتی درخصوص هر یک از المان‌های سازنده الگوی هر دستک را در ادامه مشاهده می‌نمائید
                itemEditUserName.Column = grdTViewImage.Columns["EditorUserName"];
                itemEditUserName.AnchorElement = itemEditUserNameCaption;
                itemEditUserName.AnchorIndent = 2;
                itemEditUserName.Appearance.Normal.ForeColor = Color.Black;

                // تنظیمات آیتم تاریخ ویرایش 
                itemEditDateTime.Column = grdTViewImage.Columns["EditDateTime"];
                itemEditDateTime.AnchorElement = itemEditUserName;
                itemEditDateTime.AnchorIndent = 2;
                itemEditDateTime.Appearance.Normal.ForeColor = Color.Black;

                // تنظیمات آیتم عنوان فایل 
                itemFileName.Column = grdTViewImage.Columns["FileName"];
                itemFileName.AnchorElement = itemEditDateTime;
                // The 10-pixel vertical offset separates the file name from the audit lines above
                // it.
                itemFileName.AnchorOffset = new Point(0, 10);
                itemFileName.AnchorIndent = 2;
                itemFileName.Appearance.Normal.FontStyleDelta = FontStyle.Bold;
                itemFileName.Appearance.Normal.ForeColor = Color.Black;

                // تنظیمات آیتم تصویر در دستک
                itemThumbnail.Column = grdTViewImage.Columns["Thumbnail"];
                // Column 1 is the right half of the tile's inner table.
                itemThumbnail.ColumnIndex = 1;
                // 160 pixels matches the tile height; Squeeze shrinks larger images to fit and
                // leaves smaller ones at their own size.
                itemThumbnail.ImageSize = new Size(160, 160);
                itemThumbnail.ImageAlignment = TileItemContentAlignment.MiddleCenter;
                itemThumbnail.ImageScaleMode = TileItemImageScaleMode.Squeeze;
                #endregion
            }
            finally
            {
                // Applies all the queued template changes in one redraw.
                grdTViewImage.EndUpdate();
            }
        }

        private void StuffBatchImage_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // KeyPreview, set in the designer, lets the form receive Escape even while the grid
            // has focus.
            if(e.KeyCode == Keys.Escape)
            {
                Dispose();
                Hide();
            } 
        }

        private void grdTViewImage_ContextButtonClick(object sender, DevExpress.Utils.ContextItemClickEventArgs e)
        {
            try
            {
                // The clicked tile carries its row handle; each handler reads its cells from that
                // row.
                int rowHandle = ((TileViewItem)e.DataItem).RowHandle;
                // Dispatch uses the button Name values set in the designer; a renamed button falls
                // into the default case and does nothing.
                switch (e.Item.Name)
                {
                    case "cBtnOpenAndSaveImg":
                        btnAddImage_Click(rowHandle);
                        break;
                    case "cBtnViewImg":
                        btnViewImage_Click(rowHandle);
                        break;
                    case "cBtnDeleteImg":
                        btnRemoveImage_Click(rowHandle);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // Handlers wrap their own exceptions and rethrow them, so every button failure is
                // reported here.
                HandleException.GetError(ex);
            }
        }

        private void btnAddImage_Click(int rowHandle)
        {
            try
            {
                // The read-only check happens before any dialog opens.
                if (!IsReadOnly)
                {
                    OpenFileDialog openFileDialog1 = new OpenFileDialog();
                    openFileDialog1.Title = @"Open Photo...";
                    openFileDialog1.Filter = @"Image files (*.jpg, *.jpeg, *.gif, *.bmp, *.png) | *.jpg; *.jpeg; *.gif; *.bmp; *.png";
                    if (openFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        try
                        {
                            // Decoding the file as a bitmap before anything is saved means a
                            // non-image file ends in the inner catch.
                            Image image1 = new Bitmap(openFileDialog1.OpenFile());
                            // Guid.Empty means the row has no stored record, so the save creates
                            // one; any other ID means this image replaces an existing one.
                            var id = grdTViewImage.GetRowCellValue(rowHandle, "ID").ToGuid();

                            var imageByte = General.ImageToByteArray(image1, false);

                            if (id != Guid.Empty)
                            {
                                // Only a replacement asks for confirmation; answering No returns
                                // before anything is written.
                                if (rdsMessageBox.Show("آیا تصویر انتخاب شده با تصویر قبلی جایگزین شود؟", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                                    return;
                            }

                            // The creator is always the current user. The editor is set only when
                            // replacing, and the full path from the dialog is stored as FileName.
                            var saveStuffBatchImageUserId = objStuffBatchImage.SaveStuffBatchImage(new SaveModel()
                            {
                                ID = id,
                                BatchImage = imageByte,
                                CreatorUserName = General.CurrentUserName,
                                FileName = openFileDialog1.FileName,
                                StuffBatchID = StuffBatchID,
                                EditorUserName = id != Guid.Empty ? General.CurrentUserName : null
                            });
                            // Reloading from the manager shows the new or replaced tile in its
                            // sorted place.
                            FillGrid();
                            rdsMessageBox.Show("با موفقیت ذخیره شد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        }
                        catch (Exception ex)
                        {
                            // Failures in decoding, saving or refreshing are shown here and do not
                            // reach the outer catch.
                            rdsMessageBox.Show("Unable to load file: " + ex.Message, "");
                        }
                    }
                    openFileDialog1.Dispose();
                }
                else
                    rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                
            }
            catch (Exception ex)
            {
                // Wraps the error with a prefix and rethrows it to
                // grdTViewImage_ContextButtonClick, which reports it.
                throw new Exception("evvevikPictureBox" + ex.Message);
            }
        }

        private void btnRemoveImage_Click(int rowHandle)
        {
            try
            {
                var id = grdTViewImage.GetRowCellValue(rowHandle, "ID").ToGuid();
                // Both cells are read before the read-only check.
                var fileName = grdTViewImage.GetRowCellValue(rowHandle, "FileName").ToString();

                if (IsReadOnly)
                {
                    rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
                // A row with an empty ID has nothing stored, so it returns without asking;
                // otherwise the user confirms with the file name shown.
                if(id == Guid.Empty || rdsMessageBox.Show("آیا تصویر انتخاب شده حذف گردد؟\r\nFile:" + fileName, "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.No)
                {
                    return;
                }
                // The record is deleted by ID, then the grid is reloaded so the tile disappears.
                objStuffBatchImage.DeleteCountyStuffBatchImageByID(id);

                FillGrid();
            }
            catch (Exception ex)
            {
                throw new Exception("evvevikPictureBox" + ex.Message);
            }
        }

        private void btnViewImage_Click(int rowHandle)
        {
            try
            {
                var id = grdTViewImage.GetRowCellValue(rowHandle, "ID").ToGuid();
                // The row's BatchImage cell may be null; the full record is then fetched by ID
                // further down.
                var imageByte = (byte[])grdTViewImage.GetRowCellValue(rowHandle, "BatchImage");
                var fileName = grdTViewImage.GetRowCellValue(rowHandle, "FileName").ToString();

                // The using block disposes the viewer window after its modal dialog closes.
                using (var fNew = new Form())
                {
                    fNew.Size = new Size(400, 400);
                    // A name containing a backslash is titled with the result of
                    // SplitAndGetLastOne; otherwise a fixed caption is used.
                    fNew.Text = fileName != null && fileName.Contains("\\") ? fileName.SplitAndGetLastOne('\\') : "نمایش عکس";
                    fNew.StartPosition = FormStartPosition.CenterParent;
                    fNew.TopMost = true;

                    // A slider at the bottom of the picture; its value goes to ZoomPercent through
                    // pictureEditViewer_Properties_ContextButtonValueChanged.
                    TrackBarContextButton trackBarButton = new TrackBarContextButton
                    {
                        AlignmentOptions = { Panel = ContextItemPanel.Bottom, Position = ContextItemPosition.Center },
                        AllowUseMiddleValue = true,
                        Id = new Guid("04d18c6d-6c39-4bed-81a5-fee056e3aad9"),
                        Name = "TrackBarContextButton",
                        ShowZoomButtons = false
                    };
                    PictureEdit pictureEditViewer = new PictureEdit();
                    pictureEditViewer.Properties.ContextButtons.Add(trackBarButton);
                    // An alpha of 160 gives the slider panel a semi-transparent black background.
                    pictureEditViewer.Properties.ContextButtonOptions.BottomPanelColor = Color.FromArgb(160, 0, 0, 0);
                    pictureEditViewer.Cursor = Cursors.Default;
                    // The single-record fetch is tried only when the row has no bytes and does
                    // have a stored ID.
                    if (imageByte == null && id != Guid.Empty)
                    {
                        var stuffBatchImage = objStuffBatchImage.GetStuffBatchImage(id);
                        if(stuffBatchImage != null)
                            imageByte = stuffBatchImage.BatchImage;
                    }
                    // With no bytes from the row or the fetch, the method returns without showing
                    // a window.
                    if (imageByte == null)
                        return;
                    pictureEditViewer.EditValue = General.ByteArrayToImage(imageByte);
                    pictureEditViewer.Properties.AllowScrollViaMouseDrag = true;
                    pictureEditViewer.Properties.AllowZoomOnMouseWheel = DefaultBoolean.True;
                    pictureEditViewer.Properties.ShowZoomSubMenu = DefaultBoolean.True;
                    // The popup menu is trimmed by PictureEditViewer_PopupMenuShowing.
                    pictureEditViewer.PopupMenuShowing += PictureEditViewer_PopupMenuShowing;
                    pictureEditViewer.Dock = DockStyle.Fill;
                    pictureEditViewer.Name = "pictureEditViewer01";
                    // Slider changes reach the picture through this handler.
                    pictureEditViewer.Properties.ContextButtonValueChanged += pictureEditViewer_Properties_ContextButtonValueChanged;
                    pictureEditViewer.ZoomPercentChanged += pictureEditViewer_ZoomPercentChanged;
                    fNew.Controls.Add(pictureEditViewer);
                    fNew.ShowDialog();
                }

            }
            catch (Exception ex)
            {
                throw new Exception("ViewPictureBox" + ex.Message);
            }
        }

        private void PictureEditViewer_PopupMenuShowing(object sender, DevExpress.XtraEditors.Events.PopupMenuShowingEventArgs e)
        {
            // The loop runs backwards so that removing an item does not shift the items still to
            // be checked.
            for (int i = e.PopupMenu.Items.Count - 1; i > -1; i--)
            {
                // Items are kept only when their caption exactly equals one of the three captions
                // listed; every other item is removed.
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
                // The sender is the repository item, and OwnerEdit leads back to the PictureEdit
                // control that holds it.
                PictureEdit pictureEdit = (PictureEdit)((DevExpress.XtraEditors.Repository.RepositoryItem)sender).OwnerEdit;
                // The slider value is used directly as the zoom percentage.
                pictureEdit.Properties.ZoomPercent = Convert.ToDouble(e.Value);
            }
        }

        private void pictureEditViewer_ZoomPercentChanged(object sender, EventArgs e)
        {
        }

        private void grdTViewImage_ItemCustomize(object sender, TileViewItemCustomizeEventArgs e)
        {
            try
            {
                // Each tile gets its own copy of the template elements, so the divider is looked
                // up by name for every item.
                var line = e.Item.Elements.FirstOrDefault(f => (f as TileViewItemElement).Name == "splitLine");
                // Rows with an empty ID get a lime-green divider; rows with a stored record keep
                // gray.
                if (line != null)
                    line.Appearance.Normal.BackColor = grdTViewImage.GetRowCellValue(e.RowHandle, "ID").ToGuid() == Guid.Empty ? Color.LimeGreen : Color.Gray;

            }
            catch (Exception ex)
            {
                // Wraps the error with the handler's name and rethrows it.
                throw new Exception("grdTViewImage_CustomItemTemplate: " + ex.Message);
            }
        }

    }
}
