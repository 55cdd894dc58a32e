using System;
using System.Windows.Forms;
using System.Drawing;
using SelectVelratia.Domain.Entities;

namespace ObveZo.Forms
{
    /// <summary>
    /// Dialog for changing the current project's name and customer, prefilled from
    /// VelratiaContext. It never sets DialogResult: the outcome is only in UserCanceled, next to
    /// the typed ProjectName and Customer. The caller writes them back.
    /// </summary>
    public class UpdateProjectForm : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Button btnCancel;
        private Label lblCustomer;
        private Label lblProjectName;
        private TextBox txtCustomer;
        private TextBox txtProjectName;
        private Button btnUpdate;

        /// <summary>
        /// Returned as typed, untrimmed. Update does not require a non-empty name.
        /// </summary>
        public string ProjectName
        {
            get { return txtProjectName.Text; }
        }

        public string Customer
        {
            get { return txtCustomer.Text; }
        }

        /// <summary>
        /// True until Update or Enter is used, so closing from the title bar counts as Cancel.
        /// </summary>
        public bool UserCanceled { get; set; } = true;

        public UpdateProjectForm()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the controls exist and the translated captions
            // replace the designer defaults.
            PopulateTranslation();

            txtProjectName.Text = VelratiaContext.GetProjectName();
            txtCustomer.Text = VelratiaContext.GetCustomer();
        }

        private void PopulateTranslation()
        {
            Text = SelectVelratia.Domain.Services.TranslationService.GetPhrase("update_project_info");
            lblCustomer.Text = SelectVelratia.Domain.Services.TranslationService.GetPhrase("customer");
            lblProjectName.Text = SelectVelratia.Domain.Services.TranslationService.GetPhrase("project");
            btnCancel.Text = SelectVelratia.Domain.Services.TranslationService.GetPhrase("cancel");
            btnUpdate.Text = SelectVelratia.Domain.Services.TranslationService.GetPhrase("update");
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            UserCanceled = true;
            Close();
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            UpdateClicked();
        }

        private void UpdateClicked()
        {
            UserCanceled = false;
            Close();
        }

        private void txtProjectName_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys.Return has the same value as Keys.Enter. Enter confirms even while the other
            // box is still empty.
            if (e.KeyCode == Keys.Return)
            {
                UpdateClicked();
            }
        }

        private void txtCustomer_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                UpdateClicked();
            }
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
            btnCancel = new Button();
            lblCustomer = new Label();
            lblProjectName = new Label();
            txtCustomer = new TextBox();
            txtProjectName = new TextBox();
            btnUpdate = new Button();
            SuspendLayout();
            // 
            // btnCancel
            // 
            btnCancel.AutoSize = true;
            btnCancel.BackColor = Color.White;
            btnCancel.FlatStyle = FlatStyle.Flat;
            btnCancel.Font = new Font("Tahoma", 9F);
            btnCancel.Location = new Point(9, 111);
            btnCancel.Margin = new Padding(2);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(80, 26);
            btnCancel.TabIndex = 5;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = false;
            btnCancel.Click += btnCancel_Click;
            // 
            // lblCustomer
            // 
            lblCustomer.AutoSize = true;
            lblCustomer.Location = new Point(11, 55);
            lblCustomer.Margin = new Padding(2, 0, 2, 0);
            lblCustomer.Name = "lblCustomer";
            lblCustomer.Size = new Size(51, 13);
            lblCustomer.TabIndex = 83;
            lblCustomer.Text = "Customer";
            // 
            // lblProjectName
            // 
            lblProjectName.AutoSize = true;
            lblProjectName.Location = new Point(11, 9);
            lblProjectName.Margin = new Padding(2, 0, 2, 0);
            lblProjectName.Name = "lblProjectName";
            lblProjectName.Size = new Size(69, 13);
            lblProjectName.TabIndex = 82;
            lblProjectName.Text = "Project name";
            // 
            // txtCustomer
            // 
            txtCustomer.Location = new Point(10, 70);
            txtCustomer.Margin = new Padding(2);
            txtCustomer.Name = "txtCustomer";
            txtCustomer.Size = new Size(175, 20);
            txtCustomer.TabIndex = 2;
            txtCustomer.KeyDown += txtCustomer_KeyDown;
            // 
            // txtProjectName
            // 
            txtProjectName.Location = new Point(10, 24);
            txtProjectName.Margin = new Padding(2);
            txtProjectName.Name = "txtProjectName";
            txtProjectName.Size = new Size(175, 20);
            txtProjectName.TabIndex = 1;
            txtProjectName.KeyDown += txtProjectName_KeyDown;
            // 
            // btnUpdate
            // 
            btnUpdate.AutoSize = true;
            btnUpdate.BackColor = Color.FromArgb(21, 108, 63);
            btnUpdate.FlatStyle = FlatStyle.Flat;
            btnUpdate.Font = new Font("Tahoma", 9F);
            btnUpdate.ForeColor = Color.White;
            btnUpdate.Location = new Point(105, 111);
            btnUpdate.Margin = new Padding(2);
            btnUpdate.Name = "btnUpdate";
            btnUpdate.Size = new Size(80, 26);
            btnUpdate.TabIndex = 6;
            btnUpdate.Text = "Update";
            btnUpdate.UseVisualStyleBackColor = false;
            btnUpdate.Click += btnUpdate_Click;
            // 
            // UpdateProjectForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(202, 159);

            Controls.Add(btnUpdate);
            Controls.Add(btnCancel);
            Controls.Add(lblCustomer);
            Controls.Add(lblProjectName);
            Controls.Add(txtCustomer);
            Controls.Add(txtProjectName);
            Margin = new Padding(2);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "UpdateProjectForm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Update project info";
            ResumeLayout(false);
            PerformLayout();

        }
    }
}
