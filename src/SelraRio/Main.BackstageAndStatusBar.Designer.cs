namespace SelraRio
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Skins;
    using DevExpress.Utils;
    using DevExpress.Utils.Drawing;
    using DevExpress.Utils.Svg;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Ribbon;
    using FastColoredTextBoxNS;

    public partial class Main : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            DevExpress.Skins.SkinPaddingEdges skinPaddingEdges21 = new DevExpress.Skins.SkinPaddingEdges();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup1 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem1 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem2 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem3 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem4 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem5 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem6 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            //
            // txtSqlQuery
            //
            this.txtSqlQuery.DelayedEventsInterval = 200;
            this.txtSqlQuery.DelayedTextChangedInterval = 500;
            this.txtSqlQuery.DisabledColor = System.Drawing.Color.FromArgb(100, 180, 180, 180);
            this.txtSqlQuery.IsReplaceMode = false;
            this.txtSqlQuery.Language = FastColoredTextBoxNS.Language.SQL;
            this.txtSqlQuery.LeftBracket = '(';
            this.txtSqlQuery.Name = "txtSqlQuery";
            this.txtSqlQuery.Paddings = new System.Windows.Forms.Padding(0);
            this.txtSqlQuery.ReservedCountOfLineNumberChars = 2;
            this.txtSqlQuery.RightBracket = ')';
            this.txtSqlQuery.SelectionColor = System.Drawing.Color.FromArgb(60, 0, 0, 255);
            this.txtSqlQuery.ServiceColors = ((FastColoredTextBoxNS.ServiceColors)(resources.GetObject("txtSqlQuery.ServiceColors")));
            this.txtSqlQuery.ShowFoldingLines = true;
            this.txtSqlQuery.WordWrap = true;
            this.txtSqlQuery.Zoom = 100;
            //
            // button10
            //
            resources.ApplyResources(this.button10, "button10");
            this.button10.Name = "button10";
            this.button10.UseVisualStyleBackColor = true;
            //
            // button9
            //
            resources.ApplyResources(this.button9, "button9");
            this.button9.Name = "button9";
            this.button9.UseVisualStyleBackColor = true;
            //
            // btnVerifiedReport
            //
            resources.ApplyResources(this.btnVerifiedReport, "btnVerifiedReport");
            this.btnVerifiedReport.Name = "btnVerifiedReport";
            this.btnVerifiedReport.UseVisualStyleBackColor = true;
            this.btnVerifiedReport.Click += new System.EventHandler(this.btnVerifiedReport_Click);
            //
            // btnTrackingReport
            //
            resources.ApplyResources(this.btnTrackingReport, "btnTrackingReport");
            this.btnTrackingReport.Name = "btnTrackingReport";
            this.btnTrackingReport.UseVisualStyleBackColor = true;
            this.btnTrackingReport.Click += new System.EventHandler(this.btnTrackingReport_Click);
            //
            // btnAcceptedDraftReport
            //
            resources.ApplyResources(this.btnAcceptedDraftReport, "btnAcceptedDraftReport");
            this.btnAcceptedDraftReport.Name = "btnAcceptedDraftReport";
            this.btnAcceptedDraftReport.UseVisualStyleBackColor = true;
            this.btnAcceptedDraftReport.Click += new System.EventHandler(this.btnAcceptedDraftReport_Click);
            //
            // btnPrintNoReportSQLQuery
            //
            resources.ApplyResources(this.btnPrintNoReportSQLQuery, "btnPrintNoReportSQLQuery");
            this.btnPrintNoReportSQLQuery.Name = "btnPrintNoReportSQLQuery";
            this.btnPrintNoReportSQLQuery.UseVisualStyleBackColor = true;
            this.btnPrintNoReportSQLQuery.Click += new System.EventHandler(this.btnPrintNoReportSQLQuery_Click);
            //
            // btnProductionNoReceiptSQLQuery
            //
            resources.ApplyResources(this.btnProductionNoReceiptSQLQuery, "btnProductionNoReceiptSQLQuery");
            this.btnProductionNoReceiptSQLQuery.Name = "btnProductionNoReceiptSQLQuery";
            this.btnProductionNoReceiptSQLQuery.UseVisualStyleBackColor = true;
            this.btnProductionNoReceiptSQLQuery.Click += new System.EventHandler(this.btnProductionNoReceiptSQLQuery_Click);
            //
            // btnStoredInfo
            //
            resources.ApplyResources(this.btnStoredInfo, "btnStoredInfo");
            this.btnStoredInfo.Name = "btnStoredInfo";
            this.btnStoredInfo.UseVisualStyleBackColor = true;
            this.btnStoredInfo.Click += new System.EventHandler(this.btnStoredInfo_Click);
            //
            // btnMakeGoodInfoSQLQuery_EngFields
            //
            resources.ApplyResources(this.btnMakeGoodInfoSQLQuery_EngFields, "btnMakeGoodInfoSQLQuery_EngFields");
            this.btnMakeGoodInfoSQLQuery_EngFields.Name = "btnMakeGoodInfoSQLQuery_EngFields";
            this.btnMakeGoodInfoSQLQuery_EngFields.UseVisualStyleBackColor = true;
            this.btnMakeGoodInfoSQLQuery_EngFields.Click += new System.EventHandler(this.btnMakeGoodInfoSQLQuery_EngFields_Click);
            //
            // btnGoodInfoSQLQuery
            //
            resources.ApplyResources(this.btnGoodInfoSQLQuery, "btnGoodInfoSQLQuery");
            this.btnGoodInfoSQLQuery.Name = "btnGoodInfoSQLQuery";
            this.btnGoodInfoSQLQuery.UseVisualStyleBackColor = true;
            this.btnGoodInfoSQLQuery.Click += new System.EventHandler(this.btnGoodInfoSQLQuery_Click);
            //
            // bsvAboutCompany
            //
            this.bsvAboutCompany.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.bsvAboutCompany, "bsvAboutCompany");
            this.bsvAboutCompany.ContentControl = this.backstageViewClientControl1;
            ((DevExpress.Utils.ImageOptions)(this.bsvAboutCompany.ImageOptions.ItemNormal)).Image = ((System.Drawing.Image)(resources.GetObject("bsvAboutCompany.ImageOptions.ItemNormal.Image")));
            this.bsvAboutCompany.Name = "bsvAboutCompany";
            //
            // bsvSupport
            //
            resources.ApplyResources(this.bsvSupport, "bsvSupport");
            this.bsvSupport.ContentControl = this.backstageViewClientControl2;
            ((DevExpress.Utils.ImageOptions)(this.bsvSupport.ImageOptions.ItemNormal)).Image = ((System.Drawing.Image)(resources.GetObject("bsvSupport.ImageOptions.ItemNormal.Image")));
            this.bsvSupport.Name = "bsvSupport";
            this.bsvSupport.Selected = true;
            //
            // bsvHelp
            //
            this.bsvHelp.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.bsvHelp, "bsvHelp");
            ((DevExpress.Utils.ImageOptions)(this.bsvHelp.ImageOptions.ItemNormal)).Image = ((System.Drawing.Image)(SelraRio.Properties.Resources.index_16x16));
            this.bsvHelp.Name = "bsvHelp";
            this.bsvHelp.ItemClick += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.bsvHelp_ItemClick);
            //
            // bsvUpdate
            //
            resources.ApplyResources(this.bsvUpdate, "bsvUpdate");
            this.bsvUpdate.ContentControl = this.backstageViewClientControl3;
            ((DevExpress.Utils.ImageOptions)(this.bsvUpdate.ImageOptions.ItemNormal)).Image = ((System.Drawing.Image)(resources.GetObject("bsvUpdate.ImageOptions.ItemNormal.Image")));
            this.bsvUpdate.Name = "bsvUpdate";
            //
            // backstageViewItemSeparator1
            //
            this.backstageViewItemSeparator1.Name = "backstageViewItemSeparator1";
            //
            // bsvLogout
            //
            this.bsvLogout.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.bsvLogout, "bsvLogout");
            ((DevExpress.Utils.ImageOptions)(this.bsvLogout.ImageOptions.ItemNormal)).Image = ((System.Drawing.Image)(resources.GetObject("bsvLogout.ImageOptions.ItemNormal.Image")));
            this.bsvLogout.Name = "bsvLogout";
            this.bsvLogout.ItemClick += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.bsvLogout_ItemClick);
            //
            // bsvExit
            //
            resources.ApplyResources(this.bsvExit, "bsvExit");
            ((DevExpress.Utils.ImageOptions)(this.bsvExit.ImageOptions.ItemNormal)).Image = ((System.Drawing.Image)(resources.GetObject("bsvExit.ImageOptions.ItemNormal.Image")));
            this.bsvExit.Name = "bsvExit";
            this.bsvExit.ItemClick += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.bsvExit_ItemClick);
            //
            // bsvQueryOfReport
            //
            resources.ApplyResources(this.bsvQueryOfReport, "bsvQueryOfReport");
            this.bsvQueryOfReport.ContentControl = this.backstageViewClientControl4;
            ((DevExpress.Utils.ImageOptions)(this.bsvQueryOfReport.ImageOptions.ItemNormal)).Image = ((System.Drawing.Image)(resources.GetObject("bsvQueryOfReport.ImageOptions.ItemNormal.Image")));
            this.bsvQueryOfReport.Name = "bsvQueryOfReport";
            //
            // skinRibbonGalleryBarItem1
            //
            resources.ApplyResources(this.skinRibbonGalleryBarItem1, "skinRibbonGalleryBarItem1");
            this.skinRibbonGalleryBarItem1.Gallery.AllowGlyphSkinning = true;
            this.skinRibbonGalleryBarItem1.Gallery.AllowHoverImages = true;
            this.skinRibbonGalleryBarItem1.Gallery.ColumnCount = 4;
            this.skinRibbonGalleryBarItem1.Gallery.FixedHoverImageSize = false;
            this.skinRibbonGalleryBarItem1.Gallery.ImageSize = new System.Drawing.Size(16, 16);
            this.skinRibbonGalleryBarItem1.Gallery.ItemCheckMode = DevExpress.XtraBars.Ribbon.Gallery.ItemCheckMode.SingleRadio;
            this.skinRibbonGalleryBarItem1.Gallery.ItemImageLayout = DevExpress.Utils.Drawing.ImageLayoutMode.Squeeze;
            this.skinRibbonGalleryBarItem1.Gallery.ItemImageLocation = DevExpress.Utils.Locations.Left;
            skinPaddingEdges21.Left = 8;
            skinPaddingEdges21.Right = 8;
            this.skinRibbonGalleryBarItem1.Gallery.ItemImagePadding = skinPaddingEdges21;
            this.skinRibbonGalleryBarItem1.Gallery.ScaleImages = DevExpress.Utils.DefaultBoolean.False;
            this.skinRibbonGalleryBarItem1.Id = 11;
            this.skinRibbonGalleryBarItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("skinRibbonGalleryBarItem1.ImageOptions.SvgImage")));
            this.skinRibbonGalleryBarItem1.Name = "skinRibbonGalleryBarItem1";
            this.skinRibbonGalleryBarItem1.RememberLastCommand = true;
            //
            // barStaticItem1
            //
            resources.ApplyResources(this.barStaticItem1, "barStaticItem1");
            this.barStaticItem1.Id = 14;
            this.barStaticItem1.Name = "barStaticItem1";
            //
            // lblUserName
            //
            resources.ApplyResources(this.lblUserName, "lblUserName");
            this.lblUserName.Id = 15;
            this.lblUserName.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("lblUserName.ItemAppearance.Normal.Font")));
            this.lblUserName.ItemAppearance.Normal.Options.UseBorderColor = true;
            this.lblUserName.ItemAppearance.Normal.Options.UseFont = true;
            this.lblUserName.ItemInMenuAppearance.Normal.Options.UseBorderColor = true;
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.TextAlignment = System.Drawing.StringAlignment.Center;
            //
            // barStaticItem2
            //
            resources.ApplyResources(this.barStaticItem2, "barStaticItem2");
            this.barStaticItem2.Id = 18;
            this.barStaticItem2.Name = "barStaticItem2";
            //
            // lblFullName
            //
            resources.ApplyResources(this.lblFullName, "lblFullName");
            this.lblFullName.Id = 19;
            this.lblFullName.ItemAppearance.Disabled.Font = ((System.Drawing.Font)(resources.GetObject("lblFullName.ItemAppearance.Disabled.Font")));
            this.lblFullName.ItemAppearance.Disabled.Options.UseFont = true;
            this.lblFullName.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("lblFullName.ItemAppearance.Normal.Font")));
            this.lblFullName.ItemAppearance.Normal.Options.UseFont = true;
            this.lblFullName.Name = "lblFullName";
            this.lblFullName.TextAlignment = System.Drawing.StringAlignment.Center;
            //
            // barStaticItem3
            //
            resources.ApplyResources(this.barStaticItem3, "barStaticItem3");
            this.barStaticItem3.Id = 21;
            this.barStaticItem3.Name = "barStaticItem3";
            //
            // lblPeriodName
            //
            resources.ApplyResources(this.lblPeriodName, "lblPeriodName");
            this.lblPeriodName.Id = 2200;
            this.lblPeriodName.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("lblPeriodName.ItemAppearance.Normal.Font")));
            this.lblPeriodName.ItemAppearance.Normal.Options.UseFont = true;
            this.lblPeriodName.Name = "lblPeriodName";
            this.lblPeriodName.ShowNavigationHeader = DevExpress.Utils.DefaultBoolean.False;
            //
            // barStaticItem5
            //
            resources.ApplyResources(this.barStaticItem5, "barStaticItem5");
            this.barStaticItem5.Id = 25;
            this.barStaticItem5.Name = "barStaticItem5";
            //
            // lblVersion
            //
            resources.ApplyResources(this.lblVersion, "lblVersion");
            this.lblVersion.Id = 26;
            this.lblVersion.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("lblVersion.ItemAppearance.Normal.Font")));
            this.lblVersion.ItemAppearance.Normal.Options.UseFont = true;
            this.lblVersion.Name = "lblVersion";
            //
            // barButtonItem1
            //
            this.barButtonItem1.Edit = this.repositoryItemHyperLinkEdit1;
            this.barButtonItem1.Id = 27;
            this.barButtonItem1.Name = "barButtonItem1";
            //
            // repositoryItemHyperLinkEdit1
            //
            resources.ApplyResources(this.repositoryItemHyperLinkEdit1, "repositoryItemHyperLinkEdit1");
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            //
            // lblSiteLink
            //
            resources.ApplyResources(this.lblSiteLink, "lblSiteLink");
            this.lblSiteLink.Id = 28;
            this.lblSiteLink.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("lblSiteLink.ItemAppearance.Normal.Font")));
            this.lblSiteLink.ItemAppearance.Normal.ForeColor = System.Drawing.Color.Blue;
            this.lblSiteLink.ItemAppearance.Normal.Options.UseFont = true;
            this.lblSiteLink.ItemAppearance.Normal.Options.UseForeColor = true;
            this.lblSiteLink.Name = "lblSiteLink";
            this.lblSiteLink.ItemPress += new DevExpress.XtraBars.ItemClickEventHandler(this.lblSiteLink_ItemPress);
            //
            // barStaticItem6
            //
            this.barStaticItem6.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            resources.ApplyResources(this.barStaticItem6, "barStaticItem6");
            this.barStaticItem6.Id = 29;
            this.barStaticItem6.Name = "barStaticItem6";
            //
            // lblDate
            //
            this.lblDate.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            resources.ApplyResources(this.lblDate, "lblDate");
            this.lblDate.Id = 30;
            this.lblDate.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("lblDate.ItemAppearance.Normal.Font")));
            this.lblDate.ItemAppearance.Normal.Options.UseFont = true;
            this.lblDate.Name = "lblDate";
            this.lblDate.TextAlignment = System.Drawing.StringAlignment.Center;
            //
            // CMDLocation
            //
            resources.ApplyResources(this.CMDLocation, "CMDLocation");
            this.CMDLocation.Id = 33;
            this.CMDLocation.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDLocation.ImageOptions.Image")));
            this.CMDLocation.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDLocation.ImageOptions.LargeImage")));
            this.CMDLocation.Name = "CMDLocation";
            this.CMDLocation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuLocation_Click);
            //
            // CMDShowLocation
            //
            resources.ApplyResources(this.CMDShowLocation, "CMDShowLocation");
            this.CMDShowLocation.Id = 34;
            this.CMDShowLocation.ImageOptions.Image = ((System.Drawing.Image)(SelraRio.Properties.Resources.locattionSetting16x16));
            this.CMDShowLocation.ImageOptions.LargeImage = ((System.Drawing.Image)(SelraRio.Properties.Resources.locattionSetting32x32));
            this.CMDShowLocation.Name = "CMDShowLocation";
            this.CMDShowLocation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CMDShowLocation_ItemClick);
            //
            // CMDLocationByRec
            //
            resources.ApplyResources(this.CMDLocationByRec, "CMDLocationByRec");
            this.CMDLocationByRec.Id = 35;
            this.CMDLocationByRec.ImageOptions.Image = ((System.Drawing.Image)(SelraRio.Properties.Resources.tableproperties_16x16));
            this.CMDLocationByRec.ImageOptions.LargeImage = ((System.Drawing.Image)(SelraRio.Properties.Resources.tableproperties_32x32));
            this.CMDLocationByRec.Name = "CMDLocationByRec";
            this.CMDLocationByRec.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CMDLocationByRec_ItemClick);
            //
            // CMDStuffGroup
            //
            resources.ApplyResources(this.CMDStuffGroup, "CMDStuffGroup");
            this.CMDStuffGroup.Id = 36;
            this.CMDStuffGroup.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDStuffGroup.ImageOptions.Image")));
            this.CMDStuffGroup.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDStuffGroup.ImageOptions.LargeImage")));
            this.CMDStuffGroup.Name = "CMDStuffGroup";
            this.CMDStuffGroup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CMDStuffGroup_ItemClick);
            //
            // CMDStuffBatch
            //
            resources.ApplyResources(this.CMDStuffBatch, "CMDStuffBatch");
            this.CMDStuffBatch.Id = 40;
            this.CMDStuffBatch.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDStuffBatch.ImageOptions.Image")));
            this.CMDStuffBatch.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDStuffBatch.ImageOptions.LargeImage")));
            this.CMDStuffBatch.Name = "CMDStuffBatch";
            this.CMDStuffBatch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CMDStuffBatch_ItemClick);
            //
            // CMDGameTetris
            //
            resources.ApplyResources(this.CMDGameTetris, "CMDGameTetris");
            this.CMDGameTetris.Id = 41;
            this.CMDGameTetris.ImageOptions.Image = ((System.Drawing.Image)(SelraRio.Properties.Resources.Tetris_icon));
            this.CMDGameTetris.ImageOptions.LargeImage = ((System.Drawing.Image)(SelraRio.Properties.Resources.Tetris_icon));
            this.CMDGameTetris.Name = "CMDGameTetris";
            this.CMDGameTetris.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CMDGameTetris_ItemClick);
            //
            // CMDPermissionReport
            //
            resources.ApplyResources(this.CMDPermissionReport, "CMDPermissionReport");
            this.CMDPermissionReport.Id = 42;
            this.CMDPermissionReport.ImageOptions.Image = ((System.Drawing.Image)(SelraRio.Properties.Resources.PermissionReport32));
            this.CMDPermissionReport.ImageOptions.LargeImage = ((System.Drawing.Image)(SelraRio.Properties.Resources.PermissionReport32));
            this.CMDPermissionReport.Name = "CMDPermissionReport";
            this.CMDPermissionReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CMDPermissionReport_ItemClick);
            //
            // CMDMovpermission
            //
            resources.ApplyResources(this.CMDMovpermission, "CMDMovpermission");
            this.CMDMovpermission.Id = 43;
            this.CMDMovpermission.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDMovpermission.ImageOptions.Image")));
            this.CMDMovpermission.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDMovpermission.ImageOptions.LargeImage")));
            this.CMDMovpermission.Name = "CMDMovpermission";
            this.CMDMovpermission.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CMDMovpermission_ItemClick);
            //
            // CMDSubjectBaseColor
            //
            resources.ApplyResources(this.CMDSubjectBaseColor, "CMDSubjectBaseColor");
            this.CMDSubjectBaseColor.Id = 44;
            this.CMDSubjectBaseColor.ImageOptions.Image = ((System.Drawing.Image)(SelraRio.Properties.Resources.colormixer_16x16));
            this.CMDSubjectBaseColor.ImageOptions.LargeImage = ((System.Drawing.Image)(SelraRio.Properties.Resources.colormixer_32x32));
            this.CMDSubjectBaseColor.Name = "CMDSubjectBaseColor";
            this.CMDSubjectBaseColor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CMDBaseColorDef_ItemClick);
            //
            // CMDSubjectColor
            //
            resources.ApplyResources(this.CMDSubjectColor, "CMDSubjectColor");
            this.CMDSubjectColor.Id = 45;
            this.CMDSubjectColor.ImageOptions.Image = ((System.Drawing.Image)(SelraRio.Properties.Resources.colors_16x16));
            this.CMDSubjectColor.ImageOptions.LargeImage = ((System.Drawing.Image)(SelraRio.Properties.Resources.colors_32x32));
            this.CMDSubjectColor.Name = "CMDSubjectColor";
            this.CMDSubjectColor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CMDBaseColorDef_ItemClick);
            //
            // CMDColorSystemAdd
            //
            resources.ApplyResources(this.CMDColorSystemAdd, "CMDColorSystemAdd");
            this.CMDColorSystemAdd.Id = 46;
            this.CMDColorSystemAdd.ImageOptions.Image = ((System.Drawing.Image)(SelraRio.Properties.Resources.colorlegend_16x16));
            this.CMDColorSystemAdd.ImageOptions.LargeImage = ((System.Drawing.Image)(SelraRio.Properties.Resources.colorlegend_32x32));
            this.CMDColorSystemAdd.Name = "CMDColorSystemAdd";
            this.CMDColorSystemAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CMDColorSystemAdd_ItemClick);
            //
            // btnStatusOfOrderNo
            //
            this.btnStatusOfOrderNo.Id = 48;
            this.btnStatusOfOrderNo.ImageOptions.Image = ((System.Drawing.Image)(SelraRio.Properties.Resources.OrderPoint_Normal_32));
            this.btnStatusOfOrderNo.Name = "btnStatusOfOrderNo";
            resources.ApplyResources(this.btnStatusOfOrderNo, "btnStatusOfOrderNo");
            this.btnStatusOfOrderNo.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnStatusOfOrderNo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStatusOfOrderNo_ItemClick);
            //
            // CMDColorSysWeighing
            //
            resources.ApplyResources(this.CMDColorSysWeighing, "CMDColorSysWeighing");
            this.CMDColorSysWeighing.Id = 49;
            this.CMDColorSysWeighing.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDColorSysWeighing.ImageOptions.Image")));
            this.CMDColorSysWeighing.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDColorSysWeighing.ImageOptions.LargeImage")));
            this.CMDColorSysWeighing.Name = "CMDColorSysWeighing";
            this.CMDColorSysWeighing.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CMDColorSysWeighing_ItemClick);
            //
            // CMDBalanceSetting
            //
            resources.ApplyResources(this.CMDBalanceSetting, "CMDBalanceSetting");
            this.CMDBalanceSetting.Id = 50;
            this.CMDBalanceSetting.ImageOptions.Image = ((System.Drawing.Image)(SelraRio.Properties.Resources.balance_symbol_clipart_16));
            this.CMDBalanceSetting.ImageOptions.LargeImage = ((System.Drawing.Image)(SelraRio.Properties.Resources.balance_symbol_clipart_32));
            this.CMDBalanceSetting.Name = "CMDBalanceSetting";
            this.CMDBalanceSetting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CMDBalanceSetting_ItemClick);
            //
            // CMDStore
            //
            resources.ApplyResources(this.CMDStore, "CMDStore");
            this.CMDStore.Id = 51;
            this.CMDStore.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDStore.ImageOptions.Image")));
            this.CMDStore.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDStore.ImageOptions.LargeImage")));
            this.CMDStore.Name = "CMDStore";
            this.CMDStore.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuStore_Click);
            //
            // CMDDocType
            //
            resources.ApplyResources(this.CMDDocType, "CMDDocType");
            this.CMDDocType.Id = 52;
            this.CMDDocType.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDDocType.ImageOptions.Image")));
            this.CMDDocType.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDDocType.ImageOptions.LargeImage")));
            this.CMDDocType.Name = "CMDDocType";
            this.CMDDocType.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuDocType_Click);
            //
            // CMDPeriod
            //
            resources.ApplyResources(this.CMDPeriod, "CMDPeriod");
            this.CMDPeriod.Id = 53;
            this.CMDPeriod.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDPeriod.ImageOptions.Image")));
            this.CMDPeriod.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDPeriod.ImageOptions.LargeImage")));
            this.CMDPeriod.Name = "CMDPeriod";
            this.CMDPeriod.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuPeriod_Click);
            //
            // CMDProductionDividedReport
            //
            resources.ApplyResources(this.CMDProductionDividedReport, "CMDProductionDividedReport");
            this.CMDProductionDividedReport.Id = 54;
            this.CMDProductionDividedReport.ImageOptions.Image = ((System.Drawing.Image)(SelraRio.Properties.Resources.documentmap_16x16));
            this.CMDProductionDividedReport.ImageOptions.LargeImage = ((System.Drawing.Image)(SelraRio.Properties.Resources.documentmap_32x32));
            this.CMDProductionDividedReport.Name = "CMDProductionDividedReport";
            this.CMDProductionDividedReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CMDProductionDividedReport_ItemClick);
            //
            // CMDColorSysMainReport
            //
            resources.ApplyResources(this.CMDColorSysMainReport, "CMDColorSysMainReport");
            this.CMDColorSysMainReport.Id = 55;
            this.CMDColorSysMainReport.ImageOptions.Image = ((System.Drawing.Image)(SelraRio.Properties.Resources.textbox_16x16));
            this.CMDColorSysMainReport.ImageOptions.LargeImage = ((System.Drawing.Image)(SelraRio.Properties.Resources.textbox_32x32));
            this.CMDColorSysMainReport.Name = "CMDColorSysMainReport";
            this.CMDColorSysMainReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CMDColorSysMainReport_ItemClick);
            //
            // CMDStuffWarehouseSubject5
            //
            resources.ApplyResources(this.CMDStuffWarehouseSubject5, "CMDStuffWarehouseSubject5");
            this.CMDStuffWarehouseSubject5.Id = 56;
            this.CMDStuffWarehouseSubject5.ImageOptions.Image = ((System.Drawing.Image)(SelraRio.Properties.Resources.combobox_16x16));
            this.CMDStuffWarehouseSubject5.ImageOptions.LargeImage = ((System.Drawing.Image)(SelraRio.Properties.Resources.combobox_32x32));
            this.CMDStuffWarehouseSubject5.Name = "CMDStuffWarehouseSubject5";
            this.CMDStuffWarehouseSubject5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CMDStuffWarehouseSubject_ItemClick);
            //
            // CMDStuffWarehouseSubject6
            //
            resources.ApplyResources(this.CMDStuffWarehouseSubject6, "CMDStuffWarehouseSubject6");
            this.CMDStuffWarehouseSubject6.Id = 57;
            this.CMDStuffWarehouseSubject6.ImageOptions.Image = ((System.Drawing.Image)(SelraRio.Properties.Resources.insert_16x16));
            this.CMDStuffWarehouseSubject6.ImageOptions.LargeImage = ((System.Drawing.Image)(SelraRio.Properties.Resources.insert_32x32));
            this.CMDStuffWarehouseSubject6.Name = "CMDStuffWarehouseSubject6";
            this.CMDStuffWarehouseSubject6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CMDStuffWarehouseSubject_ItemClick);
            //
            // CMDStuffpermission
            //
            resources.ApplyResources(this.CMDStuffpermission, "CMDStuffpermission");
            this.CMDStuffpermission.Id = 60;
            this.CMDStuffpermission.ImageOptions.Image = ((System.Drawing.Image)(SelraRio.Properties.Resources.editrangepermission_16x16));
            this.CMDStuffpermission.ImageOptions.LargeImage = ((System.Drawing.Image)(SelraRio.Properties.Resources.editrangepermission_32x32));
            this.CMDStuffpermission.Name = "CMDStuffpermission";
            this.CMDStuffpermission.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CMDStuffpermission_ItemClick);
            //
            // CMDStuffMobility
            //
            resources.ApplyResources(this.CMDStuffMobility, "CMDStuffMobility");
            this.CMDStuffMobility.Id = 62;
            this.CMDStuffMobility.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDStuffMobility.ImageOptions.Image")));
            this.CMDStuffMobility.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDStuffMobility.ImageOptions.LargeImage")));
            this.CMDStuffMobility.Name = "CMDStuffMobility";
            this.CMDStuffMobility.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CMDStuffMobility_ItemClick);
            //
            // CMDStimulStoreReport
            //
            resources.ApplyResources(this.CMDStimulStoreReport, "CMDStimulStoreReport");
            this.CMDStimulStoreReport.Id = 64;
            this.CMDStimulStoreReport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDStimulStoreReport.ImageOptions.Image")));
            this.CMDStimulStoreReport.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDStimulStoreReport.ImageOptions.LargeImage")));
            this.CMDStimulStoreReport.Name = "CMDStimulStoreReport";
            this.CMDStimulStoreReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CMDStimulStoreReport_ItemClick);
            //
            // CMDTrackingProcess
            //
            resources.ApplyResources(this.CMDTrackingProcess, "CMDTrackingProcess");
            this.CMDTrackingProcess.Id = 65;
            this.CMDTrackingProcess.ImageOptions.Image = ((System.Drawing.Image)(SelraRio.Properties.Resources.tracking_fix04));
            this.CMDTrackingProcess.ImageOptions.LargeImage = ((System.Drawing.Image)(SelraRio.Properties.Resources.tracking_fix04_32));
            this.CMDTrackingProcess.Name = "CMDTrackingProcess";
            this.CMDTrackingProcess.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CMDTrackingProcess_ItemClick);
            //
            // CMDForFactoryStimul
            //
            resources.ApplyResources(this.CMDForFactoryStimul, "CMDForFactoryStimul");
            this.CMDForFactoryStimul.Id = 67;
            this.CMDForFactoryStimul.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDForFactoryStimul.ImageOptions.Image")));
            this.CMDForFactoryStimul.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDForFactoryStimul.ImageOptions.LargeImage")));
            this.CMDForFactoryStimul.Name = "CMDForFactoryStimul";
            this.CMDForFactoryStimul.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MnuForFactoryStimul_Click);
            //
            // CMDListOfDocuments
            //
            resources.ApplyResources(this.CMDListOfDocuments, "CMDListOfDocuments");
            this.CMDListOfDocuments.Id = 68;
            this.CMDListOfDocuments.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDListOfDocuments.ImageOptions.Image")));
            this.CMDListOfDocuments.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDListOfDocuments.ImageOptions.LargeImage")));
            this.CMDListOfDocuments.Name = "CMDListOfDocuments";
            this.CMDListOfDocuments.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CMDListOfDocuments_ItemClick);
            //
            // CMDReceiptpermission
            //
            resources.ApplyResources(this.CMDReceiptpermission, "CMDReceiptpermission");
            this.CMDReceiptpermission.Id = 69;
            this.CMDReceiptpermission.ImageOptions.Image = ((System.Drawing.Image)(SelraRio.Properties.Resources.CMDReceiptpermission16));
            this.CMDReceiptpermission.ImageOptions.LargeImage = ((System.Drawing.Image)(SelraRio.Properties.Resources.CMDReceiptpermission32));
            this.CMDReceiptpermission.Name = "CMDReceiptpermission";
            this.CMDReceiptpermission.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CMDReceiptpermission_ItemClick);
            //
            // CMDProducepermission
            //
            resources.ApplyResources(this.CMDProducepermission, "CMDProducepermission");
            this.CMDProducepermission.Id = 70;
            this.CMDProducepermission.ImageOptions.Image = ((System.Drawing.Image)(SelraRio.Properties.Resources.productOrder_32_02));
            this.CMDProducepermission.ImageOptions.LargeImage = ((System.Drawing.Image)(SelraRio.Properties.Resources.productOrder_32_02));
            this.CMDProducepermission.Name = "CMDProducepermission";
            this.CMDProducepermission.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CMDProducepermission_ItemClick);
            //
            // CMDSuppliesReqGood
            //
            resources.ApplyResources(this.CMDSuppliesReqGood, "CMDSuppliesReqGood");
            this.CMDSuppliesReqGood.Id = 71;
            this.CMDSuppliesReqGood.ImageOptions.Image = ((System.Drawing.Image)(SelraRio.Properties.Resources.reqGood_32));
            this.CMDSuppliesReqGood.ImageOptions.LargeImage = ((System.Drawing.Image)(SelraRio.Properties.Resources.reqGood_32));
            this.CMDSuppliesReqGood.Name = "CMDSuppliesReqGood";
            this.CMDSuppliesReqGood.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CMDSuppliesSys_ItemClick);
            //
            // CMDSuppliesReqBuy
            //
            resources.ApplyResources(this.CMDSuppliesReqBuy, "CMDSuppliesReqBuy");
            this.CMDSuppliesReqBuy.Id = 72;
            this.CMDSuppliesReqBuy.ImageOptions.Image = ((System.Drawing.Image)(SelraRio.Properties.Resources.reqBuyGood_32));
            this.CMDSuppliesReqBuy.ImageOptions.LargeImage = ((System.Drawing.Image)(SelraRio.Properties.Resources.reqBuyGood_32));
            this.CMDSuppliesReqBuy.Name = "CMDSuppliesReqBuy";
            this.CMDSuppliesReqBuy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CMDSuppliesSys_ItemClick);
            //
            // CMDSuppliesInquirys
            //
            resources.ApplyResources(this.CMDSuppliesInquirys, "CMDSuppliesInquirys");
            this.CMDSuppliesInquirys.Id = 73;
            this.CMDSuppliesInquirys.ImageOptions.Image = ((System.Drawing.Image)(SelraRio.Properties.Resources.saveInquiry_32));
            this.CMDSuppliesInquirys.ImageOptions.LargeImage = ((System.Drawing.Image)(SelraRio.Properties.Resources.saveInquiry_32));
            this.CMDSuppliesInquirys.Name = "CMDSuppliesInquirys";
            this.CMDSuppliesInquirys.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CMDSuppliesSys_ItemClick);
            //
            // CMDSuppliesOrderBuy
            //
            resources.ApplyResources(this.CMDSuppliesOrderBuy, "CMDSuppliesOrderBuy");
            this.CMDSuppliesOrderBuy.Id = 74;
            this.CMDSuppliesOrderBuy.ImageOptions.Image = ((System.Drawing.Image)(SelraRio.Properties.Resources.saveOrderBuy_32));
            this.CMDSuppliesOrderBuy.ImageOptions.LargeImage = ((System.Drawing.Image)(SelraRio.Properties.Resources.saveOrderBuy_32));
            this.CMDSuppliesOrderBuy.Name = "CMDSuppliesOrderBuy";
            this.CMDSuppliesOrderBuy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CMDSuppliesSys_ItemClick);
            //
            // CMDSuppliesReqGoodAccept
            //
            resources.ApplyResources(this.CMDSuppliesReqGoodAccept, "CMDSuppliesReqGoodAccept");
            this.CMDSuppliesReqGoodAccept.Id = 75;
            this.CMDSuppliesReqGoodAccept.ImageOptions.Image = ((System.Drawing.Image)(SelraRio.Properties.Resources.reqGoodAdmin_32));
            this.CMDSuppliesReqGoodAccept.ImageOptions.LargeImage = ((System.Drawing.Image)(SelraRio.Properties.Resources.reqGoodAdmin_32));
            this.CMDSuppliesReqGoodAccept.Name = "CMDSuppliesReqGoodAccept";
            this.CMDSuppliesReqGoodAccept.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CMDSuppliesSys_ItemClick);
            //
            // CMDSuppliesReqBuyAccept
            //
            resources.ApplyResources(this.CMDSuppliesReqBuyAccept, "CMDSuppliesReqBuyAccept");
            this.CMDSuppliesReqBuyAccept.Id = 76;
            this.CMDSuppliesReqBuyAccept.ImageOptions.Image = ((System.Drawing.Image)(SelraRio.Properties.Resources.reqBuyGoodAdmin_32));
            this.CMDSuppliesReqBuyAccept.ImageOptions.LargeImage = ((System.Drawing.Image)(SelraRio.Properties.Resources.reqBuyGoodAdmin_32));
            this.CMDSuppliesReqBuyAccept.Name = "CMDSuppliesReqBuyAccept";
            this.CMDSuppliesReqBuyAccept.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CMDSuppliesSys_ItemClick);
            //
            // CMDManageSubmittedErrorEx
            //
            resources.ApplyResources(this.CMDManageSubmittedErrorEx, "CMDManageSubmittedErrorEx");
            this.CMDManageSubmittedErrorEx.Id = 77;
            this.CMDManageSubmittedErrorEx.ImageOptions.Image = ((System.Drawing.Image)(SelraRio.Properties.Resources.ErrorMng16));
            this.CMDManageSubmittedErrorEx.ImageOptions.LargeImage = ((System.Drawing.Image)(SelraRio.Properties.Resources.ErrorMng32));
            this.CMDManageSubmittedErrorEx.Name = "CMDManageSubmittedErrorEx";
            this.CMDManageSubmittedErrorEx.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CMDManageSubmittedErrorEx_ItemClick);
            //
            // CMDProducePermissionSetting
            //
            resources.ApplyResources(this.CMDProducePermissionSetting, "CMDProducePermissionSetting");
            this.CMDProducePermissionSetting.Id = 78;
            this.CMDProducePermissionSetting.ImageOptions.Image = ((System.Drawing.Image)(SelraRio.Properties.Resources.productOrderSetting_32_02));
            this.CMDProducePermissionSetting.ImageOptions.LargeImage = ((System.Drawing.Image)(SelraRio.Properties.Resources.productOrderSetting_32_02));
            this.CMDProducePermissionSetting.Name = "CMDProducePermissionSetting";
            this.CMDProducePermissionSetting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CMDProducePermissionSetting_ItemClick);
            //
            // CMDPropertiesDefaultValue
            //
            resources.ApplyResources(this.CMDPropertiesDefaultValue, "CMDPropertiesDefaultValue");
            this.CMDPropertiesDefaultValue.Id = 79;
            this.CMDPropertiesDefaultValue.ImageOptions.Image = ((System.Drawing.Image)(SelraRio.Properties.Resources.documentproperties_32x32));
            this.CMDPropertiesDefaultValue.ImageOptions.LargeImage = ((System.Drawing.Image)(SelraRio.Properties.Resources.documentproperties_32x32));
            this.CMDPropertiesDefaultValue.Name = "CMDPropertiesDefaultValue";
            this.CMDPropertiesDefaultValue.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CMDPropertiesDefaultValue_ItemClick);
            //
            // CMDGoodsError
            //
            resources.ApplyResources(this.CMDGoodsError, "CMDGoodsError");
            this.CMDGoodsError.Id = 80;
            this.CMDGoodsError.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDGoodsError.ImageOptions.Image")));
            this.CMDGoodsError.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDGoodsError.ImageOptions.LargeImage")));
            this.CMDGoodsError.Name = "CMDGoodsError";
            this.CMDGoodsError.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuGoodsError_Click);
            //
            // CMDItemsOrder
            //
            resources.ApplyResources(this.CMDItemsOrder, "CMDItemsOrder");
            this.CMDItemsOrder.Id = 81;
            this.CMDItemsOrder.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDItemsOrder.ImageOptions.Image")));
            this.CMDItemsOrder.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDItemsOrder.ImageOptions.LargeImage")));
            this.CMDItemsOrder.Name = "CMDItemsOrder";
            this.CMDItemsOrder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.munItemsOrder_Click);
            //
            // CMDProductSerialsConfig
            //
            resources.ApplyResources(this.CMDProductSerialsConfig, "CMDProductSerialsConfig");
            this.CMDProductSerialsConfig.Id = 82;
            this.CMDProductSerialsConfig.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDProductSerialsConfig.ImageOptions.Image")));
            this.CMDProductSerialsConfig.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CMDProductSerialsConfig.ImageOptions.LargeImage")));
            this.CMDProductSerialsConfig.Name = "CMDProductSerialsConfig";
            this.CMDProductSerialsConfig.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.munProductSerialsConfig_Click);
            //
            // CMDReceiptPermissionReport
            //
            resources.ApplyResources(this.CMDReceiptPermissionReport, "CMDReceiptPermissionReport");
            this.CMDReceiptPermissionReport.Id = 83;
            this.CMDReceiptPermissionReport.ImageOptions.Image = ((System.Drawing.Image)(SelraRio.Properties.Resources.ReceiptPermissionReport));
            this.CMDReceiptPermissionReport.ImageOptions.LargeImage = ((System.Drawing.Image)(SelraRio.Properties.Resources.ReceiptPermissionReport));
            this.CMDReceiptPermissionReport.Name = "CMDReceiptPermissionReport";
            this.CMDReceiptPermissionReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CMDPermissionReport_ItemClick);
            //
            // CMDProducePermissionReport
            //
            resources.ApplyResources(this.CMDProducePermissionReport, "CMDProducePermissionReport");
            this.CMDProducePermissionReport.Id = 84;
            this.CMDProducePermissionReport.ImageOptions.Image = ((System.Drawing.Image)(SelraRio.Properties.Resources.ProducePermissionReport));
            this.CMDProducePermissionReport.ImageOptions.LargeImage = ((System.Drawing.Image)(SelraRio.Properties.Resources.ProducePermissionReport));
            this.CMDProducePermissionReport.Name = "CMDProducePermissionReport";
            this.CMDProducePermissionReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CMDPermissionReport_ItemClick);
            //
            // CMDLocationReport
            //
            resources.ApplyResources(this.CMDLocationReport, "CMDLocationReport");
            this.CMDLocationReport.Id = 85;
            this.CMDLocationReport.ImageOptions.Image = ((System.Drawing.Image)(SelraRio.Properties.Resources.Location_Report_32));
            this.CMDLocationReport.ImageOptions.LargeImage = ((System.Drawing.Image)(SelraRio.Properties.Resources.Location_Report_32));
            this.CMDLocationReport.Name = "CMDLocationReport";
            this.CMDLocationReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CMDLocationReport_ItemClick);
            //
            // CMDPrintFile
            //
            resources.ApplyResources(this.CMDPrintFile, "CMDPrintFile");
            this.CMDPrintFile.Id = 86;
            this.CMDPrintFile.ImageOptions.Image = ((System.Drawing.Image)(SelraRio.Properties.Resources.printer32));
            this.CMDPrintFile.ImageOptions.LargeImage = ((System.Drawing.Image)(SelraRio.Properties.Resources.printer32));
            this.CMDPrintFile.Name = "CMDPrintFile";
            this.CMDPrintFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CMDPrintFile_ItemClick);
            //
            // skinPaletteRibbonGalleryBarItem1
            //
            resources.ApplyResources(this.skinPaletteRibbonGalleryBarItem1, "skinPaletteRibbonGalleryBarItem1");
            this.skinPaletteRibbonGalleryBarItem1.Gallery.AllowHtmlText = true;
            this.skinPaletteRibbonGalleryBarItem1.Gallery.ColumnCount = 4;
            galleryItem1.Checked = true;
            galleryItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            galleryItem1.Tag = "DefaultSkinPalette";
            galleryItem1.Value = "DefaultSkinPalette";
            galleryItem2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
            galleryItem2.Tag = "Blue Dark";
            galleryItem2.Value = "Blue Dark";
            galleryItem3.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image2")));
            galleryItem3.Tag = "Pine Light";
            galleryItem3.Value = "Pine Light";
            galleryItem4.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image3")));
            galleryItem4.Tag = "Pine Dark";
            galleryItem4.Value = "Pine Dark";
            galleryItem5.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image4")));
            galleryItem5.Tag = "Violet Light";
            galleryItem5.Value = "Violet Light";
            galleryItem6.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image5")));
            galleryItem6.Tag = "Violet Dark";
            galleryItem6.Value = "Violet Dark";
            galleryItemGroup1.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            galleryItem1,
            galleryItem2,
            galleryItem3,
            galleryItem4,
            galleryItem5,
            galleryItem6});
            this.skinPaletteRibbonGalleryBarItem1.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup1});
            this.skinPaletteRibbonGalleryBarItem1.Gallery.ImageSize = new System.Drawing.Size(80, 56);
            this.skinPaletteRibbonGalleryBarItem1.Gallery.ItemCheckMode = DevExpress.XtraBars.Ribbon.Gallery.ItemCheckMode.SingleRadio;
            this.skinPaletteRibbonGalleryBarItem1.Gallery.MinimumColumnCount = 2;
            this.skinPaletteRibbonGalleryBarItem1.Gallery.ScaleImages = DevExpress.Utils.DefaultBoolean.False;
            this.skinPaletteRibbonGalleryBarItem1.Id = 88;
            this.skinPaletteRibbonGalleryBarItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("skinPaletteRibbonGalleryBarItem1.ImageOptions.SvgImage")));
            this.skinPaletteRibbonGalleryBarItem1.Name = "skinPaletteRibbonGalleryBarItem1";
            this.skinPaletteRibbonGalleryBarItem1.RememberLastCommand = true;
            //
            // CMDStuffWarehouseDocReport
            //
            resources.ApplyResources(this.CMDStuffWarehouseDocReport, "CMDStuffWarehouseDocReport");
            this.CMDStuffWarehouseDocReport.Id = 91;
            this.CMDStuffWarehouseDocReport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CMDStuffWarehouseDocReport.ImageOptions.Image")));
        }
    }
}
