using System.Collections.Generic;
using System.Windows.Forms;
using SelectVelratia.Domain.Enums;
using SelectVelratia.Domain.Services;

namespace ObveZo.Controls
{
    public partial class CalculationControl : UserControl
    {
        #region Calculation page

        /// <summary>
        /// Fills the calculation (results) page from the view model and the results of the last
        /// successful calculation. A season that is not selected holds an empty result, so its
        /// columns show what that empty result gives.
        /// </summary>
        private void PopulateCalculation()
        {
            // The flag counts, so this nests inside Populate. While it is raised, UpdateModelValue
            // ignores the changes made below.
            _viewModel.SuspendEventHandling = true;

            // The input fields of this page, in the display unit and with the formats of the input
            // page. Pressure difference and altitude are read back by GetLeakageData, the PDF and
            // the pressure-drop captions.
            rbCalcStandardAirVolumeFlowRate.Checked = _viewModel.rbCalcStandardAirVolumeFlowRate;
            rbCalcStandardAirMassFlowRate.Checked = _viewModel.rbCalcStandardAirMassFlowRate;
            UpdateAirFlowControlsOnCalculation();
            txtCalcRotationalSpeed.Text = _viewModel.txtCalcRotationalSpeed.ToString("0");
            txtCalcAltitude.Text = _viewModel.txtCalcAltitude.ToString("0");
            txtCalcAtmosphericPressure.Text = _viewModel.txtCalcAtmosphericPressure.ToString(DecForUnit(ThreeDecimals, TwoDecimals));
            txtCalcPressDiff.Text = _viewModel.txtCalcPressDiff.ToString(DecForUnit("0", TwoDecimals));
            rbCalcRelativeHumidity.Checked = _viewModel.rbCalcRelativeHumidity;
            rbCalcAbsoluteHumidity.Checked = _viewModel.rbCalcAbsoluteHumidity;
            rbCalcWetBulb.Checked = _viewModel.rbCalcWetBulb;
            ToggleAirStateInput();

            // The selected rotor, as on the ordering-keys page. The diameter is kept in cm; the
            // page and the PDF read it in mm (SI) or inches.
            lblCalcRotorDesign.Text = cbInputRotorDesign.Text;
            lblCalcFoilspacing.Text = cbInputFoilSpacing.Text;
            lblCalcDiameter.Text = _viewModel.DisplayUnit == UnitType.SI
                ? (_viewModel.Diameter * 10).ToString()
                : _convertService.FromSIToCorrectUnit(DataType.Diameter, (double)_viewModel.Diameter, _viewModel.DisplayUnit).ToString(OneDecimal);

            // Air states come before the technical performance: the pressure-drop captions set
            // there read the inlet boxes of both seasons. A season that is not selected is filled
            // first, so the boxes both seasons write (the leakage face velocity, the Eurovent OACF
            // and EATR with purge) end with the figures of a calculated season.
            if (_viewModel.chbInputSummer)
            {
                PopulateWinterAirStates();
                PopulateSummerAirStates();
                PopulateWinterTechnicalPerformance();
                PopulateSummerTechnicalPerformance();
            }
            else
            {
                PopulateSummerAirStates();
                PopulateWinterAirStates();
                PopulateSummerTechnicalPerformance();
                PopulateWinterTechnicalPerformance();
            }

            // Last word on the AHRI or Eurovent panels, by the calculation's and the customer's
            // range; the only method that fills the AHRI OACF and EATR boxes.
            ProductRangeSpecifics();

            // Reads the standard flows the air-state methods have just stored in the input. It
            // runs before PopulateOrderingKeys and the PDF, which read the rating.
            SetAHRIrating();

            _viewModel.SuspendEventHandling = false;
        }

        #endregion

        #region PDF

        /// <summary>
        /// Row labels of the AHRI leakage table, in the order of GetPDFLeakageData_AHRI and
        /// GetPDFLeakagePrefixes_AHRI: pressure difference, EATR, OACF. The PDF shows the first row
        /// as the table header, so its label is not printed. The EATR and OACF rows carry the
        /// purge caption of the results page; the prefixes name the figure.
        /// </summary>
        private List<string> GetPDFLeakageDataLabels_AHRI()
        {
            return new List<string>
            {
                TranslationService.GetPhrase("pressure_difference"),
                TranslationService.GetPhrase("with_purge"),
                TranslationService.GetPhrase("with_purge")
            };
        }

        /// <summary>
        /// Row labels of the Eurovent leakage table, in the order of GetPDFLeakageData_Eurovent and
        /// GetPDFLeakagePrefixes_Eurovent: EATR with purge, EATR without purge, OACF with purge,
        /// OACF without purge. The unit sits in the prefix ("EATR (%)"), so the labels are the
        /// results page's purge captions without it.
        /// </summary>
        private List<string> GetPDFLeakageDataLabels_Eurovent()
        {
            return new List<string>
            {
                TranslationService.GetPhrase("with_purge"),
                TranslationService.GetPhrase("without_purge"),
                TranslationService.GetPhrase("with_purge"),
                TranslationService.GetPhrase("without_purge")
            };
        }

        #endregion
    }
}
