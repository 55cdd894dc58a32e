namespace ObveZo.Controls
{
    partial class CalculationControl
    {
        private void InitializeComponentPart4()
        {
			this.txtCalcSupplyAirOutTemperatureWinterAHRI.TabIndex = 17;
            this.txtCalcSupplyAirOutTemperatureWinterAHRI.TabStop = false;
			this.txtCalcSupplyAirOutTemperatureWinterAHRI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // lblCalcSupplyAirOutWinter
            //
			this.lblCalcSupplyAirOutWinter.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.lblCalcSupplyAirOutWinter.AutoSize = true;
            this.lblCalcSupplyAirOutWinter.Location = new System.Drawing.Point(11, 3);
			this.lblCalcSupplyAirOutWinter.Name = "lblCalcSupplyAirOutWinter";
			this.lblCalcSupplyAirOutWinter.Size = new System.Drawing.Size(39, 13);
			this.lblCalcSupplyAirOutWinter.TabIndex = 4;
			this.lblCalcSupplyAirOutWinter.Text = "Winter";
			// 
			// txtCalcSupplyAirOutFaceVelocityWinterAHRI
			// 
			this.txtCalcSupplyAirOutFaceVelocityWinterAHRI.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtCalcSupplyAirOutFaceVelocityWinterAHRI.BackColor = System.Drawing.Color.White;
            this.txtCalcSupplyAirOutFaceVelocityWinterAHRI.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCalcSupplyAirOutFaceVelocityWinterAHRI.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.txtCalcSupplyAirOutFaceVelocityWinterAHRI.Location = new System.Drawing.Point(1, 188);
			this.txtCalcSupplyAirOutFaceVelocityWinterAHRI.Name = "txtCalcSupplyAirOutFaceVelocityWinterAHRI";
			this.txtCalcSupplyAirOutFaceVelocityWinterAHRI.ReadOnly = true;
			this.txtCalcSupplyAirOutFaceVelocityWinterAHRI.Size = new System.Drawing.Size(48, 13);
			this.txtCalcSupplyAirOutFaceVelocityWinterAHRI.TabIndex = 200;
			this.txtCalcSupplyAirOutFaceVelocityWinterAHRI.TabStop = false;
			this.txtCalcSupplyAirOutFaceVelocityWinterAHRI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtCalcSupplyAirOutFaceVelocitySummerStdAHRI
			// 
			this.txtCalcSupplyAirOutFaceVelocitySummerStdAHRI.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtCalcSupplyAirOutFaceVelocitySummerStdAHRI.BackColor = System.Drawing.Color.White;
            this.txtCalcSupplyAirOutFaceVelocitySummerStdAHRI.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCalcSupplyAirOutFaceVelocitySummerStdAHRI.Location = new System.Drawing.Point(5, 206);
			this.txtCalcSupplyAirOutFaceVelocitySummerStdAHRI.Name = "txtCalcSupplyAirOutFaceVelocitySummerStdAHRI";
			this.txtCalcSupplyAirOutFaceVelocitySummerStdAHRI.ReadOnly = true;
			this.txtCalcSupplyAirOutFaceVelocitySummerStdAHRI.Size = new System.Drawing.Size(48, 13);
			this.txtCalcSupplyAirOutFaceVelocitySummerStdAHRI.TabIndex = 27;
			this.txtCalcSupplyAirOutFaceVelocitySummerStdAHRI.TabStop = false;
			this.txtCalcSupplyAirOutFaceVelocitySummerStdAHRI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtCalcSupplyAirOutAirFlowSummerNetStdAHRI
			// 
			this.txtCalcSupplyAirOutAirFlowSummerNetStdAHRI.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtCalcSupplyAirOutAirFlowSummerNetStdAHRI.BackColor = System.Drawing.Color.White;
            this.txtCalcSupplyAirOutAirFlowSummerNetStdAHRI.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCalcSupplyAirOutAirFlowSummerNetStdAHRI.Location = new System.Drawing.Point(2, 94);
			this.txtCalcSupplyAirOutAirFlowSummerNetStdAHRI.Name = "txtCalcSupplyAirOutAirFlowSummerNetStdAHRI";
			this.txtCalcSupplyAirOutAirFlowSummerNetStdAHRI.Size = new System.Drawing.Size(51, 13);
			this.txtCalcSupplyAirOutAirFlowSummerNetStdAHRI.TabIndex = 26;
			this.txtCalcSupplyAirOutAirFlowSummerNetStdAHRI.TabStop = false;
			this.txtCalcSupplyAirOutAirFlowSummerNetStdAHRI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtCalcSupplyAirOutAirFlowSummerNetActAHRI
			// 
			this.txtCalcSupplyAirOutAirFlowSummerNetActAHRI.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtCalcSupplyAirOutAirFlowSummerNetActAHRI.BackColor = System.Drawing.Color.White;
            this.txtCalcSupplyAirOutAirFlowSummerNetActAHRI.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCalcSupplyAirOutAirFlowSummerNetActAHRI.Location = new System.Drawing.Point(1, 75);
			this.txtCalcSupplyAirOutAirFlowSummerNetActAHRI.Name = "txtCalcSupplyAirOutAirFlowSummerNetActAHRI";
			this.txtCalcSupplyAirOutAirFlowSummerNetActAHRI.Size = new System.Drawing.Size(52, 13);
			this.txtCalcSupplyAirOutAirFlowSummerNetActAHRI.TabIndex = 25;
			this.txtCalcSupplyAirOutAirFlowSummerNetActAHRI.TabStop = false;
			this.txtCalcSupplyAirOutAirFlowSummerNetActAHRI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtCalcSupplyAirOutAirFlowSummerStdAHRI
			// 
			this.txtCalcSupplyAirOutAirFlowSummerStdAHRI.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtCalcSupplyAirOutAirFlowSummerStdAHRI.BackColor = System.Drawing.Color.White;
            this.txtCalcSupplyAirOutAirFlowSummerStdAHRI.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCalcSupplyAirOutAirFlowSummerStdAHRI.Location = new System.Drawing.Point(2, 57);
			this.txtCalcSupplyAirOutAirFlowSummerStdAHRI.Name = "txtCalcSupplyAirOutAirFlowSummerStdAHRI";
			this.txtCalcSupplyAirOutAirFlowSummerStdAHRI.Size = new System.Drawing.Size(51, 13);
			this.txtCalcSupplyAirOutAirFlowSummerStdAHRI.TabIndex = 24;
			this.txtCalcSupplyAirOutAirFlowSummerStdAHRI.TabStop = false;
			this.txtCalcSupplyAirOutAirFlowSummerStdAHRI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtCalcSupplyAirOutAirFlowSummerAHRI
			// 
			this.txtCalcSupplyAirOutAirFlowSummerAHRI.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtCalcSupplyAirOutAirFlowSummerAHRI.BackColor = System.Drawing.Color.White;
            this.txtCalcSupplyAirOutAirFlowSummerAHRI.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCalcSupplyAirOutAirFlowSummerAHRI.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.txtCalcSupplyAirOutAirFlowSummerAHRI.Location = new System.Drawing.Point(5, 40);
			this.txtCalcSupplyAirOutAirFlowSummerAHRI.Name = "txtCalcSupplyAirOutAirFlowSummerAHRI";
			this.txtCalcSupplyAirOutAirFlowSummerAHRI.ReadOnly = true;
			this.txtCalcSupplyAirOutAirFlowSummerAHRI.Size = new System.Drawing.Size(48, 13);
			this.txtCalcSupplyAirOutAirFlowSummerAHRI.TabIndex = 23;
			this.txtCalcSupplyAirOutAirFlowSummerAHRI.TabStop = false;
			this.txtCalcSupplyAirOutAirFlowSummerAHRI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtCalcSupplyAirOutEnthalpySummerAHRI
			// 
			this.txtCalcSupplyAirOutEnthalpySummerAHRI.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtCalcSupplyAirOutEnthalpySummerAHRI.BackColor = System.Drawing.Color.White;
            this.txtCalcSupplyAirOutEnthalpySummerAHRI.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCalcSupplyAirOutEnthalpySummerAHRI.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.txtCalcSupplyAirOutEnthalpySummerAHRI.Location = new System.Drawing.Point(5, 170);
			this.txtCalcSupplyAirOutEnthalpySummerAHRI.Name = "txtCalcSupplyAirOutEnthalpySummerAHRI";
			this.txtCalcSupplyAirOutEnthalpySummerAHRI.ReadOnly = true;
			this.txtCalcSupplyAirOutEnthalpySummerAHRI.Size = new System.Drawing.Size(48, 13);
			this.txtCalcSupplyAirOutEnthalpySummerAHRI.TabIndex = 22;
			this.txtCalcSupplyAirOutEnthalpySummerAHRI.TabStop = false;
			this.txtCalcSupplyAirOutEnthalpySummerAHRI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtCalcSupplyAirOutWetBulbSummerAHRI
			// 
			this.txtCalcSupplyAirOutWetBulbSummerAHRI.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtCalcSupplyAirOutWetBulbSummerAHRI.BackColor = System.Drawing.Color.White;
            this.txtCalcSupplyAirOutWetBulbSummerAHRI.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCalcSupplyAirOutWetBulbSummerAHRI.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.txtCalcSupplyAirOutWetBulbSummerAHRI.Location = new System.Drawing.Point(5, 149);
			this.txtCalcSupplyAirOutWetBulbSummerAHRI.Name = "txtCalcSupplyAirOutWetBulbSummerAHRI";
			this.txtCalcSupplyAirOutWetBulbSummerAHRI.ReadOnly = true;
			this.txtCalcSupplyAirOutWetBulbSummerAHRI.Size = new System.Drawing.Size(48, 13);
			this.txtCalcSupplyAirOutWetBulbSummerAHRI.TabIndex = 21;
			this.txtCalcSupplyAirOutWetBulbSummerAHRI.TabStop = false;
			this.txtCalcSupplyAirOutWetBulbSummerAHRI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtCalcSupplyAirOutAbsoluteHumiditySummerAHRI
			// 
			this.txtCalcSupplyAirOutAbsoluteHumiditySummerAHRI.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtCalcSupplyAirOutAbsoluteHumiditySummerAHRI.BackColor = System.Drawing.Color.White;
            this.txtCalcSupplyAirOutAbsoluteHumiditySummerAHRI.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCalcSupplyAirOutAbsoluteHumiditySummerAHRI.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.txtCalcSupplyAirOutAbsoluteHumiditySummerAHRI.Location = new System.Drawing.Point(5, 130);
			this.txtCalcSupplyAirOutAbsoluteHumiditySummerAHRI.Name = "txtCalcSupplyAirOutAbsoluteHumiditySummerAHRI";
			this.txtCalcSupplyAirOutAbsoluteHumiditySummerAHRI.ReadOnly = true;
			this.txtCalcSupplyAirOutAbsoluteHumiditySummerAHRI.Size = new System.Drawing.Size(48, 13);
			this.txtCalcSupplyAirOutAbsoluteHumiditySummerAHRI.TabIndex = 20;
			this.txtCalcSupplyAirOutAbsoluteHumiditySummerAHRI.TabStop = false;
			this.txtCalcSupplyAirOutAbsoluteHumiditySummerAHRI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtCalcSupplyAirOutFaceVelocitySummerAHRI
			// 
			this.txtCalcSupplyAirOutFaceVelocitySummerAHRI.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtCalcSupplyAirOutFaceVelocitySummerAHRI.BackColor = System.Drawing.Color.White;
            this.txtCalcSupplyAirOutFaceVelocitySummerAHRI.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCalcSupplyAirOutFaceVelocitySummerAHRI.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.txtCalcSupplyAirOutFaceVelocitySummerAHRI.Location = new System.Drawing.Point(5, 188);
			this.txtCalcSupplyAirOutFaceVelocitySummerAHRI.Name = "txtCalcSupplyAirOutFaceVelocitySummerAHRI";
			this.txtCalcSupplyAirOutFaceVelocitySummerAHRI.ReadOnly = true;
			this.txtCalcSupplyAirOutFaceVelocitySummerAHRI.Size = new System.Drawing.Size(48, 13);
			this.txtCalcSupplyAirOutFaceVelocitySummerAHRI.TabIndex = 14;
			this.txtCalcSupplyAirOutFaceVelocitySummerAHRI.TabStop = false;
			this.txtCalcSupplyAirOutFaceVelocitySummerAHRI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtCalcSupplyAirOutHumiditySummerAHRI
			// 
			this.txtCalcSupplyAirOutHumiditySummerAHRI.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtCalcSupplyAirOutHumiditySummerAHRI.BackColor = System.Drawing.Color.White;
            this.txtCalcSupplyAirOutHumiditySummerAHRI.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCalcSupplyAirOutHumiditySummerAHRI.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.txtCalcSupplyAirOutHumiditySummerAHRI.Location = new System.Drawing.Point(4, 110);
			this.txtCalcSupplyAirOutHumiditySummerAHRI.Name = "txtCalcSupplyAirOutHumiditySummerAHRI";
			this.txtCalcSupplyAirOutHumiditySummerAHRI.ReadOnly = true;
			this.txtCalcSupplyAirOutHumiditySummerAHRI.Size = new System.Drawing.Size(48, 13);
			this.txtCalcSupplyAirOutHumiditySummerAHRI.TabIndex = 19;
			this.txtCalcSupplyAirOutHumiditySummerAHRI.TabStop = false;
			this.txtCalcSupplyAirOutHumiditySummerAHRI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtCalcSupplyAirOutTemperatureSummerAHRI
			// 
			this.txtCalcSupplyAirOutTemperatureSummerAHRI.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtCalcSupplyAirOutTemperatureSummerAHRI.BackColor = System.Drawing.Color.White;
            this.txtCalcSupplyAirOutTemperatureSummerAHRI.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCalcSupplyAirOutTemperatureSummerAHRI.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.txtCalcSupplyAirOutTemperatureSummerAHRI.Location = new System.Drawing.Point(5, 20);
			this.txtCalcSupplyAirOutTemperatureSummerAHRI.Name = "txtCalcSupplyAirOutTemperatureSummerAHRI";
			this.txtCalcSupplyAirOutTemperatureSummerAHRI.ReadOnly = true;
			this.txtCalcSupplyAirOutTemperatureSummerAHRI.Size = new System.Drawing.Size(48, 13);
			this.txtCalcSupplyAirOutTemperatureSummerAHRI.TabIndex = 18;
			this.txtCalcSupplyAirOutTemperatureSummerAHRI.TabStop = false;
			this.txtCalcSupplyAirOutTemperatureSummerAHRI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblCalcSupplyAirOutSummer
			// 
			this.lblCalcSupplyAirOutSummer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.lblCalcSupplyAirOutSummer.AutoSize = true;
			this.lblCalcSupplyAirOutSummer.Font = new System.Drawing.Font("Tahoma", 7.8F);
			this.lblCalcSupplyAirOutSummer.Location = new System.Drawing.Point(8, 3);
			this.lblCalcSupplyAirOutSummer.Name = "lblCalcSupplyAirOutSummer";
			this.lblCalcSupplyAirOutSummer.Size = new System.Drawing.Size(45, 13);
			this.lblCalcSupplyAirOutSummer.TabIndex = 8;
			this.lblCalcSupplyAirOutSummer.Text = "Summer";
			// 
			// lblCalcSupplyAirOutFaceVelocityMPerSecAHRI
			// 
			this.lblCalcSupplyAirOutFaceVelocityMPerSecAHRI.AutoSize = true;
			this.lblCalcSupplyAirOutFaceVelocityMPerSecAHRI.Location = new System.Drawing.Point(319, 191);
			this.lblCalcSupplyAirOutFaceVelocityMPerSecAHRI.Name = "lblCalcSupplyAirOutFaceVelocityMPerSecAHRI";
			this.lblCalcSupplyAirOutFaceVelocityMPerSecAHRI.Size = new System.Drawing.Size(24, 13);
			this.lblCalcSupplyAirOutFaceVelocityMPerSecAHRI.TabIndex = 298;
			this.lblCalcSupplyAirOutFaceVelocityMPerSecAHRI.Text = "m/s";
			// 
			// lblCalcSupplyAirInFaceVelocityAHRI
			// 
			this.lblCalcSupplyAirInFaceVelocityAHRI.Cursor = System.Windows.Forms.Cursors.No;
			this.lblCalcSupplyAirInFaceVelocityAHRI.Location = new System.Drawing.Point(33, 191);
			this.lblCalcSupplyAirInFaceVelocityAHRI.Name = "lblCalcSupplyAirInFaceVelocityAHRI";
			this.lblCalcSupplyAirInFaceVelocityAHRI.Size = new System.Drawing.Size(144, 15);
			this.lblCalcSupplyAirInFaceVelocityAHRI.TabIndex = 311;
			this.lblCalcSupplyAirInFaceVelocityAHRI.Text = "Face velocity (actual)";
			this.lblCalcSupplyAirInFaceVelocityAHRI.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblCalcSupplyAirOutTempAHRI
			// 
            this.lblCalcSupplyAirOutTempAHRI.Location = new System.Drawing.Point(57, 23);
			this.lblCalcSupplyAirOutTempAHRI.Name = "lblCalcSupplyAirOutTempAHRI";
			this.lblCalcSupplyAirOutTempAHRI.Size = new System.Drawing.Size(120, 13);
			this.lblCalcSupplyAirOutTempAHRI.TabIndex = 267;
			this.lblCalcSupplyAirOutTempAHRI.Text = "Temperature";
			this.lblCalcSupplyAirOutTempAHRI.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblCalcSupplyAirOutRelativeHumidityAHRI
			// 
            this.lblCalcSupplyAirOutRelativeHumidityAHRI.Location = new System.Drawing.Point(57, 113);
			this.lblCalcSupplyAirOutRelativeHumidityAHRI.Name = "lblCalcSupplyAirOutRelativeHumidityAHRI";
			this.lblCalcSupplyAirOutRelativeHumidityAHRI.Size = new System.Drawing.Size(120, 13);
			this.lblCalcSupplyAirOutRelativeHumidityAHRI.TabIndex = 268;
			this.lblCalcSupplyAirOutRelativeHumidityAHRI.Text = "Relative humidity";
			this.lblCalcSupplyAirOutRelativeHumidityAHRI.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblCalcSupplyAirOutAirFlowNetStdAHRI
			// 
			this.lblCalcSupplyAirOutAirFlowNetStdAHRI.Location = new System.Drawing.Point(38, 96);
			this.lblCalcSupplyAirOutAirFlowNetStdAHRI.Name = "lblCalcSupplyAirOutAirFlowNetStdAHRI";
			this.lblCalcSupplyAirOutAirFlowNetStdAHRI.Size = new System.Drawing.Size(139, 13);
			this.lblCalcSupplyAirOutAirFlowNetStdAHRI.TabIndex = 490;
			this.lblCalcSupplyAirOutAirFlowNetStdAHRI.Text = "Standard net air flow";
			this.lblCalcSupplyAirOutAirFlowNetStdAHRI.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
            // lblCalcSupplyAirOutAbsoluteHumidityAHRI
            //
            this.lblCalcSupplyAirOutAbsoluteHumidityAHRI.Location = new System.Drawing.Point(57, 133);
            this.lblCalcSupplyAirOutAbsoluteHumidityAHRI.Name = "lblCalcSupplyAirOutAbsoluteHumidityAHRI";
            this.lblCalcSupplyAirOutAbsoluteHumidityAHRI.Size = new System.Drawing.Size(120, 13);
            this.lblCalcSupplyAirOutAbsoluteHumidityAHRI.TabIndex = 269;
            this.lblCalcSupplyAirOutAbsoluteHumidityAHRI.Text = "Absolute humidity";
            this.lblCalcSupplyAirOutAbsoluteHumidityAHRI.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
            // lblCalcSupplyAirOutWetBulbAHRI
            //
            this.lblCalcSupplyAirOutWetBulbAHRI.Location = new System.Drawing.Point(39, 153);
            this.lblCalcSupplyAirOutWetBulbAHRI.Name = "lblCalcSupplyAirOutWetBulbAHRI";
            this.lblCalcSupplyAirOutWetBulbAHRI.Size = new System.Drawing.Size(138, 13);
            this.lblCalcSupplyAirOutWetBulbAHRI.TabIndex = 270;
            this.lblCalcSupplyAirOutWetBulbAHRI.Text = "Wet bulb";
            this.lblCalcSupplyAirOutWetBulbAHRI.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // lblCalcSupplyAirOutTempCAHRI
            //
            this.lblCalcSupplyAirOutTempCAHRI.AutoSize = true;
            this.lblCalcSupplyAirOutTempCAHRI.Location = new System.Drawing.Point(313, 23);
            this.lblCalcSupplyAirOutTempCAHRI.Name = "lblCalcSupplyAirOutTempCAHRI";
            this.lblCalcSupplyAirOutTempCAHRI.Size = new System.Drawing.Size(19, 13);
            this.lblCalcSupplyAirOutTempCAHRI.TabIndex = 271;
            this.lblCalcSupplyAirOutTempCAHRI.Text = "°C";
			// 
            // lblCalcSupplyAirOutRelativeHumidityProcentAHRI
            //
			this.lblCalcSupplyAirOutRelativeHumidityProcentAHRI.AutoSize = true;
            this.lblCalcSupplyAirOutRelativeHumidityProcentAHRI.Location = new System.Drawing.Point(312, 114);
            this.lblCalcSupplyAirOutRelativeHumidityProcentAHRI.Name = "lblCalcSupplyAirOutRelativeHumidityProcentAHRI";
            this.lblCalcSupplyAirOutRelativeHumidityProcentAHRI.Size = new System.Drawing.Size(18, 13);
            this.lblCalcSupplyAirOutRelativeHumidityProcentAHRI.TabIndex = 272;
            this.lblCalcSupplyAirOutRelativeHumidityProcentAHRI.Text = "%";
            //
            // lblCalcSupplyAirOutAbsoluteHumidityGPerKgAHRI
            //
            this.lblCalcSupplyAirOutAbsoluteHumidityGPerKgAHRI.AutoSize = true;
            this.lblCalcSupplyAirOutAbsoluteHumidityGPerKgAHRI.Location = new System.Drawing.Point(315, 133);
            this.lblCalcSupplyAirOutAbsoluteHumidityGPerKgAHRI.Name = "lblCalcSupplyAirOutAbsoluteHumidityGPerKgAHRI";
            this.lblCalcSupplyAirOutAbsoluteHumidityGPerKgAHRI.Size = new System.Drawing.Size(28, 13);
            this.lblCalcSupplyAirOutAbsoluteHumidityGPerKgAHRI.TabIndex = 273;
            this.lblCalcSupplyAirOutAbsoluteHumidityGPerKgAHRI.Text = "g/kg";
			// 
            // lblCalcSupplyAirOutWetBulbCAHRI
            //
			this.lblCalcSupplyAirOutWetBulbCAHRI.AutoSize = true;
            this.lblCalcSupplyAirOutWetBulbCAHRI.Location = new System.Drawing.Point(315, 153);
            this.lblCalcSupplyAirOutWetBulbCAHRI.Name = "lblCalcSupplyAirOutWetBulbCAHRI";
            this.lblCalcSupplyAirOutWetBulbCAHRI.Size = new System.Drawing.Size(19, 13);
            this.lblCalcSupplyAirOutWetBulbCAHRI.TabIndex = 274;
            this.lblCalcSupplyAirOutWetBulbCAHRI.Text = "°C";
            //
            // lblCalcSupplyAirOutAirFlowStdAHRI
            //
            this.lblCalcSupplyAirOutAirFlowStdAHRI.Location = new System.Drawing.Point(28, 60);
            this.lblCalcSupplyAirOutAirFlowStdAHRI.Name = "lblCalcSupplyAirOutAirFlowStdAHRI";
            this.lblCalcSupplyAirOutAirFlowStdAHRI.Size = new System.Drawing.Size(149, 13);
            this.lblCalcSupplyAirOutAirFlowStdAHRI.TabIndex = 465;
            this.lblCalcSupplyAirOutAirFlowStdAHRI.Text = "Standard Air Flow";
            this.lblCalcSupplyAirOutAirFlowStdAHRI.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
            // lblCalcSupplyAirOutEnthalpyAHRI
            //
            this.lblCalcSupplyAirOutEnthalpyAHRI.Location = new System.Drawing.Point(88, 173);
            this.lblCalcSupplyAirOutEnthalpyAHRI.Name = "lblCalcSupplyAirOutEnthalpyAHRI";
            this.lblCalcSupplyAirOutEnthalpyAHRI.Size = new System.Drawing.Size(89, 13);
            this.lblCalcSupplyAirOutEnthalpyAHRI.TabIndex = 420;
            this.lblCalcSupplyAirOutEnthalpyAHRI.Text = "Enthalpy";
            this.lblCalcSupplyAirOutEnthalpyAHRI.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
            // lblCalcSupplyAirOutEnthalpyKjPerKgAHRI
            //
			this.lblCalcSupplyAirOutEnthalpyKjPerKgAHRI.AutoSize = true;
            this.lblCalcSupplyAirOutEnthalpyKjPerKgAHRI.Location = new System.Drawing.Point(313, 173);
            this.lblCalcSupplyAirOutEnthalpyKjPerKgAHRI.Name = "lblCalcSupplyAirOutEnthalpyKjPerKgAHRI";
            this.lblCalcSupplyAirOutEnthalpyKjPerKgAHRI.Size = new System.Drawing.Size(33, 13);
            this.lblCalcSupplyAirOutEnthalpyKjPerKgAHRI.TabIndex = 421;
            this.lblCalcSupplyAirOutEnthalpyKjPerKgAHRI.Text = "KJ/kg";
            //
            // lblCalcSupplyAirOutAirFlowAHRI
            //
            this.lblCalcSupplyAirOutAirFlowAHRI.Location = new System.Drawing.Point(57, 43);
            this.lblCalcSupplyAirOutAirFlowAHRI.Name = "lblCalcSupplyAirOutAirFlowAHRI";
            this.lblCalcSupplyAirOutAirFlowAHRI.Size = new System.Drawing.Size(120, 13);
            this.lblCalcSupplyAirOutAirFlowAHRI.TabIndex = 446;
            this.lblCalcSupplyAirOutAirFlowAHRI.Text = "Air Flow";
            this.lblCalcSupplyAirOutAirFlowAHRI.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
            // lblCalcSupplyAirOutAirFlowUnitAHRI
            //
            this.lblCalcSupplyAirOutAirFlowUnitAHRI.AutoSize = true;
            this.lblCalcSupplyAirOutAirFlowUnitAHRI.Location = new System.Drawing.Point(312, 43);
            this.lblCalcSupplyAirOutAirFlowUnitAHRI.Name = "lblCalcSupplyAirOutAirFlowUnitAHRI";
            this.lblCalcSupplyAirOutAirFlowUnitAHRI.Size = new System.Drawing.Size(30, 13);
            this.lblCalcSupplyAirOutAirFlowUnitAHRI.TabIndex = 447;
            this.lblCalcSupplyAirOutAirFlowUnitAHRI.Text = "m3/s";
			// 
            // lblCalcSupplyAirOutAirFlowUnitStdAHRI
            //
			this.lblCalcSupplyAirOutAirFlowUnitStdAHRI.AutoSize = true;
            this.lblCalcSupplyAirOutAirFlowUnitStdAHRI.Location = new System.Drawing.Point(312, 60);
            this.lblCalcSupplyAirOutAirFlowUnitStdAHRI.Name = "lblCalcSupplyAirOutAirFlowUnitStdAHRI";
            this.lblCalcSupplyAirOutAirFlowUnitStdAHRI.Size = new System.Drawing.Size(30, 13);
            this.lblCalcSupplyAirOutAirFlowUnitStdAHRI.TabIndex = 451;
            this.lblCalcSupplyAirOutAirFlowUnitStdAHRI.Text = "m3/s";
            //
            // lblCalcSupplyAirOutAirFlowNetActAHRI
            //
            this.lblCalcSupplyAirOutAirFlowNetActAHRI.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblCalcSupplyAirOutAirFlowNetActAHRI.Location = new System.Drawing.Point(15, 73);
            this.lblCalcSupplyAirOutAirFlowNetActAHRI.Name = "lblCalcSupplyAirOutAirFlowNetActAHRI";
            this.lblCalcSupplyAirOutAirFlowNetActAHRI.Size = new System.Drawing.Size(162, 23);
            this.lblCalcSupplyAirOutAirFlowNetActAHRI.TabIndex = 452;
            this.lblCalcSupplyAirOutAirFlowNetActAHRI.Text = "Actual net supply air flow";
            this.lblCalcSupplyAirOutAirFlowNetActAHRI.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
            // lblCalcSupplyAirOutFaceVelocityMPerSecStdAHRI
            //
            this.lblCalcSupplyAirOutFaceVelocityMPerSecStdAHRI.AutoSize = true;
            this.lblCalcSupplyAirOutFaceVelocityMPerSecStdAHRI.Location = new System.Drawing.Point(319, 209);
            this.lblCalcSupplyAirOutFaceVelocityMPerSecStdAHRI.Name = "lblCalcSupplyAirOutFaceVelocityMPerSecStdAHRI";
            this.lblCalcSupplyAirOutFaceVelocityMPerSecStdAHRI.Size = new System.Drawing.Size(24, 13);
            this.lblCalcSupplyAirOutFaceVelocityMPerSecStdAHRI.TabIndex = 459;
            this.lblCalcSupplyAirOutFaceVelocityMPerSecStdAHRI.Text = "m/s";
            //
            // lblCalcSupplyAirOutAirFlowUnitNetActAHRI
            //
            this.lblCalcSupplyAirOutAirFlowUnitNetActAHRI.AutoSize = true;
            this.lblCalcSupplyAirOutAirFlowUnitNetActAHRI.Location = new System.Drawing.Point(313, 78);
            this.lblCalcSupplyAirOutAirFlowUnitNetActAHRI.Name = "lblCalcSupplyAirOutAirFlowUnitNetActAHRI";
            this.lblCalcSupplyAirOutAirFlowUnitNetActAHRI.Size = new System.Drawing.Size(30, 13);
            this.lblCalcSupplyAirOutAirFlowUnitNetActAHRI.TabIndex = 454;
            this.lblCalcSupplyAirOutAirFlowUnitNetActAHRI.Text = "m3/s";
            //
            // lblCalcSupplyAirOutAirFlowUnitNetStdAHRI
            //
            this.lblCalcSupplyAirOutAirFlowUnitNetStdAHRI.AutoSize = true;
            this.lblCalcSupplyAirOutAirFlowUnitNetStdAHRI.Location = new System.Drawing.Point(313, 97);
            this.lblCalcSupplyAirOutAirFlowUnitNetStdAHRI.Name = "lblCalcSupplyAirOutAirFlowUnitNetStdAHRI";
            this.lblCalcSupplyAirOutAirFlowUnitNetStdAHRI.Size = new System.Drawing.Size(30, 13);
            this.lblCalcSupplyAirOutAirFlowUnitNetStdAHRI.TabIndex = 455;
            this.lblCalcSupplyAirOutAirFlowUnitNetStdAHRI.Text = "m3/s";
			// 
            // lblCalcSupplyAirInFaceVelocityStdAHRI
            //
            this.lblCalcSupplyAirInFaceVelocityStdAHRI.Cursor = System.Windows.Forms.Cursors.No;
            this.lblCalcSupplyAirInFaceVelocityStdAHRI.Location = new System.Drawing.Point(33, 209);
            this.lblCalcSupplyAirInFaceVelocityStdAHRI.Name = "lblCalcSupplyAirInFaceVelocityStdAHRI";
            this.lblCalcSupplyAirInFaceVelocityStdAHRI.Size = new System.Drawing.Size(144, 13);
            this.lblCalcSupplyAirInFaceVelocityStdAHRI.TabIndex = 456;
            this.lblCalcSupplyAirInFaceVelocityStdAHRI.Text = "Face velocity (standard)";
            this.lblCalcSupplyAirInFaceVelocityStdAHRI.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// panelCalcSupplyAirOutEV
			// 
			this.panelCalcSupplyAirOutEV.Controls.Add(this.lblCalcSupplyAirOutFaceVelocityMPerSecStdEV);
			this.panelCalcSupplyAirOutEV.Controls.Add(this.lblCalcSupplyAirOutAirFlowStdEV);
			this.panelCalcSupplyAirOutEV.Controls.Add(this.lblCalcSupplyAirOutAirFlowUnitStdEV);
			this.panelCalcSupplyAirOutEV.Controls.Add(this.splitContainerSupplyAirOutEV);
			this.panelCalcSupplyAirOutEV.Controls.Add(this.lblCalcSupplyAirOutAirFlowUnitEV);
			this.panelCalcSupplyAirOutEV.Controls.Add(this.lblCalcSupplyAirInFaceVelocityEV);
			this.panelCalcSupplyAirOutEV.Controls.Add(this.lblCalcSupplyAirOutEnthalpyKjPerKgEV);
			this.panelCalcSupplyAirOutEV.Controls.Add(this.lblCalcSupplyAirInFaceVelocityStdEV);
			this.panelCalcSupplyAirOutEV.Controls.Add(this.lblCalcSupplyAirOutWetBulbCEV);
			this.panelCalcSupplyAirOutEV.Controls.Add(this.lblCalcSupplyAirOutTempEV);
			this.panelCalcSupplyAirOutEV.Controls.Add(this.lblCalcSupplyAirOutAbsoluteHumidityGPerKgEV);
			this.panelCalcSupplyAirOutEV.Controls.Add(this.lblCalcSupplyAirOutRelativeHumidityEV);
			this.panelCalcSupplyAirOutEV.Controls.Add(this.lblCalcSupplyAirOutRelativeHumidityProcentEV);
			this.panelCalcSupplyAirOutEV.Controls.Add(this.lblCalcSupplyAirOutTempCEV);
			this.panelCalcSupplyAirOutEV.Controls.Add(this.lblCalcSupplyAirOutAbsoluteHumidityEV);
			this.panelCalcSupplyAirOutEV.Controls.Add(this.lblCalcSupplyAirOutFaceVelocityMPerSecEV);
			this.panelCalcSupplyAirOutEV.Controls.Add(this.lblCalcSupplyAirOutAirFlowEV);
			this.panelCalcSupplyAirOutEV.Controls.Add(this.lblCalcSupplyAirOutWetBulbEV);
			this.panelCalcSupplyAirOutEV.Controls.Add(this.lblCalcSupplyAirOutEnthalpyEV);
			this.panelCalcSupplyAirOutEV.Location = new System.Drawing.Point(753, 377);
			this.panelCalcSupplyAirOutEV.Name = "panelCalcSupplyAirOutEV";
			this.panelCalcSupplyAirOutEV.Size = new System.Drawing.Size(371, 227);
			this.panelCalcSupplyAirOutEV.TabIndex = 513;
			// 
			// lblCalcSupplyAirOutFaceVelocityMPerSecStdEV
			// 
			this.lblCalcSupplyAirOutFaceVelocityMPerSecStdEV.AutoSize = true;
			this.lblCalcSupplyAirOutFaceVelocityMPerSecStdEV.Location = new System.Drawing.Point(286, 174);
			this.lblCalcSupplyAirOutFaceVelocityMPerSecStdEV.Name = "lblCalcSupplyAirOutFaceVelocityMPerSecStdEV";
			this.lblCalcSupplyAirOutFaceVelocityMPerSecStdEV.Size = new System.Drawing.Size(24, 13);
			this.lblCalcSupplyAirOutFaceVelocityMPerSecStdEV.TabIndex = 511;
			this.lblCalcSupplyAirOutFaceVelocityMPerSecStdEV.Text = "m/s";
			// 
			// lblCalcSupplyAirOutAirFlowStdEV
			// 
			this.lblCalcSupplyAirOutAirFlowStdEV.Location = new System.Drawing.Point(4, 60);
			this.lblCalcSupplyAirOutAirFlowStdEV.Name = "lblCalcSupplyAirOutAirFlowStdEV";
			this.lblCalcSupplyAirOutAirFlowStdEV.Size = new System.Drawing.Size(149, 13);
			this.lblCalcSupplyAirOutAirFlowStdEV.TabIndex = 512;
			this.lblCalcSupplyAirOutAirFlowStdEV.Text = "Standard Air Flow";
			this.lblCalcSupplyAirOutAirFlowStdEV.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblCalcSupplyAirOutAirFlowUnitStdEV
			// 
			this.lblCalcSupplyAirOutAirFlowUnitStdEV.AutoSize = true;
			this.lblCalcSupplyAirOutAirFlowUnitStdEV.Location = new System.Drawing.Point(286, 60);
			this.lblCalcSupplyAirOutAirFlowUnitStdEV.Name = "lblCalcSupplyAirOutAirFlowUnitStdEV";
			this.lblCalcSupplyAirOutAirFlowUnitStdEV.Size = new System.Drawing.Size(30, 13);
			this.lblCalcSupplyAirOutAirFlowUnitStdEV.TabIndex = 506;
			this.lblCalcSupplyAirOutAirFlowUnitStdEV.Text = "m3/s";
			// 
			// splitContainerSupplyAirOutEV
			// 
			this.splitContainerSupplyAirOutEV.IsSplitterFixed = true;
			this.splitContainerSupplyAirOutEV.Location = new System.Drawing.Point(158, 6);
			this.splitContainerSupplyAirOutEV.Name = "splitContainerSupplyAirOutEV";
			// 
			// splitContainerSupplyAirOutEV.Panel1
			// 
			this.splitContainerSupplyAirOutEV.Panel1.Controls.Add(this.txtCalcSupplyAirOutFaceVelocityWinterStdEV);
			this.splitContainerSupplyAirOutEV.Panel1.Controls.Add(this.txtCalcSupplyAirOutAirFlowWinterStdEV);
			this.splitContainerSupplyAirOutEV.Panel1.Controls.Add(this.txtCalcSupplyAirOutAirFlowWinterEV);
			this.splitContainerSupplyAirOutEV.Panel1.Controls.Add(this.txtCalcSupplyAirOutEnthalpyWinterEV);
			this.splitContainerSupplyAirOutEV.Panel1.Controls.Add(this.txtCalcSupplyAirOutWetBulbWinterEV);
			this.splitContainerSupplyAirOutEV.Panel1.Controls.Add(this.txtCalcSupplyAirOutAbsoluteHumidityWinterEV);
			this.splitContainerSupplyAirOutEV.Panel1.Controls.Add(this.txtCalcSupplyAirOutHumidityWinterEV);
			this.splitContainerSupplyAirOutEV.Panel1.Controls.Add(this.txtCalcSupplyAirOutTemperatureWinterEV);
			this.splitContainerSupplyAirOutEV.Panel1.Controls.Add(this.label25);
			this.splitContainerSupplyAirOutEV.Panel1.Controls.Add(this.txtCalcSupplyAirOutFaceVelocityWinterEV);
			this.splitContainerSupplyAirOutEV.Panel1.Font = new System.Drawing.Font("Tahoma", 7.8F);
			// 
			// splitContainerSupplyAirOutEV.Panel2
			// 
			this.splitContainerSupplyAirOutEV.Panel2.BackColor = System.Drawing.Color.White;
			this.splitContainerSupplyAirOutEV.Panel2.Controls.Add(this.txtCalcSupplyAirOutFaceVelocitySummerStdEV);
			this.splitContainerSupplyAirOutEV.Panel2.Controls.Add(this.txtCalcSupplyAirOutAirFlowSummerStdEV);
			this.splitContainerSupplyAirOutEV.Panel2.Controls.Add(this.txtCalcSupplyAirOutAirFlowSummerEV);
			this.splitContainerSupplyAirOutEV.Panel2.Controls.Add(this.txtCalcSupplyAirOutEnthalpySummerEV);
			this.splitContainerSupplyAirOutEV.Panel2.Controls.Add(this.txtCalcSupplyAirOutWetBulbSummerEV);
			this.splitContainerSupplyAirOutEV.Panel2.Controls.Add(this.txtCalcSupplyAirOutAbsoluteHumiditySummerEV);
			this.splitContainerSupplyAirOutEV.Panel2.Controls.Add(this.txtCalcSupplyAirOutFaceVelocitySummerEV);
			this.splitContainerSupplyAirOutEV.Panel2.Controls.Add(this.txtCalcSupplyAirOutHumiditySummerEV);
			this.splitContainerSupplyAirOutEV.Panel2.Controls.Add(this.txtCalcSupplyAirOutTemperatureSummerEV);
			this.splitContainerSupplyAirOutEV.Panel2.Controls.Add(this.label26);
			this.splitContainerSupplyAirOutEV.Panel2.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
			this.splitContainerSupplyAirOutEV.Size = new System.Drawing.Size(125, 192);
			this.splitContainerSupplyAirOutEV.SplitterDistance = 53;
			this.splitContainerSupplyAirOutEV.TabIndex = 491;
			this.splitContainerSupplyAirOutEV.TabStop = false;
			// 
			// txtCalcSupplyAirOutFaceVelocityWinterStdEV
			// 
			this.txtCalcSupplyAirOutFaceVelocityWinterStdEV.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.txtCalcSupplyAirOutFaceVelocityWinterStdEV.BackColor = System.Drawing.Color.White;
			this.txtCalcSupplyAirOutFaceVelocityWinterStdEV.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtCalcSupplyAirOutFaceVelocityWinterStdEV.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
			this.txtCalcSupplyAirOutFaceVelocityWinterStdEV.Location = new System.Drawing.Point(1, 169);
			this.txtCalcSupplyAirOutFaceVelocityWinterStdEV.Name = "txtCalcSupplyAirOutFaceVelocityWinterStdEV";
			this.txtCalcSupplyAirOutFaceVelocityWinterStdEV.Size = new System.Drawing.Size(48, 13);
			this.txtCalcSupplyAirOutFaceVelocityWinterStdEV.TabIndex = 206;
			this.txtCalcSupplyAirOutFaceVelocityWinterStdEV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtCalcSupplyAirOutAirFlowWinterStdEV
			// 
			this.txtCalcSupplyAirOutAirFlowWinterStdEV.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.txtCalcSupplyAirOutAirFlowWinterStdEV.BackColor = System.Drawing.Color.White;
			this.txtCalcSupplyAirOutAirFlowWinterStdEV.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtCalcSupplyAirOutAirFlowWinterStdEV.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
			this.txtCalcSupplyAirOutAirFlowWinterStdEV.Location = new System.Drawing.Point(3, 55);
			this.txtCalcSupplyAirOutAirFlowWinterStdEV.Name = "txtCalcSupplyAirOutAirFlowWinterStdEV";
			this.txtCalcSupplyAirOutAirFlowWinterStdEV.ReadOnly = true;
			this.txtCalcSupplyAirOutAirFlowWinterStdEV.Size = new System.Drawing.Size(47, 13);
			this.txtCalcSupplyAirOutAirFlowWinterStdEV.TabIndex = 203;
			this.txtCalcSupplyAirOutAirFlowWinterStdEV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtCalcSupplyAirOutAirFlowWinterEV
			// 
			this.txtCalcSupplyAirOutAirFlowWinterEV.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.txtCalcSupplyAirOutAirFlowWinterEV.BackColor = System.Drawing.Color.White;
			this.txtCalcSupplyAirOutAirFlowWinterEV.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtCalcSupplyAirOutAirFlowWinterEV.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
			this.txtCalcSupplyAirOutAirFlowWinterEV.Location = new System.Drawing.Point(3, 38);
			this.txtCalcSupplyAirOutAirFlowWinterEV.Name = "txtCalcSupplyAirOutAirFlowWinterEV";
			this.txtCalcSupplyAirOutAirFlowWinterEV.ReadOnly = true;
			this.txtCalcSupplyAirOutAirFlowWinterEV.Size = new System.Drawing.Size(48, 13);
			this.txtCalcSupplyAirOutAirFlowWinterEV.TabIndex = 202;
			this.txtCalcSupplyAirOutAirFlowWinterEV.TabStop = false;
			this.txtCalcSupplyAirOutAirFlowWinterEV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtCalcSupplyAirOutEnthalpyWinterEV
			// 
			this.txtCalcSupplyAirOutEnthalpyWinterEV.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.txtCalcSupplyAirOutEnthalpyWinterEV.BackColor = System.Drawing.Color.White;
			this.txtCalcSupplyAirOutEnthalpyWinterEV.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtCalcSupplyAirOutEnthalpyWinterEV.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
			this.txtCalcSupplyAirOutEnthalpyWinterEV.Location = new System.Drawing.Point(2, 132);
			this.txtCalcSupplyAirOutEnthalpyWinterEV.Name = "txtCalcSupplyAirOutEnthalpyWinterEV";
			this.txtCalcSupplyAirOutEnthalpyWinterEV.ReadOnly = true;
			this.txtCalcSupplyAirOutEnthalpyWinterEV.Size = new System.Drawing.Size(48, 13);
			this.txtCalcSupplyAirOutEnthalpyWinterEV.TabIndex = 201;
			this.txtCalcSupplyAirOutEnthalpyWinterEV.TabStop = false;
			this.txtCalcSupplyAirOutEnthalpyWinterEV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtCalcSupplyAirOutWetBulbWinterEV
			// 
			this.txtCalcSupplyAirOutWetBulbWinterEV.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.txtCalcSupplyAirOutWetBulbWinterEV.BackColor = System.Drawing.Color.White;
			this.txtCalcSupplyAirOutWetBulbWinterEV.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtCalcSupplyAirOutWetBulbWinterEV.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
			this.txtCalcSupplyAirOutWetBulbWinterEV.Location = new System.Drawing.Point(2, 112);
			this.txtCalcSupplyAirOutWetBulbWinterEV.Name = "txtCalcSupplyAirOutWetBulbWinterEV";
			this.txtCalcSupplyAirOutWetBulbWinterEV.ReadOnly = true;
			this.txtCalcSupplyAirOutWetBulbWinterEV.Size = new System.Drawing.Size(48, 13);
			this.txtCalcSupplyAirOutWetBulbWinterEV.TabIndex = 20;
			this.txtCalcSupplyAirOutWetBulbWinterEV.TabStop = false;
			this.txtCalcSupplyAirOutWetBulbWinterEV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtCalcSupplyAirOutAbsoluteHumidityWinterEV
			// 
			this.txtCalcSupplyAirOutAbsoluteHumidityWinterEV.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.txtCalcSupplyAirOutAbsoluteHumidityWinterEV.BackColor = System.Drawing.Color.White;
			this.txtCalcSupplyAirOutAbsoluteHumidityWinterEV.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtCalcSupplyAirOutAbsoluteHumidityWinterEV.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
			this.txtCalcSupplyAirOutAbsoluteHumidityWinterEV.Location = new System.Drawing.Point(1, 92);
			this.txtCalcSupplyAirOutAbsoluteHumidityWinterEV.Name = "txtCalcSupplyAirOutAbsoluteHumidityWinterEV";
			this.txtCalcSupplyAirOutAbsoluteHumidityWinterEV.ReadOnly = true;
			this.txtCalcSupplyAirOutAbsoluteHumidityWinterEV.Size = new System.Drawing.Size(48, 13);
			this.txtCalcSupplyAirOutAbsoluteHumidityWinterEV.TabIndex = 19;
			this.txtCalcSupplyAirOutAbsoluteHumidityWinterEV.TabStop = false;
			this.txtCalcSupplyAirOutAbsoluteHumidityWinterEV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtCalcSupplyAirOutHumidityWinterEV
			// 
			this.txtCalcSupplyAirOutHumidityWinterEV.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.txtCalcSupplyAirOutHumidityWinterEV.BackColor = System.Drawing.Color.White;
			this.txtCalcSupplyAirOutHumidityWinterEV.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtCalcSupplyAirOutHumidityWinterEV.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
			this.txtCalcSupplyAirOutHumidityWinterEV.Location = new System.Drawing.Point(2, 72);
			this.txtCalcSupplyAirOutHumidityWinterEV.Name = "txtCalcSupplyAirOutHumidityWinterEV";
			this.txtCalcSupplyAirOutHumidityWinterEV.ReadOnly = true;
			this.txtCalcSupplyAirOutHumidityWinterEV.Size = new System.Drawing.Size(48, 13);
			this.txtCalcSupplyAirOutHumidityWinterEV.TabIndex = 18;
			this.txtCalcSupplyAirOutHumidityWinterEV.TabStop = false;
			this.txtCalcSupplyAirOutHumidityWinterEV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtCalcSupplyAirOutTemperatureWinterEV
			// 
			this.txtCalcSupplyAirOutTemperatureWinterEV.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.txtCalcSupplyAirOutTemperatureWinterEV.BackColor = System.Drawing.Color.White;
			this.txtCalcSupplyAirOutTemperatureWinterEV.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtCalcSupplyAirOutTemperatureWinterEV.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
			this.txtCalcSupplyAirOutTemperatureWinterEV.Location = new System.Drawing.Point(4, 20);
			this.txtCalcSupplyAirOutTemperatureWinterEV.Name = "txtCalcSupplyAirOutTemperatureWinterEV";
			this.txtCalcSupplyAirOutTemperatureWinterEV.ReadOnly = true;
			this.txtCalcSupplyAirOutTemperatureWinterEV.Size = new System.Drawing.Size(48, 13);
			this.txtCalcSupplyAirOutTemperatureWinterEV.TabIndex = 17;
			this.txtCalcSupplyAirOutTemperatureWinterEV.TabStop = false;
			this.txtCalcSupplyAirOutTemperatureWinterEV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label25
			// 
			this.label25.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(11, 3);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(39, 13);
			this.label25.TabIndex = 4;
			this.label25.Text = "Winter";
			// 
			// txtCalcSupplyAirOutFaceVelocityWinterEV
			// 
			this.txtCalcSupplyAirOutFaceVelocityWinterEV.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.txtCalcSupplyAirOutFaceVelocityWinterEV.BackColor = System.Drawing.Color.White;
			this.txtCalcSupplyAirOutFaceVelocityWinterEV.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtCalcSupplyAirOutFaceVelocityWinterEV.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
			this.txtCalcSupplyAirOutFaceVelocityWinterEV.Location = new System.Drawing.Point(1, 150);
			this.txtCalcSupplyAirOutFaceVelocityWinterEV.Name = "txtCalcSupplyAirOutFaceVelocityWinterEV";
			this.txtCalcSupplyAirOutFaceVelocityWinterEV.ReadOnly = true;
			this.txtCalcSupplyAirOutFaceVelocityWinterEV.Size = new System.Drawing.Size(48, 13);
			this.txtCalcSupplyAirOutFaceVelocityWinterEV.TabIndex = 200;
			this.txtCalcSupplyAirOutFaceVelocityWinterEV.TabStop = false;
			this.txtCalcSupplyAirOutFaceVelocityWinterEV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtCalcSupplyAirOutFaceVelocitySummerStdEV
			// 
			this.txtCalcSupplyAirOutFaceVelocitySummerStdEV.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.txtCalcSupplyAirOutFaceVelocitySummerStdEV.BackColor = System.Drawing.Color.White;
			this.txtCalcSupplyAirOutFaceVelocitySummerStdEV.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtCalcSupplyAirOutFaceVelocitySummerStdEV.Location = new System.Drawing.Point(9, 169);
			this.txtCalcSupplyAirOutFaceVelocitySummerStdEV.Name = "txtCalcSupplyAirOutFaceVelocitySummerStdEV";
			this.txtCalcSupplyAirOutFaceVelocitySummerStdEV.ReadOnly = true;
			this.txtCalcSupplyAirOutFaceVelocitySummerStdEV.Size = new System.Drawing.Size(48, 13);
			this.txtCalcSupplyAirOutFaceVelocitySummerStdEV.TabIndex = 27;
			this.txtCalcSupplyAirOutFaceVelocitySummerStdEV.TabStop = false;
			this.txtCalcSupplyAirOutFaceVelocitySummerStdEV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtCalcSupplyAirOutAirFlowSummerStdEV
			// 
			this.txtCalcSupplyAirOutAirFlowSummerStdEV.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.txtCalcSupplyAirOutAirFlowSummerStdEV.BackColor = System.Drawing.Color.White;
			this.txtCalcSupplyAirOutAirFlowSummerStdEV.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtCalcSupplyAirOutAirFlowSummerStdEV.Location = new System.Drawing.Point(4, 55);
			this.txtCalcSupplyAirOutAirFlowSummerStdEV.Name = "txtCalcSupplyAirOutAirFlowSummerStdEV";
			this.txtCalcSupplyAirOutAirFlowSummerStdEV.Size = new System.Drawing.Size(53, 13);
			this.txtCalcSupplyAirOutAirFlowSummerStdEV.TabIndex = 24;
			this.txtCalcSupplyAirOutAirFlowSummerStdEV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtCalcSupplyAirOutAirFlowSummerEV
			// 
			this.txtCalcSupplyAirOutAirFlowSummerEV.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.txtCalcSupplyAirOutAirFlowSummerEV.BackColor = System.Drawing.Color.White;
			this.txtCalcSupplyAirOutAirFlowSummerEV.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtCalcSupplyAirOutAirFlowSummerEV.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
			this.txtCalcSupplyAirOutAirFlowSummerEV.Location = new System.Drawing.Point(9, 38);
			this.txtCalcSupplyAirOutAirFlowSummerEV.Name = "txtCalcSupplyAirOutAirFlowSummerEV";
			this.txtCalcSupplyAirOutAirFlowSummerEV.ReadOnly = true;
			this.txtCalcSupplyAirOutAirFlowSummerEV.Size = new System.Drawing.Size(48, 13);
			this.txtCalcSupplyAirOutAirFlowSummerEV.TabIndex = 23;
			this.txtCalcSupplyAirOutAirFlowSummerEV.TabStop = false;
			this.txtCalcSupplyAirOutAirFlowSummerEV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtCalcSupplyAirOutEnthalpySummerEV
			// 
			this.txtCalcSupplyAirOutEnthalpySummerEV.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.txtCalcSupplyAirOutEnthalpySummerEV.BackColor = System.Drawing.Color.White;
			this.txtCalcSupplyAirOutEnthalpySummerEV.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtCalcSupplyAirOutEnthalpySummerEV.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
			this.txtCalcSupplyAirOutEnthalpySummerEV.Location = new System.Drawing.Point(9, 132);
			this.txtCalcSupplyAirOutEnthalpySummerEV.Name = "txtCalcSupplyAirOutEnthalpySummerEV";
			this.txtCalcSupplyAirOutEnthalpySummerEV.ReadOnly = true;
			this.txtCalcSupplyAirOutEnthalpySummerEV.Size = new System.Drawing.Size(48, 13);
			this.txtCalcSupplyAirOutEnthalpySummerEV.TabIndex = 22;
			this.txtCalcSupplyAirOutEnthalpySummerEV.TabStop = false;
			this.txtCalcSupplyAirOutEnthalpySummerEV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtCalcSupplyAirOutWetBulbSummerEV
			// 
			this.txtCalcSupplyAirOutWetBulbSummerEV.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.txtCalcSupplyAirOutWetBulbSummerEV.BackColor = System.Drawing.Color.White;
			this.txtCalcSupplyAirOutWetBulbSummerEV.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtCalcSupplyAirOutWetBulbSummerEV.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
			this.txtCalcSupplyAirOutWetBulbSummerEV.Location = new System.Drawing.Point(9, 112);
			this.txtCalcSupplyAirOutWetBulbSummerEV.Name = "txtCalcSupplyAirOutWetBulbSummerEV";
			this.txtCalcSupplyAirOutWetBulbSummerEV.ReadOnly = true;
			this.txtCalcSupplyAirOutWetBulbSummerEV.Size = new System.Drawing.Size(48, 13);
			this.txtCalcSupplyAirOutWetBulbSummerEV.TabIndex = 21;
			this.txtCalcSupplyAirOutWetBulbSummerEV.TabStop = false;
			this.txtCalcSupplyAirOutWetBulbSummerEV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtCalcSupplyAirOutAbsoluteHumiditySummerEV
			// 
			this.txtCalcSupplyAirOutAbsoluteHumiditySummerEV.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.txtCalcSupplyAirOutAbsoluteHumiditySummerEV.BackColor = System.Drawing.Color.White;
			this.txtCalcSupplyAirOutAbsoluteHumiditySummerEV.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtCalcSupplyAirOutAbsoluteHumiditySummerEV.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
			this.txtCalcSupplyAirOutAbsoluteHumiditySummerEV.Location = new System.Drawing.Point(9, 92);
			this.txtCalcSupplyAirOutAbsoluteHumiditySummerEV.Name = "txtCalcSupplyAirOutAbsoluteHumiditySummerEV";
			this.txtCalcSupplyAirOutAbsoluteHumiditySummerEV.ReadOnly = true;
			this.txtCalcSupplyAirOutAbsoluteHumiditySummerEV.Size = new System.Drawing.Size(48, 13);
			this.txtCalcSupplyAirOutAbsoluteHumiditySummerEV.TabIndex = 20;
			this.txtCalcSupplyAirOutAbsoluteHumiditySummerEV.TabStop = false;
			this.txtCalcSupplyAirOutAbsoluteHumiditySummerEV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtCalcSupplyAirOutFaceVelocitySummerEV
			// 
			this.txtCalcSupplyAirOutFaceVelocitySummerEV.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.txtCalcSupplyAirOutFaceVelocitySummerEV.BackColor = System.Drawing.Color.White;
			this.txtCalcSupplyAirOutFaceVelocitySummerEV.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtCalcSupplyAirOutFaceVelocitySummerEV.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
			this.txtCalcSupplyAirOutFaceVelocitySummerEV.Location = new System.Drawing.Point(9, 150);
			this.txtCalcSupplyAirOutFaceVelocitySummerEV.Name = "txtCalcSupplyAirOutFaceVelocitySummerEV";
			this.txtCalcSupplyAirOutFaceVelocitySummerEV.ReadOnly = true;
			this.txtCalcSupplyAirOutFaceVelocitySummerEV.Size = new System.Drawing.Size(48, 13);
			this.txtCalcSupplyAirOutFaceVelocitySummerEV.TabIndex = 14;
			this.txtCalcSupplyAirOutFaceVelocitySummerEV.TabStop = false;
			this.txtCalcSupplyAirOutFaceVelocitySummerEV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtCalcSupplyAirOutHumiditySummerEV
			// 
			this.txtCalcSupplyAirOutHumiditySummerEV.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.txtCalcSupplyAirOutHumiditySummerEV.BackColor = System.Drawing.Color.White;
			this.txtCalcSupplyAirOutHumiditySummerEV.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtCalcSupplyAirOutHumiditySummerEV.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
			this.txtCalcSupplyAirOutHumiditySummerEV.Location = new System.Drawing.Point(9, 72);
			this.txtCalcSupplyAirOutHumiditySummerEV.Name = "txtCalcSupplyAirOutHumiditySummerEV";
			this.txtCalcSupplyAirOutHumiditySummerEV.ReadOnly = true;
			this.txtCalcSupplyAirOutHumiditySummerEV.Size = new System.Drawing.Size(48, 13);
			this.txtCalcSupplyAirOutHumiditySummerEV.TabIndex = 19;
			this.txtCalcSupplyAirOutHumiditySummerEV.TabStop = false;
			this.txtCalcSupplyAirOutHumiditySummerEV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtCalcSupplyAirOutTemperatureSummerEV
			// 
			this.txtCalcSupplyAirOutTemperatureSummerEV.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.txtCalcSupplyAirOutTemperatureSummerEV.BackColor = System.Drawing.Color.White;
			this.txtCalcSupplyAirOutTemperatureSummerEV.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtCalcSupplyAirOutTemperatureSummerEV.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
			this.txtCalcSupplyAirOutTemperatureSummerEV.Location = new System.Drawing.Point(9, 20);
			this.txtCalcSupplyAirOutTemperatureSummerEV.Name = "txtCalcSupplyAirOutTemperatureSummerEV";
			this.txtCalcSupplyAirOutTemperatureSummerEV.ReadOnly = true;
			this.txtCalcSupplyAirOutTemperatureSummerEV.Size = new System.Drawing.Size(48, 13);
			this.txtCalcSupplyAirOutTemperatureSummerEV.TabIndex = 18;
			this.txtCalcSupplyAirOutTemperatureSummerEV.TabStop = false;
			this.txtCalcSupplyAirOutTemperatureSummerEV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label26
			// 
			this.label26.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.label26.AutoSize = true;
			this.label26.Font = new System.Drawing.Font("Tahoma", 7.8F);
			this.label26.Location = new System.Drawing.Point(8, 3);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(45, 13);
			this.label26.TabIndex = 8;
			this.label26.Text = "Summer";
			// 
			// lblCalcSupplyAirOutAirFlowUnitEV
			// 
			this.lblCalcSupplyAirOutAirFlowUnitEV.AutoSize = true;
			this.lblCalcSupplyAirOutAirFlowUnitEV.Location = new System.Drawing.Point(286, 43);
			this.lblCalcSupplyAirOutAirFlowUnitEV.Name = "lblCalcSupplyAirOutAirFlowUnitEV";
			this.lblCalcSupplyAirOutAirFlowUnitEV.Size = new System.Drawing.Size(30, 13);
			this.lblCalcSupplyAirOutAirFlowUnitEV.TabIndex = 505;
			this.lblCalcSupplyAirOutAirFlowUnitEV.Text = "m3/s";
			// 
			// lblCalcSupplyAirInFaceVelocityEV
			// 
			this.lblCalcSupplyAirInFaceVelocityEV.Cursor = System.Windows.Forms.Cursors.No;
			this.lblCalcSupplyAirInFaceVelocityEV.Location = new System.Drawing.Point(9, 156);
			this.lblCalcSupplyAirInFaceVelocityEV.Name = "lblCalcSupplyAirInFaceVelocityEV";
			this.lblCalcSupplyAirInFaceVelocityEV.Size = new System.Drawing.Size(144, 15);
			this.lblCalcSupplyAirInFaceVelocityEV.TabIndex = 501;
			this.lblCalcSupplyAirInFaceVelocityEV.Text = "Face velocity (actual)";
			this.lblCalcSupplyAirInFaceVelocityEV.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblCalcSupplyAirOutEnthalpyKjPerKgEV
			// 
			this.lblCalcSupplyAirOutEnthalpyKjPerKgEV.AutoSize = true;
			this.lblCalcSupplyAirOutEnthalpyKjPerKgEV.Location = new System.Drawing.Point(285, 138);
			this.lblCalcSupplyAirOutEnthalpyKjPerKgEV.Name = "lblCalcSupplyAirOutEnthalpyKjPerKgEV";
			this.lblCalcSupplyAirOutEnthalpyKjPerKgEV.Size = new System.Drawing.Size(33, 13);
			this.lblCalcSupplyAirOutEnthalpyKjPerKgEV.TabIndex = 503;
			this.lblCalcSupplyAirOutEnthalpyKjPerKgEV.Text = "KJ/kg";
			// 
			// lblCalcSupplyAirInFaceVelocityStdEV
			// 
			this.lblCalcSupplyAirInFaceVelocityStdEV.Cursor = System.Windows.Forms.Cursors.No;
			this.lblCalcSupplyAirInFaceVelocityStdEV.Location = new System.Drawing.Point(9, 174);
			this.lblCalcSupplyAirInFaceVelocityStdEV.Name = "lblCalcSupplyAirInFaceVelocityStdEV";
			this.lblCalcSupplyAirInFaceVelocityStdEV.Size = new System.Drawing.Size(144, 13);
			this.lblCalcSupplyAirInFaceVelocityStdEV.TabIndex = 510;
			this.lblCalcSupplyAirInFaceVelocityStdEV.Text = "Face velocity (standard)";
			this.lblCalcSupplyAirInFaceVelocityStdEV.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblCalcSupplyAirOutWetBulbCEV
			// 
			this.lblCalcSupplyAirOutWetBulbCEV.AutoSize = true;
			this.lblCalcSupplyAirOutWetBulbCEV.Location = new System.Drawing.Point(286, 118);
			this.lblCalcSupplyAirOutWetBulbCEV.Name = "lblCalcSupplyAirOutWetBulbCEV";
			this.lblCalcSupplyAirOutWetBulbCEV.Size = new System.Drawing.Size(19, 13);
			this.lblCalcSupplyAirOutWetBulbCEV.TabIndex = 499;
			this.lblCalcSupplyAirOutWetBulbCEV.Text = "°C";
			// 
			// lblCalcSupplyAirOutTempEV
			// 
			this.lblCalcSupplyAirOutTempEV.Location = new System.Drawing.Point(33, 23);
			this.lblCalcSupplyAirOutTempEV.Name = "lblCalcSupplyAirOutTempEV";
			this.lblCalcSupplyAirOutTempEV.Size = new System.Drawing.Size(120, 13);
			this.lblCalcSupplyAirOutTempEV.TabIndex = 492;
			this.lblCalcSupplyAirOutTempEV.Text = "Temperature";
			this.lblCalcSupplyAirOutTempEV.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblCalcSupplyAirOutAbsoluteHumidityGPerKgEV
			// 
			this.lblCalcSupplyAirOutAbsoluteHumidityGPerKgEV.AutoSize = true;
			this.lblCalcSupplyAirOutAbsoluteHumidityGPerKgEV.Location = new System.Drawing.Point(288, 98);
			this.lblCalcSupplyAirOutAbsoluteHumidityGPerKgEV.Name = "lblCalcSupplyAirOutAbsoluteHumidityGPerKgEV";
			this.lblCalcSupplyAirOutAbsoluteHumidityGPerKgEV.Size = new System.Drawing.Size(28, 13);
			this.lblCalcSupplyAirOutAbsoluteHumidityGPerKgEV.TabIndex = 498;
			this.lblCalcSupplyAirOutAbsoluteHumidityGPerKgEV.Text = "g/kg";
			// 
			// lblCalcSupplyAirOutRelativeHumidityEV
			// 
			this.lblCalcSupplyAirOutRelativeHumidityEV.Location = new System.Drawing.Point(33, 78);
			this.lblCalcSupplyAirOutRelativeHumidityEV.Name = "lblCalcSupplyAirOutRelativeHumidityEV";
			this.lblCalcSupplyAirOutRelativeHumidityEV.Size = new System.Drawing.Size(120, 13);
			this.lblCalcSupplyAirOutRelativeHumidityEV.TabIndex = 493;
			this.lblCalcSupplyAirOutRelativeHumidityEV.Text = "Relative humidity";
			this.lblCalcSupplyAirOutRelativeHumidityEV.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblCalcSupplyAirOutRelativeHumidityProcentEV
			// 
			this.lblCalcSupplyAirOutRelativeHumidityProcentEV.AutoSize = true;
			this.lblCalcSupplyAirOutRelativeHumidityProcentEV.Location = new System.Drawing.Point(286, 78);
			this.lblCalcSupplyAirOutRelativeHumidityProcentEV.Name = "lblCalcSupplyAirOutRelativeHumidityProcentEV";
			this.lblCalcSupplyAirOutRelativeHumidityProcentEV.Size = new System.Drawing.Size(18, 13);
			this.lblCalcSupplyAirOutRelativeHumidityProcentEV.TabIndex = 497;
			this.lblCalcSupplyAirOutRelativeHumidityProcentEV.Text = "%";
			// 
			// lblCalcSupplyAirOutTempCEV
			// 
			this.lblCalcSupplyAirOutTempCEV.AutoSize = true;
			this.lblCalcSupplyAirOutTempCEV.Location = new System.Drawing.Point(286, 25);
			this.lblCalcSupplyAirOutTempCEV.Name = "lblCalcSupplyAirOutTempCEV";
			this.lblCalcSupplyAirOutTempCEV.Size = new System.Drawing.Size(19, 13);
			this.lblCalcSupplyAirOutTempCEV.TabIndex = 496;
			this.lblCalcSupplyAirOutTempCEV.Text = "°C";
			// 
			// lblCalcSupplyAirOutAbsoluteHumidityEV
			// 
			this.lblCalcSupplyAirOutAbsoluteHumidityEV.Location = new System.Drawing.Point(33, 98);
			this.lblCalcSupplyAirOutAbsoluteHumidityEV.Name = "lblCalcSupplyAirOutAbsoluteHumidityEV";
			this.lblCalcSupplyAirOutAbsoluteHumidityEV.Size = new System.Drawing.Size(120, 13);
			this.lblCalcSupplyAirOutAbsoluteHumidityEV.TabIndex = 494;
			this.lblCalcSupplyAirOutAbsoluteHumidityEV.Text = "Absolute humidity";
			this.lblCalcSupplyAirOutAbsoluteHumidityEV.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblCalcSupplyAirOutFaceVelocityMPerSecEV
			// 
			this.lblCalcSupplyAirOutFaceVelocityMPerSecEV.AutoSize = true;
			this.lblCalcSupplyAirOutFaceVelocityMPerSecEV.Location = new System.Drawing.Point(286, 156);
			this.lblCalcSupplyAirOutFaceVelocityMPerSecEV.Name = "lblCalcSupplyAirOutFaceVelocityMPerSecEV";
			this.lblCalcSupplyAirOutFaceVelocityMPerSecEV.Size = new System.Drawing.Size(24, 13);
			this.lblCalcSupplyAirOutFaceVelocityMPerSecEV.TabIndex = 500;
			this.lblCalcSupplyAirOutFaceVelocityMPerSecEV.Text = "m/s";
			// 
			// lblCalcSupplyAirOutAirFlowEV
			// 
			this.lblCalcSupplyAirOutAirFlowEV.Location = new System.Drawing.Point(33, 43);
			this.lblCalcSupplyAirOutAirFlowEV.Name = "lblCalcSupplyAirOutAirFlowEV";
			this.lblCalcSupplyAirOutAirFlowEV.Size = new System.Drawing.Size(120, 13);
			this.lblCalcSupplyAirOutAirFlowEV.TabIndex = 504;
			this.lblCalcSupplyAirOutAirFlowEV.Text = "Air Flow";
		}
    }
}
