/*
 * Builds the list of catalogue rotor sizes whose airflow range brackets a requested supply
 * airflow, with casing sizes and seasonal performance attached to each. GetFilteredSelectDataList
 * copies the caller's input once. For each catalogue entry from RotorSelectData, it then reruns
 * CalculationService for each selected season with that entry's diameter forced as a direct
 * selection, and writes the rounded results back onto the entry. When the unit system is not SI,
 * airflow and dimensions on every entry are converted to imperial values before the list is
 * narrowed by airflow window, a non-empty HumidityEfficiency and a diameter ceiling.
 * GetAirflowRotorCasingModelList reuses that filtered list and adds maximum casing sizes looked up
 * through GetCaseModel.
 */
using System.Collections.Generic;
using System.Linq;
using ObveZo.Domain.VelratiaModels;
using ObveZo.Domain.Helpers;
using ObveZo.Domain.Services;
using ObveZo.Domain.Types;
using SelectVelratia.Domain.Entities;
using SelectVelratia.Domain.Extensions;
using SelectVelratia.Domain.Helpers;
using SelectVelratia.Domain.Model;
using SelectVelratia.Domain.Services;

namespace ObveZo.Domain.Lookup
{
    using SelectDataModel = SelectVelratia.Domain.Entities.SelectDataModel;
    using SelectVelratia.Domain.Model;

using DataModel = SelectVelratia.Domain.Entities.SelectDataModel;

    /// <summary>
    /// Holds no state besides the two injected services. Each lookup call gets its catalogue list
    /// from a new RotorSelectData instance.
    /// </summary>
    public class RotorDiameterLookup
    {
        /// <summary>
        /// Runs the per-season calculation for each candidate diameter. The ResultType of its
        /// result decides whether a candidate receives performance values.
        /// </summary>
        private readonly CalculationService _calculationService;
        /// <summary>
        /// Only handed on to DirectSelectValues and to the copied CalculationInput; this class
        /// makes no direct calls on it.
        /// </summary>
        private readonly ConvertService _convertService;

        public RotorDiameterLookup(CalculationService calculationService, ConvertService convertService)
        {
            _calculationService = calculationService;
            _convertService = convertService;
        }

