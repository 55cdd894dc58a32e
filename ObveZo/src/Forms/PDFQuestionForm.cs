using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.Rendering;
using ObveZo.Domain.Helpers;
using ObveZo.Metrics;
using SelectVelratia.Domain.Entities;

namespace ObveZo.Forms
{
    /// <summary>
    /// Asks what goes into the data sheet of one calculation (the selection sheet, the OACF/EATR
    /// page or both) and writes it as a PDF file. Export asks where to save the file; print writes
    /// it to the temp folder and hands it to the default printer through PrintHelper.
    /// </summary>
    public class PDFQuestionForm : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Label lblHeader;
        private CheckBox chbSelection;
        private CheckBox chbOACFEATR;
        private Button btnCancel;
        private Button btnGenerate;
        private SaveFileDialog savePdfFileDialog;

        private readonly PDFData _data;
        private readonly bool _print;

        /// <summary>
        /// data is the calculation's GetPDFData result. print chooses between the export dialog
        /// (false) and the default printer (true); it is the only difference between the two.
        /// </summary>
        public PDFQuestionForm(PDFData data, bool print)
        {
            _data = data;
            _print = print;

            InitializeComponent();
            // Runs after InitializeComponent so the controls exist and the translated captions
            // replace the designer defaults.
            PopulateTranslation();
        }

        /// <summary>
        /// The selection data sheet (PDFHelper.CreatePDF). On by default.
        /// </summary>
        public bool IncludeSelection
        {
            get { return chbSelection.Checked; }
            set { chbSelection.Checked = value; }
        }

        /// <summary>
        /// The OACF/EATR page (PDFHelper.AddOACFEATRPDF), added after the selection sheet. Off by
        /// default.
        /// </summary>
        public bool IncludeOACFEATR
        {
            get { return chbOACFEATR.Checked; }
            set { chbOACFEATR.Checked = value; }
        }

        /// <summary>
        /// The file written by the last Export/Print click; null until one has been written.
        /// </summary>
        public string FileName { get; private set; }

