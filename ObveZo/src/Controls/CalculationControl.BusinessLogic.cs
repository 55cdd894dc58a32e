/*
 * Gathers the figures, captions, row symbols and units for a calculation PDF report from the
 * control's text boxes, labels and view model. Each report table (inlet, outlet, middle results,
 * other data, leakage) is served by parallel methods that return data rows, captions, prefix
 * symbols and units in the same order, so an entry's position in one list matches its position in
 * the others. Most values are copied as already formatted text from on-screen controls, so they
 * reflect whatever the controls show at the time of the call. The pressure drop and efficiency
 * rows are instead computed from _viewModel.DomainModel.Results. The customer's product range from
 * VelratiaContext chooses between AHRI and EV text boxes and changes row and column counts. Small
 * helpers map drive types to voltage and frequency text, strip numbered prefixes from strings and
 * read the selected rotor type.
 */
using Velratia.Wrapper;
using Microsoft.Win32;
using SelectVelratia.Domain.Entities;
using SelectVelratia.Domain.Enums;
using SelectVelratia.Domain.Model;
using SelectVelratia.Domain.Services;
using System;
using System.Collections.Generic;
using ObveZo.Domain.Types;
using DevExpress.XtraBars;
using SelectVelratia.Domain.Extensions;
using System.Web;
using Newtonsoft.Json;