        /// <summary>
        /// Returns the catalogue entries that fit the requested airflow, with casing and seasonal
        /// results filled in. Entries are changed in place, so values on the returned items are in
        /// imperial units whenever inputModel.Unit is not SI.
        /// </summary>
        public List<SelectDataModel> GetFilteredSelectDataList(SelectVelratia.Domain.Model.CalculationInput inputModel)
        {
            // A separate DirectSelectValues object lets the loop overwrite the selection mode and
            // diameter for each candidate without touching inputModel.DirectSelectInput. Its
            // display unit comes from VelratiaContext, not from inputModel.
            DirectSelectValues directSelectValues = new DirectSelectValues(VelratiaContext.GetCurrentDisplayUnit(), _convertService);
            directSelectValues.DirectOrTableSelect = inputModel.DirectSelectInput.DirectOrTableSelect;
            directSelectValues.Diameter = inputModel.DirectSelectInput.Diameter;

            // Field-by-field copy of the input with new AirStates objects for both seasons. Only
            // the inlet temperature and relative humidity of supply and exhaust air are carried
            // over, so any other AirState values on inputModel do not reach the calculation.
            SelectVelratia.Domain.Model.CalculationInput input = new SelectVelratia.Domain.Model.CalculationInput(_convertService)
                   {
                        AirStatesWinter = new AirStates()
                                              {
                                                   SupplyAirIn = new AirState()
                                                                 {
                                                                      Temperature = inputModel.AirStatesWinter.SupplyAirIn.Temperature,
                                                                      RelativeHumidity = inputModel.AirStatesWinter.SupplyAirIn.RelativeHumidity
                                                                 }
                                                   , ExhaustAirIn = new AirState()
                                                                 {
                                                                      Temperature = inputModel.AirStatesWinter.ExhaustAirIn.Temperature,
                                                                      RelativeHumidity = inputModel.AirStatesWinter.ExhaustAirIn.RelativeHumidity
                                                                 }
                                              }
                        , AirStatesSummer = new AirStates()
                                               {
                                                    SupplyAirIn = new AirState()
                                                                  {
                                                                       Temperature = inputModel.AirStatesSummer.SupplyAirIn.Temperature,
                                                                       RelativeHumidity = inputModel.AirStatesSummer.SupplyAirIn.RelativeHumidity
                                                                  }
                                                    , ExhaustAirIn = new AirState()
                                                                  {
                                                                       Temperature = inputModel.AirStatesSummer.ExhaustAirIn.Temperature,
                                                                       RelativeHumidity = inputModel.AirStatesSummer.ExhaustAirIn.RelativeHumidity
                                                                  }

                                               }
                        , Altitude = inputModel.Altitude
                        , AtmosphericPressure = inputModel.AtmosphericPressure
                        , PressureDifference = inputModel.PressureDifference
                        , DirectSelectInput = directSelectValues
                        , Unit = inputModel.Unit
                        , DisplayUnit = inputModel.DisplayUnit
                        , SelectedWinter = inputModel.SelectedWinter
                        , SelectedSummer = inputModel.SelectedSummer
                        , TableSelectDiameter = inputModel.TableSelectDiameter
                        , RotorDesign = inputModel.RotorDesign
                        , FoilSpacing = inputModel.FoilSpacing
                        , RotationalSpeed = inputModel.RotationalSpeed
                        , StandardAirMassSupplyOut = inputModel.StandardAirMassSupplyOut
                        , StandardAirMassExhaustIn = inputModel.StandardAirMassExhaustIn
                   };

            // Every entry in this list is changed by the loop below, whether or not it passes the
            // final filter.
            List<SelectDataModel> allSelectDataList = new RotorSelectData().GetSelectData();

            foreach (SelectDataModel selectData in allSelectDataList)
            {
                // Width and height start as the minimum casing size for this diameter. A diameter
                // with no table entry gets the all-zero fallback model from GetCaseModel.
                VelratiaCaseModel caseModel = GetCaseModel(selectData.GetRotorDiameter());
                selectData.SetWidth(caseModel.MinSizeCasingWidth);
                selectData.SetHeight(caseModel.MinSizeCasingHeight);

                // These stay zero when the season is not selected or when a calculation fails.
                double supplyAirHumidityWinter = 0;
                double supplyAirHumiditySummer = 0;

                Module11 module11 = new Module11();

                // Read in the unit of input.Unit. The SI path passes it as is, and the other path
                // treats it as inches of water column and converts it to psi.
                double atmosphericPressure = input.AtmosphericPressure;
                // Forces a direct calculation at this entry's diameter. The same input object is
                // reused, so each pass overwrites the diameter from the previous entry.
                input.DirectSelectInput.DirectOrTableSelect = DirectSelect.DirectSelect;
                input.DirectSelectInput.Diameter = selectData.GetRotorDiameter();

                // These stay null unless the matching season is selected, which is why every later
                // use checks SelectedWinter or SelectedSummer first.
                VelratiaCalculationResult calcResWinter = null;
                VelratiaCalculationResult calcResSummer = null;
                if (input.SelectedWinter)
                {
                    calcResWinter = _calculationService.DoCalculation(input, SeasonType.Winter);
                }
                if (input.SelectedSummer)
                {
                    calcResSummer = _calculationService.DoCalculation(input, SeasonType.Summer);
                }

                // An entry receives results only when every selected season calculated
                // successfully. If any selected season fails, no seasonal value or unit conversion
                // is applied to that entry. With neither season selected the condition holds, so
                // only the unit conversion runs.
                if ((!input.SelectedWinter || calcResWinter.ResultType == VelratiaResultType.CalculationOk) && (!input.SelectedSummer || calcResSummer.ResultType == VelratiaResultType.CalculationOk))
                {
                    if (input.Unit == SelectVelratia.Domain.Enums.UnitType.SI)
                    {
                        if (input.SelectedWinter)
                        {
                            // Moisture content is divided by 0.001 before the SI call, which
                            // scales it by 1000; for example, 0.008 becomes 8.
                            supplyAirHumidityWinter = module11.SI_PRHL(
                                 calcResWinter.SupplyAirOutletTemperature,
                                 calcResWinter.SupplyAirOutletMoistureContent /
                                 0.001,
                                 atmosphericPressure
                            );
                        }
                        if (input.SelectedSummer)
                        {
                            supplyAirHumiditySummer = module11.SI_PRHL(
                                 calcResSummer.SupplyAirOutletTemperature,
                                 calcResSummer.SupplyAirOutletMoistureContent /
                                 0.001,
                                 atmosphericPressure
                            );
                        }
                    }
                    else
                    {
                        if (input.SelectedWinter)
                        {
                            // On the imperial path, atmospheric pressure is converted from inches
                            // of water column to psi, and moisture content is passed unscaled.
                            double atmosphericPressureConverted = UnitConvertHelper.InchOfWaterColumnToPoundSquareInch(atmosphericPressure);
                            supplyAirHumidityWinter = module11.PRHL(
                                calcResWinter.SupplyAirOutletTemperature,
                                calcResWinter.SupplyAirOutletMoistureContent,
                                atmosphericPressureConverted);
                        }
                        if (input.SelectedSummer)
                        {
                            double atmosphericPressureConverted = UnitConvertHelper.InchOfWaterColumnToPoundSquareInch(atmosphericPressure);
                            supplyAirHumiditySummer = module11.PRHL(
                                calcResSummer.SupplyAirOutletTemperature,
                                calcResSummer.SupplyAirOutletMoistureContent,
                                atmosphericPressureConverted);
                        }

                        //Convert units into display unit
                        double maxAirFlowConverted = UnitConvertHelper.CubicMeterPerSecToCubicFeetPerMinute(selectData.GetMaxAirflow());
                        // Airflow limits are converted from cubic metres per second to cubic feet
                        // per minute and kept to two decimals, so later comparisons see the
                        // converted values.
                        selectData.SetMaxAirflow(System.Math.Round(maxAirFlowConverted, 2));
                        double minAirFlowConverted = UnitConvertHelper.CubicMeterPerSecToCubicFeetPerMinute(selectData.GetMinAirflow());
                        selectData.SetMinAirflow(System.Math.Round(minAirFlowConverted, 2));
                        // Diameter, width and height are converted from centimetres to inches and
                        // rounded to whole numbers. The diameter ceiling in the filter below is
                        // expressed in the same converted unit.
                        double rotorDiameterConverted = UnitConvertHelper.CentimeterToInch(selectData.GetRotorDiameter());
                        selectData.SetRotorDiameter((int)System.Math.Round(rotorDiameterConverted));
                        double widthConverted = UnitConvertHelper.CentimeterToInch(selectData.GetWidth());
                        selectData.SetWidth((int)System.Math.Round(widthConverted));
                        double heightConverted = UnitConvertHelper.CentimeterToInch(selectData.GetHeight());
                        selectData.SetHeight((int)System.Math.Round(heightConverted));
                    }

                    // Repeats the success check from the outer condition and keeps the null guard
                    // local to this block.
                    if (input.SelectedWinter && calcResWinter != null && calcResWinter.ResultType == VelratiaResultType.CalculationOk)
                    {
                        selectData.SetSupplyAirHumidityWinter(System.Math.Round(supplyAirHumidityWinter, 2));
                        selectData.SetAirVelocityWinter(System.Math.Round(calcResWinter.SupplyAirOutletVelocity, 2));
                        selectData.SetPressureDropWinter(System.Math.Round(calcResWinter.SupplyAirSidePressureDrop, 2));
                        // Efficiencies are turned from fractions into percentages. Humidity
                        // efficiency is cast to int, which truncates, so 0.789 becomes 78 while
                        // temperature efficiency keeps the fraction as 78.9.
                        selectData.SetTemperatureEfficiencyWinter(calcResWinter.TemperatureEfficiency * 100);
                        selectData.SetHumidityEfficiencyWinter((int)(calcResWinter.HumidityEfficiency * 100));
                        selectData.SetSupplyAirTemperatureWinter(System.Math.Round(calcResWinter.SupplyAirOutletTemperature, 2));
                        selectData.SetEN308EfficiencyWinter(calcResWinter.TemperatureEffeciencyEn308 * 100);
                    }

                    // Mirrors the winter block using the summer result.
                    if (input.SelectedSummer && calcResSummer != null && calcResSummer.ResultType == VelratiaResultType.CalculationOk)
                    {
                        selectData.SetSupplyAirHumiditySummer(System.Math.Round(supplyAirHumiditySummer, 2));
                        selectData.SetAirVelocitySummer(System.Math.Round(calcResSummer.SupplyAirOutletVelocity, 2));
                        selectData.SetPressureDropSummer(System.Math.Round(calcResSummer.SupplyAirSidePressureDrop, 2));
                        selectData.SetTemperatureEfficiencySummer(calcResSummer.TemperatureEfficiency * 100);
                        selectData.SetHumidityEfficiencySummer((int)(calcResSummer.HumidityEfficiency * 100));
                        selectData.SetSupplyAirTemperatureSummer(System.Math.Round(calcResSummer.SupplyAirOutletTemperature, 2));
                        selectData.SetEN308EfficiencySummer(calcResSummer.TemperatureEffeciencyEn308 * 100);
                    }
                }
            }

            // Requested supply airflow in cubic metres per second, compared directly with each
            // entry's stored minimum and maximum airflow.
            double airFlow = ConvertHelper.GetAirFlowInCubicMeterPerSecond(inputModel.StandardAirVolumeSupplyOut);

            // Both airflow bounds are strict, so an airflow exactly equal to an entry's limit
            // excludes that entry. The diameter ceiling is 420 for SI, otherwise 420 cm converted
            // to inches, to match the rounded inch diameters.
            List<SelectDataModel> filteredSelectDataList = allSelectDataList
                .Where(selectData =>
                    selectData.GetMaxAirflow() > airFlow && selectData.GetMinAirflow() < airFlow &&
                    !string.IsNullOrEmpty(selectData.HumidityEfficiency))
                .Where(selectData => selectData.GetRotorDiameter() <= (input.Unit == SelectVelratia.Domain.Enums.UnitType.SI ? 420 : UnitConvertHelper.CentimeterToInch(420)))
                .ToList();

            return filteredSelectDataList;
        }

