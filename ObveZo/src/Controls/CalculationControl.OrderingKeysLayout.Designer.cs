namespace ObveZo.Controls
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class CalculationControl
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CalculationControl));
            this.pictureBoxAHRILogo.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxAHRILogo.Image")));
            this.pictureBoxAHRILogo.Location = new System.Drawing.Point(552, 5);
            this.pictureBoxAHRILogo.Name = "pictureBoxAHRILogo";
            this.pictureBoxAHRILogo.Size = new System.Drawing.Size(288, 82);
            this.pictureBoxAHRILogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxAHRILogo.TabIndex = 442;
            this.pictureBoxAHRILogo.TabStop = false;
            // 
            // lblOrderingKeysKeysSummaryTitle
            // 
            this.lblOrderingKeysKeysSummaryTitle.AutoSize = true;
            this.lblOrderingKeysKeysSummaryTitle.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblOrderingKeysKeysSummaryTitle.Location = new System.Drawing.Point(522, 657);
            this.lblOrderingKeysKeysSummaryTitle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblOrderingKeysKeysSummaryTitle.Name = "lblOrderingKeysKeysSummaryTitle";
            this.lblOrderingKeysKeysSummaryTitle.Size = new System.Drawing.Size(0, 14);
            this.lblOrderingKeysKeysSummaryTitle.TabIndex = 67;
            // 
            // panelOrderingKeysDelivery
            // 
            this.panelOrderingKeysDelivery.Controls.Add(this.lblOrderingKeysOrgalime);
            this.panelOrderingKeysDelivery.Controls.Add(this.lblSupportEmail);
            this.panelOrderingKeysDelivery.Controls.Add(this.lblSupportSentTo);
            this.panelOrderingKeysDelivery.Controls.Add(this.lblSpecialOrderCommentTitle);
            this.panelOrderingKeysDelivery.Controls.Add(this.txtSpecialOrderComment);
            this.panelOrderingKeysDelivery.Controls.Add(this.lblDeliveryTimeTitle);
            this.panelOrderingKeysDelivery.Controls.Add(this.lblDeliveryEmail);
            this.panelOrderingKeysDelivery.Controls.Add(this.pictureBox2);
            this.panelOrderingKeysDelivery.Controls.Add(this.pictureBox3);
            this.panelOrderingKeysDelivery.Controls.Add(this.lblDeliveryOrdersSentTo);
            this.panelOrderingKeysDelivery.Controls.Add(this.lblOrderingKeysDeliveryTitle);
            this.panelOrderingKeysDelivery.Controls.Add(this.lblDeliveryTime);
            this.panelOrderingKeysDelivery.Location = new System.Drawing.Point(8, 478);
            this.panelOrderingKeysDelivery.Margin = new System.Windows.Forms.Padding(2);
            this.panelOrderingKeysDelivery.Name = "panelOrderingKeysDelivery";
            this.panelOrderingKeysDelivery.Size = new System.Drawing.Size(997, 158);
            this.panelOrderingKeysDelivery.TabIndex = 441;
            // 
            // lblOrderingKeysOrgalime
            // 
            this.lblOrderingKeysOrgalime.AutoSize = true;
            this.lblOrderingKeysOrgalime.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Italic);
            this.lblOrderingKeysOrgalime.Location = new System.Drawing.Point(130, 136);
            this.lblOrderingKeysOrgalime.Name = "lblOrderingKeysOrgalime";
            this.lblOrderingKeysOrgalime.Size = new System.Drawing.Size(49, 13);
            this.lblOrderingKeysOrgalime.TabIndex = 70;
            this.lblOrderingKeysOrgalime.Text = "Orgalime";
            // 
            // lblSupportEmail
            // 
            this.lblSupportEmail.AutoSize = true;
            this.lblSupportEmail.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.lblSupportEmail.Location = new System.Drawing.Point(127, 116);
            this.lblSupportEmail.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSupportEmail.Name = "lblSupportEmail";
            this.lblSupportEmail.Size = new System.Drawing.Size(169, 13);
            this.lblSupportEmail.TabIndex = 69;
            this.lblSupportEmail.Text = "support@vendor.example";
            this.lblSupportEmail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSupportSentTo
            // 
            this.lblSupportSentTo.AutoSize = true;
            this.lblSupportSentTo.Location = new System.Drawing.Point(127, 100);
            this.lblSupportSentTo.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSupportSentTo.Name = "lblSupportSentTo";
            this.lblSupportSentTo.Size = new System.Drawing.Size(49, 13);
            this.lblSupportSentTo.TabIndex = 68;
            this.lblSupportSentTo.Text = "Support:";
            this.lblSupportSentTo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSpecialOrderCommentTitle
            // 
            this.lblSpecialOrderCommentTitle.AutoSize = true;
            this.lblSpecialOrderCommentTitle.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblSpecialOrderCommentTitle.Location = new System.Drawing.Point(514, 2);
            this.lblSpecialOrderCommentTitle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSpecialOrderCommentTitle.Name = "lblSpecialOrderCommentTitle";
            this.lblSpecialOrderCommentTitle.Size = new System.Drawing.Size(0, 14);
            this.lblSpecialOrderCommentTitle.TabIndex = 67;
            this.lblSpecialOrderCommentTitle.Visible = false;
            // 
            // txtSpecialOrderComment
            // 
            this.txtSpecialOrderComment.Location = new System.Drawing.Point(511, 27);
            this.txtSpecialOrderComment.Multiline = true;
            this.txtSpecialOrderComment.Name = "txtSpecialOrderComment";
            this.txtSpecialOrderComment.Size = new System.Drawing.Size(477, 114);
            this.txtSpecialOrderComment.TabIndex = 0;
            this.txtSpecialOrderComment.Visible = false;
            // 
            // lblDeliveryTimeTitle
            // 
            this.lblDeliveryTimeTitle.AutoSize = true;
            this.lblDeliveryTimeTitle.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.lblDeliveryTimeTitle.Location = new System.Drawing.Point(127, 30);
            this.lblDeliveryTimeTitle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblDeliveryTimeTitle.Name = "lblDeliveryTimeTitle";
            this.lblDeliveryTimeTitle.Size = new System.Drawing.Size(73, 13);
            this.lblDeliveryTimeTitle.TabIndex = 66;
            this.lblDeliveryTimeTitle.Text = "Delivery time:";
            this.lblDeliveryTimeTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDeliveryTimeTitle.Visible = false;
            // 
            // lblDeliveryEmail
            // 
            this.lblDeliveryEmail.AutoSize = true;
            this.lblDeliveryEmail.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.lblDeliveryEmail.Location = new System.Drawing.Point(127, 84);
            this.lblDeliveryEmail.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblDeliveryEmail.Name = "lblDeliveryEmail";
            this.lblDeliveryEmail.Size = new System.Drawing.Size(162, 13);
            this.lblDeliveryEmail.TabIndex = 65;
            this.lblDeliveryEmail.Text = "orders@vendor.example";
            this.lblDeliveryEmail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(46, 23);
            this.pictureBox2.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(75, 39);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 64;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Visible = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::ObveZo.Properties.Resources.handshake;
            this.pictureBox3.Location = new System.Drawing.Point(57, 68);
            this.pictureBox3.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(64, 61);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 63;
            this.pictureBox3.TabStop = false;
            // 
            // lblDeliveryOrdersSentTo
            // 
            this.lblDeliveryOrdersSentTo.AutoSize = true;
            this.lblDeliveryOrdersSentTo.Location = new System.Drawing.Point(127, 68);
            this.lblDeliveryOrdersSentTo.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblDeliveryOrdersSentTo.Name = "lblDeliveryOrdersSentTo";
            this.lblDeliveryOrdersSentTo.Size = new System.Drawing.Size(154, 13);
            this.lblDeliveryOrdersSentTo.TabIndex = 62;
            this.lblDeliveryOrdersSentTo.Text = "Purchase orders to be sent to:";
            this.lblDeliveryOrdersSentTo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblOrderingKeysDeliveryTitle
            // 
            this.lblOrderingKeysDeliveryTitle.AutoSize = true;
            this.lblOrderingKeysDeliveryTitle.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblOrderingKeysDeliveryTitle.Location = new System.Drawing.Point(2, 2);
            this.lblOrderingKeysDeliveryTitle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblOrderingKeysDeliveryTitle.Name = "lblOrderingKeysDeliveryTitle";
            this.lblOrderingKeysDeliveryTitle.Size = new System.Drawing.Size(55, 14);
            this.lblOrderingKeysDeliveryTitle.TabIndex = 51;
            this.lblOrderingKeysDeliveryTitle.Text = "Delivery";
            // 
            // lblDeliveryTime
            // 
            this.lblDeliveryTime.AutoSize = true;
            this.lblDeliveryTime.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.lblDeliveryTime.Location = new System.Drawing.Point(127, 43);
            this.lblDeliveryTime.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblDeliveryTime.Name = "lblDeliveryTime";
            this.lblDeliveryTime.Size = new System.Drawing.Size(0, 13);
            this.lblDeliveryTime.TabIndex = 10;
            this.lblDeliveryTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDeliveryTime.Visible = false;
            // 
            // panel4
            // 
            this.panel4.Location = new System.Drawing.Point(415, 792);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(200, 23);
            this.panel4.TabIndex = 440;
            // 
            // lblOrderingKeysDriveCodeTitle
            // 
            this.lblOrderingKeysDriveCodeTitle.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.lblOrderingKeysDriveCodeTitle.ForeColor = System.Drawing.Color.FromArgb(21, 108, 63);
            this.lblOrderingKeysDriveCodeTitle.Location = new System.Drawing.Point(8, 450);
            this.lblOrderingKeysDriveCodeTitle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblOrderingKeysDriveCodeTitle.Name = "lblOrderingKeysDriveCodeTitle";
            this.lblOrderingKeysDriveCodeTitle.Size = new System.Drawing.Size(110, 13);
            this.lblOrderingKeysDriveCodeTitle.TabIndex = 439;
            this.lblOrderingKeysDriveCodeTitle.Text = "Ordering Code";
            this.lblOrderingKeysDriveCodeTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblOrderingKeysCasingCodeTitle
            // 
            this.lblOrderingKeysCasingCodeTitle.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.lblOrderingKeysCasingCodeTitle.ForeColor = System.Drawing.Color.FromArgb(21, 108, 63);
            this.lblOrderingKeysCasingCodeTitle.Location = new System.Drawing.Point(522, 450);
            this.lblOrderingKeysCasingCodeTitle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblOrderingKeysCasingCodeTitle.Name = "lblOrderingKeysCasingCodeTitle";
            this.lblOrderingKeysCasingCodeTitle.Size = new System.Drawing.Size(110, 13);
            this.lblOrderingKeysCasingCodeTitle.TabIndex = 438;
            this.lblOrderingKeysCasingCodeTitle.Text = "Ordering Code";
            this.lblOrderingKeysCasingCodeTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblOrderingKeysRotorCodeTitle
            // 
            this.lblOrderingKeysRotorCodeTitle.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.lblOrderingKeysRotorCodeTitle.ForeColor = System.Drawing.Color.FromArgb(21, 108, 63);
            this.lblOrderingKeysRotorCodeTitle.Location = new System.Drawing.Point(8, 283);
            this.lblOrderingKeysRotorCodeTitle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblOrderingKeysRotorCodeTitle.Name = "lblOrderingKeysRotorCodeTitle";
            this.lblOrderingKeysRotorCodeTitle.Size = new System.Drawing.Size(110, 13);
            this.lblOrderingKeysRotorCodeTitle.TabIndex = 437;
            this.lblOrderingKeysRotorCodeTitle.Text = "Ordering Code";
            this.lblOrderingKeysRotorCodeTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblOrderingKeysInputTitle
            // 
            this.lblOrderingKeysInputTitle.AutoSize = true;
            this.lblOrderingKeysInputTitle.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblOrderingKeysInputTitle.Location = new System.Drawing.Point(10, 10);
            this.lblOrderingKeysInputTitle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblOrderingKeysInputTitle.Name = "lblOrderingKeysInputTitle";
            this.lblOrderingKeysInputTitle.Size = new System.Drawing.Size(42, 14);
            this.lblOrderingKeysInputTitle.TabIndex = 436;
            this.lblOrderingKeysInputTitle.Text = "Input";
            // 
            // lblOrderingKeysInputDiameter
            // 
            this.lblOrderingKeysInputDiameter.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.lblOrderingKeysInputDiameter.Location = new System.Drawing.Point(139, 74);
            this.lblOrderingKeysInputDiameter.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblOrderingKeysInputDiameter.Name = "lblOrderingKeysInputDiameter";
            this.lblOrderingKeysInputDiameter.Size = new System.Drawing.Size(44, 13);
            this.lblOrderingKeysInputDiameter.TabIndex = 435;
            this.lblOrderingKeysInputDiameter.Text = "0";
            this.lblOrderingKeysInputDiameter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblOrderingKeysInputRotorDesign
            // 
            this.lblOrderingKeysInputRotorDesign.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.lblOrderingKeysInputRotorDesign.Location = new System.Drawing.Point(139, 30);
            this.lblOrderingKeysInputRotorDesign.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblOrderingKeysInputRotorDesign.Name = "lblOrderingKeysInputRotorDesign";
            this.lblOrderingKeysInputRotorDesign.Size = new System.Drawing.Size(391, 13);
            this.lblOrderingKeysInputRotorDesign.TabIndex = 434;
            this.lblOrderingKeysInputRotorDesign.Text = "0";
            // 
            // lblOrderingKeysInputFoilspacing
            // 
            this.lblOrderingKeysInputFoilspacing.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.lblOrderingKeysInputFoilspacing.Location = new System.Drawing.Point(139, 52);
            this.lblOrderingKeysInputFoilspacing.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblOrderingKeysInputFoilspacing.Name = "lblOrderingKeysInputFoilspacing";
            this.lblOrderingKeysInputFoilspacing.Size = new System.Drawing.Size(405, 13);
            this.lblOrderingKeysInputFoilspacing.TabIndex = 433;
            this.lblOrderingKeysInputFoilspacing.Text = "0";
            // 
            // lblOrderingKeysInputDiameterMm
            // 
            this.lblOrderingKeysInputDiameterMm.AutoSize = true;
            this.lblOrderingKeysInputDiameterMm.Location = new System.Drawing.Point(181, 74);
            this.lblOrderingKeysInputDiameterMm.Name = "lblOrderingKeysInputDiameterMm";
            this.lblOrderingKeysInputDiameterMm.Size = new System.Drawing.Size(23, 13);
            this.lblOrderingKeysInputDiameterMm.TabIndex = 432;
            this.lblOrderingKeysInputDiameterMm.Text = "mm";
            // 
            // lblOrderingKeysInputDiameterTitle
            // 
            this.lblOrderingKeysInputDiameterTitle.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.lblOrderingKeysInputDiameterTitle.Location = new System.Drawing.Point(44, 74);
            this.lblOrderingKeysInputDiameterTitle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblOrderingKeysInputDiameterTitle.Name = "lblOrderingKeysInputDiameterTitle";
            this.lblOrderingKeysInputDiameterTitle.Size = new System.Drawing.Size(91, 13);
            this.lblOrderingKeysInputDiameterTitle.TabIndex = 431;
            this.lblOrderingKeysInputDiameterTitle.Text = "Diameter";
            this.lblOrderingKeysInputDiameterTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblOrderingKeysInputRotorDesignTitle
            // 
            this.lblOrderingKeysInputRotorDesignTitle.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.lblOrderingKeysInputRotorDesignTitle.Location = new System.Drawing.Point(44, 30);
            this.lblOrderingKeysInputRotorDesignTitle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblOrderingKeysInputRotorDesignTitle.Name = "lblOrderingKeysInputRotorDesignTitle";
            this.lblOrderingKeysInputRotorDesignTitle.Size = new System.Drawing.Size(91, 13);
            this.lblOrderingKeysInputRotorDesignTitle.TabIndex = 430;
            this.lblOrderingKeysInputRotorDesignTitle.Text = "Rotor Design";
            this.lblOrderingKeysInputRotorDesignTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblOrderingKeysInputFoilspacingTitle
            // 
            this.lblOrderingKeysInputFoilspacingTitle.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.lblOrderingKeysInputFoilspacingTitle.Location = new System.Drawing.Point(44, 52);
            this.lblOrderingKeysInputFoilspacingTitle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblOrderingKeysInputFoilspacingTitle.Name = "lblOrderingKeysInputFoilspacingTitle";
            this.lblOrderingKeysInputFoilspacingTitle.Size = new System.Drawing.Size(91, 13);
            this.lblOrderingKeysInputFoilspacingTitle.TabIndex = 429;
            this.lblOrderingKeysInputFoilspacingTitle.Text = "Foilspacing";
            this.lblOrderingKeysInputFoilspacingTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblOrderingKeysCasingSeparator
            // 
            this.lblOrderingKeysCasingSeparator.BackColor = System.Drawing.Color.FromArgb(21, 108, 63);
            this.lblOrderingKeysCasingSeparator.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblOrderingKeysCasingSeparator.Location = new System.Drawing.Point(527, 438);
            this.lblOrderingKeysCasingSeparator.Name = "lblOrderingKeysCasingSeparator";
            this.lblOrderingKeysCasingSeparator.Size = new System.Drawing.Size(476, 1);
            this.lblOrderingKeysCasingSeparator.TabIndex = 426;
            // 
            // lblOrderingKeysDriveSeparator
            // 
            this.lblOrderingKeysDriveSeparator.BackColor = System.Drawing.Color.FromArgb(21, 108, 63);
            this.lblOrderingKeysDriveSeparator.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblOrderingKeysDriveSeparator.Location = new System.Drawing.Point(10, 438);
            this.lblOrderingKeysDriveSeparator.Name = "lblOrderingKeysDriveSeparator";
            this.lblOrderingKeysDriveSeparator.Size = new System.Drawing.Size(476, 1);
            this.lblOrderingKeysDriveSeparator.TabIndex = 425;
            // 
            // lblOrderingKeysRotorSeparator
            // 
            this.lblOrderingKeysRotorSeparator.BackColor = System.Drawing.Color.FromArgb(21, 108, 63);
            this.lblOrderingKeysRotorSeparator.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblOrderingKeysRotorSeparator.Location = new System.Drawing.Point(12, 272);
            this.lblOrderingKeysRotorSeparator.Name = "lblOrderingKeysRotorSeparator";
            this.lblOrderingKeysRotorSeparator.Size = new System.Drawing.Size(476, 1);
            this.lblOrderingKeysRotorSeparator.TabIndex = 424;
            // 
            // panelOrderingKeysSummary
            // 
            this.panelOrderingKeysSummary.Controls.Add(this.pnlPriceInformation);
            this.panelOrderingKeysSummary.Controls.Add(this.chbSpecialOrder);
            this.panelOrderingKeysSummary.Controls.Add(this.lblOrderingKeysWeightKg);
            this.panelOrderingKeysSummary.Controls.Add(this.txtOrderingKeysWeight);
            this.panelOrderingKeysSummary.Controls.Add(this.lblOrderingKeysWeight);
            this.panelOrderingKeysSummary.Controls.Add(this.lblOrderingKeyYourPriceSek);
            this.panelOrderingKeysSummary.Controls.Add(this.lblOrderingKeysSummaryTitle);
            this.panelOrderingKeysSummary.Controls.Add(this.lblOrderingKeysListPrice);
            this.panelOrderingKeysSummary.Controls.Add(this.lblOrderingKeyListPriceSek);
            this.panelOrderingKeysSummary.Controls.Add(this.lblOrderingKeysYourPrice);
            this.panelOrderingKeysSummary.Controls.Add(this.txtOrderingKeysListPrice);
            this.panelOrderingKeysSummary.Controls.Add(this.txtOrderingKeysYourPrice);
            this.panelOrderingKeysSummary.Location = new System.Drawing.Point(8, 655);
            this.panelOrderingKeysSummary.Margin = new System.Windows.Forms.Padding(2);
            this.panelOrderingKeysSummary.Name = "panelOrderingKeysSummary";
            this.panelOrderingKeysSummary.Size = new System.Drawing.Size(360, 103);
            this.panelOrderingKeysSummary.TabIndex = 418;
            // 
            // pnlPriceInformation
            // 
            this.pnlPriceInformation.Controls.Add(this.txtPriceInformation);
            this.pnlPriceInformation.Location = new System.Drawing.Point(3, 57);
            this.pnlPriceInformation.Name = "pnlPriceInformation";
            this.pnlPriceInformation.Size = new System.Drawing.Size(354, 41);
            this.pnlPriceInformation.TabIndex = 441;
            this.pnlPriceInformation.Visible = false;
            // 
            // txtPriceInformation
            // 
            this.txtPriceInformation.BackColor = System.Drawing.Color.White;
            this.txtPriceInformation.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPriceInformation.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txtPriceInformation.Location = new System.Drawing.Point(4, 8);
            this.txtPriceInformation.Margin = new System.Windows.Forms.Padding(2);
            this.txtPriceInformation.Name = "txtPriceInformation";
            this.txtPriceInformation.ReadOnly = true;
            this.txtPriceInformation.Size = new System.Drawing.Size(347, 15);
            this.txtPriceInformation.TabIndex = 67;
            this.txtPriceInformation.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chbSpecialOrder
            // 
            this.chbSpecialOrder.AutoSize = true;
            this.chbSpecialOrder.Location = new System.Drawing.Point(130, 18);
            this.chbSpecialOrder.Name = "chbSpecialOrder";
            this.chbSpecialOrder.Size = new System.Drawing.Size(90, 17);
            this.chbSpecialOrder.TabIndex = 66;
            this.chbSpecialOrder.Text = "Special Order";
            this.chbSpecialOrder.UseVisualStyleBackColor = true;
            // 
            // lblOrderingKeysWeightKg
            // 
            this.lblOrderingKeysWeightKg.AutoSize = true;
            this.lblOrderingKeysWeightKg.Location = new System.Drawing.Point(234, 41);
            this.lblOrderingKeysWeightKg.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblOrderingKeysWeightKg.Name = "lblOrderingKeysWeightKg";
            this.lblOrderingKeysWeightKg.Size = new System.Drawing.Size(18, 13);
            this.lblOrderingKeysWeightKg.TabIndex = 65;
            this.lblOrderingKeysWeightKg.Text = "kg";
            // 
            // txtOrderingKeysWeight
            // 
            this.txtOrderingKeysWeight.BackColor = System.Drawing.Color.White;
            this.txtOrderingKeysWeight.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtOrderingKeysWeight.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txtOrderingKeysWeight.Location = new System.Drawing.Point(141, 40);
            this.txtOrderingKeysWeight.Margin = new System.Windows.Forms.Padding(2);
            this.txtOrderingKeysWeight.Name = "txtOrderingKeysWeight";
            this.txtOrderingKeysWeight.ReadOnly = true;
            this.txtOrderingKeysWeight.Size = new System.Drawing.Size(89, 15);
            this.txtOrderingKeysWeight.TabIndex = 64;
            this.txtOrderingKeysWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblOrderingKeysWeight
            // 
            this.lblOrderingKeysWeight.Location = new System.Drawing.Point(5, 41);
            this.lblOrderingKeysWeight.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblOrderingKeysWeight.Name = "lblOrderingKeysWeight";
            this.lblOrderingKeysWeight.Size = new System.Drawing.Size(121, 13);
            this.lblOrderingKeysWeight.TabIndex = 63;
            this.lblOrderingKeysWeight.Text = "Weight";
            this.lblOrderingKeysWeight.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblOrderingKeyYourPriceSek
            // 
            this.lblOrderingKeyYourPriceSek.AutoSize = true;
            this.lblOrderingKeyYourPriceSek.Location = new System.Drawing.Point(234, 85);
            this.lblOrderingKeyYourPriceSek.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblOrderingKeyYourPriceSek.Name = "lblOrderingKeyYourPriceSek";
            this.lblOrderingKeyYourPriceSek.Size = new System.Drawing.Size(25, 13);
            this.lblOrderingKeyYourPriceSek.TabIndex = 62;
            this.lblOrderingKeyYourPriceSek.Text = "SEK";
            // 
            // lblOrderingKeysSummaryTitle
            // 
            this.lblOrderingKeysSummaryTitle.AutoSize = true;
            this.lblOrderingKeysSummaryTitle.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblOrderingKeysSummaryTitle.Location = new System.Drawing.Point(2, 2);
            this.lblOrderingKeysSummaryTitle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblOrderingKeysSummaryTitle.Name = "lblOrderingKeysSummaryTitle";
            this.lblOrderingKeysSummaryTitle.Size = new System.Drawing.Size(64, 14);
            this.lblOrderingKeysSummaryTitle.TabIndex = 51;
            this.lblOrderingKeysSummaryTitle.Text = "Summary";
            // 
            // lblOrderingKeysListPrice
            // 
            this.lblOrderingKeysListPrice.Location = new System.Drawing.Point(5, 63);
            this.lblOrderingKeysListPrice.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblOrderingKeysListPrice.Name = "lblOrderingKeysListPrice";
            this.lblOrderingKeysListPrice.Size = new System.Drawing.Size(121, 13);
            this.lblOrderingKeysListPrice.TabIndex = 8;
            this.lblOrderingKeysListPrice.Text = "List Price";
            this.lblOrderingKeysListPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblOrderingKeyListPriceSek
            // 
            this.lblOrderingKeyListPriceSek.AutoSize = true;
            this.lblOrderingKeyListPriceSek.Location = new System.Drawing.Point(234, 63);
            this.lblOrderingKeyListPriceSek.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblOrderingKeyListPriceSek.Name = "lblOrderingKeyListPriceSek";
            this.lblOrderingKeyListPriceSek.Size = new System.Drawing.Size(25, 13);
            this.lblOrderingKeyListPriceSek.TabIndex = 61;
            this.lblOrderingKeyListPriceSek.Text = "SEK";
            // 
            // lblOrderingKeysYourPrice
            // 
            this.lblOrderingKeysYourPrice.Location = new System.Drawing.Point(5, 85);
            this.lblOrderingKeysYourPrice.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblOrderingKeysYourPrice.Name = "lblOrderingKeysYourPrice";
            this.lblOrderingKeysYourPrice.Size = new System.Drawing.Size(121, 13);
            this.lblOrderingKeysYourPrice.TabIndex = 10;
            this.lblOrderingKeysYourPrice.Text = "Your net price";
            this.lblOrderingKeysYourPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtOrderingKeysListPrice
            // 
            this.txtOrderingKeysListPrice.BackColor = System.Drawing.Color.White;
            this.txtOrderingKeysListPrice.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtOrderingKeysListPrice.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txtOrderingKeysListPrice.Location = new System.Drawing.Point(141, 62);
            this.txtOrderingKeysListPrice.Margin = new System.Windows.Forms.Padding(2);
            this.txtOrderingKeysListPrice.Name = "txtOrderingKeysListPrice";
            this.txtOrderingKeysListPrice.ReadOnly = true;
            this.txtOrderingKeysListPrice.Size = new System.Drawing.Size(89, 15);
            this.txtOrderingKeysListPrice.TabIndex = 59;
            this.txtOrderingKeysListPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtOrderingKeysYourPrice
            // 
            this.txtOrderingKeysYourPrice.BackColor = System.Drawing.Color.White;
            this.txtOrderingKeysYourPrice.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtOrderingKeysYourPrice.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txtOrderingKeysYourPrice.Location = new System.Drawing.Point(141, 84);
            this.txtOrderingKeysYourPrice.Margin = new System.Windows.Forms.Padding(2);
            this.txtOrderingKeysYourPrice.Name = "txtOrderingKeysYourPrice";
            this.txtOrderingKeysYourPrice.ReadOnly = true;
            this.txtOrderingKeysYourPrice.Size = new System.Drawing.Size(89, 15);
            this.txtOrderingKeysYourPrice.TabIndex = 60;
            this.txtOrderingKeysYourPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // panelOrderingKeysDrive
            // 
            this.panelOrderingKeysDrive.Controls.Add(this.txtOrderingKeysDriveMaterial);
            this.panelOrderingKeysDrive.Controls.Add(this.cbOrderingKeysDeliveryOption);
            this.panelOrderingKeysDrive.Controls.Add(this.lblOrderingKeysDeliveryOption);
            this.panelOrderingKeysDrive.Controls.Add(this.lblOrderingKeysDriveUnitTitle);
            this.panelOrderingKeysDrive.Controls.Add(this.lblOrderingKeysDriveMaterial);
            this.panelOrderingKeysDrive.Controls.Add(this.lblOrderingKeysDriveTypeOfDrive);
            this.panelOrderingKeysDrive.Controls.Add(this.lblOrderingKeysInstallationAlternative);
            this.panelOrderingKeysDrive.Controls.Add(this.cbOrderingKeysDriveTypeOfDrive);
            this.panelOrderingKeysDrive.Controls.Add(this.cbOrderingKeysInstallationAlternative);
            this.panelOrderingKeysDrive.Location = new System.Drawing.Point(8, 319);
            this.panelOrderingKeysDrive.Margin = new System.Windows.Forms.Padding(2);
            this.panelOrderingKeysDrive.Name = "panelOrderingKeysDrive";
            this.panelOrderingKeysDrive.Size = new System.Drawing.Size(480, 117);
            this.panelOrderingKeysDrive.TabIndex = 417;
            // 
            // txtOrderingKeysDriveMaterial
            // 
            this.txtOrderingKeysDriveMaterial.BackColor = System.Drawing.Color.White;
            this.txtOrderingKeysDriveMaterial.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtOrderingKeysDriveMaterial.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.txtOrderingKeysDriveMaterial.Location = new System.Drawing.Point(130, 67);
            this.txtOrderingKeysDriveMaterial.Margin = new System.Windows.Forms.Padding(2);
            this.txtOrderingKeysDriveMaterial.Name = "txtOrderingKeysDriveMaterial";
            this.txtOrderingKeysDriveMaterial.ReadOnly = true;
            this.txtOrderingKeysDriveMaterial.Size = new System.Drawing.Size(342, 13);
            this.txtOrderingKeysDriveMaterial.TabIndex = 61;
            // 
            // cbOrderingKeysDeliveryOption
            // 
            this.cbOrderingKeysDeliveryOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOrderingKeysDeliveryOption.FormattingEnabled = true;
            this.cbOrderingKeysDeliveryOption.Location = new System.Drawing.Point(130, 86);
            this.cbOrderingKeysDeliveryOption.Margin = new System.Windows.Forms.Padding(2);
            this.cbOrderingKeysDeliveryOption.Name = "cbOrderingKeysDeliveryOption";
            this.cbOrderingKeysDeliveryOption.Size = new System.Drawing.Size(342, 20);
            this.cbOrderingKeysDeliveryOption.TabIndex = 60;
            // 
            // lblOrderingKeysDeliveryOption
            // 
            this.lblOrderingKeysDeliveryOption.Location = new System.Drawing.Point(2, 89);
            this.lblOrderingKeysDeliveryOption.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblOrderingKeysDeliveryOption.Name = "lblOrderingKeysDeliveryOption";
            this.lblOrderingKeysDeliveryOption.Size = new System.Drawing.Size(124, 13);
            this.lblOrderingKeysDeliveryOption.TabIndex = 59;
            this.lblOrderingKeysDeliveryOption.Text = "Delivery option";
            this.lblOrderingKeysDeliveryOption.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblOrderingKeysDriveUnitTitle
            // 
            this.lblOrderingKeysDriveUnitTitle.AutoSize = true;
            this.lblOrderingKeysDriveUnitTitle.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblOrderingKeysDriveUnitTitle.Location = new System.Drawing.Point(2, 2);
            this.lblOrderingKeysDriveUnitTitle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblOrderingKeysDriveUnitTitle.Name = "lblOrderingKeysDriveUnitTitle";
            this.lblOrderingKeysDriveUnitTitle.Size = new System.Drawing.Size(67, 14);
            this.lblOrderingKeysDriveUnitTitle.TabIndex = 51;
            this.lblOrderingKeysDriveUnitTitle.Text = "Drive Unit";
            // 
            // lblOrderingKeysDriveMaterial
            // 
            this.lblOrderingKeysDriveMaterial.Location = new System.Drawing.Point(2, 67);
            this.lblOrderingKeysDriveMaterial.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblOrderingKeysDriveMaterial.Name = "lblOrderingKeysDriveMaterial";
            this.lblOrderingKeysDriveMaterial.Size = new System.Drawing.Size(124, 13);
            this.lblOrderingKeysDriveMaterial.TabIndex = 57;
            this.lblOrderingKeysDriveMaterial.Text = "Material";
            this.lblOrderingKeysDriveMaterial.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblOrderingKeysDriveTypeOfDrive
            // 
            this.lblOrderingKeysDriveTypeOfDrive.Location = new System.Drawing.Point(2, 23);
            this.lblOrderingKeysDriveTypeOfDrive.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblOrderingKeysDriveTypeOfDrive.Name = "lblOrderingKeysDriveTypeOfDrive";
            this.lblOrderingKeysDriveTypeOfDrive.Size = new System.Drawing.Size(124, 13);
            this.lblOrderingKeysDriveTypeOfDrive.TabIndex = 8;
            this.lblOrderingKeysDriveTypeOfDrive.Text = "Type of Drive";
            this.lblOrderingKeysDriveTypeOfDrive.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblOrderingKeysInstallationAlternative
            // 
            this.lblOrderingKeysInstallationAlternative.Location = new System.Drawing.Point(2, 45);
            this.lblOrderingKeysInstallationAlternative.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblOrderingKeysInstallationAlternative.Name = "lblOrderingKeysInstallationAlternative";
            this.lblOrderingKeysInstallationAlternative.Size = new System.Drawing.Size(124, 13);
            this.lblOrderingKeysInstallationAlternative.TabIndex = 10;
            this.lblOrderingKeysInstallationAlternative.Text = "Installation Alternative";
            this.lblOrderingKeysInstallationAlternative.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbOrderingKeysDriveTypeOfDrive
            // 
            this.cbOrderingKeysDriveTypeOfDrive.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOrderingKeysDriveTypeOfDrive.FormattingEnabled = true;
            this.cbOrderingKeysDriveTypeOfDrive.Location = new System.Drawing.Point(130, 20);
            this.cbOrderingKeysDriveTypeOfDrive.Margin = new System.Windows.Forms.Padding(2);
            this.cbOrderingKeysDriveTypeOfDrive.Name = "cbOrderingKeysDriveTypeOfDrive";
            this.cbOrderingKeysDriveTypeOfDrive.Size = new System.Drawing.Size(342, 20);
            this.cbOrderingKeysDriveTypeOfDrive.TabIndex = 43;
            // 
            // cbOrderingKeysInstallationAlternative
            // 
            this.cbOrderingKeysInstallationAlternative.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOrderingKeysInstallationAlternative.FormattingEnabled = true;
            this.cbOrderingKeysInstallationAlternative.Location = new System.Drawing.Point(130, 42);
            this.cbOrderingKeysInstallationAlternative.Margin = new System.Windows.Forms.Padding(2);
            this.cbOrderingKeysInstallationAlternative.Name = "cbOrderingKeysInstallationAlternative";
            this.cbOrderingKeysInstallationAlternative.Size = new System.Drawing.Size(342, 20);
            this.cbOrderingKeysInstallationAlternative.TabIndex = 44;
            // 
            // lblOrderingKeysCasingCode
            // 
            this.lblOrderingKeysCasingCode.AutoSize = true;
            this.lblOrderingKeysCasingCode.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.lblOrderingKeysCasingCode.ForeColor = System.Drawing.Color.FromArgb(21, 108, 63);
            this.lblOrderingKeysCasingCode.Location = new System.Drawing.Point(636, 450);
            this.lblOrderingKeysCasingCode.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblOrderingKeysCasingCode.Name = "lblOrderingKeysCasingCode";
            this.lblOrderingKeysCasingCode.Size = new System.Drawing.Size(12, 13);
            this.lblOrderingKeysCasingCode.TabIndex = 422;
            this.lblOrderingKeysCasingCode.Text = "-";
            // 
            // lblOrderingKeysCasingSummaryCode
            // 
            this.lblOrderingKeysCasingSummaryCode.AutoSize = true;
            this.lblOrderingKeysCasingSummaryCode.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.lblOrderingKeysCasingSummaryCode.ForeColor = System.Drawing.Color.FromArgb(21, 108, 63);
            this.lblOrderingKeysCasingSummaryCode.Location = new System.Drawing.Point(530, 675);
            this.lblOrderingKeysCasingSummaryCode.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblOrderingKeysCasingSummaryCode.Name = "lblOrderingKeysCasingSummaryCode";
            this.lblOrderingKeysCasingSummaryCode.Size = new System.Drawing.Size(12, 13);
            this.lblOrderingKeysCasingSummaryCode.TabIndex = 421;
            this.lblOrderingKeysCasingSummaryCode.Text = "-";
            // 
            // lblOrderingKeysRotorCode
            // 
            this.lblOrderingKeysRotorCode.AutoSize = true;
            this.lblOrderingKeysRotorCode.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.lblOrderingKeysRotorCode.ForeColor = System.Drawing.Color.FromArgb(21, 108, 63);
            this.lblOrderingKeysRotorCode.Location = new System.Drawing.Point(122, 283);
            this.lblOrderingKeysRotorCode.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblOrderingKeysRotorCode.Name = "lblOrderingKeysRotorCode";
            this.lblOrderingKeysRotorCode.Size = new System.Drawing.Size(12, 13);
            this.lblOrderingKeysRotorCode.TabIndex = 421;
            this.lblOrderingKeysRotorCode.Text = "-";
            // 
            // lblOrderingKeysRotorSummaryCode
            // 
            this.lblOrderingKeysRotorSummaryCode.AutoSize = true;
            this.lblOrderingKeysRotorSummaryCode.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.lblOrderingKeysRotorSummaryCode.ForeColor = System.Drawing.Color.FromArgb(21, 108, 63);
            this.lblOrderingKeysRotorSummaryCode.Location = new System.Drawing.Point(530, 697);
            this.lblOrderingKeysRotorSummaryCode.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblOrderingKeysRotorSummaryCode.Name = "lblOrderingKeysRotorSummaryCode";
            this.lblOrderingKeysRotorSummaryCode.Size = new System.Drawing.Size(12, 13);
            this.lblOrderingKeysRotorSummaryCode.TabIndex = 422;
            this.lblOrderingKeysRotorSummaryCode.Text = "-";
            // 
            // panelOrderingKeysPurr
            // 
            this.panelOrderingKeysPurr.Controls.Add(this.cbOrderingKeysPurabcdInspectionSide);
            this.panelOrderingKeysPurr.Controls.Add(this.cbOrderingKeysPurabcdTypeOfDrive);
            this.panelOrderingKeysPurr.Controls.Add(this.cbOrderingKeysPurgingSector);
            this.panelOrderingKeysPurr.Controls.Add(this.cbOrderingKeysCaseVariant);
            this.panelOrderingKeysPurr.Controls.Add(this.lblOrderingKeysInspectionSide);
            this.panelOrderingKeysPurr.Controls.Add(this.lblOrderingKeysPurabcdTypeOfDrive);
            this.panelOrderingKeysPurr.Controls.Add(this.lblOrderingKeysPurgingSector);
            this.panelOrderingKeysPurr.Controls.Add(this.lblOrderingKeysCasingVariant);
            this.panelOrderingKeysPurr.Controls.Add(this.lblOrderingKeysPurabcdTitle);
            this.panelOrderingKeysPurr.Location = new System.Drawing.Point(525, 319);
            this.panelOrderingKeysPurr.Name = "panelOrderingKeysPurr";
            this.panelOrderingKeysPurr.Size = new System.Drawing.Size(480, 117);
            this.panelOrderingKeysPurr.TabIndex = 420;
            // 
            // cbOrderingKeysPurabcdInspectionSide
            // 
            this.cbOrderingKeysPurabcdInspectionSide.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOrderingKeysPurabcdInspectionSide.FormattingEnabled = true;
            this.cbOrderingKeysPurabcdInspectionSide.Location = new System.Drawing.Point(139, 86);
            this.cbOrderingKeysPurabcdInspectionSide.Name = "cbOrderingKeysPurabcdInspectionSide";
            this.cbOrderingKeysPurabcdInspectionSide.Size = new System.Drawing.Size(331, 20);
            this.cbOrderingKeysPurabcdInspectionSide.TabIndex = 8;
            // 
            // cbOrderingKeysPurabcdTypeOfDrive
            // 
            this.cbOrderingKeysPurabcdTypeOfDrive.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOrderingKeysPurabcdTypeOfDrive.FormattingEnabled = true;
            this.cbOrderingKeysPurabcdTypeOfDrive.Location = new System.Drawing.Point(139, 64);
            this.cbOrderingKeysPurabcdTypeOfDrive.Name = "cbOrderingKeysPurabcdTypeOfDrive";
            this.cbOrderingKeysPurabcdTypeOfDrive.Size = new System.Drawing.Size(331, 20);
            this.cbOrderingKeysPurabcdTypeOfDrive.TabIndex = 7;
            // 
            // cbOrderingKeysPurgingSector
            // 
            this.cbOrderingKeysPurgingSector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOrderingKeysPurgingSector.FormattingEnabled = true;
            this.cbOrderingKeysPurgingSector.Location = new System.Drawing.Point(139, 42);
            this.cbOrderingKeysPurgingSector.Name = "cbOrderingKeysPurgingSector";
            this.cbOrderingKeysPurgingSector.Size = new System.Drawing.Size(331, 20);
            this.cbOrderingKeysPurgingSector.TabIndex = 6;
            // 
            // cbOrderingKeysCaseVariant
            // 
            this.cbOrderingKeysCaseVariant.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOrderingKeysCaseVariant.FormattingEnabled = true;
            this.cbOrderingKeysCaseVariant.Location = new System.Drawing.Point(139, 20);
            this.cbOrderingKeysCaseVariant.Name = "cbOrderingKeysCaseVariant";
            this.cbOrderingKeysCaseVariant.Size = new System.Drawing.Size(331, 20);
            this.cbOrderingKeysCaseVariant.TabIndex = 5;
            // 
            // lblOrderingKeysInspectionSide
            // 
            this.lblOrderingKeysInspectionSide.Location = new System.Drawing.Point(24, 89);
            this.lblOrderingKeysInspectionSide.Name = "lblOrderingKeysInspectionSide";
            this.lblOrderingKeysInspectionSide.Size = new System.Drawing.Size(113, 13);
            this.lblOrderingKeysInspectionSide.TabIndex = 4;
            this.lblOrderingKeysInspectionSide.Text = "Inspection side";
            this.lblOrderingKeysInspectionSide.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblOrderingKeysPurabcdTypeOfDrive
            // 
            this.lblOrderingKeysPurabcdTypeOfDrive.Location = new System.Drawing.Point(24, 67);
            this.lblOrderingKeysPurabcdTypeOfDrive.Name = "lblOrderingKeysPurabcdTypeOfDrive";
            this.lblOrderingKeysPurabcdTypeOfDrive.Size = new System.Drawing.Size(113, 13);
            this.lblOrderingKeysPurabcdTypeOfDrive.TabIndex = 3;
            this.lblOrderingKeysPurabcdTypeOfDrive.Text = "Type of Drive";
            this.lblOrderingKeysPurabcdTypeOfDrive.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblOrderingKeysPurgingSector
            // 
            this.lblOrderingKeysPurgingSector.Location = new System.Drawing.Point(24, 45);
            this.lblOrderingKeysPurgingSector.Name = "lblOrderingKeysPurgingSector";
            this.lblOrderingKeysPurgingSector.Size = new System.Drawing.Size(113, 13);
            this.lblOrderingKeysPurgingSector.TabIndex = 2;
            this.lblOrderingKeysPurgingSector.Text = "Purging Sector";
            this.lblOrderingKeysPurgingSector.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblOrderingKeysCasingVariant
            // 
            this.lblOrderingKeysCasingVariant.Location = new System.Drawing.Point(24, 23);
            this.lblOrderingKeysCasingVariant.Name = "lblOrderingKeysCasingVariant";
            this.lblOrderingKeysCasingVariant.Size = new System.Drawing.Size(111, 13);
            this.lblOrderingKeysCasingVariant.TabIndex = 1;
            this.lblOrderingKeysCasingVariant.Text = "Casing Variant";
            this.lblOrderingKeysCasingVariant.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblOrderingKeysPurabcdTitle
            // 
            this.lblOrderingKeysPurabcdTitle.AutoSize = true;
            this.lblOrderingKeysPurabcdTitle.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblOrderingKeysPurabcdTitle.Location = new System.Drawing.Point(2, 2);
            this.lblOrderingKeysPurabcdTitle.Name = "lblOrderingKeysPurabcdTitle";
            this.lblOrderingKeysPurabcdTitle.Size = new System.Drawing.Size(168, 14);
            this.lblOrderingKeysPurabcdTitle.TabIndex = 0;
            this.lblOrderingKeysPurabcdTitle.Text = "PURABCD specific settings";
            // 
            // panelOrderingKeysRotor
            // 
            this.panelOrderingKeysRotor.Controls.Add(this.lblOrderingKeysRotorTitle);
            this.panelOrderingKeysRotor.Controls.Add(this.lblOrderingKeysRotorTypeOfRotor);
            this.panelOrderingKeysRotor.Controls.Add(this.lblOrderingKeysRotorSectorized);
            this.panelOrderingKeysRotor.Controls.Add(this.lblOrderingKeysRotorMaterial);
            this.panelOrderingKeysRotor.Controls.Add(this.cbOrderingKeysRotorDeliveryVersion);
            this.panelOrderingKeysRotor.Controls.Add(this.lblOrderingKeysRotorDeliveryVersion);
            this.panelOrderingKeysRotor.Controls.Add(this.cbOrderingKeysRotorMaterial);
            this.panelOrderingKeysRotor.Controls.Add(this.cbOrderingKeysTypeOfRotor);
            this.panelOrderingKeysRotor.Controls.Add(this.cbOrderingKeysSectorized);
            this.panelOrderingKeysRotor.Location = new System.Drawing.Point(8, 153);
            this.panelOrderingKeysRotor.Margin = new System.Windows.Forms.Padding(2);
            this.panelOrderingKeysRotor.Name = "panelOrderingKeysRotor";
            this.panelOrderingKeysRotor.Size = new System.Drawing.Size(480, 117);
            this.panelOrderingKeysRotor.TabIndex = 419;
            // 
            // lblOrderingKeysRotorTitle
            // 
            this.lblOrderingKeysRotorTitle.AutoSize = true;
            this.lblOrderingKeysRotorTitle.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblOrderingKeysRotorTitle.Location = new System.Drawing.Point(2, 2);
            this.lblOrderingKeysRotorTitle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblOrderingKeysRotorTitle.Name = "lblOrderingKeysRotorTitle";
            this.lblOrderingKeysRotorTitle.Size = new System.Drawing.Size(43, 14);
            this.lblOrderingKeysRotorTitle.TabIndex = 51;
            this.lblOrderingKeysRotorTitle.Text = "Rotor";
            // 
            // lblOrderingKeysRotorTypeOfRotor
            // 
            this.lblOrderingKeysRotorTypeOfRotor.Location = new System.Drawing.Point(31, 23);
            this.lblOrderingKeysRotorTypeOfRotor.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblOrderingKeysRotorTypeOfRotor.Name = "lblOrderingKeysRotorTypeOfRotor";
            this.lblOrderingKeysRotorTypeOfRotor.Size = new System.Drawing.Size(95, 13);
            this.lblOrderingKeysRotorTypeOfRotor.TabIndex = 0;
            this.lblOrderingKeysRotorTypeOfRotor.Text = "Type of rotor";
            this.lblOrderingKeysRotorTypeOfRotor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblOrderingKeysRotorSectorized
            // 
            this.lblOrderingKeysRotorSectorized.Location = new System.Drawing.Point(34, 45);
            this.lblOrderingKeysRotorSectorized.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblOrderingKeysRotorSectorized.Name = "lblOrderingKeysRotorSectorized";
            this.lblOrderingKeysRotorSectorized.Size = new System.Drawing.Size(92, 13);
            this.lblOrderingKeysRotorSectorized.TabIndex = 2;
            this.lblOrderingKeysRotorSectorized.Text = "Sectorized";
            this.lblOrderingKeysRotorSectorized.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblOrderingKeysRotorMaterial
            // 
            this.lblOrderingKeysRotorMaterial.Location = new System.Drawing.Point(34, 67);
            this.lblOrderingKeysRotorMaterial.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblOrderingKeysRotorMaterial.Name = "lblOrderingKeysRotorMaterial";
            this.lblOrderingKeysRotorMaterial.Size = new System.Drawing.Size(92, 13);
            this.lblOrderingKeysRotorMaterial.TabIndex = 4;
            this.lblOrderingKeysRotorMaterial.Text = "Material";
            this.lblOrderingKeysRotorMaterial.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbOrderingKeysRotorDeliveryVersion
            // 
            this.cbOrderingKeysRotorDeliveryVersion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOrderingKeysRotorDeliveryVersion.FormattingEnabled = true;
            this.cbOrderingKeysRotorDeliveryVersion.Location = new System.Drawing.Point(130, 86);
            this.cbOrderingKeysRotorDeliveryVersion.Margin = new System.Windows.Forms.Padding(2);
            this.cbOrderingKeysRotorDeliveryVersion.Name = "cbOrderingKeysRotorDeliveryVersion";
            this.cbOrderingKeysRotorDeliveryVersion.Size = new System.Drawing.Size(340, 20);
            this.cbOrderingKeysRotorDeliveryVersion.TabIndex = 42;
            // 
            // lblOrderingKeysRotorDeliveryVersion
            // 
            this.lblOrderingKeysRotorDeliveryVersion.Location = new System.Drawing.Point(34, 89);
            this.lblOrderingKeysRotorDeliveryVersion.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblOrderingKeysRotorDeliveryVersion.Name = "lblOrderingKeysRotorDeliveryVersion";
            this.lblOrderingKeysRotorDeliveryVersion.Size = new System.Drawing.Size(92, 13);
            this.lblOrderingKeysRotorDeliveryVersion.TabIndex = 6;
            this.lblOrderingKeysRotorDeliveryVersion.Text = "Delivery Version";
            this.lblOrderingKeysRotorDeliveryVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbOrderingKeysRotorMaterial
            // 
            this.cbOrderingKeysRotorMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOrderingKeysRotorMaterial.FormattingEnabled = true;
            this.cbOrderingKeysRotorMaterial.Location = new System.Drawing.Point(130, 64);
            this.cbOrderingKeysRotorMaterial.Margin = new System.Windows.Forms.Padding(2);
            this.cbOrderingKeysRotorMaterial.Name = "cbOrderingKeysRotorMaterial";
            this.cbOrderingKeysRotorMaterial.Size = new System.Drawing.Size(340, 20);
            this.cbOrderingKeysRotorMaterial.TabIndex = 41;
            // 
            // cbOrderingKeysTypeOfRotor
            // 
            this.cbOrderingKeysTypeOfRotor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOrderingKeysTypeOfRotor.Location = new System.Drawing.Point(130, 20);
            this.cbOrderingKeysTypeOfRotor.Margin = new System.Windows.Forms.Padding(2);
            this.cbOrderingKeysTypeOfRotor.Name = "cbOrderingKeysTypeOfRotor";
            this.cbOrderingKeysTypeOfRotor.Size = new System.Drawing.Size(340, 20);
            this.cbOrderingKeysTypeOfRotor.TabIndex = 39;
            // 
            // cbOrderingKeysSectorized
            // 
            this.cbOrderingKeysSectorized.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOrderingKeysSectorized.FormattingEnabled = true;
            this.cbOrderingKeysSectorized.Location = new System.Drawing.Point(130, 42);
            this.cbOrderingKeysSectorized.Margin = new System.Windows.Forms.Padding(2);
            this.cbOrderingKeysSectorized.Name = "cbOrderingKeysSectorized";
            this.cbOrderingKeysSectorized.Size = new System.Drawing.Size(340, 20);
            this.cbOrderingKeysSectorized.TabIndex = 40;
            // 
            // panelOrderingKeysCasing
            // 
            this.panelOrderingKeysCasing.Controls.Add(this.lblOrderingKeysHeight);
            this.panelOrderingKeysCasing.Controls.Add(this.lblOrderingKeysWidth);
            this.panelOrderingKeysCasing.Controls.Add(this.lblOrderingKeyCasingHeightSpan);
            this.panelOrderingKeysCasing.Controls.Add(this.lblOrderingKeyCasingWidthSpan);
            this.panelOrderingKeysCasing.Controls.Add(this.txtOrderingKeysCasingMaterial);
            this.panelOrderingKeysCasing.Controls.Add(this.lblOrderingKeyCasingHeightCm);
            this.panelOrderingKeysCasing.Controls.Add(this.lblOrderingKeyCasingWidthCm);
            this.panelOrderingKeysCasing.Controls.Add(this.cbOrderingKeysHeight);
            this.panelOrderingKeysCasing.Controls.Add(this.cbOrderingKeysWidth);
            this.panelOrderingKeysCasing.Controls.Add(this.cbOrderingKeysTypeOfCasing);
            this.panelOrderingKeysCasing.Controls.Add(this.lblOrderingKeysCasingTitle);
            this.panelOrderingKeysCasing.Controls.Add(this.lblOrderingKeysCasingTypeOfCasing);
            this.panelOrderingKeysCasing.Controls.Add(this.lblOrderingKeysWidthTitle);
            this.panelOrderingKeysCasing.Controls.Add(this.lblOrderingKeysHeightTitle);
            this.panelOrderingKeysCasing.Controls.Add(this.lblOrderingKeysCasingMaterial);
            this.panelOrderingKeysCasing.Location = new System.Drawing.Point(525, 153);
            this.panelOrderingKeysCasing.Margin = new System.Windows.Forms.Padding(2);
            this.panelOrderingKeysCasing.Name = "panelOrderingKeysCasing";
            this.panelOrderingKeysCasing.Size = new System.Drawing.Size(480, 117);
            this.panelOrderingKeysCasing.TabIndex = 416;
            // 
            // lblOrderingKeysHeight
            // 
            this.lblOrderingKeysHeight.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.lblOrderingKeysHeight.Location = new System.Drawing.Point(142, 45);
            this.lblOrderingKeysHeight.Name = "lblOrderingKeysHeight";
            this.lblOrderingKeysHeight.Size = new System.Drawing.Size(45, 13);
            this.lblOrderingKeysHeight.TabIndex = 410;
            this.lblOrderingKeysHeight.Text = "999";
            // 
            // lblOrderingKeysWidth
            // 
            this.lblOrderingKeysWidth.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.lblOrderingKeysWidth.Location = new System.Drawing.Point(142, 23);
            this.lblOrderingKeysWidth.Name = "lblOrderingKeysWidth";
            this.lblOrderingKeysWidth.Size = new System.Drawing.Size(45, 13);
            this.lblOrderingKeysWidth.TabIndex = 409;
            this.lblOrderingKeysWidth.Text = "999";
            // 
            // lblOrderingKeyCasingHeightSpan
            // 
            this.lblOrderingKeyCasingHeightSpan.AutoSize = true;
            this.lblOrderingKeyCasingHeightSpan.Location = new System.Drawing.Point(267, 45);
            this.lblOrderingKeyCasingHeightSpan.Name = "lblOrderingKeyCasingHeightSpan";
            this.lblOrderingKeyCasingHeightSpan.Size = new System.Drawing.Size(61, 13);
            this.lblOrderingKeyCasingHeightSpan.TabIndex = 406;
            this.lblOrderingKeyCasingHeightSpan.Text = "(150 - 200)";
            // 
            // lblOrderingKeyCasingWidthSpan
            // 
            this.lblOrderingKeyCasingWidthSpan.AutoSize = true;
            this.lblOrderingKeyCasingWidthSpan.Location = new System.Drawing.Point(267, 23);
            this.lblOrderingKeyCasingWidthSpan.Name = "lblOrderingKeyCasingWidthSpan";
            this.lblOrderingKeyCasingWidthSpan.Size = new System.Drawing.Size(61, 13);
            this.lblOrderingKeyCasingWidthSpan.TabIndex = 405;
            this.lblOrderingKeyCasingWidthSpan.Text = "(150 - 200)";
            // 
            // txtOrderingKeysCasingMaterial
            // 
            this.txtOrderingKeysCasingMaterial.BackColor = System.Drawing.Color.White;
            this.txtOrderingKeysCasingMaterial.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtOrderingKeysCasingMaterial.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.txtOrderingKeysCasingMaterial.Location = new System.Drawing.Point(141, 89);
            this.txtOrderingKeysCasingMaterial.Margin = new System.Windows.Forms.Padding(2);
            this.txtOrderingKeysCasingMaterial.Name = "txtOrderingKeysCasingMaterial";
            this.txtOrderingKeysCasingMaterial.ReadOnly = true;
            this.txtOrderingKeysCasingMaterial.Size = new System.Drawing.Size(330, 13);
            this.txtOrderingKeysCasingMaterial.TabIndex = 63;
            // 
            // lblOrderingKeyCasingHeightCm
            // 
            this.lblOrderingKeyCasingHeightCm.AutoSize = true;
            this.lblOrderingKeyCasingHeightCm.Location = new System.Drawing.Point(242, 45);
            this.lblOrderingKeyCasingHeightCm.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblOrderingKeyCasingHeightCm.Name = "lblOrderingKeyCasingHeightCm";
            this.lblOrderingKeyCasingHeightCm.Size = new System.Drawing.Size(20, 13);
            this.lblOrderingKeyCasingHeightCm.TabIndex = 62;
            this.lblOrderingKeyCasingHeightCm.Text = "cm";
            // 
            // lblOrderingKeyCasingWidthCm
            // 
            this.lblOrderingKeyCasingWidthCm.AutoSize = true;
            this.lblOrderingKeyCasingWidthCm.Location = new System.Drawing.Point(242, 23);
            this.lblOrderingKeyCasingWidthCm.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblOrderingKeyCasingWidthCm.Name = "lblOrderingKeyCasingWidthCm";
            this.lblOrderingKeyCasingWidthCm.Size = new System.Drawing.Size(20, 13);
            this.lblOrderingKeyCasingWidthCm.TabIndex = 61;
            this.lblOrderingKeyCasingWidthCm.Text = "cm";
            // 
            // cbOrderingKeysHeight
            // 
            this.cbOrderingKeysHeight.FormattingEnabled = true;
            this.cbOrderingKeysHeight.Location = new System.Drawing.Point(139, 42);
            this.cbOrderingKeysHeight.Name = "cbOrderingKeysHeight";
            this.cbOrderingKeysHeight.Size = new System.Drawing.Size(98, 20);
            this.cbOrderingKeysHeight.TabIndex = 408;
            // 
            // cbOrderingKeysWidth
            // 
            this.cbOrderingKeysWidth.FormattingEnabled = true;
            this.cbOrderingKeysWidth.Location = new System.Drawing.Point(139, 20);
            this.cbOrderingKeysWidth.Name = "cbOrderingKeysWidth";
            this.cbOrderingKeysWidth.Size = new System.Drawing.Size(98, 20);
            this.cbOrderingKeysWidth.TabIndex = 407;
            // 
            // cbOrderingKeysTypeOfCasing
            // 
            this.cbOrderingKeysTypeOfCasing.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOrderingKeysTypeOfCasing.FormattingEnabled = true;
            this.cbOrderingKeysTypeOfCasing.Location = new System.Drawing.Point(139, 64);
            this.cbOrderingKeysTypeOfCasing.Margin = new System.Windows.Forms.Padding(2);
            this.cbOrderingKeysTypeOfCasing.Name = "cbOrderingKeysTypeOfCasing";
            this.cbOrderingKeysTypeOfCasing.Size = new System.Drawing.Size(332, 20);
            this.cbOrderingKeysTypeOfCasing.TabIndex = 58;
            // 
            // lblOrderingKeysCasingTitle
            // 
            this.lblOrderingKeysCasingTitle.AutoSize = true;
            this.lblOrderingKeysCasingTitle.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblOrderingKeysCasingTitle.Location = new System.Drawing.Point(2, 2);
            this.lblOrderingKeysCasingTitle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblOrderingKeysCasingTitle.Name = "lblOrderingKeysCasingTitle";
            this.lblOrderingKeysCasingTitle.Size = new System.Drawing.Size(47, 14);
            this.lblOrderingKeysCasingTitle.TabIndex = 51;
            this.lblOrderingKeysCasingTitle.Text = "Casing";
            // 
            // lblOrderingKeysCasingTypeOfCasing
            // 
            this.lblOrderingKeysCasingTypeOfCasing.Location = new System.Drawing.Point(43, 67);
            this.lblOrderingKeysCasingTypeOfCasing.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblOrderingKeysCasingTypeOfCasing.Name = "lblOrderingKeysCasingTypeOfCasing";
            this.lblOrderingKeysCasingTypeOfCasing.Size = new System.Drawing.Size(92, 13);
            this.lblOrderingKeysCasingTypeOfCasing.TabIndex = 57;
            this.lblOrderingKeysCasingTypeOfCasing.Text = "Type of Casing";
            this.lblOrderingKeysCasingTypeOfCasing.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblOrderingKeysWidthTitle
            // 
            this.lblOrderingKeysWidthTitle.Location = new System.Drawing.Point(45, 23);
            this.lblOrderingKeysWidthTitle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblOrderingKeysWidthTitle.Name = "lblOrderingKeysWidthTitle";
            this.lblOrderingKeysWidthTitle.Size = new System.Drawing.Size(92, 13);
            this.lblOrderingKeysWidthTitle.TabIndex = 8;
        }
    }
}
