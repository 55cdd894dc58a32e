/*
 * Drives a WinForms user control for editing a calculation. The constructor builds the convert,
 * lookup, validation, calculation and direct-select services, gets a view model from a domain
 * model (a default one when none is passed), runs a first calculation and then wires event
 * handlers onto the controls. On a value change, ControlChangedValue adjusts dependent controls,
 * refreshes direct-select values or the input grid, calculates twice and repopulates the controls.
 * The isCalcEventFrozenForUpdate flag keeps that repopulation from re-entering the change path.
 * Edited calculation-tab boxes are tinted and a recalculation label is shown until
 * RestoreCalculationTab resets them.
 */
using ObveZo.Domain.Lookup;
using ObveZo.Domain.Services;
using ObveZo.Domain.Types;
using ObveZo.Metrics;
using ObveZo.Model;
using ObveZo.Services;
using SelectVelratia.Domain.Entities;
using SelectVelratia.Domain.Enums;
using SelectVelratia.Domain.Factories;
using SelectVelratia.Domain.Model;
using SelectVelratia.Domain.Services;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ViewModelFactory = ObveZo.Factory.ViewModelFactory;

namespace ObveZo.Controls
{
    // Form for editing an Calculation object

    public partial class CalculationControl : UserControl
    {
        #region private members

        public event EventHandler CalculationStatusChanged;
        public event EventHandler ValidationError;
        /// <summary>
        /// Raised by On270RotorSelection, which forwards the view model's On270RotorSelection event
        /// with this control as the sender.
        /// </summary>
        public event EventHandler On270RotorSelectionChange;

        #endregion

        #region public properties

        public VelratiaResultType CalculationStatus { get; set; }

        private ProductRange ProductRange { get; set; }
        public string CalculationErrorText { get; set; }
        public bool ValidationStatus { get; set; }
        public string ValidationErrorText { get; set; }

        #endregion

        /// <summary>
        /// Both arguments are optional. A null domainModel is replaced by one from
        /// DomainModelFactory, and with null customerFilters the two filter dictionaries are not
        /// assigned here. The services are built in dependency order: RotorDiameterLookup takes the
        /// calculation and convert services, DirectSelectService takes that lookup, and the look-up
        /// service takes both.
        /// </summary>
        public CalculationControl(DomainModel domainModel = null, CustomerFilters customerFilters = null)
        {
            log4net.Config.XmlConfigurator.Configure();
            InitializeComponent();

            SetupControlValidation();
            _convertService = new ConvertService();
            _lookup = new CalculationLookup();

            _validationService = new ValidationService();
            _calculationService = new CalculationService();
            _rotorDiameterLookup = new RotorDiameterLookup(_calculationService, _convertService);
            _directSelectService = new DirectSelectService(_rotorDiameterLookup);

            _directSelectUpdateService = new DirectSelectLookUpService(_rotorDiameterLookup, _directSelectService);

            if (customerFilters != null)
            {
                rotorDesignFilterList = customerFilters.RotorDesign;
                foilSpacingFilterList = customerFilters.FoilSpacing;
            }

            if (domainModel == null)
            {
                var domainModelFactory = new DomainModelFactory();
                domainModel = domainModelFactory.GetDomainModel(_convertService);
            }

            var viewModelFactory = new ViewModelFactory(_rotorDiameterLookup, _directSelectService,
                _directSelectUpdateService, _lookup, _validationService, _convertService);
            _viewModel = viewModelFactory.GetViewModel(domainModel);
          

            // Inputs are populated, direct-select values refreshed and a first calculation run.
            // The rotor type is then reset to a diameter-based default and direct-select values
            // refreshed again to match it, before the grid header and all controls are populated.
            // Event handlers are attached only after Populate, so the initial population triggers
            // none of them.
            InitFormControlsLablesPanels();
            PopulateInput();
            _viewModel.UpdateDirectSelectValues();
            Calculate();
            _viewModel.Input.RotorType = GetDefaultRotorType(_viewModel.Input.Diameter);
            _viewModel.UpdateDirectSelectValues();
            PopulateGridControlHeader();
            Populate();
            AddOnFocusEventToControls();
            AddValidationEventToAllControls();
            AddUpdateModelEventOnAllControls();
            AddChangeEventToControlsForRecalulatingTheModel();
            SetControlEventHandlers();
            // Subscribed last; the handler only re-raises the event as On270RotorSelectionChange.
            _viewModel.On270RotorSelection += On270RotorSelection;
        }