namespace ObveZo.Controls
{
    public partial class CalculationControl
    {
        /// <summary>
        /// Builds the middle results table as one CalculationResultItem per row, with a running row
        /// index and four cells ordered, going by the text boxes read, winter supply, winter
        /// exhaust, summer supply, summer exhaust. For a non-AHRI range this yields 19 rows
        /// numbered 0 to 18. For AHRI, an extra net air flow row is inserted at index 1, giving 20
        /// rows numbered 0 to 19 with every later index shifted up by one. GetPDFMidDataUnits lists
        /// one unit per row in this same order.
        /// </summary>
        private List<CalculationResultItem> GetPDFMidData()
        {
            // Winter, summer and pressure drop results are read once here and feed the converted
            // pressure drop row and the seven percentage rows further down.
            var winterData = _viewModel.DomainModel.Results.Winter;
            var summerData = _viewModel.DomainModel.Results.Summer;
            var pdata = _viewModel.DomainModel.Results.PressureDrop;
            // SI pressure drops are printed as whole numbers with the "0" format, so 123.6 becomes
            // "124"; other units use ThreeDecimals. This reads _viewModel.DisplayUnit, while the
            // unit texts in GetPDFMidDataUnits read _viewModel.DomainModel.Input.DisplayUnit.
            var decimalFormat = _viewModel.DisplayUnit == UnitType.SI ? "0" : ThreeDecimals;
            var rowIndex = 0;
            // Row 0 shows the standard air volume for supply and exhaust, and the same two input
            // values are repeated in the winter and summer columns.
            var mids = new List<CalculationResultItem>
            {
                new CalculationResultItem(
                    rowIndex,
                    this.txtInputStandardAirVolumeSupplyOut.Text,
                    this.txtInputStandardAirVolumeExhaustIn.Text,
                    this.txtInputStandardAirVolumeSupplyOut.Text,
                    this.txtInputStandardAirVolumeExhaustIn.Text
                )
            };
            // rowIndex is incremented after every Add so each row gets the next index; a row added
            // without an increment would share its neighbour's index.
            rowIndex++;
            // Only for AHRI: an extra row with the net actual supply flows for winter and summer,
            // leaving both exhaust cells empty.
            if (VelratiaContext.GetCustomerProductRange() == ProductRange.AHRI)
            {
                mids.Add(
                new CalculationResultItem(
                    rowIndex,
                    this.txtCalcSupplyAirOutAirFlowWinterNetActAHRI.Text,
                    string.Empty,
                    this.txtCalcSupplyAirOutAirFlowSummerNetActAHRI.Text,
                    string.Empty
                ));
                rowIndex++;
            }
            // The supply cells are taken from the AHRI or the EV text boxes depending on the
            // customer's product range.
            mids.Add(
                new CalculationResultItem(
                    rowIndex,
                    VelratiaContext.GetCustomerProductRange() == ProductRange.AHRI ? this.txtCalcSupplyAirOutAirFlowWinterAHRI.Text : this.txtCalcSupplyAirOutAirFlowWinterEV.Text,
                    this.txtCalcExhaustAirInAirFlowWinter.Text,
                    VelratiaContext.GetCustomerProductRange() == ProductRange.AHRI ? this.txtCalcSupplyAirOutAirFlowSummerAHRI.Text : this.txtCalcSupplyAirOutAirFlowSummerEV.Text,
                    this.txtCalcExhaustAirInAirFlowSummer.Text
                )
            );
            rowIndex++;
            // The mass flow row repeats the standard supply and exhaust input values in both
            // seasons, like row 0.
            mids.Add(
                new CalculationResultItem(
                    rowIndex,
                    this.txtInputStandardAirMassSupplyOut.Text,
                    this.txtInputStandardAirMassExhaustIn.Text,
                    this.txtInputStandardAirMassSupplyOut.Text,
                    this.txtInputStandardAirMassExhaustIn.Text
                )
            );
            rowIndex++;
            // Supply face velocity gets its own row with empty exhaust cells; the next row carries
            // the exhaust face velocity with empty supply cells.
            mids.Add(
                new CalculationResultItem(
                    rowIndex,
                    VelratiaContext.GetCustomerProductRange() == ProductRange.AHRI ? this.txtCalcSupplyAirOutFaceVelocityWinterAHRI.Text : this.txtCalcSupplyAirOutFaceVelocityWinterEV.Text,
                    string.Empty,
                    VelratiaContext.GetCustomerProductRange() == ProductRange.AHRI ? this.txtCalcSupplyAirOutFaceVelocitySummerAHRI.Text : this.txtCalcSupplyAirOutFaceVelocitySummerEV.Text,
                    string.Empty
                )
            );
            rowIndex++;
            mids.Add(
                new CalculationResultItem(
                    rowIndex,
                    string.Empty,
                    this.txtCalcExhaustAirInFaceVelocityWinter.Text,
                    string.Empty,
                    this.txtCalcExhaustAirInFaceVelocitySummer.Text
                )
            );
            rowIndex++;
            // This row comes from the model rather than from text boxes: each SI value is
            // converted to the display unit by _convertService and formatted with decimalFormat.
            // PressureDrop holds one supply and one exhaust value, so the same pair fills both the
            // winter and the summer columns.
            mids.Add(
                new CalculationResultItem(
                    rowIndex,
                    _convertService.FromSIToCorrectUnit(
                        DataType.PressureDrop,
                        pdata.SupplyAirSidePressureDrop,
                        _viewModel.DisplayUnit).ToString(decimalFormat),
                    _convertService.FromSIToCorrectUnit(
                        DataType.PressureDrop,
                        pdata.ExhaustAirSidePressureDrop,
                        _viewModel.DisplayUnit).ToString(decimalFormat),
                    _convertService.FromSIToCorrectUnit(
                        DataType.PressureDrop,
                        pdata.SupplyAirSidePressureDrop,
                        _viewModel.DisplayUnit).ToString(decimalFormat),
                    _convertService.FromSIToCorrectUnit(
                        DataType.PressureDrop,
                        pdata.ExhaustAirSidePressureDrop,
                        _viewModel.DisplayUnit).ToString(decimalFormat)
                )
            );
            rowIndex++;
            // Actual pressure drop is split into a supply row followed by an exhaust row, each
            // leaving the other side's cells empty.
            mids.Add(
            new CalculationResultItem(
                rowIndex,
                this.txtCalcActualPressureDropSupplyWinter.Text,
                string.Empty,
                this.txtCalcActualPressureDropSupplySummer.Text,
                string.Empty
            ));
            rowIndex++;
            mids.Add(
            new CalculationResultItem(
                rowIndex,
                string.Empty,
                this.txtCalcActualPressureDropExhaustWinter.Text,
                string.Empty,
                this.txtCalcActualPressureDropExhaustSummer.Text
            ));
            rowIndex++;
            // Seven percentage rows follow: temperature, humidity and total enthalpy efficiency,
            // TemperatureEffeciencyEn308, then temperature, latent and total enthalpy
            // effectiveness. Each model fraction is multiplied by 100, so a stored 0.823 becomes
            // 82.3 before OneDecimal formatting, and only the supply cells are filled.
            mids.Add(new CalculationResultItem(rowIndex,
                (winterData.TemperatureEfficiency * 100).ToString(CalculationControl.OneDecimal),
                string.Empty,
                (summerData.TemperatureEfficiency * 100).ToString(CalculationControl.OneDecimal),
                string.Empty));
            rowIndex++;
            mids.Add(new CalculationResultItem(rowIndex,
                (winterData.HumidityEfficiency * 100).ToString(CalculationControl.OneDecimal),
                string.Empty,
                (summerData.HumidityEfficiency * 100).ToString(CalculationControl.OneDecimal),
                string.Empty));
            rowIndex++;
            mids.Add(new CalculationResultItem(rowIndex,
                (winterData.TotalEnthalphyEfficiency * 100).ToString(CalculationControl.OneDecimal),
                string.Empty,
                (summerData.TotalEnthalphyEfficiency * 100).ToString(CalculationControl.OneDecimal),
                string.Empty));
            rowIndex++;
            mids.Add(new CalculationResultItem(rowIndex,
                (winterData.TemperatureEffeciencyEn308 * 100).ToString(CalculationControl.OneDecimal),
                string.Empty,
                (summerData.TemperatureEffeciencyEn308 * 100).ToString(CalculationControl.OneDecimal),
                string.Empty)
                );
            rowIndex++;
            mids.Add(new CalculationResultItem(rowIndex,
                (winterData.TemperatureEffectiveness * 100).ToString(CalculationControl.OneDecimal),
                string.Empty,
                (summerData.TemperatureEffectiveness * 100).ToString(CalculationControl.OneDecimal),
                string.Empty)
                );
            rowIndex++;
            mids.Add(new CalculationResultItem(rowIndex,
                (winterData.LatentEffectiveness * 100).ToString(CalculationControl.OneDecimal),
                string.Empty,
                (summerData.LatentEffectiveness * 100).ToString(CalculationControl.OneDecimal),
                string.Empty)
                );
            rowIndex++;
            mids.Add(new CalculationResultItem(rowIndex,
                (winterData.TotalEnthalphyEffectiveness * 100).ToString(CalculationControl.OneDecimal),
                string.Empty,
                (summerData.TotalEnthalphyEffectiveness * 100).ToString(CalculationControl.OneDecimal),
                string.Empty)
                );
            rowIndex++;
            // Sensible, latent and total capacity rows come next, followed by the humidification
            // or dehumidification row, each filling only the supply cells for winter and summer.
            mids.Add(
            new CalculationResultItem(
                rowIndex,
                this.txtCalcAdditionalCapacitySensibleWinter.Text,
                string.Empty,
                this.txtCalcAdditionalCapacitySensibleSummer.Text,
                string.Empty
            ));
            rowIndex++;
            mids.Add(
            new CalculationResultItem(
                rowIndex,
                this.txtCalcAdditionalCapacityLatentWinter.Text,
                string.Empty,
                this.txtCalcAdditionalCapacityLatentSummer.Text,
                string.Empty
            ));
            rowIndex++;
            mids.Add(
            new CalculationResultItem(
                rowIndex,
                this.txtCalcAdditionalCapacityTotalWinter.Text,
                string.Empty,
                this.txtCalcAdditionalCapacityTotalSummer.Text,
                string.Empty
            ));
            rowIndex++;
            mids.Add(
            new CalculationResultItem(
                rowIndex,
                this.txtCalcHumidfyingOrDehumidificationAirWinter.Text,
                string.Empty,
                this.txtCalcHumidfyingOrDehumidificationAirSummer.Text,
                string.Empty
            ));
            // The returned list holds the 19 or 20 rows built above, depending on the AHRI branch.
            return mids;
        }

