namespace ObveZo.Controls
{
partial class CalculationControl
{
    private void InitializeComponentPart8()
    {
            txtCalcSupplyAirInAirFlowSummerStd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCalcSupplyAirInAirFlowSummer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtCalcSupplyAirInAirFlowSummer.BackColor = System.Drawing.Color.White;
            this.txtCalcSupplyAirInAirFlowSummer.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCalcSupplyAirInAirFlowSummer.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.txtCalcSupplyAirInAirFlowSummer.Location = new System.Drawing.Point(4, 45);
            this.txtCalcSupplyAirInAirFlowSummer.Name = "txtCalcSupplyAirInAirFlowSummer";
            this.txtCalcSupplyAirInAirFlowSummer.ReadOnly = true;
            this.txtCalcSupplyAirInAirFlowSummer.Size = new System.Drawing.Size(58, 13);
            this.txtCalcSupplyAirInAirFlowSummer.TabIndex = 1;
            this.txtCalcSupplyAirInAirFlowSummer.TabStop = false;
            this.txtCalcSupplyAirInAirFlowSummer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCalcSupplyAirInEnthalpySummer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtCalcSupplyAirInEnthalpySummer.BackColor = System.Drawing.Color.White;
            this.txtCalcSupplyAirInEnthalpySummer.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCalcSupplyAirInEnthalpySummer.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.txtCalcSupplyAirInEnthalpySummer.Location = new System.Drawing.Point(3, 145);
            this.txtCalcSupplyAirInEnthalpySummer.Name = "txtCalcSupplyAirInEnthalpySummer";
            this.txtCalcSupplyAirInEnthalpySummer.ReadOnly = true;
            this.txtCalcSupplyAirInEnthalpySummer.Size = new System.Drawing.Size(58, 13);
            this.txtCalcSupplyAirInEnthalpySummer.TabIndex = 6;
            this.txtCalcSupplyAirInEnthalpySummer.TabStop = false;
            this.txtCalcSupplyAirInEnthalpySummer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCalcSupplyAirInWetBulbSummer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtCalcSupplyAirInWetBulbSummer.BackColor = System.Drawing.Color.White;
            this.txtCalcSupplyAirInWetBulbSummer.Enabled = false;
            this.txtCalcSupplyAirInWetBulbSummer.Location = new System.Drawing.Point(3, 122);
            this.txtCalcSupplyAirInWetBulbSummer.Name = "txtCalcSupplyAirInWetBulbSummer";
            this.txtCalcSupplyAirInWetBulbSummer.Size = new System.Drawing.Size(58, 20);
            this.txtCalcSupplyAirInWetBulbSummer.TabIndex = 5;
            this.txtCalcSupplyAirInWetBulbSummer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCalcSupplyAirInAbsoluteHumiditySummer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtCalcSupplyAirInAbsoluteHumiditySummer.BackColor = System.Drawing.Color.White;
            this.txtCalcSupplyAirInAbsoluteHumiditySummer.Enabled = false;
            this.txtCalcSupplyAirInAbsoluteHumiditySummer.Location = new System.Drawing.Point(3, 102);
            this.txtCalcSupplyAirInAbsoluteHumiditySummer.Name = "txtCalcSupplyAirInAbsoluteHumiditySummer";
            this.txtCalcSupplyAirInAbsoluteHumiditySummer.Size = new System.Drawing.Size(58, 20);
            this.txtCalcSupplyAirInAbsoluteHumiditySummer.TabIndex = 4;
            this.txtCalcSupplyAirInAbsoluteHumiditySummer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCalcSupplyAirInHumiditySummer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtCalcSupplyAirInHumiditySummer.BackColor = System.Drawing.Color.White;
            this.txtCalcSupplyAirInHumiditySummer.Location = new System.Drawing.Point(3, 82);
            this.txtCalcSupplyAirInHumiditySummer.Name = "txtCalcSupplyAirInHumiditySummer";
            this.txtCalcSupplyAirInHumiditySummer.Size = new System.Drawing.Size(58, 20);
            this.txtCalcSupplyAirInHumiditySummer.TabIndex = 3;
            this.txtCalcSupplyAirInHumiditySummer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCalcSupplyAirInTemperatureSummer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtCalcSupplyAirInTemperatureSummer.BackColor = System.Drawing.Color.White;
            this.txtCalcSupplyAirInTemperatureSummer.Location = new System.Drawing.Point(5, 22);
            this.txtCalcSupplyAirInTemperatureSummer.Name = "txtCalcSupplyAirInTemperatureSummer";
            this.txtCalcSupplyAirInTemperatureSummer.Size = new System.Drawing.Size(58, 20);
            this.txtCalcSupplyAirInTemperatureSummer.TabIndex = 0;
            this.txtCalcSupplyAirInTemperatureSummer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lblCalcSupplyAirInSummer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblCalcSupplyAirInSummer.AutoSize = true;
            this.lblCalcSupplyAirInSummer.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.lblCalcSupplyAirInSummer.Location = new System.Drawing.Point(18, 3);
            this.lblCalcSupplyAirInSummer.Name = "lblCalcSupplyAirInSummer";
            this.lblCalcSupplyAirInSummer.Size = new System.Drawing.Size(45, 13);
            this.lblCalcSupplyAirInSummer.TabIndex = 10;
            this.lblCalcSupplyAirInSummer.Text = "Summer";
            this.lblCalcSupplyAirInSummer.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCalcSupplyAirInTempC
            // 
            this.lblCalcSupplyAirInTempC.AutoSize = true;
            this.lblCalcSupplyAirInTempC.Location = new System.Drawing.Point(255, 408);
            this.lblCalcSupplyAirInTempC.Name = "lblCalcSupplyAirInTempC";
            this.lblCalcSupplyAirInTempC.Size = new System.Drawing.Size(19, 13);
            this.lblCalcSupplyAirInTempC.TabIndex = 290;
            this.lblCalcSupplyAirInTempC.Text = "°C";
            // 
            // separatorControl3
            // 
            this.separatorControl3.Location = new System.Drawing.Point(0, 95);
            this.separatorControl3.Name = "separatorControl3";
            this.separatorControl3.Size = new System.Drawing.Size(1074, 18);
            this.separatorControl3.TabIndex = 376;
            // 
            // separatorControl4
            // 
            this.separatorControl4.Location = new System.Drawing.Point(1, 609);
            this.separatorControl4.Margin = new System.Windows.Forms.Padding(2);
            this.separatorControl4.Name = "separatorControl4";
            this.separatorControl4.Padding = new System.Windows.Forms.Padding(7);
            this.separatorControl4.Size = new System.Drawing.Size(1074, 23);
            this.separatorControl4.TabIndex = 382;
            // 
            // separatorControl5
            // 
            this.separatorControl5.Location = new System.Drawing.Point(-3, 804);
            this.separatorControl5.Name = "separatorControl5";
            this.separatorControl5.Size = new System.Drawing.Size(1131, 30);
            this.separatorControl5.TabIndex = 386;
            // 
            // calculationInput
            // 
            this.calculationInput.Appearance.BackColor = System.Drawing.Color.White;
            this.calculationInput.Appearance.Options.UseBackColor = true;
            this.calculationInput.BackgroundPadding = new System.Windows.Forms.Padding(0, -43, 0, 0);
            this.calculationInput.Caption = "Input";
            this.calculationInput.Controls.Add(this.scrollableControlInput);
            this.calculationInput.Margin = new System.Windows.Forms.Padding(0);
            this.calculationInput.Name = "calculationInput";
            this.calculationInput.Size = new System.Drawing.Size(1498, 894);
            // 
            // scrollableControlInput
            // 
            this.scrollableControlInput.Controls.Add(this.lblInputPressDiffRange);
            this.scrollableControlInput.Controls.Add(this.txtInputPressDiff);
            this.scrollableControlInput.Controls.Add(this.lblInputPressDiff);
            this.scrollableControlInput.Controls.Add(this.lbllInputFoilSpacing);
            this.scrollableControlInput.Controls.Add(this.panelInputDirectSelect);
            this.scrollableControlInput.Controls.Add(this.panel6);
            this.scrollableControlInput.Controls.Add(this.lblInputMassUnit);
            this.scrollableControlInput.Controls.Add(this.lblInputVolumeUnit);
            this.scrollableControlInput.Controls.Add(this.txtInputStandardAirMassExhaustIn);
            this.scrollableControlInput.Controls.Add(this.txtInputStandardAirMassSupplyOut);
            this.scrollableControlInput.Controls.Add(this.lblInputExhaustIn);
            this.scrollableControlInput.Controls.Add(this.lblInputSupplyOut);
            this.scrollableControlInput.Controls.Add(this.buttonInputReset);
            this.scrollableControlInput.Controls.Add(this.cbInputFoilSpacing);
            this.scrollableControlInput.Controls.Add(this.txtInputStandardAirVolumeSupplyOut);
            this.scrollableControlInput.Controls.Add(this.txtInputAltitude);
            this.scrollableControlInput.Controls.Add(this.txtInputStandardAirVolumeExhaustIn);
            this.scrollableControlInput.Controls.Add(this.txtInputRotationalSpeed);
            this.scrollableControlInput.Controls.Add(this.txtInputAtmosphericPressure);
            this.scrollableControlInput.Controls.Add(this.splitContainerInput2);
            this.scrollableControlInput.Controls.Add(this.buttonInputPrevious);
            this.scrollableControlInput.Controls.Add(this.buttonInputNext);
            this.scrollableControlInput.Controls.Add(this.lblInputInputTitle);
            this.scrollableControlInput.Controls.Add(this.lblInputSelectTitle);
            this.scrollableControlInput.Controls.Add(this.cbInputRotorDesign);
            this.scrollableControlInput.Controls.Add(this.lblInputRotorDesign);
            this.scrollableControlInput.Controls.Add(this.lblInputAtmosphericPressureKPa);
            this.scrollableControlInput.Controls.Add(this.lblInputAtmosphericPressure);
            this.scrollableControlInput.Controls.Add(this.chbInputSummer);
            this.scrollableControlInput.Controls.Add(this.chbInputWinter);
            this.scrollableControlInput.Controls.Add(this.txtInputCalculationName);
            this.scrollableControlInput.Controls.Add(this.lblInputNameOfCalculation);
            this.scrollableControlInput.Controls.Add(this.lblInputRotationalSpeedRpm);
            this.scrollableControlInput.Controls.Add(this.lblInputRotationalSpeed);
            this.scrollableControlInput.Controls.Add(this.lblInputRelHumidityExhaustIn);
            this.scrollableControlInput.Controls.Add(this.lblInputTempExhaustIn);
            this.scrollableControlInput.Controls.Add(this.lblInputRelHumiditySupplyIn);
            this.scrollableControlInput.Controls.Add(this.lblInputTempSupplyIn);
            this.scrollableControlInput.Controls.Add(this.lblInputAltitudeMAboveSea);
            this.scrollableControlInput.Controls.Add(this.lblInputAltitude);
            this.scrollableControlInput.Controls.Add(this.panel5);
            this.scrollableControlInput.Controls.Add(this.gridControl);
            this.scrollableControlInput.Controls.Add(this.separatorControl2);
            this.scrollableControlInput.Controls.Add(this.separatorControl1);
            this.scrollableControlInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scrollableControlInput.Location = new System.Drawing.Point(0, 0);
            this.scrollableControlInput.MinimumSize = new System.Drawing.Size(1014, 540);
            this.scrollableControlInput.Name = "scrollableControlInput";
            this.scrollableControlInput.Size = new System.Drawing.Size(1498, 894);
            this.scrollableControlInput.TabIndex = 0;
            // 
            // lblInputPressDiffRange
            // 
            this.lblInputPressDiffRange.Location = new System.Drawing.Point(1035, 98);
            this.lblInputPressDiffRange.Name = "lblInputPressDiffRange";
            this.lblInputPressDiffRange.Size = new System.Drawing.Size(124, 13);
            this.lblInputPressDiffRange.TabIndex = 493;
            this.lblInputPressDiffRange.Text = "unit + range";
            this.lblInputPressDiffRange.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtInputPressDiff
            // 
            this.txtInputPressDiff.Location = new System.Drawing.Point(974, 95);
            this.txtInputPressDiff.Name = "txtInputPressDiff";
            this.txtInputPressDiff.Size = new System.Drawing.Size(55, 20);
            this.txtInputPressDiff.TabIndex = 490;
            this.txtInputPressDiff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblInputPressDiff
            // 
            this.lblInputPressDiff.Location = new System.Drawing.Point(796, 98);
            this.lblInputPressDiff.Name = "lblInputPressDiff";
            this.lblInputPressDiff.Size = new System.Drawing.Size(172, 13);
            this.lblInputPressDiff.TabIndex = 491;
            this.lblInputPressDiff.Text = "Pressure difference";
            this.lblInputPressDiff.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbllInputFoilSpacing
            // 
            this.lbllInputFoilSpacing.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.lbllInputFoilSpacing.Location = new System.Drawing.Point(13, 191);
            this.lbllInputFoilSpacing.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbllInputFoilSpacing.Name = "lbllInputFoilSpacing";
            this.lbllInputFoilSpacing.Size = new System.Drawing.Size(64, 18);
            this.lbllInputFoilSpacing.TabIndex = 39;
            this.lbllInputFoilSpacing.Text = "Foilspacing";
            // 
            // panelInputDirectSelect
            // 
            this.panelInputDirectSelect.Controls.Add(this.lblInputDiameterSpan);
            this.panelInputDirectSelect.Controls.Add(this.lblInputHeightCm);
            this.panelInputDirectSelect.Controls.Add(this.lblInputHeightSpan);
            this.panelInputDirectSelect.Controls.Add(this.rbOptionWidthHeight);
            this.panelInputDirectSelect.Controls.Add(this.rbOptionDiameter);
            this.panelInputDirectSelect.Controls.Add(this.lblInputHeight);
            this.panelInputDirectSelect.Controls.Add(this.cbInputDiameter);
            this.panelInputDirectSelect.Controls.Add(this.cbInputWidth);
            this.panelInputDirectSelect.Controls.Add(this.cbInputHeight);
            this.panelInputDirectSelect.Controls.Add(this.lblInputWidth);
            this.panelInputDirectSelect.Controls.Add(this.lblInputWidthSpan);
            this.panelInputDirectSelect.Controls.Add(this.lblInputWidthCm);
            this.panelInputDirectSelect.Controls.Add(this.lblInputDiameterCm);
            this.panelInputDirectSelect.Location = new System.Drawing.Point(445, 148);
            this.panelInputDirectSelect.Name = "panelInputDirectSelect";
            this.panelInputDirectSelect.Size = new System.Drawing.Size(584, 75);
            this.panelInputDirectSelect.TabIndex = 403;
            this.panelInputDirectSelect.Visible = false;
            // 
            // lblInputDiameterSpan
            // 
            this.lblInputDiameterSpan.AutoSize = true;
            this.lblInputDiameterSpan.Location = new System.Drawing.Point(137, 22);
            this.lblInputDiameterSpan.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblInputDiameterSpan.Name = "lblInputDiameterSpan";
            this.lblInputDiameterSpan.Size = new System.Drawing.Size(55, 13);
            this.lblInputDiameterSpan.TabIndex = 406;
            this.lblInputDiameterSpan.Text = "(75 - 150)";
            // 
            // lblInputHeightCm
            // 
            this.lblInputHeightCm.AutoSize = true;
            this.lblInputHeightCm.Location = new System.Drawing.Point(385, 47);
            this.lblInputHeightCm.Name = "lblInputHeightCm";
            this.lblInputHeightCm.Size = new System.Drawing.Size(20, 13);
            this.lblInputHeightCm.TabIndex = 271;
            this.lblInputHeightCm.Text = "cm";
            this.lblInputHeightCm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblInputHeightSpan
            // 
            this.lblInputHeightSpan.Location = new System.Drawing.Point(416, 47);
            this.lblInputHeightSpan.Name = "lblInputHeightSpan";
            this.lblInputHeightSpan.Size = new System.Drawing.Size(107, 13);
            this.lblInputHeightSpan.TabIndex = 271;
            this.lblInputHeightSpan.Text = "(150 - 200)";
            this.lblInputHeightSpan.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rbOptionWidthHeight
            // 
            this.rbOptionWidthHeight.AutoSize = true;
            this.rbOptionWidthHeight.Location = new System.Drawing.Point(244, 0);
            this.rbOptionWidthHeight.Name = "rbOptionWidthHeight";
            this.rbOptionWidthHeight.Size = new System.Drawing.Size(88, 17);
            this.rbOptionWidthHeight.TabIndex = 402;
            this.rbOptionWidthHeight.Text = "Width/Height";
            this.rbOptionWidthHeight.UseVisualStyleBackColor = true;
            // 
            // rbOptionDiameter
            // 
            this.rbOptionDiameter.AutoSize = true;
            this.rbOptionDiameter.Checked = true;
            this.rbOptionDiameter.Location = new System.Drawing.Point(3, 0);
            this.rbOptionDiameter.Name = "rbOptionDiameter";
            this.rbOptionDiameter.Size = new System.Drawing.Size(68, 17);
            this.rbOptionDiameter.TabIndex = 401;
            this.rbOptionDiameter.TabStop = true;
            this.rbOptionDiameter.Text = "Diameter";
            this.rbOptionDiameter.UseVisualStyleBackColor = true;
            // 
            // lblInputHeight
            // 
            this.lblInputHeight.Location = new System.Drawing.Point(241, 47);
            this.lblInputHeight.Name = "lblInputHeight";
            this.lblInputHeight.Size = new System.Drawing.Size(39, 18);
            this.lblInputHeight.TabIndex = 270;
            this.lblInputHeight.Text = "Height";
            // 
            // cbInputDiameter
            // 
            this.cbInputDiameter.FormattingEnabled = true;
            this.cbInputDiameter.Location = new System.Drawing.Point(3, 19);
            this.cbInputDiameter.Name = "cbInputDiameter";
            this.cbInputDiameter.Size = new System.Drawing.Size(98, 20);
            this.cbInputDiameter.TabIndex = 403;
            // 
            // cbInputWidth
            // 
            this.cbInputWidth.FormattingEnabled = true;
            this.cbInputWidth.Location = new System.Drawing.Point(286, 17);
            this.cbInputWidth.Name = "cbInputWidth";
            this.cbInputWidth.Size = new System.Drawing.Size(98, 20);
            this.cbInputWidth.TabIndex = 404;
            // 
            // cbInputHeight
            // 
            this.cbInputHeight.FormattingEnabled = true;
            this.cbInputHeight.Location = new System.Drawing.Point(286, 44);
            this.cbInputHeight.Name = "cbInputHeight";
            this.cbInputHeight.Size = new System.Drawing.Size(98, 20);
            this.cbInputHeight.TabIndex = 405;
            // 
            // lblInputWidth
            // 
            this.lblInputWidth.Location = new System.Drawing.Point(241, 20);
            this.lblInputWidth.Name = "lblInputWidth";
            this.lblInputWidth.Size = new System.Drawing.Size(58, 13);
            this.lblInputWidth.TabIndex = 323;
            this.lblInputWidth.Text = "Width";
            // 
            // lblInputWidthSpan
            // 
            this.lblInputWidthSpan.Location = new System.Drawing.Point(416, 22);
            this.lblInputWidthSpan.Name = "lblInputWidthSpan";
            this.lblInputWidthSpan.Size = new System.Drawing.Size(107, 13);
            this.lblInputWidthSpan.TabIndex = 324;
            this.lblInputWidthSpan.Text = "(150 - 200)";
            this.lblInputWidthSpan.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblInputWidthCm
            // 
            this.lblInputWidthCm.AutoSize = true;
            this.lblInputWidthCm.Location = new System.Drawing.Point(384, 22);
            this.lblInputWidthCm.Name = "lblInputWidthCm";
            this.lblInputWidthCm.Size = new System.Drawing.Size(20, 13);
            this.lblInputWidthCm.TabIndex = 325;
            this.lblInputWidthCm.Text = "cm";
            this.lblInputWidthCm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblInputDiameterCm
            // 
            this.lblInputDiameterCm.AutoSize = true;
            this.lblInputDiameterCm.Location = new System.Drawing.Point(107, 22);
            this.lblInputDiameterCm.Name = "lblInputDiameterCm";
            this.lblInputDiameterCm.Size = new System.Drawing.Size(20, 13);
            this.lblInputDiameterCm.TabIndex = 404;
            this.lblInputDiameterCm.Text = "cm";
            this.lblInputDiameterCm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.rbInputStandardAirVolumeFlowRate);
            this.panel6.Controls.Add(this.rbInputStandardAirMassFlowRate);
            this.panel6.Location = new System.Drawing.Point(0, 70);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(240, 53);
            this.panel6.TabIndex = 413;
            // 
            // rbInputStandardAirVolumeFlowRate
            // 
            this.rbInputStandardAirVolumeFlowRate.AutoSize = true;
            this.rbInputStandardAirVolumeFlowRate.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rbInputStandardAirVolumeFlowRate.Checked = true;
            this.rbInputStandardAirVolumeFlowRate.Location = new System.Drawing.Point(16, 5);
            this.rbInputStandardAirVolumeFlowRate.Name = "rbInputStandardAirVolumeFlowRate";
            this.rbInputStandardAirVolumeFlowRate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rbInputStandardAirVolumeFlowRate.Size = new System.Drawing.Size(220, 17);
            this.rbInputStandardAirVolumeFlowRate.TabIndex = 203;
            this.rbInputStandardAirVolumeFlowRate.TabStop = true;
            this.rbInputStandardAirVolumeFlowRate.Text = "Standard air volume flow rate(1.2kg/m3)";
            this.rbInputStandardAirVolumeFlowRate.UseVisualStyleBackColor = true;
            // 
            // rbInputStandardAirMassFlowRate
            // 
            this.rbInputStandardAirMassFlowRate.AutoSize = true;
            this.rbInputStandardAirMassFlowRate.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rbInputStandardAirMassFlowRate.Location = new System.Drawing.Point(16, 29);
            this.rbInputStandardAirMassFlowRate.Name = "rbInputStandardAirMassFlowRate";
            this.rbInputStandardAirMassFlowRate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rbInputStandardAirMassFlowRate.Size = new System.Drawing.Size(210, 17);
            this.rbInputStandardAirMassFlowRate.TabIndex = 204;
            this.rbInputStandardAirMassFlowRate.TabStop = true;
            this.rbInputStandardAirMassFlowRate.Text = "Standard air mass flow rate(1.2kg/m3)";
            this.rbInputStandardAirMassFlowRate.UseVisualStyleBackColor = true;
            // 
            // lblInputMassUnit
            // 
            this.lblInputMassUnit.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.lblInputMassUnit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblInputMassUnit.Location = new System.Drawing.Point(364, 101);
            this.lblInputMassUnit.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblInputMassUnit.Name = "lblInputMassUnit";
            this.lblInputMassUnit.Size = new System.Drawing.Size(116, 13);
            this.lblInputMassUnit.TabIndex = 412;
            this.lblInputMassUnit.Text = "unit";
            // 
            // lblInputVolumeUnit
            // 
            this.lblInputVolumeUnit.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.lblInputVolumeUnit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblInputVolumeUnit.Location = new System.Drawing.Point(364, 77);
            this.lblInputVolumeUnit.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblInputVolumeUnit.Name = "lblInputVolumeUnit";
            this.lblInputVolumeUnit.Size = new System.Drawing.Size(116, 13);
            this.lblInputVolumeUnit.TabIndex = 411;
            this.lblInputVolumeUnit.Text = "unit";
            // 
            // txtInputStandardAirMassExhaustIn
            // 
            this.txtInputStandardAirMassExhaustIn.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.txtInputStandardAirMassExhaustIn.Location = new System.Drawing.Point(305, 98);
            this.txtInputStandardAirMassExhaustIn.Margin = new System.Windows.Forms.Padding(2);
            this.txtInputStandardAirMassExhaustIn.MaxLength = 9;
            this.txtInputStandardAirMassExhaustIn.Name = "txtInputStandardAirMassExhaustIn";
            this.txtInputStandardAirMassExhaustIn.ReadOnly = true;
            this.txtInputStandardAirMassExhaustIn.Size = new System.Drawing.Size(55, 20);
            this.txtInputStandardAirMassExhaustIn.TabIndex = 283;
            this.txtInputStandardAirMassExhaustIn.TabStop = false;
            this.txtInputStandardAirMassExhaustIn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtInputStandardAirMassSupplyOut
            // 
            this.txtInputStandardAirMassSupplyOut.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.txtInputStandardAirMassSupplyOut.Location = new System.Drawing.Point(243, 98);
            this.txtInputStandardAirMassSupplyOut.Margin = new System.Windows.Forms.Padding(2);
            this.txtInputStandardAirMassSupplyOut.MaxLength = 9;
            this.txtInputStandardAirMassSupplyOut.Name = "txtInputStandardAirMassSupplyOut";
            this.txtInputStandardAirMassSupplyOut.ReadOnly = true;
            this.txtInputStandardAirMassSupplyOut.Size = new System.Drawing.Size(55, 20);
            this.txtInputStandardAirMassSupplyOut.TabIndex = 282;
            this.txtInputStandardAirMassSupplyOut.TabStop = false;
            this.txtInputStandardAirMassSupplyOut.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblInputExhaustIn
            // 
            this.lblInputExhaustIn.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.lblInputExhaustIn.Location = new System.Drawing.Point(302, 60);
            this.lblInputExhaustIn.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblInputExhaustIn.Name = "lblInputExhaustIn";
            this.lblInputExhaustIn.Size = new System.Drawing.Size(65, 13);
            this.lblInputExhaustIn.TabIndex = 406;
            this.lblInputExhaustIn.Text = "Exhaust in";
            this.lblInputExhaustIn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblInputSupplyOut
            // 
            this.lblInputSupplyOut.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.lblInputSupplyOut.Location = new System.Drawing.Point(234, 60);
            this.lblInputSupplyOut.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblInputSupplyOut.Name = "lblInputSupplyOut";
            this.lblInputSupplyOut.Size = new System.Drawing.Size(74, 13);
            this.lblInputSupplyOut.TabIndex = 405;
            this.lblInputSupplyOut.Text = "Supply out";
            this.lblInputSupplyOut.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonInputReset
            // 
            this.buttonInputReset.AutoSize = true;
            this.buttonInputReset.BackColor = System.Drawing.Color.FromArgb(21, 99, 63);
            this.buttonInputReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonInputReset.Font = new System.Drawing.Font("Tahoma", 9F);
            this.buttonInputReset.ForeColor = System.Drawing.Color.White;
            this.buttonInputReset.Location = new System.Drawing.Point(288, 723);
            this.buttonInputReset.Margin = new System.Windows.Forms.Padding(2);
            this.buttonInputReset.Name = "buttonInputReset";
            this.buttonInputReset.Size = new System.Drawing.Size(130, 36);
            this.buttonInputReset.TabIndex = 326;
            this.buttonInputReset.TabStop = false;
            this.buttonInputReset.Text = "Reset table";
            this.buttonInputReset.UseVisualStyleBackColor = false;
            // 
            // cbInputFoilSpacing
            // 
            this.cbInputFoilSpacing.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInputFoilSpacing.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.cbInputFoilSpacing.FormattingEnabled = true;
            this.cbInputFoilSpacing.Location = new System.Drawing.Point(90, 188);
            this.cbInputFoilSpacing.Margin = new System.Windows.Forms.Padding(2);
            this.cbInputFoilSpacing.Name = "cbInputFoilSpacing";
            this.cbInputFoilSpacing.Size = new System.Drawing.Size(175, 20);
            this.cbInputFoilSpacing.TabIndex = 296;
            // 
            // txtInputStandardAirVolumeSupplyOut
            // 
            this.txtInputStandardAirVolumeSupplyOut.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.txtInputStandardAirVolumeSupplyOut.Location = new System.Drawing.Point(243, 74);
            this.txtInputStandardAirVolumeSupplyOut.Margin = new System.Windows.Forms.Padding(2);
            this.txtInputStandardAirVolumeSupplyOut.MaxLength = 9;
            this.txtInputStandardAirVolumeSupplyOut.Name = "txtInputStandardAirVolumeSupplyOut";
            this.txtInputStandardAirVolumeSupplyOut.Size = new System.Drawing.Size(55, 20);
            this.txtInputStandardAirVolumeSupplyOut.TabIndex = 280;
            this.txtInputStandardAirVolumeSupplyOut.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtInputAltitude
            // 
            this.txtInputAltitude.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.txtInputAltitude.Location = new System.Drawing.Point(974, 53);
            this.txtInputAltitude.Margin = new System.Windows.Forms.Padding(2);
            this.txtInputAltitude.Name = "txtInputAltitude";
            this.txtInputAltitude.Size = new System.Drawing.Size(55, 20);
            this.txtInputAltitude.TabIndex = 293;
            this.txtInputAltitude.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtInputStandardAirVolumeExhaustIn
            // 
            this.txtInputStandardAirVolumeExhaustIn.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.txtInputStandardAirVolumeExhaustIn.Location = new System.Drawing.Point(305, 74);
            this.txtInputStandardAirVolumeExhaustIn.Margin = new System.Windows.Forms.Padding(2);
            this.txtInputStandardAirVolumeExhaustIn.MaxLength = 9;
            this.txtInputStandardAirVolumeExhaustIn.Name = "txtInputStandardAirVolumeExhaustIn";
            this.txtInputStandardAirVolumeExhaustIn.Size = new System.Drawing.Size(55, 20);
            this.txtInputStandardAirVolumeExhaustIn.TabIndex = 281;
            this.txtInputStandardAirVolumeExhaustIn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtInputRotationalSpeed
            // 
            this.txtInputRotationalSpeed.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.txtInputRotationalSpeed.Location = new System.Drawing.Point(974, 32);
            this.txtInputRotationalSpeed.Name = "txtInputRotationalSpeed";
            this.txtInputRotationalSpeed.Size = new System.Drawing.Size(55, 20);
            this.txtInputRotationalSpeed.TabIndex = 292;
            this.txtInputRotationalSpeed.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtInputAtmosphericPressure
            // 
            this.txtInputAtmosphericPressure.Enabled = false;
            this.txtInputAtmosphericPressure.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.txtInputAtmosphericPressure.Location = new System.Drawing.Point(974, 74);
            this.txtInputAtmosphericPressure.Name = "txtInputAtmosphericPressure";
            this.txtInputAtmosphericPressure.Size = new System.Drawing.Size(55, 20);
            this.txtInputAtmosphericPressure.TabIndex = 294;
            this.txtInputAtmosphericPressure.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // splitContainerInput2
            // 
            this.splitContainerInput2.BackColor = System.Drawing.Color.White;
            this.splitContainerInput2.IsSplitterFixed = true;
            this.splitContainerInput2.Location = new System.Drawing.Point(619, 12);
            this.splitContainerInput2.Name = "splitContainerInput2";
            // 
            // splitContainerInput2.Panel1
            // 
            this.splitContainerInput2.Panel1.Controls.Add(this.lblInputReturnAirHumidityProcent);
            this.splitContainerInput2.Panel1.Controls.Add(this.lblInputReturnTemperatureC);
            this.splitContainerInput2.Panel1.Controls.Add(this.lblInputOutdoorAirHumidityProcent);
            this.splitContainerInput2.Panel1.Controls.Add(this.lblInputOutdoorTemperatureC);
            this.splitContainerInput2.Panel1.Controls.Add(this.lblInputWinter2);
            this.splitContainerInput2.Panel1.Controls.Add(this.txtInputReturnAirHumidityWinter);
            this.splitContainerInput2.Panel1.Controls.Add(this.txtInputOutdoorAirHumidityWinter);
            this.splitContainerInput2.Panel1.Controls.Add(this.txtInputReturnTemperatureWinter);
            this.splitContainerInput2.Panel1.Controls.Add(this.txtInputOutdoorTemperatureWinter);
            this.splitContainerInput2.Panel1.Font = new System.Drawing.Font("Tahoma", 7.8F);
            // 
            // splitContainerInput2.Panel2
            // 
            this.splitContainerInput2.Panel2.Controls.Add(this.lblInputReturnAirHumidityProcentSummer);
            this.splitContainerInput2.Panel2.Controls.Add(this.lblInputReturnTemperatureCSummer);
            this.splitContainerInput2.Panel2.Controls.Add(this.lblInputOutdoorAirHumidityProcentSummer);
            this.splitContainerInput2.Panel2.Controls.Add(this.lblInputOutdoorTemperatureCSummer);
            this.splitContainerInput2.Panel2.Controls.Add(this.lblInputSummer2);
            this.splitContainerInput2.Panel2.Controls.Add(this.txtInputReturnAirHumiditySummer);
            this.splitContainerInput2.Panel2.Controls.Add(this.txtInputReturnTemperatureSummer);
            this.splitContainerInput2.Panel2.Controls.Add(this.txtInputOutdoorAirHumiditySummer);
            this.splitContainerInput2.Panel2.Controls.Add(this.txtInputOutdoorTemperatureSummer);
            this.splitContainerInput2.Panel2.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.splitContainerInput2.Size = new System.Drawing.Size(158, 112);
            this.splitContainerInput2.SplitterDistance = 69;
            this.splitContainerInput2.TabIndex = 283;
            // 
            // lblInputReturnAirHumidityProcent
            // 
            this.lblInputReturnAirHumidityProcent.AutoSize = true;
            this.lblInputReturnAirHumidityProcent.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.lblInputReturnAirHumidityProcent.Location = new System.Drawing.Point(48, 86);
            this.lblInputReturnAirHumidityProcent.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblInputReturnAirHumidityProcent.Name = "lblInputReturnAirHumidityProcent";
            this.lblInputReturnAirHumidityProcent.Size = new System.Drawing.Size(18, 13);
            this.lblInputReturnAirHumidityProcent.TabIndex = 304;
            this.lblInputReturnAirHumidityProcent.Text = "%";
            // 
            // lblInputReturnTemperatureC
            // 
            this.lblInputReturnTemperatureC.AutoSize = true;
            this.lblInputReturnTemperatureC.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.lblInputReturnTemperatureC.Location = new System.Drawing.Point(48, 65);
            this.lblInputReturnTemperatureC.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblInputReturnTemperatureC.Name = "lblInputReturnTemperatureC";
            this.lblInputReturnTemperatureC.Size = new System.Drawing.Size(19, 13);
            this.lblInputReturnTemperatureC.TabIndex = 303;
            this.lblInputReturnTemperatureC.Text = "°C";
            // 
            // lblInputOutdoorAirHumidityProcent
            // 
            this.lblInputOutdoorAirHumidityProcent.AutoSize = true;
            this.lblInputOutdoorAirHumidityProcent.Location = new System.Drawing.Point(48, 44);
            this.lblInputOutdoorAirHumidityProcent.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblInputOutdoorAirHumidityProcent.Name = "lblInputOutdoorAirHumidityProcent";
            this.lblInputOutdoorAirHumidityProcent.Size = new System.Drawing.Size(18, 13);
            this.lblInputOutdoorAirHumidityProcent.TabIndex = 302;
            this.lblInputOutdoorAirHumidityProcent.Text = "%";
            // 
            // lblInputOutdoorTemperatureC
            // 
            this.lblInputOutdoorTemperatureC.AutoSize = true;
            this.lblInputOutdoorTemperatureC.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.lblInputOutdoorTemperatureC.Location = new System.Drawing.Point(48, 23);
            this.lblInputOutdoorTemperatureC.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblInputOutdoorTemperatureC.Name = "lblInputOutdoorTemperatureC";
            this.lblInputOutdoorTemperatureC.Size = new System.Drawing.Size(19, 13);
            this.lblInputOutdoorTemperatureC.TabIndex = 301;
            this.lblInputOutdoorTemperatureC.Text = "°C";
            // 
            // lblInputWinter2
            // 
            this.lblInputWinter2.AutoSize = true;
            this.lblInputWinter2.Location = new System.Drawing.Point(6, 5);
            this.lblInputWinter2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblInputWinter2.Name = "lblInputWinter2";
            this.lblInputWinter2.Size = new System.Drawing.Size(39, 13);
            this.lblInputWinter2.TabIndex = 70;
            this.lblInputWinter2.Text = "Winter";
            this.lblInputWinter2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtInputReturnAirHumidityWinter
            // 
            this.txtInputReturnAirHumidityWinter.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.txtInputReturnAirHumidityWinter.Location = new System.Drawing.Point(3, 83);
            this.txtInputReturnAirHumidityWinter.Margin = new System.Windows.Forms.Padding(2);
            this.txtInputReturnAirHumidityWinter.MaxLength = 4;
            this.txtInputReturnAirHumidityWinter.Name = "txtInputReturnAirHumidityWinter";
            this.txtInputReturnAirHumidityWinter.Size = new System.Drawing.Size(42, 20);
            this.txtInputReturnAirHumidityWinter.TabIndex = 287;
            this.txtInputReturnAirHumidityWinter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtInputOutdoorAirHumidityWinter
            // 
            this.txtInputOutdoorAirHumidityWinter.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.txtInputOutdoorAirHumidityWinter.Location = new System.Drawing.Point(3, 41);
            this.txtInputOutdoorAirHumidityWinter.Margin = new System.Windows.Forms.Padding(2);
            this.txtInputOutdoorAirHumidityWinter.MaxLength = 4;
            this.txtInputOutdoorAirHumidityWinter.Name = "txtInputOutdoorAirHumidityWinter";
            this.txtInputOutdoorAirHumidityWinter.Size = new System.Drawing.Size(42, 20);
            this.txtInputOutdoorAirHumidityWinter.TabIndex = 285;
            this.txtInputOutdoorAirHumidityWinter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtInputReturnTemperatureWinter
            // 
            this.txtInputReturnTemperatureWinter.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.txtInputReturnTemperatureWinter.Location = new System.Drawing.Point(3, 62);
            this.txtInputReturnTemperatureWinter.Margin = new System.Windows.Forms.Padding(2);
            this.txtInputReturnTemperatureWinter.MaxLength = 8;
            this.txtInputReturnTemperatureWinter.Name = "txtInputReturnTemperatureWinter";
            this.txtInputReturnTemperatureWinter.Size = new System.Drawing.Size(42, 20);
            this.txtInputReturnTemperatureWinter.TabIndex = 286;
            this.txtInputReturnTemperatureWinter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtInputOutdoorTemperatureWinter
            // 
            this.txtInputOutdoorTemperatureWinter.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.txtInputOutdoorTemperatureWinter.Location = new System.Drawing.Point(3, 20);
            this.txtInputOutdoorTemperatureWinter.Margin = new System.Windows.Forms.Padding(2);
            this.txtInputOutdoorTemperatureWinter.MaxLength = 5;
            this.txtInputOutdoorTemperatureWinter.Name = "txtInputOutdoorTemperatureWinter";
            this.txtInputOutdoorTemperatureWinter.Size = new System.Drawing.Size(42, 20);
            this.txtInputOutdoorTemperatureWinter.TabIndex = 284;
            this.txtInputOutdoorTemperatureWinter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblInputReturnAirHumidityProcentSummer
            // 
            this.lblInputReturnAirHumidityProcentSummer.AutoSize = true;
            this.lblInputReturnAirHumidityProcentSummer.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.lblInputReturnAirHumidityProcentSummer.Location = new System.Drawing.Point(47, 86);
            this.lblInputReturnAirHumidityProcentSummer.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblInputReturnAirHumidityProcentSummer.Name = "lblInputReturnAirHumidityProcentSummer";
            this.lblInputReturnAirHumidityProcentSummer.Size = new System.Drawing.Size(18, 13);
            this.lblInputReturnAirHumidityProcentSummer.TabIndex = 304;
            this.lblInputReturnAirHumidityProcentSummer.Text = "%";
            // 
            // lblInputReturnTemperatureCSummer
            // 
            this.lblInputReturnTemperatureCSummer.AutoSize = true;
            this.lblInputReturnTemperatureCSummer.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.lblInputReturnTemperatureCSummer.Location = new System.Drawing.Point(47, 65);
            this.lblInputReturnTemperatureCSummer.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblInputReturnTemperatureCSummer.Name = "lblInputReturnTemperatureCSummer";
            this.lblInputReturnTemperatureCSummer.Size = new System.Drawing.Size(19, 13);
            this.lblInputReturnTemperatureCSummer.TabIndex = 303;
            this.lblInputReturnTemperatureCSummer.Text = "°C";
            // 
            // lblInputOutdoorAirHumidityProcentSummer
            // 
            this.lblInputOutdoorAirHumidityProcentSummer.AutoSize = true;
            this.lblInputOutdoorAirHumidityProcentSummer.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.lblInputOutdoorAirHumidityProcentSummer.Location = new System.Drawing.Point(47, 44);
            this.lblInputOutdoorAirHumidityProcentSummer.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblInputOutdoorAirHumidityProcentSummer.Name = "lblInputOutdoorAirHumidityProcentSummer";
            this.lblInputOutdoorAirHumidityProcentSummer.Size = new System.Drawing.Size(18, 13);
            this.lblInputOutdoorAirHumidityProcentSummer.TabIndex = 302;
            this.lblInputOutdoorAirHumidityProcentSummer.Text = "%";
            // 
            // lblInputOutdoorTemperatureCSummer
            // 
            this.lblInputOutdoorTemperatureCSummer.AutoSize = true;
            this.lblInputOutdoorTemperatureCSummer.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.lblInputOutdoorTemperatureCSummer.Location = new System.Drawing.Point(47, 23);
            this.lblInputOutdoorTemperatureCSummer.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblInputOutdoorTemperatureCSummer.Name = "lblInputOutdoorTemperatureCSummer";
            this.lblInputOutdoorTemperatureCSummer.Size = new System.Drawing.Size(19, 13);
            this.lblInputOutdoorTemperatureCSummer.TabIndex = 301;
            this.lblInputOutdoorTemperatureCSummer.Text = "°C";
            // 
            // lblInputSummer2
            // 
            this.lblInputSummer2.AutoSize = true;
            this.lblInputSummer2.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.lblInputSummer2.Location = new System.Drawing.Point(2, 5);
            this.lblInputSummer2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblInputSummer2.Name = "lblInputSummer2";
            this.lblInputSummer2.Size = new System.Drawing.Size(45, 13);
            this.lblInputSummer2.TabIndex = 71;
            this.lblInputSummer2.Text = "Summer";
            this.lblInputSummer2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtInputReturnAirHumiditySummer
            // 
            this.txtInputReturnAirHumiditySummer.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.txtInputReturnAirHumiditySummer.Location = new System.Drawing.Point(3, 83);
            this.txtInputReturnAirHumiditySummer.Margin = new System.Windows.Forms.Padding(2);
            this.txtInputReturnAirHumiditySummer.MaxLength = 4;
            this.txtInputReturnAirHumiditySummer.Name = "txtInputReturnAirHumiditySummer";
            this.txtInputReturnAirHumiditySummer.Size = new System.Drawing.Size(42, 20);
            this.txtInputReturnAirHumiditySummer.TabIndex = 291;
            this.txtInputReturnAirHumiditySummer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtInputReturnTemperatureSummer
            // 
            this.txtInputReturnTemperatureSummer.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.txtInputReturnTemperatureSummer.Location = new System.Drawing.Point(3, 62);
            this.txtInputReturnTemperatureSummer.Margin = new System.Windows.Forms.Padding(2);
            this.txtInputReturnTemperatureSummer.MaxLength = 9;
            this.txtInputReturnTemperatureSummer.Name = "txtInputReturnTemperatureSummer";
            this.txtInputReturnTemperatureSummer.Size = new System.Drawing.Size(42, 20);
            this.txtInputReturnTemperatureSummer.TabIndex = 290;
            this.txtInputReturnTemperatureSummer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtInputOutdoorAirHumiditySummer
            // 
            this.txtInputOutdoorAirHumiditySummer.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.txtInputOutdoorAirHumiditySummer.Location = new System.Drawing.Point(3, 41);
            this.txtInputOutdoorAirHumiditySummer.Margin = new System.Windows.Forms.Padding(2);
            this.txtInputOutdoorAirHumiditySummer.MaxLength = 4;
            this.txtInputOutdoorAirHumiditySummer.Name = "txtInputOutdoorAirHumiditySummer";
            this.txtInputOutdoorAirHumiditySummer.Size = new System.Drawing.Size(42, 20);
            this.txtInputOutdoorAirHumiditySummer.TabIndex = 289;
            this.txtInputOutdoorAirHumiditySummer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtInputOutdoorTemperatureSummer
            // 
            this.txtInputOutdoorTemperatureSummer.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.txtInputOutdoorTemperatureSummer.Location = new System.Drawing.Point(3, 20);
            this.txtInputOutdoorTemperatureSummer.Margin = new System.Windows.Forms.Padding(2);
            this.txtInputOutdoorTemperatureSummer.MaxLength = 5;
            this.txtInputOutdoorTemperatureSummer.Name = "txtInputOutdoorTemperatureSummer";
            this.txtInputOutdoorTemperatureSummer.Size = new System.Drawing.Size(42, 20);
            this.txtInputOutdoorTemperatureSummer.TabIndex = 288;
            this.txtInputOutdoorTemperatureSummer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // buttonInputPrevious
            // 
            this.buttonInputPrevious.AutoSize = true;
            this.buttonInputPrevious.BackColor = System.Drawing.Color.Gainsboro;
            this.buttonInputPrevious.Enabled = false;
            this.buttonInputPrevious.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonInputPrevious.Font = new System.Drawing.Font("Tahoma", 9F);
            this.buttonInputPrevious.ForeColor = System.Drawing.Color.White;
            this.buttonInputPrevious.Location = new System.Drawing.Point(20, 723);
            this.buttonInputPrevious.Margin = new System.Windows.Forms.Padding(2);
            this.buttonInputPrevious.Name = "buttonInputPrevious";
            this.buttonInputPrevious.Size = new System.Drawing.Size(130, 36);
            this.buttonInputPrevious.TabIndex = 319;
            this.buttonInputPrevious.Text = "Previous";
            this.buttonInputPrevious.UseVisualStyleBackColor = false;
            // 
            // buttonInputNext
            // 
            this.buttonInputNext.AutoSize = true;
            this.buttonInputNext.BackColor = System.Drawing.Color.FromArgb(21, 99, 63);
            this.buttonInputNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonInputNext.Font = new System.Drawing.Font("Tahoma", 9F);
            this.buttonInputNext.ForeColor = System.Drawing.Color.White;
            this.buttonInputNext.Location = new System.Drawing.Point(154, 723);
            this.buttonInputNext.Margin = new System.Windows.Forms.Padding(2);
            this.buttonInputNext.Name = "buttonInputNext";
            this.buttonInputNext.Size = new System.Drawing.Size(130, 36);
            this.buttonInputNext.TabIndex = 406;
            this.buttonInputNext.Text = "Next";
            this.buttonInputNext.UseVisualStyleBackColor = false;
            // 
            // lblInputInputTitle
            // 
            this.lblInputInputTitle.AutoSize = true;
            this.lblInputInputTitle.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblInputInputTitle.Location = new System.Drawing.Point(11, 12);
            this.lblInputInputTitle.Name = "lblInputInputTitle";
            this.lblInputInputTitle.Size = new System.Drawing.Size(42, 14);
            this.lblInputInputTitle.TabIndex = 317;
            this.lblInputInputTitle.Text = "Input";
            // 
            // lblInputSelectTitle
            // 
            this.lblInputSelectTitle.AutoSize = true;
            this.lblInputSelectTitle.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblInputSelectTitle.Location = new System.Drawing.Point(13, 148);
            this.lblInputSelectTitle.Name = "lblInputSelectTitle";
            this.lblInputSelectTitle.Size = new System.Drawing.Size(44, 14);
            this.lblInputSelectTitle.TabIndex = 316;
            this.lblInputSelectTitle.Text = "Select";
            // 
            // cbInputRotorDesign
            // 
            this.cbInputRotorDesign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInputRotorDesign.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.cbInputRotorDesign.FormattingEnabled = true;
            this.cbInputRotorDesign.Location = new System.Drawing.Point(90, 165);
            this.cbInputRotorDesign.Margin = new System.Windows.Forms.Padding(2);
            this.cbInputRotorDesign.Name = "cbInputRotorDesign";
            this.cbInputRotorDesign.Size = new System.Drawing.Size(175, 20);
            this.cbInputRotorDesign.TabIndex = 295;
            // 
            // lblInputRotorDesign
            // 
            this.lblInputRotorDesign.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.lblInputRotorDesign.Location = new System.Drawing.Point(13, 168);
            this.lblInputRotorDesign.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblInputRotorDesign.Name = "lblInputRotorDesign";
            this.lblInputRotorDesign.Size = new System.Drawing.Size(103, 13);
            this.lblInputRotorDesign.TabIndex = 305;
            this.lblInputRotorDesign.Text = "Rotor Design";
            // 
            // lblInputAtmosphericPressureKPa
            // 
            this.lblInputAtmosphericPressureKPa.AutoSize = true;
            this.lblInputAtmosphericPressureKPa.Location = new System.Drawing.Point(1035, 77);
            this.lblInputAtmosphericPressureKPa.Name = "lblInputAtmosphericPressureKPa";
            this.lblInputAtmosphericPressureKPa.Size = new System.Drawing.Size(24, 13);
            this.lblInputAtmosphericPressureKPa.TabIndex = 313;
            this.lblInputAtmosphericPressureKPa.Text = "kPa";
            // 
            // lblInputAtmosphericPressure
            // 
            this.lblInputAtmosphericPressure.Location = new System.Drawing.Point(783, 77);
            this.lblInputAtmosphericPressure.Name = "lblInputAtmosphericPressure";
            this.lblInputAtmosphericPressure.Size = new System.Drawing.Size(185, 13);
            this.lblInputAtmosphericPressure.TabIndex = 312;
            this.lblInputAtmosphericPressure.Text = "Atmospheric pressure";
            this.lblInputAtmosphericPressure.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chbInputSummer
            // 
            this.chbInputSummer.AutoSize = true;
            this.chbInputSummer.Location = new System.Drawing.Point(397, 33);
            this.chbInputSummer.Margin = new System.Windows.Forms.Padding(2);
            this.chbInputSummer.Name = "chbInputSummer";
            this.chbInputSummer.Size = new System.Drawing.Size(64, 17);
            this.chbInputSummer.TabIndex = 202;
            this.chbInputSummer.Text = "Summer";
            this.chbInputSummer.UseVisualStyleBackColor = true;
            // 
            // chbInputWinter
            // 
            this.chbInputWinter.AutoSize = true;
            this.chbInputWinter.Checked = true;
            this.chbInputWinter.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbInputWinter.Location = new System.Drawing.Point(329, 33);
            this.chbInputWinter.Margin = new System.Windows.Forms.Padding(2);
            this.chbInputWinter.Name = "chbInputWinter";
            this.chbInputWinter.Size = new System.Drawing.Size(58, 17);
            this.chbInputWinter.TabIndex = 201;
            this.chbInputWinter.Text = "Winter";
            this.chbInputWinter.UseVisualStyleBackColor = true;
            // 
            // txtInputCalculationName
            // 
            this.txtInputCalculationName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.txtInputCalculationName.ForeColor = System.Drawing.Color.Black;
            this.txtInputCalculationName.Location = new System.Drawing.Point(118, 30);
            this.txtInputCalculationName.Margin = new System.Windows.Forms.Padding(2);
            this.txtInputCalculationName.Name = "txtInputCalculationName";
            this.txtInputCalculationName.Size = new System.Drawing.Size(177, 22);
            this.txtInputCalculationName.TabIndex = 200;
            // 
            // lblInputNameOfCalculation
            // 
            this.lblInputNameOfCalculation.Location = new System.Drawing.Point(2, 35);
            this.lblInputNameOfCalculation.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblInputNameOfCalculation.Name = "lblInputNameOfCalculation";
            this.lblInputNameOfCalculation.Size = new System.Drawing.Size(112, 13);
            this.lblInputNameOfCalculation.TabIndex = 308;
            this.lblInputNameOfCalculation.Text = "Selection Name";
            this.lblInputNameOfCalculation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblInputRotationalSpeedRpm
            // 
            this.lblInputRotationalSpeedRpm.AutoSize = true;
            this.lblInputRotationalSpeedRpm.Location = new System.Drawing.Point(1035, 35);
            this.lblInputRotationalSpeedRpm.Name = "lblInputRotationalSpeedRpm";
            this.lblInputRotationalSpeedRpm.Size = new System.Drawing.Size(25, 13);
            this.lblInputRotationalSpeedRpm.TabIndex = 311;
            this.lblInputRotationalSpeedRpm.Text = "rpm";
            // 
            // lblInputRotationalSpeed
            // 
            this.lblInputRotationalSpeed.Location = new System.Drawing.Point(783, 35);
            this.lblInputRotationalSpeed.Name = "lblInputRotationalSpeed";
            this.lblInputRotationalSpeed.Size = new System.Drawing.Size(185, 13);
            this.lblInputRotationalSpeed.TabIndex = 307;
            this.lblInputRotationalSpeed.Text = "Rotational speed";
            this.lblInputRotationalSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblInputRelHumidityExhaustIn
            // 
            this.lblInputRelHumidityExhaustIn.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.lblInputRelHumidityExhaustIn.Location = new System.Drawing.Point(486, 98);
            this.lblInputRelHumidityExhaustIn.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblInputRelHumidityExhaustIn.Name = "lblInputRelHumidityExhaustIn";
            this.lblInputRelHumidityExhaustIn.Size = new System.Drawing.Size(128, 13);
            this.lblInputRelHumidityExhaustIn.TabIndex = 297;
            this.lblInputRelHumidityExhaustIn.Text = "Rel. humidity exhaust in";
            this.lblInputRelHumidityExhaustIn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblInputTempExhaustIn
            // 
            this.lblInputTempExhaustIn.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.lblInputTempExhaustIn.Location = new System.Drawing.Point(484, 77);
            this.lblInputTempExhaustIn.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblInputTempExhaustIn.Name = "lblInputTempExhaustIn";
            this.lblInputTempExhaustIn.Size = new System.Drawing.Size(130, 13);
            this.lblInputTempExhaustIn.TabIndex = 292;
            this.lblInputTempExhaustIn.Text = "Temp. exhaust in";
            this.lblInputTempExhaustIn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblInputRelHumiditySupplyIn
            // 
            this.lblInputRelHumiditySupplyIn.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.lblInputRelHumiditySupplyIn.Location = new System.Drawing.Point(484, 56);
            this.lblInputRelHumiditySupplyIn.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblInputRelHumiditySupplyIn.Name = "lblInputRelHumiditySupplyIn";
            this.lblInputRelHumiditySupplyIn.Size = new System.Drawing.Size(130, 13);
            this.lblInputRelHumiditySupplyIn.TabIndex = 288;
            this.lblInputRelHumiditySupplyIn.Text = "Rel. humidity supply in";
            this.lblInputRelHumiditySupplyIn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblInputTempSupplyIn
            // 
            this.lblInputTempSupplyIn.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.lblInputTempSupplyIn.Location = new System.Drawing.Point(481, 35);
            this.lblInputTempSupplyIn.Margin = new System.Windows.Forms.Padding(0);
            this.lblInputTempSupplyIn.Name = "lblInputTempSupplyIn";
            this.lblInputTempSupplyIn.Size = new System.Drawing.Size(133, 13);
            this.lblInputTempSupplyIn.TabIndex = 286;
            this.lblInputTempSupplyIn.Text = "Temp. supply in";
            this.lblInputTempSupplyIn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblInputAltitudeMAboveSea
            // 
            this.lblInputAltitudeMAboveSea.AutoSize = true;
            this.lblInputAltitudeMAboveSea.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.lblInputAltitudeMAboveSea.Location = new System.Drawing.Point(1035, 56);
            this.lblInputAltitudeMAboveSea.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblInputAltitudeMAboveSea.Name = "lblInputAltitudeMAboveSea";
            this.lblInputAltitudeMAboveSea.Size = new System.Drawing.Size(68, 13);
            this.lblInputAltitudeMAboveSea.TabIndex = 282;
            this.lblInputAltitudeMAboveSea.Text = "m above sea";
            // 
            // lblInputAltitude
            // 
            this.lblInputAltitude.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.lblInputAltitude.Location = new System.Drawing.Point(783, 56);
            this.lblInputAltitude.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblInputAltitude.Name = "lblInputAltitude";
            this.lblInputAltitude.Size = new System.Drawing.Size(185, 13);
            this.lblInputAltitude.TabIndex = 279;
            this.lblInputAltitude.Text = "Altitude";
        }
}
}