        /// <summary>
        /// Returns PUML whenever the default context's rotor type is PUML or PUSL, whatever the
        /// diameter. Otherwise the diameter decides with an exclusive threshold: 250 gives PURR and
        /// 251 gives PUMR.
        /// </summary>
        private RotorRotorType GetDefaultRotorType(int diameter)
        {
            var context = SelectVelratia.Domain.Entities.VelratiaContext.GetDefaultValues();

            if (context.RotorType.In(RotorType.PUML, RotorType.PUSL))
            {
                return RotorRotorType.PUML;
            }

            if (diameter > 250)
            {
                return RotorRotorType.PUMR;
            }
            else
            {
                return RotorRotorType.PURR;
            }
        }

        private void On270RotorSelection(object sender, EventArgs e)
        {
            On270RotorSelectionChange?.Invoke(this, new EventArgs());
        }

        #region public members

        public ViewModel ViewModel
        {
            get { return _viewModel; }
        }

        /// <summary>
        /// Set to true by ControlChangedValue and ManualCalculation whenever a change leaves the
        /// domain model dirty. Unlike DomainModel.IsDirty, which those methods clear after
        /// recalculating, they never clear it.
        /// </summary>
        public bool IsDirty { get; set; }
        /// <summary>
        /// Assigned from the customer filters in the constructor when those are given, and left
        /// untouched otherwise.
        /// </summary>
        public Dictionary<int, bool> rotorDesignFilterList { get; set; }
        public Dictionary<int, bool> foilSpacingFilterList { get; set; }

        #endregion

        #region private methods

        /// <summary>
        /// Runs the calculation on the domain model input. Results are copied into the domain model
        /// only for CalculationOk, so any other result type leaves the previous values in place.
        /// The return value is whatever HandleResult reports for the result type.
        /// </summary>
        private bool Calculate()
        {
            var calculationResults = _calculationService.Calculate(_viewModel.DomainModel.Input);
            if(calculationResults.ResultType == VelratiaResultType.CalculationOk)
                _viewModel.DomainModel.Update(calculationResults);
            return HandleResult(calculationResults.ResultType);
        }

        public void AddValidationEventToAllControls()
        {
            AddValidateInputToControls();
        }

        /// <summary>
        /// Like the focus, validation and recalculation registrations, this covers the three tabs
        /// in the same order: input, calculation, then ordering keys.
        /// </summary>
        public void AddUpdateModelEventOnAllControls()
        {
            AddUpdateModelEventToControlsOnInput();
            AddUpdateModelEventToControlsOnCalculation();
            AddUpdateModelEventToControlsOnOrderingKeys();
        }

        private void AddChangeEventToControlsForRecalulatingTheModel()
        {
            AddChangeEventToControlsOnInput();
            AddChangeEventToControlsOnCalculation();
            AddChangeEventToControlsOnOrderingKeys();
        }

        private void AddOnFocusEventToControls()
        {
            AddEnterEventToControlsOnInput();
            AddEnterEventToControlsOnCalculation();
            AddEnterEventToControlsOnOrderingKeys();
        }