        /// <summary>
        /// Returns one unit string per row of GetPDFMidData, in the same order. The leading flow
        /// and mass units are built from the display unit and the cubic-meter setting: SI per hour
        /// gives m3/h and kg/h, any other SI setting gives m3/s and kg/s, and non-SI gives scfm for
        /// standard flows, cfm for actual flow and lb/min for mass. The remaining entries are
        /// copied from on-screen unit labels and follow whatever those labels show.
        /// </summary>
        private List<string> GetPDFMidDataUnits()
        {
            if (VelratiaContext.GetCustomerProductRange() == ProductRange.AHRI)
            {
                // The AHRI list has 20 entries (4 flow and mass, 2 face velocity, 3 pressure, 7
                // percentage, 3 capacity, 1 humidification), matching its 20 rows. The second scfm
                // entry sits beside the extra net flow row at index 1.
                return new List<string>
                 {
                     (_viewModel.DomainModel.Input.DisplayUnit==UnitType.SI?(VelratiaContext.GetCurrentCubicmeter()==UnitCubicmeterType.CubicmeterPerHour? "m3/h": "m3/s"):"scfm"),
                     (_viewModel.DomainModel.Input.DisplayUnit==UnitType.SI?(VelratiaContext.GetCurrentCubicmeter()==UnitCubicmeterType.CubicmeterPerHour?"m3/h":"m3/s"):"scfm"),
                     (_viewModel.DomainModel.Input.DisplayUnit==UnitType.SI?(VelratiaContext.GetCurrentCubicmeter()==UnitCubicmeterType.CubicmeterPerHour?"m3/h":"m3/s"):"cfm"),
                     (_viewModel.DomainModel.Input.DisplayUnit==UnitType.SI?(VelratiaContext.GetCurrentCubicmeter()==UnitCubicmeterType.CubicmeterPerHour?"kg/h":"kg/s"):"lb/min"),
                     lblCalcExhaustAirInFaceVelocityMPerSec.Text,
                     lblCalcExhaustAirInFaceVelocityMPerSec.Text,
                     lblCalcAcutalPressureDropSupplyPa.Text,
                     lblCalcAcutalPressureDropSupplyPa.Text,
                     lblCalcAcutalPressureDropSupplyPa.Text,
                     lblCalcExhaustAirInRelativeHumidityProcent.Text,
                     lblCalcExhaustAirInRelativeHumidityProcent.Text,
                     lblCalcExhaustAirInRelativeHumidityProcent.Text,
                     lblCalcExhaustAirInRelativeHumidityProcent.Text,
                     lblCalcExhaustAirInRelativeHumidityProcent.Text,
                     lblCalcExhaustAirInRelativeHumidityProcent.Text,
                     lblCalcExhaustAirInRelativeHumidityProcent.Text,
                     lblCalcCapacityReductionLatentKw.Text,
                     lblCalcCapacityReductionLatentKw.Text,
                     lblCalcCapacityReductionLatentKw.Text,
                     lblCalcHumidfyingOrDehumidificationKgPerH.Text,
                 };
            }
            else
            {
                // Without the net flow row, the second scfm entry is dropped, leaving 19 entries
                // for 19 rows.
                return new List<string>
                {
                    (_viewModel.DomainModel.Input.DisplayUnit==UnitType.SI?(VelratiaContext.GetCurrentCubicmeter()==UnitCubicmeterType.CubicmeterPerHour? "m3/h": "m3/s"):"scfm"),
                    (_viewModel.DomainModel.Input.DisplayUnit==UnitType.SI?(VelratiaContext.GetCurrentCubicmeter()==UnitCubicmeterType.CubicmeterPerHour?"m3/h":"m3/s"):"cfm"),
                    (_viewModel.DomainModel.Input.DisplayUnit==UnitType.SI?(VelratiaContext.GetCurrentCubicmeter()==UnitCubicmeterType.CubicmeterPerHour?"kg/h":"kg/s"):"lb/min"),
                 lblCalcExhaustAirInFaceVelocityMPerSec.Text,
                 lblCalcExhaustAirInFaceVelocityMPerSec.Text,
                 lblCalcAcutalPressureDropSupplyPa.Text,
                 lblCalcAcutalPressureDropSupplyPa.Text,
                 lblCalcAcutalPressureDropSupplyPa.Text,
                 lblCalcExhaustAirInRelativeHumidityProcent.Text,
                 lblCalcExhaustAirInRelativeHumidityProcent.Text,
                 lblCalcExhaustAirInRelativeHumidityProcent.Text,
                 lblCalcExhaustAirInRelativeHumidityProcent.Text,
                 lblCalcExhaustAirInRelativeHumidityProcent.Text,
                 lblCalcExhaustAirInRelativeHumidityProcent.Text,
                 lblCalcExhaustAirInRelativeHumidityProcent.Text,
                 lblCalcCapacityReductionLatentKw.Text,
                 lblCalcCapacityReductionLatentKw.Text,
                 lblCalcCapacityReductionLatentKw.Text,
                 lblCalcHumidfyingOrDehumidificationKgPerH.Text,
                };
            }
        }

