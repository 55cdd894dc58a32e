/*
 * Runs the page flow of the calculation control: buttons move a DevExpress navigation pane between
 * the Input, Calculation and OrderingKeys pages, and a page-changing guard cancels any switch the
 * current state does not allow. The guard reads the _preventNavigation flag, which is set by
 * SetNavigationEnabled. The first two HandleResult overloads call SetNavigationEnabled after a
 * calculation, and they also store the status and error text and raise CalculationStatusChanged.
 * SetNavigationEvents must run once before the buttons or the guard take effect. The file also
 * switches standard air entry between volume and mass flow, and shows or hides the summer and
 * winter panels.
 */
using DevExpress.XtraBars.Navigation;
using ObveZo.Domain;
using ObveZo.Extensions;
using ObveZo.Model;
using ObveZo.Types;
using SelectVelratia.Domain.Services;
using System;
using System.Windows.Forms;
using ObveZo.Domain.Services;
using ObveZo.Domain.Types;
using Newtonsoft.Json;

namespace ObveZo.Controls
{
    public partial class CalculationControl : UserControl
    {
        /// <summary>
        /// Keeps the Input and Calc radio pairs in step and leaves only one quantity editable. Any
        /// sender other than the two volume buttons is treated as choosing mass. The chosen pair's
        /// boxes become editable and join the tab order; the other pair's boxes become read-only
        /// and are skipped by Tab. Only the Calc boxes change background colour: white when
        /// editable, DefaultBackColor when locked. The Input boxes change only ReadOnly and
        /// TabStop.
        /// </summary>
        private void StandardAirVolumeFlowRate_CheckedChanged(object sender, EventArgs e)
        {
            if (sender == rbInputStandardAirVolumeFlowRate || sender == rbCalcStandardAirVolumeFlowRate)
            {
                rbInputStandardAirVolumeFlowRate.Checked = true;
                rbCalcStandardAirVolumeFlowRate.Checked = true;

                txtCalcStandardAirVolumeSupplyOut.BackColor = System.Drawing.Color.White;
                txtCalcStandardAirVolumeExhaustIn.BackColor = System.Drawing.Color.White;
                txtCalcStandardAirVolumeSupplyOut.ReadOnly = false;
                txtCalcStandardAirVolumeExhaustIn.ReadOnly = false;
                txtInputStandardAirVolumeSupplyOut.ReadOnly = false;
                txtInputStandardAirVolumeExhaustIn.ReadOnly = false;
                txtCalcStandardAirMassSupplyOut.BackColor = DefaultBackColor;
                txtCalcStandardAirMassExhaustIn.BackColor = DefaultBackColor;
                txtCalcStandardAirMassSupplyOut.ReadOnly = true;
                txtCalcStandardAirMassExhaustIn.ReadOnly = true;
                txtInputStandardAirMassSupplyOut.ReadOnly = true;
                txtInputStandardAirMassExhaustIn.ReadOnly = true;

                txtCalcStandardAirVolumeSupplyOut.TabStop = true;
                txtCalcStandardAirVolumeExhaustIn.TabStop = true;
                txtInputStandardAirVolumeSupplyOut.TabStop = true;
                txtInputStandardAirVolumeExhaustIn.TabStop = true;
                txtCalcStandardAirMassSupplyOut.TabStop = false;
                txtCalcStandardAirMassExhaustIn.TabStop = false;
                txtInputStandardAirMassSupplyOut.TabStop = false;
                txtInputStandardAirMassExhaustIn.TabStop = false;
            }
            else
            {
                rbInputStandardAirMassFlowRate.Checked = true;
                rbCalcStandardAirMassFlowRate.Checked = true;

                txtCalcStandardAirMassSupplyOut.BackColor = System.Drawing.Color.White;
                txtCalcStandardAirMassExhaustIn.BackColor = System.Drawing.Color.White;
                txtCalcStandardAirMassSupplyOut.ReadOnly = false;
                txtCalcStandardAirMassExhaustIn.ReadOnly = false;
                txtInputStandardAirMassSupplyOut.ReadOnly = false;
                txtInputStandardAirMassExhaustIn.ReadOnly = false;
                txtCalcStandardAirVolumeSupplyOut.ReadOnly = true;
                txtCalcStandardAirVolumeExhaustIn.ReadOnly = true;
                txtCalcStandardAirVolumeSupplyOut.BackColor = DefaultBackColor;
                txtCalcStandardAirVolumeExhaustIn.BackColor = DefaultBackColor;
                txtInputStandardAirVolumeSupplyOut.ReadOnly = true;
                txtInputStandardAirVolumeExhaustIn.ReadOnly = true;

                txtCalcStandardAirVolumeSupplyOut.TabStop = false;
                txtCalcStandardAirVolumeExhaustIn.TabStop = false;
                txtInputStandardAirVolumeSupplyOut.TabStop = false;
                txtInputStandardAirVolumeExhaustIn.TabStop = false;
                txtCalcStandardAirMassSupplyOut.TabStop = true;
                txtCalcStandardAirMassExhaustIn.TabStop = true;
                txtInputStandardAirMassSupplyOut.TabStop = true;
                txtInputStandardAirMassExhaustIn.TabStop = true;
            }
        }

