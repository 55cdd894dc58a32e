/*
 * Fills the technical-performance section of the calculation control from the results in
 * _viewModel.DomainModel, and builds the density-bearing label for the supply pressure drop. The
 * winter and summer populate methods work the same way. Each reads its season's result block and
 * the shared PressureDrop block, converts each SI value through _convertService into
 * _viewModel.DisplayUnit, formats it and writes it into a text box. The product range from
 * VelratiaContext decides which panels and group boxes are visible. SetAHRIrating rates each
 * checked season with AHRIRatingForCase, which reads the inlet air states, and stores one combined
 * rating in VelratiaContext. LocalizePressureDropSupply reads the inlet temperature and humidity
 * typed into the form, computes moist-air density at the entered altitude and puts it into a
 * translated phrase.
 */
using SelectVelratia.Domain.Extensions;
using ObveZo.Domain.Helpers;
using Synefen.Fenlazo.Mollier;
using SelectVelratia.Domain.Entities;
using SelectVelratia.Domain.Enums;
using SelectVelratia.Domain.Model;
using SelectVelratia.Domain.Services;
using System;
using System.Windows.Forms;

namespace ObveZo.Controls
{
    public partial class CalculationControl : UserControl
    {
        #region UI/Visual - Updater..

        /// <summary>
        /// Fills the winter result fields. The product range picks which set of figures is shown:
        /// the AHRI set for VelratiaOem customers, the Eurovent set for all others. Fields shared
        /// by both sets are filled in either case.
        /// </summary>
        private void PopulateWinterTechnicalPerformance()
        {
            // The layout follows the customer's product range, not the range of the current
            // calculation; AHRIRatingForCase checks the latter instead.
            var isAHRI = VelratiaContext.GetCustomerProductRange() == ProductRange.AHRI;
            var resultsWinter = _viewModel.DomainModel.Results.Winter;
            // Pressure-drop results form one block shared with the summer method rather than a
            // per-season block.
            var resultsWinterPressureDrop = _viewModel.DomainModel.Results.PressureDrop;
            // Latent capacity is derived, not read: a total of 12000 and a sensible part of 9000
            // give 3000, which is then converted and shown.
            var latentCapacity = resultsWinter.PowerTotal - resultsWinter.PowerSensibel;
            // Efficiencies and effectivenesses arrive as fractions and are scaled to percent
            // before conversion, so 0.756 becomes 75.6.
            var calcTempEfficiencyWinter = resultsWinter.TemperatureEfficiency * 100;
            var calcHumEfficiencyWinter = resultsWinter.HumidityEfficiency * 100;
            var calcSensEffectivenessWinter = resultsWinter.TemperatureEffectiveness * 100;
            var calcLatentEffectivenessWinter = resultsWinter.LatentEffectiveness * 100;


            // Capacity fields are filled for both product ranges; the "0" format rounds to a whole
            // number, so 2345.6 shows as 2346.
            txtCalcAdditionalCapacityTotalWinter.Text = _convertService
                .FromSIToCorrectUnit(DataType.Power, resultsWinter.PowerTotal, _viewModel.DisplayUnit).ToString("0");
            txtCalcAdditionalCapacitySensibleWinter.Text = _convertService.FromSIToCorrectUnit(DataType.Power,
                resultsWinter.PowerSensibel, _viewModel.DisplayUnit).ToString("0");
            txtCalcAdditionalCapacityLatentWinter.Text = _convertService
                .FromSIToCorrectUnit(DataType.Power, latentCapacity, _viewModel.DisplayUnit)
                .ToString("0");

            // Eurovent branch: shows the Eurovent panel and the rotor group box and hides the AHRI
            // panel and the optional OACF/EATR group. Each flag is set in both branches, so a
            // change of range between calls leaves no panel from the other layout visible.
            if (!isAHRI)
            {
                panelAdditional1Eurovent.Visible = true;
                panelAdditional1AHRI.Visible = false;

                txtCalcTempEfficiencyWinter.Text = _convertService.FromSIToCorrectUnit(DataType.Other,
                    calcTempEfficiencyWinter, _viewModel.DisplayUnit).ToString("0.0");
                txtCalcHumEfficiencyWinter.Text = _convertService.FromSIToCorrectUnit(DataType.Other,
                    calcHumEfficiencyWinter, _viewModel.DisplayUnit).ToString("0.0");
                // The EN 308 efficiency is scaled to percent inline rather than through a local
                // like the other two.
                txtCalcErpTempEffStdConditionWinter.Text = _convertService.FromSIToCorrectUnit(DataType.Other,
                        resultsWinter.TemperatureEffeciencyEn308 * 100, _viewModel.DisplayUnit)
                    .ToString("0.0");

                gbOacfEatrOpt.Visible = false;
                gbOACFEATRrotor.Visible = true;

                // OACF and EATR with purge come from the winter result block and are shown with
                // two decimals.
                txtOacfWithPurgeEurovent.Text = _convertService.FromSIToCorrectUnit(DataType.Other,
                        resultsWinter.OacfWith, _viewModel.DisplayUnit)
                    .ToString(TwoDecimals);
                txtEatrWithPurgeEurovent.Text = _convertService.FromSIToCorrectUnit(DataType.Other,
                    resultsWinter.EatrWith, _viewModel.DisplayUnit).ToString(TwoDecimals);

                // The pressure-difference label, box and range label are shown in both branches.
                lblCalcPressDiff.Visible = true;
                txtCalcPressDiff.Visible = true;
                lblCalcPressDiffRange.Visible = true;

                // These OACF and EATR variants come from the shared PressureDrop block. The summer
                // method writes the same block into these same boxes, so they hold the same values
                // whichever method ran last.
                gbOacfEatr.Visible = true;
                txtCalcAdditionalEatr250With.Text = _convertService.FromSIToCorrectUnit(DataType.Other,
                    resultsWinterPressureDrop.Eatr250PaWith, _viewModel.DisplayUnit).ToString(TwoDecimals);
                txtCalcAdditionalEatr250Without.Text = _convertService.FromSIToCorrectUnit(DataType.Other,
                    resultsWinterPressureDrop.Eatr250PaWithout, _viewModel.DisplayUnit).ToString(TwoDecimals);
                txtCalcAdditionalOacf0PaWithout.Text = _convertService.FromSIToCorrectUnit(DataType.Other,
                    resultsWinterPressureDrop.Oacf0PaWithout, _viewModel.DisplayUnit).ToString(TwoDecimals);
                txtCalcAdditionalOacf250PaWith.Text = _convertService.FromSIToCorrectUnit(DataType.Other,
                    resultsWinterPressureDrop.Oacf250PaWith, _viewModel.DisplayUnit).ToString(TwoDecimals);
                txtCalcAdditionalOacf250PaWithout.Text = _convertService.FromSIToCorrectUnit(DataType.Other,
                    resultsWinterPressureDrop.Oacf250PaWithout, _viewModel.DisplayUnit).ToString(TwoDecimals);
                txtCalcAdditionalOacf500PaWithout.Text = _convertService.FromSIToCorrectUnit(DataType.Other,
                    resultsWinterPressureDrop.Oacf500PaWithout, _viewModel.DisplayUnit).ToString(TwoDecimals);
                txtCalcAdditionalOacfm250PaWithout.Text = _convertService.FromSIToCorrectUnit(DataType.Other,
                    resultsWinterPressureDrop.Oacfm250PaWithout, _viewModel.DisplayUnit).ToString(TwoDecimals);
            }
            else
            {
                // AHRI branch: hides the rotor group and the Eurovent panel, and shows the AHRI
                // panel with sensible and latent effectiveness in place of efficiencies.
                gbOACFEATRrotor.Visible = false;

                panelAdditional1Eurovent.Visible = false;
                panelAdditional1AHRI.Visible = true;

                txtCalcSensEffectivenessWinter.Text = _convertService.FromSIToCorrectUnit(DataType.Other,
                        calcSensEffectivenessWinter, _viewModel.DisplayUnit)
                    .ToString(OneDecimal);
                txtCalcLatentEffectivenessWinter.Text = _convertService.FromSIToCorrectUnit(DataType.Other,
                    calcLatentEffectivenessWinter, _viewModel.DisplayUnit).ToString(OneDecimal);

                gbOacfEatrOpt.Visible = true;
                lblCalcPressDiff.Visible = true;
                txtCalcPressDiff.Visible = true;
                lblCalcPressDiffRange.Visible = true;

                // The Eurovent pressure-drop group is only hidden, so its boxes keep whatever text
                // they last held.
                gbOacfEatr.Visible = false;
            }

            // Humidifying and excess-water mass flows below are filled whatever the product range,
            // with one decimal.
            txtCalcHumidfyingOrDehumidificationAirWinter.Text = _convertService.FromSIToCorrectUnit(
                DataType.MassFlow_kgh_lbm, resultsWinter.HumidifyingDehumidifying,
                _viewModel.DisplayUnit).ToString(OneDecimal);
            txtCalcAdditionalExcessWaterCondensationWinter.Text = _convertService.FromSIToCorrectUnit(
                DataType.MassFlow_kgh_lbm, resultsWinter.ExcessWater, _viewModel.DisplayUnit)
                .ToString(OneDecimal);

            // Both labels are rebuilt with the long phrase keys on each call, because the density
            // placed in them depends on the inputs currently typed into the form.
            lblCalcActualPressureDropSupply.Text = LocalizePressureDropSupply(false);
            lblCalcActualPressureDropExhaust.Text = LocalizePressureDropExhaust(false);

            // The two actual pressure drops come from the winter result and the other two from the
            // shared PressureDrop block. All four use the format that DecForUnit returns for "0"
            // and TwoDecimals.
            txtCalcActualPressureDropSupplyWinter.Text = _convertService.FromSIToCorrectUnit(DataType.PressureDrop,
                    resultsWinter.SupplyAirSidePressureDrop, _viewModel.DisplayUnit)
                .ToString(DecForUnit("0", TwoDecimals));
            txtCalcActualPressureDropExhaustWinter.Text = _convertService.FromSIToCorrectUnit(DataType.PressureDrop,
                    resultsWinter.ExhaustAirSidePressureDrop, _viewModel.DisplayUnit)
                .ToString(DecForUnit("0", TwoDecimals));
            txtCalcPressureDropSupplyWinter.Text = _convertService.FromSIToCorrectUnit(DataType.PressureDrop,
                    resultsWinterPressureDrop.SupplyAirSidePressureDrop, _viewModel.DisplayUnit)
                .ToString(DecForUnit("0", TwoDecimals));
            txtCalcPressureDropExhaustWinter.Text = _convertService.FromSIToCorrectUnit(DataType.PressureDrop,
                    resultsWinterPressureDrop.ExhaustAirSidePressureDrop, _viewModel.DisplayUnit)
                .ToString(DecForUnit("0", TwoDecimals));
            // The frost-risk flag is shown as the translated phrase for yes or no.
            txtCalcAdditionalRiskOfFreezingWinter.Text = resultsWinter.Frostrisk
                ? TranslationService.GetPhrase("yes")
                : TranslationService.GetPhrase("no");
        }

