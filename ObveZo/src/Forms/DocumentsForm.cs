/*
 * Builds a small fixed dialog with a stretched picture, a bold text label and one close button,
 * and fills their texts from translation keys. Subclasses reuse it through the protected
 * constructor by passing their own keys and image. The controls exist only after
 * InitializeComponent has run.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace ObveZo.Forms
{
    /// <summary>
    /// The "Documents" window of the information group. The tree holds no document texts or
    /// files for it (the translation tables have only its caption), so it shows the caption and
    /// the ribbon button's documents picture, and closes. TermsAndConditionForm is the same window
    /// with its own title, text and picture.
    /// </summary>
    public class DocumentsForm : Form
    {
        private System.ComponentModel.IContainer components = null;
        private PictureBox pbDocuments;
        private Label lblDocuments;
        private Button btnClose;

        public DocumentsForm() : this("documents", "documents", global::ObveZo.Properties.Resources.documents)
        {
        }

        /// <summary>
        /// InitializeComponent must run first, because the controls are null until it creates them.
        /// The designer's literal "Documents" and "Close" texts are then replaced by the translated
        /// phrases.
        /// </summary>
        protected DocumentsForm(string titleKey, string textKey, Image picture)
        {
            InitializeComponent();
            pbDocuments.Image = picture;
            Text = SelectVelratia.Domain.Services.TranslationService.GetPhrase(titleKey);
            lblDocuments.Text = SelectVelratia.Domain.Services.TranslationService.GetPhrase(textKey);
            btnClose.Text = SelectVelratia.Domain.Services.TranslationService.GetPhrase("close");
        }

        /// <summary>
        /// btnClose is both AcceptButton and CancelButton, so Enter and Escape also end up here and
        /// close the window.
        /// </summary>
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

        /// <summary>
        /// The label auto-sizes but is capped at 220 pixels wide, so a long translation wraps onto
        /// more lines instead of widening past the fixed 316-pixel client area.
        /// </summary>
        private void InitializeComponent()
        {
            pbDocuments = new PictureBox();
            lblDocuments = new Label();
            btnClose = new Button();
            ((System.ComponentModel.ISupportInitialize)pbDocuments).BeginInit();
            SuspendLayout();
            // 
            // pbDocuments
            // 
            pbDocuments.Location = new Point(10, 10);
            pbDocuments.Margin = new Padding(0);
            pbDocuments.Name = "pbDocuments";
            pbDocuments.Size = new Size(64, 61);
            pbDocuments.SizeMode = PictureBoxSizeMode.StretchImage;
            pbDocuments.TabIndex = 63;
            pbDocuments.TabStop = false;
            // 
            // lblDocuments
            // 
            lblDocuments.AutoSize = true;
            lblDocuments.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            lblDocuments.Location = new Point(84, 33);
            lblDocuments.Margin = new Padding(2, 0, 2, 0);
            lblDocuments.MaximumSize = new Size(220, 0);
            lblDocuments.Name = "lblDocuments";
            lblDocuments.Size = new Size(70, 14);
            lblDocuments.TabIndex = 82;
            lblDocuments.Text = "Documents";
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
            // DocumentsForm
            // 
            AcceptButton = btnClose;
            CancelButton = btnClose;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(316, 122);

            Controls.Add(btnClose);
            Controls.Add(lblDocuments);
            Controls.Add(pbDocuments);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Margin = new Padding(2);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "DocumentsForm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Documents";
            ((System.ComponentModel.ISupportInitialize)pbDocuments).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }
    }
}
