/*
 * Builds localized label strings that embed air densities taken from the control's temperature and
 * humidity text boxes, for pressure-drop and face-velocity captions on the exhaust and supply
 * sides. Each Localize method picks a branch by which season checkboxes are checked, converts
 * Imperial input to Celsius and g/kg, builds a MoistAirServices per season, reads its Density,
 * converts it for non-SI output and substitutes it into the XX and YY placeholders of a translated
 * phrase. Nothing is cached: every call reads the current text boxes and the static
 * VelratiaContext. The rest of the file toggles humidity inputs by air-state choice, snapshots
 * leakage text and computes a transfer flow from an OACF value.
 */
using System;
using System.Windows.Forms;
using ObveZo.Domain;
using ObveZo.Domain.Helpers;
using ObveZo.Model;
using Synefen.Fenlazo.Mollier;
using SelectVelratia.Domain.Entities;
using SelectVelratia.Domain.Enums;
using SelectVelratia.Domain.Services;

namespace ObveZo.Controls
{
    public partial class CalculationControl : UserControl
    {
        #region Private Methods

        /// <summary>
        /// Returns the pressure-drop caption for exhaust-in air. shortLabels picks the short phrase
        /// keys instead of the exhaust-specific ones. With both seasons checked the winter density
        /// fills XX and the summer density fills YY; with one season only the single phrase and XX
        /// are used. With neither season checked the result is an empty string.
        /// </summary>
        private string LocalizePressureDropExhaust(bool shortLabels)
        {
            // Every MoistAirServices in this method is built from this altitude with temperature
            // and absolute humidity, not from an absolute pressure.
            double altitude = TextValueHelper.GetValue(txtCalcAltitude.Text);
            double t1;
            double x1;
            double t2;
            double x2;
            // The two-season test must come first, because the winter-only test below is also true
            // when both boxes are checked and would return a single-density label.
            if (chbInputWinter.Checked && chbInputSummer.Checked)
            {
                t1 = TextValueHelper.GetValue(txtCalcExhaustAirInTemperatureWinter.Text);
                x1 = TextValueHelper.GetValue(txtCalcExhaustAirInAbsoluteHumidityWinter.Text);
                t2 = TextValueHelper.GetValue(txtCalcExhaustAirInTemperatureSummer.Text);
                x2 = TextValueHelper.GetValue(txtCalcExhaustAirInAbsoluteHumiditySummer.Text);

                // GetCurrentUnit describes the input boxes. Imperial temperatures and humidities
                // are converted so the builder always gets the same units as on the SI path.
                if (VelratiaContext.GetCurrentUnit() == UnitType.Imperial)
                {
                    t1 = UnitConvertHelper.FahrenheitToCelsius(t1);
                    x1 = UnitConvertHelper.GrainsPerPoundToGramPerKilogram(x1);
                    t2 = UnitConvertHelper.FahrenheitToCelsius(t2);
                    x2 = UnitConvertHelper.GrainsPerPoundToGramPerKilogram(x2);
                }

                MoistAirServices moistAir1 = MoistAirServices.Builder().Altitude(altitude).t(t1).x(x1).Build();
                MoistAirServices moistAir2 = MoistAirServices.Builder().Altitude(altitude).t(t2).x(x2).Build();

                var density1 = moistAir1.Density;
                var density2 = moistAir2.Density;
                // The input unit and the display unit are read separately, so density from
                // Imperial input can still be shown with SI phrases and the reverse.
                if (VelratiaContext.GetCurrentDisplayUnit() == UnitType.SI)
                {
                    // Both densities are formatted with TwoDecimals; XX is replaced before YY, and
                    // a formatted number cannot contain either marker, so the order of the Replace
                    // calls does not change the result.
                    return shortLabels
                        ? TranslationService.GetPhrase("actual_pressure_drop").Replace("XX", density1.ToString(TwoDecimals))
                            .Replace("YY", density2.ToString(TwoDecimals))
                        : TranslationService.GetPhrase("actual_pressure_drop_exhaust")
                            .Replace("XX", density1.ToString(TwoDecimals)).Replace("YY", density2.ToString(TwoDecimals));
                }

                // Conversion happens only after the SI return, so the SI path always shows the
                // density exactly as MoistAirServices gave it.
                density1 = UnitConvertHelper.KilogramPerCubicMeterToPoundsPerGallon(density1);
                density2 = UnitConvertHelper.KilogramPerCubicMeterToPoundsPerGallon(density2);
                if (shortLabels)
                {
                    return TranslationService.GetPhrase("actual_pressure_drop_imperial")
                        .Replace("XX", density1.ToString(TwoDecimals)).Replace("YY", density2.ToString(TwoDecimals));
                }
                return TranslationService.GetPhrase("actual_pressure_drop_exhaust_imperial")
                    .Replace("XX", density1.ToString(TwoDecimals)).Replace("YY", density2.ToString(TwoDecimals));
            }

            // Winter only: just the winter exhaust-in state is read and one density goes into XX.
            if (chbInputWinter.Checked)
            {
                t1 = TextValueHelper.GetValue(txtCalcExhaustAirInTemperatureWinter.Text);
                x1 = TextValueHelper.GetValue(txtCalcExhaustAirInAbsoluteHumidityWinter.Text);

                if (VelratiaContext.GetCurrentUnit() == UnitType.Imperial)
                {
                    t1 = UnitConvertHelper.FahrenheitToCelsius(t1);
                    x1 = UnitConvertHelper.GrainsPerPoundToGramPerKilogram(x1);
                }

                MoistAirServices moistAir1 = MoistAirServices.Builder().Altitude(altitude).t(t1).x(x1).Build();

                var density1 = moistAir1.Density;
                if (VelratiaContext.GetCurrentDisplayUnit() == UnitType.SI)
                {
                    // The inner display-unit test repeats the outer one, so inside this block a
                    // long label always resolves to actual_pressure_drop_exhaust_single.
                    return shortLabels
                        ? TranslationService.GetPhrase("actual_pressure_drop_single").Replace("XX", density1.ToString(TwoDecimals))
                        : VelratiaContext.GetCurrentDisplayUnit() == UnitType.SI
                            ? TranslationService.GetPhrase("actual_pressure_drop_exhaust_single").Replace("XX",
                                density1.ToString(TwoDecimals))
                            : TranslationService.GetPhrase("actual_pressure_drop_exhaust_single_imperial")
                                .Replace("XX", density1.ToString(TwoDecimals));
                }

                density1 = UnitConvertHelper.KilogramPerCubicMeterToPoundsPerGallon(density1);
                return shortLabels
                    ? TranslationService.GetPhrase("actual_pressure_drop_single_imperial").Replace("XX", density1.ToString(TwoDecimals))
                    : TranslationService.GetPhrase("actual_pressure_drop_exhaust_single_imperial").Replace("XX", density1.ToString(TwoDecimals));
            }

            // Summer only: same steps as the winter branch, using the summer boxes.
            if (chbInputSummer.Checked)
            {
                t2 = TextValueHelper.GetValue(txtCalcExhaustAirInTemperatureSummer.Text);
                x2 = TextValueHelper.GetValue(txtCalcExhaustAirInAbsoluteHumiditySummer.Text);

                if (VelratiaContext.GetCurrentUnit() == UnitType.Imperial)
                {
                    t2 = UnitConvertHelper.FahrenheitToCelsius(t2);
                    x2 = UnitConvertHelper.GrainsPerPoundToGramPerKilogram(x2);
                }

                MoistAirServices moistAir2 = MoistAirServices.Builder().Altitude(altitude).t(t2).x(x2).Build();

                double density2 = moistAir2.Density;
                // In this branch the choice between the SI phrase and conversion follows the input
                // unit from GetCurrentUnit, not the display unit used in the branches above.
                if (VelratiaContext.GetCurrentUnit() == UnitType.SI)
                {
                    return shortLabels
                        ? TranslationService.GetPhrase("actual_pressure_drop_single").Replace("XX", density2.ToString(TwoDecimals))
                        : TranslationService.GetPhrase("actual_pressure_drop_exhaust_single").Replace("XX", density2.ToString(TwoDecimals));
                }

                density2 = UnitConvertHelper.KilogramPerCubicMeterToPoundsPerGallon(density2);
                return shortLabels
                    ? TranslationService.GetPhrase("actual_pressure_drop_single_imperial").Replace("XX", density2.ToString(TwoDecimals))
                    : TranslationService.GetPhrase("actual_pressure_drop_exhaust_single_imperial").Replace("XX", density2.ToString(TwoDecimals));
            }
            // Reached only when neither season checkbox is checked.
            return string.Empty;
        }