        /// <summary>
        /// Summer counterpart of the winter method. It branches the same way on the customer's
        /// product range, writes into the summer boxes, and fills the shared Eurovent boxes from
        /// the same PressureDrop block.
        /// </summary>
        private void PopulateSummerTechnicalPerformance()
        {
            var isAHRI = VelratiaContext.GetCustomerProductRange() == ProductRange.AHRI;
            var resultsSummer = _viewModel.DomainModel.Results.Summer;
            var resultsSummerPressureDrop = _viewModel.DomainModel.Results.PressureDrop;
            // As in winter, latent capacity is total minus sensible, for example 5000 minus 3500
            // gives 1500.
            var latentCapacity = resultsSummer.PowerTotal - resultsSummer.PowerSensibel;
            var calcTempEfficiencySummer = resultsSummer.TemperatureEfficiency * 100;
            var calcHumEfficiencySummer = resultsSummer.HumidityEfficiency * 100;
            var calcSensEffectivenessSummer = resultsSummer.TemperatureEffectiveness * 100;
            var calcLatentEffectivenessSummer = resultsSummer.LatentEffectiveness * 100;


            txtCalcAdditionalCapacityTotalSummer.Text = _convertService.FromSIToCorrectUnit(DataType.Power,
                    resultsSummer.PowerTotal, _viewModel.DisplayUnit)
                .ToString("0");
            txtCalcAdditionalCapacitySensibleSummer.Text = _convertService.FromSIToCorrectUnit(DataType.Power,
                    resultsSummer.PowerSensibel, _viewModel.DisplayUnit)
                .ToString("0");
            txtCalcAdditionalCapacityLatentSummer.Text = _convertService.FromSIToCorrectUnit(DataType.Power,
                    latentCapacity, _viewModel.DisplayUnit)
                .ToString("0");

            // Eurovent layout: Eurovent panel and rotor group shown, AHRI panel and optional group
            // hidden, efficiencies shown with one decimal.
            if (!isAHRI)
            {
                panelAdditional1Eurovent.Visible = true;
                panelAdditional1AHRI.Visible = false;

                txtCalcTempEfficiencySummer.Text = _convertService.FromSIToCorrectUnit(DataType.Other,
                    calcTempEfficiencySummer, _viewModel.DisplayUnit).ToString(OneDecimal);
                txtCalcHumEfficiencySummer.Text = _convertService.FromSIToCorrectUnit(DataType.Other,
                    calcHumEfficiencySummer, _viewModel.DisplayUnit).ToString(OneDecimal);
                txtCalcErpTempEffStdConditionSummer.Text = _convertService.FromSIToCorrectUnit(DataType.Other,
                    resultsSummer.TemperatureEffeciencyEn308 * 100, _viewModel.DisplayUnit).ToString(OneDecimal);

                gbOacfEatrOpt.Visible = false;
                gbOACFEATRrotor.Visible = true;

                // Purge values come from the summer result block, unlike the boxes below, which
                // read the shared PressureDrop block.
                txtOacfWithPurgeEurovent.Text = _convertService.FromSIToCorrectUnit(DataType.Other,
                    resultsSummer.OacfWith, _viewModel.DisplayUnit).ToString(TwoDecimals);
                txtEatrWithPurgeEurovent.Text = _convertService.FromSIToCorrectUnit(DataType.Other,
                    resultsSummer.EatrWith, _viewModel.DisplayUnit).ToString(TwoDecimals);

                lblCalcPressDiff.Visible = true;
                txtCalcPressDiff.Visible = true;
                lblCalcPressDiffRange.Visible = true;


                gbOacfEatr.Visible = true;
                txtCalcAdditionalEatr250With.Text = _convertService.FromSIToCorrectUnit(DataType.Other,
                    resultsSummerPressureDrop.Eatr250PaWith, _viewModel.DisplayUnit).ToString(TwoDecimals);
                txtCalcAdditionalEatr250Without.Text = _convertService.FromSIToCorrectUnit(DataType.Other,
                    resultsSummerPressureDrop.Eatr250PaWithout, _viewModel.DisplayUnit).ToString(TwoDecimals);
                txtCalcAdditionalOacf0PaWithout.Text = _convertService.FromSIToCorrectUnit(DataType.Other,
                    resultsSummerPressureDrop.Oacf0PaWithout, _viewModel.DisplayUnit).ToString(TwoDecimals);
                txtCalcAdditionalOacf250PaWith.Text = _convertService.FromSIToCorrectUnit(DataType.Other,
                    resultsSummerPressureDrop.Oacf250PaWith, _viewModel.DisplayUnit).ToString(TwoDecimals);
                txtCalcAdditionalOacf250PaWithout.Text = _convertService.FromSIToCorrectUnit(DataType.Other,
                    resultsSummerPressureDrop.Oacf250PaWithout, _viewModel.DisplayUnit).ToString(TwoDecimals);
                txtCalcAdditionalOacf500PaWithout.Text = _convertService.FromSIToCorrectUnit(DataType.Other,
                    resultsSummerPressureDrop.Oacf500PaWithout, _viewModel.DisplayUnit).ToString(TwoDecimals);
                txtCalcAdditionalOacfm250PaWithout.Text = _convertService.FromSIToCorrectUnit(DataType.Other,
                    resultsSummerPressureDrop.Oacfm250PaWithout, _viewModel.DisplayUnit).ToString(TwoDecimals);
            }
            else
            {
                // AHRI layout: AHRI panel shown with sensible and latent effectiveness; the
                // Eurovent pressure-drop group is hidden.
                panelAdditional1Eurovent.Visible = false;
                panelAdditional1AHRI.Visible = true;

                txtCalcSensEffectivenessSummer.Text = _convertService.FromSIToCorrectUnit(DataType.Other,
                        calcSensEffectivenessSummer, _viewModel.DisplayUnit)
                    .ToString(OneDecimal);
                txtCalcLatentEffectivenessSummer.Text = _convertService.FromSIToCorrectUnit(DataType.Other,
                    calcLatentEffectivenessSummer, _viewModel.DisplayUnit).ToString(OneDecimal);

                gbOacfEatrOpt.Visible = true;
                lblCalcPressDiff.Visible = true;
                txtCalcPressDiff.Visible = true;
                lblCalcPressDiffRange.Visible = true;


                gbOacfEatr.Visible = false;
            }

            // These mass flows are filled for either product range.
            txtCalcHumidfyingOrDehumidificationAirSummer.Text = _convertService.FromSIToCorrectUnit(
                DataType.MassFlow_kgh_lbm, resultsSummer.HumidifyingDehumidifying,
                _viewModel.DisplayUnit).ToString(OneDecimal);
            txtCalcAdditionalExcessWaterCondensationSummer.Text = _convertService.FromSIToCorrectUnit(
                DataType.MassFlow_kgh_lbm, resultsSummer.ExcessWater, _viewModel.DisplayUnit)
                .ToString(OneDecimal);

            // The actual pressure drops come from the summer result and the next two from the
            // shared block, all in the format given by DecForUnit.
            txtCalcActualPressureDropSupplySummer.Text = _convertService.FromSIToCorrectUnit(DataType.PressureDrop,
                    resultsSummer.SupplyAirSidePressureDrop, _viewModel.DisplayUnit)
                .ToString(DecForUnit("0", TwoDecimals));
            txtCalcActualPressureDropExhaustSummer.Text = _convertService.FromSIToCorrectUnit(DataType.PressureDrop,
                    resultsSummer.ExhaustAirSidePressureDrop, _viewModel.DisplayUnit)
                .ToString(DecForUnit("0", TwoDecimals));
            txtCalcPressureDropSupplySummer.Text = _convertService.FromSIToCorrectUnit(DataType.PressureDrop,
                    resultsSummerPressureDrop.SupplyAirSidePressureDrop, _viewModel.DisplayUnit)
                .ToString(DecForUnit("0", TwoDecimals));
            txtCalcPressureDropExhaustSummer.Text = _convertService.FromSIToCorrectUnit(DataType.PressureDrop,
                    resultsSummerPressureDrop.ExhaustAirSidePressureDrop, _viewModel.DisplayUnit)
                .ToString(DecForUnit("0", TwoDecimals));
            txtCalcAdditionalRiskOfFreezingSummer.Text = resultsSummer.Frostrisk
                ? TranslationService.GetPhrase("yes")
                : TranslationService.GetPhrase("no");
        }

