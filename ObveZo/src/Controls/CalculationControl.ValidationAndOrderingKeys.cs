/*
 * Wires validation, model-update and change listeners onto the calculation control's input,
 * calculation and ordering-keys controls, and fills the ordering-keys page for the selected rotor
 * type. SetupControlValidation creates three per-page lists, and the AddValidateInputToControls
 * methods fill them and hook every listed control's LostFocus to a check of the whole page that is
 * currently shown. ValidateControlsOnPage runs each visible control's text through the view model,
 * marks failures with an ErrorProvider icon, and turns navigation on or off to match the result.
 * PopulateOrderingKeys picks panels, combo contents and result texts by rotor type, then sets
 * visibility of order codes and price fields in a fixed order, where later steps override earlier
 * ones.
 */
using DevExpress.XtraBars.Navigation;
using ObveZo.Properties;
using SelectVelratia.Domain;
using Velratia.Wrapper.Model;
using SelectVelratia.Domain.Entities;
using SelectVelratia.Domain.Enums;
using SelectVelratia.Domain.Exceptions;
using SelectVelratia.Domain.Services;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using SelectVelratia.Domain.Model;
using System.Runtime.Serialization.Json;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Velratia.Wrapper;
using DevExpress.XtraEditors;
using System.Windows;
using System.Diagnostics.Eventing.Reader;

namespace ObveZo.Controls
{
    public partial class CalculationControl : UserControl
    {
        #region ControlValidation

        /// <summary>
        /// Resets the validation state to valid and creates three empty per-page lists. It must run
        /// before AddValidateInputToControls, which appends to these lists.
        /// </summary>
        private void SetupControlValidation()
        {
            ValidationStatus = true;

            // One list per navigation page; ValidateControlsOnPage chooses among them by the
            // selected page index, so a control is only checked while its page is shown.
            _controlsToValidateInput = new List<ValidationItem>();
            _controlsToValidateCalculation = new List<ValidationItem>();
            _controlsToValidateOrderingKeys = new List<ValidationItem>();
        }
        /// <summary>
        /// Registers every validated control on all three pages and subscribes each one's LostFocus
        /// to ValidateControlInput.
        /// </summary>
        private void AddValidateInputToControls()
        {
            AddValidateInputToControlsOnInput();
            AddValidateInputToControlsOnCalculation();
            AddValidateInputToControlsOnOrderingKeys();
        }

        /// <summary>
        /// The order of the list matters: when several controls fail, the error text reported for
        /// the page comes from the last failing control in this order.
        /// </summary>
        private void AddValidateInputToControlsOnInput()
        {
            _controlsToValidateInput.Add(new ValidationItem { control = txtInputStandardAirVolumeSupplyOut });
            _controlsToValidateInput.Add(new ValidationItem { control = txtInputStandardAirVolumeExhaustIn });
            _controlsToValidateInput.Add(new ValidationItem { control = txtInputStandardAirMassSupplyOut });
            _controlsToValidateInput.Add(new ValidationItem { control = txtInputStandardAirMassExhaustIn });
            _controlsToValidateInput.Add(new ValidationItem { control = txtInputOutdoorTemperatureWinter });
            _controlsToValidateInput.Add(new ValidationItem { control = txtInputOutdoorAirHumidityWinter });
            _controlsToValidateInput.Add(new ValidationItem { control = txtInputReturnTemperatureWinter });
            _controlsToValidateInput.Add(new ValidationItem { control = txtInputReturnAirHumidityWinter });
            _controlsToValidateInput.Add(new ValidationItem { control = txtInputOutdoorTemperatureSummer });
            _controlsToValidateInput.Add(new ValidationItem { control = txtInputOutdoorAirHumiditySummer });
            _controlsToValidateInput.Add(new ValidationItem { control = txtInputReturnTemperatureSummer });
            _controlsToValidateInput.Add(new ValidationItem { control = txtInputReturnAirHumiditySummer });
            _controlsToValidateInput.Add(new ValidationItem { control = txtInputRotationalSpeed });
            _controlsToValidateInput.Add(new ValidationItem { control = txtInputAltitude });
            _controlsToValidateInput.Add(new ValidationItem { control = txtInputAtmosphericPressure });
            _controlsToValidateInput.Add(new ValidationItem { control = txtInputPressDiff });
            _controlsToValidateInput.Add(new ValidationItem { control = cbInputDiameter });
            _controlsToValidateInput.Add(new ValidationItem { control = cbInputWidth });
            _controlsToValidateInput.Add(new ValidationItem { control = cbInputHeight });
            _controlsToValidateInput.Add(new ValidationItem { control = cbInputRotorDesign });
            _controlsToValidateInput.Add(new ValidationItem { control = cbInputFoilSpacing });

            // Add error trigger for all controls.
            _controlsToValidateInput.ForEach(x => x.control.LostFocus += ValidateControlInput);
        }

