/*
 * Shows a psychrometric chart for a CalculationInput in one of two styles, Carrier or Mollier,
 * chosen with a pair of radio buttons. The constructor hands the input to a PsychrometricGraphics
 * helper, builds the controls, replaces captions with translated phrases, then sets the start
 * state and hooks the events. Each chart is drawn in the Paint handler of its own group box: the
 * handler asks the helper for a bitmap and draws it at the box's top-left corner. Switching style
 * only toggles which box is visible, and the box that becomes visible then paints itself.
 */
using SelectVelratia.Domain.Model;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ObveZo.Forms
{
    public class PsychrometricChartForm : Form
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Created in the constructor before the controls and kept for the form's lifetime. Both
        /// paint handlers draw from this one helper.
        /// </summary>
        private readonly Helpers.PsychrometricGraphics m_PsychrometricGraphics;

        private GroupBox gbCarrierChart;
        private RadioButton rbCarrier;
        private RadioButton rbMollier;
        private Label lblChartTypeHeader;
        private GroupBox gbMollierChart;
        private ColorDialog colorDialog1;
        private Button btnPsychometricClose;

        public PsychrometricChartForm(CalculationInput calcInput)
        {
            m_PsychrometricGraphics = new Helpers.PsychrometricGraphics(calcInput);

            InitializeComponent();
            InitializeTranslation();
            InitializeEvents();
        }

        /// <summary>
        /// Initializes the text fields that are shown to the user.
        /// </summary>
        private void InitializeTranslation()
        {
            lblChartTypeHeader.Text = SelectVelratia.Domain.Services.TranslationService.GetPhrase("chart_type_header");
            rbCarrier.Text = SelectVelratia.Domain.Services.TranslationService.GetPhrase("carrier");
            rbMollier.Text = SelectVelratia.Domain.Services.TranslationService.GetPhrase("mollier");
            this.Text = SelectVelratia.Domain.Services.TranslationService.GetPhrase("psychometric_chart");
            btnPsychometricClose.Text = SelectVelratia.Domain.Services.TranslationService.GetPhrase("close");
        }

        private void InitializeEvents()
        {
            gbCarrierChart.Font = new System.Drawing.Font("Microsoft Sans Serif", 0.1f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            gbMollierChart.Font = new System.Drawing.Font("Microsoft Sans Serif", 0.1f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));

            gbCarrierChart.Visible = true;
            gbMollierChart.Visible = false;
            // These Checked values are set before the CheckedChanged handlers are attached below,
            // so they run no handler. That is why visibility is set directly above instead.
            rbCarrier.Checked = true;
            rbMollier.Checked = false;

            gbCarrierChart.Paint += gbCarrierChart_Paint;
            gbMollierChart.Paint += gbMollierChart_Paint;
            rbCarrier.CheckedChanged += rbCarrier_CheckedChanged;
            rbMollier.CheckedChanged += rbMollier_CheckedChanged;
        }

        private void gbCarrierChart_Paint(object sender, PaintEventArgs e)
        {
            // The bitmap is requested again on every paint, so each repaint draws whatever the
            // helper returns at that moment, for example after the box is uncovered or shown
            // again.
            var carrierBitmap = m_PsychrometricGraphics.GetCarrierBitmap();            
            e.Graphics.DrawImage(carrierBitmap, 0, 0);
        }

        private void gbMollierChart_Paint(object sender, PaintEventArgs e)
        {
            var mollierBitmap = m_PsychrometricGraphics.GetMollierBitmap();
            e.Graphics.DrawImage(mollierBitmap, 0, 0);

        }

        private void rbCarrier_CheckedChanged(object sender, EventArgs e)
        {
            gbCarrierChart.Visible = true;
            gbMollierChart.Visible = false;
        }

        private void rbMollier_CheckedChanged(object sender, EventArgs e)
        {
            gbCarrierChart.Visible = false;
            gbMollierChart.Visible = true;
        }

        private void btnPsychometricClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PsychrometricChartForm));
            this.gbCarrierChart = new System.Windows.Forms.GroupBox();
            this.rbCarrier = new System.Windows.Forms.RadioButton();
            this.rbMollier = new System.Windows.Forms.RadioButton();
            this.lblChartTypeHeader = new System.Windows.Forms.Label();
            this.gbMollierChart = new System.Windows.Forms.GroupBox();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.btnPsychometricClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // gbCarrierChart
            // 
            this.gbCarrierChart.BackColor = System.Drawing.Color.White;
            this.gbCarrierChart.Font = new System.Drawing.Font("Microsoft Sans Serif", 1.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbCarrierChart.Location = new System.Drawing.Point(12, 71);
            this.gbCarrierChart.Name = "gbCarrierChart";
            this.gbCarrierChart.Size = new System.Drawing.Size(653, 646);
            this.gbCarrierChart.TabIndex = 0;
            this.gbCarrierChart.TabStop = false;
            // 
            // rbCarrier
            // 
            this.rbCarrier.AutoSize = true;
            this.rbCarrier.Location = new System.Drawing.Point(108, 12);
            this.rbCarrier.Name = "rbCarrier";
            this.rbCarrier.Size = new System.Drawing.Size(55, 17);
            this.rbCarrier.TabIndex = 1;
            this.rbCarrier.TabStop = true;
            this.rbCarrier.Text = "Carrier";
            this.rbCarrier.UseVisualStyleBackColor = true;
            // 
            // rbMollier
            // 
            this.rbMollier.AutoSize = true;
            this.rbMollier.Location = new System.Drawing.Point(108, 35);
            this.rbMollier.Name = "rbMollier";
            this.rbMollier.Size = new System.Drawing.Size(55, 17);
            this.rbMollier.TabIndex = 2;
            this.rbMollier.TabStop = true;
            this.rbMollier.Text = "Mollier";
            this.rbMollier.UseVisualStyleBackColor = true;
            // 
            // lblChartTypeHeader
            // 
            this.lblChartTypeHeader.AutoSize = true;
            this.lblChartTypeHeader.Location = new System.Drawing.Point(12, 14);
            this.lblChartTypeHeader.Name = "lblChartTypeHeader";
            this.lblChartTypeHeader.Size = new System.Drawing.Size(74, 13);
            this.lblChartTypeHeader.TabIndex = 3;
            this.lblChartTypeHeader.Text = "Type of Chart:";
            // 
            // gbMollierChart
            // 
            this.gbMollierChart.BackColor = System.Drawing.Color.White;
            this.gbMollierChart.Font = new System.Drawing.Font("Microsoft Sans Serif", 1.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbMollierChart.Location = new System.Drawing.Point(12, 78);
            this.gbMollierChart.Name = "gbMollierChart";
            this.gbMollierChart.Size = new System.Drawing.Size(653, 632);
            this.gbMollierChart.TabIndex = 1;
            this.gbMollierChart.TabStop = false;
            // 
            // btnPsychometricClose
            // 
            this.btnPsychometricClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(99)))), ((int)(((byte)(63)))));
            this.btnPsychometricClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPsychometricClose.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnPsychometricClose.ForeColor = System.Drawing.Color.White;
            this.btnPsychometricClose.Location = new System.Drawing.Point(534, 734);
            this.btnPsychometricClose.Margin = new System.Windows.Forms.Padding(2);
            this.btnPsychometricClose.Name = "btnPsychometricClose";
            this.btnPsychometricClose.Size = new System.Drawing.Size(130, 36);
            this.btnPsychometricClose.TabIndex = 78;
            this.btnPsychometricClose.Text = "Close";
            this.btnPsychometricClose.UseVisualStyleBackColor = false;
            this.btnPsychometricClose.Click += new System.EventHandler(this.btnPsychometricClose_Click);
            // 
            // PsychrometricChartForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(675, 781);
            this.Controls.Add(this.btnPsychometricClose);
            this.Controls.Add(this.lblChartTypeHeader);
            this.Controls.Add(this.rbMollier);
            this.Controls.Add(this.rbCarrier);
            this.Controls.Add(this.gbCarrierChart);
            this.Controls.Add(this.gbMollierChart);
            this.Icon = ((System.Drawing.Icon) (resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(691, 820);
            this.MinimumSize = new System.Drawing.Size(691, 820);
            this.Name = "PsychrometricChartForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Psychometric Chart";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