        /// <summary>
        /// The winter checkbox drives Panel1 and the summer checkbox drives Panel2; an unchecked
        /// box collapses its panel.
        /// </summary>
        private void DisplayHideSummerWinterPanels()
        {
            splitContainerInput2.Panel1Collapsed = !chbInputWinter.Checked;
            splitContainerInput2.Panel2Collapsed = !chbInputSummer.Checked;
        }

        /// <summary>
        /// Casts the pane's index straight to the enum, so the enum's values must match the order
        /// of the pages in the pane.
        /// </summary>
        public NavigationPageType CurrentNavigationPanePage => (NavigationPageType)navigationPane.SelectedPageIndex;

        /// <summary>
        /// Adds handlers with +=, so a second call would attach each one again and every click
        /// would run its handler twice.
        /// </summary>
        private void SetNavigationEvents()
        {
            buttonInputNext.Click += ButtonInputNext_Click;
            buttonCalculationPrevious.Click += ButtonCalculationPrevious_Click;
            buttonCalculationNext.Click += ButtonCalculationNext_Click;
            buttonOrderingKeysPrevious.Click += ButtonOrderingKeysPrevious_Click;
            buttonInputReset.Click += ButtonInputReset_Click;

            navigationPane.SelectedPageChanging += SelectedPageChanging;
        }

        /// <summary>
        /// Each button jumps to a fixed page index taken from NavigationPageType, so pages are
        /// reached by position.
        /// </summary>
        private void ButtonInputNext_Click(object sender, System.EventArgs e)
        {
            navigationPane.SelectedPageIndex = (int)NavigationPageType.Calculation;
        }

        private void ButtonCalculationPrevious_Click(object sender, System.EventArgs e)
        {
            navigationPane.SelectedPageIndex = (int)NavigationPageType.Input;
        }

        private void ButtonCalculationNext_Click(object sender, System.EventArgs e)
        {
            navigationPane.SelectedPageIndex = (int)NavigationPageType.OrderingKeys;
        }

        private void ButtonOrderingKeysPrevious_Click(object sender, System.EventArgs e)
        {
            navigationPane.SelectedPageIndex = (int)NavigationPageType.Calculation;
        }

        private void ButtonInputReset_Click(object sender, System.EventArgs e)
        {
            ResetTableLayout();
        }