        /// <summary>
        /// cbOrderingKeysWidth and cbOrderingKeysHeight are added here and again in the
        /// ordering-keys list, so they are checked on both pages and their LostFocus gets
        /// ValidateControlInput once from each list.
        /// </summary>
        private void AddValidateInputToControlsOnCalculation()
        {
            _controlsToValidateCalculation.Add(new ValidationItem { control = txtCalcStandardAirVolumeSupplyOut });
            _controlsToValidateCalculation.Add(new ValidationItem { control = txtCalcStandardAirVolumeExhaustIn });
            _controlsToValidateCalculation.Add(new ValidationItem { control = txtCalcStandardAirMassSupplyOut });
            _controlsToValidateCalculation.Add(new ValidationItem { control = txtCalcStandardAirMassExhaustIn });
            _controlsToValidateCalculation.Add(new ValidationItem { control = txtCalcRotationalSpeed });
            _controlsToValidateCalculation.Add(new ValidationItem { control = txtCalcAltitude });
            _controlsToValidateCalculation.Add(new ValidationItem { control = txtCalcAtmosphericPressure });
            _controlsToValidateCalculation.Add(new ValidationItem { control = txtCalcPressDiff });
            _controlsToValidateCalculation.Add(new ValidationItem { control = txtCalcSupplyAirInTemperatureWinter });
            _controlsToValidateCalculation.Add(new ValidationItem { control = txtCalcSupplyAirInTemperatureSummer });
            _controlsToValidateCalculation.Add(new ValidationItem { control = txtCalcSupplyAirInHumidityWinter });
            _controlsToValidateCalculation.Add(new ValidationItem { control = txtCalcSupplyAirInHumiditySummer });
            _controlsToValidateCalculation.Add(new ValidationItem { control = txtCalcSupplyAirInAbsoluteHumidityWinter });
            _controlsToValidateCalculation.Add(new ValidationItem { control = txtCalcSupplyAirInAbsoluteHumiditySummer });
            _controlsToValidateCalculation.Add(new ValidationItem { control = txtCalcSupplyAirInWetBulbWinter });
            _controlsToValidateCalculation.Add(new ValidationItem { control = txtCalcSupplyAirInWetBulbSummer });
            _controlsToValidateCalculation.Add(new ValidationItem { control = txtCalcSupplyAirInEnthalpyWinter });
            _controlsToValidateCalculation.Add(new ValidationItem { control = txtCalcSupplyAirInEnthalpySummer });
            _controlsToValidateCalculation.Add(new ValidationItem { control = txtCalcExhaustAirInTemperatureWinter });
            _controlsToValidateCalculation.Add(new ValidationItem { control = txtCalcExhaustAirInTemperatureSummer });
            _controlsToValidateCalculation.Add(new ValidationItem { control = txtCalcExhaustAirInRelativeHumidityWinter });
            _controlsToValidateCalculation.Add(new ValidationItem { control = txtCalcExhaustAirInRelativeHumiditySummer });
            _controlsToValidateCalculation.Add(new ValidationItem { control = txtCalcExhaustAirInAbsoluteHumidityWinter });
            _controlsToValidateCalculation.Add(new ValidationItem { control = txtCalcExhaustAirInAbsoluteHumiditySummer });
            _controlsToValidateCalculation.Add(new ValidationItem { control = txtCalcExhaustAirInWetBulbWinter });
            _controlsToValidateCalculation.Add(new ValidationItem { control = txtCalcExhaustAirInWetBulbSummer });
            _controlsToValidateCalculation.Add(new ValidationItem { control = txtCalcExhaustAirInEnthalpyWinter });
            _controlsToValidateCalculation.Add(new ValidationItem { control = txtCalcExhaustAirInEnthalpySummer });
            _controlsToValidateCalculation.Add(new ValidationItem { control = txtCalcExhaustAirInFaceVelocityWinter });
            _controlsToValidateCalculation.Add(new ValidationItem { control = txtCalcExhaustAirInFaceVelocitySummer });
            _controlsToValidateCalculation.Add(new ValidationItem { control = cbOrderingKeysWidth });
            _controlsToValidateCalculation.Add(new ValidationItem { control = cbOrderingKeysHeight });
         
            // Add error trigger for all controls.
            _controlsToValidateCalculation.ForEach(x => x.control.LostFocus += ValidateControlInput);
        }