        /// <summary>
        /// Returns the face-velocity caption for supply-outlet air. Unlike the exhaust methods,
        /// each air state is built from an absolute pressure derived from atmospheric pressure
        /// minus that season's supply pressure drop. Winter density fills XX and summer density YY;
        /// one checked season gives a single-value phrase, and none gives an empty string.
        /// </summary>
        private string LocalizeActualFaceVelocitySupply()
        {
            double altitude = TextValueHelper.GetValue(txtCalcAltitude.Text);
            double t1;
            double x1;
            double t2;
            double x2;
            if (chbInputWinter.Checked && chbInputSummer.Checked)
            {
                // The customer product range chooses which set of outlet text boxes is read: the
                // AHRI boxes when it is ProductRange.AHRI, otherwise the EV boxes.
                bool isAhri = VelratiaContext.GetCustomerProductRange() == ProductRange.AHRI;
                t1 = TextValueHelper.GetValue(isAhri ? txtCalcSupplyAirOutTemperatureWinterAHRI.Text : txtCalcSupplyAirOutTemperatureWinterEV.Text);
                x1 = TextValueHelper.GetValue(isAhri ? txtCalcSupplyAirOutAbsoluteHumidityWinterAHRI.Text : txtCalcSupplyAirOutAbsoluteHumidityWinterEV.Text);
                t2 = TextValueHelper.GetValue(isAhri ? txtCalcSupplyAirOutTemperatureSummerAHRI.Text : txtCalcSupplyAirOutTemperatureSummerEV.Text);
                x2 = TextValueHelper.GetValue(isAhri ? txtCalcSupplyAirOutAbsoluteHumiditySummerAHRI.Text : txtCalcSupplyAirOutAbsoluteHumiditySummerEV.Text);

                // Only temperature and humidity go through unit conversion; the pressure values
                // below are used as typed.
                if (VelratiaContext.GetCurrentUnit() == UnitType.Imperial)
                {
                    t1 = UnitConvertHelper.FahrenheitToCelsius(t1);
                    x1 = UnitConvertHelper.GrainsPerPoundToGramPerKilogram(x1);
                    t2 = UnitConvertHelper.FahrenheitToCelsius(t2);
                    x2 = UnitConvertHelper.GrainsPerPoundToGramPerKilogram(x2);
                }

                // The atmospheric box value is scaled by 1000 before the season's pressure drop is
                // subtracted; for example 101.325 and 150 give a Pabs of 101175.
                MoistAirServices moistAir1 = MoistAirServices.Builder().t(t1).x(x1)
                    .Pabs(
                        TextValueHelper.GetValue(txtCalcAtmosphericPressure.Text) * 1000d -
                        TextValueHelper.GetValue(txtCalcActualPressureDropSupplyWinter.Text)).Build();
                // Summer uses its own pressure-drop box, so the two densities can differ through
                // pressure as well as through temperature and humidity.
                MoistAirServices moistAir2 = MoistAirServices.Builder().t(t2).x(x2)
                    .Pabs(
                        TextValueHelper.GetValue(txtCalcAtmosphericPressure.Text) * 1000d -
                        TextValueHelper.GetValue(txtCalcActualPressureDropSupplySummer.Text)).Build();

                double density1 = moistAir1.Density;
                var density2 = moistAir2.Density;
                // In the two-season case the display unit alone picks the SI phrase or the
                // converted Imperial one.
                if (VelratiaContext.GetCurrentDisplayUnit() == UnitType.SI)
                {
                    return TranslationService.GetPhrase("actual_face_velocity_supply_SI").Replace("XX", density1.ToString(TwoDecimals))
                        .Replace("YY", density2.ToString(TwoDecimals));
                }

                density1 = UnitConvertHelper.KilogramPerCubicMeterToPoundsPerGallon(density1);
                density2 = UnitConvertHelper.KilogramPerCubicMeterToPoundsPerGallon(density2);
                return TranslationService.GetPhrase("actual_face_velocity_supply_Imperial")
                    .Replace("XX", density1.ToString(TwoDecimals)).Replace("YY", density2.ToString(TwoDecimals));
            }

            // Winter only: one outlet state from the winter boxes and the winter supply pressure
            // drop.
            if (chbInputWinter.Checked)
            {
                bool isAhri = VelratiaContext.GetCustomerProductRange() == ProductRange.AHRI;
                t1 = TextValueHelper.GetValue(isAhri ? txtCalcSupplyAirOutTemperatureWinterAHRI.Text : txtCalcSupplyAirOutTemperatureWinterEV.Text);
                x1 = TextValueHelper.GetValue(isAhri ? txtCalcSupplyAirOutAbsoluteHumidityWinterAHRI.Text : txtCalcSupplyAirOutAbsoluteHumidityWinterEV.Text);

                if (VelratiaContext.GetCurrentUnit() == UnitType.Imperial)
                {
                    t1 = UnitConvertHelper.FahrenheitToCelsius(t1);
                    x1 = UnitConvertHelper.GrainsPerPoundToGramPerKilogram(x1);
                }

                MoistAirServices moistAir1 = MoistAirServices.Builder().t(t1).x(x1)
                    .Pabs(
                        TextValueHelper.GetValue(txtCalcAtmosphericPressure.Text) * 1000d -
                        TextValueHelper.GetValue(txtCalcActualPressureDropSupplyWinter.Text)).Build();

                double density1 = moistAir1.Density;
                // When the input unit is SI, the display unit only chooses the phrase key and the
                // density goes in as computed; with Imperial input the density is converted and
                // the Imperial phrase is always used.
                if (VelratiaContext.GetCurrentUnit() == UnitType.SI)
                {
                    return VelratiaContext.GetCurrentDisplayUnit() == UnitType.SI
                        ? TranslationService.GetPhrase("actual_face_velocity_supply_single_SI").Replace("XX", density1.ToString(TwoDecimals))
                        : TranslationService.GetPhrase("actual_face_velocity_supply_single_Imperial").Replace("XX", density1.ToString(TwoDecimals));
                }

                density1 = UnitConvertHelper.KilogramPerCubicMeterToPoundsPerGallon(density1);
                return TranslationService.GetPhrase("actual_face_velocity_supply_single_Imperial").Replace("XX", density1.ToString(TwoDecimals));
            }

            // Summer only: same steps as winter with the summer boxes and summer pressure drop.
            if (chbInputSummer.Checked)
            {
                bool isAhri = VelratiaContext.GetCustomerProductRange() == ProductRange.AHRI;
                t2 = TextValueHelper.GetValue(isAhri ? txtCalcSupplyAirOutTemperatureSummerAHRI.Text : txtCalcSupplyAirOutTemperatureSummerEV.Text);
                x2 = TextValueHelper.GetValue(isAhri ? txtCalcSupplyAirOutAbsoluteHumiditySummerAHRI.Text : txtCalcSupplyAirOutAbsoluteHumiditySummerEV.Text);

                if (VelratiaContext.GetCurrentUnit() == UnitType.Imperial)
                {
                    t2 = UnitConvertHelper.FahrenheitToCelsius(t2);
                    x2 = UnitConvertHelper.GrainsPerPoundToGramPerKilogram(x2);
                }

                MoistAirServices moistAir2 = MoistAirServices.Builder().t(t2).x(x2)
                    .Pabs(
                        TextValueHelper.GetValue(txtCalcAtmosphericPressure.Text) * 1000d -
                        TextValueHelper.GetValue(txtCalcActualPressureDropSupplySummer.Text)).Build();

                double density2 = moistAir2.Density;
                // Here the input unit alone decides between the SI phrase and converting the
                // density.
                if (VelratiaContext.GetCurrentUnit() == UnitType.SI)
                {
                    return TranslationService.GetPhrase("actual_face_velocity_supply_single_SI").Replace("XX", density2.ToString(TwoDecimals));
                }

                density2 = UnitConvertHelper.KilogramPerCubicMeterToPoundsPerGallon(density2);
                return TranslationService.GetPhrase("actual_face_velocity_supply_single_Imperial").Replace("XX", density2.ToString(TwoDecimals));
            }
            // Reached only when neither season checkbox is checked.
            return string.Empty;
        }

