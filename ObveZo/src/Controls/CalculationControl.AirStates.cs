/*
 * Fills the calculation tab's air-state boxes for winter and summer from a finished calculation,
 * and wires the tab's inputs to shared change and focus handlers. For each season, a populate
 * method builds an AirFlowParams from the view model's air states, the calculation input and that
 * season's result. CalculateAirFlow then turns the supply and exhaust mass flows into actual and
 * standard volume flows, using moist-air densities from MoistAirServices. The populate method
 * writes those flows, the net flows and the standard inlet velocities back onto the view model's
 * air states. SetAirStateTextBoxes then converts each state from SI into the display unit and
 * formats it into its boxes, while the product range from VelratiaContext picks which
 * supply-outlet panel and box set is used.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Synefen.Fenlazo.Mollier;
using log4net;
using SelectVelratia.Domain.Entities;
using SelectVelratia.Domain.Enums;
using SelectVelratia.Domain.Model;
using CalculationInput = SelectVelratia.Domain.Model.CalculationInput;
using ProductRange = SelectVelratia.Domain.Enums.ProductRange;

namespace ObveZo.Controls
{
    public partial class CalculationControl : UserControl
    {
        /// <summary>
        /// Subscribes the flow, speed, altitude and pressure-difference inputs and the editable
        /// air-state inputs to one shared TextChanged handler, and the calculate button to its
        /// click handler. The enthalpy and exhaust-inlet face-velocity boxes are not wired here, so
        /// editing them raises no change handling from this method. Each call adds another
        /// subscription, so calling it twice makes every handler run twice per event.
        /// </summary>
        private void AddChangeEventToControlsOnCalculation()
        {
            txtCalcStandardAirVolumeSupplyOut.TextChanged += calculationParameter_TextChanged;
            txtCalcStandardAirVolumeExhaustIn.TextChanged += calculationParameter_TextChanged;
            txtCalcStandardAirMassSupplyOut.TextChanged += calculationParameter_TextChanged;
            txtCalcStandardAirMassExhaustIn.TextChanged += calculationParameter_TextChanged;
            txtCalcRotationalSpeed.TextChanged += calculationParameter_TextChanged;
            txtCalcAltitude.TextChanged += calculationParameter_TextChanged;
            txtCalcPressDiff.TextChanged += calculationParameter_TextChanged;

            txtCalcSupplyAirInTemperatureWinter.TextChanged += calculationParameter_TextChanged;
            txtCalcSupplyAirInTemperatureSummer.TextChanged += calculationParameter_TextChanged;
            txtCalcSupplyAirInHumidityWinter.TextChanged += calculationParameter_TextChanged;
            txtCalcSupplyAirInHumiditySummer.TextChanged += calculationParameter_TextChanged;
            txtCalcSupplyAirInAbsoluteHumidityWinter.TextChanged += calculationParameter_TextChanged;
            txtCalcSupplyAirInAbsoluteHumiditySummer.TextChanged += calculationParameter_TextChanged;
            txtCalcSupplyAirInWetBulbWinter.TextChanged += calculationParameter_TextChanged;
            txtCalcSupplyAirInWetBulbSummer.TextChanged += calculationParameter_TextChanged;
            txtCalcExhaustAirInTemperatureWinter.TextChanged += calculationParameter_TextChanged;
            txtCalcExhaustAirInTemperatureSummer.TextChanged += calculationParameter_TextChanged;
            txtCalcExhaustAirInRelativeHumidityWinter.TextChanged += calculationParameter_TextChanged;
            txtCalcExhaustAirInRelativeHumiditySummer.TextChanged += calculationParameter_TextChanged;
            txtCalcExhaustAirInAbsoluteHumidityWinter.TextChanged += calculationParameter_TextChanged;
            txtCalcExhaustAirInAbsoluteHumiditySummer.TextChanged += calculationParameter_TextChanged;
            txtCalcExhaustAirInWetBulbWinter.TextChanged += calculationParameter_TextChanged;
            txtCalcExhaustAirInWetBulbSummer.TextChanged += calculationParameter_TextChanged;
            buttonCalculate.Click += buttonCalculate_Click;
        }

        /// <summary>
        /// Attaches OnFocus to the same inputs as the change wiring, plus the enthalpy boxes and
        /// the exhaust-inlet face-velocity boxes. Those extra boxes get focus handling without
        /// change handling. As with the change wiring, repeated calls stack duplicate
        /// subscriptions.
        /// </summary>
        private void AddEnterEventToControlsOnCalculation()
        {
            txtCalcStandardAirVolumeSupplyOut.GotFocus += OnFocus;
            txtCalcStandardAirVolumeExhaustIn.GotFocus += OnFocus;
            txtCalcStandardAirMassSupplyOut.GotFocus += OnFocus;
            txtCalcStandardAirMassExhaustIn.GotFocus += OnFocus;
            txtCalcRotationalSpeed.GotFocus += OnFocus;
            txtCalcAltitude.GotFocus += OnFocus;
            txtCalcPressDiff.GotFocus += OnFocus;

            txtCalcSupplyAirInTemperatureWinter.GotFocus += OnFocus;
            txtCalcSupplyAirInTemperatureSummer.GotFocus += OnFocus;
            txtCalcSupplyAirInHumidityWinter.GotFocus += OnFocus;
            txtCalcSupplyAirInHumiditySummer.GotFocus += OnFocus;
            txtCalcSupplyAirInAbsoluteHumidityWinter.GotFocus += OnFocus;
            txtCalcSupplyAirInAbsoluteHumiditySummer.GotFocus += OnFocus;
            txtCalcSupplyAirInWetBulbWinter.GotFocus += OnFocus;
            txtCalcSupplyAirInWetBulbSummer.GotFocus += OnFocus;
            txtCalcSupplyAirInEnthalpyWinter.GotFocus += OnFocus;
            txtCalcSupplyAirInEnthalpySummer.GotFocus += OnFocus;


            txtCalcExhaustAirInTemperatureWinter.GotFocus += OnFocus;
            txtCalcExhaustAirInTemperatureSummer.GotFocus += OnFocus;
            txtCalcExhaustAirInRelativeHumidityWinter.GotFocus += OnFocus;
            txtCalcExhaustAirInRelativeHumiditySummer.GotFocus += OnFocus;
            txtCalcExhaustAirInAbsoluteHumidityWinter.GotFocus += OnFocus;
            txtCalcExhaustAirInAbsoluteHumiditySummer.GotFocus += OnFocus;
            txtCalcExhaustAirInWetBulbWinter.GotFocus += OnFocus;
            txtCalcExhaustAirInWetBulbSummer.GotFocus += OnFocus;
            txtCalcExhaustAirInEnthalpyWinter.GotFocus += OnFocus;
            txtCalcExhaustAirInEnthalpySummer.GotFocus += OnFocus;
            txtCalcExhaustAirInFaceVelocityWinter.GotFocus += OnFocus;
            txtCalcExhaustAirInFaceVelocitySummer.GotFocus += OnFocus;
        }

        /// <summary>
        /// The three humidity-mode radio buttons share one handler. When they sit in the same
        /// group, a single switch raises CheckedChanged on both the button being cleared and the
        /// one being checked, so the handler runs twice per switch.
        /// </summary>
        private void SetCalculationTabEvents()
        {
            rbCalcRelativeHumidity.CheckedChanged += rbCalcAirStateType_CheckedChanged;
            rbCalcAbsoluteHumidity.CheckedChanged += rbCalcAirStateType_CheckedChanged;
            rbCalcWetBulb.CheckedChanged += rbCalcAirStateType_CheckedChanged;
        }

        /// <summary>
        /// Converts each SI value of one air state to the current display unit through
        /// _convertService and writes it as text. Temperature, wet bulb, relative humidity,
        /// enthalpy and velocities get one decimal, and absolute humidity gets two. The first nine
        /// boxes and airState are dereferenced unconditionally, so a null there throws. The
        /// net-flow boxes and the three face-velocity boxes are optional and skipped when null.
        /// </summary>
        private void SetAirStateTextBoxes(TextBox temperatureTextBox, TextBox airFlowTextBox, TextBox airFlowStdTextBox, TextBox airFlowNetTextBox, TextBox airFlowNetStdTextBox,
            TextBox relativeHumidityTextBox, TextBox absoluteHumidityTextBox, TextBox wetBulbTextBox, TextBox enthalpyLabel, TextBox faceVelocityTextBox, TextBox faceVelocityStdTextBox,
            TextBox faceVelocityLeakageStdTextBox, SelectVelratia.Domain.Model.AirState airState)
        {
            temperatureTextBox.Text = _convertService.FromSIToCorrectUnit<double>(DataType.Temperature, airState.Temperature, _viewModel.DisplayUnit).ToString(OneDecimal);
            // Flows get two decimals only when the display unit is SI and the cubic-metre setting
            // is not per hour. A per-hour SI flow, or any non-SI flow, gets one decimal, so
            // 1234.567 shows as 1234.6 in that case and as 1234.57 otherwise.
            airFlowTextBox.Text = _convertService.FromSIToCorrectUnit<double>(DataType.Flow, airState.AirFlow, _viewModel.DisplayUnit).ToString(
                _viewModel.DisplayUnit == UnitType.SI && VelratiaContext.GetCurrentCubicmeter() != UnitCubicmeterType.CubicmeterPerHour
                    ? TwoDecimals
                    : OneDecimal);
            airFlowStdTextBox.Text = _convertService.FromSIToCorrectUnit<double>(DataType.Flow, airState.AirFlow_Std, _viewModel.DisplayUnit).ToString(
                _viewModel.DisplayUnit == UnitType.SI && VelratiaContext.GetCurrentCubicmeter() != UnitCubicmeterType.CubicmeterPerHour
                    ? TwoDecimals
                    : OneDecimal);
            relativeHumidityTextBox.Text = _convertService.FromSIToCorrectUnit<double>(DataType.Humidity, airState.RelativeHumidity, _viewModel.DisplayUnit).ToString(OneDecimal);
            absoluteHumidityTextBox.Text = _convertService.FromSIToCorrectUnit<double>(DataType.AbsolutHumidity, airState.AbsoluteHumidity, _viewModel.DisplayUnit).ToString(TwoDecimals);
            wetBulbTextBox.Text = _convertService.FromSIToCorrectUnit<double>(DataType.Temperature, airState.WetBulb, _viewModel.DisplayUnit).ToString(OneDecimal);
            enthalpyLabel.Text = _convertService.FromSIToCorrectUnit<double>(DataType.Enthalpy, airState.Enthalpy, _viewModel.DisplayUnit).ToString(OneDecimal);
            // Within this file, only the AHRI supply-outlet calls pass net-flow boxes, so the net
            // values appear only on the AHRI panel.
            if (airFlowNetTextBox != null)
            {
                airFlowNetTextBox.Text = _convertService.FromSIToCorrectUnit<double>(DataType.Flow, airState.AirFlowNet, _viewModel.DisplayUnit).ToString(
                    _viewModel.DisplayUnit == UnitType.SI && VelratiaContext.GetCurrentCubicmeter() != UnitCubicmeterType.CubicmeterPerHour
                        ? TwoDecimals
                        : OneDecimal);
            }
            if (airFlowNetStdTextBox != null)
            {
                airFlowNetStdTextBox.Text = _convertService.FromSIToCorrectUnit<double>(DataType.Flow, airState.AirFlowNet_Std, _viewModel.DisplayUnit).ToString(
                    _viewModel.DisplayUnit == UnitType.SI && VelratiaContext.GetCurrentCubicmeter() != UnitCubicmeterType.CubicmeterPerHour
                        ? TwoDecimals
                        : OneDecimal);
            }
            // Face-velocity boxes are passed only for the exhaust inlet and the supply outlet; the
            // exhaust outlet and supply inlet leave all three null.
            if (faceVelocityTextBox != null)
            {
                faceVelocityTextBox.Text = _convertService.FromSIToCorrectUnit<double>(DataType.Velocity, airState.InletVelocity, _viewModel.DisplayUnit).ToString(OneDecimal);
            }
            if (faceVelocityStdTextBox != null)
            {
                faceVelocityStdTextBox.Text = _convertService.FromSIToCorrectUnit<double>(DataType.Velocity, airState.InletVelocity_Std, _viewModel.DisplayUnit).ToString(OneDecimal);
            }
            if (faceVelocityLeakageStdTextBox != null)
            {
                // The leakage box gets the same standard inlet velocity as the standard
                // face-velocity box. The exhaust-inlet calls pass one box for both, so that box is
                // written twice with the same text.
                faceVelocityLeakageStdTextBox.Text = _convertService.FromSIToCorrectUnit<double>(DataType.Velocity, airState.InletVelocity_Std, _viewModel.DisplayUnit).ToString(OneDecimal);
            }
        }

        /// <summary>
        /// Builds one "name: value" line per listed AirFlowParams field and logs them after the
        /// message at Info level. The standard flows q1_Std to q4_Std, qm1, qm4 and the two purge
        /// fields are not in the template, so they never appear in this log.
        /// </summary>
        private void LogAirFlowParameters(string logMessage, AirFlowParams parameter)
        {
            var parameters = $"diameter: {parameter.Diameter}{Environment.NewLine}foilSpacing: {parameter.FoilSpacing}{Environment.NewLine}speed: {parameter.Speed}{Environment.NewLine}"
                           + $"finishing: {parameter.Finishing}{Environment.NewLine}carryOverAirFlow: {parameter.CarryOverAirFlow}{Environment.NewLine}qm2: {parameter.qm2}{Environment.NewLine}qm3: {parameter.qm3}{Environment.NewLine}"
                           + $"t1: {parameter.t1}{Environment.NewLine}t2: {parameter.t2}{Environment.NewLine}t3: {parameter.t3}{Environment.NewLine}t4: {parameter.t4}{Environment.NewLine}"
                           + $"x1: {parameter.x1}{Environment.NewLine}x2: {parameter.x2}{Environment.NewLine}x3: {parameter.x3}{Environment.NewLine}x4: {parameter.x4}{Environment.NewLine}"
                           + $"pads1: {parameter.pabs1}{Environment.NewLine}pads3: {parameter.pabs3}{Environment.NewLine}dp12: {parameter.dp12}{Environment.NewLine}dp34: {parameter.dp34}{Environment.NewLine}material: {parameter.Material}{Environment.NewLine}"
                           + $"p2: {parameter.p1}{Environment.NewLine}p3: {parameter.p3}{Environment.NewLine}q1: {parameter.q1}{Environment.NewLine}q2: {parameter.q2}{Environment.NewLine}q3: {parameter.q3}{Environment.NewLine}q4: {parameter.q4}{Environment.NewLine}";
            log.Info(logMessage + Environment.NewLine + parameters);
        }

        private AirFlowParams CalculateAirFlow(AirStates airState, CalculationInput calcInput, CalculationResult calcResult)
        {
            // Receives the inner calculation's status, 0 on success and 1 on failure. It only
            // feeds the second log entry; the parameters are returned whatever it holds.
            int status;
            // Inlet humidities are divided by 1000, while the outlet moisture contents x2 and x4
            // come from the result unscaled. t2 comes from the result, but t4 is read from the
            // exhaust-outlet air state. Diameter is divided by 100 and speed by 10, so 1500
            // becomes 15 and 120 becomes 12. Both pressures are AtmosphericPressure times 1000
            // rounded to a whole number, so 101.325 gives 101325. The q1 to q4 values set here are
            // overwritten by the inner calculation when it succeeds.
            AirFlowParams parameter = new AirFlowParams
            {
                Diameter = calcInput.Diameter / 100,
                FoilSpacing = (int)calcInput.FoilSpacing,
                Speed = calcInput.RotationalSpeed / 10,
                Finishing = (int)calcInput.RotorDesign,
                CarryOverAirFlow = calcResult.CarryOverAirFlow,
                qm2 = calcInput.StandardAirMassSupplyOut,
                qm3 = calcInput.StandardAirMassExhaustIn,
                t1 = System.Math.Round(airState.SupplyAirIn.Temperature, 4),
                t2 = System.Math.Round(calcResult.SupplyAirOutletTemperature, 4),
                t3 = System.Math.Round(airState.ExhaustAirIn.Temperature, 4),
                t4 = System.Math.Round(airState.ExhaustAirOut.Temperature, 4),
                x1 = airState.SupplyAirIn.AbsoluteHumidity / 1000d,
                x2 = calcResult.SupplyAirOutletMoistureContent,
                x3 = airState.ExhaustAirIn.AbsoluteHumidity / 1000d,
                x4 = calcResult.ExhaustAirOutletMoistureContent,
                pabs1 = System.Math.Round(calcInput.AtmosphericPressure * 1000, 0),
                pabs3 = System.Math.Round(calcInput.AtmosphericPressure * 1000, 0),
                dp12 = calcResult.SupplyAirSidePressureDrop,
                dp34 = calcResult.ExhaustAirSidePressureDrop,
                q1 = 0,
                q2 = calcInput.StandardAirVolumeSupplyOut,
                q3 = calcInput.StandardAirVolumeExhaustIn,
                q4 = 0,
                oacfWithPurge = calcResult.OacfWith,
                eatrWithPurge = calcResult.EatrWith
            };

            // Logging before and after the calculation records the flows both as mapped from the
            // input and as recomputed, with the status attached to the second entry.
            LogAirFlowParameters("AirFlow Calc, before parameters: ", parameter);

            // The return value is ignored because the same object is updated in place. Only a null
            // argument would produce a new instance, and parameter is never null here.
            CalculateAirFlow(parameter, out status);

            LogAirFlowParameters("AirFlow Calc, after parameters, status: " + status, parameter);

            return parameter;
        }

        /// <summary>
        /// Derives mass and volume flows for all four air states from the supply and exhaust mass
        /// flows qm2 and qm3. The purge carry-over is added on the supply-inlet and exhaust-outlet
        /// sides. Actual flows divide each mass flow by that state's moist-air density, and
        /// standard flows divide by a fixed 1.2. Status is 1 on a null argument or any exception.
        /// After an exception, fields already assigned keep their new values and the rest keep
        /// their old ones.
        /// </summary>
        private AirFlowParams CalculateAirFlow(AirFlowParams parameters, out int status)
        {
            status = 0;
            // A null argument yields a fresh default AirFlowParams instead of an exception, so
            // only status tells it apart from a computed result.
            if (parameters == null)
            {
                status = 1;
                return new AirFlowParams();
            }
            try
            {
                // Standard flows ignore the actual air condition: with qm2 = 2.4, the standard
                // supply-outlet flow is 2.4 / 1.2 = 2.0 at any temperature or humidity.
                double densityDStd = 1.2;
                // Supply-side densities use pabs1 and exhaust-side densities use pabs3. Inlet
                // states use the input temperatures and humidities, and outlet states use t2/x2
                // and t4/x4.
                var densitySupplyAirIn = CalculateDensity(parameters.t1, parameters.x1, parameters.pabs1);
                var densityExhaustAirIn = CalculateDensity(parameters.t3, parameters.x3, parameters.pabs3);
                var densitySupplyAirOut = CalculateDensity(parameters.t2, parameters.x2, parameters.pabs1);
                var densityExhaustAirOut = CalculateDensity(parameters.t4, parameters.x4, parameters.pabs3);

                // The carry-over is computed from the supply mass flow only, and the same amount
                // is added to the exhaust side. With qm2 = 2.0 and oacfWithPurge = 1.05, the
                // carry-over is 0.1, so qm1 = 2.1 and qm4 = qm3 + 0.1. An oacfWithPurge of 1 gives
                // zero carry-over, and a value below 1 gives a negative one.
                var carryOverAirFlow = parameters.qm2 * (parameters.oacfWithPurge - 1);

                // Adds the carry-over before dividing by the density, so q1 is the enlarged
                // supply-inlet mass flow converted to volume at supply-inlet conditions.
                parameters.q1 = (parameters.qm2 + carryOverAirFlow) / densitySupplyAirIn;
                parameters.q2 = parameters.qm2 / densitySupplyAirOut;
                parameters.q3 = parameters.qm3 / densityExhaustAirIn;
                parameters.q4 = (parameters.qm3 + carryOverAirFlow) / densityExhaustAirOut;
                parameters.q1_Std = (parameters.qm2 + carryOverAirFlow) / densityDStd;
                parameters.q2_Std = parameters.qm2 / densityDStd;
                parameters.q3_Std = parameters.qm3 / densityDStd;
                parameters.q4_Std = (parameters.qm3 + carryOverAirFlow) / densityDStd;

                // qm1 and qm4 are set only after every density lookup succeeds, so after an
                // exception they keep whatever they held before.
                parameters.qm1 = parameters.qm2 + carryOverAirFlow;
                parameters.qm4 = parameters.qm3 + carryOverAirFlow;
            }
            catch (Exception e)
            {
                // The exception goes only to the console, not to the log, and the partially
                // updated parameters are still returned to the caller.
                status = 1;
                Console.WriteLine(e);
            }

            return parameters;
        }

        /// <summary>
        /// Builds a moist-air state from temperature t, moisture content x and absolute pressure
        /// pabs, and returns its Density. It takes the same inputs as CalculateDensityD but reads a
        /// different property of the built state.
        /// </summary>
        private static double CalculateDensity(double t, double x, double pabs)
        {
            var airState = MoistAirServices.Builder()
                .t(t)
                .x(x)
                .Pabs(pabs)
                .Build();
            return airState.Density;
        }

        /// <summary>
        /// Uses the same construction as CalculateDensity but returns DensityD. The populate
        /// methods use it to scale inlet velocities to their standard values.
        /// </summary>
        private static double CalculateDensityD(double t, double x, double pabs)
        {
            var airState = MoistAirServices.Builder()
                .t(t)
                .x(x)
                .Pabs(pabs)
                .Build();
            return airState.DensityD;
        }

        /// <summary>
        /// Recomputes the winter flows, writes them onto the winter air states, then fills the
        /// winter boxes. The flow and velocity write-back must come before the SetAirStateTextBoxes
        /// calls that read those values. InletVelocity itself is read as already present on the air
        /// states.
        /// </summary>
        private void PopulateWinterAirStates()
        {
            // Only EatrWith is read from the pressure-drop result, for the supply-outlet net
            // flows.
            CalculationResult pressureDrop = _viewModel.DomainModel.Results.PressureDrop;
            // The AHRI supply-outlet panel is shown for an AHRI customer, whose boxes the switch
            // below fills (as in summer). Otherwise the EV panel is shown. Exactly one of the two
            // is ever visible.
            if (VelratiaContext.GetCustomerProductRange() == ProductRange.AHRI)
            {
                panelCalcSupplyAirOutAHRI.Visible = true;
                panelCalcSupplyAirOutEV.Visible = false;
            }
            else
            {
                // This branch covers Eurovent, Eurovent_AHRI and every other range. For a range
                // the switch below does not list, the EV panel is shown but no supply-outlet boxes
                // are refreshed.
                panelCalcSupplyAirOutEV.Visible = true;
                panelCalcSupplyAirOutAHRI.Visible = false;
            }
            // The status of the winter calculation is not checked, so after a failure the flows
            // written below are whatever the parameters hold.
            AirFlowParams airFlow = CalculateAirFlow(_viewModel.AirStatesWinter, _viewModel.DomainModel.Input, _viewModel.DomainModel.Results.Winter);
            CalculationResult calcResult = _viewModel.DomainModel.Results.Winter;
            // q1 goes to the supply inlet, q2 to the supply outlet, q3 to the exhaust inlet and q4
            // to the exhaust outlet.
            _viewModel.AirStatesWinter.SupplyAirIn.AirFlow = airFlow.q1;
            _viewModel.AirStatesWinter.SupplyAirOut.AirFlow = airFlow.q2;
            _viewModel.AirStatesWinter.ExhaustAirOut.AirFlow = airFlow.q4;
            _viewModel.AirStatesWinter.ExhaustAirIn.AirFlow = airFlow.q3;

            // std airflow
            _viewModel.AirStatesWinter.SupplyAirIn.AirFlow_Std = airFlow.q1_Std;
            _viewModel.AirStatesWinter.SupplyAirOut.AirFlow_Std = airFlow.q2_Std;
            _viewModel.AirStatesWinter.ExhaustAirOut.AirFlow_Std = airFlow.q4_Std;
            _viewModel.AirStatesWinter.ExhaustAirIn.AirFlow_Std = airFlow.q3_Std;

            // The net supply-outlet flow removes the EatrWith percentage taken from the
            // pressure-drop result, not from the winter result. With q2 = 1000 and EatrWith = 3,
            // the net flow is 1000 × 97 / 100 = 970. The standard net flow applies the same factor
            // to q2_Std.
            _viewModel.AirStatesWinter.SupplyAirOut.AirFlowNet = airFlow.q2 * (100 - pressureDrop.EatrWith) / 100;
            _viewModel.AirStatesWinter.SupplyAirOut.AirFlowNet_Std = airFlow.q2_Std * (100 - pressureDrop.EatrWith) / 100;

            // Scales the inlet velocity by DensityD at the supply-outlet state over the fixed 1.2.
            // A velocity of 2.5 with DensityD 1.14 gives 2.5 × 1.14 / 1.2 = 2.375. Temperature and
            // pressure are rounded as in CalculateAirFlow.
            _viewModel.AirStatesWinter.SupplyAirOut.InletVelocity_Std = _viewModel.AirStatesWinter.SupplyAirOut.InletVelocity *
                                                                        CalculateDensityD(System.Math.Round(calcResult.SupplyAirOutletTemperature, 4),
                                                                            calcResult.SupplyAirOutletMoistureContent,
                                                                            System.Math.Round(_viewModel.DomainModel.Input.AtmosphericPressure * 1000, 0)) / 1.2;
            // The exhaust inlet uses its own air-state temperature, with its absolute humidity
            // divided by 1000 as for the density inputs.
            _viewModel.AirStatesWinter.ExhaustAirIn.InletVelocity_Std = _viewModel.AirStatesWinter.ExhaustAirIn.InletVelocity *
                                                                        CalculateDensityD(System.Math.Round(_viewModel.AirStatesWinter.ExhaustAirIn.Temperature, 4),
                                                                            _viewModel.AirStatesWinter.ExhaustAirIn.AbsoluteHumidity / 1000d,
                                                                            System.Math.Round(_viewModel.DomainModel.Input.AtmosphericPressure * 1000, 0)) / 1.2;

            //Exhaust Out Airstate winter
            SetAirStateTextBoxes(
                txtCalcExhaustAirOutTemperatureWinter,
                txtCalcExhaustAirOutAirFlowWinter,
                txtCalcExhaustAirOutAirFlowWinterStd,
                null, null,
                txtCalcExhaustAirOutRelativeHumidityWinter,
                txtCalcExhaustAirOutAbsoluteHumidityWinter,
                txtCalcExhaustAirOutWetBulbWinter,
                txtCalcExhaustAirOutEnthalpyWinter,
                null, null, null,
                _viewModel.AirStatesWinter.ExhaustAirOut);

            //Supply In airstate winter
            SetAirStateTextBoxes(
                txtCalcSupplyAirInTemperatureWinter,
                txtCalcSupplyAirInAirFlowWinter,
                txtCalcSupplyAirInAirFlowWinterStd,
                null, null,
                txtCalcSupplyAirInHumidityWinter,
                txtCalcSupplyAirInAbsoluteHumidityWinter,
                txtCalcSupplyAirInWetBulbWinter,
                txtCalcSupplyAirInEnthalpyWinter,
                null, null, null,
                _viewModel.AirStatesWinter.SupplyAirIn);

            //Exhaust In airstate winter
            SetAirStateTextBoxes(
                txtCalcExhaustAirInTemperatureWinter,
                txtCalcExhaustAirInAirFlowWinter,
                txtCalcExhaustAirInAirFlowWinterStd,
                null, null,
                txtCalcExhaustAirInRelativeHumidityWinter,
                txtCalcExhaustAirInAbsoluteHumidityWinter,
                txtCalcExhaustAirInWetBulbWinter,
                txtCalcExhaustAirInEnthalpyWinter,
                txtCalcExhaustAirInFaceVelocityWinter,
                txtCalcExhaustAirInFaceVelocityWinterStd,
                txtCalcExhaustAirInFaceVelocityWinterStd,
                _viewModel.AirStatesWinter.ExhaustAirIn);

            // Eurovent and Eurovent_AHRI share the EV boxes, and only AHRI fills the AHRI boxes,
            // which alone include the net actual and net standard flows. Any other range matches
            // no case and leaves the supply-outlet boxes unchanged.
            switch (VelratiaContext.GetCustomerProductRange())
            {
                case ProductRange.Eurovent:
                case ProductRange.Eurovent_AHRI:
                    // The leakage box is shared with the summer method, so once both methods have
                    // run it shows the season populated last.
                    SetAirStateTextBoxes(
                        txtCalcSupplyAirOutTemperatureWinterEV,
                        txtCalcSupplyAirOutAirFlowWinterEV,
                        txtCalcSupplyAirOutAirFlowWinterStdEV,
                        null, null,
                        txtCalcSupplyAirOutHumidityWinterEV,
                        txtCalcSupplyAirOutAbsoluteHumidityWinterEV,
                        txtCalcSupplyAirOutWetBulbWinterEV,
                        txtCalcSupplyAirOutEnthalpyWinterEV,
                        txtCalcSupplyAirOutFaceVelocityWinterEV,
                        txtCalcSupplyAirOutFaceVelocityWinterStdEV,
                        txtCalcLeakageFaceVelocityMPerSecond,
                        _viewModel.AirStatesWinter.SupplyAirOut);
                    break;
                case ProductRange.AHRI:
                    // No leakage box is passed, so for AHRI this method does not update the
                    // leakage velocity box.
                    SetAirStateTextBoxes(
                        txtCalcSupplyAirOutTemperatureWinterAHRI,
                        txtCalcSupplyAirOutAirFlowWinterAHRI,
                        txtCalcSupplyAirOutAirFlowWinterStdAHRI,
                        txtCalcSupplyAirOutAirFlowWinterNetActAHRI,
                        txtCalcSupplyAirOutAirFlowWinterNetStdAHRI,
                        txtCalcSupplyAirOutHumidityWinterAHRI,
                        txtCalcSupplyAirOutAbsoluteHumidityWinterAHRI,
                        txtCalcSupplyAirOutWetBulbWinterAHRI,
                        txtCalcSupplyAirOutEnthalpyWinterAHRI,
                        txtCalcSupplyAirOutFaceVelocityWinterAHRI,
                        txtCalcSupplyAirOutFaceVelocityWinterStdAHRI,
                        null, _viewModel.AirStatesWinter.SupplyAirOut);
                    break;
            }
        }

        /// <summary>
        /// Summer counterpart of PopulateWinterAirStates, with the same order of steps. It sets
        /// panel visibility, calculates flows from the summer air states and summer result, writes
        /// back flows and velocities, then fills the summer boxes.
        /// </summary>
        private void PopulateSummerAirStates()
        {
            CalculationResult pressureDrop = _viewModel.DomainModel.Results.PressureDrop;
            // Makes the same panel choice as the winter method, so calling either method alone
            // sets the panel visibility for the current product range.
            if (VelratiaContext.GetCustomerProductRange() == ProductRange.AHRI)
            {
                panelCalcSupplyAirOutAHRI.Visible = true;
                panelCalcSupplyAirOutEV.Visible = false;
            }
            else
            {
                panelCalcSupplyAirOutEV.Visible = true;
                panelCalcSupplyAirOutAHRI.Visible = false;
            }
            // The status of the summer calculation is not checked either, so after a failure the
            // flows written below are whatever the parameters hold.
            AirFlowParams airFlow = CalculateAirFlow(_viewModel.AirStatesSummer, _viewModel.DomainModel.Input, _viewModel.DomainModel.Results.Summer);
            CalculationResult calcResult = _viewModel.DomainModel.Results.Summer;
            _viewModel.AirStatesSummer.SupplyAirIn.AirFlow = airFlow.q1;
            _viewModel.AirStatesSummer.SupplyAirOut.AirFlow = airFlow.q2;
            _viewModel.AirStatesSummer.ExhaustAirIn.AirFlow = airFlow.q3;
            _viewModel.AirStatesSummer.ExhaustAirOut.AirFlow = airFlow.q4;

            //std airflow
            _viewModel.AirStatesSummer.SupplyAirIn.AirFlow_Std = airFlow.q1_Std;
            _viewModel.AirStatesSummer.SupplyAirOut.AirFlow_Std = airFlow.q2_Std;
            _viewModel.AirStatesSummer.ExhaustAirIn.AirFlow_Std = airFlow.q3_Std;
            _viewModel.AirStatesSummer.ExhaustAirOut.AirFlow_Std = airFlow.q4_Std;

            // Still uses EatrWith from the pressure-drop result, the same value winter uses. With
            // q2_Std = 500 and EatrWith = 2, the standard net flow is 500 × 98 / 100 = 490.
            _viewModel.AirStatesSummer.SupplyAirOut.AirFlowNet = airFlow.q2 * (100 - pressureDrop.EatrWith) / 100;
            _viewModel.AirStatesSummer.SupplyAirOut.AirFlowNet_Std = airFlow.q2_Std * (100 - pressureDrop.EatrWith) / 100;


            // The outlet temperature and moisture content come from the summer result, so the
            // standard supply-outlet velocity reflects summer outlet conditions.
            _viewModel.AirStatesSummer.SupplyAirOut.InletVelocity_Std = _viewModel.AirStatesSummer.SupplyAirOut.InletVelocity *
                                                                        CalculateDensityD(System.Math.Round(calcResult.SupplyAirOutletTemperature, 4),
                                                                            calcResult.SupplyAirOutletMoistureContent,
                                                                            System.Math.Round(_viewModel.DomainModel.Input.AtmosphericPressure * 1000, 0)) / 1.2;

            // The exhaust inlet's standard velocity uses the summer exhaust-inlet temperature, and
            // its absolute humidity divided by 1000.
            _viewModel.AirStatesSummer.ExhaustAirIn.InletVelocity_Std = _viewModel.AirStatesSummer.ExhaustAirIn.InletVelocity *
                                                                        CalculateDensityD(System.Math.Round(_viewModel.AirStatesSummer.ExhaustAirIn.Temperature, 4),
                                                                            _viewModel.AirStatesSummer.ExhaustAirIn.AbsoluteHumidity / 1000d,
                                                                            System.Math.Round(_viewModel.DomainModel.Input.AtmosphericPressure * 1000, 0)) / 1.2;

            //Exhaust Out Airstate summer
            SetAirStateTextBoxes(
                txtCalcExhaustAirOutTemperatureSummer,
                txtCalcExhaustAirOutAirFlowSummer,
                txtCalcExhaustAirOutAirFlowSummerStd,
                null, null,
                txtCalcExhaustAirOutRelativeHumiditySummer,
                txtCalcExhaustAirOutAbsoluteHumiditySummer,
                txtCalcExhaustAirOutWetBulbSummer,
                txtCalcExhaustAirOutEnthalpySummer,
                null, null, null,
                _viewModel.AirStatesSummer.ExhaustAirOut);

            //Supply In airstate summer
            SetAirStateTextBoxes(
                txtCalcSupplyAirInTemperatureSummer,
                txtCalcSupplyAirInAirFlowSummer,
                txtCalcSupplyAirInAirFlowSummerStd,
                null, null,
                txtCalcSupplyAirInHumiditySummer,
                txtCalcSupplyAirInAbsoluteHumiditySummer,
                txtCalcSupplyAirInWetBulbSummer,
                txtCalcSupplyAirInEnthalpySummer,
                null, null, null,
                _viewModel.AirStatesSummer.SupplyAirIn);

            //Exhaust In airstate summer
            SetAirStateTextBoxes(
                txtCalcExhaustAirInTemperatureSummer,
                txtCalcExhaustAirInAirFlowSummer,
                txtCalcExhaustAirInAirFlowSummerStd,
                null, null,
                txtCalcExhaustAirInRelativeHumiditySummer,
                txtCalcExhaustAirInAbsoluteHumiditySummer,
                txtCalcExhaustAirInWetBulbSummer,
                txtCalcExhaustAirInEnthalpySummer,
                txtCalcExhaustAirInFaceVelocitySummer,
                txtCalcExhaustAirInFaceVelocitySummerStd,
                txtCalcExhaustAirInFaceVelocitySummerStd,
                _viewModel.AirStatesSummer.ExhaustAirIn);

            // Same product-range split as in winter. Ranges other than the three listed leave the
            // summer supply-outlet boxes untouched.
            switch (VelratiaContext.GetCustomerProductRange())
            {
                case ProductRange.Eurovent:
                case ProductRange.Eurovent_AHRI:
                    // Writes the leakage box shared with winter; the populate method called later
                    // determines its final text.
                    SetAirStateTextBoxes(
                        txtCalcSupplyAirOutTemperatureSummerEV,
                        txtCalcSupplyAirOutAirFlowSummerEV,
                        txtCalcSupplyAirOutAirFlowSummerStdEV,
                        null, null,
                        txtCalcSupplyAirOutHumiditySummerEV,
                        txtCalcSupplyAirOutAbsoluteHumiditySummerEV,
                        txtCalcSupplyAirOutWetBulbSummerEV,
                        txtCalcSupplyAirOutEnthalpySummerEV,
                        txtCalcSupplyAirOutFaceVelocitySummerEV,
                        txtCalcSupplyAirOutFaceVelocitySummerStdEV,
                        txtCalcLeakageFaceVelocityMPerSecond,
                        _viewModel.AirStatesSummer.SupplyAirOut);
                    break;
                case ProductRange.AHRI:
                    // For AHRI no leakage box is passed, while the net actual and net standard
                    // summer flows are filled.
                    SetAirStateTextBoxes(
                        txtCalcSupplyAirOutTemperatureSummerAHRI,
                        txtCalcSupplyAirOutAirFlowSummerAHRI,
                        txtCalcSupplyAirOutAirFlowSummerStdAHRI,
                        txtCalcSupplyAirOutAirFlowSummerNetActAHRI,
                        txtCalcSupplyAirOutAirFlowSummerNetStdAHRI,
                        txtCalcSupplyAirOutHumiditySummerAHRI,
                        txtCalcSupplyAirOutAbsoluteHumiditySummerAHRI,
                        txtCalcSupplyAirOutWetBulbSummerAHRI,
                        txtCalcSupplyAirOutEnthalpySummerAHRI,
                        txtCalcSupplyAirOutFaceVelocitySummerAHRI,
                        txtCalcSupplyAirOutFaceVelocitySummerStdAHRI,
                        null,
                        _viewModel.AirStatesSummer.SupplyAirOut);
                    break;
            }
        }
    }
}