        /// <summary>
        /// Collects the ordering-keys combo boxes, width and height included, and subscribes each
        /// one's LostFocus to ValidateControlInput.
        /// </summary>
        private void AddValidateInputToControlsOnOrderingKeys()
        {
            _controlsToValidateOrderingKeys.Add(new ValidationItem { control = cbOrderingKeysTypeOfRotor });
            _controlsToValidateOrderingKeys.Add(new ValidationItem { control = cbOrderingKeysSectorized });
            _controlsToValidateOrderingKeys.Add(new ValidationItem { control = cbOrderingKeysRotorMaterial });
            _controlsToValidateOrderingKeys.Add(new ValidationItem { control = cbOrderingKeysRotorDeliveryVersion });
            _controlsToValidateOrderingKeys.Add(new ValidationItem { control = cbOrderingKeysDriveTypeOfDrive });
            _controlsToValidateOrderingKeys.Add(new ValidationItem { control = cbOrderingKeysInstallationAlternative });
            _controlsToValidateOrderingKeys.Add(new ValidationItem { control = cbOrderingKeysDeliveryOption });
            _controlsToValidateOrderingKeys.Add(new ValidationItem { control = cbOrderingKeysOperationMode });
            _controlsToValidateOrderingKeys.Add(new ValidationItem { control = cbOrderingKeysPeripheryDesign });
            _controlsToValidateOrderingKeys.Add(new ValidationItem { control = cbOrderingKeysHubDesign });
            _controlsToValidateOrderingKeys.Add(new ValidationItem { control = cbOrderingKeysTypeOfCasing });
            _controlsToValidateOrderingKeys.Add(new ValidationItem { control = cbOrderingKeysCaseVariant });
            _controlsToValidateOrderingKeys.Add(new ValidationItem { control = cbOrderingKeysPurgingSector });
            _controlsToValidateOrderingKeys.Add(new ValidationItem { control = cbOrderingKeysPurabcdTypeOfDrive });
            _controlsToValidateOrderingKeys.Add(new ValidationItem { control = cbOrderingKeysPurabcdInspectionSide });
            _controlsToValidateOrderingKeys.Add(new ValidationItem { control = cbOrderingKeysPumoInspectionSide });
            _controlsToValidateOrderingKeys.Add(new ValidationItem { control = cbOrderingKeysDirectionOfAirflow });
            _controlsToValidateOrderingKeys.Add(new ValidationItem { control = cbOrderingKeysPumoDeliveryVersion });
            _controlsToValidateOrderingKeys.Add(new ValidationItem { control = cbOrderingKeysWidth });
            _controlsToValidateOrderingKeys.Add(new ValidationItem { control = cbOrderingKeysHeight });

            // Add error trigger for all controls.
            _controlsToValidateOrderingKeys.ForEach(x => x.control.LostFocus += ValidateControlInput);
        }

        /// <summary>
        /// LostFocus handler; it ignores the sender and checks every registered control on the
        /// current page, so leaving one field also refreshes the icons of the others.
        /// </summary>
        public void ValidateControlInput(object sender, EventArgs e)
        {
            ValidateControlsOnPage();
        }