        /// <summary>
        /// Rates each checked season and stores a single rating. With neither season checked, both
        /// stay NotCertified. With one checked, that rating is copied to the other season, so the
        /// minimum is that rating. With both checked, each season is rated separately and the enum
        /// value with the lower underlying number wins.
        /// </summary>
        private void SetAHRIrating()
        {
            var ratingWinter = AHRIRating.NotCertified;
            var ratingSummer = AHRIRating.NotCertified;

            // Both checked: each season is rated on its own inputs.
            if (chbInputWinter.Checked && chbInputSummer.Checked)
            {
                ratingWinter = AHRIRatingForCase(AHRIRatingCase.Winter);
                ratingSummer = AHRIRatingForCase(AHRIRatingCase.Summer);
            }
            else
            {
                // The both-checked case is handled above, so at most one of these two blocks runs.
                if (chbInputWinter.Checked)
                {
                    ratingWinter = AHRIRatingForCase(AHRIRatingCase.Winter);
                    ratingSummer = ratingWinter;
                }
                if (chbInputSummer.Checked)
                {
                    ratingSummer = AHRIRatingForCase(AHRIRatingCase.Summer);
                    ratingWinter = ratingSummer;
                }
            }

            // The enums are compared through their underlying integers, and the smaller one is
            // stored.
            VelratiaContext.SetAHRIRating((AHRIRating)Math.Min((int)ratingWinter, (int)ratingSummer));
        }