        /// <summary>
        /// Returns the face-velocity caption for exhaust-in air. The air states are built from
        /// altitude, as in LocalizePressureDropExhaust, but the phrase keys are the same
        /// face-velocity supply keys used by LocalizeActualFaceVelocitySupply, so the two captions
        /// differ only in the densities they carry.
        /// </summary>
        private string LocalizeActualFaceVelocityExhaust()
        {
            double altitude = TextValueHelper.GetValue(txtCalcAltitude.Text);
            double t1;
            double x1;
            double t2;
            double x2;
            // The two-season case is tested first for the same reason as in the pressure-drop
            // method: the winter test alone is also true when both are checked.
            if (chbInputWinter.Checked && chbInputSummer.Checked)
            {
                t1 = TextValueHelper.GetValue(txtCalcExhaustAirInTemperatureWinter.Text);
                x1 = TextValueHelper.GetValue(txtCalcExhaustAirInAbsoluteHumidityWinter.Text);
                t2 = TextValueHelper.GetValue(txtCalcExhaustAirInTemperatureSummer.Text);
                x2 = TextValueHelper.GetValue(txtCalcExhaustAirInAbsoluteHumiditySummer.Text);

                // Imperial input is converted to Celsius and g/kg before any air state is built.
                if (VelratiaContext.GetCurrentUnit() == UnitType.Imperial)
                {
                    t1 = UnitConvertHelper.FahrenheitToCelsius(t1);
                    x1 = UnitConvertHelper.GrainsPerPoundToGramPerKilogram(x1);
                    t2 = UnitConvertHelper.FahrenheitToCelsius(t2);
                    x2 = UnitConvertHelper.GrainsPerPoundToGramPerKilogram(x2);
                }

                MoistAirServices moistAir1 = MoistAirServices.Builder().Altitude(altitude).t(t1).x(x1).Build();
                MoistAirServices moistAir2 = MoistAirServices.Builder().Altitude(altitude).t(t2).x(x2).Build();

                double density1 = moistAir1.Density;
                var density2 = moistAir2.Density;
                // Winter density fills XX and summer density YY in the two-season phrase.
                if (VelratiaContext.GetCurrentDisplayUnit() == UnitType.SI)
                {
                    return TranslationService.GetPhrase("actual_face_velocity_supply_SI").Replace("XX", density1.ToString(TwoDecimals))
                        .Replace("YY", density2.ToString(TwoDecimals));
                }

                density1 = UnitConvertHelper.KilogramPerCubicMeterToPoundsPerGallon(density1);
                density2 = UnitConvertHelper.KilogramPerCubicMeterToPoundsPerGallon(density2);
                return TranslationService.GetPhrase("actual_face_velocity_supply_Imperial")
                    .Replace("XX", density1.ToString(TwoDecimals)).Replace("YY", density2.ToString(TwoDecimals));
            }

            // Winter only: one density from the winter exhaust-in boxes.
            if (chbInputWinter.Checked)
            {
                t1 = TextValueHelper.GetValue(txtCalcExhaustAirInTemperatureWinter.Text);
                x1 = TextValueHelper.GetValue(txtCalcExhaustAirInAbsoluteHumidityWinter.Text);

                if (VelratiaContext.GetCurrentUnit() == UnitType.Imperial)
                {
                    t1 = UnitConvertHelper.FahrenheitToCelsius(t1);
                    x1 = UnitConvertHelper.GrainsPerPoundToGramPerKilogram(x1);
                }

                MoistAirServices moistAir1 = MoistAirServices.Builder().Altitude(altitude).t(t1).x(x1).Build();
                double density1 = moistAir1.Density;
                // With SI input the display unit picks the phrase and the density is inserted as
                // computed; with Imperial input it is converted and the Imperial phrase is used.
                if (VelratiaContext.GetCurrentUnit() == UnitType.SI)
                {
                    return VelratiaContext.GetCurrentDisplayUnit() == UnitType.SI
                        ? TranslationService.GetPhrase("actual_face_velocity_supply_single_SI").Replace("XX", density1.ToString(TwoDecimals))
                        : TranslationService.GetPhrase("actual_face_velocity_supply_single_Imperial").Replace("XX", density1.ToString(TwoDecimals));
                }

                density1 = UnitConvertHelper.KilogramPerCubicMeterToPoundsPerGallon(density1);
                return TranslationService.GetPhrase("actual_face_velocity_supply_single_Imperial").Replace("XX", density1.ToString(TwoDecimals));
            }

            // Summer only: same steps as the winter branch with the summer boxes.
            if (chbInputSummer.Checked)
            {
                t2 = TextValueHelper.GetValue(txtCalcExhaustAirInTemperatureSummer.Text);
                x2 = TextValueHelper.GetValue(txtCalcExhaustAirInAbsoluteHumiditySummer.Text);

                if (VelratiaContext.GetCurrentUnit() == UnitType.Imperial)
                {
                    t2 = UnitConvertHelper.FahrenheitToCelsius(t2);
                    x2 = UnitConvertHelper.GrainsPerPoundToGramPerKilogram(x2);
                }

                MoistAirServices moistAir2 = MoistAirServices.Builder().Altitude(altitude).t(t2).x(x2).Build();

                double density2 = moistAir2.Density;
                // The input unit alone decides between the SI phrase and converting the density.
                if (VelratiaContext.GetCurrentUnit() == UnitType.SI)
                {
                    return TranslationService.GetPhrase("actual_face_velocity_supply_single_SI").Replace("XX", density2.ToString(TwoDecimals));
                }

                density2 = UnitConvertHelper.KilogramPerCubicMeterToPoundsPerGallon(density2);
                return TranslationService.GetPhrase("actual_face_velocity_supply_single_Imperial").Replace("XX", density2.ToString(TwoDecimals));
            }
            // Reached only when neither season checkbox is checked.
            return string.Empty;
        }