        /// <summary>
        /// Validates each control on the selected page and returns true only when none fails. The
        /// overall result is copied to ValidationStatus, ValidationErrorText and the view model,
        /// and the ValidationError event is raised whether or not there was an error.
        /// </summary>
        public bool ValidateControlsOnPage()
        {
            bool error = false;
            string message = string.Empty;
            string errorText = string.Empty;
            bool validationError = false;
            // The unit and display unit are passed as lowercased enum names because the view
            // model's ValidateControls takes them as strings.
            string unit = _viewModel.Input.Unit.ToString().ToLower();
            string displayUnit = _viewModel.Input.DisplayUnit.ToString().ToLower();

            List<ValidationItem> controlsToValidate = new List<ValidationItem>();
            // A page index that matches none of the three cases leaves the list empty, so nothing
            // fails and navigation is re-enabled.
            switch (navigationPane.SelectedPageIndex)
            {
                case (int)Types.NavigationPageType.Input:
                    controlsToValidate = _controlsToValidateInput;
                    break;
                case (int)Types.NavigationPageType.Calculation:
                    controlsToValidate = _controlsToValidateCalculation;
                    break;
                case (int)Types.NavigationPageType.OrderingKeys:
                    controlsToValidate = _controlsToValidateOrderingKeys;
                    break;
            }

            // Every control is checked even after a failure, so all failing fields get icons. The
            // flag is ORed across the loop, and message keeps the last non-empty error text; with
            // failures at the third and seventh controls, the seventh's text is shown.
            controlsToValidate.ForEach(x =>
            {
                ValidateControl(x, out errorText, out validationError, unit, displayUnit);
                error = error || validationError ? true : false;
                if (errorText != string.Empty)
                {
                    message = errorText;
                }
            });

            // On error the user is kept on the page: navigation and both input selection radio
            // buttons are disabled until a later check passes.
            if (error)
            {
                // The message is stored in translated form here; it replaces the untranslated text
                // ValidateControl wrote into ValidationErrorText during the loop.
                message = TranslationService.GetPhrase(message);
                ValidationStatus = false;
                ValidationErrorText = message;
                SetNavigationEnabled(false);
                rbInputDirectSelect.Enabled = false;
                rbInputTableSelect.Enabled = false;
            }
            else
            {
                ValidationStatus = true;
                ValidationErrorText = string.Empty;
                SetNavigationEnabled(true);
                rbInputDirectSelect.Enabled = true;
                rbInputTableSelect.Enabled = true;
            }
            // Subscribers are notified after ValidationStatus and ValidationErrorText are set, so
            // they read the current result.
            ValidationError?.Invoke(this, new EventArgs());
            _viewModel.ValidationError = error;
            return !error;
        }

        /// <summary>
        /// Builds the key the view model validates against. The eight standard air volume and mass
        /// fields get a suffix for the current cubic metre unit; every other name is returned
        /// unchanged.
        /// </summary>
        private string MultiUnitException(string controlName)
        {
            string reportUnit = string.Empty;
            UnitCubicmeterType unit = VelratiaContext.GetCurrentCubicmeter();
            // If the unit is neither per second nor per hour, reportUnit stays empty and the flow
            // field names end with a bare hyphen.
            if(unit == UnitCubicmeterType.CubicmeterPerSecond)
            {
                reportUnit = "perSecond";
            }
            else if(unit == UnitCubicmeterType.CubicmeterPerHour)
            {
                reportUnit = "perHour";
            }
            switch (controlName)
            {
                case "txtInputStandardAirVolumeSupplyOut":
                case "txtInputStandardAirVolumeExhaustIn":
                case "txtInputStandardAirMassSupplyOut":
                case "txtInputStandardAirMassExhaustIn":
                case "txtCalcStandardAirVolumeSupplyOut":
                case "txtCalcStandardAirVolumeExhaustIn":
                case "txtCalcStandardAirMassSupplyOut":
                case "txtCalcStandardAirMassExhaustIn":
                    // Example: with cubic metres per hour selected,
                    // "txtCalcStandardAirMassSupplyOut" becomes
                    // "txtCalcStandardAirMassSupplyOut-perHour", so one control has separate
                    // limits for each flow unit.
                    controlName += "-"+ reportUnit;
                    break;
            }
            return controlName;
        }

        /// <summary>
        /// Checks one control and reports through its out parameters; both are reset first, so a
        /// hidden or valid control gives an empty text and false.
        /// </summary>
        private void ValidateControl(ValidationItem validationItem, out string errorText, out bool validationError, string unit, string displayUnit)
        {
            errorText = string.Empty;
            validationError = false;
            // Hidden controls are skipped entirely: they cannot fail, and an icon set while they
            // were visible is not cleared here.
            if (validationItem.control.Visible)
            {
                // The key comes from MultiUnitException and the value is the control's raw Text,
                // so parsing and range rules live in the view model.
                if (!_viewModel.ValidateControls(MultiUnitException(validationItem.control.Name), validationItem.control.Text, out errorText, unit, displayUnit))
                {
                    // The ErrorProvider is created on first failure and kept on the item for
                    // reuse; BlinkIfDifferentError makes the icon blink only when the message
                    // changes.
                    if (validationItem.errorProvider == null)
                    {
                        validationItem.errorProvider = new ErrorProvider();
                        validationItem.errorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                    }

                    // The icon is placed to the right of the control with two pixels of padding;
                    // its tooltip shows the translated error text.
                    validationItem.control.BringToFront();
                    validationItem.errorProvider.SetIconAlignment(validationItem.control, ErrorIconAlignment.MiddleRight);
                    validationItem.errorProvider.SetIconPadding(validationItem.control, 2);
                    validationItem.errorProvider.SetError(validationItem.control, TranslationService.GetPhrase(errorText));

                    // ValidationErrorText gets the untranslated key here; ValidateControlsOnPage
                    // later overwrites it with the translated page message.
                    ValidationErrorText = errorText;
                    
                    validationError = true;
                }
                else
                {
                    // A control that passes only loses its icon if a provider was made earlier;
                    // controls that never failed have none.
                    if (validationItem.errorProvider != null)
                    {
                        validationItem.errorProvider.Clear();
                    }
                }
            }
        }
        #endregion

