/*
 * Sets the visible text of the calculation control's buttons, tab captions, checkboxes, radio
 * buttons, group boxes and labels by looking up phrase keys through TranslationService.GetPhrase.
 * The method does one straight pass of assignments and keeps no state of its own, so calling it
 * again after the language changes relabels every control in place. Three section titles choose
 * between two keys depending on whether the current calculation's product range is Eurovent. It
 * then rewrites the two risk-of-freezing result boxes from recognised yes/no words into the
 * current language. When the view model's display unit is Imperial, it swaps the two actual
 * pressure drop titles for imperial variants, so _viewModel and its Input must be set before the
 * call.
 */
using System.Windows.Forms;

using ObveZo;
using SelectVelratia.Domain;
using SelectVelratia.Domain.Entities;
using SelectVelratia.Domain.Services;
using SelectVelratia.Domain.Enums;

namespace ObveZo.Controls
{
    public partial class CalculationControl : UserControl
    {
        /// <summary>
        /// Assigns every translatable caption on the input, calculation and ordering keys tabs.
        /// Some controls are assigned more than once in this method; the last assignment in source
        /// order is the text that shows. Moving lines can therefore change what the user sees even
        /// though no key changes.
        /// </summary>
        public void SetFormLabelAndButtonTranslations()
        {
            // The next/previous buttons on each tab step share the same two phrase keys, so all
            // navigation buttons read alike in every language.
            buttonCalculationNext.Text = TranslationService.GetPhrase("next");
            buttonCalculationPrevious.Text = TranslationService.GetPhrase("previous");
            buttonInputNext.Text = TranslationService.GetPhrase("next");
            buttonInputPrevious.Text = TranslationService.GetPhrase("previous");
            buttonInputReset.Text = TranslationService.GetPhrase("reset_table");
            buttonOrderingKeysPrevious.Text = TranslationService.GetPhrase("previous");
            // The three tab pages are titled through their Caption property rather than Text, and
            // each caption gets its own key.
            calculationCalculation.Caption = TranslationService.GetPhrase("calculation_tab");
            calculationInput.Caption = TranslationService.GetPhrase("input");
            calculationOrderingKeys.Caption = TranslationService.GetPhrase("ordering_keys");
            chbInputSummer.Text = TranslationService.GetPhrase("summer");
            chbInputWinter.Text = TranslationService.GetPhrase("winter");
            // Every summer and winter column header is a separate control with its own Text, so
            // the same key is looked up once per label instead of being shared.
            lblCalcAdditionalSummer1.Text = TranslationService.GetPhrase("summer");
            lblCalcAdditionalSummer2.Text = TranslationService.GetPhrase("summer");
            lblCalcAdditionalWinter1.Text = TranslationService.GetPhrase("winter");
            lblCalcAdditionalWinter2.Text = TranslationService.GetPhrase("winter");
            lblCalcAltitudeTitle.Text = TranslationService.GetPhrase("altitude");
            lblCalcCapacityReductionLatent.Text = TranslationService.GetPhrase("capacity_red_latent");
            lblCalcCapacityReductionSensible.Text = TranslationService.GetPhrase("capacity_red_sensible");
            lblCalcCapacityReductionTot.Text = TranslationService.GetPhrase("capacity_red_total");
            // Further down, this label is given the "%_with_purge" key instead, so the
            // "with_purge" text set here is replaced before the method returns.
            lblCalcEatr250PaProcentWithPurge.Text = TranslationService.GetPhrase("with_purge");
            lblCalcExcessWaterCondensation.Text = TranslationService.GetPhrase("excess_water");
            lblCalcFoilspacingTitle.Text = TranslationService.GetPhrase("foil_spacing");
            lblCalcHumidfyingOrDehumidificationAir.Text = TranslationService.GetPhrase("dehumidification");
            lblCalcLatentEffectiveness.Text = TranslationService.GetPhrase("latent_effectiveness");
            lblCalcSupplyAirInEnthalpy.Text = TranslationService.GetPhrase("enthalpy");
            // The AHRI and EV result columns use parallel labels that get identical keys, so both
            // columns show the same wording side by side.
            lblCalcSupplyAirOutEnthalpyAHRI.Text = TranslationService.GetPhrase("enthalpy");
            lblCalcSupplyAirOutEnthalpyEV.Text = TranslationService.GetPhrase("enthalpy");
            lblCalcSupplyAirInAbsoluteHumidity.Text = TranslationService.GetPhrase("absolute_humidity");
            lblCalcSupplyAirInRelativeHumidity.Text = TranslationService.GetPhrase("relative_humidity");
            lblCalcSupplyAirInSummer.Text = TranslationService.GetPhrase("summer");
            lblCalcSupplyAirInTemp.Text = TranslationService.GetPhrase("temperature");
            // Actual and standard air flow get distinct keys, letting the two rows be told apart
            // in any language.
            lblCalcSupplyAirInAirFlow.Text = TranslationService.GetPhrase("air_flow_actual");
            lblCalcSupplyAirInStdAirflow.Text = TranslationService.GetPhrase("standard_air_flow");
            lblCalcSupplyAirInTitle.Text = TranslationService.GetPhrase("supply_air_in_21");
            lblCalcSupplyAirInFaceVelocityAHRI.Text = TranslationService.GetPhrase("face_velocity_actual");
            lblCalcSupplyAirInFaceVelocityEV.Text = TranslationService.GetPhrase("face_velocity_actual");
            lblCalcSupplyAirInWetBulb.Text = TranslationService.GetPhrase("wet_bulb");
            lblCalcSupplyAirInWinter.Text = TranslationService.GetPhrase("winter");
            lblCalcInletAtmosphericTitle.Text = TranslationService.GetPhrase("atmospheric_pressure");
            lblCalcPressDiff.Text = TranslationService.GetPhrase("pressure_difference");
            lblCalcExhaustAirInEnthalpy.Text = TranslationService.GetPhrase("enthalpy");
            lblCalcExhaustAirOutEnthalpy.Text = TranslationService.GetPhrase("enthalpy");
            lblCalcExhaustAirInAbsoluteHumidity.Text = TranslationService.GetPhrase("absolute_humidity");
            lblCalcExhaustAirInRelativeHumidity.Text = TranslationService.GetPhrase("relative_humidity");
            lblCalcExhaustAirInSummer.Text = TranslationService.GetPhrase("summer");
            lblCalcExhaustAirInTemp.Text = TranslationService.GetPhrase("temperature");
            lblCalcExhaustAirInAirFlow.Text = TranslationService.GetPhrase("air_flow_actual");
            lblCalcExhaustAirInAirFlowStd.Text = TranslationService.GetPhrase("standard_air_flow");
            // The section titles carry the airflow position number in their key (such as 11, 12,
            // 21, 22), so the numbering comes from the phrase text, not from code.
            lblCalcExhaustAirInTitle.Text = TranslationService.GetPhrase("exhaust_air_in_11");
            lblCalcExhaustAirInFaceVelocity.Text = TranslationService.GetPhrase("face_velocity_actual");
            lblCalcExhaustAirInWetBulb.Text = TranslationService.GetPhrase("wet_bulb");
            lblCalcExhaustAirInWinter.Text = TranslationService.GetPhrase("winter");
            lblCalcInputTitle.Text = TranslationService.GetPhrase("input");
            // The leakage face velocity label uses the balanced-standard key, unlike the plain
            // face velocity labels above it.
            lblCalcLeakageFaceVelocityStandard.Text = TranslationService.GetPhrase("face_velocity_balanced_standard");
            // These leakage labels are assigned again with the same keys further down, so the
            // repeated calls give the same text and only cost extra lookups.
            lblCalcOacf0PaWithoutPurge.Text = TranslationService.GetPhrase("without_purge");
            lblCalcOacf250PaWithPurge.Text = TranslationService.GetPhrase("with_purge");
            lblCalcOacf250PaWithoutPurge.Text = TranslationService.GetPhrase("without_purge");
            lblCalcOacf500PaWithoutPurge.Text = TranslationService.GetPhrase("without_purge");
            lblCalcOacfm250PaWithoutPurge.Text = TranslationService.GetPhrase("without_purge");
            lblCalcExhaustAirOutAbsoluteHumiditiy.Text = TranslationService.GetPhrase("absolute_humidity");
            lblCalcExhaustAirOutRelativeHumidity.Text = TranslationService.GetPhrase("relative_humidity");
            lblCalcExhaustAirOutSummer.Text = TranslationService.GetPhrase("summer");
            lblCalcExhaustAirOutAirTemperature.Text = TranslationService.GetPhrase("temperature");
            lblCalcExhaustAirOutAirAirFlow.Text = TranslationService.GetPhrase("air_flow_actual");
            lblCalcExhaustAirOutAirAirFlowStd.Text = TranslationService.GetPhrase("standard_air_flow");
            lblCalcExhaustAirOutTitle.Text = TranslationService.GetPhrase("exhaust_air_out_12");
            lblCalcExhaustAirOutWetBulb.Text = TranslationService.GetPhrase("wet_bulb");
            lblCalcExhaustAirOutWinter.Text = TranslationService.GetPhrase("winter");
            lblCalcSupplyAirOutAbsoluteHumidityAHRI.Text = TranslationService.GetPhrase("absolute_humidity");
            lblCalcSupplyAirOutAbsoluteHumidityEV.Text = TranslationService.GetPhrase("absolute_humidity");
            lblCalcSupplyAirOutRelativeHumidityAHRI.Text = TranslationService.GetPhrase("relative_humidity");
            lblCalcSupplyAirOutRelativeHumidityEV.Text = TranslationService.GetPhrase("relative_humidity");
            lblCalcSupplyAirOutSummer.Text = TranslationService.GetPhrase("summer");
            lblCalcSupplyAirOutTempAHRI.Text = TranslationService.GetPhrase("temperature");
            lblCalcSupplyAirOutTempEV.Text = TranslationService.GetPhrase("temperature");
            lblCalcSupplyAirOutAirFlowAHRI.Text = TranslationService.GetPhrase("air_flow_actual");
            lblCalcSupplyAirOutAirFlowEV.Text = TranslationService.GetPhrase("air_flow_actual");
            lblCalcSupplyAirOutAirFlowStdAHRI.Text = TranslationService.GetPhrase("standard_air_flow");
            lblCalcSupplyAirOutAirFlowStdEV.Text = TranslationService.GetPhrase("standard_air_flow");
            lblCalcSupplyAirOutAirFlowNetActAHRI.Text = TranslationService.GetPhrase("air_flow_net");
            lblCalcSupplyAirOutAirFlowNetStdAHRI.Text = TranslationService.GetPhrase("standard_air_flow_net");
            lblCalcSupplyAirOutTitle.Text = TranslationService.GetPhrase("supply_air_out_22");
            lblCalcSupplyAirOutWetBulbAHRI.Text = TranslationService.GetPhrase("wet_bulb");
            lblCalcSupplyAirOutWetBulbEV.Text = TranslationService.GetPhrase("wet_bulb");
            lblCalcSupplyAirOutWinter.Text = TranslationService.GetPhrase("winter");
            // The risk of freezing title comes from a key here, while the yes/no values in its
            // result boxes are converted separately near the end of the method.
            lblCalcRiskOfFreezing.Text = TranslationService.GetPhrase("risk_of_freezing");
            // In Imperial display mode this title and the exhaust one below are overwritten at the
            // end of the method; otherwise the text set here stays.
            lblCalcActualPressureDropSupply.Text = TranslationService.GetPhrase("actual_pressure_drop_supply");
            lblCalcActualPressureDropExhaust.Text = TranslationService.GetPhrase("actual_pressure_drop_exhaust");
            lblCalcPressureDropSupply.Text = TranslationService.GetPhrase("pressure_drop_supply");
            lblCalcPressureDropExhaust.Text = TranslationService.GetPhrase("pressure_drop_exhaust");
            lblCalcRotationalSpeedTitle.Text = TranslationService.GetPhrase("rotational_speed");
            lblCalcTechnicalPerformanceTitle.Text = TranslationService.GetPhrase("tech_perform");
            lblCalcSensibleEffectiveness.Text = TranslationService.GetPhrase("sensible_effectiveness");
            lblCalcPurgeAngle.Text = TranslationService.GetPhrase("purge_angle");
            // The input tab and the calculation tab show the same quantities through separate
            // labels, so keys like altitude and pressure difference are looked up for each tab.
            lblInputAltitude.Text = TranslationService.GetPhrase("altitude");
            lblInputAtmosphericPressure.Text = TranslationService.GetPhrase("atmospheric_pressure");
            lblInputPressDiff.Text = TranslationService.GetPhrase("pressure_difference");
            lblInputInputTitle.Text = TranslationService.GetPhrase("input");
            lblInputNameOfCalculation.Text = TranslationService.GetPhrase("calculation_name");
            lblInputTempSupplyIn.Text = TranslationService.GetPhrase("temp_supply_in");
            lblInputRelHumiditySupplyIn.Text = TranslationService.GetPhrase("rel_humidity_supply_in");
            lblInputTempExhaustIn.Text = TranslationService.GetPhrase("temp_exhaust_in");
            lblInputRelHumidityExhaustIn.Text = TranslationService.GetPhrase("rel_humidity_exhaust_in");
            lblInputRotorDesign.Text = TranslationService.GetPhrase("rotor_design");
            lblInputRotationalSpeed.Text = TranslationService.GetPhrase("rotational_speed");
            lblInputSelectTitle.Text = TranslationService.GetPhrase("select");
            lblInputSelectType.Text = TranslationService.GetPhrase("select_type");
            lblInputSummer2.Text = TranslationService.GetPhrase("summer");
            lblInputWinter2.Text = TranslationService.GetPhrase("winter");
            lblInputSupplyOut.Text = TranslationService.GetPhrase("supply_out");
            // Supply out and exhaust in appear on both the input and calculation tabs and share
            // one key each.
            lblCalcSupplyOut.Text = TranslationService.GetPhrase("supply_out");
            lblInputExhaustIn.Text = TranslationService.GetPhrase("exhaust_in");
            lblCalcExhaustIn.Text = TranslationService.GetPhrase("exhaust_in");
            lblOrderingKeysCasingCodeTitle.Text = TranslationService.GetPhrase("ordering_code");
            lblOrderingKeysCasingMaterial.Text = TranslationService.GetPhrase("material");
            lblOrderingKeysCasingTitle.Text = TranslationService.GetPhrase("casing");
            lblOrderingKeysCasingTypeOfCasing.Text = TranslationService.GetPhrase("type_of_casing");
            lblOrderingKeysCasingVariant.Text = TranslationService.GetPhrase("casing_variant");
            lblOrderingKeysDeliveryOption.Text = TranslationService.GetPhrase("delivery_option");
            lblOrderingKeysDeliveryVersion.Text = TranslationService.GetPhrase("delivery_version");
            lblOrderingKeysDirectionOfAirflow.Text = TranslationService.GetPhrase("direction_of_airflow");
            lblOrderingKeysDriveCodeTitle.Text = TranslationService.GetPhrase("ordering_code");
            lblOrderingKeysDriveMaterial.Text = TranslationService.GetPhrase("material");
            lblOrderingKeysDriveTypeOfDrive.Text = TranslationService.GetPhrase("type_of_drive");
            lblOrderingKeysDriveUnitTitle.Text = TranslationService.GetPhrase("drive_unit");
            lblOrderingKeysHeightTitle.Text = TranslationService.GetPhrase("height");
            lblOrderingKeysHubDesign.Text = TranslationService.GetPhrase("hub_design");
            lblOrderingKeysInputFoilspacingTitle.Text = TranslationService.GetPhrase("foil_spacing");
            lblOrderingKeysInputTitle.Text = TranslationService.GetPhrase("input");
            lblOrderingKeysInspectionSide.Text = TranslationService.GetPhrase("inspection_side");
            lblOrderingKeysInstallationAlternative.Text = TranslationService.GetPhrase("installation_alternative");
            lblOrderingKeysListPrice.Text = TranslationService.GetPhrase("list_price");
            lblOrderingKeysOperationMode.Text = TranslationService.GetPhrase("operation_mode");
            lblOrderingKeysPeripheryDesign.Text = TranslationService.GetPhrase("periphery_design");
            lblOrderingKeysPumlMaterial.Text = TranslationService.GetPhrase("material");
            lblOrderingKeysPumoInspectionSide.Text = TranslationService.GetPhrase("inspection_side");
            // Chosen again on every call: a Eurovent range takes "purabcd_specific_settings", any
            // other range takes "pusa_specific_settings". A range change after this runs does not
            // relabel the title until the method is called again.
            lblOrderingKeysPurabcdTitle.Text = VelratiaContext.GetCurrentCalculationProductRange() == ProductRange.Eurovent ? TranslationService.GetPhrase("purabcd_specific_settings") : TranslationService.GetPhrase("pusa_specific_settings");
            lblOrderingKeysPurabcdTypeOfDrive.Text = TranslationService.GetPhrase("type_of_drive");
            lblOrderingKeysPurgingSector.Text = TranslationService.GetPhrase("purging_sector");
            lblOrderingKeysRotorCodeTitle.Text = TranslationService.GetPhrase("ordering_code");
            lblOrderingKeysRotorDeliveryVersion.Text = TranslationService.GetPhrase("delivery_version");
            lblOrderingKeysRotorMaterial.Text = TranslationService.GetPhrase("material");
            lblOrderingKeysRotorSectorized.Text = TranslationService.GetPhrase("sectorized");
            lblOrderingKeysRotorTitle.Text = TranslationService.GetPhrase("rotor");
            lblOrderingKeysRotorTypeOfRotor.Text = TranslationService.GetPhrase("type_of_rotor");
            lblOrderingKeysSummaryTitle.Text = TranslationService.GetPhrase("summary");
            lblOrderingKeysWeight.Text = TranslationService.GetPhrase("weight");
            lblOrderingKeysWidthTitle.Text = TranslationService.GetPhrase("width");
            lblOrderingKeysYourPrice.Text = TranslationService.GetPhrase("your_price");
            // Same rule as the section above: Eurovent gives the "pumo" key, every other product
            // range gives the "posa" key.
            lblPumoSpecificSettingsTitle.Text = VelratiaContext.GetCurrentCalculationProductRange() == ProductRange.Eurovent ? TranslationService.GetPhrase("pumo_specific_settings") : TranslationService.GetPhrase("posa_specific_settings");
            lbllInputFoilSpacing.Text = TranslationService.GetPhrase("foil_spacing");
            // Eurovent gives the "puml" key, every other product range gives the "pusl" key.
            lbllblOrderingKeysPumlTitle.Text = VelratiaContext.GetCurrentCalculationProductRange() == ProductRange.Eurovent ? TranslationService.GetPhrase("puml_specific_settings") : TranslationService.GetPhrase("pusl_specific_settings");
            lblInputWidth.Text = TranslationService.GetPhrase("width");
            lblInputHeight.Text = TranslationService.GetPhrase("height");
            rbInputDirectSelect.Text = TranslationService.GetPhrase("direct_select");
            rbInputTableSelect.Text = TranslationService.GetPhrase("table_select");
            rbOptionDiameter.Text = TranslationService.GetPhrase("diameter");
            // The lookup key is the literal string including the slash, so the phrase store must
            // hold an entry named exactly "width/height".
            rbOptionWidthHeight.Text = TranslationService.GetPhrase("width/height");
            lblOrderingKeysDeliveryTitle.Text = TranslationService.GetPhrase("delivery");
            lblDeliveryTimeTitle.Text = TranslationService.GetPhrase("delivery_time");
            lblDeliveryOrdersSentTo.Text = TranslationService.GetPhrase("purchase_orders_sent_to");
            lblSupportSentTo.Text = TranslationService.GetPhrase("support_sent_to");
            // Labels in the delivery area (delivery time, order and support recipients, the
            // orgalime note) each get their own key.
            lblOrderingKeysOrgalime.Text = TranslationService.GetPhrase("orgalime");
            chbSpecialOrder.Text = TranslationService.GetPhrase("special_order");
            lblCalcRotorDesignTitle.Text = TranslationService.GetPhrase("rotor_design");
            lblOrderingKeysInputRotorDesignTitle.Text = TranslationService.GetPhrase("rotor_design");
            lblSpecialOrderCommentTitle.Text = TranslationService.GetPhrase("special_order_comment");
            lblOrderingKeysKeysSummaryTitle.Text = TranslationService.GetPhrase("summary_ordering_keys");
            lblCalcDiameterTitle.Text = TranslationService.GetPhrase("diameter");
            rbCalcAbsoluteHumidity.Text = TranslationService.GetPhrase("absolute_humidity");
            rbCalcRelativeHumidity.Text = TranslationService.GetPhrase("relative_humidity");
            rbCalcWetBulb.Text = TranslationService.GetPhrase("wet_bulb");
            // Both leakage result group boxes share one title key, so they read the same whichever
            // one is visible.
            gbOacfEatr.Text = TranslationService.GetPhrase("leakage_data_result");
            gbOacfEatrOpt.Text = TranslationService.GetPhrase("leakage_data_result");
            // These lines repeat assignments made earlier with the same keys; the label text does
            // not change.
            lblCalcOacf250PaWithPurge.Text = TranslationService.GetPhrase("with_purge");
            lblCoeffWith.Text = TranslationService.GetPhrase("with_purge");
            lblCalcOacfm250PaWithoutPurge.Text = TranslationService.GetPhrase("without_purge");
            lblCalcOacf500PaWithoutPurge.Text = TranslationService.GetPhrase("without_purge");
            lblCalcOacf250PaWithoutPurge.Text = TranslationService.GetPhrase("without_purge");
            lblCalcOacf0PaWithoutPurge.Text = TranslationService.GetPhrase("without_purge");
            // This overrides the earlier "with_purge" text on the same label, so the EATR label
            // ends up showing the percentage wording.
            lblCalcEatr250PaProcentWithPurge.Text = TranslationService.GetPhrase("%_with_purge");
            lblCalcEatr250PaProcentWithoutPurge.Text = TranslationService.GetPhrase("%_without_purge");
            lblProcentWith.Text = TranslationService.GetPhrase("%_with_purge");

            // The result boxes hold a computed yes/no word that may be in an earlier language.
            // Only exact, case-sensitive matches of these listed spellings are converted; for
            // example "Ja" becomes GetPhrase("yes"), and empty text or any other spelling is left
            // as it is.
            if (txtCalcAdditionalRiskOfFreezingWinter.Text == "Yes" || txtCalcAdditionalRiskOfFreezingWinter.Text == "Ja")
            { txtCalcAdditionalRiskOfFreezingWinter.Text = TranslationService.GetPhrase("yes"); }
            // The "no" check runs after the "yes" check on the already updated text, and it
            // recognises three spellings, so "Nein" becomes GetPhrase("no").
            if (txtCalcAdditionalRiskOfFreezingWinter.Text == "No" || txtCalcAdditionalRiskOfFreezingWinter.Text == "Nej" || txtCalcAdditionalRiskOfFreezingWinter.Text == "Nein")
            { txtCalcAdditionalRiskOfFreezingWinter.Text = TranslationService.GetPhrase("no"); }
            // The summer box follows the same exact-match rule as the winter box: two recognised
            // spellings for yes, converted to the current language's "yes" phrase.
            if (txtCalcAdditionalRiskOfFreezingSummer.Text == "Yes" || txtCalcAdditionalRiskOfFreezingSummer.Text == "Ja")
            { txtCalcAdditionalRiskOfFreezingSummer.Text = TranslationService.GetPhrase("yes"); }
            // Three recognised spellings for no are converted; any unrecognised value in the
            // summer box keeps its current text.
            if (txtCalcAdditionalRiskOfFreezingSummer.Text == "No" || txtCalcAdditionalRiskOfFreezingSummer.Text == "Nej" || txtCalcAdditionalRiskOfFreezingSummer.Text == "Nein")
            { txtCalcAdditionalRiskOfFreezingSummer.Text = TranslationService.GetPhrase("no"); }

            // The unit suffix labels for all four pressure drop rows always use the "pa" key,
            // including in Imperial mode, where only the two actual pressure drop titles change.
            lblCalcAcutalPressureDropExhaustPa.Text = TranslationService.GetPhrase("pa");
            lblCalcAcutalPressureDropSupplyPa.Text = TranslationService.GetPhrase("pa");
            lblCalcPressureDropExhaustPa.Text = TranslationService.GetPhrase("pa");
            lblCalcPressureDropSupplyPa.Text = TranslationService.GetPhrase("pa");



            // Set Imperial Unit for PressureDrops
            if (_viewModel.Input.DisplayUnit == UnitType.Imperial)
            {
                // This block must stay after the earlier assignments to the same labels; if it ran
                // first, the metric titles would overwrite the imperial ones. When DisplayUnit is
                // anything other than Imperial, the labels keep the keys set earlier.
                lblCalcActualPressureDropSupply.Text = TranslationService.GetPhrase("actual_pressure_drop_supply_imperial");
                // Only the actual pressure drop titles have imperial variants here; the plain
                // pressure drop supply and exhaust titles keep their metric keys in both modes.
                lblCalcActualPressureDropExhaust.Text = TranslationService.GetPhrase("actual_pressure_drop_exhaust_imperial");

            }
        }
    }
}
