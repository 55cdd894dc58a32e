/*
 * Loads the calculation's input page from the view model and connects the page's controls back to
 * it. PopulateInput copies every stored value into its control while SuspendEventHandling is set,
 * with number formats chosen by the current display unit. It filters the rotor design and foil
 * spacing lists against each other and shows either the direct-select panel or the rotor grid. The
 * Add* methods subscribe handlers so that edits go to UpdateModelValue, changes raise
 * ControlChangedValueEvent and focus raises OnFocus. When a direct-select combo box loses focus,
 * its typed size is checked against its list's range, and a diameter change also sets the rotor
 * type defaults.
 */
using ObveZo.Domain.Types;
using ObveZo.Extensions;
using ObveZo.Model;
using SelectVelratia.Domain.Entities;
using SelectVelratia.Domain.Enums;
using SelectVelratia.Domain.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ObveZo.Controls
{
    public partial class CalculationControl : UserControl
    {
        #region Public Methods

        /// <summary>
        /// Rebuilds every input control from the view model. The order matters: air-flow boxes
        /// follow the flow-rate radio buttons, foil spacing is chosen before rotor design because
        /// it filters the rotor list, and the helpers at the end depend on the direct/table choice
        /// made just above them.
        /// </summary>
        public void PopulateInput()
        {
            // Setting controls below raises their CheckedChanged, SelectedIndexChanged and similar
            // events, and the flag stays set across all of these, including those raised in the
            // helpers called near the end, until the last line clears it.
            _viewModel.SuspendEventHandling = true;
            txtInputCalculationName.Text = _viewModel.txtInputCalculationName;
            rbInputStandardAirVolumeFlowRate.Checked = _viewModel.rbInputStandardAirVolumeFlowRate;
            rbInputStandardAirMassFlowRate.Checked = _viewModel.rbInputStandardAirMassFlowRate;
            UpdateInputAirFlowControls();

            // Temperatures use OneDecimal and humidities are rounded to whole numbers, so a stored
            // 45.6 humidity shows as "46".
            txtInputOutdoorTemperatureWinter.Text = _viewModel.txtInputOutdoorTemperatureWinter.ToString(OneDecimal);
            txtInputOutdoorAirHumidityWinter.Text = _viewModel.txtInputOutdoorAirHumidityWinter.ToString("0");
            txtInputReturnTemperatureWinter.Text = _viewModel.txtInputReturnTemperatureWinter.ToString(OneDecimal);
            txtInputReturnAirHumidityWinter.Text = _viewModel.txtInputReturnAirHumidityWinter.ToString("0");
            txtInputOutdoorTemperatureSummer.Text = _viewModel.txtInputOutdoorTemperatureSummer.ToString(OneDecimal);
            txtInputOutdoorAirHumiditySummer.Text = _viewModel.txtInputOutdoorAirHumiditySummer.ToString("0");
            txtInputReturnTemperatureSummer.Text = _viewModel.txtInputReturnTemperatureSummer.ToString(OneDecimal);
            txtInputReturnAirHumiditySummer.Text = _viewModel.txtInputReturnAirHumiditySummer.ToString("0");

            txtInputRotationalSpeed.Text = _viewModel.txtInputRotationalSpeed.ToString("0");
            txtInputAltitude.Text = _viewModel.txtInputAltitude.ToString("0");
            // SI pressure shows ThreeDecimals, and any other unit shows TwoDecimals.
            txtInputAtmosphericPressure.Text = _viewModel.txtInputAtmosphericPressure.ToString(VelratiaContext.GetCurrentDisplayUnit() == UnitType.SI ? ThreeDecimals : TwoDecimals);
            // The pressure difference is a whole number in SI and uses TwoDecimals in other units.
            txtInputPressDiff.Text = _viewModel.txtInputPressDiff.ToString(VelratiaContext.GetCurrentDisplayUnit() == UnitType.SI ? "0" : TwoDecimals);

            chbInputWinter.Checked = _viewModel.chbInputWinter;
            chbInputSummer.Checked = _viewModel.chbInputSummer;
            // Both lists are filtered through the dictionaries rotorDesignFilterList and
            // foilSpacingFilterList, whose values are flags keyed by item Value.
            cbInputRotorDesign.DataSource = _viewModel.cbInputRotorDesignListFiltered(rotorDesignFilterList);
            cbInputFoilSpacing.DataSource = _viewModel.cbInputFoilSpacingListFiltered(foilSpacingFilterList);

            // With either list empty there is nothing valid to select, so both selections are left
            // as the new data sources set them.
            if (cbInputRotorDesign.Items.Count > 0 && cbInputFoilSpacing.Items.Count > 0)
            {
                try
                {
                    // SingleOrDefault yields null when the stored value has been filtered out, and
                    // it throws if two items share the Value; that exception reaches the catch
                    // below.
                    cbInputFoilSpacing.SelectedItem = _viewModel.cbInputFoilSpacingListFiltered(foilSpacingFilterList).SingleOrDefault(x => x.Value == (int)_viewModel.cbInputFoilSpacing);
                    //If not present, use first foil spacing.
                    if (cbInputFoilSpacing.SelectedItem == null)
                        cbInputFoilSpacing.SelectedItem = _viewModel.cbInputFoilSpacingListFiltered(foilSpacingFilterList).FirstOrDefault();

                    // Foil spacings 10, 11 and 12 exclude rotor design key 5. The rotor list is
                    // rebound only when that key is in the filter dictionary, and its flag is
                    // reset both ways, so a later change of spacing restores the design.
                    if (((ListItemModel)cbInputFoilSpacing.SelectedItem).Value.In(10, 11, 12))
                    {
                        //Hide the rotor design with key 5
                        if (rotorDesignFilterList.ContainsKey(5))
                        {
                            // For example, a stored foil spacing of 11 sets key 5 to false, the
                            // rotor list is rebound without it, and a stored rotor design of 5
                            // then finds no match and falls back to the first entry.
                            rotorDesignFilterList[5] = false;
                            cbInputRotorDesign.DataSource = _viewModel.cbInputRotorDesignListFiltered(rotorDesignFilterList);
                        }
                    }
                    else
                    {
                        //Show the rotor design with key 5
                        if (rotorDesignFilterList.ContainsKey(5))
                        {
                            rotorDesignFilterList[5] = true;
                            cbInputRotorDesign.DataSource = _viewModel.cbInputRotorDesignListFiltered(rotorDesignFilterList);
                        }
                    }


                    // The rotor design is matched only after the filter above has settled, so the
                    // stored value is looked up in the list the combo box now shows.
                    cbInputRotorDesign.SelectedItem = _viewModel.cbInputRotorDesignListFiltered(rotorDesignFilterList).SingleOrDefault(x => x.Value == (int)_viewModel.cbInputRotorDesign);

                    //If not present, use first rotor design.
                    if (cbInputRotorDesign.SelectedItem == null)
                        cbInputRotorDesign.SelectedItem = _viewModel.cbInputRotorDesignListFiltered(rotorDesignFilterList).FirstOrDefault();
                }
                catch (Exception ex) { Console.WriteLine(ex.ToString()); }
            }

            // Widths are set after the data sources are final so that they fit the entries now
            // shown.
            this.cbInputRotorDesign.SetDropDownWidth();
            this.cbInputFoilSpacing.SetDropDownWidth();

            rbInputDirectSelect.Checked = _viewModel.rbInputDirectSelect;
            rbInputTableSelect.Checked = _viewModel.rbInputTableSelect;

            //These radio buttons determine which type of calculation is made
            rbOptionDiameter.Checked = _viewModel.rbOptionDiameter;
            rbOptionWidthHeight.Checked = _viewModel.rbOptionWidthHeight;

            // Direct select shows the size panel and hides the grid, and table select does the
            // reverse; only one of the two is visible at a time.
            if (rbInputDirectSelect.Checked)
            {
                panelInputDirectSelect.Visible = true;
                gridControl.Visible = false;
            }
            else
            {
                panelInputDirectSelect.Visible = false;
                gridControl.Visible = true;
            }

            // These three helpers run while event handling is still suspended, so their control
            // assignments are covered by the flag as well.
            DisplayHideSummerWinterPanels();
            PopulateInputDirectSelectControlValues();
            UpdateInputDataGridControl();

            _viewModel.SuspendEventHandling = false;
        }

        public void ValidateRotorDesignAndFoilSpacingSelection(Dictionary<int, bool> rotorDesignSelection, Dictionary<int, bool> FoilSpacingSelection)
        {
        }

        /// <summary>
        /// Binds the diameter, width, height and ordering-key combo boxes to their view-model lists
        /// and then writes each stored size into its box. Each DataSource is set before its Text,
        /// so the stored text takes the place of whatever the binding put in the box.
        /// </summary>
        public void PopulateInputDirectSelectControlValues()
        {
            cbInputDiameter.DataSource = _viewModel.cbInputDiameterList;
            lblInputDiameterSpan.Text = _viewModel.lblInputDiameterSpan;
            // A stored size of zero or less leaves the box as the binding set it. In SI only the
            // SI number is shown; otherwise the text combines both units, for example a stored 40
            // with an SI value of 100 shows "40 (100 cm)", with "cm" run through
            // TranslationService.
            if (_viewModel.cbInputDiameter > 0)
            {
                cbInputDiameter.Text = VelratiaContext.GetCurrentDisplayUnit() == UnitType.SI
                    ? _viewModel.cbInputDiameterOnlySI.ToString() //Just SI value
                    : _viewModel.cbInputDiameter.ToString() + " (" + _viewModel.cbInputDiameterOnlySI.ToString() + " " + TranslationService.GetPhrase("cm") + ")"; //Combined value
            }


            cbInputWidth.DataSource = _viewModel.cbInputWidthList;
            cbInputHeight.DataSource = _viewModel.cbInputHeightList;
            if (_viewModel.cbInputWidth > 0)
            {
                cbInputWidth.Text = VelratiaContext.GetCurrentDisplayUnit() == UnitType.SI
                    ? _viewModel.cbInputWidthOnlySI.ToString()   //Just SI value
                    : _viewModel.cbInputWidth.ToString() + " (" + _viewModel.cbInputWidthOnlySI.ToString() + " " + TranslationService.GetPhrase("cm") + ")"; //Combined value
            }

            if (_viewModel.cbInputHeight > 0)
            {
                cbInputHeight.Text = VelratiaContext.GetCurrentDisplayUnit() == UnitType.SI
                    ? _viewModel.cbInputHeightOnlySI.ToString()   //Just SI value
                    : _viewModel.cbInputHeight.ToString() + " (" + _viewModel.cbInputHeightOnlySI.ToString() + " " + TranslationService.GetPhrase("cm") + ")"; //Combined value
            }

            lblInputHeightSpan.Text = _viewModel.lblInputHeightSpan;
            lblInputWidthSpan.Text = _viewModel.lblInputWidthSpan;


            cbOrderingKeysWidth.DataSource = _viewModel.cbOrderingKeysWidthList;
            cbOrderingKeysHeight.DataSource = _viewModel.cbOrderingKeysHeightList;


            if (_viewModel.cbOrderingKeysWidth > 0)
            {
                cbOrderingKeysWidth.Text = VelratiaContext.GetCurrentDisplayUnit() == UnitType.SI
                    ? _viewModel.cbOrderingKeysWidthOnlySI.ToString()   //Just SI value
                    : _viewModel.cbOrderingKeysWidth.ToString() + " (" + _viewModel.cbOrderingKeysWidthOnlySI.ToString() + " " + TranslationService.GetPhrase("cm") + ")"; //Combined value
            }

            if (_viewModel.cbOrderingKeysHeight > 0)
            {
                cbOrderingKeysHeight.Text = VelratiaContext.GetCurrentDisplayUnit() == UnitType.SI
                    ? _viewModel.cbOrderingKeysHeightOnlySI.ToString()   //Just SI value
                    : _viewModel.cbOrderingKeysHeight.ToString() + " (" + _viewModel.cbOrderingKeysHeightOnlySI.ToString() + " " + TranslationService.GetPhrase("cm") + ")"; //Combined value
            }

            // The ordering-key span labels reuse the input height and width span texts, so both
            // pairs show the same ranges.
            lblOrderingKeyCasingHeightSpan.Text = _viewModel.lblInputHeightSpan;
            lblOrderingKeyCasingWidthSpan.Text = _viewModel.lblInputWidthSpan;
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Formats all four air-flow boxes, volume and mass alike, with one format. SI uses
        /// ThreeDecimals except for cubic metres per hour, which uses whole numbers, and any other
        /// unit uses OneDecimal.
        /// </summary>
        private void UpdateInputAirFlowControls()
        {
            string decimalPlaces = "0";
            if (VelratiaContext.GetCurrentDisplayUnit() == UnitType.SI)
            {
                decimalPlaces = ThreeDecimals;
                if (VelratiaContext.GetCurrentCubicmeter() == UnitCubicmeterType.CubicmeterPerHour)
                {
                    decimalPlaces = "0";
                }
            }
            else
            {
                decimalPlaces = OneDecimal;
            }

            txtInputStandardAirVolumeSupplyOut.Text = _viewModel.txtInputStandardAirVolumeSupplyOut.ToString(decimalPlaces);
            txtInputStandardAirVolumeExhaustIn.Text = _viewModel.txtInputStandardAirVolumeExhaustIn.ToString(decimalPlaces);
            txtInputStandardAirMassSupplyOut.Text = _viewModel.txtInputStandardAirMassSupplyOut.ToString(decimalPlaces);
            txtInputStandardAirMassExhaustIn.Text = _viewModel.txtInputStandardAirMassExhaustIn.ToString(decimalPlaces);
        }

        /// <summary>
        /// Reads FilteredRotorDiameterList once and passes the same list to both the grid
        /// conversion and the row selection, so the selected row is found in the data the grid
        /// shows.
        /// </summary>
        private void UpdateInputDataGridControl()
        {
            var filteredRotorDiameterList = _viewModel.FilteredRotorDiameterList;
            gridControl.DataSource = _viewModel.ConvertFilteredRotorDiameterList(filteredRotorDiameterList);

            // In SI, the grid column at index 1 is hidden.
            if (VelratiaContext.GetCurrentDisplayUnit() == UnitType.SI)
                gridView.Columns[1].Visible = false;

            SelectRotorDiameterInTable(filteredRotorDiameterList);
        }

        /// <summary>
        /// Sends user edits to the view model. Text boxes commit when they lose focus, and choices
        /// commit on CheckedChanged or SelectedIndexChanged. The size combo boxes are wired to
        /// both, so picking from the list and typing a value both reach the model.
        /// </summary>
        private void AddUpdateModelEventToControlsOnInput()
        {
            // The calculation name is wired here only and is not subscribed to
            // ControlChangedValueEvent below.
            txtInputCalculationName.LostFocus += _viewModel.UpdateModelValue;

            rbInputStandardAirVolumeFlowRate.CheckedChanged += _viewModel.UpdateModelValue;
            rbInputStandardAirMassFlowRate.CheckedChanged += _viewModel.UpdateModelValue;

            txtInputStandardAirVolumeSupplyOut.LostFocus += _viewModel.UpdateModelValue;
            txtInputStandardAirVolumeExhaustIn.LostFocus += _viewModel.UpdateModelValue;

            txtInputStandardAirMassSupplyOut.LostFocus += _viewModel.UpdateModelValue;
            txtInputStandardAirMassExhaustIn.LostFocus += _viewModel.UpdateModelValue;

            txtInputOutdoorTemperatureWinter.LostFocus += _viewModel.UpdateModelValue;
            txtInputOutdoorAirHumidityWinter.LostFocus += _viewModel.UpdateModelValue;
            txtInputReturnTemperatureWinter.LostFocus += _viewModel.UpdateModelValue;
            txtInputReturnAirHumidityWinter.LostFocus += _viewModel.UpdateModelValue;

            txtInputOutdoorTemperatureSummer.LostFocus += _viewModel.UpdateModelValue;
            txtInputOutdoorAirHumiditySummer.LostFocus += _viewModel.UpdateModelValue;
            txtInputReturnTemperatureSummer.LostFocus += _viewModel.UpdateModelValue;
            txtInputReturnAirHumiditySummer.LostFocus += _viewModel.UpdateModelValue;

            txtInputRotationalSpeed.LostFocus += _viewModel.UpdateModelValue;

            txtInputAltitude.LostFocus += _viewModel.UpdateModelValue;
            txtInputPressDiff.LostFocus += _viewModel.UpdateModelValue;

            chbInputWinter.CheckedChanged += _viewModel.UpdateModelValue;
            chbInputSummer.CheckedChanged += _viewModel.UpdateModelValue;

            cbInputRotorDesign.SelectedIndexChanged += _viewModel.UpdateModelValue;
            cbInputFoilSpacing.SelectedIndexChanged += _viewModel.UpdateModelValue;

            rbInputDirectSelect.CheckedChanged += _viewModel.UpdateModelValue;
            rbInputTableSelect.CheckedChanged += _viewModel.UpdateModelValue;

            rbOptionDiameter.CheckedChanged += _viewModel.UpdateModelValue;
            rbOptionWidthHeight.CheckedChanged += _viewModel.UpdateModelValue;
            cbInputDiameter.SelectedIndexChanged += _viewModel.UpdateModelValue;
            cbInputWidth.SelectedIndexChanged += _viewModel.UpdateModelValue;
            cbInputHeight.SelectedIndexChanged += _viewModel.UpdateModelValue;

            cbInputDiameter.LostFocus += _viewModel.UpdateModelValue;
            cbInputWidth.LostFocus += _viewModel.UpdateModelValue;
            cbInputHeight.LostFocus += _viewModel.UpdateModelValue;
        }

        /// <summary>
        /// Subscribes ControlChangedValueEvent for the same inputs as the model update, except the
        /// calculation name. It also adds range checks for the five direct-select combo boxes and
        /// rotor-type defaults for the diameter box.
        /// </summary>
        private void AddChangeEventToControlsOnInput()
        {
            chbInputWinter.CheckedChanged += ControlChangedValueEvent;
            chbInputSummer.CheckedChanged += ControlChangedValueEvent;

            rbInputDirectSelect.CheckedChanged += ControlChangedValueEvent;
            rbInputTableSelect.CheckedChanged += ControlChangedValueEvent;

            txtInputStandardAirVolumeSupplyOut.LostFocus += ControlChangedValueEvent;
            txtInputStandardAirVolumeExhaustIn.LostFocus += ControlChangedValueEvent;

            txtInputStandardAirMassSupplyOut.LostFocus += ControlChangedValueEvent;
            txtInputStandardAirMassExhaustIn.LostFocus += ControlChangedValueEvent;

            txtInputOutdoorTemperatureWinter.LostFocus += ControlChangedValueEvent;
            txtInputOutdoorAirHumidityWinter.LostFocus += ControlChangedValueEvent;
            txtInputReturnTemperatureWinter.LostFocus += ControlChangedValueEvent;
            txtInputReturnAirHumidityWinter.LostFocus += ControlChangedValueEvent;

            txtInputOutdoorTemperatureSummer.LostFocus += ControlChangedValueEvent;
            txtInputOutdoorAirHumiditySummer.LostFocus += ControlChangedValueEvent;
            txtInputReturnTemperatureSummer.LostFocus += ControlChangedValueEvent;
            txtInputReturnAirHumiditySummer.LostFocus += ControlChangedValueEvent;

            txtInputRotationalSpeed.LostFocus += ControlChangedValueEvent;

            txtInputAltitude.LostFocus += ControlChangedValueEvent;
            txtInputPressDiff.LostFocus += ControlChangedValueEvent;

            cbInputDiameter.SelectedIndexChanged += ControlChangedValueEvent;
            cbInputWidth.SelectedIndexChanged += ControlChangedValueEvent;
            cbInputHeight.SelectedIndexChanged += ControlChangedValueEvent;

            rbOptionDiameter.CheckedChanged += ControlChangedValueEvent;
            rbOptionWidthHeight.CheckedChanged += ControlChangedValueEvent;

            cbInputRotorDesign.SelectedIndexChanged += ControlChangedValueEvent;
            cbInputFoilSpacing.SelectedIndexChanged += ControlChangedValueEvent;

            // The ordering-key combo boxes get no UpdateModelValue subscription; their model
            // values are written only by DirectSelectComboBox_LostFocus.
            cbInputDiameter.LostFocus += DirectSelectComboBox_LostFocus;
            cbInputWidth.LostFocus += DirectSelectComboBox_LostFocus;
            cbInputHeight.LostFocus += DirectSelectComboBox_LostFocus;
            cbOrderingKeysWidth.LostFocus += DirectSelectComboBox_LostFocus;
            cbOrderingKeysHeight.LostFocus += DirectSelectComboBox_LostFocus;
            // Handlers on one event run in the order they were added, so for subscriptions made
            // here the diameter range check runs before SetDefaultValues.
            cbInputDiameter.LostFocus += SetDefaultValues;
        }

        /// <summary>
        /// In general, in the UI it will determine the (default) value of some system parameters that could change upon this change
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SetDefaultValues(object sender,EventArgs e)
        {
            // To the rotor sizes
            if(sender== cbInputDiameter)
            {
                // Nothing to read while the list is empty (no rotor suits the flow, or the engine refused).
                if (cbInputDiameter.SelectedValue == null) return;
                // In imperial units SelectedValue looks like "40 (100 cm)", and the number after
                // '(' is taken, giving 100 here. In SI the whole value is a plain integer (cm).
                int diameter = VelratiaContext.GetCurrentDisplayUnit() == UnitType.Imperial ? int.Parse(cbInputDiameter.SelectedValue.ToString().Split('(')[1].Split()[0]) : int.Parse(cbInputDiameter.SelectedValue.ToString());

                // 250 feels like a reasonable default for this parameter
                if (diameter>250)
                {
                    // The diameter is compared in centimetres in both unit systems, because the
                    // imperial branch reads the cm part. So "40 (100 cm)" gives 100 and chooses
                    // PURR, while 300 cm chooses PUMR and also sets CaseDrive.
                    _viewModel.DomainModel.Input.RotorType = RotorRotorType.PUMR;
                    _viewModel.DomainModel.Input.CaseDrive = CaseDriveType.WithoutMotorCalculatedForHeatRecovery;
                }
                else
                {
                    // At 250 cm or less only RotorType changes, and CaseDrive keeps its earlier
                    // value.
                    _viewModel.DomainModel.Input.RotorType = RotorRotorType.PURR;
                }
            }
            else
            {
                // Any sender other than the diameter combo box sets PUML without reading a value.
                _viewModel.DomainModel.Input.RotorType = RotorRotorType.PUML;
            }          
            
        }
        /// <summary>
        /// Raises OnFocus when the text boxes and the three size combo boxes get focus. The
        /// calculation name, the ordering-key boxes, the check boxes and the radio buttons are not
        /// included.
        /// </summary>
        private void AddEnterEventToControlsOnInput()
        {
            txtInputStandardAirVolumeSupplyOut.GotFocus += OnFocus;
            txtInputStandardAirVolumeExhaustIn.GotFocus += OnFocus;

            txtInputStandardAirMassSupplyOut.GotFocus += OnFocus;
            txtInputStandardAirMassExhaustIn.GotFocus += OnFocus;

            txtInputOutdoorTemperatureWinter.GotFocus += OnFocus;
            txtInputOutdoorAirHumidityWinter.GotFocus += OnFocus;
            txtInputReturnTemperatureWinter.GotFocus += OnFocus;
            txtInputReturnAirHumidityWinter.GotFocus += OnFocus;

            txtInputOutdoorTemperatureSummer.GotFocus += OnFocus;
            txtInputOutdoorAirHumiditySummer.GotFocus += OnFocus;
            txtInputReturnTemperatureSummer.GotFocus += OnFocus;
            txtInputReturnAirHumiditySummer.GotFocus += OnFocus;

            txtInputRotationalSpeed.GotFocus += OnFocus;

            txtInputAltitude.GotFocus += OnFocus;
            txtInputPressDiff.GotFocus += OnFocus;

            cbInputDiameter.GotFocus += OnFocus;
            cbInputWidth.GotFocus += OnFocus;
            cbInputHeight.GotFocus += OnFocus;
        }

        /// <summary>
        /// Checks typed sizes against the range of the combo box's list. The first and last list
        /// entries are the bounds, so each list is expected in ascending order. The number before
        /// any '(' is parsed, so "40 (100 cm)" gives a bound of 40, and int.Parse accepts the space
        /// left before the bracket.
        /// </summary>
        private void DirectSelectComboBox_LostFocus(object sender, EventArgs e)
        {
            var value = 0;
            int min = 0;
            int max = 0;

            // While isCalcEventFrozenForUpdate is set, no check runs and no change event is
            // raised.
            if (!isCalcEventFrozenForUpdate)
            {
                if (sender == cbInputDiameter)
                {
                    // Only a plain integer parses here. Text in the combined "40 (100 cm)" form
                    // fails TryParse and leaves the model value unchanged, but the change event
                    // still fires. An empty list (no range to clamp to) is skipped the same way.
                    if (((ComboBox)sender).Items.Count > 0 && Int32.TryParse(((ComboBox)sender).Text, out value))
                    {
                        min = int.Parse(_viewModel.cbInputDiameterList.First().Split('(')[0]);
                        max = int.Parse(_viewModel.cbInputDiameterList.Last().Split('(')[0]);
                        // In range, the typed value is stored as it is. For example, with a list
                        // from 50 to 250, a typed 120 is stored as 120, and a typed 300 resets the
                        // box to the first entry and stores 50.
                        if (min <= value && max >= value)
                        {
                            _viewModel.cbInputDiameter = value;
                        }
                        else
                        {
                            // The box text becomes the whole first entry, including any "(… cm)"
                            // part, while the model gets only its leading number.
                            cbInputDiameter.Text = _viewModel.cbInputDiameterList.First().ToString();
                            _viewModel.cbInputDiameter = int.Parse(_viewModel.cbInputDiameterList.First().Split('(')[0]);
                        }
                    }
                }
                else if (sender == cbInputWidth)
                {
                    // The same range check as for the diameter, applied to the width list.
                    if (((ComboBox)sender).Items.Count > 0 && Int32.TryParse(((ComboBox)sender).Text, out value))
                    {
                        min = int.Parse(_viewModel.cbInputWidthList.First().Split('(')[0]);
                        max = int.Parse(_viewModel.cbInputWidthList.Last().Split('(')[0]);
                        if (min <= value && max >= value)
                        {
                            _viewModel.cbInputWidth = value;
                        }
                        else
                        {
                            cbInputWidth.Text = _viewModel.cbInputWidthList.First().ToString();
                            _viewModel.cbInputWidth = int.Parse(_viewModel.cbInputWidthList.First().Split('(')[0]);
                        }
                    }
                }
                else if (sender == cbInputHeight)
                {
                    // The same range check, applied to the height list.
                    if (((ComboBox)sender).Items.Count > 0 && Int32.TryParse(((ComboBox)sender).Text, out value))
                    {
                        min = int.Parse(_viewModel.cbInputHeightList.First().Split('(')[0]);
                        max = int.Parse(_viewModel.cbInputHeightList.Last().Split('(')[0]);
                        if (min <= value && max >= value)
                        {
                            _viewModel.cbInputHeight = value;
                        }
                        else
                        {
                            cbInputHeight.Text = _viewModel.cbInputHeightList.First().ToString();
                            _viewModel.cbInputHeight = int.Parse(_viewModel.cbInputHeightList.First().Split('(')[0]);
                        }
                    }
                }
                else if (sender == cbOrderingKeysWidth)
                {
                    // The same range check, applied to the ordering-key width list.
                    if (((ComboBox)sender).Items.Count > 0 && Int32.TryParse(((ComboBox)sender).Text, out value))
                    {
                        min = int.Parse(_viewModel.cbOrderingKeysWidthList.First().Split('(')[0]);
                        max = int.Parse(_viewModel.cbOrderingKeysWidthList.Last().Split('(')[0]);
                        if (min <= value && max >= value)
                        {
                            _viewModel.cbOrderingKeysWidth = value;
                        }
                        else
                        {
                            cbOrderingKeysWidth.Text = _viewModel.cbOrderingKeysWidthList.First().ToString();
                            _viewModel.cbOrderingKeysWidth = int.Parse(_viewModel.cbOrderingKeysWidthList.First().Split('(')[0]);
                        }
                    }
                }
                else if (sender == cbOrderingKeysHeight)
                {
                    // The same range check, applied to the ordering-key height list.
                    if (((ComboBox)sender).Items.Count > 0 && Int32.TryParse(((ComboBox)sender).Text, out value))
                    {
                        min = int.Parse(_viewModel.cbOrderingKeysHeightList.First().Split('(')[0]);
                        max = int.Parse(_viewModel.cbOrderingKeysHeightList.Last().Split('(')[0]);
                        if (min <= value && max >= value)
                        {
                            _viewModel.cbOrderingKeysHeight = value;
                        }
                        else
                        {
                            cbOrderingKeysHeight.Text = _viewModel.cbOrderingKeysHeightList.First().ToString();
                            _viewModel.cbOrderingKeysHeight = int.Parse(_viewModel.cbOrderingKeysHeightList.First().Split('(')[0]);
                        }
                    }
                }

                // This is raised whenever the freeze flag is clear, even when parsing failed, the
                // list was empty or the value was already valid. The sender is this control, not
                // the combo box.
                ControlChangedValueEvent(this, new EventArgs());
            }
        }

        #endregion Private Methods

        #region Windows Forms Designer generated code

        /// <summary>
        /// When this handler rechecks the box, CheckedChanged fires again, but then one box is
        /// checked, so the condition is false and the recursion stops after one level.
        /// </summary>
        private void chbInputWinter_CheckedChanged(object sender, EventArgs e)
        {
            // make sure a checkbox is always checked
            if (!chbInputWinter.Checked && !chbInputSummer.Checked)
            {
                chbInputWinter.Checked = true;
            }
        }

        /// <summary>
        /// Works the same way as the winter handler, so whichever box was just unchecked is the one
        /// turned back on.
        /// </summary>
        private void chbInputSummer_CheckedChanged(object sender, EventArgs e)
        {
            // make sure a checkbox is always checked
            if (!chbInputWinter.Checked && !chbInputSummer.Checked)
            {
                chbInputSummer.Checked = true;
            }
        }

        #endregion Windows Forms Designer generated code
    }
}
