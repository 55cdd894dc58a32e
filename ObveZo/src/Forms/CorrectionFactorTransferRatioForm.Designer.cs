namespace ObveZo.Forms
{
    partial class CorrectionFactorTransferRatioForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btnOacfClose;
        private System.Windows.Forms.Label lblCalcOacfm250PaWithoutPurge;
        private System.Windows.Forms.Label lblCalcOacf500PaWithoutPurge;
        private System.Windows.Forms.Label lblCalcOacf250Pa2WithoutPurge;
        private System.Windows.Forms.Label lblCalcOacf250Pa1WithPurge;
        private System.Windows.Forms.Label lblCalcOacf0PaWithoutPurge;
        private System.Windows.Forms.Label lblCalcEatr250Pa1ProcentWithPurge;
        private System.Windows.Forms.Label lblCalcOacf500Pa;
        private System.Windows.Forms.Label lblCalcLeakageData;
        private System.Windows.Forms.Label lblCalcOacfm250PaWithout;
        private System.Windows.Forms.Label lblCalcOacf250Pa2;
        private System.Windows.Forms.Label lblCalcOacf250Pa1;
        private System.Windows.Forms.Label lblCalcOacf0Pa;
        private System.Windows.Forms.Label lblCalcEatr250Pa1;
        private System.Windows.Forms.TextBox txtEATR250paWithPurge;
        private System.Windows.Forms.TextBox txtOACF250paWithPurge;
        private System.Windows.Forms.TextBox txtOACF0paWithoutPurge;
        private System.Windows.Forms.TextBox txtOACFm250paWithoutPurge;
        private System.Windows.Forms.TextBox txtOACF500paWithoutPurge;
        private System.Windows.Forms.TextBox txtOACF250paWithoutPurge;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblCalcEatr250Pa2ProcentWithoutPurge;
        private System.Windows.Forms.TextBox txtEATR250paWithoutPurge;
        private System.Windows.Forms.Label lblCalcEatr250Pa2;


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CorrectionFactorTransferRatioForm));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnOacfClose = new System.Windows.Forms.Button();
            this.lblCalcOacfm250PaWithoutPurge = new System.Windows.Forms.Label();
            this.lblCalcOacf500PaWithoutPurge = new System.Windows.Forms.Label();
            this.lblCalcOacf250Pa2WithoutPurge = new System.Windows.Forms.Label();
            this.lblCalcOacf250Pa1WithPurge = new System.Windows.Forms.Label();
            this.lblCalcOacf0PaWithoutPurge = new System.Windows.Forms.Label();
            this.lblCalcEatr250Pa1ProcentWithPurge = new System.Windows.Forms.Label();
            this.lblCalcOacf500Pa = new System.Windows.Forms.Label();
            this.lblCalcLeakageData = new System.Windows.Forms.Label();
            this.lblCalcOacfm250PaWithout = new System.Windows.Forms.Label();
            this.lblCalcOacf250Pa2 = new System.Windows.Forms.Label();
            this.lblCalcOacf250Pa1 = new System.Windows.Forms.Label();
            this.lblCalcOacf0Pa = new System.Windows.Forms.Label();
            this.lblCalcEatr250Pa1 = new System.Windows.Forms.Label();
            this.txtEATR250paWithPurge = new System.Windows.Forms.TextBox();
            this.txtOACF250paWithPurge = new System.Windows.Forms.TextBox();
            this.txtOACF0paWithoutPurge = new System.Windows.Forms.TextBox();
            this.txtOACFm250paWithoutPurge = new System.Windows.Forms.TextBox();
            this.txtOACF500paWithoutPurge = new System.Windows.Forms.TextBox();
            this.txtOACF250paWithoutPurge = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblCalcEatr250Pa2ProcentWithoutPurge = new System.Windows.Forms.Label();
            this.txtEATR250paWithoutPurge = new System.Windows.Forms.TextBox();
            this.lblCalcEatr250Pa2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(10, -11);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(643, 396);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // btnOacfClose
            // 
            this.btnOacfClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(99)))), ((int)(((byte)(63)))));
            this.btnOacfClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOacfClose.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnOacfClose.ForeColor = System.Drawing.Color.White;
            this.btnOacfClose.Location = new System.Drawing.Point(523, 534);
            this.btnOacfClose.Margin = new System.Windows.Forms.Padding(2);
            this.btnOacfClose.Name = "btnOacfClose";
            this.btnOacfClose.Size = new System.Drawing.Size(130, 36);
            this.btnOacfClose.TabIndex = 77;
            this.btnOacfClose.Text = "Close";
            this.btnOacfClose.UseVisualStyleBackColor = false;
            this.btnOacfClose.Click += new System.EventHandler(this.buttonOrderingKeysCalculate_Click);
            // 
            // lblCalcOacfm250PaWithoutPurge
            // 
            this.lblCalcOacfm250PaWithoutPurge.AutoSize = true;
            this.lblCalcOacfm250PaWithoutPurge.Location = new System.Drawing.Point(365, 451);
            this.lblCalcOacfm250PaWithoutPurge.Name = "lblCalcOacfm250PaWithoutPurge";
            this.lblCalcOacfm250PaWithoutPurge.Size = new System.Drawing.Size(74, 13);
            this.lblCalcOacfm250PaWithoutPurge.TabIndex = 457;
            this.lblCalcOacfm250PaWithoutPurge.Text = "without Purge";
            // 
            // lblCalcOacf500PaWithoutPurge
            // 
            this.lblCalcOacf500PaWithoutPurge.AutoSize = true;
            this.lblCalcOacf500PaWithoutPurge.Location = new System.Drawing.Point(365, 518);
            this.lblCalcOacf500PaWithoutPurge.Name = "lblCalcOacf500PaWithoutPurge";
            this.lblCalcOacf500PaWithoutPurge.Size = new System.Drawing.Size(74, 13);
            this.lblCalcOacf500PaWithoutPurge.TabIndex = 456;
            this.lblCalcOacf500PaWithoutPurge.Text = "without Purge";
            // 
            // lblCalcOacf250Pa2WithoutPurge
            // 
            this.lblCalcOacf250Pa2WithoutPurge.AutoSize = true;
            this.lblCalcOacf250Pa2WithoutPurge.Location = new System.Drawing.Point(365, 501);
            this.lblCalcOacf250Pa2WithoutPurge.Name = "lblCalcOacf250Pa2WithoutPurge";
            this.lblCalcOacf250Pa2WithoutPurge.Size = new System.Drawing.Size(74, 13);
            this.lblCalcOacf250Pa2WithoutPurge.TabIndex = 455;
            this.lblCalcOacf250Pa2WithoutPurge.Text = "without Purge";
            // 
            // lblCalcOacf250Pa1WithPurge
            // 
            this.lblCalcOacf250Pa1WithPurge.AutoSize = true;
            this.lblCalcOacf250Pa1WithPurge.Location = new System.Drawing.Point(366, 484);
            this.lblCalcOacf250Pa1WithPurge.Name = "lblCalcOacf250Pa1WithPurge";
            this.lblCalcOacf250Pa1WithPurge.Size = new System.Drawing.Size(58, 13);
            this.lblCalcOacf250Pa1WithPurge.TabIndex = 454;
            this.lblCalcOacf250Pa1WithPurge.Text = "with Purge";
            // 
            // lblCalcOacf0PaWithoutPurge
            // 
            this.lblCalcOacf0PaWithoutPurge.AutoSize = true;
            this.lblCalcOacf0PaWithoutPurge.Location = new System.Drawing.Point(365, 468);
            this.lblCalcOacf0PaWithoutPurge.Name = "lblCalcOacf0PaWithoutPurge";
            this.lblCalcOacf0PaWithoutPurge.Size = new System.Drawing.Size(74, 13);
            this.lblCalcOacf0PaWithoutPurge.TabIndex = 453;
            this.lblCalcOacf0PaWithoutPurge.Text = "without Purge";
            // 
            // lblCalcEatr250Pa1ProcentWithPurge
            // 
            this.lblCalcEatr250Pa1ProcentWithPurge.AutoSize = true;
            this.lblCalcEatr250Pa1ProcentWithPurge.Location = new System.Drawing.Point(366, 406);
            this.lblCalcEatr250Pa1ProcentWithPurge.Name = "lblCalcEatr250Pa1ProcentWithPurge";
            this.lblCalcEatr250Pa1ProcentWithPurge.Size = new System.Drawing.Size(72, 13);
            this.lblCalcEatr250Pa1ProcentWithPurge.TabIndex = 451;
            this.lblCalcEatr250Pa1ProcentWithPurge.Text = "% with Purge";
            // 
            // lblCalcOacf500Pa
            // 
            this.lblCalcOacf500Pa.Location = new System.Drawing.Point(134, 518);
            this.lblCalcOacf500Pa.Name = "lblCalcOacf500Pa";
            this.lblCalcOacf500Pa.Size = new System.Drawing.Size(152, 13);
            this.lblCalcOacf500Pa.TabIndex = 449;
            this.lblCalcOacf500Pa.Text = "OACF [500 Pa]";
            this.lblCalcOacf500Pa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCalcLeakageData
            // 
            this.lblCalcLeakageData.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCalcLeakageData.Location = new System.Drawing.Point(281, 386);
            this.lblCalcLeakageData.Name = "lblCalcLeakageData";
            this.lblCalcLeakageData.Size = new System.Drawing.Size(114, 19);
            this.lblCalcLeakageData.TabIndex = 458;
            this.lblCalcLeakageData.Text = "Leakage data";
            // 
            // lblCalcOacfm250PaWithout
            // 
            this.lblCalcOacfm250PaWithout.Location = new System.Drawing.Point(131, 451);
            this.lblCalcOacfm250PaWithout.Name = "lblCalcOacfm250PaWithout";
            this.lblCalcOacfm250PaWithout.Size = new System.Drawing.Size(155, 13);
            this.lblCalcOacfm250PaWithout.TabIndex = 450;
            this.lblCalcOacfm250PaWithout.Text = "OACF [-250 Pa]";
            this.lblCalcOacfm250PaWithout.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCalcOacf250Pa2
            // 
            this.lblCalcOacf250Pa2.Location = new System.Drawing.Point(134, 501);
            this.lblCalcOacf250Pa2.Name = "lblCalcOacf250Pa2";
            this.lblCalcOacf250Pa2.Size = new System.Drawing.Size(152, 13);
            this.lblCalcOacf250Pa2.TabIndex = 448;
            this.lblCalcOacf250Pa2.Text = "OACF [250 Pa]";
            this.lblCalcOacf250Pa2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCalcOacf250Pa1
            // 
            this.lblCalcOacf250Pa1.Location = new System.Drawing.Point(138, 484);
            this.lblCalcOacf250Pa1.Name = "lblCalcOacf250Pa1";
            this.lblCalcOacf250Pa1.Size = new System.Drawing.Size(149, 13);
            this.lblCalcOacf250Pa1.TabIndex = 447;
            this.lblCalcOacf250Pa1.Text = "OACF [250 Pa]";
            this.lblCalcOacf250Pa1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCalcOacf0Pa
            // 
            this.lblCalcOacf0Pa.Location = new System.Drawing.Point(135, 467);
            this.lblCalcOacf0Pa.Name = "lblCalcOacf0Pa";
            this.lblCalcOacf0Pa.Size = new System.Drawing.Size(152, 13);
            this.lblCalcOacf0Pa.TabIndex = 446;
            this.lblCalcOacf0Pa.Text = "OACF [0 Pa]";
            this.lblCalcOacf0Pa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCalcEatr250Pa1
            // 
            this.lblCalcEatr250Pa1.Location = new System.Drawing.Point(135, 405);
            this.lblCalcEatr250Pa1.Name = "lblCalcEatr250Pa1";
            this.lblCalcEatr250Pa1.Size = new System.Drawing.Size(152, 13);
            this.lblCalcEatr250Pa1.TabIndex = 444;
            this.lblCalcEatr250Pa1.Text = "EATR [250 Pa]";
            this.lblCalcEatr250Pa1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtEATR250paWithPurge
            // 
            this.txtEATR250paWithPurge.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEATR250paWithPurge.BackColor = System.Drawing.Color.White;
            this.txtEATR250paWithPurge.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtEATR250paWithPurge.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEATR250paWithPurge.Location = new System.Drawing.Point(318, 408);
            this.txtEATR250paWithPurge.Name = "txtEATR250paWithPurge";
            this.txtEATR250paWithPurge.ReadOnly = true;
            this.txtEATR250paWithPurge.Size = new System.Drawing.Size(42, 13);
            this.txtEATR250paWithPurge.TabIndex = 28;
            this.txtEATR250paWithPurge.TabStop = false;
            this.txtEATR250paWithPurge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtOACF250paWithPurge
            // 
            this.txtOACF250paWithPurge.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOACF250paWithPurge.BackColor = System.Drawing.Color.White;
            this.txtOACF250paWithPurge.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtOACF250paWithPurge.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOACF250paWithPurge.Location = new System.Drawing.Point(318, 484);
            this.txtOACF250paWithPurge.Name = "txtOACF250paWithPurge";
            this.txtOACF250paWithPurge.ReadOnly = true;
            this.txtOACF250paWithPurge.Size = new System.Drawing.Size(42, 13);
            this.txtOACF250paWithPurge.TabIndex = 21;
            this.txtOACF250paWithPurge.TabStop = false;
            this.txtOACF250paWithPurge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtOACF0paWithoutPurge
            // 
            this.txtOACF0paWithoutPurge.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOACF0paWithoutPurge.BackColor = System.Drawing.Color.White;
            this.txtOACF0paWithoutPurge.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtOACF0paWithoutPurge.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOACF0paWithoutPurge.Location = new System.Drawing.Point(317, 469);
            this.txtOACF0paWithoutPurge.Name = "txtOACF0paWithoutPurge";
            this.txtOACF0paWithoutPurge.ReadOnly = true;
            this.txtOACF0paWithoutPurge.Size = new System.Drawing.Size(42, 13);
            this.txtOACF0paWithoutPurge.TabIndex = 20;
            this.txtOACF0paWithoutPurge.TabStop = false;
            this.txtOACF0paWithoutPurge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtOACFm250paWithoutPurge
            // 
            this.txtOACFm250paWithoutPurge.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOACFm250paWithoutPurge.BackColor = System.Drawing.Color.White;
            this.txtOACFm250paWithoutPurge.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtOACFm250paWithoutPurge.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOACFm250paWithoutPurge.Location = new System.Drawing.Point(317, 451);
            this.txtOACFm250paWithoutPurge.Name = "txtOACFm250paWithoutPurge";
            this.txtOACFm250paWithoutPurge.ReadOnly = true;
            this.txtOACFm250paWithoutPurge.Size = new System.Drawing.Size(42, 13);
            this.txtOACFm250paWithoutPurge.TabIndex = 24;
            this.txtOACFm250paWithoutPurge.TabStop = false;
            this.txtOACFm250paWithoutPurge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtOACF500paWithoutPurge
            // 
            this.txtOACF500paWithoutPurge.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOACF500paWithoutPurge.BackColor = System.Drawing.Color.White;
            this.txtOACF500paWithoutPurge.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtOACF500paWithoutPurge.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOACF500paWithoutPurge.Location = new System.Drawing.Point(317, 518);
            this.txtOACF500paWithoutPurge.Name = "txtOACF500paWithoutPurge";
            this.txtOACF500paWithoutPurge.ReadOnly = true;
            this.txtOACF500paWithoutPurge.Size = new System.Drawing.Size(42, 13);
            this.txtOACF500paWithoutPurge.TabIndex = 23;
            this.txtOACF500paWithoutPurge.TabStop = false;
            this.txtOACF500paWithoutPurge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtOACF250paWithoutPurge
            // 
            this.txtOACF250paWithoutPurge.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOACF250paWithoutPurge.BackColor = System.Drawing.Color.White;
            this.txtOACF250paWithoutPurge.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtOACF250paWithoutPurge.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOACF250paWithoutPurge.Location = new System.Drawing.Point(317, 501);
            this.txtOACF250paWithoutPurge.Name = "txtOACF250paWithoutPurge";
            this.txtOACF250paWithoutPurge.ReadOnly = true;
            this.txtOACF250paWithoutPurge.Size = new System.Drawing.Size(42, 13);
            this.txtOACF250paWithoutPurge.TabIndex = 22;
            this.txtOACF250paWithoutPurge.TabStop = false;
            this.txtOACF250paWithoutPurge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 23);
            this.label1.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0, 13);
            this.label2.TabIndex = 25;
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCalcEatr250Pa2ProcentWithoutPurge
            // 
            this.lblCalcEatr250Pa2ProcentWithoutPurge.AutoSize = true;
            this.lblCalcEatr250Pa2ProcentWithoutPurge.Location = new System.Drawing.Point(366, 423);
            this.lblCalcEatr250Pa2ProcentWithoutPurge.Name = "lblCalcEatr250Pa2ProcentWithoutPurge";
            this.lblCalcEatr250Pa2ProcentWithoutPurge.Size = new System.Drawing.Size(88, 13);
            this.lblCalcEatr250Pa2ProcentWithoutPurge.TabIndex = 461;
            this.lblCalcEatr250Pa2ProcentWithoutPurge.Text = "% without Purge";
            // 
            // txtEATR250paWithoutPurge
            // 
            this.txtEATR250paWithoutPurge.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEATR250paWithoutPurge.BackColor = System.Drawing.Color.White;
            this.txtEATR250paWithoutPurge.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtEATR250paWithoutPurge.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEATR250paWithoutPurge.Location = new System.Drawing.Point(318, 424);
            this.txtEATR250paWithoutPurge.Name = "txtEATR250paWithoutPurge";
            this.txtEATR250paWithoutPurge.ReadOnly = true;
            this.txtEATR250paWithoutPurge.Size = new System.Drawing.Size(42, 13);
            this.txtEATR250paWithoutPurge.TabIndex = 459;
            this.txtEATR250paWithoutPurge.TabStop = false;
            this.txtEATR250paWithoutPurge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCalcEatr250Pa2
            // 
            this.lblCalcEatr250Pa2.Location = new System.Drawing.Point(135, 424);
            this.lblCalcEatr250Pa2.Name = "lblCalcEatr250Pa2";
            this.lblCalcEatr250Pa2.Size = new System.Drawing.Size(152, 13);
            this.lblCalcEatr250Pa2.TabIndex = 460;
            this.lblCalcEatr250Pa2.Text = "EATR [250 Pa]";
            this.lblCalcEatr250Pa2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CorrectionFactorTransferRatioForm
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(664, 581);
            this.Controls.Add(this.lblCalcEatr250Pa2ProcentWithoutPurge);
            this.Controls.Add(this.txtEATR250paWithoutPurge);
            this.Controls.Add(this.lblCalcEatr250Pa2);
            this.Controls.Add(this.lblCalcEatr250Pa1ProcentWithPurge);
            this.Controls.Add(this.txtEATR250paWithPurge);
            this.Controls.Add(this.txtOACFm250paWithoutPurge);
            this.Controls.Add(this.lblCalcOacf0PaWithoutPurge);
            this.Controls.Add(this.txtOACF250paWithoutPurge);
            this.Controls.Add(this.txtOACF0paWithoutPurge);
            this.Controls.Add(this.txtOACF500paWithoutPurge);
            this.Controls.Add(this.lblCalcOacf250Pa1WithPurge);
            this.Controls.Add(this.txtOACF250paWithPurge);
            this.Controls.Add(this.lblCalcOacf250Pa2WithoutPurge);
            this.Controls.Add(this.lblCalcOacf500PaWithoutPurge);
            this.Controls.Add(this.lblCalcOacfm250PaWithoutPurge);
            this.Controls.Add(this.lblCalcOacf500Pa);
            this.Controls.Add(this.lblCalcLeakageData);
            this.Controls.Add(this.lblCalcOacfm250PaWithout);
            this.Controls.Add(this.lblCalcOacf250Pa2);
            this.Controls.Add(this.lblCalcOacf250Pa1);
            this.Controls.Add(this.lblCalcOacf0Pa);
            this.Controls.Add(this.lblCalcEatr250Pa1);
            this.Controls.Add(this.btnOacfClose);
            this.Controls.Add(this.pictureBox1);
            this.MaximumSize = new System.Drawing.Size(680, 620);
            this.MinimumSize = new System.Drawing.Size(666, 613);
            this.Name = "CorrectionFactorTransferRatioForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "OACF/EATR";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
