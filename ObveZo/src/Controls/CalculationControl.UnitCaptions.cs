/*
 * Sets the unit captions next to the calculation control's input and result fields, plus a few
 * group-box and radio-button texts, so they match the unit system chosen in the view model's
 * input. One method picks an SI branch or an imperial branch. In each branch it fetches most
 * captions from TranslationService by key, so the same key gives the wording of the current
 * language. The SI branch also reads the cubic-meter setting and the customer product range from
 * VelratiaContext, while the imperial branch reads only the product range. Nothing is cached: the
 * captions reflect the settings at the moment of the call, so the method must run again after any
 * of them changes.
 */
using ObveZo.Services;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using System.Xml.Serialization;
using static System.Windows.Forms.LinkLabel;
using SelectVelratia.Domain.Enums;
using SelectVelratia.Domain.Model;
using SelectVelratia.Domain.Entities;
using SelectVelratia.Domain;
using SelectVelratia.Domain.Services;

namespace ObveZo.Controls
{
    public partial class CalculationControl : UserControl
    {
        /// <summary>
        /// Reads _viewModel.DomainModel.Input.DisplayUnit once to choose a branch, so _viewModel,
        /// its DomainModel and Input must all be non-null when this is called. It only assigns Text
        /// properties and returns nothing. Each branch writes its own full set of captions for the
        /// same controls, so switching DisplayUnit and calling again replaces every caption from
        /// the earlier call.
        /// </summary>
        public void SetFormLabelWithTranslatedUnits()
        {
            // Only UnitType.SI selects the metric captions. Every other DisplayUnit value falls
            // through to the imperial branch.
            if (_viewModel.DomainModel.Input.DisplayUnit == UnitType.SI)
            {
                // The altitude result caption uses the same key as the input altitude caption set
                // further down, so both always show the same wording. The imperial branch gives
                // both ft_above_sea.
                this.lblCalcAltitudeMAboveSea.Text = TranslationService.GetPhrase("m_above_sea");
                // All three capacity-reduction captions share one key. The imperial branch gives
                // all three btu_h, so they always change together.
                this.lblCalcCapacityReductionLatentKw.Text = TranslationService.GetPhrase("kw");
                this.lblCalcCapacityReductionSensibleKw.Text = TranslationService.GetPhrase("kw");
                this.lblCalcCapacityReductionTotKw.Text = TranslationService.GetPhrase("kw");
                // This result diameter uses the mm key, while the input diameter caption later in
                // the branch uses cm, so in SI the two diameter captions differ. In imperial both
                // become inch.
                this.lblCalcDiameterMm.Text = TranslationService.GetPhrase("mm");
                // Built by joining two separate phrases. The same label is assigned again near the
                // end of this branch with the single key %_with_purge, and that later assignment
                // is the text that stays on screen.
                this.lblCalcEatr250PaProcentWithPurge.Text = TranslationService.GetPhrase("%") + TranslationService.GetPhrase("with_purge");
                // The excess-water and humidifying captions are fixed at kg_h in SI. They do not
                // follow the cubic-meter setting the way the mass-flow captions at the end of the
                // branch do. Imperial uses lb_min for both.
                this.lblCalcExcessWaterKgPerH.Text = TranslationService.GetPhrase("kg_h");
                this.lblCalcHumidfyingOrDehumidificationKgPerH.Text = TranslationService.GetPhrase("kg_h");
                this.lblCalcLatentEffectivenessProcent.Text = TranslationService.GetPhrase("%");
                // Enthalpy captions use kj_kg here and btu_lb in imperial, for supply-in,
                // exhaust-in and both outlet sides alike.
                this.lblCalcSupplyAirInEnthalpyKjPerKg.Text = TranslationService.GetPhrase("kj_kg");
                // Absolute humidity uses g_kg in SI and gr_lb in imperial. Relative humidity keeps
                // % in both systems.
                this.lblCalcSupplyAirInAbsoluteHumidityGPerKg.Text = TranslationService.GetPhrase("g_kg");
                this.lblCalcSupplyAirInRelativeHumidityProcent.Text = TranslationService.GetPhrase("%");
                // Dry-bulb and wet-bulb temperature captions all use the key c here and f in
                // imperial.
                this.lblCalcSupplyAirInTempC.Text = TranslationService.GetPhrase("c");
                // The four supply-outlet face-velocity captions (AHRI, standard AHRI, EV, standard
                // EV) all take m_sec. In imperial all four become ft_min, as do the exhaust-inlet
                // and leakage face velocities.
                this.lblCalcSupplyAirOutFaceVelocityMPerSecAHRI.Text = TranslationService.GetPhrase("m_sec");
                this.lblCalcSupplyAirOutFaceVelocityMPerSecStdAHRI.Text = TranslationService.GetPhrase("m_sec");
                this.lblCalcSupplyAirOutFaceVelocityMPerSecEV.Text = TranslationService.GetPhrase("m_sec");
                this.lblCalcSupplyAirOutFaceVelocityMPerSecStdEV.Text = TranslationService.GetPhrase("m_sec");
                this.lblCalcSupplyAirInWetBulbC.Text = TranslationService.GetPhrase("c");
                // Atmospheric pressure uses kpa here and psi in imperial, for both the result
                // caption and the input caption.
                this.lblCalcInletAtmosphericKpa.Text = TranslationService.GetPhrase("kpa");
                // The product range is checked when the caption is written. For example, if
                // GetCustomerProductRange returns ProductRange.AHRI, the key is
                // pressure_difference_range_SI_AHRI. Any other range gives
                // pressure_difference_range_SI. The input caption further down repeats the same
                // choice.
                this.lblCalcPressDiffRange.Text = VelratiaContext.GetCustomerProductRange() != ProductRange.AHRI ? TranslationService.GetPhrase("pressure_difference_range_SI") : TranslationService.GetPhrase("pressure_difference_range_SI_AHRI");
                this.lblCalcExhaustAirInEnthalpyKjPerKg.Text = TranslationService.GetPhrase("kj_kg");
                this.lblCalcExhaustAirInAbsoluteHumidityGPerKg.Text = TranslationService.GetPhrase("g_kg");
                this.lblCalcExhaustAirInRelativeHumidityProcent.Text = TranslationService.GetPhrase("%");
                this.lblCalcExhaustAirInTempC.Text = TranslationService.GetPhrase("c");
                this.lblCalcExhaustAirInFaceVelocityMPerSec.Text = TranslationService.GetPhrase("m_sec");
                this.lblCalcExhaustAirInFaceVelocityMPerSecStd.Text = TranslationService.GetPhrase("m_sec");
                this.lblCalcExhaustAirInWetBulbC.Text = TranslationService.GetPhrase("c");
                // These purge captions are assigned again with identical keys near the end of the
                // branch, so the second write leaves them unchanged.
                this.lblCalcOacf0PaWithoutPurge.Text = TranslationService.GetPhrase("without_purge");
                this.lblCalcOacf250PaWithPurge.Text = TranslationService.GetPhrase("with_purge");
                this.lblCalcOacf250PaWithoutPurge.Text = TranslationService.GetPhrase("without_purge");
                this.lblCalcOacf500PaWithoutPurge.Text = TranslationService.GetPhrase("without_purge");
                this.lblCalcOacfm250PaWithoutPurge.Text = TranslationService.GetPhrase("without_purge");
                this.lblCalcExhaustAirOutAbsoluteHumidityGPerKg.Text = TranslationService.GetPhrase("g_kg");
                this.lblCalcExhaustAirOutRelativeHumidityProcent.Text = TranslationService.GetPhrase("%");
                this.lblCalcExhaustAirOutTempC.Text = TranslationService.GetPhrase("c");
                // Flow-unit captions in SI are literal strings, not translation keys, so they read
                // the same in every language. GetCurrentCubicmeter is queried separately for each
                // label. CubicmeterPerHour gives "m3/h", and any other value gives "m3/s".
                this.lblCalcExhaustAirOutAirFlowUnit.Text = VelratiaContext.GetCurrentCubicmeter() == UnitCubicmeterType.CubicmeterPerHour ? "m3/h" : "m3/s";
                this.lblCalcSupplyAirInAirFlowUnit.Text = VelratiaContext.GetCurrentCubicmeter() == UnitCubicmeterType.CubicmeterPerHour ? "m3/h" : "m3/s";
                this.lblCalcSupplyAirOutAirFlowUnitAHRI.Text = VelratiaContext.GetCurrentCubicmeter() == UnitCubicmeterType.CubicmeterPerHour ? "m3/h" : "m3/s";
                this.lblCalcSupplyAirOutAirFlowUnitEV.Text = VelratiaContext.GetCurrentCubicmeter() == UnitCubicmeterType.CubicmeterPerHour ? "m3/h" : "m3/s";
                this.lblCalcSupplyAirOutAirFlowUnitStdAHRI.Text = VelratiaContext.GetCurrentCubicmeter() == UnitCubicmeterType.CubicmeterPerHour ? "m3/h" : "m3/s";
                this.lblCalcSupplyAirOutAirFlowUnitStdEV.Text = VelratiaContext.GetCurrentCubicmeter() == UnitCubicmeterType.CubicmeterPerHour ? "m3/h" : "m3/s";
                this.lblCalcExhaustAirInAirFlowUnit.Text = VelratiaContext.GetCurrentCubicmeter() == UnitCubicmeterType.CubicmeterPerHour ? "m3/h" : "m3/s";
                // The net actual and net standard AHRI flow captions follow the same
                // hour-or-second choice as the other SI flow captions.
                this.lblCalcSupplyAirOutAirFlowUnitNetActAHRI.Text = VelratiaContext.GetCurrentCubicmeter() == UnitCubicmeterType.CubicmeterPerHour ? "m3/h" : "m3/s";
                this.lblCalcSupplyAirOutAirFlowUnitNetStdAHRI.Text = VelratiaContext.GetCurrentCubicmeter() == UnitCubicmeterType.CubicmeterPerHour ? "m3/h" : "m3/s";
                this.lblCalcOutdoorAirFlowM3PerSec.Text = VelratiaContext.GetCurrentCubicmeter() == UnitCubicmeterType.CubicmeterPerHour ? "m3/h" : "m3/s";
                this.lblCalcReturnAirFlowM3PerSec.Text = VelratiaContext.GetCurrentCubicmeter() == UnitCubicmeterType.CubicmeterPerHour ? "m3/h" : "m3/s";
                // In SI the standard-flow captions show the same m3 unit as the actual-flow
                // captions. Imperial tells them apart as cfm and scfm.
                this.lblCalcExhaustAirOutAirFlowUnitStd.Text = VelratiaContext.GetCurrentCubicmeter() == UnitCubicmeterType.CubicmeterPerHour ? "m3/h" : "m3/s";
                this.lblCalcSupplyAirInAirFlowUnitStd.Text = VelratiaContext.GetCurrentCubicmeter() == UnitCubicmeterType.CubicmeterPerHour ? "m3/h" : "m3/s";
                this.lblCalcExhaustAirInAirFlowUnitStd.Text = VelratiaContext.GetCurrentCubicmeter() == UnitCubicmeterType.CubicmeterPerHour ? "m3/h" : "m3/s";
                this.lblCalcExhaustAirOutWetBulbC.Text = TranslationService.GetPhrase("c");
                this.lblCalcSupplyAirOutAbsoluteHumidityGPerKgAHRI.Text = TranslationService.GetPhrase("g_kg");
                this.lblCalcSupplyAirOutAbsoluteHumidityGPerKgEV.Text = TranslationService.GetPhrase("g_kg");
                this.lblCalcSupplyAirOutRelativeHumidityProcentAHRI.Text = TranslationService.GetPhrase("%");
                this.lblCalcSupplyAirOutRelativeHumidityProcentEV.Text = TranslationService.GetPhrase("%");
                this.lblCalcSupplyAirOutTempCAHRI.Text = TranslationService.GetPhrase("c");
                this.lblCalcSupplyAirOutTempCEV.Text = TranslationService.GetPhrase("c");
                this.lblCalcSupplyAirOutWetBulbCAHRI.Text = TranslationService.GetPhrase("c");
                this.lblCalcSupplyAirOutWetBulbCEV.Text = TranslationService.GetPhrase("c");
                this.lblCalcSensibleEffectivenessProcent.Text = TranslationService.GetPhrase("%");
                // The input altitude caption uses the same key as the result altitude caption, so
                // the two always read alike.
                this.lblInputAltitudeMAboveSea.Text = TranslationService.GetPhrase("m_above_sea");
                // The input volume caption follows the same cubic-meter setting as the result flow
                // captions, so the inputs and results show the same time base.
                this.lblInputVolumeUnit.Text = VelratiaContext.GetCurrentCubicmeter() == UnitCubicmeterType.CubicmeterPerHour  ? "m3/h" : "m3/s";
                // Input width and height use cm in SI. Imperial switches both to inch, together
                // with the ordering-key casing dimensions.
                this.lblInputHeightCm.Text = TranslationService.GetPhrase("cm");
                this.lblInputAtmosphericPressureKPa.Text = TranslationService.GetPhrase("kpa");
                this.lblInputOutdoorAirHumidityProcent.Text = TranslationService.GetPhrase("%");
                this.lblInputOutdoorTemperatureC.Text = TranslationService.GetPhrase("c");
                this.lblInputReturnTemperatureC.Text = TranslationService.GetPhrase("c");
                this.lblInputReturnAirHumidityProcent.Text = TranslationService.GetPhrase("%");
                // The summer outdoor and return captions use the same keys as the non-summer ones,
                // c and %, so both seasons always show the same units.
                this.lblInputOutdoorAirHumidityProcentSummer.Text = TranslationService.GetPhrase("%");
                this.lblInputPressDiffRange.Text = VelratiaContext.GetCustomerProductRange() != ProductRange.AHRI ? TranslationService.GetPhrase("pressure_difference_range_SI") : TranslationService.GetPhrase("pressure_difference_range_SI_AHRI");
                this.lblInputOutdoorTemperatureCSummer.Text = TranslationService.GetPhrase("c");
                this.lblInputReturnTemperatureCSummer.Text = TranslationService.GetPhrase("c");
                this.lblInputReturnAirHumidityProcentSummer.Text = TranslationService.GetPhrase("%");
                // Rotational speed uses the rpm key in both branches, so the caption is the same
                // in both unit systems.
                this.lblInputRotationalSpeedRpm.Text = TranslationService.GetPhrase("rpm");
                this.lblInputWidthCm.Text = TranslationService.GetPhrase("cm");
                this.lblOrderingKeyCasingHeightCm.Text = TranslationService.GetPhrase("cm");
                this.lblOrderingKeyCasingWidthCm.Text = TranslationService.GetPhrase("cm");
                // The ordering-key diameter is in mm and the weight in kg here. Imperial turns
                // these into inch and lb.
                this.lblOrderingKeysInputDiameterMm.Text = TranslationService.GetPhrase("mm");
                this.lblOrderingKeysWeightKg.Text = TranslationService.GetPhrase("kg");
                this.lblInputDiameterCm.Text = TranslationService.GetPhrase("cm");
                // These radio-button texts put the density unit into the key itself: kg/m3 here,
                // lb/ft3 in imperial. The input and calculation pairs share keys, so they always
                // match.
                this.rbInputStandardAirVolumeFlowRate.Text = TranslationService.GetPhrase("standard_air_volume_flow_rate_kg/m3");
                this.rbInputStandardAirMassFlowRate.Text = TranslationService.GetPhrase("standard_air_mass_flow_rate_kg/m3");
                this.rbCalcStandardAirVolumeFlowRate.Text = TranslationService.GetPhrase("standard_air_volume_flow_rate_kg/m3");
                this.rbCalcStandardAirMassFlowRate.Text = TranslationService.GetPhrase("standard_air_mass_flow_rate_kg/m3");
                this.lblCalcSupplyAirOutEnthalpyKjPerKgAHRI.Text = TranslationService.GetPhrase("kj_kg");
                this.lblCalcSupplyAirOutEnthalpyKjPerKgEV.Text = TranslationService.GetPhrase("kj_kg");
                this.lblCalcExhaustAirOutEnthalpyKjPerKg.Text = TranslationService.GetPhrase("kj_kg");
                // The actual and nominal pressure-drop captions, for both supply and exhaust, all
                // use pa here and inchwc in imperial.
                this.lblCalcAcutalPressureDropSupplyPa.Text = TranslationService.GetPhrase("pa");
                this.lblCalcAcutalPressureDropExhaustPa.Text = TranslationService.GetPhrase("pa");
                this.lblCalcPressureDropSupplyPa.Text = TranslationService.GetPhrase("pa");
                this.lblCalcPressureDropExhaustPa.Text = TranslationService.GetPhrase("pa");
                // The result volume caption follows the same hour-or-second choice as the input
                // volume caption above.
                this.lblCalcVolumeUnit.Text = VelratiaContext.GetCurrentCubicmeter() == UnitCubicmeterType.CubicmeterPerHour ? "m3/h" : "m3/s";
                // Both leakage group boxes get the same key in both branches, so their titles
                // never depend on the unit system.
                this.gbOacfEatr.Text = TranslationService.GetPhrase("leakage_data_result");
                this.gbOacfEatrOpt.Text = TranslationService.GetPhrase("leakage_data_result");
                // The balanced-standard face-velocity caption uses the same key in both branches.
                // Only the unit beside it switches between m_sec and ft_min.
                this.lblCalcLeakageFaceVelocityStandard.Text = TranslationService.GetPhrase("face_velocity_balanced_standard");
                this.lblCalcLeakageFaceVelocityMPerSecond.Text = TranslationService.GetPhrase("m_sec");
                this.lblCalcOacf250PaWithPurge.Text = TranslationService.GetPhrase("with_purge");
                // lblCoeffWith shares the with_purge key with the purge captions, so the two read
                // the same.
                this.lblCoeffWith.Text = TranslationService.GetPhrase("with_purge");
                this.lblCalcOacfm250PaWithoutPurge.Text = TranslationService.GetPhrase("without_purge");
                this.lblCalcOacf500PaWithoutPurge.Text = TranslationService.GetPhrase("without_purge");
                this.lblCalcOacf250PaWithoutPurge.Text = TranslationService.GetPhrase("without_purge");
                this.lblCalcOacf0PaWithoutPurge.Text = TranslationService.GetPhrase("without_purge");
                // This is the last assignment to this label in the SI branch, so its %_with_purge
                // phrase replaces the joined text written earlier.
                this.lblCalcEatr250PaProcentWithPurge.Text = TranslationService.GetPhrase("%_with_purge");
                this.lblCalcEatr250PaProcentWithoutPurge.Text = TranslationService.GetPhrase("%_without_purge");
                // lblProcentWith uses the same key as the purge-percent caption above, so both
                // show identical wording.
                this.lblProcentWith.Text = TranslationService.GetPhrase("%_with_purge");

                // The mass-flow captions follow the same setting as the volume captions.
                // CubicmeterPerHour pairs m3/h with kg_h, and any other value pairs m3/s with
                // kg_s. This keeps volume and mass on one time base.
                if (VelratiaContext.GetCurrentCubicmeter() == UnitCubicmeterType.CubicmeterPerHour)
                {
                    this.lblCalcMassUnit.Text = TranslationService.GetPhrase("kg_h");
                    this.lblInputMassUnit.Text = TranslationService.GetPhrase("kg_h");
                }
                else {
                    this.lblCalcMassUnit.Text = TranslationService.GetPhrase("kg_s");
                    this.lblInputMassUnit.Text = TranslationService.GetPhrase("kg_s");
                }

            }
            else
            {
                //Imperial
                this.lblCalcAltitudeMAboveSea.Text = TranslationService.GetPhrase("ft_above_sea");
                // Imperial capacity reductions use btu_h for all three of latent, sensible and
                // total.
                this.lblCalcCapacityReductionLatentKw.Text = TranslationService.GetPhrase("btu_h");
                this.lblCalcCapacityReductionSensibleKw.Text = TranslationService.GetPhrase("btu_h");
                this.lblCalcCapacityReductionTotKw.Text = TranslationService.GetPhrase("btu_h");
                this.lblCalcDiameterMm.Text = TranslationService.GetPhrase("inch");
                // As in the SI branch, this label is written again near the end of the branch with
                // %_with_purge, and that later text is the one that stays.
                this.lblCalcEatr250PaProcentWithPurge.Text = TranslationService.GetPhrase("with_purge");
                // Excess water and humidifying use lb_min in imperial, matching the imperial
                // mass-flow captions set later.
                this.lblCalcExcessWaterKgPerH.Text = TranslationService.GetPhrase("lb_min");
                this.lblCalcHumidfyingOrDehumidificationKgPerH.Text = TranslationService.GetPhrase("lb_min");
                this.lblCalcLatentEffectivenessProcent.Text = TranslationService.GetPhrase("%");
                this.lblCalcSupplyAirInEnthalpyKjPerKg.Text = TranslationService.GetPhrase("btu_lb");
                this.lblCalcSupplyAirInAbsoluteHumidityGPerKg.Text = TranslationService.GetPhrase("gr_lb");
                this.lblCalcSupplyAirInRelativeHumidityProcent.Text = TranslationService.GetPhrase("%");
                this.lblCalcSupplyAirInTempC.Text = TranslationService.GetPhrase("f");
                this.lblCalcSupplyAirInWetBulbC.Text = TranslationService.GetPhrase("f");
                this.lblCalcInletAtmosphericKpa.Text = TranslationService.GetPhrase("psi");
                // Same product-range check as the SI branch, with imperial keys. An AHRI range
                // gives pressure_difference_range_Imperial_AHRI, and any other range gives
                // pressure_difference_range_Imperial.
                this.lblCalcPressDiffRange.Text = VelratiaContext.GetCustomerProductRange() != ProductRange.AHRI ? TranslationService.GetPhrase("pressure_difference_range_Imperial") : TranslationService.GetPhrase("pressure_difference_range_Imperial_AHRI");
                this.lblCalcExhaustAirInEnthalpyKjPerKg.Text = TranslationService.GetPhrase("btu_lb");
                this.lblCalcExhaustAirInAbsoluteHumidityGPerKg.Text = TranslationService.GetPhrase("gr_lb");
                this.lblCalcExhaustAirInRelativeHumidityProcent.Text = TranslationService.GetPhrase("%");
                this.lblCalcExhaustAirInTempC.Text = TranslationService.GetPhrase("f");
                this.lblCalcExhaustAirInFaceVelocityMPerSec.Text = TranslationService.GetPhrase("ft_min");
                this.lblCalcExhaustAirInFaceVelocityMPerSecStd.Text = TranslationService.GetPhrase("ft_min");
                this.lblCalcExhaustAirInWetBulbC.Text = TranslationService.GetPhrase("f");
                // These purge captions are written again with identical keys near the end of this
                // branch, so the repeat changes nothing.
                this.lblCalcOacf0PaWithoutPurge.Text = TranslationService.GetPhrase("without_purge");
                this.lblCalcOacf250PaWithPurge.Text = TranslationService.GetPhrase("with_purge");
                this.lblCalcOacf250PaWithoutPurge.Text = TranslationService.GetPhrase("without_purge");
                this.lblCalcOacf500PaWithoutPurge.Text = TranslationService.GetPhrase("without_purge");
                this.lblCalcOacfm250PaWithoutPurge.Text = TranslationService.GetPhrase("without_purge");
                // The outdoor and return airflow captions and the standard-flow (scfm) captions
                // are written in both branches, with the volume units of each unit system.
                this.lblCalcOutdoorAirFlowM3PerSec.Text = TranslationService.GetPhrase("cfm");
                this.lblCalcExhaustAirOutAbsoluteHumidityGPerKg.Text = TranslationService.GetPhrase("gr_lb");
                this.lblCalcExhaustAirOutRelativeHumidityProcent.Text = TranslationService.GetPhrase("%");
                this.lblCalcExhaustAirOutTempC.Text = TranslationService.GetPhrase("f");
                // Imperial flow captions are translation keys rather than literal strings, and
                // they ignore the cubic-meter setting. For example, with CubicmeterPerSecond
                // stored, the actual flows still show cfm and the standard flows scfm.
                this.lblCalcExhaustAirOutAirFlowUnit.Text = TranslationService.GetPhrase("cfm");
                this.lblCalcExhaustAirOutAirFlowUnitStd.Text = TranslationService.GetPhrase("scfm");
                this.lblCalcSupplyAirInAirFlowUnit.Text = TranslationService.GetPhrase("cfm");
                this.lblCalcSupplyAirInAirFlowUnitStd.Text = TranslationService.GetPhrase("scfm");
                this.lblCalcSupplyAirOutAirFlowUnitAHRI.Text = TranslationService.GetPhrase("cfm");
                this.lblCalcSupplyAirOutAirFlowUnitEV.Text = TranslationService.GetPhrase("cfm");
                this.lblCalcSupplyAirOutAirFlowUnitStdAHRI.Text = TranslationService.GetPhrase("scfm");
                this.lblCalcSupplyAirOutAirFlowUnitStdEV.Text = TranslationService.GetPhrase("scfm");
                // The net actual and net standard AHRI captions follow the same cfm and scfm split
                // as the other supply-outlet flows.
                this.lblCalcSupplyAirOutAirFlowUnitNetActAHRI.Text = TranslationService.GetPhrase("cfm");
                this.lblCalcSupplyAirOutAirFlowUnitNetStdAHRI.Text = TranslationService.GetPhrase("scfm");
                this.lblCalcSupplyAirOutFaceVelocityMPerSecAHRI.Text = TranslationService.GetPhrase("ft_min");
                this.lblCalcSupplyAirOutFaceVelocityMPerSecStdAHRI.Text = TranslationService.GetPhrase("ft_min");
                this.lblCalcSupplyAirOutFaceVelocityMPerSecEV.Text = TranslationService.GetPhrase("ft_min");
                this.lblCalcSupplyAirOutFaceVelocityMPerSecStdEV.Text = TranslationService.GetPhrase("ft_min");
                this.lblCalcExhaustAirInAirFlowUnit.Text = TranslationService.GetPhrase("cfm");
                this.lblCalcExhaustAirInAirFlowUnitStd.Text = TranslationService.GetPhrase("scfm");
                // The leakage face velocity moves to ft_min, like every other imperial
                // face-velocity caption.
                this.lblCalcLeakageFaceVelocityMPerSecond.Text = TranslationService.GetPhrase("ft_min");
                this.lblCalcExhaustAirOutWetBulbC.Text = TranslationService.GetPhrase("f");
                this.lblCalcSupplyAirOutAbsoluteHumidityGPerKgAHRI.Text = TranslationService.GetPhrase("gr_lb");
                this.lblCalcSupplyAirOutAbsoluteHumidityGPerKgEV.Text = TranslationService.GetPhrase("gr_lb");
                this.lblCalcSupplyAirOutRelativeHumidityProcentAHRI.Text = TranslationService.GetPhrase("%");
                this.lblCalcSupplyAirOutRelativeHumidityProcentEV.Text = TranslationService.GetPhrase("%");
                this.lblCalcSupplyAirOutTempCAHRI.Text = TranslationService.GetPhrase("f");
                this.lblCalcSupplyAirOutTempCEV.Text = TranslationService.GetPhrase("f");
                this.lblCalcSupplyAirOutWetBulbCAHRI.Text = TranslationService.GetPhrase("f");
                this.lblCalcSupplyAirOutWetBulbCEV.Text = TranslationService.GetPhrase("f");
                // The return airflow caption is cfm here, as is the outdoor airflow caption set
                // above.
                this.lblCalcReturnAirFlowM3PerSec.Text = TranslationService.GetPhrase("cfm");
                this.lblCalcSensibleEffectivenessProcent.Text = TranslationService.GetPhrase("%");
                this.lblInputAltitudeMAboveSea.Text = TranslationService.GetPhrase("ft_above_sea");
                // The input volume caption shows scfm, a standard flow, while the actual-flow
                // result captions show cfm. The input mass caption is fixed at lb_min, whatever
                // the cubic-meter setting.
                this.lblInputVolumeUnit.Text = TranslationService.GetPhrase("scfm");
                this.lblInputMassUnit.Text = TranslationService.GetPhrase("lb_min");
                // Input dimensions, casing dimensions and both diameters all become inch in
                // imperial, so the mm and cm difference from the SI branch disappears here.
                this.lblInputHeightCm.Text = TranslationService.GetPhrase("inch");
                this.lblInputAtmosphericPressureKPa.Text = TranslationService.GetPhrase("psi");
                this.lblInputOutdoorAirHumidityProcentSummer.Text = TranslationService.GetPhrase("%");
                this.lblInputOutdoorTemperatureCSummer.Text = TranslationService.GetPhrase("f");
                this.lblInputReturnTemperatureCSummer.Text = TranslationService.GetPhrase("f");
                this.lblInputReturnAirHumidityProcentSummer.Text = TranslationService.GetPhrase("%");
                this.lblInputOutdoorAirHumidityProcent.Text = TranslationService.GetPhrase("%");
                this.lblInputOutdoorTemperatureC.Text = TranslationService.GetPhrase("f");
                // Same product-range choice as the result pressure-range caption above, so the
                // input and result captions always name the same range.
                this.lblInputPressDiffRange.Text = VelratiaContext.GetCustomerProductRange() != ProductRange.AHRI ? TranslationService.GetPhrase("pressure_difference_range_Imperial") : TranslationService.GetPhrase("pressure_difference_range_Imperial_AHRI");
                this.lblInputReturnAirHumidityProcent.Text = TranslationService.GetPhrase("%");
                this.lblInputReturnTemperatureC.Text = TranslationService.GetPhrase("f");
                this.lblInputRotationalSpeedRpm.Text = TranslationService.GetPhrase("rpm");
                this.lblInputWidthCm.Text = TranslationService.GetPhrase("inch");
                this.lblOrderingKeyCasingHeightCm.Text = TranslationService.GetPhrase("inch");
                this.lblOrderingKeyCasingWidthCm.Text = TranslationService.GetPhrase("inch");
                this.lblOrderingKeysInputDiameterMm.Text = TranslationService.GetPhrase("inch");
                this.lblOrderingKeysWeightKg.Text = TranslationService.GetPhrase("lb");
                this.lblInputDiameterCm.Text = TranslationService.GetPhrase("inch");
                // The radio buttons switch to keys carrying lb/ft3, shared between the input and
                // calculation pairs.
                this.rbInputStandardAirVolumeFlowRate.Text = TranslationService.GetPhrase("standard_air_volume_flow_rate_lb/ft3");
                this.rbInputStandardAirMassFlowRate.Text = TranslationService.GetPhrase("standard_air_mass_flow_rate_lb/ft3");
                this.rbCalcStandardAirVolumeFlowRate.Text = TranslationService.GetPhrase("standard_air_volume_flow_rate_lb/ft3");
                this.rbCalcStandardAirMassFlowRate.Text = TranslationService.GetPhrase("standard_air_mass_flow_rate_lb/ft3");
                this.lblCalcSupplyAirOutEnthalpyKjPerKgAHRI.Text = TranslationService.GetPhrase("btu_lb");
                this.lblCalcSupplyAirOutEnthalpyKjPerKgEV.Text = TranslationService.GetPhrase("btu_lb");
                this.lblCalcExhaustAirOutEnthalpyKjPerKg.Text = TranslationService.GetPhrase("btu_lb");
                // All four pressure-drop captions use inchwc in imperial.
                this.lblCalcAcutalPressureDropSupplyPa.Text = TranslationService.GetPhrase("inchwc");
                this.lblCalcAcutalPressureDropExhaustPa.Text = TranslationService.GetPhrase("inchwc");
                this.lblCalcPressureDropSupplyPa.Text = TranslationService.GetPhrase("inchwc");
                this.lblCalcPressureDropExhaustPa.Text = TranslationService.GetPhrase("inchwc");
                // The result volume and mass captions are fixed at scfm and lb_min here, unlike
                // SI, where they follow the hour-or-second setting.
                this.lblCalcVolumeUnit.Text = TranslationService.GetPhrase("scfm");
                this.lblCalcMassUnit.Text = TranslationService.GetPhrase("lb_min");
                // From here to the end, the leakage and purge captions use the same keys as the SI
                // branch, so they read identically in both unit systems.
                this.lblCalcLeakageFaceVelocityStandard.Text = TranslationService.GetPhrase("face_velocity_balanced_standard");
                this.gbOacfEatr.Text = TranslationService.GetPhrase("leakage_data_result");
                this.gbOacfEatrOpt.Text = TranslationService.GetPhrase("leakage_data_result");
                this.lblCalcOacf250PaWithPurge.Text = TranslationService.GetPhrase("with_purge");
                this.lblCoeffWith.Text = TranslationService.GetPhrase("with_purge");
                this.lblCalcOacfm250PaWithoutPurge.Text = TranslationService.GetPhrase("without_purge");
                this.lblCalcOacf500PaWithoutPurge.Text = TranslationService.GetPhrase("without_purge");
                this.lblCalcOacf250PaWithoutPurge.Text = TranslationService.GetPhrase("without_purge");
                this.lblCalcOacf0PaWithoutPurge.Text = TranslationService.GetPhrase("without_purge");
                // This is the last write to this label in the imperial branch, so %_with_purge
                // replaces the plain with_purge text set earlier.
                this.lblCalcEatr250PaProcentWithPurge.Text = TranslationService.GetPhrase("%_with_purge");
                this.lblCalcEatr250PaProcentWithoutPurge.Text = TranslationService.GetPhrase("%_without_purge");
                this.lblProcentWith.Text = TranslationService.GetPhrase("%_with_purge");
            }
            
        }
    }
}