        /// <summary>
        /// Projects the filtered entries into AirflowRotorCasingModel objects and adds maximum
        /// casing width and height.
        /// </summary>
        public List<AirflowRotorCasingModel> GetAirflowRotorCasingModelList(SelectVelratia.Domain.Model.CalculationInput inputModel)
        {
            List<SelectDataModel> dataList = GetFilteredSelectDataList(inputModel);


            List<AirflowRotorCasingModel> outputList = new List<AirflowRotorCasingModel>();

            // These string properties are parsed with int.Parse and double.Parse under the current
            // culture. Text that is not a valid number, such as a decimal in an integer field,
            // throws FormatException.
            dataList.ForEach(x => outputList.Add(new AirflowRotorCasingModel
            {
                Height = int.Parse(x.Height),
                MaxAirflow = double.Parse(x.MaxAirflow),
                MinAirflow = double.Parse(x.MinAirflow),
                RotorDiameter = int.Parse(x.RotorDiameter),
                Width = int.Parse(x.Width),
            }));

            // GetCaseModel receives the diameter as stored on the entry, which is in inches when
            // the input unit is not SI.
            foreach (AirflowRotorCasingModel air in outputList)
            {
                VelratiaCaseModel model = GetCaseModel(air.RotorDiameter);
                air.WidthMax = model.MaxSizeCasingWidth;
                air.HeightMax = model.MaxSizeCasingHeight;
            }

            return outputList;
        }

