namespace PelleTix
{
    partial class FormMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSaveProject = new DevExpress.XtraBars.BarButtonItem();
            this.bbiOpenProject = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.bbiPrint = new DevExpress.XtraBars.BarButtonItem();
            this.bbiPsychometrics = new DevExpress.XtraBars.BarButtonItem();
            this.bbiLcc = new DevExpress.XtraBars.BarButtonItem();
            this.bbiImportSelection = new DevExpress.XtraBars.BarButtonItem();
            this.bbiExportXML = new DevExpress.XtraBars.BarButtonItem();
            this.bbiExportPDF = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSettings = new DevExpress.XtraBars.BarButtonItem();
            this.bbiNetPriceList = new DevExpress.XtraBars.BarButtonItem();
            this.bbiCorrectionFactorTransferRatio = new DevExpress.XtraBars.BarButtonItem();
            this.bbiUpdateProjectInfo = new DevExpress.XtraBars.BarButtonItem();
            this.bbiDeliveryTimes = new DevExpress.XtraBars.BarButtonItem();
            this.bbiTermsAndCondition = new DevExpress.XtraBars.BarButtonItem();
            this.bbiDocuments = new DevExpress.XtraBars.BarButtonItem();
            this.bbiCopy = new DevExpress.XtraBars.BarButtonItem();
            this.bbiVersion = new DevExpress.XtraBars.BarButtonItem();
            this.rpHome = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupFile = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupCalculation = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupInformation = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpConfiguration = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgConfiguration = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.fileSystemWatcher1 = new System.IO.FileSystemWatcher();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.exportToJsonDialog = new System.Windows.Forms.SaveFileDialog();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.exportToPDFDialog = new System.Windows.Forms.SaveFileDialog();
            this.panelCalc = new System.Windows.Forms.Panel();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.lblStripStatus = new System.Windows.Forms.ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher1)).BeginInit();
            this.panelCalc.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ApplicationIcon = ((System.Drawing.Bitmap)(resources.GetObject("ribbonControl1.ApplicationIcon")));
            this.ribbonControl1.BackColor = System.Drawing.Color.White;
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.ForeColor = System.Drawing.Color.White;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.barButtonItem1,
            this.bbiSaveProject,
            this.bbiOpenProject,
            this.barButtonItem5,
            this.bbiPrint,
            this.bbiPsychometrics,
            this.bbiLcc,
            this.bbiImportSelection,
            this.bbiExportXML,
            this.bbiExportPDF,
            this.bbiSettings,
            this.bbiNetPriceList,
            this.bbiCorrectionFactorTransferRatio,
            this.bbiUpdateProjectInfo,
            this.bbiDeliveryTimes,
            this.bbiTermsAndCondition,
            this.bbiDocuments,
            this.bbiCopy,
            this.bbiVersion});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.Margin = new System.Windows.Forms.Padding(2);
            this.ribbonControl1.MaxItemId = 28;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rpHome,
            this.rpConfiguration});
            this.ribbonControl1.Size = new System.Drawing.Size(1189, 143);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "New Project";
            this.barButtonItem1.Id = 6;
            this.barButtonItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.ImageOptions.Image")));
            this.barButtonItem1.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.ImageOptions.LargeImage")));
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.newProject_Clicked);
            // 
            // bbiSaveProject
            // 
            this.bbiSaveProject.Caption = "Save Project";
            this.bbiSaveProject.Id = 7;
            this.bbiSaveProject.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbiSaveProject.ImageOptions.Image")));
            this.bbiSaveProject.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbiSaveProject.ImageOptions.LargeImage")));
            this.bbiSaveProject.Name = "bbiSaveProject";
            this.bbiSaveProject.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSaveProject_ItemClick);
            // 
            // bbiOpenProject
            // 
            this.bbiOpenProject.Caption = "Open Project";
            this.bbiOpenProject.Id = 8;
            this.bbiOpenProject.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbiOpenProject.ImageOptions.Image")));
            this.bbiOpenProject.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbiOpenProject.ImageOptions.LargeImage")));
            this.bbiOpenProject.Name = "bbiOpenProject";
            this.bbiOpenProject.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiOpenProject_ItemClick);
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "Add Selection";
            this.barButtonItem5.Id = 9;
            this.barButtonItem5.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem5.ImageOptions.Image")));
            this.barButtonItem5.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem5.ImageOptions.LargeImage")));
            this.barButtonItem5.Name = "barButtonItem5";
            this.barButtonItem5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.addCalculation_Clicked);
            // 
            // bbiPrint
            // 
            this.bbiPrint.Caption = "Print Selection";
            this.bbiPrint.Id = 10;
            this.bbiPrint.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbiPrint.ImageOptions.Image")));
            this.bbiPrint.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbiPrint.ImageOptions.LargeImage")));
            this.bbiPrint.Name = "bbiPrint";
            this.bbiPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiPrint_ItemClick);
            // 
            // bbiPsychometrics
            // 
            this.bbiPsychometrics.Caption = "Psychometrics";
            this.bbiPsychometrics.Id = 11;
            this.bbiPsychometrics.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbiPsychometrics.ImageOptions.LargeImage")));
            this.bbiPsychometrics.Name = "bbiPsychometrics";
            this.bbiPsychometrics.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // bbiLcc
            // 
            this.bbiLcc.Caption = "LCC";
            this.bbiLcc.Enabled = false;
            this.bbiLcc.Id = 12;
            this.bbiLcc.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbiLcc.ImageOptions.Image")));
            this.bbiLcc.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbiLcc.ImageOptions.LargeImage")));
            this.bbiLcc.Name = "bbiLcc";
            this.bbiLcc.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // bbiImportSelection
            // 
            this.bbiImportSelection.Caption = "Import Selection";
            this.bbiImportSelection.Id = 15;
            this.bbiImportSelection.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbiImportSelection.ImageOptions.Image")));
            this.bbiImportSelection.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbiImportSelection.ImageOptions.LargeImage")));
            this.bbiImportSelection.Name = "bbiImportSelection";
            this.bbiImportSelection.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.bbiImportSelection.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiImport_ItemClick);
            // 
            // bbiExportXML
            // 
            this.bbiExportXML.Caption = "Export to XML";
            this.bbiExportXML.Id = 16;
            this.bbiExportXML.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbiExportXML.ImageOptions.Image")));
            this.bbiExportXML.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbiExportXML.ImageOptions.LargeImage")));
            this.bbiExportXML.Name = "bbiExportXML";
            this.bbiExportXML.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.bbiExportXML.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiExportXML_ItemClick);
            // 
            // bbiExportPDF
            // 
            this.bbiExportPDF.Caption = "Export to PDF";
            this.bbiExportPDF.Id = 17;
            this.bbiExportPDF.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbiExportPDF.ImageOptions.Image")));
            this.bbiExportPDF.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbiExportPDF.ImageOptions.LargeImage")));
            this.bbiExportPDF.Name = "bbiExportPDF";
            this.bbiExportPDF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiExportPDF_ItemClick);
            // 
            // bbiSettings
            // 
            this.bbiSettings.Caption = "Settings";
            this.bbiSettings.Id = 19;
            this.bbiSettings.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbiSettings.ImageOptions.Image")));
            this.bbiSettings.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbiSettings.ImageOptions.LargeImage")));
            this.bbiSettings.Name = "bbiSettings";
            this.bbiSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSettings_ItemClick);
            // 
            // bbiNetPriceList
            // 
            this.bbiNetPriceList.Caption = "Net price list";
            this.bbiNetPriceList.Id = 20;
            this.bbiNetPriceList.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbiNetPriceList.ImageOptions.Image")));
            this.bbiNetPriceList.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbiNetPriceList.ImageOptions.LargeImage")));
            this.bbiNetPriceList.Name = "bbiNetPriceList";
            this.bbiNetPriceList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiNetPriceList_ItemClick);
            // 
            // bbiCorrectionFactorTransferRatio
            // 
            this.bbiCorrectionFactorTransferRatio.Caption = "OACF/EATR";
            this.bbiCorrectionFactorTransferRatio.Id = 21;
            this.bbiCorrectionFactorTransferRatio.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbiCorrectionFactorTransferRatio.ImageOptions.Image")));
            this.bbiCorrectionFactorTransferRatio.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbiCorrectionFactorTransferRatio.ImageOptions.LargeImage")));
            this.bbiCorrectionFactorTransferRatio.Name = "bbiCorrectionFactorTransferRatio";
            // 
            // bbiUpdateProjectInfo
            // 
            this.bbiUpdateProjectInfo.Caption = "Update Project Info";
            this.bbiUpdateProjectInfo.Id = 22;
            this.bbiUpdateProjectInfo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbiUpdateProjectInfo.ImageOptions.Image")));
            this.bbiUpdateProjectInfo.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbiUpdateProjectInfo.ImageOptions.LargeImage")));
            this.bbiUpdateProjectInfo.Name = "bbiUpdateProjectInfo";
            this.bbiUpdateProjectInfo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiUpdateProjectInfo_ItemClick);
            // 
            // bbiDeliveryTimes
            // 
            this.bbiDeliveryTimes.Caption = "Delivery Times";
            this.bbiDeliveryTimes.Id = 23;
            this.bbiDeliveryTimes.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbiDeliveryTimes.ImageOptions.LargeImage")));
            this.bbiDeliveryTimes.Name = "bbiDeliveryTimes";
            // 
            // bbiTermsAndCondition
            // 
            this.bbiTermsAndCondition.Caption = "Terms and condition";
            this.bbiTermsAndCondition.Id = 24;
            this.bbiTermsAndCondition.ImageOptions.LargeImage = global::ObveZo.Properties.Resources.handshake;
            this.bbiTermsAndCondition.Name = "bbiTermsAndCondition";
            this.bbiTermsAndCondition.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.bbiTermsAndCondition.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiTermsAndCondition_ItemClick);
            // 
            // bbiDocuments
            // 
            this.bbiDocuments.Caption = "Documents";
            this.bbiDocuments.Id = 25;
            this.bbiDocuments.ImageOptions.LargeImage = global::ObveZo.Properties.Resources.documents;
            this.bbiDocuments.Name = "bbiDocuments";
            this.bbiDocuments.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiDocuments_ItemClick);
            // 
            // bbiCopy
            // 
            this.bbiCopy.Id = 26;
            this.bbiCopy.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbiCopy.ImageOptions.Image")));
            this.bbiCopy.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbiCopy.ImageOptions.LargeImage")));
            this.bbiCopy.Name = "bbiCopy";
            // 
            // bbiVersion
            // 
            this.bbiVersion.Caption = "Version";
            this.bbiVersion.Id = 27;
            this.bbiVersion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbiVersion.ImageOptions.Image")));
            this.bbiVersion.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbiVersion.ImageOptions.LargeImage")));
            this.bbiVersion.Name = "bbiVersion";
            this.bbiVersion.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiVersion_ItemClick);
            // 
            // rpHome
            // 
            this.rpHome.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupFile,
            this.ribbonPageGroupCalculation,
            this.ribbonPageGroupInformation});
            this.rpHome.Name = "rpHome";
            this.rpHome.Text = "Home";
            // 
            // ribbonPageGroupFile
            // 
            this.ribbonPageGroupFile.ItemLinks.Add(this.barButtonItem1);
            this.ribbonPageGroupFile.ItemLinks.Add(this.bbiUpdateProjectInfo);
            this.ribbonPageGroupFile.ItemLinks.Add(this.bbiOpenProject);
            this.ribbonPageGroupFile.ItemLinks.Add(this.bbiSaveProject);
            this.ribbonPageGroupFile.Name = "ribbonPageGroupFile";
            this.ribbonPageGroupFile.Text = "File";
            // 
            // ribbonPageGroupCalculation
            // 
            this.ribbonPageGroupCalculation.ItemLinks.Add(this.barButtonItem5);
            this.ribbonPageGroupCalculation.ItemLinks.Add(this.bbiImportSelection);
            this.ribbonPageGroupCalculation.ItemLinks.Add(this.bbiCopy);
            this.ribbonPageGroupCalculation.ItemLinks.Add(this.bbiPrint);
            this.ribbonPageGroupCalculation.ItemLinks.Add(this.bbiExportXML);
            this.ribbonPageGroupCalculation.ItemLinks.Add(this.bbiExportPDF);
            this.ribbonPageGroupCalculation.ItemLinks.Add(this.bbiPsychometrics);
            this.ribbonPageGroupCalculation.ItemLinks.Add(this.bbiLcc);
            this.ribbonPageGroupCalculation.ItemLinks.Add(this.bbiCorrectionFactorTransferRatio);
            this.ribbonPageGroupCalculation.Name = "ribbonPageGroupCalculation";
            this.ribbonPageGroupCalculation.Text = "Calculation";
            // 
            // ribbonPageGroupInformation
            // 
            this.ribbonPageGroupInformation.ItemLinks.Add(this.bbiDeliveryTimes);
            this.ribbonPageGroupInformation.ItemLinks.Add(this.bbiDocuments);
            this.ribbonPageGroupInformation.ItemLinks.Add(this.bbiTermsAndCondition);
            this.ribbonPageGroupInformation.Name = "ribbonPageGroupInformation";
            this.ribbonPageGroupInformation.Text = "Information";
            // 
            // rpConfiguration
            // 
            this.rpConfiguration.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgConfiguration});
            this.rpConfiguration.Name = "rpConfiguration";
            this.rpConfiguration.Text = "Settings and tools";
            // 
            // rpgConfiguration
            // 
            this.rpgConfiguration.ItemLinks.Add(this.bbiSettings);
            this.rpgConfiguration.ItemLinks.Add(this.bbiVersion);
            this.rpgConfiguration.ItemLinks.Add(this.bbiNetPriceList, true);
            this.rpgConfiguration.Name = "rpgConfiguration";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "New Calculation";
            this.barButtonItem2.Id = 1;
            this.barButtonItem2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem2.ImageOptions.Image")));
            this.barButtonItem2.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem2.ImageOptions.LargeImage")));
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // barButtonItem9
            // 
            this.barButtonItem9.Caption = "New Project";
            this.barButtonItem9.Id = 6;
            this.barButtonItem9.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem9.ImageOptions.Image")));
            this.barButtonItem9.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem9.ImageOptions.LargeImage")));
            this.barButtonItem9.Name = "barButtonItem9";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.xtraTabControl1.Appearance.Options.UseBackColor = true;
            this.xtraTabControl1.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InAllTabPageHeaders;
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.HeaderButtons = ((DevExpress.XtraTab.TabButtons)((DevExpress.XtraTab.TabButtons.Close | DevExpress.XtraTab.TabButtons.Default)));
            this.xtraTabControl1.HeaderButtonsShowMode = DevExpress.XtraTab.TabButtonShowMode.Always;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.PageImagePosition = DevExpress.XtraTab.TabPageImagePosition.Center;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabControl1.Size = new System.Drawing.Size(1189, 590);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.CloseButtonClick += new System.EventHandler(this.xtraTabControl_CloseButtonClick);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.AlwaysScrollActiveControlIntoView = false;
            this.xtraTabPage1.Appearance.PageClient.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(108)))), ((int)(((byte)(63)))));
            this.xtraTabPage1.Appearance.PageClient.Options.UseBackColor = true;
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1129, 546);
            this.xtraTabPage1.Text = "xtraTabPage1";
            // 
            // fileSystemWatcher1
            // 
            this.fileSystemWatcher1.EnableRaisingEvents = true;
            this.fileSystemWatcher1.SynchronizingObject = this;
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "Settings";
            this.barButtonItem3.Id = 18;
            this.barButtonItem3.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem3.ImageOptions.Image")));
            this.barButtonItem3.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem3.ImageOptions.LargeImage")));
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // panelCalc
            // 
            this.panelCalc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(99)))), ((int)(((byte)(63)))));
            this.panelCalc.Controls.Add(this.xtraTabControl1);
            this.panelCalc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCalc.Location = new System.Drawing.Point(0, 143);
            this.panelCalc.Name = "panelCalc";
            this.panelCalc.Size = new System.Drawing.Size(1189, 590);
            this.panelCalc.TabIndex = 3;
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblStripStatus});
            this.statusStrip.Location = new System.Drawing.Point(0, 733);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(1189, 22);
            this.statusStrip.TabIndex = 5;
            this.statusStrip.Text = "statusStrip1";
            // 
            // lblStripStatus
            // 
            this.lblStripStatus.BackColor = System.Drawing.SystemColors.Control;
            this.lblStripStatus.Name = "lblStripStatus";
            this.lblStripStatus.Size = new System.Drawing.Size(45, 17);
            this.lblStripStatus.Text = "Status: ";
            // 
            // FormMain
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(108)))), ((int)(((byte)(63)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1189, 755);
            this.Controls.Add(this.panelCalc);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.ribbonControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "FormMain";
            this.Ribbon = this.ribbonControl1;
            this.ShowIcon = false;
            this.Text = "ObveZo";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher1)).EndInit();
            this.panelCalc.ResumeLayout(false);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpHome;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupFile;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem bbiSaveProject;
        private DevExpress.XtraBars.BarButtonItem bbiOpenProject;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupCalculation;
        private DevExpress.XtraBars.BarButtonItem bbiPrint;
        private DevExpress.XtraBars.BarButtonItem bbiPsychometrics;
        private DevExpress.XtraBars.BarButtonItem bbiLcc;
        private DevExpress.XtraBars.BarButtonItem barButtonItem9;
        private DevExpress.XtraBars.BarButtonItem bbiExportXML;
        private DevExpress.XtraBars.BarButtonItem bbiExportPDF;
        private DevExpress.XtraBars.BarButtonItem bbiImportSelection;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private System.IO.FileSystemWatcher fileSystemWatcher1;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.SaveFileDialog exportToJsonDialog;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpConfiguration;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgConfiguration;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem bbiSettings;
        private System.Windows.Forms.SaveFileDialog exportToPDFDialog;
        private System.Windows.Forms.Panel panelCalc;
        private DevExpress.XtraBars.BarButtonItem bbiNetPriceList;
        private DevExpress.XtraBars.BarButtonItem bbiCorrectionFactorTransferRatio;
        private DevExpress.XtraBars.BarButtonItem bbiUpdateProjectInfo;
        private DevExpress.XtraBars.BarButtonItem bbiDeliveryTimes;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupInformation;
        private DevExpress.XtraBars.BarButtonItem bbiTermsAndCondition;
        private DevExpress.XtraBars.BarButtonItem bbiDocuments;
        private DevExpress.XtraBars.BarButtonItem bbiCopy;
        private DevExpress.XtraBars.BarButtonItem bbiVersion;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel lblStripStatus;
    }
}