        /// <summary>
        /// Row captions for the inlet table are read from the exhaust-in labels. The four entries
        /// run temperature, relative humidity, absolute humidity, air flow, the same order used by
        /// GetPDFInDataPrefixes, GetPDFInData and GetPDFInUnits.
        /// </summary>
        private List<string> GetPDFInDataLabels()
        {
            return new List<string>
            {
                this.lblCalcExhaustAirInTemp.Text,
                this.lblCalcExhaustAirInRelativeHumidity.Text,
                this.lblCalcExhaustAirInAbsoluteHumidity.Text,
                this.lblCalcExhaustAirInAirFlow.Text
            };
        }

        /// <summary>
        /// One symbol per inlet row in the same four-row order: t for temperature, φ for relative
        /// humidity, x for absolute humidity and qv for air flow.
        /// </summary>
        private List<string> GetPDFInDataPrefixes()
        {
            return new List<string>
            {
                "t",
                "φ",
                "x",
                "qv"
            };
        }

        /// <summary>
        /// Inlet values are taken as the text currently displayed, four cells per row in the order
        /// winter supply, winter exhaust, summer supply, summer exhaust; nothing is recomputed
        /// here.
        /// </summary>
        private List<CalculationResultItem> GetPDFInData()
        {
            return new List<CalculationResultItem>
            {
                new CalculationResultItem(
                    0,
                    this.txtCalcSupplyAirInTemperatureWinter.Text,
                    this.txtCalcExhaustAirInTemperatureWinter.Text,
                    this.txtCalcSupplyAirInTemperatureSummer.Text,
                    this.txtCalcExhaustAirInTemperatureSummer.Text
                ),
                new CalculationResultItem(
                    1,
                    this.txtCalcSupplyAirInHumidityWinter.Text,
                    this.txtCalcExhaustAirInRelativeHumidityWinter.Text,
                    this.txtCalcSupplyAirInHumiditySummer.Text,
                    this.txtCalcExhaustAirInRelativeHumiditySummer.Text
                ),
                new CalculationResultItem(
                    1,
                    this.txtCalcSupplyAirInAbsoluteHumidityWinter.Text,
                    this.txtCalcExhaustAirInAbsoluteHumidityWinter.Text,
                    this.txtCalcSupplyAirInAbsoluteHumiditySummer.Text,
                    this.txtCalcExhaustAirInAbsoluteHumiditySummer.Text
                ),
                new CalculationResultItem(
                    1,
                    this.txtCalcSupplyAirInAirFlowWinter.Text,
                    this.txtCalcExhaustAirInAirFlowWinter.Text,
                    this.txtCalcSupplyAirInAirFlowSummer.Text,
                    this.txtCalcExhaustAirInAirFlowSummer.Text
                )
            };
        }