        #region ControlUpdateModelValueOnEvent
        /// <summary>
        /// Pushes each ordering-keys selection into the view model through UpdateModelValue
        /// whenever the selected index changes.
        /// </summary>
        private void AddUpdateModelEventToControlsOnOrderingKeys()
        {
            // Handlers on one event run in the order they are added, so calling this method before
            // or after AddChangeEventToControlsOnOrderingKeys decides whether the model is updated
            // before ControlChangedValueEvent runs.
            cbOrderingKeysTypeOfRotor.SelectedIndexChanged += _viewModel.UpdateModelValue;
            cbOrderingKeysSectorized.SelectedIndexChanged += _viewModel.UpdateModelValue;
            cbOrderingKeysRotorMaterial.SelectedIndexChanged += _viewModel.UpdateModelValue;
            cbOrderingKeysRotorDeliveryVersion.SelectedIndexChanged += _viewModel.UpdateModelValue;
            cbOrderingKeysDriveTypeOfDrive.SelectedIndexChanged += _viewModel.UpdateModelValue;
            cbOrderingKeysInstallationAlternative.SelectedIndexChanged += _viewModel.UpdateModelValue;
            cbOrderingKeysDeliveryOption.SelectedIndexChanged += _viewModel.UpdateModelValue;
            cbOrderingKeysOperationMode.SelectedIndexChanged += _viewModel.UpdateModelValue;
            cbOrderingKeysPeripheryDesign.SelectedIndexChanged += _viewModel.UpdateModelValue;
            cbOrderingKeysHubDesign.SelectedIndexChanged += _viewModel.UpdateModelValue;
            cbOrderingKeysTypeOfCasing.SelectedIndexChanged += _viewModel.UpdateModelValue;
            cbOrderingKeysCaseVariant.SelectedIndexChanged += _viewModel.UpdateModelValue;
            cbOrderingKeysPurgingSector.SelectedIndexChanged += _viewModel.UpdateModelValue;
            cbOrderingKeysPurabcdTypeOfDrive.SelectedIndexChanged += _viewModel.UpdateModelValue;
            cbOrderingKeysPurabcdInspectionSide.SelectedIndexChanged += _viewModel.UpdateModelValue;
            cbOrderingKeysPumoInspectionSide.SelectedIndexChanged += _viewModel.UpdateModelValue;
            cbOrderingKeysDirectionOfAirflow.SelectedIndexChanged += _viewModel.UpdateModelValue;
            cbOrderingKeysPumoDeliveryVersion.SelectedIndexChanged += _viewModel.UpdateModelValue;
            cbOrderingKeysWidth.SelectedIndexChanged += _viewModel.UpdateModelValue;
            cbOrderingKeysHeight.SelectedIndexChanged += _viewModel.UpdateModelValue;
            // Width and height also update on LostFocus, so a value typed into the box reaches the
            // model even when the selected index does not change.
            cbOrderingKeysWidth.LostFocus += _viewModel.UpdateModelValue;
            cbOrderingKeysHeight.LostFocus += _viewModel.UpdateModelValue;
        }
        #endregion ControlUpdateModelValueOnEvent

