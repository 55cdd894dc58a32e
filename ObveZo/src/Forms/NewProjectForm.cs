/*
 * Collects a project name and a customer in a small dialog and records whether the user chose to
 * create the project. Pressing Create, or Return in either text box, sets UserClickedCreate to
 * true and closes the form, while Cancel sets it to false and closes. After the form closes, the
 * caller reads UserClickedCreate and, if it is true, reads ProjectName and Customer. Those return
 * the text box contents exactly as typed, with no trimming and no check for empty text.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace ObveZo.Forms
{
    public class NewProjectForm : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Button btnCancel;
        private Label lblCustomer;
        private Label lblProjectName;
        protected TextBox txtCustomer;
        protected TextBox txtProjectName;
        protected Button btnCreate;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;

        /// <summary>
        /// Read from the text box on each access rather than stored in a field.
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
        /// Defaults to false, so closing the window with its close box leaves it false, the same
        /// result as Cancel.
        /// </summary>
        public bool UserClickedCreate { get; set; }

        public NewProjectForm()
        {
            InitializeComponent();
            // Runs after InitializeComponent because the controls must exist first. It replaces
            // the designer's English captions with translated phrases.
            PopulateTranslation();
        }

        private void PopulateTranslation()
        {
            Text = SelectVelratia.Domain.Services.TranslationService.GetPhrase("new_project");
            lblCustomer.Text = SelectVelratia.Domain.Services.TranslationService.GetPhrase("customer");
            lblProjectName.Text = SelectVelratia.Domain.Services.TranslationService.GetPhrase("project");
            btnCancel.Text = SelectVelratia.Domain.Services.TranslationService.GetPhrase("cancel");
            btnCreate.Text = SelectVelratia.Domain.Services.TranslationService.GetPhrase("create");
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            UserClickedCreate = false;
            Close();
        }

        private void btnCreate_Click(object sender, EventArgs e)
        {
            CreateClicked();            
        }

        /// <summary>
        /// Shared by the Create button and the Return-key handlers, so every create path sets the
        /// flag before closing.
        /// </summary>
        private void CreateClicked()
        {
            UserClickedCreate = true;
            Close();
        }

        private void txtProjectName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) { 
                CreateClicked();
            }
        }

        private void txtCustomer_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                CreateClicked();
            }
        }

        private void txtUnitNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                CreateClicked();
            }
        }

        private void txtUnitName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                CreateClicked();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewProjectForm));
            btnCancel = new Button();
            lblCustomer = new Label();
            lblProjectName = new Label();
            txtCustomer = new TextBox();
            txtProjectName = new TextBox();
            btnCreate = new Button();
            backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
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
            // btnCreate
            // 
            btnCreate.AutoSize = true;
            btnCreate.BackColor = Color.FromArgb(21, 108, 63);
            btnCreate.FlatStyle = FlatStyle.Flat;
            btnCreate.Font = new Font("Tahoma", 9F);
            btnCreate.ForeColor = Color.White;
            btnCreate.Location = new Point(105, 111);
            btnCreate.Margin = new Padding(2);
            btnCreate.Name = "btnCreate";
            btnCreate.Size = new Size(80, 26);
            btnCreate.TabIndex = 6;
            btnCreate.Text = "Create";
            btnCreate.UseVisualStyleBackColor = false;
            btnCreate.Click += btnCreate_Click;
            // 
            // NewProjectForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(202, 159);

            Controls.Add(btnCreate);
            Controls.Add(btnCancel);
            Controls.Add(lblCustomer);
            Controls.Add(lblProjectName);
            Controls.Add(txtCustomer);
            Controls.Add(txtProjectName);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Margin = new Padding(2);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "NewProjectForm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "New project";
            ResumeLayout(false);
            PerformLayout();

        }
    }
}
