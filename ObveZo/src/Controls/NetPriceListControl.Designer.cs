namespace ObveZo.Controls
{
    partial class NetPriceListControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            System.GC.SuppressFinalize(this);
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lbFoilspacingHeader = new System.Windows.Forms.Label();
            this.lbDesignHeader = new System.Windows.Forms.Label();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.gcNetPriceTable = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnExcelExport = new System.Windows.Forms.Button();
            this.saveExcelFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.lblAlfaCode = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rdbAlfaCode_PUMO = new System.Windows.Forms.RadioButton();
            this.rdbAlfaCode_PURABCD = new System.Windows.Forms.RadioButton();
            this.rdbAlfaCode_PUML = new System.Windows.Forms.RadioButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.rdbRotorDia_10cm = new System.Windows.Forms.RadioButton();
            this.rdbRotorDia_5cm = new System.Windows.Forms.RadioButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.chbRegAsorpEdgeReinforced = new System.Windows.Forms.CheckBox();
            this.chbVelratiaSorptionEdgeReinforced = new System.Windows.Forms.CheckBox();
            this.chbVelratiaSorption = new System.Windows.Forms.CheckBox();
            this.chbEpoxyCoatedNonHygroscopicRotor = new System.Windows.Forms.CheckBox();
            this.chbEdgeReinforcedNonHygroscopicRotor = new System.Windows.Forms.CheckBox();
            this.chbNonHygroscopicRotor = new System.Windows.Forms.CheckBox();
            this.chbDesignRegAsorp = new System.Windows.Forms.CheckBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.chbFoilSpacing18_270 = new System.Windows.Forms.CheckBox();
            this.chbFoilSpacing21_270 = new System.Windows.Forms.CheckBox();
            this.chbFoilSpacing16_270 = new System.Windows.Forms.CheckBox();
            this.chbFoilSpacing155 = new System.Windows.Forms.CheckBox();
            this.chbFoilSpacing20 = new System.Windows.Forms.CheckBox();
            this.chbFoilSpacing14 = new System.Windows.Forms.CheckBox();
            this.chbFoilSpacing265 = new System.Windows.Forms.CheckBox();
            this.chbFoilSpacing17 = new System.Windows.Forms.CheckBox();
            this.panelDriveTypePURABCD = new System.Windows.Forms.Panel();
            this.chbConstantSpeedCoolingRecovery1x230V60Hz = new System.Windows.Forms.CheckBox();
            this.chbConstantSpeedCoolingRecovery3x440V60Hz = new System.Windows.Forms.CheckBox();
            this.chbConstantSpeedCoolingRecovery3x400V60Hz = new System.Windows.Forms.CheckBox();
            this.chbConstantSpeedHeatRecovery3x440V60Hz = new System.Windows.Forms.CheckBox();
            this.chbConstantSpeedHeatRecovery1x230V60Hz = new System.Windows.Forms.CheckBox();
            this.chbConstantSpeedHeatRecovery3x400V60Hz = new System.Windows.Forms.CheckBox();
            this.chbVariableSpeedWithSpeedDetectorAndDisplay = new System.Windows.Forms.CheckBox();
            this.chbConstantSpeedCoolingRecovery3x230V50HzNorway = new System.Windows.Forms.CheckBox();
            this.chbVariableSpeedWithRotationMonitor1x2305060Hz = new System.Windows.Forms.CheckBox();
            this.chbConstantSpeedCoolingRecovery1x230V50Hz = new System.Windows.Forms.CheckBox();
            this.chbConstantSpeedCoolingRecovery3x400V50Hz = new System.Windows.Forms.CheckBox();
            this.chbConstantSpeedHeatRecovery3x230V50HzNorway = new System.Windows.Forms.CheckBox();
            this.chbConstantSpeedHeatRecovery1x230V50Hz = new System.Windows.Forms.CheckBox();
            this.chbConstantSpeedHeatRecovery3x400V50Hz = new System.Windows.Forms.CheckBox();
            this.chbWithoutMotor = new System.Windows.Forms.CheckBox();
            this.lblDriveType = new System.Windows.Forms.Label();
            this.panelDriveTypePUMO = new System.Windows.Forms.Panel();
            this.chbConstantSspeedCoolingRecovery3x440V60Hz = new System.Windows.Forms.CheckBox();
            this.chbConstantSpeedCoolingRecovery3x220240380420V60Hz = new System.Windows.Forms.CheckBox();
            this.chbVariableSpeedFrequencyInverterWithSpeedDetector1x220240V5060HzRotorSize345500 = new System.Windows.Forms.CheckBox();
            this.chbConstantSpeedHeatRecovery3x220240380420V60Hz = new System.Windows.Forms.CheckBox();
            this.chbVariableSpeedWithDisplay1x220240V5060HzInclRotMonitorRotorSize060340 = new System.Windows.Forms.CheckBox();
            this.chbVariableSpeedStandardInclRotMonitor1x220240V5060HzRotorSize60340 = new System.Windows.Forms.CheckBox();
            this.chbConstantSpeedCoolingRecovery3x220240380420V50Hz = new System.Windows.Forms.CheckBox();
            this.chbWithoutMotorCalculatedForCoolingRecovery = new System.Windows.Forms.CheckBox();
            this.chbConstantSpeedHeatRecovery3x220240380420V50Hz = new System.Windows.Forms.CheckBox();
            this.chbWithoutMotorCalculatedForHeatRecovery = new System.Windows.Forms.CheckBox();
            this.panelDriveTypePUSA = new System.Windows.Forms.Panel();
            this.chbConstantSpeedCoolingRecovery3x400V50HzPUSA = new System.Windows.Forms.CheckBox();
            this.chbVariableSpeedWith1X220VTo240V50Or60HzWithSpeedDetectorPUSA = new System.Windows.Forms.CheckBox();
            this.chbConstantSpeedHeatRecovery3x400V50HzPUSA = new System.Windows.Forms.CheckBox();
            this.chbWithoutMotorPUSA = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.gcNetPriceTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panelDriveTypePURABCD.SuspendLayout();
            this.panelDriveTypePUMO.SuspendLayout();
            this.panelDriveTypePUSA.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbFoilspacingHeader
            // 
            this.lbFoilspacingHeader.AutoSize = true;
            this.lbFoilspacingHeader.Location = new System.Drawing.Point(647, 13);
            this.lbFoilspacingHeader.Name = "lbFoilspacingHeader";
            this.lbFoilspacingHeader.Size = new System.Drawing.Size(94, 13);
            this.lbFoilspacingHeader.TabIndex = 14;
            this.lbFoilspacingHeader.Text = "Output variant (c)";
            // 
            // lbDesignHeader
            // 
            this.lbDesignHeader.AutoSize = true;
            this.lbDesignHeader.Location = new System.Drawing.Point(238, 13);
            this.lbDesignHeader.Name = "lbDesignHeader";
            this.lbDesignHeader.Size = new System.Drawing.Size(86, 13);
            this.lbDesignHeader.TabIndex = 23;
            this.lbDesignHeader.Text = "Rotor Design (b)";
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(805, 3);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(75, 23);
            this.btnUpdate.TabIndex = 24;
            this.btnUpdate.Text = "Update";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // gcNetPriceTable
            // 
            this.gcNetPriceTable.Location = new System.Drawing.Point(7, 168);
            this.gcNetPriceTable.MainView = this.gridView1;
            this.gcNetPriceTable.Name = "gcNetPriceTable";
            this.gcNetPriceTable.Size = new System.Drawing.Size(883, 344);
            this.gcNetPriceTable.TabIndex = 25;
            this.gcNetPriceTable.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridView1.ColumnPanelRowHeight = 35;
            this.gridView1.GridControl = this.gcNetPriceTable;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnUpdate);
            this.panel1.Location = new System.Drawing.Point(7, 132);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(883, 30);
            this.panel1.TabIndex = 26;
            // 
            // btnExcelExport
            // 
            this.btnExcelExport.Location = new System.Drawing.Point(762, 518);
            this.btnExcelExport.Name = "btnExcelExport";
            this.btnExcelExport.Size = new System.Drawing.Size(125, 23);
            this.btnExcelExport.TabIndex = 35;
            this.btnExcelExport.Text = "Excel";
            this.btnExcelExport.UseVisualStyleBackColor = true;
            this.btnExcelExport.Click += new System.EventHandler(this.btnExcelExport_Click);
            // 
            // lblAlfaCode
            // 
            this.lblAlfaCode.AutoSize = true;
            this.lblAlfaCode.Location = new System.Drawing.Point(7, 13);
            this.lblAlfaCode.Name = "lblAlfaCode";
            this.lblAlfaCode.Size = new System.Drawing.Size(52, 13);
            this.lblAlfaCode.TabIndex = 37;
            this.lblAlfaCode.Text = "Alfa code";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(133, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(99, 13);
            this.label1.TabIndex = 41;
            this.label1.Text = "Rotor dia per (aaa)";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.rdbAlfaCode_PUMO);
            this.panel2.Controls.Add(this.rdbAlfaCode_PURABCD);
            this.panel2.Controls.Add(this.rdbAlfaCode_PUML);
            this.panel2.Location = new System.Drawing.Point(7, 29);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(120, 100);
            this.panel2.TabIndex = 47;
            // 
            // rdbAlfaCode_PUMO
            // 
            this.rdbAlfaCode_PUMO.AutoSize = true;
            this.rdbAlfaCode_PUMO.Location = new System.Drawing.Point(3, 49);
            this.rdbAlfaCode_PUMO.Name = "rdbAlfaCode_PUMO";
            this.rdbAlfaCode_PUMO.Size = new System.Drawing.Size(117, 17);
            this.rdbAlfaCode_PUMO.TabIndex = 42;
            this.rdbAlfaCode_PUMO.TabStop = true;
            this.rdbAlfaCode_PUMO.Text = "PUMO/PUMR/PUMV";
            this.rdbAlfaCode_PUMO.UseVisualStyleBackColor = true;
            // 
            // rdbAlfaCode_PURABCD
            // 
            this.rdbAlfaCode_PURABCD.AutoSize = true;
            this.rdbAlfaCode_PURABCD.Location = new System.Drawing.Point(3, 26);
            this.rdbAlfaCode_PURABCD.Name = "rdbAlfaCode_PURABCD";
            this.rdbAlfaCode_PURABCD.Size = new System.Drawing.Size(103, 17);
            this.rdbAlfaCode_PURABCD.TabIndex = 41;
            this.rdbAlfaCode_PURABCD.TabStop = true;
            this.rdbAlfaCode_PURABCD.Text = "PURABCD/PURR";
            this.rdbAlfaCode_PURABCD.UseVisualStyleBackColor = true;
            // 
            // rdbAlfaCode_PUML
            // 
            this.rdbAlfaCode_PUML.AutoSize = true;
            this.rdbAlfaCode_PUML.Location = new System.Drawing.Point(3, 3);
            this.rdbAlfaCode_PUML.Name = "rdbAlfaCode_PUML";
            this.rdbAlfaCode_PUML.Size = new System.Drawing.Size(51, 17);
            this.rdbAlfaCode_PUML.TabIndex = 40;
            this.rdbAlfaCode_PUML.TabStop = true;
            this.rdbAlfaCode_PUML.Text = "PUML";
            this.rdbAlfaCode_PUML.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.rdbRotorDia_10cm);
            this.panel3.Controls.Add(this.rdbRotorDia_5cm);
            this.panel3.Location = new System.Drawing.Point(133, 29);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(97, 100);
            this.panel3.TabIndex = 48;
            // 
            // rdbRotorDia_10cm
            // 
            this.rdbRotorDia_10cm.AutoSize = true;
            this.rdbRotorDia_10cm.Location = new System.Drawing.Point(3, 26);
            this.rdbRotorDia_10cm.Name = "rdbRotorDia_10cm";
            this.rdbRotorDia_10cm.Size = new System.Drawing.Size(53, 17);
            this.rdbRotorDia_10cm.TabIndex = 44;
            this.rdbRotorDia_10cm.TabStop = true;
            this.rdbRotorDia_10cm.Text = "10 cm";
            this.rdbRotorDia_10cm.UseVisualStyleBackColor = true;
            // 
            // rdbRotorDia_5cm
            // 
            this.rdbRotorDia_5cm.AutoSize = true;
            this.rdbRotorDia_5cm.Location = new System.Drawing.Point(3, 3);
            this.rdbRotorDia_5cm.Name = "rdbRotorDia_5cm";
            this.rdbRotorDia_5cm.Size = new System.Drawing.Size(47, 17);
            this.rdbRotorDia_5cm.TabIndex = 43;
            this.rdbRotorDia_5cm.TabStop = true;
            this.rdbRotorDia_5cm.Text = "5 cm";
            this.rdbRotorDia_5cm.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.chbRegAsorpEdgeReinforced);
            this.panel4.Controls.Add(this.chbVelratiaSorptionEdgeReinforced);
            this.panel4.Controls.Add(this.chbVelratiaSorption);
            this.panel4.Controls.Add(this.chbEpoxyCoatedNonHygroscopicRotor);
            this.panel4.Controls.Add(this.chbEdgeReinforcedNonHygroscopicRotor);
            this.panel4.Controls.Add(this.chbNonHygroscopicRotor);
            this.panel4.Controls.Add(this.chbDesignRegAsorp);
            this.panel4.Location = new System.Drawing.Point(236, 29);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(405, 100);
            this.panel4.TabIndex = 49;
            // 
            // chbRegAsorpEdgeReinforced
            // 
            this.chbRegAsorpEdgeReinforced.AutoSize = true;
            this.chbRegAsorpEdgeReinforced.Location = new System.Drawing.Point(201, 50);
            this.chbRegAsorpEdgeReinforced.Name = "chbRegAsorpEdgeReinforced";
            this.chbRegAsorpEdgeReinforced.Size = new System.Drawing.Size(157, 17);
            this.chbRegAsorpEdgeReinforced.TabIndex = 53;
            this.chbRegAsorpEdgeReinforced.Text = "RegAsorp, edge-reinforced";
            this.chbRegAsorpEdgeReinforced.UseVisualStyleBackColor = true;
            // 
            // chbVelratiaSorptionEdgeReinforced
            // 
            this.chbVelratiaSorptionEdgeReinforced.AutoSize = true;
            this.chbVelratiaSorptionEdgeReinforced.Location = new System.Drawing.Point(201, 27);
            this.chbVelratiaSorptionEdgeReinforced.Name = "chbVelratiaSorptionEdgeReinforced";
            this.chbVelratiaSorptionEdgeReinforced.Size = new System.Drawing.Size(203, 17);
            this.chbVelratiaSorptionEdgeReinforced.TabIndex = 52;
            this.chbVelratiaSorptionEdgeReinforced.Text = "Velratia sorption, edge-reinforced";
            this.chbVelratiaSorptionEdgeReinforced.UseVisualStyleBackColor = true;
            // 
            // chbVelratiaSorption
            // 
            this.chbVelratiaSorption.AutoSize = true;
            this.chbVelratiaSorption.Location = new System.Drawing.Point(201, 4);
            this.chbVelratiaSorption.Name = "chbVelratiaSorption";
            this.chbVelratiaSorption.Size = new System.Drawing.Size(119, 17);
            this.chbVelratiaSorption.TabIndex = 51;
            this.chbVelratiaSorption.Text = "Velratia sorption";
            this.chbVelratiaSorption.UseVisualStyleBackColor = true;
            // 
            // chbEpoxyCoatedNonHygroscopicRotor
            // 
            this.chbEpoxyCoatedNonHygroscopicRotor.AutoSize = true;
            this.chbEpoxyCoatedNonHygroscopicRotor.Location = new System.Drawing.Point(5, 73);
            this.chbEpoxyCoatedNonHygroscopicRotor.Name = "chbEpoxyCoatedNonHygroscopicRotor";
            this.chbEpoxyCoatedNonHygroscopicRotor.Size = new System.Drawing.Size(178, 17);
            this.chbEpoxyCoatedNonHygroscopicRotor.TabIndex = 49;
            this.chbEpoxyCoatedNonHygroscopicRotor.Text = "Epoxy coated, non-hygroscopic";
            this.chbEpoxyCoatedNonHygroscopicRotor.UseVisualStyleBackColor = true;
            // 
            // chbEdgeReinforcedNonHygroscopicRotor
            // 
            this.chbEdgeReinforcedNonHygroscopicRotor.AutoSize = true;
            this.chbEdgeReinforcedNonHygroscopicRotor.Location = new System.Drawing.Point(5, 50);
            this.chbEdgeReinforcedNonHygroscopicRotor.Name = "chbEdgeReinforcedNonHygroscopicRotor";
            this.chbEdgeReinforcedNonHygroscopicRotor.Size = new System.Drawing.Size(190, 17);
            this.chbEdgeReinforcedNonHygroscopicRotor.TabIndex = 48;
            this.chbEdgeReinforcedNonHygroscopicRotor.Text = "Non-hygroscopic, edge-reinforced";
            this.chbEdgeReinforcedNonHygroscopicRotor.UseVisualStyleBackColor = true;
            // 
            // chbNonHygroscopicRotor
            // 
            this.chbNonHygroscopicRotor.AutoSize = true;
            this.chbNonHygroscopicRotor.Location = new System.Drawing.Point(5, 27);
            this.chbNonHygroscopicRotor.Name = "chbNonHygroscopicRotor";
            this.chbNonHygroscopicRotor.Size = new System.Drawing.Size(133, 17);
            this.chbNonHygroscopicRotor.TabIndex = 47;
            this.chbNonHygroscopicRotor.Text = "Non-hygroscopic rotor";
            this.chbNonHygroscopicRotor.UseVisualStyleBackColor = true;
            // 
            // chbDesignRegAsorp
            // 
            this.chbDesignRegAsorp.AutoSize = true;
            this.chbDesignRegAsorp.Location = new System.Drawing.Point(5, 4);
            this.chbDesignRegAsorp.Name = "chbDesignRegAsorp";
            this.chbDesignRegAsorp.Size = new System.Drawing.Size(73, 17);
            this.chbDesignRegAsorp.TabIndex = 46;
            this.chbDesignRegAsorp.Text = "RegAsorp";
            this.chbDesignRegAsorp.UseVisualStyleBackColor = true;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.chbFoilSpacing18_270);
            this.panel5.Controls.Add(this.chbFoilSpacing21_270);
            this.panel5.Controls.Add(this.chbFoilSpacing16_270);
            this.panel5.Controls.Add(this.chbFoilSpacing155);
            this.panel5.Controls.Add(this.chbFoilSpacing20);
            this.panel5.Controls.Add(this.chbFoilSpacing14);
            this.panel5.Controls.Add(this.chbFoilSpacing265);
            this.panel5.Controls.Add(this.chbFoilSpacing17);
            this.panel5.Location = new System.Drawing.Point(647, 29);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(243, 100);
            this.panel5.TabIndex = 50;
            // 
            // chbFoilSpacing18_270
            // 
            this.chbFoilSpacing18_270.AutoSize = true;
            this.chbFoilSpacing18_270.Location = new System.Drawing.Point(76, 50);
            this.chbFoilSpacing18_270.Name = "chbFoilSpacing18_270";
            this.chbFoilSpacing18_270.Size = new System.Drawing.Size(90, 17);
            this.chbFoilSpacing18_270.TabIndex = 21;
            this.chbFoilSpacing18_270.Text = "1.8 mm (266)";
            this.chbFoilSpacing18_270.UseVisualStyleBackColor = true;
            // 
            // chbFoilSpacing21_270
            // 
            this.chbFoilSpacing21_270.AutoSize = true;
            this.chbFoilSpacing21_270.Location = new System.Drawing.Point(76, 73);
            this.chbFoilSpacing21_270.Name = "chbFoilSpacing21_270";
            this.chbFoilSpacing21_270.Size = new System.Drawing.Size(90, 17);
            this.chbFoilSpacing21_270.TabIndex = 20;
            this.chbFoilSpacing21_270.Text = "2.1 mm (266)";
            this.chbFoilSpacing21_270.UseVisualStyleBackColor = true;
            // 
            // chbFoilSpacing16_270
            // 
            this.chbFoilSpacing16_270.AutoSize = true;
            this.chbFoilSpacing16_270.Location = new System.Drawing.Point(76, 27);
            this.chbFoilSpacing16_270.Name = "chbFoilSpacing16_270";
            this.chbFoilSpacing16_270.Size = new System.Drawing.Size(90, 17);
            this.chbFoilSpacing16_270.TabIndex = 19;
            this.chbFoilSpacing16_270.Text = "1.6 mm (266)";
            this.chbFoilSpacing16_270.UseVisualStyleBackColor = true;
            // 
            // chbFoilSpacing155
            // 
            this.chbFoilSpacing155.AutoSize = true;
            this.chbFoilSpacing155.Location = new System.Drawing.Point(76, 4);
            this.chbFoilSpacing155.Name = "chbFoilSpacing155";
            this.chbFoilSpacing155.Size = new System.Drawing.Size(67, 17);
            this.chbFoilSpacing155.TabIndex = 18;
            this.chbFoilSpacing155.Text = "1.55 mm";
            this.chbFoilSpacing155.UseVisualStyleBackColor = true;
            // 
            // chbFoilSpacing20
            // 
            this.chbFoilSpacing20.AutoSize = true;
            this.chbFoilSpacing20.Location = new System.Drawing.Point(3, 73);
            this.chbFoilSpacing20.Name = "chbFoilSpacing20";
            this.chbFoilSpacing20.Size = new System.Drawing.Size(61, 17);
            this.chbFoilSpacing20.TabIndex = 17;
            this.chbFoilSpacing20.Text = "2.0 mm";
            this.chbFoilSpacing20.UseVisualStyleBackColor = true;
            // 
            // chbFoilSpacing14
            // 
            this.chbFoilSpacing14.AutoSize = true;
            this.chbFoilSpacing14.Location = new System.Drawing.Point(3, 50);
            this.chbFoilSpacing14.Name = "chbFoilSpacing14";
            this.chbFoilSpacing14.Size = new System.Drawing.Size(61, 17);
            this.chbFoilSpacing14.TabIndex = 16;
            this.chbFoilSpacing14.Text = "1.4 mm";
            this.chbFoilSpacing14.UseVisualStyleBackColor = true;
            // 
            // chbFoilSpacing265
            // 
            this.chbFoilSpacing265.AutoSize = true;
            this.chbFoilSpacing265.Location = new System.Drawing.Point(3, 27);
            this.chbFoilSpacing265.Name = "chbFoilSpacing265";
            this.chbFoilSpacing265.Size = new System.Drawing.Size(67, 17);
            this.chbFoilSpacing265.TabIndex = 15;
            this.chbFoilSpacing265.Text = "2.65 mm";
            this.chbFoilSpacing265.UseVisualStyleBackColor = true;
            // 
            // chbFoilSpacing17
            // 
            this.chbFoilSpacing17.AutoSize = true;
            this.chbFoilSpacing17.Location = new System.Drawing.Point(3, 4);
            this.chbFoilSpacing17.Name = "chbFoilSpacing17";
            this.chbFoilSpacing17.Size = new System.Drawing.Size(61, 17);
            this.chbFoilSpacing17.TabIndex = 14;
            this.chbFoilSpacing17.Text = "1.7 mm";
            this.chbFoilSpacing17.UseVisualStyleBackColor = true;
            // 
            // panelDriveTypePURABCD
            // 
            this.panelDriveTypePURABCD.Controls.Add(this.chbConstantSpeedCoolingRecovery1x230V60Hz);
            this.panelDriveTypePURABCD.Controls.Add(this.chbConstantSpeedCoolingRecovery3x440V60Hz);
            this.panelDriveTypePURABCD.Controls.Add(this.chbConstantSpeedCoolingRecovery3x400V60Hz);
            this.panelDriveTypePURABCD.Controls.Add(this.chbConstantSpeedHeatRecovery3x440V60Hz);
            this.panelDriveTypePURABCD.Controls.Add(this.chbConstantSpeedHeatRecovery1x230V60Hz);
            this.panelDriveTypePURABCD.Controls.Add(this.chbConstantSpeedHeatRecovery3x400V60Hz);
            this.panelDriveTypePURABCD.Controls.Add(this.chbVariableSpeedWithSpeedDetectorAndDisplay);
            this.panelDriveTypePURABCD.Controls.Add(this.chbConstantSpeedCoolingRecovery3x230V50HzNorway);
            this.panelDriveTypePURABCD.Controls.Add(this.chbVariableSpeedWithRotationMonitor1x2305060Hz);
            this.panelDriveTypePURABCD.Controls.Add(this.chbConstantSpeedCoolingRecovery1x230V50Hz);
            this.panelDriveTypePURABCD.Controls.Add(this.chbConstantSpeedCoolingRecovery3x400V50Hz);
            this.panelDriveTypePURABCD.Controls.Add(this.chbConstantSpeedHeatRecovery3x230V50HzNorway);
            this.panelDriveTypePURABCD.Controls.Add(this.chbConstantSpeedHeatRecovery1x230V50Hz);
            this.panelDriveTypePURABCD.Controls.Add(this.chbConstantSpeedHeatRecovery3x400V50Hz);
            this.panelDriveTypePURABCD.Controls.Add(this.chbWithoutMotor);
            this.panelDriveTypePURABCD.Location = new System.Drawing.Point(896, 32);
            this.panelDriveTypePURABCD.Name = "panelDriveTypePURABCD";
            this.panelDriveTypePURABCD.Size = new System.Drawing.Size(507, 347);
            this.panelDriveTypePURABCD.TabIndex = 52;
            // 
            // chbConstantSpeedCoolingRecovery1x230V60Hz
            // 
            this.chbConstantSpeedCoolingRecovery1x230V60Hz.AutoSize = true;
            this.chbConstantSpeedCoolingRecovery1x230V60Hz.Location = new System.Drawing.Point(3, 303);
            this.chbConstantSpeedCoolingRecovery1x230V60Hz.Name = "chbConstantSpeedCoolingRecovery1x230V60Hz";
            this.chbConstantSpeedCoolingRecovery1x230V60Hz.Size = new System.Drawing.Size(268, 17);
            this.chbConstantSpeedCoolingRecovery1x230V60Hz.TabIndex = 28;
            this.chbConstantSpeedCoolingRecovery1x230V60Hz.Text = "Constant speed, cooling recovery. 1x230 V, 60 Hz";
            this.chbConstantSpeedCoolingRecovery1x230V60Hz.UseVisualStyleBackColor = true;
            // 
            // chbConstantSpeedCoolingRecovery3x440V60Hz
            // 
            this.chbConstantSpeedCoolingRecovery3x440V60Hz.AutoSize = true;
            this.chbConstantSpeedCoolingRecovery3x440V60Hz.Location = new System.Drawing.Point(3, 326);
            this.chbConstantSpeedCoolingRecovery3x440V60Hz.Name = "chbConstantSpeedCoolingRecovery3x440V60Hz";
            this.chbConstantSpeedCoolingRecovery3x440V60Hz.Size = new System.Drawing.Size(268, 17);
            this.chbConstantSpeedCoolingRecovery3x440V60Hz.TabIndex = 27;
            this.chbConstantSpeedCoolingRecovery3x440V60Hz.Text = "Constant speed, cooling recovery. 3x440 V, 60 Hz";
            this.chbConstantSpeedCoolingRecovery3x440V60Hz.UseVisualStyleBackColor = true;
            // 
            // chbConstantSpeedCoolingRecovery3x400V60Hz
            // 
            this.chbConstantSpeedCoolingRecovery3x400V60Hz.AutoSize = true;
            this.chbConstantSpeedCoolingRecovery3x400V60Hz.Location = new System.Drawing.Point(3, 280);
            this.chbConstantSpeedCoolingRecovery3x400V60Hz.Name = "chbConstantSpeedCoolingRecovery3x400V60Hz";
            this.chbConstantSpeedCoolingRecovery3x400V60Hz.Size = new System.Drawing.Size(268, 17);
            this.chbConstantSpeedCoolingRecovery3x400V60Hz.TabIndex = 26;
            this.chbConstantSpeedCoolingRecovery3x400V60Hz.Text = "Constant speed, cooling recovery. 3x400 V, 60 Hz";
            this.chbConstantSpeedCoolingRecovery3x400V60Hz.UseVisualStyleBackColor = true;
            // 
            // chbConstantSpeedHeatRecovery3x440V60Hz
            // 
            this.chbConstantSpeedHeatRecovery3x440V60Hz.AutoSize = true;
            this.chbConstantSpeedHeatRecovery3x440V60Hz.Location = new System.Drawing.Point(3, 257);
            this.chbConstantSpeedHeatRecovery3x440V60Hz.Name = "chbConstantSpeedHeatRecovery3x440V60Hz";
            this.chbConstantSpeedHeatRecovery3x440V60Hz.Size = new System.Drawing.Size(257, 17);
            this.chbConstantSpeedHeatRecovery3x440V60Hz.TabIndex = 25;
            this.chbConstantSpeedHeatRecovery3x440V60Hz.Text = "Constant speed, heat recovery. 3x440 V, 60 Hz";
            this.chbConstantSpeedHeatRecovery3x440V60Hz.UseVisualStyleBackColor = true;
            // 
            // chbConstantSpeedHeatRecovery1x230V60Hz
            // 
            this.chbConstantSpeedHeatRecovery1x230V60Hz.AutoSize = true;
            this.chbConstantSpeedHeatRecovery1x230V60Hz.Location = new System.Drawing.Point(3, 234);
            this.chbConstantSpeedHeatRecovery1x230V60Hz.Name = "chbConstantSpeedHeatRecovery1x230V60Hz";
            this.chbConstantSpeedHeatRecovery1x230V60Hz.Size = new System.Drawing.Size(257, 17);
            this.chbConstantSpeedHeatRecovery1x230V60Hz.TabIndex = 24;
            this.chbConstantSpeedHeatRecovery1x230V60Hz.Text = "Constant speed, heat recovery. 1x230 V, 60 Hz";
            this.chbConstantSpeedHeatRecovery1x230V60Hz.UseVisualStyleBackColor = true;
            // 
            // chbConstantSpeedHeatRecovery3x400V60Hz
            // 
            this.chbConstantSpeedHeatRecovery3x400V60Hz.AutoSize = true;
            this.chbConstantSpeedHeatRecovery3x400V60Hz.Location = new System.Drawing.Point(3, 211);
            this.chbConstantSpeedHeatRecovery3x400V60Hz.Name = "chbConstantSpeedHeatRecovery3x400V60Hz";
            this.chbConstantSpeedHeatRecovery3x400V60Hz.Size = new System.Drawing.Size(257, 17);
            this.chbConstantSpeedHeatRecovery3x400V60Hz.TabIndex = 23;
            this.chbConstantSpeedHeatRecovery3x400V60Hz.Text = "Constant speed, heat recovery. 3x400 V, 60 Hz";
            this.chbConstantSpeedHeatRecovery3x400V60Hz.UseVisualStyleBackColor = true;
            // 
            // chbVariableSpeedWithSpeedDetectorAndDisplay
            // 
            this.chbVariableSpeedWithSpeedDetectorAndDisplay.AutoSize = true;
            this.chbVariableSpeedWithSpeedDetectorAndDisplay.Location = new System.Drawing.Point(3, 188);
            this.chbVariableSpeedWithSpeedDetectorAndDisplay.Name = "chbVariableSpeedWithSpeedDetectorAndDisplay";
            this.chbVariableSpeedWithSpeedDetectorAndDisplay.Size = new System.Drawing.Size(438, 17);
            this.chbVariableSpeedWithSpeedDetectorAndDisplay.TabIndex = 22;
            this.chbVariableSpeedWithSpeedDetectorAndDisplay.Text = "Variable speed, with speed detector and display. Size aaa= 125-250. 1X230, 50/60Hz";
            this.chbVariableSpeedWithSpeedDetectorAndDisplay.UseVisualStyleBackColor = true;
            // 
            // chbConstantSpeedCoolingRecovery3x230V50HzNorway
            // 
            this.chbConstantSpeedCoolingRecovery3x230V50HzNorway.AutoSize = true;
            this.chbConstantSpeedCoolingRecovery3x230V50HzNorway.Location = new System.Drawing.Point(3, 142);
            this.chbConstantSpeedCoolingRecovery3x230V50HzNorway.Name = "chbConstantSpeedCoolingRecovery3x230V50HzNorway";
            this.chbConstantSpeedCoolingRecovery3x230V50HzNorway.Size = new System.Drawing.Size(316, 17);
            this.chbConstantSpeedCoolingRecovery3x230V50HzNorway.TabIndex = 21;
            this.chbConstantSpeedCoolingRecovery3x230V50HzNorway.Text = "Constant speed, cooling recovery. 3x230 V, 50 Hz (Norway)";
            this.chbConstantSpeedCoolingRecovery3x230V50HzNorway.UseVisualStyleBackColor = true;
            // 
            // chbVariableSpeedWithRotationMonitor1x2305060Hz
            // 
            this.chbVariableSpeedWithRotationMonitor1x2305060Hz.AutoSize = true;
            this.chbVariableSpeedWithRotationMonitor1x2305060Hz.Location = new System.Drawing.Point(3, 165);
            this.chbVariableSpeedWithRotationMonitor1x2305060Hz.Name = "chbVariableSpeedWithRotationMonitor1x2305060Hz";
            this.chbVariableSpeedWithRotationMonitor1x2305060Hz.Size = new System.Drawing.Size(287, 17);
            this.chbVariableSpeedWithRotationMonitor1x2305060Hz.TabIndex = 20;
            this.chbVariableSpeedWithRotationMonitor1x2305060Hz.Text = "Variable speed, with rotation monitor. 1x230, 50/60Hz";
            this.chbVariableSpeedWithRotationMonitor1x2305060Hz.UseVisualStyleBackColor = true;
            // 
            // chbConstantSpeedCoolingRecovery1x230V50Hz
            // 
            this.chbConstantSpeedCoolingRecovery1x230V50Hz.AutoSize = true;
            this.chbConstantSpeedCoolingRecovery1x230V50Hz.Location = new System.Drawing.Point(3, 119);
            this.chbConstantSpeedCoolingRecovery1x230V50Hz.Name = "chbConstantSpeedCoolingRecovery1x230V50Hz";
            this.chbConstantSpeedCoolingRecovery1x230V50Hz.Size = new System.Drawing.Size(268, 17);
            this.chbConstantSpeedCoolingRecovery1x230V50Hz.TabIndex = 19;
            this.chbConstantSpeedCoolingRecovery1x230V50Hz.Text = "Constant speed, cooling recovery. 1x230 V, 50 Hz";
            this.chbConstantSpeedCoolingRecovery1x230V50Hz.UseVisualStyleBackColor = true;
            // 
            // chbConstantSpeedCoolingRecovery3x400V50Hz
            // 
            this.chbConstantSpeedCoolingRecovery3x400V50Hz.AutoSize = true;
            this.chbConstantSpeedCoolingRecovery3x400V50Hz.Location = new System.Drawing.Point(3, 96);
            this.chbConstantSpeedCoolingRecovery3x400V50Hz.Name = "chbConstantSpeedCoolingRecovery3x400V50Hz";
            this.chbConstantSpeedCoolingRecovery3x400V50Hz.Size = new System.Drawing.Size(268, 17);
            this.chbConstantSpeedCoolingRecovery3x400V50Hz.TabIndex = 18;
            this.chbConstantSpeedCoolingRecovery3x400V50Hz.Text = "Constant speed, cooling recovery. 3x400 V, 50 Hz";
            this.chbConstantSpeedCoolingRecovery3x400V50Hz.UseVisualStyleBackColor = true;
            // 
            // chbConstantSpeedHeatRecovery3x230V50HzNorway
            // 
            this.chbConstantSpeedHeatRecovery3x230V50HzNorway.AutoSize = true;
            this.chbConstantSpeedHeatRecovery3x230V50HzNorway.Location = new System.Drawing.Point(3, 73);
            this.chbConstantSpeedHeatRecovery3x230V50HzNorway.Name = "chbConstantSpeedHeatRecovery3x230V50HzNorway";
            this.chbConstantSpeedHeatRecovery3x230V50HzNorway.Size = new System.Drawing.Size(305, 17);
            this.chbConstantSpeedHeatRecovery3x230V50HzNorway.TabIndex = 17;
            this.chbConstantSpeedHeatRecovery3x230V50HzNorway.Text = "Constant speed, heat recovery. 3x230 V, 50 Hz (Norway)";
            this.chbConstantSpeedHeatRecovery3x230V50HzNorway.UseVisualStyleBackColor = true;
            // 
            // chbConstantSpeedHeatRecovery1x230V50Hz
            // 
            this.chbConstantSpeedHeatRecovery1x230V50Hz.AutoSize = true;
            this.chbConstantSpeedHeatRecovery1x230V50Hz.Location = new System.Drawing.Point(3, 50);
            this.chbConstantSpeedHeatRecovery1x230V50Hz.Name = "chbConstantSpeedHeatRecovery1x230V50Hz";
            this.chbConstantSpeedHeatRecovery1x230V50Hz.Size = new System.Drawing.Size(257, 17);
            this.chbConstantSpeedHeatRecovery1x230V50Hz.TabIndex = 16;
            this.chbConstantSpeedHeatRecovery1x230V50Hz.Text = "Constant speed, heat recovery. 1x230 V, 50 Hz";
            this.chbConstantSpeedHeatRecovery1x230V50Hz.UseVisualStyleBackColor = true;
            // 
            // chbConstantSpeedHeatRecovery3x400V50Hz
            // 
            this.chbConstantSpeedHeatRecovery3x400V50Hz.AutoSize = true;
            this.chbConstantSpeedHeatRecovery3x400V50Hz.Location = new System.Drawing.Point(3, 27);
            this.chbConstantSpeedHeatRecovery3x400V50Hz.Name = "chbConstantSpeedHeatRecovery3x400V50Hz";
            this.chbConstantSpeedHeatRecovery3x400V50Hz.Size = new System.Drawing.Size(257, 17);
            this.chbConstantSpeedHeatRecovery3x400V50Hz.TabIndex = 15;
            this.chbConstantSpeedHeatRecovery3x400V50Hz.Text = "Constant speed, heat recovery. 3x400 V, 50 Hz";
            this.chbConstantSpeedHeatRecovery3x400V50Hz.UseVisualStyleBackColor = true;
            // 
            // chbWithoutMotor
            // 
            this.chbWithoutMotor.AutoSize = true;
            this.chbWithoutMotor.Location = new System.Drawing.Point(3, 4);
            this.chbWithoutMotor.Name = "chbWithoutMotor";
            this.chbWithoutMotor.Size = new System.Drawing.Size(95, 17);
            this.chbWithoutMotor.TabIndex = 14;
            this.chbWithoutMotor.Text = "Without motor";
            this.chbWithoutMotor.UseVisualStyleBackColor = true;
            // 
            // lblDriveType
            // 
            this.lblDriveType.AutoSize = true;
            this.lblDriveType.Location = new System.Drawing.Point(896, 13);
            this.lblDriveType.Name = "lblDriveType";
            this.lblDriveType.Size = new System.Drawing.Size(57, 13);
            this.lblDriveType.TabIndex = 51;
            this.lblDriveType.Text = "Drive type";
            // 
            // panelDriveTypePUMO
            // 
            this.panelDriveTypePUMO.Controls.Add(this.chbConstantSspeedCoolingRecovery3x440V60Hz);
            this.panelDriveTypePUMO.Controls.Add(this.chbConstantSpeedCoolingRecovery3x220240380420V60Hz);
            this.panelDriveTypePUMO.Controls.Add(this.chbVariableSpeedFrequencyInverterWithSpeedDetector1x220240V5060HzRotorSize345500);
            this.panelDriveTypePUMO.Controls.Add(this.chbConstantSpeedHeatRecovery3x220240380420V60Hz);
            this.panelDriveTypePUMO.Controls.Add(this.chbVariableSpeedWithDisplay1x220240V5060HzInclRotMonitorRotorSize060340);
            this.panelDriveTypePUMO.Controls.Add(this.chbVariableSpeedStandardInclRotMonitor1x220240V5060HzRotorSize60340);
            this.panelDriveTypePUMO.Controls.Add(this.chbConstantSpeedCoolingRecovery3x220240380420V50Hz);
            this.panelDriveTypePUMO.Controls.Add(this.chbWithoutMotorCalculatedForCoolingRecovery);
            this.panelDriveTypePUMO.Controls.Add(this.chbConstantSpeedHeatRecovery3x220240380420V50Hz);
            this.panelDriveTypePUMO.Controls.Add(this.chbWithoutMotorCalculatedForHeatRecovery);
            this.panelDriveTypePUMO.Location = new System.Drawing.Point(896, 381);
            this.panelDriveTypePUMO.Name = "panelDriveTypePUMO";
            this.panelDriveTypePUMO.Size = new System.Drawing.Size(507, 230);
            this.panelDriveTypePUMO.TabIndex = 53;
            // 
            // chbConstantSspeedCoolingRecovery3x440V60Hz
            // 
            this.chbConstantSspeedCoolingRecovery3x440V60Hz.AutoSize = true;
            this.chbConstantSspeedCoolingRecovery3x440V60Hz.Location = new System.Drawing.Point(3, 211);
            this.chbConstantSspeedCoolingRecovery3x440V60Hz.Name = "chbConstantSspeedCoolingRecovery3x440V60Hz";
            this.chbConstantSspeedCoolingRecovery3x440V60Hz.Size = new System.Drawing.Size(258, 17);
            this.chbConstantSspeedCoolingRecovery3x440V60Hz.TabIndex = 23;
            this.chbConstantSspeedCoolingRecovery3x440V60Hz.Text = "Constant speed, cooling recovery 3x440V, 60Hz";
            this.chbConstantSspeedCoolingRecovery3x440V60Hz.UseVisualStyleBackColor = true;
            // 
            // chbConstantSpeedCoolingRecovery3x220240380420V60Hz
            // 
            this.chbConstantSpeedCoolingRecovery3x220240380420V60Hz.AutoSize = true;
            this.chbConstantSpeedCoolingRecovery3x220240380420V60Hz.Location = new System.Drawing.Point(3, 188);
            this.chbConstantSpeedCoolingRecovery3x220240380420V60Hz.Name = "chbConstantSpeedCoolingRecovery3x220240380420V60Hz";
            this.chbConstantSpeedCoolingRecovery3x220240380420V60Hz.Size = new System.Drawing.Size(324, 17);
            this.chbConstantSpeedCoolingRecovery3x220240380420V60Hz.TabIndex = 22;
            this.chbConstantSpeedCoolingRecovery3x220240380420V60Hz.Text = "Constant speed, cooling recovery 3x220-240/380-420V, 60Hz";
            this.chbConstantSpeedCoolingRecovery3x220240380420V60Hz.UseVisualStyleBackColor = true;
            // 
            // chbVariableSpeedFrequencyInverterWithSpeedDetector1x220240V5060HzRotorSize345500
            // 
            this.chbVariableSpeedFrequencyInverterWithSpeedDetector1x220240V5060HzRotorSize345500.AutoSize = true;
            this.chbVariableSpeedFrequencyInverterWithSpeedDetector1x220240V5060HzRotorSize345500.Location = new System.Drawing.Point(3, 142);
            this.chbVariableSpeedFrequencyInverterWithSpeedDetector1x220240V5060HzRotorSize345500.Name = "chbVariableSpeedFrequencyInverterWithSpeedDetector1x220240V5060HzRotorSize345500";
            this.chbVariableSpeedFrequencyInverterWithSpeedDetector1x220240V5060HzRotorSize345500.Size = new System.Drawing.Size(508, 17);
            this.chbVariableSpeedFrequencyInverterWithSpeedDetector1x220240V5060HzRotorSize345500.TabIndex = 21;
            this.chbVariableSpeedFrequencyInverterWithSpeedDetector1x220240V5060HzRotorSize345500.Text = "Variable speed, frequency inverter with speed detector, 1x220-240V, 50/60Hz (rotor size=345-500)";
            this.chbVariableSpeedFrequencyInverterWithSpeedDetector1x220240V5060HzRotorSize345500.UseVisualStyleBackColor = true;
            // 
            // chbConstantSpeedHeatRecovery3x220240380420V60Hz
            // 
            this.chbConstantSpeedHeatRecovery3x220240380420V60Hz.AutoSize = true;
            this.chbConstantSpeedHeatRecovery3x220240380420V60Hz.Location = new System.Drawing.Point(3, 165);
            this.chbConstantSpeedHeatRecovery3x220240380420V60Hz.Name = "chbConstantSpeedHeatRecovery3x220240380420V60Hz";
            this.chbConstantSpeedHeatRecovery3x220240380420V60Hz.Size = new System.Drawing.Size(313, 17);
            this.chbConstantSpeedHeatRecovery3x220240380420V60Hz.TabIndex = 20;
            this.chbConstantSpeedHeatRecovery3x220240380420V60Hz.Text = "Constant speed, heat recovery 3x220-240/380-420V, 60Hz";
            this.chbConstantSpeedHeatRecovery3x220240380420V60Hz.UseVisualStyleBackColor = true;
            // 
            // chbVariableSpeedWithDisplay1x220240V5060HzInclRotMonitorRotorSize060340
            // 
            this.chbVariableSpeedWithDisplay1x220240V5060HzInclRotMonitorRotorSize060340.AutoSize = true;
            this.chbVariableSpeedWithDisplay1x220240V5060HzInclRotMonitorRotorSize060340.Location = new System.Drawing.Point(3, 119);
            this.chbVariableSpeedWithDisplay1x220240V5060HzInclRotMonitorRotorSize060340.Name = "chbVariableSpeedWithDisplay1x220240V5060HzInclRotMonitorRotorSize060340";
            this.chbVariableSpeedWithDisplay1x220240V5060HzInclRotMonitorRotorSize060340.Size = new System.Drawing.Size(457, 17);
            this.chbVariableSpeedWithDisplay1x220240V5060HzInclRotMonitorRotorSize060340.TabIndex = 19;
            this.chbVariableSpeedWithDisplay1x220240V5060HzInclRotMonitorRotorSize060340.Text = "Variable speed, with display, 1x220-240V, 50/60Hz incl. rot. monitor (rotor size=060-340)";
            this.chbVariableSpeedWithDisplay1x220240V5060HzInclRotMonitorRotorSize060340.UseVisualStyleBackColor = true;
            // 
            // chbVariableSpeedStandardInclRotMonitor1x220240V5060HzRotorSize60340
            // 
            this.chbVariableSpeedStandardInclRotMonitor1x220240V5060HzRotorSize60340.AutoSize = true;
            this.chbVariableSpeedStandardInclRotMonitor1x220240V5060HzRotorSize60340.Location = new System.Drawing.Point(3, 96);
            this.chbVariableSpeedStandardInclRotMonitor1x220240V5060HzRotorSize60340.Name = "chbVariableSpeedStandardInclRotMonitor1x220240V5060HzRotorSize60340";
            this.chbVariableSpeedStandardInclRotMonitor1x220240V5060HzRotorSize60340.Size = new System.Drawing.Size(444, 17);
            this.chbVariableSpeedStandardInclRotMonitor1x220240V5060HzRotorSize60340.TabIndex = 18;
            this.chbVariableSpeedStandardInclRotMonitor1x220240V5060HzRotorSize60340.Text = "Variable speed, standard, incl. rot. monitor 1x220-240V, 50/60Hz (rotor size=060-340)";
            this.chbVariableSpeedStandardInclRotMonitor1x220240V5060HzRotorSize60340.UseVisualStyleBackColor = true;
            // 
            // chbConstantSpeedCoolingRecovery3x220240380420V50Hz
            // 
            this.chbConstantSpeedCoolingRecovery3x220240380420V50Hz.AutoSize = true;
            this.chbConstantSpeedCoolingRecovery3x220240380420V50Hz.Location = new System.Drawing.Point(3, 73);
            this.chbConstantSpeedCoolingRecovery3x220240380420V50Hz.Name = "chbConstantSpeedCoolingRecovery3x220240380420V50Hz";
            this.chbConstantSpeedCoolingRecovery3x220240380420V50Hz.Size = new System.Drawing.Size(324, 17);
            this.chbConstantSpeedCoolingRecovery3x220240380420V50Hz.TabIndex = 17;
            this.chbConstantSpeedCoolingRecovery3x220240380420V50Hz.Text = "Constant speed, cooling recovery 3x220-240/380-420V, 50Hz";
            this.chbConstantSpeedCoolingRecovery3x220240380420V50Hz.UseVisualStyleBackColor = true;
            // 
            // chbWithoutMotorCalculatedForCoolingRecovery
            // 
            this.chbWithoutMotorCalculatedForCoolingRecovery.AutoSize = true;
            this.chbWithoutMotorCalculatedForCoolingRecovery.Location = new System.Drawing.Point(3, 50);
            this.chbWithoutMotorCalculatedForCoolingRecovery.Name = "chbWithoutMotorCalculatedForCoolingRecovery";
            this.chbWithoutMotorCalculatedForCoolingRecovery.Size = new System.Drawing.Size(251, 17);
            this.chbWithoutMotorCalculatedForCoolingRecovery.TabIndex = 16;
            this.chbWithoutMotorCalculatedForCoolingRecovery.Text = "Without motor. Calculated for cooling recovery";
            this.chbWithoutMotorCalculatedForCoolingRecovery.UseVisualStyleBackColor = true;
            // 
            // chbConstantSpeedHeatRecovery3x220240380420V50Hz
            // 
            this.chbConstantSpeedHeatRecovery3x220240380420V50Hz.AutoSize = true;
            this.chbConstantSpeedHeatRecovery3x220240380420V50Hz.Location = new System.Drawing.Point(3, 27);
            this.chbConstantSpeedHeatRecovery3x220240380420V50Hz.Name = "chbConstantSpeedHeatRecovery3x220240380420V50Hz";
            this.chbConstantSpeedHeatRecovery3x220240380420V50Hz.Size = new System.Drawing.Size(313, 17);
            this.chbConstantSpeedHeatRecovery3x220240380420V50Hz.TabIndex = 15;
            this.chbConstantSpeedHeatRecovery3x220240380420V50Hz.Text = "Constant speed, heat recovery 3x220-240/380-420V, 50Hz";
            this.chbConstantSpeedHeatRecovery3x220240380420V50Hz.UseVisualStyleBackColor = true;
            // 
            // chbWithoutMotorCalculatedForHeatRecovery
            // 
            this.chbWithoutMotorCalculatedForHeatRecovery.AutoSize = true;
            this.chbWithoutMotorCalculatedForHeatRecovery.Location = new System.Drawing.Point(3, 4);
            this.chbWithoutMotorCalculatedForHeatRecovery.Name = "chbWithoutMotorCalculatedForHeatRecovery";
            this.chbWithoutMotorCalculatedForHeatRecovery.Size = new System.Drawing.Size(240, 17);
            this.chbWithoutMotorCalculatedForHeatRecovery.TabIndex = 14;
            this.chbWithoutMotorCalculatedForHeatRecovery.Text = "Without motor. Calculated for heat recovery";
            this.chbWithoutMotorCalculatedForHeatRecovery.UseVisualStyleBackColor = true;
            // 
            // panelDriveTypePUSA
            // 
            this.panelDriveTypePUSA.Controls.Add(this.chbConstantSpeedCoolingRecovery3x400V50HzPUSA);
            this.panelDriveTypePUSA.Controls.Add(this.chbVariableSpeedWith1X220VTo240V50Or60HzWithSpeedDetectorPUSA);
            this.panelDriveTypePUSA.Controls.Add(this.chbConstantSpeedHeatRecovery3x400V50HzPUSA);
            this.panelDriveTypePUSA.Controls.Add(this.chbWithoutMotorPUSA);
            this.panelDriveTypePUSA.Location = new System.Drawing.Point(897, 620);
            this.panelDriveTypePUSA.Name = "panelDriveTypePUSA";
            this.panelDriveTypePUSA.Size = new System.Drawing.Size(505, 92);
            this.panelDriveTypePUSA.TabIndex = 54;
            // 
            // chbConstantSpeedCoolingRecovery3x400V50HzPUSA
            // 
            this.chbConstantSpeedCoolingRecovery3x400V50HzPUSA.AutoSize = true;
            this.chbConstantSpeedCoolingRecovery3x400V50HzPUSA.Location = new System.Drawing.Point(2, 72);
            this.chbConstantSpeedCoolingRecovery3x400V50HzPUSA.Name = "chbConstantSpeedCoolingRecovery3x400V50HzPUSA";
            this.chbConstantSpeedCoolingRecovery3x400V50HzPUSA.Size = new System.Drawing.Size(268, 17);
            this.chbConstantSpeedCoolingRecovery3x400V50HzPUSA.TabIndex = 21;
            this.chbConstantSpeedCoolingRecovery3x400V50HzPUSA.Text = "Constant speed, cooling recovery. 3x400 V, 50 Hz";
            this.chbConstantSpeedCoolingRecovery3x400V50HzPUSA.UseVisualStyleBackColor = true;
            // 
            // chbVariableSpeedWith1X220VTo240V50Or60HzWithSpeedDetectorPUSA
            // 
            this.chbVariableSpeedWith1X220VTo240V50Or60HzWithSpeedDetectorPUSA.AutoSize = true;
            this.chbVariableSpeedWith1X220VTo240V50Or60HzWithSpeedDetectorPUSA.Location = new System.Drawing.Point(2, 49);
            this.chbVariableSpeedWith1X220VTo240V50Or60HzWithSpeedDetectorPUSA.Name = "chbVariableSpeedWith1X220VTo240V50Or60HzWithSpeedDetectorPUSA";
            this.chbVariableSpeedWith1X220VTo240V50Or60HzWithSpeedDetectorPUSA.Size = new System.Drawing.Size(307, 17);
            this.chbVariableSpeedWith1X220VTo240V50Or60HzWithSpeedDetectorPUSA.TabIndex = 20;
            this.chbVariableSpeedWith1X220VTo240V50Or60HzWithSpeedDetectorPUSA.Text = "Variable speed with speed detector, 1x220-240V, 50/60Hz";
            this.chbVariableSpeedWith1X220VTo240V50Or60HzWithSpeedDetectorPUSA.UseVisualStyleBackColor = true;
            // 
            // chbConstantSpeedHeatRecovery3x400V50HzPUSA
            // 
            this.chbConstantSpeedHeatRecovery3x400V50HzPUSA.AutoSize = true;
            this.chbConstantSpeedHeatRecovery3x400V50HzPUSA.Location = new System.Drawing.Point(2, 26);
            this.chbConstantSpeedHeatRecovery3x400V50HzPUSA.Name = "chbConstantSpeedHeatRecovery3x400V50HzPUSA";
            this.chbConstantSpeedHeatRecovery3x400V50HzPUSA.Size = new System.Drawing.Size(257, 17);
            this.chbConstantSpeedHeatRecovery3x400V50HzPUSA.TabIndex = 19;
            this.chbConstantSpeedHeatRecovery3x400V50HzPUSA.Text = "Constant speed, heat recovery. 3x400 V, 50 Hz";
            this.chbConstantSpeedHeatRecovery3x400V50HzPUSA.UseVisualStyleBackColor = true;
            // 
            // chbWithoutMotorPUSA
            // 
            this.chbWithoutMotorPUSA.AutoSize = true;
            this.chbWithoutMotorPUSA.Location = new System.Drawing.Point(2, 3);
            this.chbWithoutMotorPUSA.Name = "chbWithoutMotorPUSA";
            this.chbWithoutMotorPUSA.Size = new System.Drawing.Size(95, 17);
            this.chbWithoutMotorPUSA.TabIndex = 18;
            this.chbWithoutMotorPUSA.Text = "Without motor";
            this.chbWithoutMotorPUSA.UseVisualStyleBackColor = true;
            // 
            // NetPriceListControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.panelDriveTypePUSA);
            this.Controls.Add(this.panelDriveTypePUMO);
            this.Controls.Add(this.panelDriveTypePURABCD);
            this.Controls.Add(this.lblDriveType);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblAlfaCode);
            this.Controls.Add(this.btnExcelExport);
            this.Controls.Add(this.lbDesignHeader);
            this.Controls.Add(this.lbFoilspacingHeader);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.gcNetPriceTable);
            this.Name = "NetPriceListControl";
            this.Size = new System.Drawing.Size(1409, 722);
            ((System.ComponentModel.ISupportInitialize)(this.gcNetPriceTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panelDriveTypePURABCD.ResumeLayout(false);
            this.panelDriveTypePURABCD.PerformLayout();
            this.panelDriveTypePUMO.ResumeLayout(false);
            this.panelDriveTypePUMO.PerformLayout();
            this.panelDriveTypePUSA.ResumeLayout(false);
            this.panelDriveTypePUSA.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbFoilspacingHeader;
        private System.Windows.Forms.Label lbDesignHeader;
        private System.Windows.Forms.Button btnUpdate;
        private DevExpress.XtraGrid.GridControl gcNetPriceTable;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnExcelExport;
        private System.Windows.Forms.SaveFileDialog saveExcelFileDialog;
        private System.Windows.Forms.Label lblAlfaCode;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton rdbAlfaCode_PUMO;
        private System.Windows.Forms.RadioButton rdbAlfaCode_PURABCD;
        private System.Windows.Forms.RadioButton rdbAlfaCode_PUML;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton rdbRotorDia_10cm;
        private System.Windows.Forms.RadioButton rdbRotorDia_5cm;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.CheckBox chbRegAsorpEdgeReinforced;
        private System.Windows.Forms.CheckBox chbVelratiaSorptionEdgeReinforced;
        private System.Windows.Forms.CheckBox chbVelratiaSorption;
        private System.Windows.Forms.CheckBox chbEpoxyCoatedNonHygroscopicRotor;
        private System.Windows.Forms.CheckBox chbEdgeReinforcedNonHygroscopicRotor;
        private System.Windows.Forms.CheckBox chbNonHygroscopicRotor;
        private System.Windows.Forms.CheckBox chbDesignRegAsorp;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.CheckBox chbFoilSpacing155;
        private System.Windows.Forms.CheckBox chbFoilSpacing20;
        private System.Windows.Forms.CheckBox chbFoilSpacing14;
        private System.Windows.Forms.CheckBox chbFoilSpacing265;
        private System.Windows.Forms.CheckBox chbFoilSpacing17;
        private System.Windows.Forms.CheckBox chbFoilSpacing18_270;
        private System.Windows.Forms.CheckBox chbFoilSpacing21_270;
        private System.Windows.Forms.CheckBox chbFoilSpacing16_270;
        private System.Windows.Forms.Panel panelDriveTypePURABCD;
        private System.Windows.Forms.CheckBox chbConstantSpeedCoolingRecovery1x230V60Hz;
        private System.Windows.Forms.CheckBox chbConstantSpeedCoolingRecovery3x440V60Hz;
        private System.Windows.Forms.CheckBox chbConstantSpeedCoolingRecovery3x400V60Hz;
        private System.Windows.Forms.CheckBox chbConstantSpeedHeatRecovery3x440V60Hz;
        private System.Windows.Forms.CheckBox chbConstantSpeedHeatRecovery1x230V60Hz;
        private System.Windows.Forms.CheckBox chbConstantSpeedHeatRecovery3x400V60Hz;
        private System.Windows.Forms.CheckBox chbVariableSpeedWithSpeedDetectorAndDisplay;
        private System.Windows.Forms.CheckBox chbConstantSpeedCoolingRecovery3x230V50HzNorway;
        private System.Windows.Forms.CheckBox chbVariableSpeedWithRotationMonitor1x2305060Hz;
        private System.Windows.Forms.CheckBox chbConstantSpeedCoolingRecovery1x230V50Hz;
        private System.Windows.Forms.CheckBox chbConstantSpeedCoolingRecovery3x400V50Hz;
        private System.Windows.Forms.CheckBox chbConstantSpeedHeatRecovery3x230V50HzNorway;
        private System.Windows.Forms.CheckBox chbConstantSpeedHeatRecovery1x230V50Hz;
        private System.Windows.Forms.CheckBox chbConstantSpeedHeatRecovery3x400V50Hz;
        private System.Windows.Forms.CheckBox chbWithoutMotor;
        private System.Windows.Forms.Label lblDriveType;
        private System.Windows.Forms.Panel panelDriveTypePUMO;
        private System.Windows.Forms.CheckBox chbConstantSspeedCoolingRecovery3x440V60Hz;
        private System.Windows.Forms.CheckBox chbConstantSpeedCoolingRecovery3x220240380420V60Hz;
        private System.Windows.Forms.CheckBox chbVariableSpeedFrequencyInverterWithSpeedDetector1x220240V5060HzRotorSize345500;
        private System.Windows.Forms.CheckBox chbConstantSpeedHeatRecovery3x220240380420V60Hz;
        private System.Windows.Forms.CheckBox chbVariableSpeedWithDisplay1x220240V5060HzInclRotMonitorRotorSize060340;
        private System.Windows.Forms.CheckBox chbVariableSpeedStandardInclRotMonitor1x220240V5060HzRotorSize60340;
        private System.Windows.Forms.CheckBox chbConstantSpeedCoolingRecovery3x220240380420V50Hz;
        private System.Windows.Forms.CheckBox chbWithoutMotorCalculatedForCoolingRecovery;
        private System.Windows.Forms.CheckBox chbConstantSpeedHeatRecovery3x220240380420V50Hz;
        private System.Windows.Forms.CheckBox chbWithoutMotorCalculatedForHeatRecovery;
        private System.Windows.Forms.Panel panelDriveTypePUSA;
        private System.Windows.Forms.CheckBox chbConstantSpeedCoolingRecovery3x400V50HzPUSA;
        private System.Windows.Forms.CheckBox chbVariableSpeedWith1X220VTo240V50Or60HzWithSpeedDetectorPUSA;
        private System.Windows.Forms.CheckBox chbConstantSpeedHeatRecovery3x400V50HzPUSA;
        private System.Windows.Forms.CheckBox chbWithoutMotorPUSA;
    }
}