        /// <summary>
        /// Populate control with values from the view model.
        /// </summary>
        private bool Populate()
        {
            // Avoid updating direct select values or running validation on control value change during population.
            _viewModel.SuspendEventHandling = true;
            PopulateInput();
            PopulateCalculation();
            // Only the ordering-keys result is returned; the other populate steps report nothing
            // back.
            var check = PopulateOrderingKeys();
            PopulateInputDirectSelectControlValues();

            // Must be reset after population, otherwise later control changes would no longer
            // update direct-select values or trigger validation.
            _viewModel.SuspendEventHandling = false;

            return check;
        }

        /// <summary>
        /// The four flow-rate radio buttons on both tabs share one handler and are hooked to Click
        /// rather than CheckedChanged. This runs after the other event registrations in the
        /// constructor.
        /// </summary>
        private void SetControlEventHandlers()
        {
            txtInputCalculationName.TextChanged += txtInputCalculationName_TextChanged;
            rbInputStandardAirVolumeFlowRate.Click += StandardAirVolumeFlowRate_CheckedChanged;
            rbCalcStandardAirVolumeFlowRate.Click += StandardAirVolumeFlowRate_CheckedChanged;
            rbInputStandardAirMassFlowRate.Click += StandardAirVolumeFlowRate_CheckedChanged;
            rbCalcStandardAirMassFlowRate.Click += StandardAirVolumeFlowRate_CheckedChanged;
            chbInputWinter.CheckedChanged += chbInputWinter_CheckedChanged;
            chbInputSummer.CheckedChanged += chbInputSummer_CheckedChanged;
            SetNavigationEvents();
            SetTableSelectEvents();
            SetCalculationTabEvents();
            SetOrderingKeysTabEvents();
        }

        /// <summary>
        /// Senders that are not controls are ignored entirely. For a control, a metric is sent
        /// first, then the same change path as an edited value runs, with the button's name as the
        /// changed control name.
        /// </summary>
        private void buttonCalculate_Click(object sender, EventArgs e)
        {
            if (sender is Control)
            {
                SendMetric(sender);
                ControlChangedValueEvent(sender, e);
            }
        }

        /// <summary>
        /// Maps the sender's Name to an action: the calculate button gives Calculate and a control
        /// named btnGenerate gives Print. Any other name keeps NoAction, and nothing is sent.
        /// </summary>
        private void SendMetric(object sender)
        {
            ActionId actionId = ActionId.NoAction;
            if (sender is Control)
            {
                switch(((Control)sender).Name)
                {
                    case nameof(buttonCalculate):
                        actionId = ActionId.Calculate;
                        break;
                    case "btnGenerate":
                        actionId = ActionId.Print;
                        break;
                }
            }

            if (actionId != ActionId.NoAction)
            {
                EDITAPI.sendMetricToEdit(EDITAPI.CreateObveZoMetric(Guid.Empty, VelratiaContext.GetCustomerID(), actionId));
            }
        }

        /// <summary>
        /// Runs the unforced change path with the sender's name so dependent controls can react. It
        /// then resets the calculation-tab highlighting whether or not a recalculation happened,
        /// even for senders that are not controls.
        /// </summary>
        private void ControlChangedValueEvent(object sender, EventArgs e)
        {
            if(sender is Control)
                ControlChangedValue(false, ((Control)sender).Name);
            RestoreCalculationTab();
        }