        #region ControlChangeValueListener
        /// <summary>
        /// Subscribes ControlChangedValueEvent to the same events and controls that
        /// AddUpdateModelEventToControlsOnOrderingKeys covers, width and height again on LostFocus
        /// as well.
        /// </summary>
        private void AddChangeEventToControlsOnOrderingKeys()
        {
            cbOrderingKeysTypeOfRotor.SelectedIndexChanged += ControlChangedValueEvent;
            cbOrderingKeysSectorized.SelectedIndexChanged += ControlChangedValueEvent;
            cbOrderingKeysRotorMaterial.SelectedIndexChanged += ControlChangedValueEvent;
            cbOrderingKeysRotorDeliveryVersion.SelectedIndexChanged += ControlChangedValueEvent;
            cbOrderingKeysDriveTypeOfDrive.SelectedIndexChanged += ControlChangedValueEvent;
            cbOrderingKeysInstallationAlternative.SelectedIndexChanged += ControlChangedValueEvent;
            cbOrderingKeysDeliveryOption.SelectedIndexChanged += ControlChangedValueEvent;
            cbOrderingKeysOperationMode.SelectedIndexChanged += ControlChangedValueEvent;
            cbOrderingKeysPeripheryDesign.SelectedIndexChanged += ControlChangedValueEvent;
            cbOrderingKeysHubDesign.SelectedIndexChanged += ControlChangedValueEvent;
            cbOrderingKeysTypeOfCasing.SelectedIndexChanged += ControlChangedValueEvent;
            cbOrderingKeysCaseVariant.SelectedIndexChanged += ControlChangedValueEvent;
            cbOrderingKeysPurgingSector.SelectedIndexChanged += ControlChangedValueEvent;
            cbOrderingKeysPurabcdTypeOfDrive.SelectedIndexChanged += ControlChangedValueEvent;
            cbOrderingKeysPurabcdInspectionSide.SelectedIndexChanged += ControlChangedValueEvent;
            cbOrderingKeysPumoInspectionSide.SelectedIndexChanged += ControlChangedValueEvent;
            cbOrderingKeysDirectionOfAirflow.SelectedIndexChanged += ControlChangedValueEvent;
            cbOrderingKeysPumoDeliveryVersion.SelectedIndexChanged += ControlChangedValueEvent;
            cbOrderingKeysWidth.SelectedIndexChanged += ControlChangedValueEvent;
            cbOrderingKeysHeight.SelectedIndexChanged += ControlChangedValueEvent;
            cbOrderingKeysWidth.LostFocus += ControlChangedValueEvent;
            cbOrderingKeysHeight.LostFocus += ControlChangedValueEvent;
        }
        #endregion ControlChangeValueListener

        #region ControlOnEnterListener
        /// <summary>
        /// Only the width and height boxes get a GotFocus handler; the other ordering-keys combos
        /// have none.
        /// </summary>
        private void AddEnterEventToControlsOnOrderingKeys()
        {
            cbOrderingKeysWidth.GotFocus += OnFocus;
            cbOrderingKeysHeight.GotFocus += OnFocus;
        }

        #endregion ControlOnEnterListener

        #region OrderingKeysEvents

        /// <summary>
        /// Hooks the special-order checkbox to its handler; it is the only ordering-keys event set
        /// up here.
        /// </summary>
        private void SetOrderingKeysTabEvents()
        {
            chbSpecialOrder.CheckedChanged += chbSpecialOrder_CheckChanged;
        }