        /// <summary>
        /// Units follow the input display unit. SI gives °C, g/kg, and m3/h or m3/s depending on
        /// the cubic-meter setting. Any other unit gives °F, gr/lb and scfm. Relative humidity is
        /// "%" in both cases.
        /// </summary>
        private List<string> GetPDFInUnits()
        {
            return new List<string>
            {
                _viewModel.DomainModel.Input.DisplayUnit==UnitType.SI?"°C":"°F",
                "%",
                _viewModel.DomainModel.Input.DisplayUnit==UnitType.SI?"g/kg":"gr/lb",
                _viewModel.DomainModel.Input.DisplayUnit==UnitType.SI?(VelratiaContext.GetCurrentCubicmeter()==UnitCubicmeterType.CubicmeterPerHour?"m3/h":"m3/s"):"scfm"
            };
        }

        /// <summary>
        /// The outlet table reuses the same four captions as the inlet table, so both tables show
        /// identical row labels.
        /// </summary>
        private List<string> GetPDFOutDataLabels()
        {
            return new List<string>
            {
                this.lblCalcExhaustAirInTemp.Text,
                this.lblCalcExhaustAirInRelativeHumidity.Text,
                this.lblCalcExhaustAirInAbsoluteHumidity.Text,
                this.lblCalcExhaustAirInAirFlow.Text
            };
        }

        /// <summary>
        /// The same four symbols as the inlet prefixes, in the same row order.
        /// </summary>
        private List<string> GetPDFOutDataPrefixes()
        {
            return new List<string>
            {
                "t",
                "φ",
                "x",
                "qv"
            };
        }

        /// <summary>
        /// Outlet supply cells come from the AHRI or the EV text boxes, depending on the product
        /// range, while the exhaust cells are read from the same boxes for every range.
        /// </summary>
        private List<CalculationResultItem> GetPDFOutData()
        {
            return new List<CalculationResultItem>
            {
                new CalculationResultItem(
                    0,
                    VelratiaContext.GetCustomerProductRange()==ProductRange.AHRI?this.txtCalcSupplyAirOutTemperatureWinterAHRI.Text:this.txtCalcSupplyAirOutTemperatureWinterEV.Text,
                    this.txtCalcExhaustAirOutTemperatureWinter.Text,
                    VelratiaContext.GetCustomerProductRange()==ProductRange.AHRI?this.txtCalcSupplyAirOutTemperatureSummerAHRI.Text: this.txtCalcSupplyAirOutTemperatureSummerEV.Text,
                    this.txtCalcExhaustAirOutTemperatureSummer.Text
                ),
                new CalculationResultItem(
                    1,
                    VelratiaContext.GetCustomerProductRange()==ProductRange.AHRI? this.txtCalcSupplyAirOutHumidityWinterAHRI.Text:this.txtCalcSupplyAirOutHumidityWinterEV.Text,
                    this.txtCalcExhaustAirOutRelativeHumidityWinter.Text,
                    VelratiaContext.GetCustomerProductRange()==ProductRange.AHRI? this.txtCalcSupplyAirOutHumiditySummerAHRI.Text:this.txtCalcSupplyAirOutHumiditySummerEV.Text,
                    this.txtCalcExhaustAirOutRelativeHumiditySummer.Text
                ),
                new CalculationResultItem(
                    1,
                    VelratiaContext.GetCustomerProductRange()==ProductRange.AHRI? this.txtCalcSupplyAirOutAbsoluteHumidityWinterAHRI.Text:this.txtCalcSupplyAirOutAbsoluteHumidityWinterEV.Text,
                    this.txtCalcExhaustAirOutAbsoluteHumidityWinter.Text,
                    VelratiaContext.GetCustomerProductRange()==ProductRange.AHRI? this.txtCalcSupplyAirOutAbsoluteHumiditySummerAHRI.Text:this.txtCalcSupplyAirOutAbsoluteHumiditySummerEV.Text,
                    this.txtCalcExhaustAirOutAbsoluteHumiditySummer.Text
                ),
                new CalculationResultItem(
                    1,
                    VelratiaContext.GetCustomerProductRange()==ProductRange.AHRI? this.txtCalcSupplyAirOutAirFlowWinterAHRI.Text:this.txtCalcSupplyAirOutAirFlowWinterEV.Text,
                    this.txtCalcExhaustAirOutAirFlowWinter.Text,
                    VelratiaContext.GetCustomerProductRange()==ProductRange.AHRI? this.txtCalcSupplyAirOutAirFlowSummerAHRI.Text:this.txtCalcSupplyAirOutAirFlowSummerEV.Text,
                    this.txtCalcExhaustAirOutAirFlowSummer.Text
                )
            };
        }