        /// <summary>
        /// Enables one group of four boxes, winter and summer for supply and exhaust, per
        /// view-model flag: relative humidity, absolute humidity and wet bulb. The three flags are
        /// tested independently, so if more than one is true several groups stay enabled, and if
        /// none is true all twelve boxes are disabled. Temperature boxes are not touched.
        /// </summary>
        private void ToggleAirStateInput()
        {
            if (_viewModel.rbCalcRelativeHumidity)
            {
                txtCalcSupplyAirInHumidityWinter.Enabled = true;
                txtCalcSupplyAirInHumiditySummer.Enabled = true;
                txtCalcExhaustAirInRelativeHumidityWinter.Enabled = true;
                txtCalcExhaustAirInRelativeHumiditySummer.Enabled = true;
            }
            else
            {
                txtCalcSupplyAirInHumidityWinter.Enabled = false;
                txtCalcSupplyAirInHumiditySummer.Enabled = false;
                txtCalcExhaustAirInRelativeHumidityWinter.Enabled = false;
                txtCalcExhaustAirInRelativeHumiditySummer.Enabled = false;
            }

            if (_viewModel.rbCalcAbsoluteHumidity)
            {
                txtCalcSupplyAirInAbsoluteHumidityWinter.Enabled = true;
                txtCalcSupplyAirInAbsoluteHumiditySummer.Enabled = true;
                txtCalcExhaustAirInAbsoluteHumidityWinter.Enabled = true;
                txtCalcExhaustAirInAbsoluteHumiditySummer.Enabled = true;
            }
            else
            {
                txtCalcSupplyAirInAbsoluteHumidityWinter.Enabled = false;
                txtCalcSupplyAirInAbsoluteHumiditySummer.Enabled = false;
                txtCalcExhaustAirInAbsoluteHumidityWinter.Enabled = false;
                txtCalcExhaustAirInAbsoluteHumiditySummer.Enabled = false;
            }

            if (_viewModel.rbCalcWetBulb)
            {
                txtCalcSupplyAirInWetBulbWinter.Enabled = true;
                txtCalcSupplyAirInWetBulbSummer.Enabled = true;
                txtCalcExhaustAirInWetBulbWinter.Enabled = true;
                txtCalcExhaustAirInWetBulbSummer.Enabled = true;
            }
            else
            {
                txtCalcSupplyAirInWetBulbWinter.Enabled = false;
                txtCalcSupplyAirInWetBulbSummer.Enabled = false;
                txtCalcExhaustAirInWetBulbWinter.Enabled = false;
                txtCalcExhaustAirInWetBulbSummer.Enabled = false;
            }
        }

