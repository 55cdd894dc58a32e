using System;
using System.Windows.Forms;
using System.Drawing;

namespace ObveZo.Forms
{
    /// <summary>
    /// Shows the terms the program sells under: the translated "orgalime" text (the same text and
    /// handshake picture as the delivery panel of the ordering-keys page; the data sheet names
    /// the same terms, Orgalime S2012).
    /// </summary>
    public class TermsAndConditionForm : Form
    {
        private System.ComponentModel.IContainer components = null;
        private PictureBox pbHandshake;
        private Label lblTerms;
        private Button btnClose;

        public TermsAndConditionForm()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the controls exist and the translated captions
            // replace the designer defaults.
            PopulateTranslation();
        }

        private void PopulateTranslation()
        {
            Text = SelectVelratia.Domain.Services.TranslationService.GetPhrase("terms_and_condition");
            lblTerms.Text = SelectVelratia.Domain.Services.TranslationService.GetPhrase("orgalime");
            btnClose.Text = SelectVelratia.Domain.Services.TranslationService.GetPhrase("close");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            pbHandshake = new PictureBox();
            lblTerms = new Label();
            btnClose = new Button();
            ((System.ComponentModel.ISupportInitialize)pbHandshake).BeginInit();
            SuspendLayout();
            // 
            // pbHandshake
            // 
            pbHandshake.Image = global::ObveZo.Properties.Resources.handshake;
            pbHandshake.Location = new Point(10, 10);
            pbHandshake.Margin = new Padding(0);
            pbHandshake.Name = "pbHandshake";
            pbHandshake.Size = new Size(64, 61);
            pbHandshake.SizeMode = PictureBoxSizeMode.StretchImage;
            pbHandshake.TabIndex = 63;
            pbHandshake.TabStop = false;
            // 
            // lblTerms
            // 
            lblTerms.AutoSize = true;
            lblTerms.Font = new Font("Tahoma", 9F);
            lblTerms.Location = new Point(84, 33);
            lblTerms.Margin = new Padding(2, 0, 2, 0);
            lblTerms.MaximumSize = new Size(220, 0);
            lblTerms.Name = "lblTerms";
            lblTerms.Size = new Size(160, 14);
            lblTerms.TabIndex = 82;
            lblTerms.Text = "Terms under Orgalime S2012";
            // 
            // btnClose
            // 
            btnClose.AutoSize = true;
            btnClose.BackColor = Color.FromArgb(21, 108, 63);
            btnClose.FlatStyle = FlatStyle.Flat;
            btnClose.Font = new Font("Tahoma", 9F);
            btnClose.ForeColor = Color.White;
            btnClose.Location = new Point(226, 84);
            btnClose.Margin = new Padding(2);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(80, 26);
            btnClose.TabIndex = 1;
            btnClose.Text = "Close";
            btnClose.UseVisualStyleBackColor = false;
            btnClose.Click += btnClose_Click;
            // 
            // TermsAndConditionForm
            // 
            AcceptButton = btnClose;
            CancelButton = btnClose;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(316, 122);

            Controls.Add(btnClose);
            Controls.Add(lblTerms);
            Controls.Add(pbHandshake);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Margin = new Padding(2);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "TermsAndConditionForm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Terms & conditions";
            ((System.ComponentModel.ISupportInitialize)pbHandshake).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }
    }
}