        /// <summary>
        /// The checks run in a fixed order, and any failure cancels the switch and keeps the user
        /// on the current page. Field validation comes first. Next comes the block set by a failed
        /// calculation. Last, the current control's value is pushed into the view model, and only
        /// then does ControlChangedValue decide. That value is written even when
        /// ControlChangedValue goes on to cancel.
        /// </summary>
        private void SelectedPageChanging(object sender, SelectedPageChangingEventArgs e)
        {
            if (!ValidateControlsOnPage())
            {
                e.Cancel = true;
                return;
            }

            if (_preventNavigation)
            {
                e.Cancel = true;
                return;
            }

            _viewModel.UpdateModelValue(_currentControl, null);

            if (!ControlChangedValue(false, ""))
            {
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Disabling alone would only stop the buttons. Setting _preventNavigation as well makes
        /// SelectedPageChanging refuse any other page change while a calculation is in a failed
        /// state.
        /// </summary>
        private void SetNavigationEnabled(bool enabled)
        {
            buttonInputNext.Enabled = enabled;
            buttonCalculationPrevious.Enabled = enabled;
            buttonCalculationNext.Enabled = enabled;
            buttonOrderingKeysPrevious.Enabled = enabled;

            _preventNavigation = !enabled;
        }

        #region Result_Handling

        /// <summary>
        /// Merges the rotor and case results. Only when both are CalculationOk does navigation open
        /// and the method return true. Otherwise the rotor result wins: with a rotor error and a
        /// case error, the status is the rotor's. The case result is shown only when the rotor is
        /// OK. Every branch looks up the error text by the enum name and raises
        /// CalculationStatusChanged.
        /// </summary>
        private bool HandleResult(VelratiaResultType rotorResultType, VelratiaResultType caseResultType)
        {
            if (rotorResultType == VelratiaResultType.CalculationOk && caseResultType == VelratiaResultType.CalculationOk)
            {
                CalculationStatus = rotorResultType;
                CalculationErrorText = TranslationService.GetPhrase(rotorResultType.ToString());
                SetNavigationEnabled(true);
                CalculationStatusChanged?.Invoke(this, new EventArgs());

                return true;
            }

            if (rotorResultType != VelratiaResultType.CalculationOk)
            {
                CalculationStatus = rotorResultType;
                CalculationErrorText = TranslationService.GetPhrase(rotorResultType.ToString());
                SetNavigationEnabled(false);
                CalculationStatusChanged?.Invoke(this, new EventArgs());

                return false;
            }

            CalculationStatus = caseResultType;
            CalculationErrorText = TranslationService.GetPhrase(caseResultType.ToString());
            SetNavigationEnabled(false);
            CalculationStatusChanged?.Invoke(this, new EventArgs());

            return false;
        }

        /// <summary>
        /// Same rule for a single result: CalculationOk unlocks navigation and returns true, and
        /// any other value locks it and returns false. The status and translated text are stored
        /// before the branch, so they are updated in both cases.
        /// </summary>
        private bool HandleResult(VelratiaResultType resultType)
        {
            CalculationStatus = resultType;
            CalculationErrorText = TranslationService.GetPhrase(resultType.ToString());

            if (resultType == VelratiaResultType.CalculationOk)
            {
                SetNavigationEnabled(true);
                CalculationStatusChanged?.Invoke(this, new EventArgs());
                return true;
            }

            SetNavigationEnabled(false);
            CalculationStatusChanged?.Invoke(this, new EventArgs());
            return false;
        }

        /// <summary>
        /// Stores the given message without translation. It leaves navigation and the event
        /// untouched and returns true whatever resultType is.
        /// </summary>
        private bool HandleResult(string message, VelratiaResultType resultType)
        {
            CalculationStatus = resultType;
            CalculationErrorText = message;
            return true;
        }

        #endregion

        /// <summary>
        /// Runs three startup steps in order: label and button translations, then labels with
        /// units, then the initial state of the panels.
        /// </summary>
        private void InitFormControlsLablesPanels()
        {
            // set form lable text to swe and translations msg's
            SetFormLabelAndButtonTranslations();

            // set form lablesText with units - change of units in settings the translated text will be uppen units text
            SetFormLabelWithTranslatedUnits();

            // enable and hide the control panels
            EnableAndHideControlPanelsAtStartUp();

        }

    }
}
