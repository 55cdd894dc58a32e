namespace ObveZo.Controls
{
    partial class CalculationControl
    {
        private void InitializeComponentPart3()
        {
            this.lblOrderingKeysWidthTitle.Text = "Width";
            this.lblOrderingKeysWidthTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblOrderingKeysHeightTitle
            // 
            this.lblOrderingKeysHeightTitle.Location = new System.Drawing.Point(45, 45);
            this.lblOrderingKeysHeightTitle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblOrderingKeysHeightTitle.Name = "lblOrderingKeysHeightTitle";
            this.lblOrderingKeysHeightTitle.Size = new System.Drawing.Size(92, 13);
            this.lblOrderingKeysHeightTitle.TabIndex = 10;
            this.lblOrderingKeysHeightTitle.Text = "Height";
            this.lblOrderingKeysHeightTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblOrderingKeysCasingMaterial
            // 
            this.lblOrderingKeysCasingMaterial.Location = new System.Drawing.Point(45, 89);
            this.lblOrderingKeysCasingMaterial.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblOrderingKeysCasingMaterial.Name = "lblOrderingKeysCasingMaterial";
            this.lblOrderingKeysCasingMaterial.Size = new System.Drawing.Size(92, 13);
            this.lblOrderingKeysCasingMaterial.TabIndex = 37;
            this.lblOrderingKeysCasingMaterial.Text = "Material";
            this.lblOrderingKeysCasingMaterial.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblOrderingKeysDriveCode
            // 
            this.lblOrderingKeysDriveCode.AutoSize = true;
            this.lblOrderingKeysDriveCode.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.lblOrderingKeysDriveCode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(108)))), ((int)(((byte)(63)))));
            this.lblOrderingKeysDriveCode.Location = new System.Drawing.Point(122, 450);
            this.lblOrderingKeysDriveCode.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblOrderingKeysDriveCode.Name = "lblOrderingKeysDriveCode";
            this.lblOrderingKeysDriveCode.Size = new System.Drawing.Size(12, 13);
            this.lblOrderingKeysDriveCode.TabIndex = 423;
            this.lblOrderingKeysDriveCode.Text = "-";
            // 
            // lblOrderingKeysDriveSummaryCode
            // 
            this.lblOrderingKeysDriveSummaryCode.AutoSize = true;
            this.lblOrderingKeysDriveSummaryCode.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.lblOrderingKeysDriveSummaryCode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(108)))), ((int)(((byte)(63)))));
            this.lblOrderingKeysDriveSummaryCode.Location = new System.Drawing.Point(530, 719);
            this.lblOrderingKeysDriveSummaryCode.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblOrderingKeysDriveSummaryCode.Name = "lblOrderingKeysDriveSummaryCode";
            this.lblOrderingKeysDriveSummaryCode.Size = new System.Drawing.Size(12, 13);
            this.lblOrderingKeysDriveSummaryCode.TabIndex = 423;
            this.lblOrderingKeysDriveSummaryCode.Text = "-";
            // 
            // panelOrderingKeysPumo
            // 
            this.panelOrderingKeysPumo.Controls.Add(this.cbOrderingKeysPumoDeliveryVersion);
            this.panelOrderingKeysPumo.Controls.Add(this.lblPumoSpecificSettingsTitle);
            this.panelOrderingKeysPumo.Controls.Add(this.lblOrderingKeysDeliveryVersion);
            this.panelOrderingKeysPumo.Controls.Add(this.lblOrderingKeysPumoInspectionSide);
            this.panelOrderingKeysPumo.Controls.Add(this.lblOrderingKeysDirectionOfAirflow);
            this.panelOrderingKeysPumo.Controls.Add(this.cbOrderingKeysPumoInspectionSide);
            this.panelOrderingKeysPumo.Controls.Add(this.cbOrderingKeysDirectionOfAirflow);
            this.panelOrderingKeysPumo.Location = new System.Drawing.Point(525, 319);
            this.panelOrderingKeysPumo.Margin = new System.Windows.Forms.Padding(2);
            this.panelOrderingKeysPumo.Name = "panelOrderingKeysPumo";
            this.panelOrderingKeysPumo.Size = new System.Drawing.Size(480, 117);
            this.panelOrderingKeysPumo.TabIndex = 415;
            // 
            // cbOrderingKeysPumoDeliveryVersion
            // 
            this.cbOrderingKeysPumoDeliveryVersion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOrderingKeysPumoDeliveryVersion.FormattingEnabled = true;
            this.cbOrderingKeysPumoDeliveryVersion.Location = new System.Drawing.Point(141, 64);
            this.cbOrderingKeysPumoDeliveryVersion.Margin = new System.Windows.Forms.Padding(2);
            this.cbOrderingKeysPumoDeliveryVersion.Name = "cbOrderingKeysPumoDeliveryVersion";
            this.cbOrderingKeysPumoDeliveryVersion.Size = new System.Drawing.Size(330, 20);
            this.cbOrderingKeysPumoDeliveryVersion.TabIndex = 58;
            // 
            // lblPumoSpecificSettingsTitle
            // 
            this.lblPumoSpecificSettingsTitle.AutoSize = true;
            this.lblPumoSpecificSettingsTitle.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblPumoSpecificSettingsTitle.Location = new System.Drawing.Point(2, 2);
            this.lblPumoSpecificSettingsTitle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblPumoSpecificSettingsTitle.Name = "lblPumoSpecificSettingsTitle";
            this.lblPumoSpecificSettingsTitle.Size = new System.Drawing.Size(145, 14);
            this.lblPumoSpecificSettingsTitle.TabIndex = 51;
            this.lblPumoSpecificSettingsTitle.Text = "PUMO specific settings";
            // 
            // lblOrderingKeysDeliveryVersion
            // 
            this.lblOrderingKeysDeliveryVersion.Location = new System.Drawing.Point(7, 67);
            this.lblOrderingKeysDeliveryVersion.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblOrderingKeysDeliveryVersion.Name = "lblOrderingKeysDeliveryVersion";
            this.lblOrderingKeysDeliveryVersion.Size = new System.Drawing.Size(130, 13);
            this.lblOrderingKeysDeliveryVersion.TabIndex = 57;
            this.lblOrderingKeysDeliveryVersion.Text = "Delivery Version";
            this.lblOrderingKeysDeliveryVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblOrderingKeysPumoInspectionSide
            // 
            this.lblOrderingKeysPumoInspectionSide.Location = new System.Drawing.Point(7, 23);
            this.lblOrderingKeysPumoInspectionSide.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblOrderingKeysPumoInspectionSide.Name = "lblOrderingKeysPumoInspectionSide";
            this.lblOrderingKeysPumoInspectionSide.Size = new System.Drawing.Size(130, 13);
            this.lblOrderingKeysPumoInspectionSide.TabIndex = 8;
            this.lblOrderingKeysPumoInspectionSide.Text = "Inspection side";
            this.lblOrderingKeysPumoInspectionSide.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblOrderingKeysDirectionOfAirflow
            // 
            this.lblOrderingKeysDirectionOfAirflow.Location = new System.Drawing.Point(7, 45);
            this.lblOrderingKeysDirectionOfAirflow.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblOrderingKeysDirectionOfAirflow.Name = "lblOrderingKeysDirectionOfAirflow";
            this.lblOrderingKeysDirectionOfAirflow.Size = new System.Drawing.Size(130, 13);
            this.lblOrderingKeysDirectionOfAirflow.TabIndex = 10;
            this.lblOrderingKeysDirectionOfAirflow.Text = "Direction of Airflow";
            this.lblOrderingKeysDirectionOfAirflow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbOrderingKeysPumoInspectionSide
            // 
            this.cbOrderingKeysPumoInspectionSide.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOrderingKeysPumoInspectionSide.FormattingEnabled = true;
            this.cbOrderingKeysPumoInspectionSide.Location = new System.Drawing.Point(141, 20);
            this.cbOrderingKeysPumoInspectionSide.Margin = new System.Windows.Forms.Padding(2);
            this.cbOrderingKeysPumoInspectionSide.Name = "cbOrderingKeysPumoInspectionSide";
            this.cbOrderingKeysPumoInspectionSide.Size = new System.Drawing.Size(330, 20);
            this.cbOrderingKeysPumoInspectionSide.TabIndex = 43;
            // 
            // cbOrderingKeysDirectionOfAirflow
            // 
            this.cbOrderingKeysDirectionOfAirflow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOrderingKeysDirectionOfAirflow.FormattingEnabled = true;
            this.cbOrderingKeysDirectionOfAirflow.Location = new System.Drawing.Point(141, 42);
            this.cbOrderingKeysDirectionOfAirflow.Margin = new System.Windows.Forms.Padding(2);
            this.cbOrderingKeysDirectionOfAirflow.Name = "cbOrderingKeysDirectionOfAirflow";
            this.cbOrderingKeysDirectionOfAirflow.Size = new System.Drawing.Size(330, 20);
            this.cbOrderingKeysDirectionOfAirflow.TabIndex = 44;
            // 
            // panelOrderingKeysPuml
            // 
            this.panelOrderingKeysPuml.Controls.Add(this.txtOrderingKeysPumlMaterial);
            this.panelOrderingKeysPuml.Controls.Add(this.lblOrderingKeysPumlMaterial);
            this.panelOrderingKeysPuml.Controls.Add(this.cbOrderingKeysHubDesign);
            this.panelOrderingKeysPuml.Controls.Add(this.lbllblOrderingKeysPumlTitle);
            this.panelOrderingKeysPuml.Controls.Add(this.lblOrderingKeysHubDesign);
            this.panelOrderingKeysPuml.Controls.Add(this.lblOrderingKeysOperationMode);
            this.panelOrderingKeysPuml.Controls.Add(this.lblOrderingKeysPeripheryDesign);
            this.panelOrderingKeysPuml.Controls.Add(this.cbOrderingKeysOperationMode);
            this.panelOrderingKeysPuml.Controls.Add(this.cbOrderingKeysPeripheryDesign);
            this.panelOrderingKeysPuml.Location = new System.Drawing.Point(8, 319);
            this.panelOrderingKeysPuml.Margin = new System.Windows.Forms.Padding(2);
            this.panelOrderingKeysPuml.Name = "panelOrderingKeysPuml";
            this.panelOrderingKeysPuml.Size = new System.Drawing.Size(480, 117);
            this.panelOrderingKeysPuml.TabIndex = 414;
            // 
            // txtOrderingKeysPumlMaterial
            // 
            this.txtOrderingKeysPumlMaterial.BackColor = System.Drawing.Color.White;
            this.txtOrderingKeysPumlMaterial.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtOrderingKeysPumlMaterial.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.txtOrderingKeysPumlMaterial.Location = new System.Drawing.Point(131, 89);
            this.txtOrderingKeysPumlMaterial.Margin = new System.Windows.Forms.Padding(2);
            this.txtOrderingKeysPumlMaterial.Name = "txtOrderingKeysPumlMaterial";
            this.txtOrderingKeysPumlMaterial.ReadOnly = true;
            this.txtOrderingKeysPumlMaterial.Size = new System.Drawing.Size(340, 13);
            this.txtOrderingKeysPumlMaterial.TabIndex = 62;
            // 
            // lblOrderingKeysPumlMaterial
            // 
            this.lblOrderingKeysPumlMaterial.Location = new System.Drawing.Point(25, 89);
            this.lblOrderingKeysPumlMaterial.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblOrderingKeysPumlMaterial.Name = "lblOrderingKeysPumlMaterial";
            this.lblOrderingKeysPumlMaterial.Size = new System.Drawing.Size(102, 13);
            this.lblOrderingKeysPumlMaterial.TabIndex = 59;
            this.lblOrderingKeysPumlMaterial.Text = "Material";
            this.lblOrderingKeysPumlMaterial.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbOrderingKeysHubDesign
            // 
            this.cbOrderingKeysHubDesign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOrderingKeysHubDesign.FormattingEnabled = true;
            this.cbOrderingKeysHubDesign.Location = new System.Drawing.Point(130, 64);
            this.cbOrderingKeysHubDesign.Margin = new System.Windows.Forms.Padding(2);
            this.cbOrderingKeysHubDesign.Name = "cbOrderingKeysHubDesign";
            this.cbOrderingKeysHubDesign.Size = new System.Drawing.Size(340, 20);
            this.cbOrderingKeysHubDesign.TabIndex = 58;
            // 
            // lbllblOrderingKeysPumlTitle
            // 
            this.lbllblOrderingKeysPumlTitle.AutoSize = true;
            this.lbllblOrderingKeysPumlTitle.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lbllblOrderingKeysPumlTitle.Location = new System.Drawing.Point(2, 2);
            this.lbllblOrderingKeysPumlTitle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbllblOrderingKeysPumlTitle.Name = "lbllblOrderingKeysPumlTitle";
            this.lbllblOrderingKeysPumlTitle.Size = new System.Drawing.Size(143, 14);
            this.lbllblOrderingKeysPumlTitle.TabIndex = 51;
            this.lbllblOrderingKeysPumlTitle.Text = "PUML specific settings";
            // 
            // lblOrderingKeysHubDesign
            // 
            this.lblOrderingKeysHubDesign.Location = new System.Drawing.Point(28, 67);
            this.lblOrderingKeysHubDesign.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblOrderingKeysHubDesign.Name = "lblOrderingKeysHubDesign";
            this.lblOrderingKeysHubDesign.Size = new System.Drawing.Size(98, 13);
            this.lblOrderingKeysHubDesign.TabIndex = 57;
            this.lblOrderingKeysHubDesign.Text = "Hub Design";
            this.lblOrderingKeysHubDesign.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblOrderingKeysOperationMode
            // 
            this.lblOrderingKeysOperationMode.Location = new System.Drawing.Point(25, 23);
            this.lblOrderingKeysOperationMode.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblOrderingKeysOperationMode.Name = "lblOrderingKeysOperationMode";
            this.lblOrderingKeysOperationMode.Size = new System.Drawing.Size(102, 13);
            this.lblOrderingKeysOperationMode.TabIndex = 8;
            this.lblOrderingKeysOperationMode.Text = "Operation Mode";
            this.lblOrderingKeysOperationMode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblOrderingKeysPeripheryDesign
            // 
            this.lblOrderingKeysPeripheryDesign.Location = new System.Drawing.Point(22, 45);
            this.lblOrderingKeysPeripheryDesign.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblOrderingKeysPeripheryDesign.Name = "lblOrderingKeysPeripheryDesign";
            this.lblOrderingKeysPeripheryDesign.Size = new System.Drawing.Size(104, 13);
            this.lblOrderingKeysPeripheryDesign.TabIndex = 10;
            this.lblOrderingKeysPeripheryDesign.Text = "Periphery Design";
            this.lblOrderingKeysPeripheryDesign.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbOrderingKeysOperationMode
            // 
            this.cbOrderingKeysOperationMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOrderingKeysOperationMode.FormattingEnabled = true;
            this.cbOrderingKeysOperationMode.Location = new System.Drawing.Point(130, 20);
            this.cbOrderingKeysOperationMode.Margin = new System.Windows.Forms.Padding(2);
            this.cbOrderingKeysOperationMode.Name = "cbOrderingKeysOperationMode";
            this.cbOrderingKeysOperationMode.Size = new System.Drawing.Size(340, 20);
            this.cbOrderingKeysOperationMode.TabIndex = 43;
            // 
            // cbOrderingKeysPeripheryDesign
            // 
            this.cbOrderingKeysPeripheryDesign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOrderingKeysPeripheryDesign.FormattingEnabled = true;
            this.cbOrderingKeysPeripheryDesign.Location = new System.Drawing.Point(130, 42);
            this.cbOrderingKeysPeripheryDesign.Margin = new System.Windows.Forms.Padding(2);
            this.cbOrderingKeysPeripheryDesign.Name = "cbOrderingKeysPeripheryDesign";
            this.cbOrderingKeysPeripheryDesign.Size = new System.Drawing.Size(340, 20);
            this.cbOrderingKeysPeripheryDesign.TabIndex = 44;
            // 
            // buttonOrderingKeysPrevious
            // 
            this.buttonOrderingKeysPrevious.AutoSize = true;
            this.buttonOrderingKeysPrevious.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonOrderingKeysPrevious.Font = new System.Drawing.Font("Tahoma", 9F);
            this.buttonOrderingKeysPrevious.Location = new System.Drawing.Point(20, 780);
            this.buttonOrderingKeysPrevious.Margin = new System.Windows.Forms.Padding(2);
            this.buttonOrderingKeysPrevious.Name = "buttonOrderingKeysPrevious";
            this.buttonOrderingKeysPrevious.Size = new System.Drawing.Size(130, 36);
            this.buttonOrderingKeysPrevious.TabIndex = 412;
            this.buttonOrderingKeysPrevious.Text = "Previous";
            this.buttonOrderingKeysPrevious.UseVisualStyleBackColor = true;
            // 
            // separatorControl7
            // 
            this.separatorControl7.Location = new System.Drawing.Point(0, 752);
            this.separatorControl7.Name = "separatorControl7";
            this.separatorControl7.Size = new System.Drawing.Size(1091, 43);
            this.separatorControl7.TabIndex = 428;
            // 
            // separatorControl6
            // 
            this.separatorControl6.Location = new System.Drawing.Point(0, 128);
            this.separatorControl6.Name = "separatorControl6";
            this.separatorControl6.Size = new System.Drawing.Size(1091, 20);
            this.separatorControl6.TabIndex = 427;
            // 
            // calculationCalculation
            // 
            this.calculationCalculation.BackgroundPadding = new System.Windows.Forms.Padding(0, -43, 0, 0);
            this.calculationCalculation.Caption = "Calculation";
            this.calculationCalculation.Controls.Add(this.scrollableControlCalc);
            this.calculationCalculation.Margin = new System.Windows.Forms.Padding(2);
            this.calculationCalculation.Name = "calculationCalculation";
            this.calculationCalculation.Size = new System.Drawing.Size(1498, 894);
            // 
            // scrollableControlCalc
            // 
            this.scrollableControlCalc.Appearance.BackColor = System.Drawing.Color.White;
            this.scrollableControlCalc.Appearance.Options.UseBackColor = true;
            this.scrollableControlCalc.Controls.Add(this.gbOACFEATRrotor);
            this.scrollableControlCalc.Controls.Add(this.lblRecalculation);
            this.scrollableControlCalc.Controls.Add(this.buttonCalculate);
            this.scrollableControlCalc.Controls.Add(this.panelCalcSupplyAirOutAHRI);
            this.scrollableControlCalc.Controls.Add(this.panelCalcSupplyAirOutEV);
            this.scrollableControlCalc.Controls.Add(this.lblCalcPressDiffRange);
            this.scrollableControlCalc.Controls.Add(this.lblCalcPurgeAngle);
            this.scrollableControlCalc.Controls.Add(this.txtCalcPurgeAngle);
            this.scrollableControlCalc.Controls.Add(this.txtCalcPressDiff);
            this.scrollableControlCalc.Controls.Add(this.panelAdditional1Eurovent);
            this.scrollableControlCalc.Controls.Add(this.panelAdditional1AHRI);
            this.scrollableControlCalc.Controls.Add(this.gbOacfEatr);
            this.scrollableControlCalc.Controls.Add(this.gbOacfEatrOpt);
            this.scrollableControlCalc.Controls.Add(this.lblCalcPressDiff);
            this.scrollableControlCalc.Controls.Add(this.lblCalcExhaustAirOutAirFlowUnitStd);
            this.scrollableControlCalc.Controls.Add(this.lblCalcExhaustAirOutAirAirFlowStd);
            this.scrollableControlCalc.Controls.Add(this.lblCalcSupplyAirInAirFlowUnitStd);
            this.scrollableControlCalc.Controls.Add(this.lblCalcSupplyAirInStdAirflow);
            this.scrollableControlCalc.Controls.Add(this.lblCalcExhaustAirInFaceVelocityMPerSecStd);
            this.scrollableControlCalc.Controls.Add(this.lblCalcExhaustAirInFaceVelocityStd);
            this.scrollableControlCalc.Controls.Add(this.lblCalcExhaustAirInAirFlowUnitStd);
            this.scrollableControlCalc.Controls.Add(this.lblCalcExhaustAirInAirFlowStd);
            this.scrollableControlCalc.Controls.Add(this.lblCalcExhaustAirInAirFlowUnit);
            this.scrollableControlCalc.Controls.Add(this.lblCalcSupplyAirInAirFlowUnit);
            this.scrollableControlCalc.Controls.Add(this.lblCalcExhaustAirInAirFlow);
            this.scrollableControlCalc.Controls.Add(this.lblCalcSupplyAirInAirFlow);
            this.scrollableControlCalc.Controls.Add(this.lblCalcExhaustAirOutAirFlowUnit);
            this.scrollableControlCalc.Controls.Add(this.lblCalcExhaustAirOutAirAirFlow);
            this.scrollableControlCalc.Controls.Add(this.lblCalcPressureDropExhaustPa);
            this.scrollableControlCalc.Controls.Add(this.lblCalcPressureDropSupplyPa);
            this.scrollableControlCalc.Controls.Add(this.lblCalcPressureDropExhaust);
            this.scrollableControlCalc.Controls.Add(this.lblCalcPressureDropSupply);
            this.scrollableControlCalc.Controls.Add(this.rbCalcWetBulb);
            this.scrollableControlCalc.Controls.Add(this.rbCalcAbsoluteHumidity);
            this.scrollableControlCalc.Controls.Add(this.rbCalcRelativeHumidity);
            this.scrollableControlCalc.Controls.Add(this.lblCalcAcutalPressureDropExhaustPa);
            this.scrollableControlCalc.Controls.Add(this.lblCalcAcutalPressureDropSupplyPa);
            this.scrollableControlCalc.Controls.Add(this.lblCalcActualPressureDropExhaust);
            this.scrollableControlCalc.Controls.Add(this.lblCalcActualPressureDropSupply);
            this.scrollableControlCalc.Controls.Add(this.lblCalcExhaustAirOutEnthalpyKjPerKg);
            this.scrollableControlCalc.Controls.Add(this.lblCalcExhaustAirOutEnthalpy);
            this.scrollableControlCalc.Controls.Add(this.panel7);
            this.scrollableControlCalc.Controls.Add(this.lblCalcMassUnit);
            this.scrollableControlCalc.Controls.Add(this.lblCalcVolumeUnit);
            this.scrollableControlCalc.Controls.Add(this.lblCalcExhaustIn);
            this.scrollableControlCalc.Controls.Add(this.lblCalcSupplyOut);
            this.scrollableControlCalc.Controls.Add(this.txtCalcStandardAirMassExhaustIn);
            this.scrollableControlCalc.Controls.Add(this.txtCalcStandardAirMassSupplyOut);
            this.scrollableControlCalc.Controls.Add(this.txtCalcAtmosphericPressure);
            this.scrollableControlCalc.Controls.Add(this.txtCalcAltitude);
            this.scrollableControlCalc.Controls.Add(this.txtCalcRotationalSpeed);
            this.scrollableControlCalc.Controls.Add(this.txtCalcStandardAirVolumeExhaustIn);
            this.scrollableControlCalc.Controls.Add(this.txtCalcStandardAirVolumeSupplyOut);
            this.scrollableControlCalc.Controls.Add(this.lblCalcDiameter);
            this.scrollableControlCalc.Controls.Add(this.lblCalcRotorDesign);
            this.scrollableControlCalc.Controls.Add(this.lblCalcFoilspacing);
            this.scrollableControlCalc.Controls.Add(this.lblCalcDiameterMm);
            this.scrollableControlCalc.Controls.Add(this.lblCalcDiameterTitle);
            this.scrollableControlCalc.Controls.Add(this.lblCalcRotorDesignTitle);
            this.scrollableControlCalc.Controls.Add(this.lblCalcFoilspacingTitle);
            this.scrollableControlCalc.Controls.Add(this.lblCalcInletAtmosphericKpa);
            this.scrollableControlCalc.Controls.Add(this.lblCalcRotationalSpeedRpm);
            this.scrollableControlCalc.Controls.Add(this.lblCalcReturnAirFlowM3PerSec);
            this.scrollableControlCalc.Controls.Add(this.lblCalcAltitudeMAboveSea);
            this.scrollableControlCalc.Controls.Add(this.lblCalcOutdoorAirFlowM3PerSec);
            this.scrollableControlCalc.Controls.Add(this.pictureBox1);
            this.scrollableControlCalc.Controls.Add(this.splitContainerAdditional2);
            this.scrollableControlCalc.Controls.Add(this.label12);
            this.scrollableControlCalc.Controls.Add(this.label11);
            this.scrollableControlCalc.Controls.Add(this.label10);
            this.scrollableControlCalc.Controls.Add(this.label9);
            this.scrollableControlCalc.Controls.Add(this.lblCalcInputTitle);
            this.scrollableControlCalc.Controls.Add(this.splitContainerExhaustAirIn);
            this.scrollableControlCalc.Controls.Add(this.buttonCalculationPrevious);
            this.scrollableControlCalc.Controls.Add(this.buttonCalculationNext);
            this.scrollableControlCalc.Controls.Add(this.lblCalcExhaustAirInEnthalpyKjPerKg);
            this.scrollableControlCalc.Controls.Add(this.lblCalcExhaustAirInFaceVelocityMPerSec);
            this.scrollableControlCalc.Controls.Add(this.lblCalcExhaustAirInWetBulbC);
            this.scrollableControlCalc.Controls.Add(this.lblCalcExhaustAirInAbsoluteHumidityGPerKg);
            this.scrollableControlCalc.Controls.Add(this.lblCalcSupplyAirOutTitle);
            this.scrollableControlCalc.Controls.Add(this.lblCalcExhaustAirInRelativeHumidityProcent);
            this.scrollableControlCalc.Controls.Add(this.lblCalcExhaustAirInTempC);
            this.scrollableControlCalc.Controls.Add(this.lblCalcExhaustAirInEnthalpy);
            this.scrollableControlCalc.Controls.Add(this.lblCalcExhaustAirInFaceVelocity);
            this.scrollableControlCalc.Controls.Add(this.lblCalcExhaustAirInWetBulb);
            this.scrollableControlCalc.Controls.Add(this.lblCalcExhaustAirInAbsoluteHumidity);
            this.scrollableControlCalc.Controls.Add(this.lblCalcExhaustAirInRelativeHumidity);
            this.scrollableControlCalc.Controls.Add(this.lblCalcExhaustAirInTemp);
            this.scrollableControlCalc.Controls.Add(this.lblCalcExhaustAirInTitle);
            this.scrollableControlCalc.Controls.Add(this.lblCalcRiskOfFreezing);
            this.scrollableControlCalc.Controls.Add(this.lblCalcExcessWaterKgPerH);
            this.scrollableControlCalc.Controls.Add(this.lblCalcHumidfyingOrDehumidificationKgPerH);
            this.scrollableControlCalc.Controls.Add(this.lblCalcCapacityReductionLatentKw);
            this.scrollableControlCalc.Controls.Add(this.lblCalcCapacityReductionSensibleKw);
            this.scrollableControlCalc.Controls.Add(this.lblCalcCapacityReductionTotKw);
            this.scrollableControlCalc.Controls.Add(this.lblCalcExcessWaterCondensation);
            this.scrollableControlCalc.Controls.Add(this.lblCalcHumidfyingOrDehumidificationAir);
            this.scrollableControlCalc.Controls.Add(this.lblCalcCapacityReductionLatent);
            this.scrollableControlCalc.Controls.Add(this.lblCalcCapacityReductionSensible);
            this.scrollableControlCalc.Controls.Add(this.lblCalcCapacityReductionTot);
            this.scrollableControlCalc.Controls.Add(this.splitContainerAdditional1);
            this.scrollableControlCalc.Controls.Add(this.lblCalcTechnicalPerformanceTitle);
            this.scrollableControlCalc.Controls.Add(this.lblCalcRotationalSpeedTitle);
            this.scrollableControlCalc.Controls.Add(this.lblCalcInletAtmosphericTitle);
            this.scrollableControlCalc.Controls.Add(this.lblCalcAltitudeTitle);
            this.scrollableControlCalc.Controls.Add(this.lblCalcSupplyAirInTitle);
            this.scrollableControlCalc.Controls.Add(this.lblCalcSupplyAirInEnthalpy);
            this.scrollableControlCalc.Controls.Add(this.lblCalcExhaustAirOutWetBulbC);
            this.scrollableControlCalc.Controls.Add(this.lblCalcExhaustAirOutAbsoluteHumidityGPerKg);
            this.scrollableControlCalc.Controls.Add(this.lblCalcExhaustAirOutRelativeHumidityProcent);
            this.scrollableControlCalc.Controls.Add(this.lblCalcSupplyAirInWetBulb);
            this.scrollableControlCalc.Controls.Add(this.lblCalcExhaustAirOutTempC);
            this.scrollableControlCalc.Controls.Add(this.lblCalcSupplyAirInAbsoluteHumidity);
            this.scrollableControlCalc.Controls.Add(this.lblCalcExhaustAirOutWetBulb);
            this.scrollableControlCalc.Controls.Add(this.lblCalcSupplyAirInRelativeHumidity);
            this.scrollableControlCalc.Controls.Add(this.lblCalcSupplyAirInTemp);
            this.scrollableControlCalc.Controls.Add(this.lblCalcExhaustAirOutAbsoluteHumiditiy);
            this.scrollableControlCalc.Controls.Add(this.lblCalcSupplyAirInEnthalpyKjPerKg);
            this.scrollableControlCalc.Controls.Add(this.lblCalcExhaustAirOutRelativeHumidity);
            this.scrollableControlCalc.Controls.Add(this.lblCalcExhaustAirOutAirTemperature);
            this.scrollableControlCalc.Controls.Add(this.splitContainerExhaustAirOut);
            this.scrollableControlCalc.Controls.Add(this.lblCalcSupplyAirInWetBulbC);
            this.scrollableControlCalc.Controls.Add(this.lblCalcExhaustAirOutTitle);
            this.scrollableControlCalc.Controls.Add(this.lblCalcSupplyAirInAbsoluteHumidityGPerKg);
            this.scrollableControlCalc.Controls.Add(this.lblCalcSupplyAirInRelativeHumidityProcent);
            this.scrollableControlCalc.Controls.Add(this.splitContainerSupplyAirIn);
            this.scrollableControlCalc.Controls.Add(this.lblCalcSupplyAirInTempC);
            this.scrollableControlCalc.Controls.Add(this.separatorControl3);
            this.scrollableControlCalc.Controls.Add(this.separatorControl4);
            this.scrollableControlCalc.Controls.Add(this.separatorControl5);
            this.scrollableControlCalc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scrollableControlCalc.Location = new System.Drawing.Point(0, 0);
            this.scrollableControlCalc.MinimumSize = new System.Drawing.Size(1014, 540);
            this.scrollableControlCalc.Name = "scrollableControlCalc";
            this.scrollableControlCalc.Size = new System.Drawing.Size(1498, 894);
            this.scrollableControlCalc.TabIndex = 265;
            this.scrollableControlCalc.TabStop = false;
            // 
            // gbOACFEATRrotor
            // 
            this.gbOACFEATRrotor.Controls.Add(this.txtEatrWithPurgeEurovent);
            this.gbOACFEATRrotor.Controls.Add(this.txtOacfWithPurgeEurovent);
            this.gbOACFEATRrotor.Controls.Add(this.lblEatrWithPurgeEurovent);
            this.gbOACFEATRrotor.Controls.Add(this.lblOacfWithPurgeEurovent);
            this.gbOACFEATRrotor.Location = new System.Drawing.Point(308, 529);
            this.gbOACFEATRrotor.Name = "gbOACFEATRrotor";
            this.gbOACFEATRrotor.Size = new System.Drawing.Size(316, 53);
            this.gbOACFEATRrotor.TabIndex = 522;
            this.gbOACFEATRrotor.TabStop = false;
            this.gbOACFEATRrotor.Text = "OACF/EATR";
            // 
            // txtEatrWithPurgeEurovent
            // 
            this.txtEatrWithPurgeEurovent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEatrWithPurgeEurovent.BackColor = System.Drawing.Color.White;
            this.txtEatrWithPurgeEurovent.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtEatrWithPurgeEurovent.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.txtEatrWithPurgeEurovent.Location = new System.Drawing.Point(184, 38);
            this.txtEatrWithPurgeEurovent.Name = "txtEatrWithPurgeEurovent";
            this.txtEatrWithPurgeEurovent.ReadOnly = true;
            this.txtEatrWithPurgeEurovent.Size = new System.Drawing.Size(42, 13);
            this.txtEatrWithPurgeEurovent.TabIndex = 521;
            this.txtEatrWithPurgeEurovent.TabStop = false;
            this.txtEatrWithPurgeEurovent.Text = "0,0";
            this.txtEatrWithPurgeEurovent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtOacfWithPurgeEurovent
            // 
            this.txtOacfWithPurgeEurovent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOacfWithPurgeEurovent.BackColor = System.Drawing.Color.White;
            this.txtOacfWithPurgeEurovent.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtOacfWithPurgeEurovent.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.txtOacfWithPurgeEurovent.Location = new System.Drawing.Point(184, 16);
            this.txtOacfWithPurgeEurovent.Name = "txtOacfWithPurgeEurovent";
            this.txtOacfWithPurgeEurovent.ReadOnly = true;
            this.txtOacfWithPurgeEurovent.Size = new System.Drawing.Size(42, 13);
            this.txtOacfWithPurgeEurovent.TabIndex = 520;
            this.txtOacfWithPurgeEurovent.TabStop = false;
            this.txtOacfWithPurgeEurovent.Text = "0,0";
            this.txtOacfWithPurgeEurovent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblEatrWithPurgeEurovent
            // 
            this.lblEatrWithPurgeEurovent.Location = new System.Drawing.Point(7, 38);
            this.lblEatrWithPurgeEurovent.Name = "lblEatrWithPurgeEurovent";
            this.lblEatrWithPurgeEurovent.Size = new System.Drawing.Size(90, 13);
            this.lblEatrWithPurgeEurovent.TabIndex = 519;
            this.lblEatrWithPurgeEurovent.Text = "EATR w. purge";
            this.lblEatrWithPurgeEurovent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblOacfWithPurgeEurovent
            // 
            this.lblOacfWithPurgeEurovent.Location = new System.Drawing.Point(7, 16);
            this.lblOacfWithPurgeEurovent.Name = "lblOacfWithPurgeEurovent";
            this.lblOacfWithPurgeEurovent.Size = new System.Drawing.Size(102, 13);
            this.lblOacfWithPurgeEurovent.TabIndex = 518;
            this.lblOacfWithPurgeEurovent.Text = "OACF w. purge";
            this.lblOacfWithPurgeEurovent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRecalculation
            // 
            this.lblRecalculation.AutoSize = true;
            this.lblRecalculation.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRecalculation.Location = new System.Drawing.Point(434, 116);
            this.lblRecalculation.Name = "lblRecalculation";
            this.lblRecalculation.Size = new System.Drawing.Size(184, 19);
            this.lblRecalculation.TabIndex = 515;
            this.lblRecalculation.Text = "Recalculation needed";
            this.lblRecalculation.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonCalculate
            // 
            this.buttonCalculate.AutoSize = true;
            this.buttonCalculate.BackColor = System.Drawing.Color.MediumBlue;
            this.buttonCalculate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCalculate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCalculate.ForeColor = System.Drawing.Color.White;
            this.buttonCalculate.Location = new System.Drawing.Point(943, 826);
            this.buttonCalculate.Margin = new System.Windows.Forms.Padding(2);
            this.buttonCalculate.Name = "buttonCalculate";
            this.buttonCalculate.Size = new System.Drawing.Size(130, 36);
            this.buttonCalculate.TabIndex = 11;
            this.buttonCalculate.Text = "Calculate";
            this.buttonCalculate.UseVisualStyleBackColor = false;
            // 
            // panelCalcSupplyAirOutAHRI
            // 
            this.panelCalcSupplyAirOutAHRI.Controls.Add(this.splitContainerSupplyAirOutAHRI);
            this.panelCalcSupplyAirOutAHRI.Controls.Add(this.lblCalcSupplyAirOutFaceVelocityMPerSecAHRI);
            this.panelCalcSupplyAirOutAHRI.Controls.Add(this.lblCalcSupplyAirInFaceVelocityAHRI);
            this.panelCalcSupplyAirOutAHRI.Controls.Add(this.lblCalcSupplyAirOutTempAHRI);
            this.panelCalcSupplyAirOutAHRI.Controls.Add(this.lblCalcSupplyAirOutRelativeHumidityAHRI);
            this.panelCalcSupplyAirOutAHRI.Controls.Add(this.lblCalcSupplyAirOutAirFlowNetStdAHRI);
            this.panelCalcSupplyAirOutAHRI.Controls.Add(this.lblCalcSupplyAirOutAbsoluteHumidityAHRI);
            this.panelCalcSupplyAirOutAHRI.Controls.Add(this.lblCalcSupplyAirOutWetBulbAHRI);
            this.panelCalcSupplyAirOutAHRI.Controls.Add(this.lblCalcSupplyAirOutTempCAHRI);
            this.panelCalcSupplyAirOutAHRI.Controls.Add(this.lblCalcSupplyAirOutRelativeHumidityProcentAHRI);
            this.panelCalcSupplyAirOutAHRI.Controls.Add(this.lblCalcSupplyAirOutAbsoluteHumidityGPerKgAHRI);
            this.panelCalcSupplyAirOutAHRI.Controls.Add(this.lblCalcSupplyAirOutWetBulbCAHRI);
            this.panelCalcSupplyAirOutAHRI.Controls.Add(this.lblCalcSupplyAirOutAirFlowStdAHRI);
            this.panelCalcSupplyAirOutAHRI.Controls.Add(this.lblCalcSupplyAirOutEnthalpyAHRI);
            this.panelCalcSupplyAirOutAHRI.Controls.Add(this.lblCalcSupplyAirOutEnthalpyKjPerKgAHRI);
            this.panelCalcSupplyAirOutAHRI.Controls.Add(this.lblCalcSupplyAirOutAirFlowAHRI);
            this.panelCalcSupplyAirOutAHRI.Controls.Add(this.lblCalcSupplyAirOutAirFlowUnitAHRI);
            this.panelCalcSupplyAirOutAHRI.Controls.Add(this.lblCalcSupplyAirOutAirFlowUnitStdAHRI);
            this.panelCalcSupplyAirOutAHRI.Controls.Add(this.lblCalcSupplyAirOutAirFlowNetActAHRI);
            this.panelCalcSupplyAirOutAHRI.Controls.Add(this.lblCalcSupplyAirOutFaceVelocityMPerSecStdAHRI);
            this.panelCalcSupplyAirOutAHRI.Controls.Add(this.lblCalcSupplyAirOutAirFlowUnitNetActAHRI);
            this.panelCalcSupplyAirOutAHRI.Controls.Add(this.lblCalcSupplyAirOutAirFlowUnitNetStdAHRI);
            this.panelCalcSupplyAirOutAHRI.Controls.Add(this.lblCalcSupplyAirInFaceVelocityStdAHRI);
            this.panelCalcSupplyAirOutAHRI.Location = new System.Drawing.Point(734, 377);
            this.panelCalcSupplyAirOutAHRI.Name = "panelCalcSupplyAirOutAHRI";
            this.panelCalcSupplyAirOutAHRI.Size = new System.Drawing.Size(371, 232);
            this.panelCalcSupplyAirOutAHRI.TabIndex = 513;
            // 
            // splitContainerSupplyAirOutAHRI
            // 
            this.splitContainerSupplyAirOutAHRI.IsSplitterFixed = true;
            this.splitContainerSupplyAirOutAHRI.Location = new System.Drawing.Point(181, 3);
            this.splitContainerSupplyAirOutAHRI.Name = "splitContainerSupplyAirOutAHRI";
            // 
            // splitContainerSupplyAirOutAHRI.Panel1
            // 
            this.splitContainerSupplyAirOutAHRI.Panel1.Controls.Add(this.txtCalcSupplyAirOutFaceVelocityWinterStdAHRI);
            this.splitContainerSupplyAirOutAHRI.Panel1.Controls.Add(this.txtCalcSupplyAirOutAirFlowWinterNetStdAHRI);
            this.splitContainerSupplyAirOutAHRI.Panel1.Controls.Add(this.txtCalcSupplyAirOutAirFlowWinterNetActAHRI);
            this.splitContainerSupplyAirOutAHRI.Panel1.Controls.Add(this.txtCalcSupplyAirOutAirFlowWinterStdAHRI);
            this.splitContainerSupplyAirOutAHRI.Panel1.Controls.Add(this.txtCalcSupplyAirOutAirFlowWinterAHRI);
            this.splitContainerSupplyAirOutAHRI.Panel1.Controls.Add(this.txtCalcSupplyAirOutEnthalpyWinterAHRI);
            this.splitContainerSupplyAirOutAHRI.Panel1.Controls.Add(this.txtCalcSupplyAirOutWetBulbWinterAHRI);
            this.splitContainerSupplyAirOutAHRI.Panel1.Controls.Add(this.txtCalcSupplyAirOutAbsoluteHumidityWinterAHRI);
            this.splitContainerSupplyAirOutAHRI.Panel1.Controls.Add(this.txtCalcSupplyAirOutHumidityWinterAHRI);
            this.splitContainerSupplyAirOutAHRI.Panel1.Controls.Add(this.txtCalcSupplyAirOutTemperatureWinterAHRI);
            this.splitContainerSupplyAirOutAHRI.Panel1.Controls.Add(this.lblCalcSupplyAirOutWinter);
            this.splitContainerSupplyAirOutAHRI.Panel1.Controls.Add(this.txtCalcSupplyAirOutFaceVelocityWinterAHRI);
            this.splitContainerSupplyAirOutAHRI.Panel1.Font = new System.Drawing.Font("Tahoma", 7.8F);
            // 
            // splitContainerSupplyAirOutAHRI.Panel2
            // 
            this.splitContainerSupplyAirOutAHRI.Panel2.BackColor = System.Drawing.Color.White;
            this.splitContainerSupplyAirOutAHRI.Panel2.Controls.Add(this.txtCalcSupplyAirOutFaceVelocitySummerStdAHRI);
            this.splitContainerSupplyAirOutAHRI.Panel2.Controls.Add(this.txtCalcSupplyAirOutAirFlowSummerNetStdAHRI);
            this.splitContainerSupplyAirOutAHRI.Panel2.Controls.Add(this.txtCalcSupplyAirOutAirFlowSummerNetActAHRI);
            this.splitContainerSupplyAirOutAHRI.Panel2.Controls.Add(this.txtCalcSupplyAirOutAirFlowSummerStdAHRI);
            this.splitContainerSupplyAirOutAHRI.Panel2.Controls.Add(this.txtCalcSupplyAirOutAirFlowSummerAHRI);
            this.splitContainerSupplyAirOutAHRI.Panel2.Controls.Add(this.txtCalcSupplyAirOutEnthalpySummerAHRI);
            this.splitContainerSupplyAirOutAHRI.Panel2.Controls.Add(this.txtCalcSupplyAirOutWetBulbSummerAHRI);
            this.splitContainerSupplyAirOutAHRI.Panel2.Controls.Add(this.txtCalcSupplyAirOutAbsoluteHumiditySummerAHRI);
            this.splitContainerSupplyAirOutAHRI.Panel2.Controls.Add(this.txtCalcSupplyAirOutFaceVelocitySummerAHRI);
            this.splitContainerSupplyAirOutAHRI.Panel2.Controls.Add(this.txtCalcSupplyAirOutHumiditySummerAHRI);
            this.splitContainerSupplyAirOutAHRI.Panel2.Controls.Add(this.txtCalcSupplyAirOutTemperatureSummerAHRI);
            this.splitContainerSupplyAirOutAHRI.Panel2.Controls.Add(this.lblCalcSupplyAirOutSummer);
            this.splitContainerSupplyAirOutAHRI.Panel2.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.splitContainerSupplyAirOutAHRI.Size = new System.Drawing.Size(125, 220);
            this.splitContainerSupplyAirOutAHRI.SplitterDistance = 53;
            this.splitContainerSupplyAirOutAHRI.TabIndex = 265;
            this.splitContainerSupplyAirOutAHRI.TabStop = false;
            // 
            // txtCalcSupplyAirOutFaceVelocityWinterStdAHRI
            // 
            this.txtCalcSupplyAirOutFaceVelocityWinterStdAHRI.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCalcSupplyAirOutFaceVelocityWinterStdAHRI.BackColor = System.Drawing.Color.White;
            this.txtCalcSupplyAirOutFaceVelocityWinterStdAHRI.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCalcSupplyAirOutFaceVelocityWinterStdAHRI.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.txtCalcSupplyAirOutFaceVelocityWinterStdAHRI.Location = new System.Drawing.Point(1, 206);
            this.txtCalcSupplyAirOutFaceVelocityWinterStdAHRI.Name = "txtCalcSupplyAirOutFaceVelocityWinterStdAHRI";
            this.txtCalcSupplyAirOutFaceVelocityWinterStdAHRI.Size = new System.Drawing.Size(48, 13);
            this.txtCalcSupplyAirOutFaceVelocityWinterStdAHRI.TabIndex = 206;
            this.txtCalcSupplyAirOutFaceVelocityWinterStdAHRI.TabStop = false;
            this.txtCalcSupplyAirOutFaceVelocityWinterStdAHRI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCalcSupplyAirOutAirFlowWinterNetStdAHRI
            // 
            this.txtCalcSupplyAirOutAirFlowWinterNetStdAHRI.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCalcSupplyAirOutAirFlowWinterNetStdAHRI.BackColor = System.Drawing.Color.White;
            this.txtCalcSupplyAirOutAirFlowWinterNetStdAHRI.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCalcSupplyAirOutAirFlowWinterNetStdAHRI.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.txtCalcSupplyAirOutAirFlowWinterNetStdAHRI.Location = new System.Drawing.Point(2, 94);
            this.txtCalcSupplyAirOutAirFlowWinterNetStdAHRI.Name = "txtCalcSupplyAirOutAirFlowWinterNetStdAHRI";
            this.txtCalcSupplyAirOutAirFlowWinterNetStdAHRI.Size = new System.Drawing.Size(49, 13);
            this.txtCalcSupplyAirOutAirFlowWinterNetStdAHRI.TabIndex = 205;
            this.txtCalcSupplyAirOutAirFlowWinterNetStdAHRI.TabStop = false;
            this.txtCalcSupplyAirOutAirFlowWinterNetStdAHRI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCalcSupplyAirOutAirFlowWinterNetActAHRI
            // 
            this.txtCalcSupplyAirOutAirFlowWinterNetActAHRI.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCalcSupplyAirOutAirFlowWinterNetActAHRI.BackColor = System.Drawing.Color.White;
            this.txtCalcSupplyAirOutAirFlowWinterNetActAHRI.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCalcSupplyAirOutAirFlowWinterNetActAHRI.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.txtCalcSupplyAirOutAirFlowWinterNetActAHRI.Location = new System.Drawing.Point(1, 76);
            this.txtCalcSupplyAirOutAirFlowWinterNetActAHRI.Name = "txtCalcSupplyAirOutAirFlowWinterNetActAHRI";
            this.txtCalcSupplyAirOutAirFlowWinterNetActAHRI.Size = new System.Drawing.Size(51, 13);
            this.txtCalcSupplyAirOutAirFlowWinterNetActAHRI.TabIndex = 204;
            this.txtCalcSupplyAirOutAirFlowWinterNetActAHRI.TabStop = false;
            this.txtCalcSupplyAirOutAirFlowWinterNetActAHRI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCalcSupplyAirOutAirFlowWinterStdAHRI
            // 
            this.txtCalcSupplyAirOutAirFlowWinterStdAHRI.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCalcSupplyAirOutAirFlowWinterStdAHRI.BackColor = System.Drawing.Color.White;
            this.txtCalcSupplyAirOutAirFlowWinterStdAHRI.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCalcSupplyAirOutAirFlowWinterStdAHRI.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.txtCalcSupplyAirOutAirFlowWinterStdAHRI.Location = new System.Drawing.Point(3, 57);
            this.txtCalcSupplyAirOutAirFlowWinterStdAHRI.Name = "txtCalcSupplyAirOutAirFlowWinterStdAHRI";
            this.txtCalcSupplyAirOutAirFlowWinterStdAHRI.ReadOnly = true;
            this.txtCalcSupplyAirOutAirFlowWinterStdAHRI.Size = new System.Drawing.Size(47, 13);
            this.txtCalcSupplyAirOutAirFlowWinterStdAHRI.TabIndex = 203;
            this.txtCalcSupplyAirOutAirFlowWinterStdAHRI.TabStop = false;
            this.txtCalcSupplyAirOutAirFlowWinterStdAHRI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCalcSupplyAirOutAirFlowWinterAHRI
            // 
            this.txtCalcSupplyAirOutAirFlowWinterAHRI.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCalcSupplyAirOutAirFlowWinterAHRI.BackColor = System.Drawing.Color.White;
            this.txtCalcSupplyAirOutAirFlowWinterAHRI.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCalcSupplyAirOutAirFlowWinterAHRI.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.txtCalcSupplyAirOutAirFlowWinterAHRI.Location = new System.Drawing.Point(3, 40);
            this.txtCalcSupplyAirOutAirFlowWinterAHRI.Name = "txtCalcSupplyAirOutAirFlowWinterAHRI";
            this.txtCalcSupplyAirOutAirFlowWinterAHRI.ReadOnly = true;
            this.txtCalcSupplyAirOutAirFlowWinterAHRI.Size = new System.Drawing.Size(48, 13);
            this.txtCalcSupplyAirOutAirFlowWinterAHRI.TabIndex = 202;
            this.txtCalcSupplyAirOutAirFlowWinterAHRI.TabStop = false;
            this.txtCalcSupplyAirOutAirFlowWinterAHRI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCalcSupplyAirOutEnthalpyWinterAHRI
            // 
            this.txtCalcSupplyAirOutEnthalpyWinterAHRI.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCalcSupplyAirOutEnthalpyWinterAHRI.BackColor = System.Drawing.Color.White;
            this.txtCalcSupplyAirOutEnthalpyWinterAHRI.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCalcSupplyAirOutEnthalpyWinterAHRI.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.txtCalcSupplyAirOutEnthalpyWinterAHRI.Location = new System.Drawing.Point(2, 170);
            this.txtCalcSupplyAirOutEnthalpyWinterAHRI.Name = "txtCalcSupplyAirOutEnthalpyWinterAHRI";
            this.txtCalcSupplyAirOutEnthalpyWinterAHRI.ReadOnly = true;
            this.txtCalcSupplyAirOutEnthalpyWinterAHRI.Size = new System.Drawing.Size(48, 13);
            this.txtCalcSupplyAirOutEnthalpyWinterAHRI.TabIndex = 201;
            this.txtCalcSupplyAirOutEnthalpyWinterAHRI.TabStop = false;
            this.txtCalcSupplyAirOutEnthalpyWinterAHRI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCalcSupplyAirOutWetBulbWinterAHRI
            // 
            this.txtCalcSupplyAirOutWetBulbWinterAHRI.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCalcSupplyAirOutWetBulbWinterAHRI.BackColor = System.Drawing.Color.White;
            this.txtCalcSupplyAirOutWetBulbWinterAHRI.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCalcSupplyAirOutWetBulbWinterAHRI.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.txtCalcSupplyAirOutWetBulbWinterAHRI.Location = new System.Drawing.Point(2, 150);
            this.txtCalcSupplyAirOutWetBulbWinterAHRI.Name = "txtCalcSupplyAirOutWetBulbWinterAHRI";
            this.txtCalcSupplyAirOutWetBulbWinterAHRI.ReadOnly = true;
            this.txtCalcSupplyAirOutWetBulbWinterAHRI.Size = new System.Drawing.Size(48, 13);
            this.txtCalcSupplyAirOutWetBulbWinterAHRI.TabIndex = 20;
            this.txtCalcSupplyAirOutWetBulbWinterAHRI.TabStop = false;
            this.txtCalcSupplyAirOutWetBulbWinterAHRI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCalcSupplyAirOutAbsoluteHumidityWinterAHRI
            // 
            this.txtCalcSupplyAirOutAbsoluteHumidityWinterAHRI.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCalcSupplyAirOutAbsoluteHumidityWinterAHRI.BackColor = System.Drawing.Color.White;
            this.txtCalcSupplyAirOutAbsoluteHumidityWinterAHRI.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCalcSupplyAirOutAbsoluteHumidityWinterAHRI.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.txtCalcSupplyAirOutAbsoluteHumidityWinterAHRI.Location = new System.Drawing.Point(1, 130);
            this.txtCalcSupplyAirOutAbsoluteHumidityWinterAHRI.Name = "txtCalcSupplyAirOutAbsoluteHumidityWinterAHRI";
            this.txtCalcSupplyAirOutAbsoluteHumidityWinterAHRI.ReadOnly = true;
            this.txtCalcSupplyAirOutAbsoluteHumidityWinterAHRI.Size = new System.Drawing.Size(48, 13);
            this.txtCalcSupplyAirOutAbsoluteHumidityWinterAHRI.TabIndex = 19;
            this.txtCalcSupplyAirOutAbsoluteHumidityWinterAHRI.TabStop = false;
            this.txtCalcSupplyAirOutAbsoluteHumidityWinterAHRI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCalcSupplyAirOutHumidityWinterAHRI
            // 
            this.txtCalcSupplyAirOutHumidityWinterAHRI.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCalcSupplyAirOutHumidityWinterAHRI.BackColor = System.Drawing.Color.White;
            this.txtCalcSupplyAirOutHumidityWinterAHRI.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCalcSupplyAirOutHumidityWinterAHRI.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.txtCalcSupplyAirOutHumidityWinterAHRI.Location = new System.Drawing.Point(2, 110);
            this.txtCalcSupplyAirOutHumidityWinterAHRI.Name = "txtCalcSupplyAirOutHumidityWinterAHRI";
            this.txtCalcSupplyAirOutHumidityWinterAHRI.ReadOnly = true;
            this.txtCalcSupplyAirOutHumidityWinterAHRI.Size = new System.Drawing.Size(48, 13);
            this.txtCalcSupplyAirOutHumidityWinterAHRI.TabIndex = 18;
            this.txtCalcSupplyAirOutHumidityWinterAHRI.TabStop = false;
            this.txtCalcSupplyAirOutHumidityWinterAHRI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCalcSupplyAirOutTemperatureWinterAHRI
            // 
            this.txtCalcSupplyAirOutTemperatureWinterAHRI.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCalcSupplyAirOutTemperatureWinterAHRI.BackColor = System.Drawing.Color.White;
            this.txtCalcSupplyAirOutTemperatureWinterAHRI.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCalcSupplyAirOutTemperatureWinterAHRI.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.txtCalcSupplyAirOutTemperatureWinterAHRI.Location = new System.Drawing.Point(4, 20);
            this.txtCalcSupplyAirOutTemperatureWinterAHRI.Name = "txtCalcSupplyAirOutTemperatureWinterAHRI";
            this.txtCalcSupplyAirOutTemperatureWinterAHRI.ReadOnly = true;
            this.txtCalcSupplyAirOutTemperatureWinterAHRI.Size = new System.Drawing.Size(48, 13);
        }
    }
}