        /// <summary>
        /// Follows the same unit rules as GetPDFInUnits, so the inlet and outlet tables always
        /// print matching units.
        /// </summary>
        private List<string> GetPDFOutUnits()
        {
            return new List<string>
            {
                _viewModel.DomainModel.Input.DisplayUnit==UnitType.SI?"°C":"°F",
                "%",
                _viewModel.DomainModel.Input.DisplayUnit==UnitType.SI?"g/kg":"gr/lb",
                _viewModel.DomainModel.Input.DisplayUnit==UnitType.SI?(VelratiaContext.GetCurrentCubicmeter()==UnitCubicmeterType.CubicmeterPerHour?"m3/h":"m3/s"):"scfm"
            };
        }

        /// <summary>
        /// Four captions for the other-data table. The second joins the altitude and atmospheric
        /// pressure labels with "/ ", so captions "A" and "B" print as "A/ B".
        /// </summary>
        private List<string> GetPDFOtherDataLabels()
        {
            return new List<string>
            {
                this.lblInputRotationalSpeed.Text,
                lblInputAltitude.Text +"/ "+  lblInputAtmosphericPressure.Text,
                this.lblCalcExcessWaterCondensation.Text,
                this.lblCalcRiskOfFreezing.Text
            };
        }

        /// <summary>
        /// Each row has two cells. Only the altitude and pressure row fills the second cell; the
        /// others get an empty string. Excess water and risk of freezing are read from the winter
        /// text boxes only.
        /// </summary>
        private List<List<string>> GetPDFOtherData()
        {
            return new List<List<string>>
            {
                new List<string>{txtInputRotationalSpeed.Text,string.Empty},
                new List<string>{txtInputAltitude.Text,txtInputAtmosphericPressure.Text },
                new List<string>{txtCalcAdditionalExcessWaterCondensationWinter.Text,string.Empty},
                new List<string>{txtCalcAdditionalRiskOfFreezingWinter.Text,string.Empty}
            };
        }

        /// <summary>
        /// Units by row: the rpm label, then "m / kPa" or "ft / psi" to pair with the combined
        /// altitude and pressure row, then the humidification unit label for excess water, and an
        /// empty unit for risk of freezing.
        /// </summary>
        private List<string> GetPDFOtherUnits()
        {
            return new List<string>
            {
                lblInputRotationalSpeedRpm.Text,
                this._viewModel.DomainModel.Input.DisplayUnit==UnitType.SI?"m / kPa":"ft / psi",
                lblCalcHumidfyingOrDehumidificationKgPerH.Text,
                string.Empty
            };
        }

        /// <summary>
        /// Four leakage rows. When In reports the range as Eurovent, every row has five cells, and
        /// the fifth holds the with-purge value on rows 0 and 2; otherwise every row has four
        /// cells. Only the last row fills all four pressure cells, from the four Oacf ...PaWithout
        /// text boxes.
        /// </summary>
        private List<List<string>> GetPDFLeakageData_Eurovent()
        {
            if (VelratiaContext.GetCustomerProductRange().In(ProductRange.Eurovent))
            {
                return new List<List<string>>
                {
                    new List<string>{string.Empty,txtCalcAdditionalEatr250With.Text,string.Empty,string.Empty,txtEatrWithPurgeEurovent.Text},
                    new List<string>{string.Empty,txtCalcAdditionalEatr250Without.Text,string.Empty,string.Empty,string.Empty},
                    new List<string>{ string.Empty,txtCalcAdditionalOacf250PaWith.Text,string.Empty,string.Empty,txtOacfWithPurgeEurovent.Text},
                    new List<string>{ txtCalcAdditionalOacf0PaWithout.Text,
                                      txtCalcAdditionalOacf250PaWithout.Text,
                                      txtCalcAdditionalOacf500PaWithout.Text,
                                      txtCalcAdditionalOacfm250PaWithout.Text,
                                      string.Empty}
                };
            }
            else
            {
                return new List<List<string>>
                {
                    new List<string>{string.Empty,txtCalcAdditionalEatr250With.Text,string.Empty,string.Empty},
                    new List<string>{string.Empty,txtCalcAdditionalEatr250Without.Text,string.Empty,string.Empty},
                    new List<string>{ string.Empty,txtCalcAdditionalOacf250PaWith.Text,string.Empty,string.Empty},
                    new List<string>{ txtCalcAdditionalOacf0PaWithout.Text,
                                      txtCalcAdditionalOacf250PaWithout.Text,
                                      txtCalcAdditionalOacf500PaWithout.Text,
                                      txtCalcAdditionalOacfm250PaWithout.Text,
                                      }
                };
            }
        }