        /// <summary>
        /// Returns EligibleForAHRIRating only when the current calculation's range is VelratiaOem
        /// and every inlet condition of the chosen case falls inside the limits below. Otherwise it
        /// returns Ineligible.
        /// </summary>
        private AHRIRating AHRIRatingForCase(AHRIRatingCase calcCase)
        {
            // Only calculations whose current range is AHRI are checked; any other range returns
            // NotCertified without reading any input.
            if (VelratiaContext.GetCurrentCalculationProductRange() == ProductRange.AHRI)
            {
                var isInRange = false;
                var isTempInRange = false;
                var isWetBulbInRange = false;
                var isAbsoluteHumidityInRange = false;
                var isRelativeHumidityInRange = false;
                var isFlowRatioInRange = false;

                // The locals start at zero. If the case is neither Summer nor Winter they stay
                // zero, the absolute-humidity check 0 >= 1.4 fails, and the result is
                // NotCertified.
                double tempSupply = 0;
                double tempExhaust = 0;
                double wetBulbSupply = 0;
                double wetBulbExhaust = 0;
                double absoluteHumiditySupply = 0;
                double absoluteHumidityExhaust = 0;
                double relativeHumiditySupply = 0;
                double relativeHumidityExhaust = 0;
                double stdFlowRateSupply = 0;
                double stdFlowRateExhaust = 0;

                if (calcCase == AHRIRatingCase.Summer)
                {
                    AirStates input = _viewModel.DomainModel.Input.AirStatesSummer;
                    tempSupply = input.SupplyAirIn.Temperature;
                    tempExhaust = input.ExhaustAirIn.Temperature;
                    wetBulbSupply = input.SupplyAirIn.WetBulb;
                    wetBulbExhaust = input.ExhaustAirIn.WetBulb;
                    absoluteHumiditySupply = input.SupplyAirIn.AbsoluteHumidity;
                    absoluteHumidityExhaust = input.ExhaustAirIn.AbsoluteHumidity;
                    relativeHumiditySupply = input.SupplyAirIn.RelativeHumidity;
                    relativeHumidityExhaust = input.ExhaustAirIn.RelativeHumidity;
                    // Supply flow is read from the supply outlet state, while exhaust flow is read
                    // from the exhaust inlet state.
                    stdFlowRateSupply = input.SupplyAirOut.AirFlow_Std;
                    stdFlowRateExhaust = input.ExhaustAirIn.AirFlow_Std;
                }
                else if (calcCase == AHRIRatingCase.Winter)
                {
                    var input = _viewModel.DomainModel.Input.AirStatesWinter;
                    tempSupply = input.SupplyAirIn.Temperature;
                    tempExhaust = input.ExhaustAirIn.Temperature;
                    wetBulbSupply = input.SupplyAirIn.WetBulb;
                    wetBulbExhaust = input.ExhaustAirIn.WetBulb;
                    absoluteHumiditySupply = input.SupplyAirIn.AbsoluteHumidity;
                    absoluteHumidityExhaust = input.ExhaustAirIn.AbsoluteHumidity;
                    relativeHumiditySupply = input.SupplyAirIn.RelativeHumidity;
                    relativeHumidityExhaust = input.ExhaustAirIn.RelativeHumidity;
                    stdFlowRateSupply = input.SupplyAirOut.AirFlow_Std;
                    stdFlowRateExhaust = input.ExhaustAirIn.AirFlow_Std;
                }

                // Every limit must hold for both the supply and the exhaust inlet. Temperature
                // must pass InRange(2, 49), wet bulb must be at most 27, absolute humidity at
                // least 1.4, and relative humidity at most 95.
                if (tempSupply.InRange(2d, 49d) && tempExhaust.InRange(2d, 49d)) isTempInRange = true;
                if (wetBulbSupply <= 27 && wetBulbExhaust <= 27) isWetBulbInRange = true;
                if (absoluteHumiditySupply >= 1.4 && absoluteHumidityExhaust >= 1.4) isAbsoluteHumidityInRange = true;
                if (relativeHumiditySupply <= 95 && relativeHumidityExhaust <= 95) isRelativeHumidityInRange = true;
                // The standard flow ratio must pass InRange(0.8, 1.25). A supply of 1000 over an
                // exhaust of 900 gives about 1.11 and passes, while 1000 over 700 gives about 1.43
                // and fails. A zero exhaust flow yields infinity or NaN from the double division
                // rather than an exception.
                if ((stdFlowRateSupply / stdFlowRateExhaust).InRange(0.8, 1.25)) isFlowRatioInRange = true;
                if (isTempInRange && isWetBulbInRange && isAbsoluteHumidityInRange && isRelativeHumidityInRange &&
                    isFlowRatioInRange) isInRange = true;

                // A single failed limit makes the result NotCertified.
                var rating = isInRange ? AHRIRating.Certified : AHRIRating.NotCertified;

                return rating;
            }

            return AHRIRating.NotCertified;
        }

