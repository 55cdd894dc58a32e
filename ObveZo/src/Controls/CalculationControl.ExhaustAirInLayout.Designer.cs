#pragma warning disable 1591

namespace ObveZo.Controls
{
    partial class CalculationControl
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart6()
        {
            this.lblCalcExhaustIn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCalcSupplyOut.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.lblCalcSupplyOut.Location = new System.Drawing.Point(243, 16);
            this.lblCalcSupplyOut.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblCalcSupplyOut.Name = "lblCalcSupplyOut";
            this.lblCalcSupplyOut.Size = new System.Drawing.Size(72, 13);
            this.lblCalcSupplyOut.TabIndex = 413;
            this.lblCalcSupplyOut.Text = "Supply out";
            this.lblCalcSupplyOut.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtCalcStandardAirMassExhaustIn
            // 
            this.txtCalcStandardAirMassExhaustIn.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.txtCalcStandardAirMassExhaustIn.Location = new System.Drawing.Point(315, 54);
            this.txtCalcStandardAirMassExhaustIn.Name = "txtCalcStandardAirMassExhaustIn";
            this.txtCalcStandardAirMassExhaustIn.ReadOnly = true;
            this.txtCalcStandardAirMassExhaustIn.Size = new System.Drawing.Size(58, 20);
            this.txtCalcStandardAirMassExhaustIn.TabIndex = 3;
            this.txtCalcStandardAirMassExhaustIn.TabStop = false;
            // 
            // txtCalcStandardAirMassSupplyOut
            // 
            this.txtCalcStandardAirMassSupplyOut.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.txtCalcStandardAirMassSupplyOut.Location = new System.Drawing.Point(250, 54);
            this.txtCalcStandardAirMassSupplyOut.Name = "txtCalcStandardAirMassSupplyOut";
            this.txtCalcStandardAirMassSupplyOut.ReadOnly = true;
            this.txtCalcStandardAirMassSupplyOut.Size = new System.Drawing.Size(58, 20);
            this.txtCalcStandardAirMassSupplyOut.TabIndex = 2;
            this.txtCalcStandardAirMassSupplyOut.TabStop = false;
            // 
            // txtCalcAtmosphericPressure
            // 
            this.txtCalcAtmosphericPressure.Enabled = false;
            this.txtCalcAtmosphericPressure.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.txtCalcAtmosphericPressure.Location = new System.Drawing.Point(570, 55);
            this.txtCalcAtmosphericPressure.Name = "txtCalcAtmosphericPressure";
            this.txtCalcAtmosphericPressure.Size = new System.Drawing.Size(58, 20);
            this.txtCalcAtmosphericPressure.TabIndex = 6;
            // 
            // txtCalcAltitude
            // 
            this.txtCalcAltitude.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.txtCalcAltitude.Location = new System.Drawing.Point(570, 32);
            this.txtCalcAltitude.Name = "txtCalcAltitude";
            this.txtCalcAltitude.Size = new System.Drawing.Size(58, 20);
            this.txtCalcAltitude.TabIndex = 5;
            // 
            // txtCalcRotationalSpeed
            // 
            this.txtCalcRotationalSpeed.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.txtCalcRotationalSpeed.Location = new System.Drawing.Point(570, 9);
            this.txtCalcRotationalSpeed.Name = "txtCalcRotationalSpeed";
            this.txtCalcRotationalSpeed.Size = new System.Drawing.Size(58, 20);
            this.txtCalcRotationalSpeed.TabIndex = 4;
            // 
            // txtCalcStandardAirVolumeExhaustIn
            // 
            this.txtCalcStandardAirVolumeExhaustIn.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.txtCalcStandardAirVolumeExhaustIn.Location = new System.Drawing.Point(315, 30);
            this.txtCalcStandardAirVolumeExhaustIn.Name = "txtCalcStandardAirVolumeExhaustIn";
            this.txtCalcStandardAirVolumeExhaustIn.Size = new System.Drawing.Size(58, 20);
            this.txtCalcStandardAirVolumeExhaustIn.TabIndex = 1;
            // 
            // txtCalcStandardAirVolumeSupplyOut
            // 
            this.txtCalcStandardAirVolumeSupplyOut.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.txtCalcStandardAirVolumeSupplyOut.Location = new System.Drawing.Point(250, 30);
            this.txtCalcStandardAirVolumeSupplyOut.Name = "txtCalcStandardAirVolumeSupplyOut";
            this.txtCalcStandardAirVolumeSupplyOut.Size = new System.Drawing.Size(58, 20);
            this.txtCalcStandardAirVolumeSupplyOut.TabIndex = 0;
            // 
            // lblCalcDiameter
            // 
            this.lblCalcDiameter.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.lblCalcDiameter.Location = new System.Drawing.Point(841, 60);
            this.lblCalcDiameter.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblCalcDiameter.Name = "lblCalcDiameter";
            this.lblCalcDiameter.Size = new System.Drawing.Size(45, 13);
            this.lblCalcDiameter.TabIndex = 400;
            this.lblCalcDiameter.Text = "0";
            this.lblCalcDiameter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCalcRotorDesign
            // 
            this.lblCalcRotorDesign.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.lblCalcRotorDesign.Location = new System.Drawing.Point(841, 14);
            this.lblCalcRotorDesign.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblCalcRotorDesign.Name = "lblCalcRotorDesign";
            this.lblCalcRotorDesign.Size = new System.Drawing.Size(299, 13);
            this.lblCalcRotorDesign.TabIndex = 399;
            this.lblCalcRotorDesign.Text = "0";
            // 
            // lblCalcFoilspacing
            // 
            this.lblCalcFoilspacing.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.lblCalcFoilspacing.Location = new System.Drawing.Point(841, 37);
            this.lblCalcFoilspacing.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblCalcFoilspacing.Name = "lblCalcFoilspacing";
            this.lblCalcFoilspacing.Size = new System.Drawing.Size(300, 13);
            this.lblCalcFoilspacing.TabIndex = 398;
            this.lblCalcFoilspacing.Text = "0";
            // 
            // lblCalcDiameterMm
            // 
            this.lblCalcDiameterMm.AutoSize = true;
            this.lblCalcDiameterMm.Location = new System.Drawing.Point(885, 60);
            this.lblCalcDiameterMm.Name = "lblCalcDiameterMm";
            this.lblCalcDiameterMm.Size = new System.Drawing.Size(23, 13);
            this.lblCalcDiameterMm.TabIndex = 395;
            this.lblCalcDiameterMm.Text = "mm";
            // 
            // lblCalcDiameterTitle
            // 
            this.lblCalcDiameterTitle.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.lblCalcDiameterTitle.Location = new System.Drawing.Point(743, 60);
            this.lblCalcDiameterTitle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblCalcDiameterTitle.Name = "lblCalcDiameterTitle";
            this.lblCalcDiameterTitle.Size = new System.Drawing.Size(94, 13);
            this.lblCalcDiameterTitle.TabIndex = 393;
            this.lblCalcDiameterTitle.Text = "Diameter";
            this.lblCalcDiameterTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCalcRotorDesignTitle
            // 
            this.lblCalcRotorDesignTitle.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.lblCalcRotorDesignTitle.Location = new System.Drawing.Point(740, 14);
            this.lblCalcRotorDesignTitle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblCalcRotorDesignTitle.Name = "lblCalcRotorDesignTitle";
            this.lblCalcRotorDesignTitle.Size = new System.Drawing.Size(97, 13);
            this.lblCalcRotorDesignTitle.TabIndex = 374;
            this.lblCalcRotorDesignTitle.Text = "Rotor Design";
            this.lblCalcRotorDesignTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCalcFoilspacingTitle
            // 
            this.lblCalcFoilspacingTitle.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.lblCalcFoilspacingTitle.Location = new System.Drawing.Point(740, 37);
            this.lblCalcFoilspacingTitle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblCalcFoilspacingTitle.Name = "lblCalcFoilspacingTitle";
            this.lblCalcFoilspacingTitle.Size = new System.Drawing.Size(97, 13);
            this.lblCalcFoilspacingTitle.TabIndex = 372;
            this.lblCalcFoilspacingTitle.Text = "Foilspacing";
            this.lblCalcFoilspacingTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCalcInletAtmosphericKpa
            // 
            this.lblCalcInletAtmosphericKpa.AutoSize = true;
            this.lblCalcInletAtmosphericKpa.Location = new System.Drawing.Point(630, 59);
            this.lblCalcInletAtmosphericKpa.Name = "lblCalcInletAtmosphericKpa";
            this.lblCalcInletAtmosphericKpa.Size = new System.Drawing.Size(24, 13);
            this.lblCalcInletAtmosphericKpa.TabIndex = 1;
            this.lblCalcInletAtmosphericKpa.Text = "kPa";
            // 
            // lblCalcRotationalSpeedRpm
            // 
            this.lblCalcRotationalSpeedRpm.AutoSize = true;
            this.lblCalcRotationalSpeedRpm.Location = new System.Drawing.Point(630, 13);
            this.lblCalcRotationalSpeedRpm.Name = "lblCalcRotationalSpeedRpm";
            this.lblCalcRotationalSpeedRpm.Size = new System.Drawing.Size(25, 13);
            this.lblCalcRotationalSpeedRpm.TabIndex = 391;
            this.lblCalcRotationalSpeedRpm.Text = "rpm";
            // 
            // lblCalcReturnAirFlowM3PerSec
            // 
            this.lblCalcReturnAirFlowM3PerSec.AutoSize = true;
            this.lblCalcReturnAirFlowM3PerSec.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.lblCalcReturnAirFlowM3PerSec.Location = new System.Drawing.Point(315, 54);
            this.lblCalcReturnAirFlowM3PerSec.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblCalcReturnAirFlowM3PerSec.Name = "lblCalcReturnAirFlowM3PerSec";
            this.lblCalcReturnAirFlowM3PerSec.Size = new System.Drawing.Size(0, 13);
            this.lblCalcReturnAirFlowM3PerSec.TabIndex = 389;
            // 
            // lblCalcAltitudeMAboveSea
            // 
            this.lblCalcAltitudeMAboveSea.AutoSize = true;
            this.lblCalcAltitudeMAboveSea.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.lblCalcAltitudeMAboveSea.Location = new System.Drawing.Point(630, 36);
            this.lblCalcAltitudeMAboveSea.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblCalcAltitudeMAboveSea.Name = "lblCalcAltitudeMAboveSea";
            this.lblCalcAltitudeMAboveSea.Size = new System.Drawing.Size(68, 13);
            this.lblCalcAltitudeMAboveSea.TabIndex = 388;
            this.lblCalcAltitudeMAboveSea.Text = "m above sea";
            // 
            // lblCalcOutdoorAirFlowM3PerSec
            // 
            this.lblCalcOutdoorAirFlowM3PerSec.AutoSize = true;
            this.lblCalcOutdoorAirFlowM3PerSec.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.lblCalcOutdoorAirFlowM3PerSec.Location = new System.Drawing.Point(315, 33);
            this.lblCalcOutdoorAirFlowM3PerSec.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblCalcOutdoorAirFlowM3PerSec.Name = "lblCalcOutdoorAirFlowM3PerSec";
            this.lblCalcOutdoorAirFlowM3PerSec.Size = new System.Drawing.Size(0, 13);
            this.lblCalcOutdoorAirFlowM3PerSec.TabIndex = 387;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::ObveZo.Properties.Resources.Big_fan;
            this.pictureBox1.Location = new System.Drawing.Point(311, 163);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(430, 360);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 385;
            this.pictureBox1.TabStop = false;
            // 
            // splitContainerAdditional2
            // 
            this.splitContainerAdditional2.IsSplitterFixed = true;
            this.splitContainerAdditional2.Location = new System.Drawing.Point(624, 638);
            this.splitContainerAdditional2.Name = "splitContainerAdditional2";
            // 
            // splitContainerAdditional2.Panel1
            // 
            this.splitContainerAdditional2.Panel1.Controls.Add(this.txtCalcPressureDropSupplyWinter);
            this.splitContainerAdditional2.Panel1.Controls.Add(this.txtCalcActualPressureDropExhaustWinter);
            this.splitContainerAdditional2.Panel1.Controls.Add(this.txtCalcActualPressureDropSupplyWinter);
            this.splitContainerAdditional2.Panel1.Controls.Add(this.txtCalcPressureDropExhaustWinter);
            this.splitContainerAdditional2.Panel1.Controls.Add(this.txtCalcAdditionalRiskOfFreezingWinter);
            this.splitContainerAdditional2.Panel1.Controls.Add(this.txtCalcAdditionalExcessWaterCondensationWinter);
            this.splitContainerAdditional2.Panel1.Controls.Add(this.txtCalcHumidfyingOrDehumidificationAirWinter);
            this.splitContainerAdditional2.Panel1.Controls.Add(this.lblCalcAdditionalWinter2);
            this.splitContainerAdditional2.Panel1.Font = new System.Drawing.Font("Tahoma", 7.8F);
            // 
            // splitContainerAdditional2.Panel2
            // 
            this.splitContainerAdditional2.Panel2.Controls.Add(this.txtCalcPressureDropExhaustSummer);
            this.splitContainerAdditional2.Panel2.Controls.Add(this.txtCalcActualPressureDropExhaustSummer);
            this.splitContainerAdditional2.Panel2.Controls.Add(this.txtCalcActualPressureDropSupplySummer);
            this.splitContainerAdditional2.Panel2.Controls.Add(this.txtCalcPressureDropSupplySummer);
            this.splitContainerAdditional2.Panel2.Controls.Add(this.txtCalcAdditionalRiskOfFreezingSummer);
            this.splitContainerAdditional2.Panel2.Controls.Add(this.txtCalcAdditionalExcessWaterCondensationSummer);
            this.splitContainerAdditional2.Panel2.Controls.Add(this.txtCalcHumidfyingOrDehumidificationAirSummer);
            this.splitContainerAdditional2.Panel2.Controls.Add(this.lblCalcAdditionalSummer2);
            this.splitContainerAdditional2.Panel2.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.splitContainerAdditional2.Size = new System.Drawing.Size(102, 168);
            this.splitContainerAdditional2.SplitterDistance = 48;
            this.splitContainerAdditional2.TabIndex = 383;
            this.splitContainerAdditional2.TabStop = false;
            // 
            // txtCalcPressureDropSupplyWinter
            // 
            this.txtCalcPressureDropSupplyWinter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
            this.txtCalcPressureDropSupplyWinter.BackColor = System.Drawing.Color.White;
            this.txtCalcPressureDropSupplyWinter.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCalcPressureDropSupplyWinter.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.txtCalcPressureDropSupplyWinter.Location = new System.Drawing.Point(3, 128);
            this.txtCalcPressureDropSupplyWinter.Name = "txtCalcPressureDropSupplyWinter";
            this.txtCalcPressureDropSupplyWinter.ReadOnly = true;
            this.txtCalcPressureDropSupplyWinter.Size = new System.Drawing.Size(42, 13);
            this.txtCalcPressureDropSupplyWinter.TabIndex = 30;
            this.txtCalcPressureDropSupplyWinter.TabStop = false;
            this.txtCalcPressureDropSupplyWinter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCalcActualPressureDropExhaustWinter
            // 
            this.txtCalcActualPressureDropExhaustWinter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
            this.txtCalcActualPressureDropExhaustWinter.BackColor = System.Drawing.Color.White;
            this.txtCalcActualPressureDropExhaustWinter.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCalcActualPressureDropExhaustWinter.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.txtCalcActualPressureDropExhaustWinter.Location = new System.Drawing.Point(3, 109);
            this.txtCalcActualPressureDropExhaustWinter.Name = "txtCalcActualPressureDropExhaustWinter";
            this.txtCalcActualPressureDropExhaustWinter.ReadOnly = true;
            this.txtCalcActualPressureDropExhaustWinter.Size = new System.Drawing.Size(42, 13);
            this.txtCalcActualPressureDropExhaustWinter.TabIndex = 29;
            this.txtCalcActualPressureDropExhaustWinter.TabStop = false;
            this.txtCalcActualPressureDropExhaustWinter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCalcActualPressureDropSupplyWinter
            // 
            this.txtCalcActualPressureDropSupplyWinter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
            this.txtCalcActualPressureDropSupplyWinter.BackColor = System.Drawing.Color.White;
            this.txtCalcActualPressureDropSupplyWinter.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCalcActualPressureDropSupplyWinter.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.txtCalcActualPressureDropSupplyWinter.Location = new System.Drawing.Point(3, 87);
            this.txtCalcActualPressureDropSupplyWinter.Name = "txtCalcActualPressureDropSupplyWinter";
            this.txtCalcActualPressureDropSupplyWinter.ReadOnly = true;
            this.txtCalcActualPressureDropSupplyWinter.Size = new System.Drawing.Size(42, 13);
            this.txtCalcActualPressureDropSupplyWinter.TabIndex = 28;
            this.txtCalcActualPressureDropSupplyWinter.TabStop = false;
            this.txtCalcActualPressureDropSupplyWinter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCalcPressureDropExhaustWinter
            // 
            this.txtCalcPressureDropExhaustWinter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
            this.txtCalcPressureDropExhaustWinter.BackColor = System.Drawing.Color.White;
            this.txtCalcPressureDropExhaustWinter.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCalcPressureDropExhaustWinter.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.txtCalcPressureDropExhaustWinter.Location = new System.Drawing.Point(3, 149);
            this.txtCalcPressureDropExhaustWinter.Name = "txtCalcPressureDropExhaustWinter";
            this.txtCalcPressureDropExhaustWinter.ReadOnly = true;
            this.txtCalcPressureDropExhaustWinter.Size = new System.Drawing.Size(42, 13);
            this.txtCalcPressureDropExhaustWinter.TabIndex = 31;
            this.txtCalcPressureDropExhaustWinter.TabStop = false;
            this.txtCalcPressureDropExhaustWinter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCalcAdditionalRiskOfFreezingWinter
            // 
            this.txtCalcAdditionalRiskOfFreezingWinter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
            this.txtCalcAdditionalRiskOfFreezingWinter.BackColor = System.Drawing.Color.White;
            this.txtCalcAdditionalRiskOfFreezingWinter.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCalcAdditionalRiskOfFreezingWinter.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.txtCalcAdditionalRiskOfFreezingWinter.Location = new System.Drawing.Point(3, 66);
            this.txtCalcAdditionalRiskOfFreezingWinter.Name = "txtCalcAdditionalRiskOfFreezingWinter";
            this.txtCalcAdditionalRiskOfFreezingWinter.ReadOnly = true;
            this.txtCalcAdditionalRiskOfFreezingWinter.Size = new System.Drawing.Size(42, 13);
            this.txtCalcAdditionalRiskOfFreezingWinter.TabIndex = 27;
            this.txtCalcAdditionalRiskOfFreezingWinter.TabStop = false;
            this.txtCalcAdditionalRiskOfFreezingWinter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCalcAdditionalExcessWaterCondensationWinter
            // 
            this.txtCalcAdditionalExcessWaterCondensationWinter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
            this.txtCalcAdditionalExcessWaterCondensationWinter.BackColor = System.Drawing.Color.White;
            this.txtCalcAdditionalExcessWaterCondensationWinter.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCalcAdditionalExcessWaterCondensationWinter.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.txtCalcAdditionalExcessWaterCondensationWinter.Location = new System.Drawing.Point(3, 45);
            this.txtCalcAdditionalExcessWaterCondensationWinter.Name = "txtCalcAdditionalExcessWaterCondensationWinter";
            this.txtCalcAdditionalExcessWaterCondensationWinter.ReadOnly = true;
            this.txtCalcAdditionalExcessWaterCondensationWinter.Size = new System.Drawing.Size(42, 13);
            this.txtCalcAdditionalExcessWaterCondensationWinter.TabIndex = 25;
            this.txtCalcAdditionalExcessWaterCondensationWinter.TabStop = false;
            this.txtCalcAdditionalExcessWaterCondensationWinter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCalcHumidfyingOrDehumidificationAirWinter
            // 
            this.txtCalcHumidfyingOrDehumidificationAirWinter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
            this.txtCalcHumidfyingOrDehumidificationAirWinter.BackColor = System.Drawing.Color.White;
            this.txtCalcHumidfyingOrDehumidificationAirWinter.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCalcHumidfyingOrDehumidificationAirWinter.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.txtCalcHumidfyingOrDehumidificationAirWinter.Location = new System.Drawing.Point(3, 24);
            this.txtCalcHumidfyingOrDehumidificationAirWinter.Name = "txtCalcHumidfyingOrDehumidificationAirWinter";
            this.txtCalcHumidfyingOrDehumidificationAirWinter.ReadOnly = true;
            this.txtCalcHumidfyingOrDehumidificationAirWinter.Size = new System.Drawing.Size(42, 13);
            this.txtCalcHumidfyingOrDehumidificationAirWinter.TabIndex = 24;
            this.txtCalcHumidfyingOrDehumidificationAirWinter.TabStop = false;
            this.txtCalcHumidfyingOrDehumidificationAirWinter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCalcAdditionalWinter2
            // 
            this.lblCalcAdditionalWinter2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
            this.lblCalcAdditionalWinter2.AutoSize = true;
            this.lblCalcAdditionalWinter2.Location = new System.Drawing.Point(6, 3);
            this.lblCalcAdditionalWinter2.Name = "lblCalcAdditionalWinter2";
            this.lblCalcAdditionalWinter2.Size = new System.Drawing.Size(39, 13);
            this.lblCalcAdditionalWinter2.TabIndex = 4;
            this.lblCalcAdditionalWinter2.Text = "Winter";
            this.lblCalcAdditionalWinter2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtCalcPressureDropExhaustSummer
            // 
            this.txtCalcPressureDropExhaustSummer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
            this.txtCalcPressureDropExhaustSummer.BackColor = System.Drawing.Color.White;
            this.txtCalcPressureDropExhaustSummer.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCalcPressureDropExhaustSummer.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.txtCalcPressureDropExhaustSummer.Location = new System.Drawing.Point(0, 149);
            this.txtCalcPressureDropExhaustSummer.Name = "txtCalcPressureDropExhaustSummer";
            this.txtCalcPressureDropExhaustSummer.ReadOnly = true;
            this.txtCalcPressureDropExhaustSummer.Size = new System.Drawing.Size(42, 13);
            this.txtCalcPressureDropExhaustSummer.TabIndex = 32;
            this.txtCalcPressureDropExhaustSummer.TabStop = false;
            this.txtCalcPressureDropExhaustSummer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCalcActualPressureDropExhaustSummer
            // 
            this.txtCalcActualPressureDropExhaustSummer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
            this.txtCalcActualPressureDropExhaustSummer.BackColor = System.Drawing.Color.White;
            this.txtCalcActualPressureDropExhaustSummer.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCalcActualPressureDropExhaustSummer.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.txtCalcActualPressureDropExhaustSummer.Location = new System.Drawing.Point(-2, 109);
            this.txtCalcActualPressureDropExhaustSummer.Name = "txtCalcActualPressureDropExhaustSummer";
            this.txtCalcActualPressureDropExhaustSummer.ReadOnly = true;
            this.txtCalcActualPressureDropExhaustSummer.Size = new System.Drawing.Size(42, 13);
            this.txtCalcActualPressureDropExhaustSummer.TabIndex = 30;
            this.txtCalcActualPressureDropExhaustSummer.TabStop = false;
            this.txtCalcActualPressureDropExhaustSummer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCalcActualPressureDropSupplySummer
            // 
            this.txtCalcActualPressureDropSupplySummer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
            this.txtCalcActualPressureDropSupplySummer.BackColor = System.Drawing.Color.White;
            this.txtCalcActualPressureDropSupplySummer.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCalcActualPressureDropSupplySummer.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.txtCalcActualPressureDropSupplySummer.Location = new System.Drawing.Point(-2, 87);
            this.txtCalcActualPressureDropSupplySummer.Name = "txtCalcActualPressureDropSupplySummer";
            this.txtCalcActualPressureDropSupplySummer.ReadOnly = true;
            this.txtCalcActualPressureDropSupplySummer.Size = new System.Drawing.Size(42, 13);
            this.txtCalcActualPressureDropSupplySummer.TabIndex = 29;
            this.txtCalcActualPressureDropSupplySummer.TabStop = false;
            this.txtCalcActualPressureDropSupplySummer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCalcPressureDropSupplySummer
            // 
            this.txtCalcPressureDropSupplySummer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
            this.txtCalcPressureDropSupplySummer.BackColor = System.Drawing.Color.White;
            this.txtCalcPressureDropSupplySummer.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCalcPressureDropSupplySummer.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.txtCalcPressureDropSupplySummer.Location = new System.Drawing.Point(-2, 128);
            this.txtCalcPressureDropSupplySummer.Name = "txtCalcPressureDropSupplySummer";
            this.txtCalcPressureDropSupplySummer.ReadOnly = true;
            this.txtCalcPressureDropSupplySummer.Size = new System.Drawing.Size(42, 13);
            this.txtCalcPressureDropSupplySummer.TabIndex = 31;
            this.txtCalcPressureDropSupplySummer.TabStop = false;
            this.txtCalcPressureDropSupplySummer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCalcAdditionalRiskOfFreezingSummer
            // 
            this.txtCalcAdditionalRiskOfFreezingSummer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
            this.txtCalcAdditionalRiskOfFreezingSummer.BackColor = System.Drawing.Color.White;
            this.txtCalcAdditionalRiskOfFreezingSummer.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCalcAdditionalRiskOfFreezingSummer.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.txtCalcAdditionalRiskOfFreezingSummer.Location = new System.Drawing.Point(-2, 66);
            this.txtCalcAdditionalRiskOfFreezingSummer.Name = "txtCalcAdditionalRiskOfFreezingSummer";
            this.txtCalcAdditionalRiskOfFreezingSummer.ReadOnly = true;
            this.txtCalcAdditionalRiskOfFreezingSummer.Size = new System.Drawing.Size(42, 13);
            this.txtCalcAdditionalRiskOfFreezingSummer.TabIndex = 28;
            this.txtCalcAdditionalRiskOfFreezingSummer.TabStop = false;
            this.txtCalcAdditionalRiskOfFreezingSummer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCalcAdditionalExcessWaterCondensationSummer
            // 
            this.txtCalcAdditionalExcessWaterCondensationSummer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
            this.txtCalcAdditionalExcessWaterCondensationSummer.BackColor = System.Drawing.Color.White;
            this.txtCalcAdditionalExcessWaterCondensationSummer.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCalcAdditionalExcessWaterCondensationSummer.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.txtCalcAdditionalExcessWaterCondensationSummer.Location = new System.Drawing.Point(-2, 45);
            this.txtCalcAdditionalExcessWaterCondensationSummer.Name = "txtCalcAdditionalExcessWaterCondensationSummer";
            this.txtCalcAdditionalExcessWaterCondensationSummer.ReadOnly = true;
            this.txtCalcAdditionalExcessWaterCondensationSummer.Size = new System.Drawing.Size(42, 13);
            this.txtCalcAdditionalExcessWaterCondensationSummer.TabIndex = 26;
            this.txtCalcAdditionalExcessWaterCondensationSummer.TabStop = false;
            this.txtCalcAdditionalExcessWaterCondensationSummer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCalcHumidfyingOrDehumidificationAirSummer
            // 
            this.txtCalcHumidfyingOrDehumidificationAirSummer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
            this.txtCalcHumidfyingOrDehumidificationAirSummer.BackColor = System.Drawing.Color.White;
            this.txtCalcHumidfyingOrDehumidificationAirSummer.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCalcHumidfyingOrDehumidificationAirSummer.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.txtCalcHumidfyingOrDehumidificationAirSummer.Location = new System.Drawing.Point(-2, 24);
            this.txtCalcHumidfyingOrDehumidificationAirSummer.Name = "txtCalcHumidfyingOrDehumidificationAirSummer";
            this.txtCalcHumidfyingOrDehumidificationAirSummer.ReadOnly = true;
            this.txtCalcHumidfyingOrDehumidificationAirSummer.Size = new System.Drawing.Size(42, 13);
            this.txtCalcHumidfyingOrDehumidificationAirSummer.TabIndex = 25;
            this.txtCalcHumidfyingOrDehumidificationAirSummer.TabStop = false;
            this.txtCalcHumidfyingOrDehumidificationAirSummer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCalcAdditionalSummer2
            // 
            this.lblCalcAdditionalSummer2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
            this.lblCalcAdditionalSummer2.AutoSize = true;
            this.lblCalcAdditionalSummer2.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.lblCalcAdditionalSummer2.Location = new System.Drawing.Point(-2, 3);
            this.lblCalcAdditionalSummer2.Name = "lblCalcAdditionalSummer2";
            this.lblCalcAdditionalSummer2.Size = new System.Drawing.Size(45, 13);
            this.lblCalcAdditionalSummer2.TabIndex = 8;
            this.lblCalcAdditionalSummer2.Text = "Summer";
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(110)))), ((int)(((byte)(81)))));
            this.label12.ForeColor = System.Drawing.Color.Coral;
            this.label12.Location = new System.Drawing.Point(793, 135);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(270, 2);
            this.label12.TabIndex = 381;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.SkyBlue;
            this.label11.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label11.Location = new System.Drawing.Point(792, 372);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(270, 2);
            this.label11.TabIndex = 380;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.label10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(165)))), ((int)(((byte)(96)))));
            this.label10.Location = new System.Drawing.Point(23, 137);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(270, 2);
            this.label10.TabIndex = 379;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(117)))), ((int)(((byte)(177)))));
            this.label9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(117)))), ((int)(((byte)(177)))));
            this.label9.Location = new System.Drawing.Point(18, 372);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(270, 2);
            this.label9.TabIndex = 378;
            // 
            // lblCalcInputTitle
            // 
            this.lblCalcInputTitle.AutoSize = true;
            this.lblCalcInputTitle.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblCalcInputTitle.Location = new System.Drawing.Point(10, 10);
            this.lblCalcInputTitle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblCalcInputTitle.Name = "lblCalcInputTitle";
            this.lblCalcInputTitle.Size = new System.Drawing.Size(42, 14);
            this.lblCalcInputTitle.TabIndex = 371;
            this.lblCalcInputTitle.Text = "Input";
            // 
            // splitContainerExhaustAirIn
            // 
            this.splitContainerExhaustAirIn.IsSplitterFixed = true;
            this.splitContainerExhaustAirIn.Location = new System.Drawing.Point(913, 147);
            this.splitContainerExhaustAirIn.Name = "splitContainerExhaustAirIn";
            // 
            // splitContainerExhaustAirIn.Panel1
            // 
            this.splitContainerExhaustAirIn.Panel1.Controls.Add(this.txtCalcExhaustAirInFaceVelocityWinterStd);
            this.splitContainerExhaustAirIn.Panel1.Controls.Add(this.txtCalcExhaustAirInAirFlowWinterStd);
            this.splitContainerExhaustAirIn.Panel1.Controls.Add(this.txtCalcExhaustAirInAirFlowWinter);
            this.splitContainerExhaustAirIn.Panel1.Controls.Add(this.txtCalcExhaustAirInEnthalpyWinter);
            this.splitContainerExhaustAirIn.Panel1.Controls.Add(this.txtCalcExhaustAirInFaceVelocityWinter);
            this.splitContainerExhaustAirIn.Panel1.Controls.Add(this.txtCalcExhaustAirInWetBulbWinter);
            this.splitContainerExhaustAirIn.Panel1.Controls.Add(this.txtCalcExhaustAirInAbsoluteHumidityWinter);
            this.splitContainerExhaustAirIn.Panel1.Controls.Add(this.txtCalcExhaustAirInRelativeHumidityWinter);
            this.splitContainerExhaustAirIn.Panel1.Controls.Add(this.txtCalcExhaustAirInTemperatureWinter);
            this.splitContainerExhaustAirIn.Panel1.Controls.Add(this.lblCalcExhaustAirInWinter);
            this.splitContainerExhaustAirIn.Panel1.Font = new System.Drawing.Font("Tahoma", 7.8F);
            // 
            // splitContainerExhaustAirIn.Panel2
            // 
            this.splitContainerExhaustAirIn.Panel2.Controls.Add(this.txtCalcExhaustAirInFaceVelocitySummerStd);
            this.splitContainerExhaustAirIn.Panel2.Controls.Add(this.txtCalcExhaustAirInAirFlowSummerStd);
            this.splitContainerExhaustAirIn.Panel2.Controls.Add(this.txtCalcExhaustAirInAirFlowSummer);
            this.splitContainerExhaustAirIn.Panel2.Controls.Add(this.txtCalcExhaustAirInEnthalpySummer);
            this.splitContainerExhaustAirIn.Panel2.Controls.Add(this.txtCalcExhaustAirInFaceVelocitySummer);
            this.splitContainerExhaustAirIn.Panel2.Controls.Add(this.txtCalcExhaustAirInWetBulbSummer);
            this.splitContainerExhaustAirIn.Panel2.Controls.Add(this.txtCalcExhaustAirInAbsoluteHumiditySummer);
            this.splitContainerExhaustAirIn.Panel2.Controls.Add(this.txtCalcExhaustAirInRelativeHumiditySummer);
            this.splitContainerExhaustAirIn.Panel2.Controls.Add(this.txtCalcExhaustAirInTemperatureSummer);
            this.splitContainerExhaustAirIn.Panel2.Controls.Add(this.lblCalcExhaustAirInSummer);
            this.splitContainerExhaustAirIn.Panel2.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.splitContainerExhaustAirIn.Size = new System.Drawing.Size(125, 199);
            this.splitContainerExhaustAirIn.SplitterDistance = 53;
            this.splitContainerExhaustAirIn.TabIndex = 10;
            // 
            // txtCalcExhaustAirInFaceVelocityWinterStd
            // 
            this.txtCalcExhaustAirInFaceVelocityWinterStd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
            this.txtCalcExhaustAirInFaceVelocityWinterStd.BackColor = System.Drawing.Color.White;
            this.txtCalcExhaustAirInFaceVelocityWinterStd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCalcExhaustAirInFaceVelocityWinterStd.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.txtCalcExhaustAirInFaceVelocityWinterStd.Location = new System.Drawing.Point(2, 184);
            this.txtCalcExhaustAirInFaceVelocityWinterStd.Name = "txtCalcExhaustAirInFaceVelocityWinterStd";
            this.txtCalcExhaustAirInFaceVelocityWinterStd.ReadOnly = true;
            this.txtCalcExhaustAirInFaceVelocityWinterStd.Size = new System.Drawing.Size(48, 13);
            this.txtCalcExhaustAirInFaceVelocityWinterStd.TabIndex = 8;
            this.txtCalcExhaustAirInFaceVelocityWinterStd.TabStop = false;
            this.txtCalcExhaustAirInFaceVelocityWinterStd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCalcExhaustAirInAirFlowWinterStd
            // 
            this.txtCalcExhaustAirInAirFlowWinterStd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
            this.txtCalcExhaustAirInAirFlowWinterStd.BackColor = System.Drawing.Color.White;
            this.txtCalcExhaustAirInAirFlowWinterStd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCalcExhaustAirInAirFlowWinterStd.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.txtCalcExhaustAirInAirFlowWinterStd.Location = new System.Drawing.Point(4, 61);
            this.txtCalcExhaustAirInAirFlowWinterStd.Name = "txtCalcExhaustAirInAirFlowWinterStd";
            this.txtCalcExhaustAirInAirFlowWinterStd.Size = new System.Drawing.Size(48, 13);
            this.txtCalcExhaustAirInAirFlowWinterStd.TabIndex = 2;
            this.txtCalcExhaustAirInAirFlowWinterStd.TabStop = false;
            this.txtCalcExhaustAirInAirFlowWinterStd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCalcExhaustAirInAirFlowWinter
            // 
            this.txtCalcExhaustAirInAirFlowWinter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
            this.txtCalcExhaustAirInAirFlowWinter.BackColor = System.Drawing.Color.White;
            this.txtCalcExhaustAirInAirFlowWinter.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCalcExhaustAirInAirFlowWinter.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.txtCalcExhaustAirInAirFlowWinter.Location = new System.Drawing.Point(4, 42);
            this.txtCalcExhaustAirInAirFlowWinter.Name = "txtCalcExhaustAirInAirFlowWinter";
            this.txtCalcExhaustAirInAirFlowWinter.ReadOnly = true;
            this.txtCalcExhaustAirInAirFlowWinter.Size = new System.Drawing.Size(48, 13);
            this.txtCalcExhaustAirInAirFlowWinter.TabIndex = 1;
            this.txtCalcExhaustAirInAirFlowWinter.TabStop = false;
            this.txtCalcExhaustAirInAirFlowWinter.Text = "Air Flow";
            this.txtCalcExhaustAirInAirFlowWinter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCalcExhaustAirInEnthalpyWinter
            // 
            this.txtCalcExhaustAirInEnthalpyWinter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
            this.txtCalcExhaustAirInEnthalpyWinter.BackColor = System.Drawing.Color.White;
            this.txtCalcExhaustAirInEnthalpyWinter.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCalcExhaustAirInEnthalpyWinter.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.txtCalcExhaustAirInEnthalpyWinter.Location = new System.Drawing.Point(2, 144);
            this.txtCalcExhaustAirInEnthalpyWinter.Name = "txtCalcExhaustAirInEnthalpyWinter";
            this.txtCalcExhaustAirInEnthalpyWinter.ReadOnly = true;
            this.txtCalcExhaustAirInEnthalpyWinter.Size = new System.Drawing.Size(48, 13);
            this.txtCalcExhaustAirInEnthalpyWinter.TabIndex = 6;
            this.txtCalcExhaustAirInEnthalpyWinter.TabStop = false;
            this.txtCalcExhaustAirInEnthalpyWinter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCalcExhaustAirInFaceVelocityWinter
            // 
            this.txtCalcExhaustAirInFaceVelocityWinter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
            this.txtCalcExhaustAirInFaceVelocityWinter.BackColor = System.Drawing.Color.White;
            this.txtCalcExhaustAirInFaceVelocityWinter.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCalcExhaustAirInFaceVelocityWinter.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.txtCalcExhaustAirInFaceVelocityWinter.Location = new System.Drawing.Point(3, 165);
            this.txtCalcExhaustAirInFaceVelocityWinter.Name = "txtCalcExhaustAirInFaceVelocityWinter";
            this.txtCalcExhaustAirInFaceVelocityWinter.ReadOnly = true;
            this.txtCalcExhaustAirInFaceVelocityWinter.Size = new System.Drawing.Size(48, 13);
            this.txtCalcExhaustAirInFaceVelocityWinter.TabIndex = 7;
            this.txtCalcExhaustAirInFaceVelocityWinter.TabStop = false;
            this.txtCalcExhaustAirInFaceVelocityWinter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCalcExhaustAirInWetBulbWinter
            // 
            this.txtCalcExhaustAirInWetBulbWinter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
            this.txtCalcExhaustAirInWetBulbWinter.BackColor = System.Drawing.Color.White;
            this.txtCalcExhaustAirInWetBulbWinter.Enabled = false;
            this.txtCalcExhaustAirInWetBulbWinter.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.txtCalcExhaustAirInWetBulbWinter.Location = new System.Drawing.Point(4, 120);
            this.txtCalcExhaustAirInWetBulbWinter.Name = "txtCalcExhaustAirInWetBulbWinter";
            this.txtCalcExhaustAirInWetBulbWinter.Size = new System.Drawing.Size(48, 20);
            this.txtCalcExhaustAirInWetBulbWinter.TabIndex = 5;
            this.txtCalcExhaustAirInWetBulbWinter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCalcExhaustAirInAbsoluteHumidityWinter
            // 
            this.txtCalcExhaustAirInAbsoluteHumidityWinter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
            this.txtCalcExhaustAirInAbsoluteHumidityWinter.BackColor = System.Drawing.Color.White;
            this.txtCalcExhaustAirInAbsoluteHumidityWinter.Enabled = false;
            this.txtCalcExhaustAirInAbsoluteHumidityWinter.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.txtCalcExhaustAirInAbsoluteHumidityWinter.Location = new System.Drawing.Point(3, 99);
            this.txtCalcExhaustAirInAbsoluteHumidityWinter.Name = "txtCalcExhaustAirInAbsoluteHumidityWinter";
            this.txtCalcExhaustAirInAbsoluteHumidityWinter.Size = new System.Drawing.Size(48, 20);
            this.txtCalcExhaustAirInAbsoluteHumidityWinter.TabIndex = 4;
            this.txtCalcExhaustAirInAbsoluteHumidityWinter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCalcExhaustAirInRelativeHumidityWinter
            // 
            this.txtCalcExhaustAirInRelativeHumidityWinter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
            this.txtCalcExhaustAirInRelativeHumidityWinter.BackColor = System.Drawing.Color.White;
            this.txtCalcExhaustAirInRelativeHumidityWinter.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.txtCalcExhaustAirInRelativeHumidityWinter.Location = new System.Drawing.Point(3, 78);
            this.txtCalcExhaustAirInRelativeHumidityWinter.Name = "txtCalcExhaustAirInRelativeHumidityWinter";
            this.txtCalcExhaustAirInRelativeHumidityWinter.Size = new System.Drawing.Size(48, 20);
            this.txtCalcExhaustAirInRelativeHumidityWinter.TabIndex = 3;
            this.txtCalcExhaustAirInRelativeHumidityWinter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCalcExhaustAirInTemperatureWinter
            // 
            this.txtCalcExhaustAirInTemperatureWinter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
            this.txtCalcExhaustAirInTemperatureWinter.BackColor = System.Drawing.Color.White;
            this.txtCalcExhaustAirInTemperatureWinter.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.txtCalcExhaustAirInTemperatureWinter.Location = new System.Drawing.Point(4, 18);
            this.txtCalcExhaustAirInTemperatureWinter.Name = "txtCalcExhaustAirInTemperatureWinter";
            this.txtCalcExhaustAirInTemperatureWinter.Size = new System.Drawing.Size(48, 20);
            this.txtCalcExhaustAirInTemperatureWinter.TabIndex = 0;
            this.txtCalcExhaustAirInTemperatureWinter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCalcExhaustAirInWinter
            // 
            this.lblCalcExhaustAirInWinter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
            this.lblCalcExhaustAirInWinter.AutoSize = true;
            this.lblCalcExhaustAirInWinter.Location = new System.Drawing.Point(11, 4);
            this.lblCalcExhaustAirInWinter.Name = "lblCalcExhaustAirInWinter";
            this.lblCalcExhaustAirInWinter.Size = new System.Drawing.Size(39, 13);
            this.lblCalcExhaustAirInWinter.TabIndex = 4;
            this.lblCalcExhaustAirInWinter.Text = "Winter";
            // 
            // txtCalcExhaustAirInFaceVelocitySummerStd
            // 
            this.txtCalcExhaustAirInFaceVelocitySummerStd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
            this.txtCalcExhaustAirInFaceVelocitySummerStd.BackColor = System.Drawing.Color.White;
            this.txtCalcExhaustAirInFaceVelocitySummerStd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCalcExhaustAirInFaceVelocitySummerStd.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.txtCalcExhaustAirInFaceVelocitySummerStd.Location = new System.Drawing.Point(7, 184);
            this.txtCalcExhaustAirInFaceVelocitySummerStd.Name = "txtCalcExhaustAirInFaceVelocitySummerStd";
            this.txtCalcExhaustAirInFaceVelocitySummerStd.ReadOnly = true;
            this.txtCalcExhaustAirInFaceVelocitySummerStd.Size = new System.Drawing.Size(48, 13);
            this.txtCalcExhaustAirInFaceVelocitySummerStd.TabIndex = 8;
            this.txtCalcExhaustAirInFaceVelocitySummerStd.TabStop = false;
            this.txtCalcExhaustAirInFaceVelocitySummerStd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCalcExhaustAirInAirFlowSummerStd
            // 
            this.txtCalcExhaustAirInAirFlowSummerStd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
            this.txtCalcExhaustAirInAirFlowSummerStd.BackColor = System.Drawing.Color.White;
            this.txtCalcExhaustAirInAirFlowSummerStd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCalcExhaustAirInAirFlowSummerStd.Location = new System.Drawing.Point(7, 61);
            this.txtCalcExhaustAirInAirFlowSummerStd.Name = "txtCalcExhaustAirInAirFlowSummerStd";
            this.txtCalcExhaustAirInAirFlowSummerStd.Size = new System.Drawing.Size(48, 13);
            this.txtCalcExhaustAirInAirFlowSummerStd.TabIndex = 2;
            this.txtCalcExhaustAirInAirFlowSummerStd.TabStop = false;
            this.txtCalcExhaustAirInAirFlowSummerStd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCalcExhaustAirInAirFlowSummer
            // 
            this.txtCalcExhaustAirInAirFlowSummer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
            this.txtCalcExhaustAirInAirFlowSummer.BackColor = System.Drawing.Color.White;
            this.txtCalcExhaustAirInAirFlowSummer.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCalcExhaustAirInAirFlowSummer.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.txtCalcExhaustAirInAirFlowSummer.Location = new System.Drawing.Point(7, 42);
            this.txtCalcExhaustAirInAirFlowSummer.Name = "txtCalcExhaustAirInAirFlowSummer";
            this.txtCalcExhaustAirInAirFlowSummer.ReadOnly = true;
            this.txtCalcExhaustAirInAirFlowSummer.Size = new System.Drawing.Size(48, 13);
            this.txtCalcExhaustAirInAirFlowSummer.TabIndex = 1;
            this.txtCalcExhaustAirInAirFlowSummer.TabStop = false;
            this.txtCalcExhaustAirInAirFlowSummer.Text = "Air Flow";
            this.txtCalcExhaustAirInAirFlowSummer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCalcExhaustAirInEnthalpySummer
            // 
            this.txtCalcExhaustAirInEnthalpySummer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
            this.txtCalcExhaustAirInEnthalpySummer.BackColor = System.Drawing.Color.White;
            this.txtCalcExhaustAirInEnthalpySummer.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCalcExhaustAirInEnthalpySummer.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.txtCalcExhaustAirInEnthalpySummer.Location = new System.Drawing.Point(7, 144);
            this.txtCalcExhaustAirInEnthalpySummer.Name = "txtCalcExhaustAirInEnthalpySummer";
            this.txtCalcExhaustAirInEnthalpySummer.ReadOnly = true;
            this.txtCalcExhaustAirInEnthalpySummer.Size = new System.Drawing.Size(48, 13);
            this.txtCalcExhaustAirInEnthalpySummer.TabIndex = 6;
            this.txtCalcExhaustAirInEnthalpySummer.TabStop = false;
            this.txtCalcExhaustAirInEnthalpySummer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCalcExhaustAirInFaceVelocitySummer
            // 
            this.txtCalcExhaustAirInFaceVelocitySummer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
            this.txtCalcExhaustAirInFaceVelocitySummer.BackColor = System.Drawing.Color.White;
            this.txtCalcExhaustAirInFaceVelocitySummer.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCalcExhaustAirInFaceVelocitySummer.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.txtCalcExhaustAirInFaceVelocitySummer.Location = new System.Drawing.Point(7, 165);
            this.txtCalcExhaustAirInFaceVelocitySummer.Name = "txtCalcExhaustAirInFaceVelocitySummer";
            this.txtCalcExhaustAirInFaceVelocitySummer.ReadOnly = true;
            this.txtCalcExhaustAirInFaceVelocitySummer.Size = new System.Drawing.Size(48, 13);
            this.txtCalcExhaustAirInFaceVelocitySummer.TabIndex = 7;
            this.txtCalcExhaustAirInFaceVelocitySummer.TabStop = false;
            this.txtCalcExhaustAirInFaceVelocitySummer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCalcExhaustAirInWetBulbSummer
            // 
            this.txtCalcExhaustAirInWetBulbSummer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
            this.txtCalcExhaustAirInWetBulbSummer.BackColor = System.Drawing.Color.White;
            this.txtCalcExhaustAirInWetBulbSummer.Enabled = false;
            this.txtCalcExhaustAirInWetBulbSummer.Location = new System.Drawing.Point(7, 120);
            this.txtCalcExhaustAirInWetBulbSummer.Name = "txtCalcExhaustAirInWetBulbSummer";
            this.txtCalcExhaustAirInWetBulbSummer.Size = new System.Drawing.Size(48, 20);
            this.txtCalcExhaustAirInWetBulbSummer.TabIndex = 5;
            this.txtCalcExhaustAirInWetBulbSummer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCalcExhaustAirInAbsoluteHumiditySummer
            // 
            this.txtCalcExhaustAirInAbsoluteHumiditySummer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
            this.txtCalcExhaustAirInAbsoluteHumiditySummer.BackColor = System.Drawing.Color.White;
            this.txtCalcExhaustAirInAbsoluteHumiditySummer.Enabled = false;
            this.txtCalcExhaustAirInAbsoluteHumiditySummer.Location = new System.Drawing.Point(7, 99);
            this.txtCalcExhaustAirInAbsoluteHumiditySummer.Name = "txtCalcExhaustAirInAbsoluteHumiditySummer";
            this.txtCalcExhaustAirInAbsoluteHumiditySummer.Size = new System.Drawing.Size(48, 20);
            this.txtCalcExhaustAirInAbsoluteHumiditySummer.TabIndex = 4;
            this.txtCalcExhaustAirInAbsoluteHumiditySummer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCalcExhaustAirInRelativeHumiditySummer
            // 
            this.txtCalcExhaustAirInRelativeHumiditySummer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
            this.txtCalcExhaustAirInRelativeHumiditySummer.BackColor = System.Drawing.Color.White;
            this.txtCalcExhaustAirInRelativeHumiditySummer.Location = new System.Drawing.Point(7, 78);
            this.txtCalcExhaustAirInRelativeHumiditySummer.Name = "txtCalcExhaustAirInRelativeHumiditySummer";
            this.txtCalcExhaustAirInRelativeHumiditySummer.Size = new System.Drawing.Size(48, 20);
            this.txtCalcExhaustAirInRelativeHumiditySummer.TabIndex = 3;
            this.txtCalcExhaustAirInRelativeHumiditySummer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCalcExhaustAirInTemperatureSummer
            // 
            this.txtCalcExhaustAirInTemperatureSummer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
            this.txtCalcExhaustAirInTemperatureSummer.BackColor = System.Drawing.Color.White;
            this.txtCalcExhaustAirInTemperatureSummer.Location = new System.Drawing.Point(7, 18);
            this.txtCalcExhaustAirInTemperatureSummer.Name = "txtCalcExhaustAirInTemperatureSummer";
            this.txtCalcExhaustAirInTemperatureSummer.Size = new System.Drawing.Size(48, 20);
            this.txtCalcExhaustAirInTemperatureSummer.TabIndex = 0;
            this.txtCalcExhaustAirInTemperatureSummer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCalcExhaustAirInSummer
            // 
            this.lblCalcExhaustAirInSummer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
            this.lblCalcExhaustAirInSummer.AutoSize = true;
            this.lblCalcExhaustAirInSummer.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.lblCalcExhaustAirInSummer.Location = new System.Drawing.Point(10, 4);
            this.lblCalcExhaustAirInSummer.Name = "lblCalcExhaustAirInSummer";
            this.lblCalcExhaustAirInSummer.Size = new System.Drawing.Size(45, 13);
            this.lblCalcExhaustAirInSummer.TabIndex = 8;
            this.lblCalcExhaustAirInSummer.Text = "Summer";
            // 
            // buttonCalculationPrevious
            // 
            this.buttonCalculationPrevious.AutoSize = true;
            this.buttonCalculationPrevious.BackColor = System.Drawing.Color.White;
            this.buttonCalculationPrevious.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCalculationPrevious.Font = new System.Drawing.Font("Tahoma", 9F);
            this.buttonCalculationPrevious.ForeColor = System.Drawing.Color.Black;
            this.buttonCalculationPrevious.Location = new System.Drawing.Point(6, 829);
            this.buttonCalculationPrevious.Margin = new System.Windows.Forms.Padding(2);
            this.buttonCalculationPrevious.Name = "buttonCalculationPrevious";
            this.buttonCalculationPrevious.Size = new System.Drawing.Size(130, 36);
            this.buttonCalculationPrevious.TabIndex = 9;
            this.buttonCalculationPrevious.Text = "Previous";
            this.buttonCalculationPrevious.UseVisualStyleBackColor = false;
            // 
            // buttonCalculationNext
            // 
            this.buttonCalculationNext.AutoSize = true;
            this.buttonCalculationNext.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(99)))), ((int)(((byte)(63)))));
            this.buttonCalculationNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCalculationNext.Font = new System.Drawing.Font("Tahoma", 9F);
            this.buttonCalculationNext.ForeColor = System.Drawing.Color.White;
            this.buttonCalculationNext.Location = new System.Drawing.Point(140, 829);
            this.buttonCalculationNext.Margin = new System.Windows.Forms.Padding(2);
            this.buttonCalculationNext.Name = "buttonCalculationNext";
            this.buttonCalculationNext.Size = new System.Drawing.Size(130, 36);
            this.buttonCalculationNext.TabIndex = 10;
            this.buttonCalculationNext.Text = "Next";
            this.buttonCalculationNext.UseVisualStyleBackColor = false;
            // 
            // lblCalcExhaustAirInEnthalpyKjPerKg
            // 
            this.lblCalcExhaustAirInEnthalpyKjPerKg.AutoSize = true;
            this.lblCalcExhaustAirInEnthalpyKjPerKg.Location = new System.Drawing.Point(1045, 290);
            this.lblCalcExhaustAirInEnthalpyKjPerKg.Name = "lblCalcExhaustAirInEnthalpyKjPerKg";
            this.lblCalcExhaustAirInEnthalpyKjPerKg.Size = new System.Drawing.Size(30, 13);
            this.lblCalcExhaustAirInEnthalpyKjPerKg.TabIndex = 288;
            this.lblCalcExhaustAirInEnthalpyKjPerKg.Text = "kj/kg";
            // 
            // lblCalcExhaustAirInFaceVelocityMPerSec
            // 
            this.lblCalcExhaustAirInFaceVelocityMPerSec.AutoSize = true;
            this.lblCalcExhaustAirInFaceVelocityMPerSec.Location = new System.Drawing.Point(1045, 311);
            this.lblCalcExhaustAirInFaceVelocityMPerSec.Name = "lblCalcExhaustAirInFaceVelocityMPerSec";
            this.lblCalcExhaustAirInFaceVelocityMPerSec.Size = new System.Drawing.Size(24, 13);
            this.lblCalcExhaustAirInFaceVelocityMPerSec.TabIndex = 286;
            this.lblCalcExhaustAirInFaceVelocityMPerSec.Text = "m/s";
            // 
            // lblCalcExhaustAirInWetBulbC
            // 
            this.lblCalcExhaustAirInWetBulbC.AutoSize = true;
            this.lblCalcExhaustAirInWetBulbC.Location = new System.Drawing.Point(1045, 269);
            this.lblCalcExhaustAirInWetBulbC.Name = "lblCalcExhaustAirInWetBulbC";
            this.lblCalcExhaustAirInWetBulbC.Size = new System.Drawing.Size(19, 13);
            this.lblCalcExhaustAirInWetBulbC.TabIndex = 285;
            this.lblCalcExhaustAirInWetBulbC.Text = "°C";
            // 
            // lblCalcExhaustAirInAbsoluteHumidityGPerKg
            // 
            this.lblCalcExhaustAirInAbsoluteHumidityGPerKg.AutoSize = true;
            this.lblCalcExhaustAirInAbsoluteHumidityGPerKg.Location = new System.Drawing.Point(1045, 248);
            this.lblCalcExhaustAirInAbsoluteHumidityGPerKg.Name = "lblCalcExhaustAirInAbsoluteHumidityGPerKg";
            this.lblCalcExhaustAirInAbsoluteHumidityGPerKg.Size = new System.Drawing.Size(28, 13);
            this.lblCalcExhaustAirInAbsoluteHumidityGPerKg.TabIndex = 284;
            this.lblCalcExhaustAirInAbsoluteHumidityGPerKg.Text = "g/kg";
            // 
            // lblCalcSupplyAirOutTitle
            // 
            this.lblCalcSupplyAirOutTitle.AutoSize = true;
            this.lblCalcSupplyAirOutTitle.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblCalcSupplyAirOutTitle.Location = new System.Drawing.Point(791, 353);
            this.lblCalcSupplyAirOutTitle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblCalcSupplyAirOutTitle.Name = "lblCalcSupplyAirOutTitle";
            this.lblCalcSupplyAirOutTitle.Size = new System.Drawing.Size(161, 19);
            this.lblCalcSupplyAirOutTitle.TabIndex = 263;
            this.lblCalcSupplyAirOutTitle.Text = "Supply air out (22)";
            // 
            // lblCalcExhaustAirInRelativeHumidityProcent
            // 
            this.lblCalcExhaustAirInRelativeHumidityProcent.AutoSize = true;
            this.lblCalcExhaustAirInRelativeHumidityProcent.Location = new System.Drawing.Point(1045, 227);
            this.lblCalcExhaustAirInRelativeHumidityProcent.Name = "lblCalcExhaustAirInRelativeHumidityProcent";
            this.lblCalcExhaustAirInRelativeHumidityProcent.Size = new System.Drawing.Size(18, 13);
            this.lblCalcExhaustAirInRelativeHumidityProcent.TabIndex = 283;
            this.lblCalcExhaustAirInRelativeHumidityProcent.Text = "%";
            // 
            // lblCalcExhaustAirInTempC
            // 
            this.lblCalcExhaustAirInTempC.AutoSize = true;
            this.lblCalcExhaustAirInTempC.Location = new System.Drawing.Point(1044, 168);
            this.lblCalcExhaustAirInTempC.Name = "lblCalcExhaustAirInTempC";
            this.lblCalcExhaustAirInTempC.Size = new System.Drawing.Size(19, 13);
            this.lblCalcExhaustAirInTempC.TabIndex = 282;
            this.lblCalcExhaustAirInTempC.Text = "°C";
            // 
            // lblCalcExhaustAirInEnthalpy
            // 
            this.lblCalcExhaustAirInEnthalpy.Location = new System.Drawing.Point(787, 291);
            this.lblCalcExhaustAirInEnthalpy.Name = "lblCalcExhaustAirInEnthalpy";
            this.lblCalcExhaustAirInEnthalpy.Size = new System.Drawing.Size(120, 13);
            this.lblCalcExhaustAirInEnthalpy.TabIndex = 281;
            this.lblCalcExhaustAirInEnthalpy.Text = "Enthalpy";
            this.lblCalcExhaustAirInEnthalpy.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCalcExhaustAirInFaceVelocity
            // 
            this.lblCalcExhaustAirInFaceVelocity.Location = new System.Drawing.Point(750, 312);
            this.lblCalcExhaustAirInFaceVelocity.Name = "lblCalcExhaustAirInFaceVelocity";
            this.lblCalcExhaustAirInFaceVelocity.Size = new System.Drawing.Size(157, 13);
            this.lblCalcExhaustAirInFaceVelocity.TabIndex = 279;
            this.lblCalcExhaustAirInFaceVelocity.Text = "Face velocity(actual)";
            this.lblCalcExhaustAirInFaceVelocity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        }

        #endregion
    }
}
#pragma warning restore 1591