        /// <summary>
        /// Three AHRI rows of two cells. Row 0 puts the pressure difference in the first cell with
        /// " Pa" for SI or " inch Wc" otherwise. Rows 1 and 2 put the EATR and OACF with-purge
        /// values in the second cell. The unit here is read from
        /// VelratiaContext.GetCurrentDisplayUnit.
        /// </summary>
        private List<List<string>> GetPDFLeakageData_AHRI()
        {
           return new List<List<string>>()
            {
                new List<string>{this.txtCalcPressDiff.Text+ (VelratiaContext.GetCurrentDisplayUnit()==UnitType.SI?" Pa":" inch Wc"),""},
                new List<string>{"", this.txtEatrWith.Text},
                new List<string>{"", this.txtOacfWith.Text}
            };
        }

        /// <summary>
        /// Builds five-cell rows laid out as empty, caption, value, empty, suffix. Any range other
        /// than AHRI gets seven rows with fixed English captions at fixed pressures, so ranges that
        /// are not Eurovent also get this layout. AHRI gets two rows whose captions embed the
        /// pressure difference text and a translated unit.
        /// </summary>
        private List<List<string>> GetOACFEATRData()
        {
            // Both branches below replace this list, so the result always has seven or two rows.
            List<List<string>> datas = new List<List<string>>();
            if (VelratiaContext.GetCustomerProductRange() != ProductRange.AHRI)
            {
                datas = new List<List<string>>()
                {
                    new List<string>{string.Empty,"EATR [250 Pa]", this.txtCalcAdditionalEatr250With.Text, "", "% with Purge"},
                    new List<string>{string.Empty,"EATR [250 Pa]",this.txtCalcAdditionalEatr250Without.Text,"","% without Purge"}, 
                    new List<string>{string.Empty,"OAFC [-250 Pa]", this.txtCalcAdditionalOacfm250PaWithout.Text, "","without Purge"}, 
                    new List<string>{string.Empty,"OAFC [0 Pa]", this.txtCalcAdditionalOacf0PaWithout.Text, "", "without Purge"}, 
                    new List<string>{string.Empty,"OAFC [250 Pa]", this.txtCalcAdditionalOacf250PaWith.Text, "", "with Purge"}, 
                    new List<string>{string.Empty,"OAFC [250 Pa]", this.txtCalcAdditionalOacf250PaWithout.Text, "", "without Purge"}, 
                    new List<string>{string.Empty,"OAFC [500 Pa]", this.txtCalcAdditionalOacf500PaWithout.Text, "", "without Purge"}, 
                };
            }
            else {
                // The pressure unit word is translated, so with txtCalcPressDiff showing "250" the
                // first caption reads "EATR [250 " followed by the translated pa phrase and "]".
                var presssureTxt = VelratiaContext.GetCurrentDisplayUnit() == UnitType.SI ? TranslationService.GetPhrase("pa") : TranslationService.GetPhrase("inchwc");
                datas =new List<List<string>>(){
                    new List<string>{string.Empty,"EATR [" +this.txtCalcPressDiff.Text+" "+presssureTxt+"]",this.txtEatrWith.Text,"","% "+TranslationService.GetPhrase("with_purge")},
                    new List<string>{string.Empty,"OAFC [" +this.txtCalcPressDiff.Text+" "+presssureTxt+"]",this.txtOacfWith.Text,"",TranslationService.GetPhrase("with_purge")}
                };
            }
            return datas;
        }

        /// <summary>
        /// Four captions for the four rows of GetPDFLeakageData_Eurovent, two EATR followed by two
        /// OACF; the same list is returned for every range.
        /// </summary>
        private List<string> GetPDFLeakagePrefixes_Eurovent()
        {
            if (VelratiaContext.GetCustomerProductRange().In(ProductRange.Eurovent))
            {
                return new List<string>()
                {
                    "EATR (%)",
                    "EATR (%)",
                    "OACF",
                    "OACF"
                };
            }
            else
            {
                return new List<string>()
                {
                    "EATR (%)",
                    "EATR (%)",
                    "OACF",
                    "OACF"
                };
            }
        }

        /// <summary>
        /// Three captions for the AHRI leakage rows; the first is empty because row 0 holds the
        /// pressure difference rather than a leakage value.
        /// </summary>
        private List<string> GetPDFLeakagePrefixes_AHRI()
        {
            return new List<string>()
                {
                    "",
                    "EATR (%)",
                    "OACF"
                };
        }