        /// <summary>
        /// Fills the ordering-keys page from the view model and returns whether the type-of-rotor
        /// combo's selected index changed when it was repopulated.
        /// </summary>
        private bool PopulateOrderingKeys()
        {
            bool isIndexChanged = false;

            // The selected rotor design and foil spacing are copied as displayed text from the
            // input page, so they appear exactly as the user chose them.
            lblOrderingKeysInputRotorDesign.Text = cbInputRotorDesign.Text;
            lblOrderingKeysInputFoilspacing.Text =  cbInputFoilSpacing.Text;
            // For SI display the diameter is shown as the raw value times ten without formatting
            // (50 shows as "500"); other display units go through the conversion service and are
            // formatted with one decimal.
            lblOrderingKeysInputDiameter.Text = _viewModel.Input.DisplayUnit == UnitType.SI ? (_viewModel.Diameter * 10).ToString() : _convertService.FromSIToCorrectUnit<double>(DataType.Diameter, _viewModel.Diameter, _viewModel.Input.DisplayUnit).ToString(OneDecimal);
            bool isWinterCalc = _viewModel.DomainModel.Input.SelectedWinter;
            
            // The rotor type combo is filled first because the switch below branches on the view
            // model's rotor type. The flag returned at the end comes only from this call.
            PopulateComboBox(cbOrderingKeysTypeOfRotor, _viewModel.OrderingKeysRotorTypeOfRotorList, (int)_viewModel.cbOrderingKeysTypeOfRotor, out isIndexChanged);
            OrderingKeys orderingKeys = _viewModel.DomainModel.Results.OrderingKeys;

            // The AHRI logo and both AHRI texts are hidden up front and this method never shows
            // them again.
            pictureBoxAHRILogo.Visible = false;
            lblOrderingKeys_AHRItext_1.Visible = false;
            lblOrderingKeys_AHRItext_2.Visible = false;
            switch(_viewModel.cbOrderingKeysTypeOfRotor)
            {
                // PUML shows only the rotor result, and its casing type selection is cleared; PUMR
                // adds the case result and PURR the cassette result. Any other rotor type falls
                // through and leaves panels and results as they were.
                case Domain.Types.RotorRotorType.PUML:
                    pictureBoxAHRILogo.Visible = false;
                    lblOrderingKeys_AHRItext_1.Visible = false;
                    lblOrderingKeys_AHRItext_2.Visible = false;
                    PopulateOrderingKeys_PUML();
                    PopulateOrderingKeysResult_PUML(orderingKeys.Rotor);
                    // Reset casing type.
                    cbOrderingKeysTypeOfCasing.SelectedItem = null;
                    break;
                case Domain.Types.RotorRotorType.PUMR:
                    PopulateOrderingKeys_PUMR();
                    PopulateOrderingKeysResult_PUMR(orderingKeys.Rotor, orderingKeys.Case);
                    break;
                case Domain.Types.RotorRotorType.PURR:
                    PopulateOrderingKeys_PURR();
                    PopulateOrderingKeysResult_PURR(orderingKeys.Rotor, orderingKeys.Cassette);
                    break;
            }

            // Runs after the branch has filled the material combo. It replaces the translated text
            // PopulateOrderingKeys_PUML put into txtOrderingKeysPumlMaterial with the combo's
            // text, and the casing and drive material boxes copy that value.
            txtOrderingKeysPumlMaterial.Text = cbOrderingKeysRotorMaterial.Text;
            txtOrderingKeysCasingMaterial.Text = txtOrderingKeysPumlMaterial.Text;
            txtOrderingKeysDriveMaterial.Text = txtOrderingKeysPumlMaterial.Text;

            //Set DeliveryTime after rotorMaterial has been populated to match it.
            lblDeliveryTime.Text = orderingKeys.DeliveryTime;

            // The view model's direct-select values are refreshed before the input page's
            // direct-select controls are refilled from them.
            _viewModel.UpdateDirectSelectValues();
            PopulateInputDirectSelectControlValues();
            // The Orgalime label is set before HideOrderingInformationFor270Rotor, which may
            // replace it with the not-for-sale phrase.
            lblOrderingKeysOrgalime.Text = TranslationService.GetPhrase("orgalime");
            // The order of these three calls matters: TogglePriceInformation runs last, so the
            // list price and your price boxes follow the customer setting even when
            // ToggleOrderingInformationFor270Rotor has just set them.
            HideOrderingInformationFor270Rotor();
            ToggleOrderingInformationFor270Rotor();
            TogglePriceInformation();
            return isIndexChanged;
        }

        /// <summary>
        /// Shows or hides every price field and label together, based on the current customer ID.
        /// </summary>
        private void TogglePriceInformation()
        {
            bool show = CustomerNumberService.ShowPriceInformation(VelratiaContext.GetCustomerID());

            // Ordering keys
            txtOrderingKeysYourPrice.Visible = show;
            txtOrderingKeysListPrice.Visible = show;
            lblOrderingKeyListPriceSek.Visible = show;
            lblOrderingKeyYourPriceSek.Visible = show;
            lblOrderingKeysYourPrice.Visible = show;
            txtPriceInformation.Visible = show;
            lblOrderingKeysListPrice.Visible = show;
        }

        /// <summary>
        /// Only hides, never shows: when ordering codes may be displayed it changes nothing, so
        /// labels keep whatever visibility was set before, such as by PopulateOrderingKeys_PUML.
        /// </summary>
        private void HideOrderingInformationFor270Rotor()
        {
            // The same filter helper check is used by ToggleOrderingInformationFor270Rotor, so
            // both methods agree on the rotor type.
            var showOrderCode = _viewModel._270FilterHelper.DisplayOrderingCodes(_viewModel.cbOrderingKeysTypeOfRotor);

            // This is a brutal hack to hide casing code, rotor code and drive code for sub 270 rotors.
            // This is also hardcoded like we had to in AHRI.
            if (!showOrderCode)
            {
                lblOrderingKeysRotorCodeTitle.Visible = showOrderCode;
                lblOrderingKeysRotorCode.Visible = showOrderCode;
                lblOrderingKeysDriveCodeTitle.Visible = showOrderCode;
                lblOrderingKeysDriveCode.Visible = showOrderCode;
                lblOrderingKeysCasingCodeTitle.Visible = showOrderCode;
                lblOrderingKeysCasingCode.Visible = showOrderCode;
                txtSpecialOrderComment.Visible = showOrderCode;
                lblSpecialOrderCommentTitle.Visible = showOrderCode;
                txtSpecialOrderComment.Visible = showOrderCode;
                lblSpecialOrderCommentTitle.Visible = showOrderCode;
                
                // Replaces the Orgalime text set just before the call in PopulateOrderingKeys.
                lblOrderingKeysOrgalime.Text = TranslationService.GetPhrase("notForSale");
            }
        }