        /// <summary>
        /// Recalculates only when no update is already running and the view model reports no
        /// validation error; force bypasses both checks. Even then, work happens only if the domain
        /// model is dirty after the dependent-control adjustments. Returns true when nothing is
        /// recalculated, otherwise the result of the last Calculate call.
        /// </summary>
        private bool ControlChangedValue(bool force = false, string control = "")
        {
            var result = true;
            if ((isCalcEventFrozenForUpdate == false && _viewModel.ValidationError == false) || force)
            {
                ChangeControlValuesOnOtherControlChanges(control);

                if (_viewModel.DomainModel.IsDirty)
                {
                    // Freezing first stops change events raised by Populate below from re-entering
                    // this method; the flag is released only at the end.
                    isCalcEventFrozenForUpdate = true;
                    IsDirty = true;
                  
                    // In table-select mode the input grid is refreshed instead of the
                    // direct-select values.
                    if (_viewModel.OptionTableSelect)
                    {
                        UpdateInputDataGridControl();
                    }
                    else
                    {
                        _viewModel.UpdateDirectSelectValues();
                    }

                    //die Berechnung wird zuerst ausgeführt um das Dirty Flag zurückzusetzen
                    result = Calculate();

                    //Wenn DirectSelectValues geändet wurden erfolgt die Berechnung erneut und das LookUp wird erneut befüllt
                    _viewModel.UpdateDirectSelectValues();
                    result = Calculate();

                    // Population runs after both calculations so the controls show final results.
                    // The air-flow controls are then updated on both tabs, and the dirty flag is
                    // cleared last, just before the freeze is lifted.
                    Populate();
                    UpdateInputAirFlowControls();
                    UpdateAirFlowControlsOnCalculation();
                    _viewModel.DomainModel.IsDirty = false;
                    isCalcEventFrozenForUpdate = false;
                }
            }

            
            return result;
        }

        /// <summary>
        /// Follows the same guards and steps as ControlChangedValue, including the freeze flag and
        /// the double calculation, and likewise returns true when no recalculation is done.
        /// </summary>
        private bool ManualCalculation(bool force = false, string control = "")
        {
            var result = true;
            if ((isCalcEventFrozenForUpdate == false && _viewModel.ValidationError == false) || force)
            {
                ChangeControlValuesOnOtherControlChanges(control);

                if (_viewModel.DomainModel.IsDirty)
                {
                    isCalcEventFrozenForUpdate = true;
                    IsDirty = true;

                    if (_viewModel.OptionTableSelect)
                    {
                        UpdateInputDataGridControl();
                    }
                    else
                    {
                        _viewModel.UpdateDirectSelectValues();
                    }

                    //die Berechnung wird zuerst ausgeführt um das Dirty Flag zurückzusetzen
                    result = Calculate();

                    //Wenn DirectSelectValues geändet wurden erfolgt die Berechnung erneut und das LookUp wird erneut befüllt
                    _viewModel.UpdateDirectSelectValues();
                    result = Calculate();

                    Populate();
                    UpdateInputAirFlowControls();
                    UpdateAirFlowControlsOnCalculation();
                    _viewModel.DomainModel.IsDirty = false;
                    isCalcEventFrozenForUpdate = false;
                }
            }
            return result;
        }

        /// <summary>
        /// Acts only when the changed control name equals the view model's rotor-type property
        /// name, which nameof reduces to cbOrderingKeysTypeOfRotor, and only for rotor type PUMR
        /// with casing PUMO. The drive then depends on diameter: 340 selects the standard
        /// variable-speed drive and 341 the frequency-inverter drive. Any other name leaves every
        /// value unchanged.
        /// </summary>
        private void ChangeControlValuesOnOtherControlChanges(string control)
        {
            //Teil Ausführung: Wenn Längsrotor und Schiebereinsatz automatisch auf stehend und Riemenantrieb stellen
            if ((control == nameof(_viewModel.cbOrderingKeysTypeOfRotor)))
            {
                if ((_viewModel.cbOrderingKeysTypeOfRotor == RotorRotorType.PUMR) 
                    && (_viewModel.cbOrderingKeysTypeOfCasing == CaseType.PUMO))
                {
                    if (_viewModel.Diameter > 340)
                    {
                        _viewModel.cbOrderingKeysDriveTypeOfDrive = CaseDriveType.VariableSpeedFrequencyInverterWithSpeedDetector;
                    }
                    else
                    {
                        _viewModel.cbOrderingKeysDriveTypeOfDrive = CaseDriveType.VariableSpeedStandardInclRotMonitor1X220to240VAnd50to60Hz;
                    }
                }
            }
        }