        /// <summary>
        /// Maps a rotor diameter to a casing size model. Ranges up to 250 go through Between and
        /// use the five-argument constructor with the diameter first. From 255 upward only exact
        /// listed diameters match, and they use the four-argument constructor. Any other value,
        /// such as 252 or 430, falls through to the all-zero model.
        /// </summary>
        public static VelratiaCaseModel GetCaseModel(int diameter)
        {
            if (diameter.Between(30, 39))
            {
                return new VelratiaCaseModel(diameter, 10, 50, 25, 80);
            }

            if (diameter.Between(40, 49))
            {
                return new VelratiaCaseModel(diameter, 10, 50, 20, 80);
            }

            if (diameter.Between(50, 54))
            {
                return new VelratiaCaseModel(diameter, 10, 50, 15, 80);
            }

            // The largest range: every diameter from 55 through 109 shares one model apart from
            // the diameter itself.
            if (diameter.Between(55, 109))
            {
                return new VelratiaCaseModel(diameter, 10, 50, 10, 80);
            }

            if (diameter.Between(110, 160))
            {
                return new VelratiaCaseModel(diameter, 10, 50, 10, 110);
            }

            // From 161, the third argument rises from 10 to 15 and the second argument rises from
            // 50 to 110.
            if (diameter.Between(161, 190))
            {
                return new VelratiaCaseModel(diameter, 10, 110, 15, 110);
            }

            // The second and fourth values shrink as the diameter grows; for example, 200 gives
            // 100 and 250 gives 50.
            if (diameter.Between(191, 250))
            {
                return new VelratiaCaseModel(diameter, 10, 300 - diameter, 15, 300 - diameter);
            }

            // Exact matches only, in steps of 5. A diameter between steps, such as 257, reaches
            // the zero fallback.
            if (diameter == 255)
            {
                return new VelratiaCaseModel(280, 400, 280, 400);
            }

            if (diameter == 260)
            {
                return new VelratiaCaseModel(285, 400, 285, 400);
            }

            if (diameter == 265)
            {
                return new VelratiaCaseModel(290, 450, 290, 450);
            }

            if (diameter == 270)
            {
                return new VelratiaCaseModel(295, 450, 295, 450);
            }

            if (diameter == 275)
            {
                return new VelratiaCaseModel(300, 450, 300, 450);
            }

            // 280, 285 and 290 all return the same values.
            if (diameter == 280)
            {
                return new VelratiaCaseModel(310, 450, 310, 450);
            }

            if (diameter == 285)
            {
                return new VelratiaCaseModel(310, 450, 310, 450);
            }

            if (diameter == 290)
            {
                return new VelratiaCaseModel(310, 450, 310, 450);
            }

            if (diameter == 295)
            {
                return new VelratiaCaseModel(315, 450, 315, 450);
            }

            if (diameter == 300)
            {
                return new VelratiaCaseModel(320, 450, 320, 450);
            }

            if (diameter == 305)
            {
                return new VelratiaCaseModel(325, 450, 325, 450);
            }

            if (diameter == 310)
            {
                return new VelratiaCaseModel(330, 450, 330, 450);
            }

            if (diameter == 315)
            {
                return new VelratiaCaseModel(335, 450, 335, 450);
            }

            if (diameter == 320)
            {
                return new VelratiaCaseModel(340, 450, 340, 450);
            }

            if (diameter == 325)
            {
                return new VelratiaCaseModel(345, 450, 345, 450);
            }

            if (diameter == 330)
            {
                return new VelratiaCaseModel(350, 450, 350, 450);
            }

            if (diameter == 335)
            {
                return new VelratiaCaseModel(355, 450, 355, 450);
            }

            if (diameter == 340)
            {
                return new VelratiaCaseModel(360, 450, 360, 450);
            }

            if (diameter == 345)
            {
                return new VelratiaCaseModel(365, 450, 365, 450);
            }

            if (diameter == 350)
            {
                return new VelratiaCaseModel(370, 450, 370, 450);
            }

            if (diameter == 355)
            {
                return new VelratiaCaseModel(375, 450, 375, 450);
            }

            if (diameter == 360)
            {
                return new VelratiaCaseModel(380, 450, 380, 450);
            }

            if (diameter == 365)
            {
                return new VelratiaCaseModel(385, 450, 385, 450);
            }

            if (diameter == 370)
            {
                return new VelratiaCaseModel(390, 450, 390, 450);
            }

            if (diameter == 375)
            {
                return new VelratiaCaseModel(395, 450, 395, 450);
            }

            if (diameter == 380)
            {
                return new VelratiaCaseModel(400, 450, 400, 450);
            }

            if (diameter == 385)
            {
                return new VelratiaCaseModel(405, 450, 405, 450);
            }

            if (diameter == 390)
            {
                return new VelratiaCaseModel(410, 450, 410, 450);
            }

            if (diameter == 395)
            {
                return new VelratiaCaseModel(415, 450, 415, 450);
            }

            if (diameter == 400)
            {
                return new VelratiaCaseModel(420, 450, 420, 450);
            }

            if (diameter == 405)
            {
                return new VelratiaCaseModel(425, 450, 425, 450);
            }

            if (diameter == 410)
            {
                return new VelratiaCaseModel(430, 450, 430, 450);
            }

            if (diameter == 415)
            {
                return new VelratiaCaseModel(435, 450, 435, 450);
            }

            // Past 415 the steps widen to 40 (420, 460, 500), and the second and fourth values
            // rise to 540.
            if (diameter == 420)
            {
                return new VelratiaCaseModel(450, 540, 450, 540);
            }

            if (diameter == 460)
            {
                return new VelratiaCaseModel(490, 540, 490, 540);
            }

            if (diameter == 500)
            {
                return new VelratiaCaseModel(530, 540, 530, 540);
            }

            // Fallback for any diameter not matched above, including zero and negative values.
            return new VelratiaCaseModel(0, 0, 0, 0, 0);
        }

        /// <summary>
        /// Extracts only the diameters, in list order; an empty input gives an empty list.
        /// </summary>
        public List<int> ConvertRotorDiameterListToDiameterIntList(List<DataModel> input)
        {
            return input.Select(x => x.GetRotorDiameter()).ToList();
        }
    }
}