        /// <summary>
        /// Unlike HideOrderingInformationFor270Rotor, this sets visibility both ways, so the
        /// summary codes, weight and prices reappear when the rotor type allows codes again.
        /// </summary>
        private void ToggleOrderingInformationFor270Rotor()
        {
            bool display = _viewModel._270FilterHelper.DisplayOrderingCodes(_viewModel.cbOrderingKeysTypeOfRotor);
            // This is a brutal hack to hide casing code, rotor code, drive code and more for 270 rotors. It is also hardcoded like we had to in AHRI.
            lblOrderingKeysCasingSummaryCode.Visible = display;
            lblOrderingKeysRotorSummaryCode.Visible = display;
            lblOrderingKeysDriveSummaryCode.Visible = display;
            txtOrderingKeysWeight.Visible = display;
            txtOrderingKeysListPrice.Visible = display;
            txtOrderingKeysYourPrice.Visible = display;
        }

        /// <summary>
        /// Configures the page for a PUML rotor: only the PUML panel is shown, the drive and casing
        /// panels and codes are hidden, and only rotor codes are visible.
        /// </summary>
        private void PopulateOrderingKeys_PUML()
        {
            panelOrderingKeysPurr.Visible = false;
            panelOrderingKeysPuml.Visible = true;
            panelOrderingKeysPumo.Visible = false;
            panelOrderingKeysDrive.Visible = false;
            panelOrderingKeysCasing.Visible = false;
            lblOrderingKeysCasingSeparator.Visible = false;

            lblOrderingKeysRotorCodeTitle.Visible = true;
            lblOrderingKeysRotorCode.Visible = true;
            lblOrderingKeysRotorSummaryCode.Visible = true;
            lblOrderingKeysDriveCodeTitle.Visible = false;
            lblOrderingKeysDriveCode.Visible = false;
            lblOrderingKeysDriveSummaryCode.Visible = false;
            lblOrderingKeysCasingCodeTitle.Visible = false;
            lblOrderingKeysCasingCode.Visible = false;
            lblOrderingKeysCasingSummaryCode.Visible = false;

            // Width and height are reset to "0" for this rotor type; both boxes also carry
            // validation and model-update handlers, so the view model sees this value.
            cbOrderingKeysWidth.Text = "0";
            cbOrderingKeysHeight.Text = "0";

            // Each combo is filled from a view model list and preselected with the view model's
            // current enum value cast to an index. The changed flags here are local and do not
            // reach PopulateOrderingKeys' return value.
            bool isIndexChanged = false;
            PopulateComboBox(cbOrderingKeysSectorized, _viewModel.OrderingKeysRotorSectorizedList, (int)_viewModel.cbOrderingKeysSectorized, out isIndexChanged);
            PopulateComboBox(cbOrderingKeysRotorMaterial, _viewModel.OrderingKeysRotorMaterialList, (int)_viewModel.cbOrderingKeysRotorMaterial, out isIndexChanged);
            PopulateComboBox(cbOrderingKeysOperationMode, _viewModel.OrderingKeysRotorOperationModeList, (int)_viewModel.cbOrderingKeysOperationMode, out isIndexChanged);
            PopulateComboBox(cbOrderingKeysPeripheryDesign, _viewModel.OrderingKeysRotorPeripheryDesignList, (int)_viewModel.cbOrderingKeysPeripheryDesign, out isIndexChanged);

            // The delivery version label and combo are made visible explicitly, so they show for
            // PUML regardless of earlier visibility.
            lblOrderingKeysRotorDeliveryVersion.Visible = true;
            cbOrderingKeysRotorDeliveryVersion.Visible = true;
            PopulateComboBox(cbOrderingKeysRotorDeliveryVersion, _viewModel.OrderingKeysRotorDeliveryVersionList, (int)_viewModel.cbOrderingKeysRotorDeliveryVersion, out isIndexChanged);
            PopulateComboBox(cbOrderingKeysHubDesign, _viewModel.OrderingKeysRotorHubDesignList, (int)_viewModel.cbOrderingKeysHubDesign, out isIndexChanged);

            // The translation key is "Rotor" followed by the material enum name; the caller
            // overwrites this text with the combo's text right after this method returns.
            txtOrderingKeysPumlMaterial.Text = TranslationService.GetPhrase("Rotor" + _viewModel.cbOrderingKeysRotorMaterial.ToString());
        }
        #endregion OrderingKeysEvents
    }
}
