/*
 * Shows the delivery-time table in a fixed dialog. The constructor builds the controls, sets the
 * captions from the translation table, then fills the list with one item per row. Each item takes
 * its left text from delivery_times_rowNleft and its right text from delivery_times_rowNright. The
 * display unit is read once, while the list is filled, so the table keeps the unit it opened with.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using SelectVelratia.Domain.Entities;
using SelectVelratia.Domain.Enums;

namespace ObveZo.Forms
{
    /// <summary>
    /// The EXW delivery-time table (working days by rotor design and diameter) from the
    /// translation table. The figures are the bands OrderingKeysService.GetDeliveryTime applies to
    /// one calculation. With imperial display units the rows that name a diameter use their
    /// "imp_" texts (feet).
    /// </summary>
    public class DeliveryTimesForm : Form
    {
        /// <summary>
        /// Rows 1 to 10 of the table; row 11 is the note under it.
        /// </summary>
        private const int RowCount = 10;

        /// <summary>
        /// The rows whose left text has an imperial version (imp_delivery_times_rowNleft).
        /// </summary>
        private static readonly int[] ImperialRows = { 1, 2, 3, 4, 5, 6, 7, 10 };

        private System.ComponentModel.IContainer components = null;
        private ListView lvDeliveryTimes;
        private ColumnHeader chDiameter;
        private ColumnHeader chWorkingDays;
        private Label lblNote;
        private Button btnClose;

        public DeliveryTimesForm()
        {
            // Must run first, because both populate methods write into the controls it creates.
            InitializeComponent();
            PopulateTranslation();
            PopulateDeliveryTimes();
        }

        private void PopulateTranslation()
        {
            Text = SelectVelratia.Domain.Services.TranslationService.GetPhrase("delivery_times");
            chDiameter.Text = SelectVelratia.Domain.Services.TranslationService.GetPhrase("delivery_times_headerleft");
            chWorkingDays.Text = SelectVelratia.Domain.Services.TranslationService.GetPhrase("delivery_times_headerright");
            // Row 11 is the note label, not a list item, and only its left text is used.
            lblNote.Text = SelectVelratia.Domain.Services.TranslationService.GetPhrase("delivery_times_row11left");
            btnClose.Text = SelectVelratia.Domain.Services.TranslationService.GetPhrase("close");
        }

        private void PopulateDeliveryTimes()
        {
            bool imperial = VelratiaContext.GetCurrentDisplayUnit() == UnitType.Imperial;

            lvDeliveryTimes.Items.Clear();
            for (int row = 1; row <= RowCount; row++)
            {
                string leftKey = String.Format("delivery_times_row{0}left", row);
                // With imperial units, row 10 becomes imp_delivery_times_row10left, while rows 8
                // and 9 keep their SI key. A key missing from every table shows as the key itself.
                if (imperial && Array.IndexOf(ImperialRows, row) >= 0)
                {
                    leftKey = "imp_" + leftKey;
                }

                ListViewItem item = new ListViewItem(SelectVelratia.Domain.Services.TranslationService.GetPhrase(leftKey));
                // The right texts have no imperial form, so this column reads the same in both
                // units.
                item.SubItems.Add(SelectVelratia.Domain.Services.TranslationService.GetPhrase(String.Format("delivery_times_row{0}right", row)));
                lvDeliveryTimes.Items.Add(item);
            }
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

        /// <summary>
        /// PopulateTranslation replaces every caption set here. btnClose is both AcceptButton and
        /// CancelButton, so Enter and Escape close the dialog.
        /// </summary>
        private void InitializeComponent()
        {
            lvDeliveryTimes = new ListView();
            chDiameter = new ColumnHeader();
            chWorkingDays = new ColumnHeader();
            lblNote = new Label();
            btnClose = new Button();
            SuspendLayout();
            // 
            // lvDeliveryTimes
            // 
            lvDeliveryTimes.Columns.AddRange(new ColumnHeader[] { chDiameter, chWorkingDays });
            lvDeliveryTimes.FullRowSelect = true;
            lvDeliveryTimes.GridLines = true;
            lvDeliveryTimes.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            lvDeliveryTimes.Location = new Point(10, 10);
            lvDeliveryTimes.Margin = new Padding(2);
            lvDeliveryTimes.MultiSelect = false;
            lvDeliveryTimes.Name = "lvDeliveryTimes";
            lvDeliveryTimes.Size = new Size(460, 186);
            lvDeliveryTimes.TabIndex = 1;
            lvDeliveryTimes.UseCompatibleStateImageBehavior = false;
            lvDeliveryTimes.View = View.Details;
            // 
            // chDiameter
            // 
            chDiameter.Text = "PUML / PURABCD / PUMO - by rotor diameter";
            chDiameter.Width = 280;
            // 
            // chWorkingDays
            // 
            chWorkingDays.Text = "EXW delivery (working days)";
            chWorkingDays.Width = 170;
            // 
            // lblNote
            // 
            lblNote.AutoSize = true;
            lblNote.Font = new Font("Tahoma", 7.8F, FontStyle.Italic);
            lblNote.Location = new Point(11, 204);
            lblNote.Margin = new Padding(2, 0, 2, 0);
            lblNote.MaximumSize = new Size(460, 0);
            lblNote.Name = "lblNote";
            lblNote.Size = new Size(300, 13);
            lblNote.TabIndex = 82;
            lblNote.Text = "N.B.";
            // 
            // btnClose
            // 
            btnClose.AutoSize = true;
            btnClose.BackColor = Color.FromArgb(21, 108, 63);
            btnClose.FlatStyle = FlatStyle.Flat;
            btnClose.Font = new Font("Tahoma", 9F);
            btnClose.ForeColor = Color.White;
            btnClose.Location = new Point(390, 232);
            btnClose.Margin = new Padding(2);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(80, 26);
            btnClose.TabIndex = 2;
            btnClose.Text = "Close";
            btnClose.UseVisualStyleBackColor = false;
            btnClose.Click += btnClose_Click;
            // 
            // DeliveryTimesForm
            // 
            AcceptButton = btnClose;
            CancelButton = btnClose;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(480, 270);

            Controls.Add(btnClose);
            Controls.Add(lblNote);
            Controls.Add(lvDeliveryTimes);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Margin = new Padding(2);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "DeliveryTimesForm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Delivery times (EXW)";
            ResumeLayout(false);
            PerformLayout();

        }
    }
}