        /// <summary>
        /// Maps a case drive type to its phase, voltage and frequency text using a dictionary
        /// rebuilt on every call. The without-motor types map to an empty string, while a type
        /// missing from the table returns the translated not_applicable phrase, so "no motor" and
        /// "unlisted" print differently.
        /// </summary>
        private string GetPhaseVoltageFrequency(CaseDriveType caseDriveType)
        {
            Dictionary<CaseDriveType, string> frequencies = new Dictionary<CaseDriveType, string>()
            {
                {CaseDriveType.WithoutMotorCalculatedForHeatRecovery,string.Empty},         
                {CaseDriveType.ConstantSpeedHeatRecovery3X220And50Hz,"3x220-240/380-420V, 50Hz"},    
                {CaseDriveType.WithoutMotorCalculatedForCoolingRecovery,string.Empty},
                {CaseDriveType.ConstantSpeedCoolingRecovery3X220And50Hz,"3x220-240/380-420V, 50Hz"},
                {CaseDriveType.VariableSpeedStandard,"1x220-240V, 50/60Hz"},
                {CaseDriveType.VariableSpeedWithDisplay,"1x220-240V, 50/60Hz"},
                {CaseDriveType.VariableSpeedFrequencyInverterWithSpeedDetector,"1x220-240V, 50/60Hz"},
                {CaseDriveType.ConstantSpeedHeatRecovery3X220And60Hz,"3x220-240/380-420V, 60Hz"},
                {CaseDriveType.ConstantSpeedCoolingRecovery3X220And60Hz,"3x220-240/380-420V, 60Hz"},
                {CaseDriveType.ConstantSpeedCoolingRecovery3X440VAnd60Hz,"3x440V, 60Hz"},
            };

            // The ContainsKey check keeps the indexer from throwing KeyNotFoundException for
            // unlisted values.
            if (frequencies.ContainsKey(caseDriveType))
            {
                return frequencies[caseDriveType];
            }

            return SelectVelratia.Domain.Services.TranslationService.GetPhrase("not_applicable");
        }

        /// <summary>
        /// Works the same way for cassette drive types, with its own table and text formatting;
        /// without-motor maps to an empty string and unlisted types to not_applicable.
        /// </summary>
        private string GetPhaseVoltageFrequency(CassetteDriveType cassetteDriveType)
        {
            Dictionary<CassetteDriveType, string> frequencies = new Dictionary<CassetteDriveType, string>()
            {
                {CassetteDriveType.WithoutMotor,string.Empty},
                {CassetteDriveType.ConstantSpeedHeatRecovery3X400V50Hz,"3x400 V, 50 Hz"},
                {CassetteDriveType.ConstantSpeedHeatRecovery1X230V50Hz,"1x230 V, 50 Hz"},
                {CassetteDriveType.ConstantSpeedHeatRecovery3X230V50HzNorway,"3x230 V, 50 Hz"},
                {CassetteDriveType.ConstantSpeedCoolingRecovery3X400V50Hz,"3x400 V, 50 Hz"},
                {CassetteDriveType.ConstantSpeedCoolingRecovery1X230V50Hz,"1x230 V, 50 Hz"},
                {CassetteDriveType.ConstantSpeedCoolingRecovery3X230V50HzNorway,"3x230 V, 50 Hz"},
                {CassetteDriveType.VariableSpeedWith1X230V50Or60HzWithSpeedDetector,"1x230V 50/60 Hz"},
                {CassetteDriveType.VariableSpeedWithDisplay1X230V50Or60Hz,"1x230V 50/60 Hz"},
                {CassetteDriveType.VariableSpeedWith1X230V50Or60HzBldc,"1x230V 50/60 Hz"},
                {CassetteDriveType.ConstantSpeedHeatRecovery3X400V60Hz,"3x400 V, 60 Hz"},
                {CassetteDriveType.ConstantSpeedHeatRecovery1X230V60Hz,"1x230 V, 60 Hz"},
                {CassetteDriveType.ConstantSpeedHeatRecovery3X440V60Hz,"3x440 V, 60 Hz"},
                {CassetteDriveType.ConstantSpeedCoolingRecovery3X400V60Hz,"3x400 V, 60 Hz"},
                {CassetteDriveType.ConstantSpeedCoolingRecovery1X230V60Hz,"1x230 V, 60 Hz"},
                {CassetteDriveType.ConstantSpeedCoolingRecovery3X440V60Hz,"3x440 V, 60 Hz"},
            };

            if (frequencies.ContainsKey(cassetteDriveType))
            {
                return frequencies[cassetteDriveType];
            }

            return SelectVelratia.Domain.Services.TranslationService.GetPhrase("not_applicable");
        }

        /// <summary>
        /// Removes every match of a run of digits, one whitespace character, one or more '=' signs
        /// and one more whitespace character. For example, "3 = Rotor" becomes "Rotor", and "1 == a
        /// 2 = b" becomes "a b". A null str makes Regex.Replace throw ArgumentNullException.
        /// </summary>
        private string TrimPdfString(string str)
        {
            var regexpStr = "\\d+\\s(=)+\\s";
            return System.Text.RegularExpressions.Regex.Replace(str, regexpStr, string.Empty);
        }

        /// <summary>
        /// Returns null when no rotor is selected, so callers must handle that case. Otherwise the
        /// selected item must be a ListItemModel whose Value holds a boxed RotorRotorType or its
        /// underlying integer type, or the cast throws InvalidCastException.
        /// </summary>
        private RotorRotorType? GetPDFCurrentRotorType()
        {
            if (this.cbOrderingKeysTypeOfRotor.SelectedItem != null)
            {
                return (RotorRotorType)((ListItemModel)this.cbOrderingKeysTypeOfRotor.SelectedItem).Value;
            }
            else
            {
                return null;
            }
        }
    }
}
