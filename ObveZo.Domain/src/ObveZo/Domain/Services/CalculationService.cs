/*
 * Runs rotor calculations for the supply and exhaust air streams through VelratiaService and
 * collects the results. Calculate runs DoCalculation once for each selected season and writes the
 * computed outlet states back into the input's AirStates. It then does a pressure-drop run at a
 * fixed reference air state and adds ordering keys. Any result that is not CalculationOk stops the
 * sequence, and only that result type is returned. Both calculation methods read the serial number
 * and product range from VelratiaContext, convert imperial models to SI before calling the
 * service, and convert the results back afterwards.
 */
using Velratia.Wrapper.Model;
using Synefen.Fenlazo.Mollier;
using SelectVelratia.Domain.Entities;
using SelectVelratia.Domain.Enums;
using SelectVelratia.Domain.Extensions;
using SelectVelratia.Domain.Helpers;
using SelectVelratia.Domain.Model;
using SelectVelratia.Domain.Types;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using VelratiaModels = ObveZo.Domain.VelratiaModels;
using Types = ObveZo.Domain.Types;

namespace ObveZo.Domain.Services
{
    public class CalculationService
    {
        /// <summary>
        /// Logger for the declaring type, written to only by the diameter 2.6 trace in
        /// DoCalculation.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger
                (MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Runs one CalculateRotor call on fixed inputs with the context serial number. Returns
        /// true only when the service reports CalculationOk, so the outcome depends on that serial
        /// number and the service, not on any user input.
        /// </summary>
        public static bool VerifyVelratiaContextSerialNumber()
        {
            var MoliereObject = new Module11();
            double BarPressure = 101.325;
            double massSupplyExhaust = 5.0;
            double OutletSupplyCAM = 5.0;
            double RotorSpeed = 20;
            double pressureDifference = 0.0;

            double SIT_supplyIn_temp = 15.3;
            double SIT_supplyIn_humidity = 23;

            // Relative humidity is passed as a fraction (23 becomes 0.23) at 101.325. The next
            // line divides the result by 1000 to get the kg/kg moisture content the model fields
            // take.
            double SIT_supplyIn_absolutehumidity = MoliereObject.SI_PRHtoGramsL(SIT_supplyIn_temp, SIT_supplyIn_humidity / 100.0, 101.325);
            SIT_supplyIn_absolutehumidity = SIT_supplyIn_absolutehumidity / 1000; //kg/kg

            double SIT_exhaustIn_temp = 15.3;
            double SIT_exhaustIn_humidity = 21;

            double SIT_exhaustIn_absolutehumidity = MoliereObject.SI_PRHtoGramsL(SIT_exhaustIn_temp, SIT_exhaustIn_humidity / 100.0, 101.325);
            SIT_exhaustIn_absolutehumidity = SIT_exhaustIn_absolutehumidity / 1000; //kg/kg


            // The model uses a 1.5 diameter, rotor speed 20, zero pressure difference and 5.0 for
            // both flows, so the only inputs that differ between the two streams are the
            // humidities.
            VelratiaModels.CalculationModel model = new VelratiaModels.CalculationModel
            {
                BarometricPressure = BarPressure,
                DesignType = Types.VelratiaDesignType.NonHygroscopic,
                Diameter = 1.5,
                ExhaustAirInletMassFlow = OutletSupplyCAM,
                ExhaustAirInletMoistureContent = SIT_exhaustIn_absolutehumidity,
                ExhaustAirInletTemperature = SIT_exhaustIn_temp,
                FoilSpacingType = Types.VelratiaFoilSpacingType.Height155,
                PressureDifference = pressureDifference,
                RotorSpeed = RotorSpeed,
                SerialNumber = VelratiaContext.GetSerialNumber(),
                SupplyAirInletMoistureContent = SIT_supplyIn_absolutehumidity,
                SupplyAirInletTemperature = SIT_supplyIn_temp,
                SupplyAirOutletMassFlow = massSupplyExhaust
            };

            VelratiaService service = new VelratiaService();

            var res = service.CalculateRotor(model);

            return res.ResultType == Types.VelratiaResultType.CalculationOk;
        }

        /// <summary>
        /// The steps always run in this order: winter, summer, pressure drop, ordering keys. The
        /// pressure-drop run happens even when neither season is selected. On a failure, a new
        /// CalculationResults holding only the failing ResultType is returned and earlier season
        /// results are dropped. Any AirStates already updated stay changed.
        /// </summary>
        public CalculationResults Calculate(CalculationInput input)
        {
            CalculationResults results = new CalculationResults();
            if (input.SelectedWinter)
            {
                var winterCalc = DoCalculation(input, Types.SeasonType.Winter);

                if (winterCalc.ResultType != Types.VelratiaResultType.CalculationOk)
                {
                    return new CalculationResults { ResultType = winterCalc.ResultType };
                }

                results.Winter = new CalculationResult(winterCalc);

                // This writes into the caller's input object, so after a successful season the
                // input carries the computed outlet states.
                UpdateAirStates(input.AirStatesWinter, winterCalc);

            }

            if (input.SelectedSummer)
            {
                var summerCalc = DoCalculation(input, Types.SeasonType.Summer);

                if (summerCalc.ResultType != Types.VelratiaResultType.CalculationOk)
                {
                    return new CalculationResults { ResultType = summerCalc.ResultType };
                }

                results.Summer = new CalculationResult(summerCalc);

                UpdateAirStates(input.AirStatesSummer, summerCalc);
            }

            var pressureDropcalc = DoCalculationForPressureDrop(input);

            if (pressureDropcalc.ResultType != Types.VelratiaResultType.CalculationOk)
            {
                return new CalculationResults { ResultType = pressureDropcalc.ResultType };
            }
            results.PressureDrop = new CalculationResult(pressureDropcalc);

            // Ordering keys are only produced once every calculation above has returned
            // CalculationOk.
            results.OrderingKeys = new OrderingKeysService().GetOrderingKeys(input);

            return results;
        }

        /// <summary>
        /// Copies outlet temperatures and moisture into the air states and switches those states to
        /// absolute humidity. Moisture is multiplied by 1000 (0.0073 kg/kg becomes 7.3), the
        /// inverse of the division in DoCalculation. Velocities go to SupplyAirOut and
        /// ExhaustAirIn. The exhaust inlet temperature is left untouched.
        /// </summary>
        private void UpdateAirStates(AirStates airStates, VelratiaModels.VelratiaCalculationResult result)
        {
            airStates.SupplyAirOut.InletVelocity = result.SupplyAirOutletVelocity;
            airStates.SupplyAirOut.Temperature = result.SupplyAirOutletTemperature;
            airStates.SupplyAirOut.AirStateType = SelectVelratia.Domain.Types.AirStateType.AbsoluteHumidity;
            airStates.SupplyAirOut.AbsoluteHumidity = result.SupplyAirOutletMoistureContent * 1000.0;

            airStates.ExhaustAirIn.InletVelocity = result.ExhaustAirInletVelocity;
            airStates.ExhaustAirOut.Temperature = result.ExhaustAirOutletTemperature;
            airStates.ExhaustAirOut.AirStateType = SelectVelratia.Domain.Types.AirStateType.AbsoluteHumidity;
            airStates.ExhaustAirOut.AbsoluteHumidity = result.ExhaustAirOutletMoistureContent * 1000.0;
        }

        /// <summary>
        /// Calculates the required values.
        /// </summary>
        /// <param name="input">The input.</param>
        /// <param name="seasonType">Type of the season.</param>
        internal VelratiaModels.VelratiaCalculationResult DoCalculation(CalculationInput input, Types.SeasonType seasonType)
        {
            VelratiaService wrapper = new VelratiaService();

            // The input diameter is divided by 100, so 150 becomes 1.5, the scale
            // VerifyVelratiaContextSerialNumber passes directly. Both flows go through
            // ConvertHelper before reaching the model.
            VelratiaModels.CalculationModel model = new VelratiaModels.CalculationModel()
            {
                SerialNumber = VelratiaContext.GetSerialNumber(),
                Diameter = input.Diameter / 100.0,
                DesignType = input.RotorDesign,
                FoilSpacingType = input.FoilSpacing,
                RotorSpeed = input.RotationalSpeed,
                BarometricPressure = input.AtmosphericPressure,
                PressureDifference = input.PressureDifference,
                SupplyAirOutletMassFlow = ConvertHelper.GetAirFlowInCubicMeterPerSecond(input.StandardAirMassSupplyOut),
                ExhaustAirInletMassFlow = ConvertHelper.GetAirFlowInCubicMeterPerSecond(input.StandardAirMassExhaustIn)
            };

            // Any season other than Winter reads the summer air states. The humidity division by
            // 1000 turns stored absolute humidity into the kg/kg form the model expects.
            if (seasonType == Types.SeasonType.Winter)
            {
                model.SupplyAirInletTemperature = input.AirStatesWinter.SupplyAirIn.Temperature;
                model.SupplyAirInletMoistureContent = input.AirStatesWinter.SupplyAirIn.AbsoluteHumidity / 1000.0;
                model.ExhaustAirInletTemperature = input.AirStatesWinter.ExhaustAirIn.Temperature;
                model.ExhaustAirInletMoistureContent = input.AirStatesWinter.ExhaustAirIn.AbsoluteHumidity / 1000.0;
            }
            else
            {
                model.SupplyAirInletTemperature = input.AirStatesSummer.SupplyAirIn.Temperature;
                model.SupplyAirInletMoistureContent = input.AirStatesSummer.SupplyAirIn.AbsoluteHumidity / 1000.0;
                model.ExhaustAirInletTemperature = input.AirStatesSummer.ExhaustAirIn.Temperature;
                model.ExhaustAirInletMoistureContent = input.AirStatesSummer.ExhaustAirIn.AbsoluteHumidity / 1000.0;
            }

            var currentCalculationProductRange = VelratiaContext.GetCurrentCalculationProductRange();
            // The AHRI calculation replaces CalculateRotor only when the current calculation
            // product range is AHRI.
            bool useAHRICalculation = currentCalculationProductRange == ProductRange.AHRI;
            var customerProductRange = VelratiaContext.GetCustomerProductRange();

            VelratiaModels.VelratiaCalculationResult result;

            // Imperial models are converted to SI before any service call, and results are
            // converted back. In the AHRI branch, OacfWith and EatrWith are not filled here.
            if (input.Unit == SelectVelratia.Domain.Enums.UnitType.Imperial)
            {
                model = model.ConvertImperialToSI();

                if (useAHRICalculation)
                {
                    result = wrapper.CalculateAHRI(model).ConvertSIToImperial();
                }
                else
                {
                    var siResult = wrapper.CalculateRotor(model);
                    // OACF and EATR are computed from the SI model and SI pressure drops. They are
                    // assigned after ConvertSIToImperial, so they are not passed through that
                    // conversion.
                    var oacfWith = wrapper.GetOACF(model.Diameter, true, model.SupplyAirOutletMassFlow,
                        siResult.SupplyAirSidePressureDrop, siResult.ExhaustAirSidePressureDrop, model.PressureDifference);

                    // The foil spacing is mapped with TypeMapper and cast to int. Pressure is
                    // multiplied by 1000, so 101.325 kPa is passed as 101325.
                    var eatrWith = wrapper.GetEATRwithPurge((int)Mappers.TypeMapper.CalcFoilSpacingType(model.FoilSpacingType),
                        model.Diameter, model.RotorSpeed, model.PressureDifference,
                        siResult.SupplyAirOutletTemperature, siResult.SupplyAirOutletMoistureContent, model.BarometricPressure * 1000,
                        model.SupplyAirOutletMassFlow, model.ExhaustAirInletMassFlow);

                    result = siResult.ConvertSIToImperial();
                    result.OacfWith = oacfWith;
                    result.EatrWith = eatrWith;
                }
            }
            else
            {
                if (useAHRICalculation)
                {
                    result = wrapper.CalculateAHRI(model);
                }
                else
                {
                    // The metric rotor path copies the model into a CalcModel with mapped design
                    // and foil spacing and pressure in Pa. The OACF and EATR calls then take their
                    // geometry, flows and pressure from that CalcModel.
                    result = wrapper.CalculateRotor(model);

                    var calcModel = new CalcModel
                    {
                        SerialNumber = model.SerialNumber,
                        Diameter = model.Diameter,
                        Design = Mappers.TypeMapper.CalcDesignType(model.DesignType),
                        FoilSpacing = Mappers.TypeMapper.CalcFoilSpacingType(model.FoilSpacingType),
                        RotorSpeed = model.RotorSpeed,
                        BarometricPressure = model.BarometricPressure * 1000,
                        SupplyAirInletTemperature = model.SupplyAirInletTemperature,
                        SupplyAirInletMoistureContent = model.SupplyAirInletMoistureContent,
                        ExhaustAirInletTemperature = model.ExhaustAirInletTemperature,
                        ExhaustAirInletMoistureContent = model.ExhaustAirInletMoistureContent,
                        SupplyAirOutletMassFlow = model.SupplyAirOutletMassFlow,
                        ExhaustAirInletMassFlow = model.ExhaustAirInletMassFlow,
                        PressureDifference = model.PressureDifference
                    };

                    result.OacfWith = wrapper.GetOACF(calcModel.Diameter, true, calcModel.SupplyAirOutletMassFlow,
                        result.SupplyAirSidePressureDrop, result.ExhaustAirSidePressureDrop, calcModel.PressureDifference);

                    // This is an exact double comparison, so only a model diameter of exactly 2.6
                    // (input 260) writes the pressure-drop and OACF trace.
                    if (model.Diameter == 2.6)
                    {
                        log.Info(result.SupplyAirSidePressureDrop.ToString() + " Pa OACF: " + Environment.NewLine + result.OacfWith.ToString());
                    }

                    // EATR with purge uses the supply outlet temperature and moisture just
                    // calculated by CalculateRotor. It receives the pressure already scaled to Pa
                    // in the CalcModel.
                    result.EatrWith = wrapper.GetEATRwithPurge((int)calcModel.FoilSpacing,
                        calcModel.Diameter, calcModel.RotorSpeed, calcModel.PressureDifference,
                        result.SupplyAirOutletTemperature, result.SupplyAirOutletMoistureContent, calcModel.BarometricPressure,
                        calcModel.SupplyAirOutletMassFlow, calcModel.ExhaustAirInletMassFlow);
                }
            }

            return result;
        }

        /// <summary>
        /// Calculates the required values for oacf and eatr pressure drop values.
        /// </summary>
        /// <param name="input">The input.</param>
        internal VelratiaModels.VelratiaCalculationResult DoCalculationForPressureDrop(CalculationInput input)
        {
            // Only geometry, rotor speed, pressure difference and flows come from the input.
            // Pressure is fixed at 101.325, and both streams enter at 20 with 0.0073 moisture, so
            // seasonal air states and the input atmospheric pressure do not affect this run.
            var model = new VelratiaModels.CalculationModel
            {
                SerialNumber = VelratiaContext.GetSerialNumber(),
                Diameter = input.Diameter / 100.0,
                DesignType = input.RotorDesign,
                FoilSpacingType = input.FoilSpacing,
                RotorSpeed = input.RotationalSpeed,
                BarometricPressure = 101.325,
                PressureDifference = input.PressureDifference,
                SupplyAirOutletMassFlow = ConvertHelper.GetAirFlowInCubicMeterPerSecond(input.StandardAirMassSupplyOut),
                ExhaustAirInletMassFlow = ConvertHelper.GetAirFlowInCubicMeterPerSecond(input.StandardAirMassExhaustIn),
                SupplyAirInletTemperature = 20,
                SupplyAirInletMoistureContent = 0.0073,
                ExhaustAirInletTemperature = 20,
                ExhaustAirInletMoistureContent = 0.0073
            };

            var currentCalculationProductRange = VelratiaContext.GetCurrentCalculationProductRange();
            bool useAHRICalculation = currentCalculationProductRange == ProductRange.AHRI;
            var customerProductRange = VelratiaContext.GetCustomerProductRange();

            VelratiaModels.VelratiaCalculationResult result;
            VelratiaService service = new VelratiaService();

            if (input.Unit == SelectVelratia.Domain.Enums.UnitType.Imperial)
            {
                model = model.ConvertImperialToSI();
                // The conversion treats every model value as imperial, including the pressure
                // already given in kPa. The SI pressure and reference air state are therefore set
                // again after converting.
                model.BarometricPressure = 101.325;
                model.SupplyAirInletTemperature = 20;
                model.SupplyAirInletMoistureContent = 0.0073;
                model.ExhaustAirInletTemperature = 20;
                model.ExhaustAirInletMoistureContent = 0.0073;

                // The Eurovent audit path needs two conditions: the current calculation range is
                // AHRI and the customer range is Eurovent_AHRI. Otherwise a plain AHRI calculation
                // is used.
                if (useAHRICalculation)
                {
                    if (customerProductRange == SelectVelratia.Domain.Enums.ProductRange.Eurovent_AHRI)
                    {
                        result = EuroventAuditCalculation(model).ConvertSIToImperial();
                    }
                    else
                    {
                        result = service.CalculateAHRI(model).ConvertSIToImperial();
                    }
                }
                else
                {
                    // Outside the AHRI range this run returns the plain CalculateRotor result,
                    // with no OACF or EATR fields set by this method.
                    result = service.CalculateRotor(model).ConvertSIToImperial();
                }
            }
            else
            {
                if (useAHRICalculation)
                {
                    if (customerProductRange == SelectVelratia.Domain.Enums.ProductRange.Eurovent_AHRI)
                    {
                        result = EuroventAuditCalculation(model);
                    }
                    else
                    {
                        result = service.CalculateAHRI(model);
                    }
                }
                else
                {
                    result = service.CalculateRotor(model);
                }
            }

            return result;
        }

        /// <summary>
        /// Runs several AHRI calculations and fills the seven audit OACF and EATR fields of the
        /// first result. It changes the passed model in place: exhaust flow, rotor speed and
        /// pressure difference all change, and the pressure difference ends at 500. The first run
        /// uses the model as given, and the second uses exhaust inlet flow set equal to supply
        /// outlet flow.
        /// </summary>
        private VelratiaModels.VelratiaCalculationResult EuroventAuditCalculation(VelratiaModels.CalculationModel model)
        {
            VelratiaService service = new VelratiaService();

            // Holds the seven audit figures. Each index is copied into one named result field at
            // the end of the method.
            double[] values = new double[7];
            Synefen.Fenlazo.Mollier.MoistAirServices mA;

            var result = service.CalculateAHRI(model);

            mA = MoistAirServices.Builder()
                .Pabs(model.BarometricPressure * 1000)
                .t(model.SupplyAirInletTemperature)
                .x(model.SupplyAirInletMoistureContent / 1000)
                .Build();

            // From here on the exhaust inlet flow equals the supply outlet flow. Result2 reflects
            // this change, while the returned result does not.
            model.ExhaustAirInletMassFlow = model.SupplyAirOutletMassFlow;
            var result2 = service.CalculateAHRI(model);

            double State2_density = model.SupplyAirOutletMassFlow / mA.Density / GetRotorArea(model.Diameter);

            bool useCaseSorption = new List<Types.VelratiaDesignType>
            {
               Types.VelratiaDesignType.RegAsorp,
               Types.VelratiaDesignType.MimezoSorption
            }.Contains(model.DesignType);

            // Sorption designs (RegAsorp, MimezoSorption) are audited at rotor speed 20 and all
            // other designs at 15.
            model.RotorSpeed = useCaseSorption ? 20 : 15;
            model.PressureDifference = -250.0;

            // The OACF values at -250 and 0 Pa reuse result2's pressure drops. Those drops come
            // from the run made before the rotor speed and pressure difference were changed.
            values[0] = service.GetOACF(model.Diameter, false, model.SupplyAirOutletMassFlow, result2.SupplyAirSidePressureDrop, result2.ExhaustAirSidePressureDrop, model.PressureDifference);

            model.PressureDifference = 0;
            values[1] = service.GetOACF(model.Diameter, false, model.SupplyAirOutletMassFlow, result2.SupplyAirSidePressureDrop, result2.ExhaustAirSidePressureDrop, model.PressureDifference);

            model.PressureDifference = 250;
            // Only the 250 Pa point gets a fresh AHRI run at the audit rotor speed. Its pressure
            // drops also feed the 500 Pa OACF below.
            result2 = new VelratiaService().CalculateAHRI(model);

            // The same 250 Pa pressure drops give two OACF values. The true flag is stored as
            // Oacf250PaWith and the false flag as Oacf250PaWithout.
            values[2] = service.GetOACF(model.Diameter, true, model.SupplyAirOutletMassFlow, result2.SupplyAirSidePressureDrop, result2.ExhaustAirSidePressureDrop, model.PressureDifference);
            values[3] = service.GetOACF(model.Diameter, false, model.SupplyAirOutletMassFlow, result2.SupplyAirSidePressureDrop, result2.ExhaustAirSidePressureDrop, model.PressureDifference);

            // Both EATR calls pass a literal 5 where DoCalculation passes the mapped foil spacing.
            // With purge uses result2's outlet state, while without purge uses the fixed 20 and
            // 0.0073 state; both get pressure in Pa.
            values[4] = service.GetEATRwithPurge(5, model.Diameter, model.RotorSpeed, model.PressureDifference,
                result2.SupplyAirOutletTemperature, result2.SupplyAirOutletMoistureContent, model.BarometricPressure * 1000,
                model.SupplyAirOutletMassFlow, model.ExhaustAirInletMassFlow);

            values[5] = service.GetEATRwithoutPurge(5, model.Diameter, model.RotorSpeed, model.PressureDifference,
                20, 0.0073, model.BarometricPressure * 1000,
                model.SupplyAirOutletMassFlow, model.ExhaustAirInletMassFlow);

            model.PressureDifference = 500;
            values[6] = service.GetOACF(model.Diameter, false, model.SupplyAirOutletMassFlow, result2.SupplyAirSidePressureDrop, result2.ExhaustAirSidePressureDrop, model.PressureDifference);

            result.Oacfm250PaWithout = values[0];
            result.Oacf0PaWithout = values[1];
            result.Oacf250PaWith = values[2];
            result.Oacf250PaWithout = values[3];
            result.Eatr250PaWith = values[4];
            result.Eatr250PaWithout = values[5];
            result.Oacf500PaWithout = values[6];

            return result;
        }

        /// <summary>
        /// One diameter band for GetRotorArea: minimum and maximum rotor diameter, both inclusive,
        /// and the hub diameter to subtract, in the same units as the rotor diameter.
        /// </summary>
        private class HubDiameter
        {
            public double minRotorDiameter;
            public double maxRotorDiameter;
            public double hubDiameter;

            public HubDiameter(double minRotorDiameter, double maxRotorDiameter, double hubDiameter)
            {
                this.minRotorDiameter = minRotorDiameter;
                this.maxRotorDiameter = maxRotorDiameter;
                this.hubDiameter = hubDiameter;
            }
        }

        /// <summary>
        /// Returns π(d² − h²)/8, half the annulus between the rotor and the hub. For example, d =
        /// 1.5 falls in the 1.1–1.9 band with hub 0.3, giving π·2.16/8 ≈ 0.848. Diameters in the
        /// gaps between bands (such as 0.795 or 1.095), negative values and values above 99 match
        /// no band and return 0.
        /// </summary>
        public static double GetRotorArea(double rotorDiameter)
        {
            double hubDiameter;

            // The band table is rebuilt on every call. The bands do not overlap, so at most one
            // can match.
            var hubDiameterValues = new List<HubDiameter>() {
                new HubDiameter(0,.79,.075),
                new HubDiameter(0.8,1.09,.15),
                new HubDiameter(1.1,1.9,.3),
                new HubDiameter(1.91,2.99,.5),
                new HubDiameter(3,99,.7),
            };

            // Find returns the first band whose inclusive range contains the diameter, or null
            // when none does, which leads to the 0.0 return.
            var matched = hubDiameterValues.Find(x => x.minRotorDiameter <= rotorDiameter && x.maxRotorDiameter >= rotorDiameter);
            if (matched != null) hubDiameter = matched.hubDiameter;
            else return 0.0;

            return (Math.PI * (rotorDiameter * rotorDiameter - hubDiameter * hubDiameter)) / 8;
        }


    }
}