        private void PopulateTranslation()
        {
            Text = SelectVelratia.Domain.Services.TranslationService.GetPhrase(_print ? "print_print_title" : "pdf_pdf_title");
            lblHeader.Text = SelectVelratia.Domain.Services.TranslationService.GetPhrase(_print ? "print_default_title" : "pdf_default_title");
            chbSelection.Text = SelectVelratia.Domain.Services.TranslationService.GetPhrase("print_selection");
            chbOACFEATR.Text = SelectVelratia.Domain.Services.TranslationService.GetPhrase("print_oacfeatr");
            btnCancel.Text = SelectVelratia.Domain.Services.TranslationService.GetPhrase("print_cancel");
            btnGenerate.Text = SelectVelratia.Domain.Services.TranslationService.GetPhrase(_print ? "print_print" : "pdf_pdf");
            savePdfFileDialog.Title = SelectVelratia.Domain.Services.TranslationService.GetPhrase("pdf_pdf_title");
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void chbContent_CheckedChanged(object sender, EventArgs e)
        {
            // Without any page there is nothing to write.
            btnGenerate.Enabled = IncludeSelection || IncludeOACFEATR;
        }

        private void btnGenerate_Click(object sender, EventArgs e)
        {
            string fileName;
            if (_print)
            {
                fileName = Path.Combine(Path.GetTempPath(), GetDefaultFileName() + ".pdf");
            }
            else
            {
                savePdfFileDialog.FileName = GetDefaultFileName();
                if (savePdfFileDialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                fileName = savePdfFileDialog.FileName;
            }

            // As with a project save, the metric is sent once the file is chosen, before it is
            // written.
            SendPrintMetric();

            try
            {
                SavePDF(fileName);
            }
            catch (Exception ex)
            {
                // Any failure while building or saving is shown to the user and not rethrown, as
                // the net price list's Excel export does.
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (_print)
            {
                // PrintHelper shows its own failures and never throws.
                PrintHelper.SendToPrinter(fileName);
            }

            Close();
        }

        /// <summary>
        /// Builds the document with the chosen pages, renders it and writes it to fileName.
        /// </summary>
        public void SavePDF(string fileName)
        {
            Document document = CreateDocument();

            PdfDocumentRenderer renderer = new PdfDocumentRenderer(true);
            renderer.Document = document;
            renderer.RenderDocument();
            renderer.PdfDocument.Save(fileName);

            FileName = fileName;
        }

        /// <summary>
        /// The selection sheet first (it also sets the page setup and the Normal style), then the
        /// OACF/EATR page as a section of its own.
        /// </summary>
        public Document CreateDocument()
        {
            Document document = new Document();

            if (IncludeSelection)
            {
                PDFHelper.CreatePDF(_data, ref document, CreateRotorImageProperties());
            }

            if (IncludeOACFEATR)
            {
                // AddOACFEATRPDF reads "pictureBox1.Image" from the resources of the type it is
                // given: the OACF/EATR form's picture.
                PDFHelper.AddOACFEATRPDF(_data, document, typeof(CorrectionFactorTransferRatioForm));
            }

            return document;
        }

        /// <summary>
        /// The program's art is not in the source, so every picture of the data sheet (header logo,
        /// certification logos, rotor drawings) is the same blank placeholder. PDFHelper disposes
        /// the Bitmaps it uses, so a new instance is made for each sheet.
        /// </summary>
        private static PDFHelper.RotorImagePropertyData CreateRotorImageProperties()
        {
            string blank = BlankImageBase64();

            return new PDFHelper.RotorImagePropertyData
            {
                ObveZoSmall = blank,
                Certification = BlankBitmap(),
                AHRI_Certification = BlankBitmap(),
                PUML = BlankBitmap(),
                PURC_110_200 = blank,
                PURC_201_250 = blank,
                PURB_110_200 = blank,
                PURB_201_250 = blank,
                PURB_030_109 = blank,
                PUMO_X_X = blank
            };
        }

        /// <summary>
        /// White, not transparent: PDFHelper saves its Bitmaps as JPEG, which has no alpha.
        /// 64 x 8, a logo's strip shape: PDFHelper scales the footer logos to 6.5 cm wide, and a
        /// square placeholder would grow the footer over the sheet.
        /// </summary>
        private static Bitmap BlankBitmap()
        {
            Bitmap bitmap = new Bitmap(64, 8);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                graphics.Clear(System.Drawing.Color.White);
            }
            return bitmap;
        }

        private static string BlankImageBase64()
        {
            using (Bitmap bitmap = BlankBitmap())
            using (MemoryStream stream = new MemoryStream())
            {
                bitmap.Save(stream, ImageFormat.Png);
                return Convert.ToBase64String(stream.ToArray());
            }
        }

        /// <summary>
        /// The selection name (the tab text, without the unsaved-changes '*'), made safe as a file
        /// name; the program name when it is empty.
        /// </summary>
        private string GetDefaultFileName()
        {
            string name = (_data?.TopData?.SelectionName ?? string.Empty).Replace("*", string.Empty).Trim();
            foreach (char c in Path.GetInvalidFileNameChars())
            {
                name = name.Replace(c, '_');
            }

            if (name.Length == 0)
            {
                name = SelectVelratia.Domain.Services.TranslationService.GetPhrase("obvezo");
            }

            return name;
        }

        /// <summary>
        /// The Print metric, as CalculationControl.SendMetric maps a click on btnGenerate.
        /// CreateObveZoMetric asks the address service with a blocking request that throws when it
        /// cannot be reached; the metric is for statistics only, so that must not stop the sheet.
        /// </summary>
        private static void SendPrintMetric()
        {
            try
            {
                EDITAPI.sendMetricToEdit(EDITAPI.CreateObveZoMetric(Guid.Empty, VelratiaContext.GetCustomerID(), ActionId.Print));
            }
            catch (Exception)
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && (savePdfFileDialog != null))
            {
                savePdfFileDialog.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            lblHeader = new Label();
            chbSelection = new CheckBox();
            chbOACFEATR = new CheckBox();
            btnCancel = new Button();
            btnGenerate = new Button();
            savePdfFileDialog = new SaveFileDialog();
            SuspendLayout();
            // 
            // lblHeader
            // 
            lblHeader.AutoSize = true;
            lblHeader.Font = new System.Drawing.Font("Tahoma", 9F, FontStyle.Bold);
            lblHeader.Location = new Point(11, 9);
            lblHeader.Margin = new Padding(2, 0, 2, 0);
            lblHeader.Name = "lblHeader";
            lblHeader.Size = new Size(90, 14);
            lblHeader.TabIndex = 80;
            lblHeader.Text = "Export to PDF";
            // 
            // chbSelection
            // 
            chbSelection.AutoSize = true;
            chbSelection.Checked = true;
            chbSelection.CheckState = CheckState.Checked;
            chbSelection.Location = new Point(14, 36);
            chbSelection.Margin = new Padding(2);
            chbSelection.Name = "chbSelection";
            chbSelection.Size = new Size(98, 17);
            chbSelection.TabIndex = 1;
            chbSelection.Text = "Print selection";
            chbSelection.UseVisualStyleBackColor = true;
            chbSelection.CheckedChanged += chbContent_CheckedChanged;
            // 
            // chbOACFEATR
            // 
            chbOACFEATR.AutoSize = true;
            chbOACFEATR.Location = new Point(14, 60);
            chbOACFEATR.Margin = new Padding(2);
            chbOACFEATR.Name = "chbOACFEATR";
            chbOACFEATR.Size = new Size(109, 17);
            chbOACFEATR.TabIndex = 2;
            chbOACFEATR.Text = "Print OACF/EATR";
            chbOACFEATR.UseVisualStyleBackColor = true;
            chbOACFEATR.CheckedChanged += chbContent_CheckedChanged;
            // 
            // btnCancel
            // 
            btnCancel.AutoSize = true;
            btnCancel.BackColor = System.Drawing.Color.White;
            btnCancel.FlatStyle = FlatStyle.Flat;
            btnCancel.Font = new System.Drawing.Font("Tahoma", 9F);
            btnCancel.Location = new Point(9, 95);
            btnCancel.Margin = new Padding(2);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(80, 26);
            btnCancel.TabIndex = 4;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = false;
            btnCancel.Click += btnCancel_Click;
            // 
            // btnGenerate
            // 
            // The name is the one CalculationControl.SendMetric maps to the Print metric.
            btnGenerate.AutoSize = true;
            btnGenerate.BackColor = System.Drawing.Color.FromArgb(21, 108, 63);
            btnGenerate.FlatStyle = FlatStyle.Flat;
            btnGenerate.Font = new System.Drawing.Font("Tahoma", 9F);
            btnGenerate.ForeColor = System.Drawing.Color.White;
            btnGenerate.Location = new Point(125, 95);
            btnGenerate.Margin = new Padding(2);
            btnGenerate.Name = "btnGenerate";
            btnGenerate.Size = new Size(80, 26);
            btnGenerate.TabIndex = 3;
            btnGenerate.Text = "Export";
            btnGenerate.UseVisualStyleBackColor = false;
            btnGenerate.Click += btnGenerate_Click;
            // 
            // savePdfFileDialog
            // 
            savePdfFileDialog.DefaultExt = "pdf";
            savePdfFileDialog.AddExtension = true;
            savePdfFileDialog.Filter = "PDF (*.pdf)|*.pdf";
            // 
            // PDFQuestionForm
            // 
            AcceptButton = btnGenerate;
            CancelButton = btnCancel;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(222, 137);

            Controls.Add(btnGenerate);
            Controls.Add(btnCancel);
            Controls.Add(chbOACFEATR);
            Controls.Add(chbSelection);
            Controls.Add(lblHeader);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Margin = new Padding(2);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "PDFQuestionForm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Export to PDF";
            ResumeLayout(false);
            PerformLayout();

        }
    }
}