        /// <summary>
        /// Records the sender as _currentControl.
        /// </summary>
        private void OnFocus(object sender, EventArgs e)
        {
            _currentControl = sender;
        }
        #endregion


        /// <summary>
        /// Shows the calculation name with a trailing asterisk in the parent's caption, so the
        /// control must have a parent whenever this text changes.
        /// </summary>
        private void txtInputCalculationName_TextChanged(object sender, EventArgs e)
        {
            this.Parent.Text = txtInputCalculationName.Text + " *";
        }

        /// <summary>
        /// Tints the edited calculation-tab box light sky blue so pending edits stand out, and
        /// shows the recalculation label for any TextBox sender, even one matching no case. Senders
        /// that are not text boxes change nothing. The colour is set on the named field rather than
        /// on tb, so only the listed boxes are ever tinted.
        /// </summary>
        private void calculationParameter_TextChanged(object sender, EventArgs e)
        {
            TextBox tb = sender as TextBox;

            if (tb != null)
            {
                var c = Color.LightSkyBlue;
                switch (tb.Name)
                {
                    case "txtCalcStandardAirVolumeSupplyOut":
                        txtCalcStandardAirVolumeSupplyOut.BackColor = c;
                        break;
                    case "txtCalcStandardAirVolumeExhaustIn":
                        txtCalcStandardAirVolumeExhaustIn.BackColor = c;
                        break;
                    case "txtCalcStandardAirMassSupplyOut":
                        txtCalcStandardAirMassSupplyOut.BackColor = c;
                        break;
                    case "txtCalcStandardAirMassExhaustIn":
                        txtCalcStandardAirMassExhaustIn.BackColor = c;
                        break;
                    case "txtCalcExhaustAirInWetBulbSummer":
                        txtCalcExhaustAirInWetBulbSummer.BackColor = c;
                        break;
                    case "txtCalcExhaustAirInWetBulbWinter":
                        txtCalcExhaustAirInWetBulbWinter.BackColor = c;
                        break;
                    case "txtCalcExhaustAirInAbsoluteHumiditySummer":
                        txtCalcExhaustAirInAbsoluteHumiditySummer.BackColor = c;
                        break;
                    case "txtCalcExhaustAirInAbsoluteHumidityWinter":
                        txtCalcExhaustAirInAbsoluteHumidityWinter.BackColor = c;
                        break;
                    case "txtCalcExhaustAirInRelativeHumiditySummer":
                        txtCalcExhaustAirInRelativeHumiditySummer.BackColor = c;
                        break;
                    case "txtCalcExhaustAirInRelativeHumidityWinter":
                        txtCalcExhaustAirInRelativeHumidityWinter.BackColor = c;
                        break;
                    case "txtCalcExhaustAirInTemperatureSummer":
                        txtCalcExhaustAirInTemperatureSummer.BackColor = c;
                        break;
                    case "txtCalcExhaustAirInTemperatureWinter":
                        txtCalcExhaustAirInTemperatureWinter.BackColor = c;
                        break;
                    case "txtCalcSupplyAirInWetBulbSummer":
                        txtCalcSupplyAirInWetBulbSummer.BackColor = c;
                        break;
                    case "txtCalcSupplyAirInWetBulbWinter":
                        txtCalcSupplyAirInWetBulbWinter.BackColor = c;
                        break;
                    case "txtCalcSupplyAirInAbsoluteHumiditySummer":
                        txtCalcSupplyAirInAbsoluteHumiditySummer.BackColor = c;
                        break;
                    case "txtCalcSupplyAirInAbsoluteHumidityWinter":
                        txtCalcSupplyAirInAbsoluteHumidityWinter.BackColor = c;
                        break;
                    case "txtCalcSupplyAirInHumiditySummer":
                        txtCalcSupplyAirInHumiditySummer.BackColor = c;
                        break;
                    case "txtCalcSupplyAirInHumidityWinter":
                        txtCalcSupplyAirInHumidityWinter.BackColor = c;
                        break;
                    case "txtCalcSupplyAirInTemperatureSummer":
                        txtCalcSupplyAirInTemperatureSummer.BackColor = c;
                        break;
                    case "txtCalcSupplyAirInTemperatureWinter":
                        txtCalcSupplyAirInTemperatureWinter.BackColor = c;
                        break;
                    case "txtCalcPressDiff":
                        txtCalcPressDiff.BackColor = c;
                        break;
                    case "txtCalcAltitude":
                        txtCalcAltitude.BackColor = c;
                        break;
                    case "txtCalcRotationalSpeed":
                        txtCalcRotationalSpeed.BackColor = c;
                        break;
                    default:
                        break;
                }
                lblRecalculation.Visible = true;
            }
        }