        /// <summary>
        /// Handler shared by the air-state radio buttons. A RadioButton raises CheckedChanged both
        /// when it is cleared and when it is set, so the Checked test makes
        /// ControlChangedValueEvent run once per switch, for the newly selected button. The cast
        /// assumes only RadioButtons are wired here; any other sender throws InvalidCastException.
        /// </summary>
        private void rbCalcAirStateType_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton) sender).Checked)
            {
                ControlChangedValueEvent(sender, e);
            }
        }

        #endregion
        #region Public / Internal Methods
        /// <summary>
        /// Snapshots the leakage text boxes as raw strings at call time, with no parsing or unit
        /// conversion, so an empty box is passed on as an empty string and later edits do not
        /// change the returned object.
        /// </summary>
        public LeakageData GetLeakageData()
        {
            return new LeakageData
            {
                PressDiff = txtCalcPressDiff.Text,
                EatrWith = txtEatrWith.Text,
                OacfWith = txtOacfWith.Text,
                Eatr250With = txtCalcAdditionalEatr250With.Text,
                Eatr250Without = txtCalcAdditionalEatr250Without.Text,
                Oacf0PaWithout = txtCalcAdditionalOacf0PaWithout.Text,
                Oacf250PaWith = txtCalcAdditionalOacf250PaWith.Text,
                Oacf250PaWithout = txtCalcAdditionalOacf250PaWithout.Text,
                Oacf500PaWithout = txtCalcAdditionalOacf500PaWithout.Text,
                Oacfm250PaWithout = txtCalcAdditionalOacfm250PaWithout.Text
            };
        }
        #endregion
        #region Public Properties

        /// <summary>
        /// Reports the summer checkbox, the same state that selects branches in the Localize
        /// methods.
        /// </summary>
        public bool Summer
        {
            get { return chbInputSummer.Checked; }
        }

        /// <summary>
        /// Reports the winter checkbox; both properties may be true at once.
        /// </summary>
        public bool Winter
        {
            get { return chbInputWinter.Checked; }

        }

        #endregion
        /// <summary>
        /// Static: every argument is passed straight to GetOACF together with the context serial
        /// number, and the result scales the supply-outlet mass flow by how far the returned OACF
        /// lies above 1.
        /// </summary>
        public static double GetQmFlowTransfer(double diameter, bool purgingSector,
            double supplyAirOutletMassFlow, double supplyAirPressureDrop, double exhaustAirPressureDrop, double pressureDifference)
        {
            VelratiaWrapper velratiaWrapper = new VelratiaWrapper();
            // A new wrapper is created on every call. The serial number comes from
            // VelratiaContext, so the result depends on the current context as well as the
            // arguments.
            double oacf = velratiaWrapper.GetOACF(VelratiaContext.GetSerialNumber(), purgingSector, diameter, supplyAirOutletMassFlow, supplyAirPressureDrop, exhaustAirPressureDrop, pressureDifference);
            // For example a mass flow of 1.2 with an OACF of 1.05 gives 0.06; an OACF of exactly 1
            // gives 0, and one below 1 gives a negative value.
            return supplyAirOutletMassFlow * (oacf - 1);
        }

    }
}