        /// <summary>
        /// Builds the supply pressure-drop label with the air density of the checked season or
        /// seasons inserted into a translated phrase. shortLabels picks the shorter phrase keys,
        /// and the result is an empty string when no season is checked.
        /// </summary>
        private string LocalizePressureDropSupply(bool shortLabels)
        {
            // Altitude and inlet values are parsed from the form text, not taken from the domain
            // model, so the label reflects what is currently typed.
            var altitude = TextValueHelper.GetValue(txtCalcAltitude.Text);
            var winter = chbInputWinter.Checked;
            var summer = chbInputSummer.Checked;

            if (winter && summer)
            {
                var wintTemp = TextValueHelper.GetValue(txtCalcSupplyAirInTemperatureWinter.Text);
                var winAbsHum = TextValueHelper.GetValue(txtCalcSupplyAirInAbsoluteHumidityWinter.Text);
                var sumTemp = TextValueHelper.GetValue(txtCalcSupplyAirInTemperatureSummer.Text);
                var sumAbsHum = TextValueHelper.GetValue(txtCalcSupplyAirInAbsoluteHumiditySummer.Text);
                // The moist-air builder is given Celsius and g/kg, so imperial input is converted
                // first, for example 68 °F becomes 20 °C.
                if (VelratiaContext.GetCurrentUnit() == UnitType.Imperial)
                {
                    wintTemp = UnitConvertHelper.FahrenheitToCelsius(wintTemp);
                    winAbsHum = UnitConvertHelper.GrainsPerPoundToGramPerKilogram(winAbsHum);
                    sumTemp = UnitConvertHelper.FahrenheitToCelsius(sumTemp);
                    sumAbsHum = UnitConvertHelper.GrainsPerPoundToGramPerKilogram(sumAbsHum);
                }

                // Each season gets its own moist-air state at the same altitude, and only its
                // Density is used.
                var mollierWin = MoistAirServices.Builder().Altitude(altitude).t(wintTemp).x(winAbsHum).Build();
                var mollierSum = MoistAirServices.Builder().Altitude(altitude).t(sumTemp).x(sumAbsHum).Build();
                var densWin = mollierWin.Density;
                var densSum = mollierSum.Density;

                // With both seasons checked, XX receives the winter density and YY the summer
                // density, each with two decimals. The display unit decides whether the values
                // stay as computed or are converted with KilogramPerCubicMeterToPoundsPerGallon
                // and placed in the imperial phrase.
                if (VelratiaContext.GetCurrentDisplayUnit() == UnitType.SI)
                {
                    if (shortLabels)
                        return TranslationService.GetPhrase("actual_pressure_drop").Replace("XX",
                                densWin.ToString(TwoDecimals)).Replace("YY", densSum.ToString(TwoDecimals));
                    return TranslationService.GetPhrase("actual_pressure_drop_supply").Replace("XX",
                            densWin.ToString(TwoDecimals)).Replace("YY", densSum.ToString(TwoDecimals));
                }
                else
                {
                    densWin = UnitConvertHelper.KilogramPerCubicMeterToPoundsPerGallon(densWin);
                    densSum = UnitConvertHelper.KilogramPerCubicMeterToPoundsPerGallon(densSum);
                    if (shortLabels)
                        return TranslationService.GetPhrase("actual_pressure_drop_imperial").Replace("XX",
                                densWin.ToString(TwoDecimals)).Replace("YY", densSum.ToString(TwoDecimals));
                    return TranslationService.GetPhrase("actual_pressure_drop_supply_imperial").Replace("XX",
                            densWin.ToString(TwoDecimals)).Replace("YY", densSum.ToString(TwoDecimals));
                }
            }

            // Reached only when exactly one season is checked, because the both-checked case has
            // already returned; winter is tried before summer.
            if (winter)
            {
                var wintTemp = TextValueHelper.GetValue(txtCalcSupplyAirInTemperatureWinter.Text);
                var winAbsHum = TextValueHelper.GetValue(txtCalcSupplyAirInAbsoluteHumidityWinter.Text);
                if (VelratiaContext.GetCurrentUnit() == UnitType.Imperial)
                {
                    wintTemp = UnitConvertHelper.FahrenheitToCelsius(wintTemp);
                    winAbsHum = UnitConvertHelper.GrainsPerPoundToGramPerKilogram(winAbsHum);
                }

                var mollierWin = MoistAirServices.Builder().Altitude(altitude).t(wintTemp).x(winAbsHum).Build();
                var densWin = mollierWin.Density;
                // In this branch the current unit picks the outer path, and within the SI path the
                // display unit picks the phrase key; the density is converted only on the non-SI
                // path.
                if (VelratiaContext.GetCurrentUnit() == UnitType.SI)
                {
                    if (shortLabels)
                    {
                        if (VelratiaContext.GetCurrentDisplayUnit() == UnitType.SI)
                            return TranslationService.GetPhrase("actual_pressure_drop_single").Replace("XX",
                                densWin.ToString(TwoDecimals));
                        return TranslationService.GetPhrase("actual_pressure_drop_single_imperial").Replace("XX",
                            densWin.ToString(TwoDecimals));
                    }

                    if (VelratiaContext.GetCurrentDisplayUnit() == UnitType.SI)
                        return TranslationService.GetPhrase("actual_pressure_drop_supply_single").Replace("XX",
                            densWin.ToString(TwoDecimals));
                    return TranslationService.GetPhrase("actual_pressure_drop_supply_single_imperial").Replace("XX",
                        densWin.ToString(TwoDecimals));
                }
                else
                {
                    densWin = UnitConvertHelper.KilogramPerCubicMeterToPoundsPerGallon(densWin);
                    if (shortLabels)
                        return TranslationService.GetPhrase("actual_pressure_drop_single_imperial").Replace("XX",
                            densWin.ToString(TwoDecimals));
                    return TranslationService.GetPhrase("actual_pressure_drop_supply_single_imperial").Replace("XX",
                        densWin.ToString(TwoDecimals));
                }
            }

            // Summer only: same steps as winter, with one XX placeholder filled by the summer
            // density.
            if (summer)
            {
                var sumTemp = TextValueHelper.GetValue(txtCalcSupplyAirInTemperatureSummer.Text);
                var sumAbsHum = TextValueHelper.GetValue(txtCalcSupplyAirInAbsoluteHumiditySummer.Text);
                if (VelratiaContext.GetCurrentUnit() == UnitType.Imperial)
                {
                    sumTemp = UnitConvertHelper.FahrenheitToCelsius(sumTemp);
                    sumAbsHum = UnitConvertHelper.GrainsPerPoundToGramPerKilogram(sumAbsHum);
                }

                var mollierSum = MoistAirServices.Builder().Altitude(altitude).t(sumTemp).x(sumAbsHum).Build();
                var densSum = mollierSum.Density;

                // Here the current unit alone chooses between the SI and imperial phrase keys.
                if (VelratiaContext.GetCurrentUnit() == UnitType.SI)
                {
                    if (shortLabels)
                        return TranslationService.GetPhrase("actual_pressure_drop_single").Replace("XX",
                            densSum.ToString(TwoDecimals));
                    return TranslationService.GetPhrase("actual_pressure_drop_supply_single").Replace("XX",
                        densSum.ToString(TwoDecimals));
                }
                else
                {
                    densSum = UnitConvertHelper.KilogramPerCubicMeterToPoundsPerGallon(densSum);
                    if (shortLabels)
                        return TranslationService.GetPhrase("actual_pressure_drop_single_imperial").Replace("XX",
                            densSum.ToString(TwoDecimals));
                    return TranslationService.GetPhrase("actual_pressure_drop_supply_single_imperial").Replace("XX",
                        densSum.ToString(TwoDecimals));
                }
            }

            // No season is checked, so the label gets no text.
            return string.Empty;
        }

        #endregion
    }
}