        /// <summary>
        /// Undoes the tinting. The four flow-rate boxes get white only when their unit radio button
        /// (volume or mass) is checked, and the control's default back colour otherwise. Every
        /// other box goes back to white, and the recalculation label is hidden.
        /// </summary>
        private void RestoreCalculationTab()
        {
            txtCalcStandardAirVolumeSupplyOut.BackColor = rbCalcStandardAirVolumeFlowRate.Checked == true ? Color.White : DefaultBackColor;
            txtCalcStandardAirVolumeExhaustIn.BackColor = rbCalcStandardAirVolumeFlowRate.Checked == true ? Color.White : DefaultBackColor;
            txtCalcStandardAirMassSupplyOut.BackColor = rbCalcStandardAirMassFlowRate.Checked == true ? Color.White : DefaultBackColor;   
            txtCalcStandardAirMassExhaustIn.BackColor = rbCalcStandardAirMassFlowRate.Checked == true ? Color.White : DefaultBackColor;
            txtCalcRotationalSpeed.BackColor = Color.White;
            txtCalcAltitude.BackColor = Color.White;
            txtCalcPressDiff.BackColor = Color.White;
            txtCalcSupplyAirInTemperatureWinter.BackColor = Color.White;
            txtCalcSupplyAirInTemperatureSummer.BackColor = Color.White;
            txtCalcSupplyAirInHumidityWinter.BackColor = Color.White;
            txtCalcSupplyAirInHumiditySummer.BackColor = Color.White;
            txtCalcSupplyAirInAbsoluteHumidityWinter.BackColor = Color.White;
            txtCalcSupplyAirInAbsoluteHumiditySummer.BackColor = Color.White;
            txtCalcSupplyAirInWetBulbWinter.BackColor = Color.White;
            txtCalcSupplyAirInWetBulbSummer.BackColor = Color.White;
            txtCalcExhaustAirInTemperatureWinter.BackColor = Color.White;
            txtCalcExhaustAirInTemperatureSummer.BackColor = Color.White;
            txtCalcExhaustAirInRelativeHumidityWinter.BackColor = Color.White;
            txtCalcExhaustAirInRelativeHumiditySummer.BackColor = Color.White;
            txtCalcExhaustAirInAbsoluteHumidityWinter.BackColor = Color.White;
            txtCalcExhaustAirInAbsoluteHumiditySummer.BackColor = Color.White;
            txtCalcExhaustAirInWetBulbWinter.BackColor = Color.White;
            txtCalcExhaustAirInWetBulbSummer.BackColor = Color.White;
            lblRecalculation.Visible = false;
        }

        /// <summary>
        /// Returns the first argument when the display unit is SI and the second for any other unit
        /// type.
        /// </summary>
        private string DecForUnit(string SI, string Imperial)
        {
            return _viewModel.DisplayUnit == UnitType.SI ? SI : Imperial;
        }

        /// <summary>
        /// Dispose method.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer's component container is released only on explicit disposal; base
            // disposal runs in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            GC.SuppressFinalize(this);
            base.Dispose(disposing);
        }
    }
}
