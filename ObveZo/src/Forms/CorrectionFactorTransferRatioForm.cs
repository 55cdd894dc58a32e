/*
 * Shows leakage results (EATR and OACF values) in read-only boxes over a background image, with a
 * button that only closes the form. Callers fill it through SetValues, which picks a layout by the
 * customer's product range. For AHRI, the fixed-pressure OACF labels are hidden and the two EATR
 * rows are reused for EATR and OACF at the data's own pressure difference. The unit type changes
 * only label text, never the values.
 */
using SelectVelratia.Domain.Entities;
using SelectVelratia.Domain.Enums;
using SelectVelratia.Domain.Services;
using System.Windows.Forms;
using ObveZo.Model;

namespace ObveZo.Forms
{
    public partial class CorrectionFactorTransferRatioForm : DevExpress.XtraEditors.XtraForm
    {
        public CorrectionFactorTransferRatioForm()
        {
            // This must run before the translation below, since it creates btnOacfClose.
            InitializeComponent();

            // Translations
            btnOacfClose.Text = TranslationService.GetPhrase("close");
        }

        #region Event Handlers
        // Events
        private void buttonOrderingKeysCalculate_Click(object sender, System.EventArgs e)
        {
            // The Designer wires the Close button to this handler, which only closes the form.
            Close();
        }
        #endregion
        #region Public Methods

        /// <summary>
        /// Labels hidden by the AHRI branch are not made visible again by a later call.
        /// </summary>
        public void SetValues(LeakageData input, UnitType unitType)
        {
            // FormMain passes null when the selected page holds no calculation (settings or net
            // price list selected while the button is on): the fields stay empty.
            input = input ?? new LeakageData();
            // In the AHRI layout only the two EATR rows are used, labelled with input.PressDiff
            // instead of a fixed pressure.
            if (VelratiaContext.GetCustomerProductRange() == ProductRange.AHRI)
            {
                lblCalcOacf0Pa.Visible = false;
                lblCalcOacf0PaWithoutPurge.Visible = false;
                lblCalcOacf250Pa1.Visible = false;
                lblCalcOacf250Pa1WithPurge.Visible = false;
                lblCalcOacf250Pa2.Visible = false;
                lblCalcOacf250Pa2WithoutPurge.Visible = false;
                lblCalcOacf500Pa.Visible = false;
                lblCalcOacf500PaWithoutPurge.Visible = false;
                lblCalcOacfm250PaWithout.Visible = false;
                lblCalcOacfm250PaWithoutPurge.Visible = false;
                lblCalcEatr250Pa1ProcentWithPurge.Text = "% " + TranslationService.GetPhrase("with_purge");
                // There is no % prefix here, because this row now carries the OACF value.
                lblCalcEatr250Pa2ProcentWithoutPurge.Text = TranslationService.GetPhrase("with_purge");
                txtEATR250paWithPurge.Text = input.EatrWith;
                // This box is named for EATR without purge but receives OacfWith.
                txtEATR250paWithoutPurge.Text = input.OacfWith;

                if (unitType == UnitType.SI)
                {
                    lblCalcEatr250Pa1.Text = "EATR [" + input.PressDiff + " Pa]";
                    lblCalcEatr250Pa2.Text = "OACF [" + input.PressDiff + " Pa]";
                }
                else
                {
                    // PressDiff goes into the label as is, with no conversion to inches.
                    lblCalcEatr250Pa1.Text = "EATR [" + input.PressDiff + " Inch Wc]";
                    lblCalcEatr250Pa2.Text = "OACF [" + input.PressDiff + " Inch Wc]";
                }
            }
            else
            {
                if (unitType == UnitType.SI)
                {
                    lblCalcEatr250Pa1.Text = "EATR [250 Pa]";
                    lblCalcEatr250Pa2.Text = "EATR [250 Pa]";
                    lblCalcOacf0Pa.Text = "OACF [0 Pa]";
                    lblCalcOacf250Pa1.Text = "OACF [250 Pa]";
                    lblCalcOacf250Pa2.Text = "OACF [250 Pa]";
                    lblCalcOacf500Pa.Text = "OACF [500 Pa]";
                    lblCalcOacfm250PaWithout.Text = "OACF [-250 Pa]";
                }
                else
                {
                    // 250 Pa is about 1,004 inches of water and 500 Pa about 2,007, written with a
                    // fixed comma decimal separator.
                    lblCalcEatr250Pa1.Text = "EATR [1,004 Inch Wc]";
                    lblCalcEatr250Pa2.Text = "EATR [1,004 Inch Wc]";
                    lblCalcOacf0Pa.Text = "OACF [0 Inch Wc]";
                    lblCalcOacf250Pa1.Text = "OACF [1,004 Inch Wc]";
                    lblCalcOacf250Pa2.Text = "OACF [1,004 Inch Wc]";
                    lblCalcOacf500Pa.Text = "OACF [2,007 Inch Wc]";
                    lblCalcOacfm250PaWithout.Text = "OACF [-1,004 Inch Wc]";
                }

                txtEATR250paWithPurge.Text = input.Eatr250With;
                txtEATR250paWithoutPurge.Text = input.Eatr250Without;
                txtOACF0paWithoutPurge.Text = input.Oacf0PaWithout;
                txtOACF250paWithPurge.Text = input.Oacf250PaWith;
                txtOACF250paWithoutPurge.Text = input.Oacf250PaWithout;
                txtOACF500paWithoutPurge.Text = input.Oacf500PaWithout;
                txtOACFm250paWithoutPurge.Text = input.Oacfm250PaWithout;
            }
        }
        #endregion
    }
}
