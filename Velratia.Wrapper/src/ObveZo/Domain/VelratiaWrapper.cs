/*
 * Adapts the model classes to calls on apientry. Each method unpacks its model into positional
 * arguments, casting enum fields to int, except the casing and rotor types, which go out by member
 * name. A status comes back as an int that is cast straight to ResultType, where 0 is
 * CalculationOk and negative values name errors. Calculations and ordering codes return their
 * outputs through ref arguments, while weight and price arrive as the return value itself. The
 * class keeps no state between calls.
 */
using Velratia;
using Velratia.Wrapper.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using TYPE = Velratia.Wrapper.Types;

namespace ObveZo.Domain
{
    public class VelratiaWrapper
    {
        private const int OrderingCodeElements = 10240;
        
        /// <summary>
        /// Thirteen inputs go in by value, and each output field is passed by ref so the call
        /// writes straight into the new result. OacfWithPurge, OacfWithoutPurge, EatrWithPurge and
        /// EatrWithoutPurge are not passed here and stay 0.
        /// </summary>
        public CalculationResultModel CalculateRotor(CalcModel input)
        {
            var result = new CalculationResultModel();

            // The argument order must match the apientry signature exactly. Almost every output is
            // a double, so swapping two ref fields would still compile but would fill the wrong
            // properties.
            var resType = apientry.CalculateRotor(input.SerialNumber, input.Diameter,
                                                    (int)input.Design, (int)input.FoilSpacing,
                                                    input.RotorSpeed, input.BarometricPressure,
                                                    input.SupplyAirInletTemperature, input.SupplyAirInletMoistureContent,
                                                    input.ExhaustAirInletTemperature, input.ExhaustAirInletMoistureContent,
                                                    input.SupplyAirOutletMassFlow, input.ExhaustAirInletMassFlow, input.PressureDifference,
                                                    ref result.PowerTotal, ref result.PowerSensibel, ref result.TemperatureEfficiency, ref result.TemperatureEffeciencyEn308,
                                                    ref result.HumidityEfficiency, ref result.SupplyAirOutletTemperature, ref result.SupplyAirOutletMoistureContent,
                                                    ref result.ExhaustAirOutletTemperature, ref result.ExhaustAirOutletMoistureContent, ref result.SupplyAirOutletVelocity,
                                                    ref result.ExhaustAirInletVelocity, ref result.SupplyAirSidePressureDrop, ref result.ExhaustAirSidePressureDrop,
                                                    ref result.HumidifyingDehumidifying, ref result.TemperatureEffectiveness, ref result.LatentEffectiveness, ref result.TotalEnthalphyEffectiveness,
                                                    ref result.TotalEnthalphyEfficiency, ref result.ExcessWater, ref result.Oacf0PaWithout, ref result.Oacf250PaWithout, ref result.Oacf250PaWith,
                                                    ref result.Eatr250PaWithout, ref result.Eatr250PaWith, ref result.Oacf500PaWithout, ref result.Oacfm250PaWithout,
                                                    ref result.Frostrisk, ref result.CarryOverAirFlow);

            // ResultType is set whatever the outcome, and the output fields are not reset on a
            // nonzero status. Callers need to check ResultType before reading any values.
            result.ResultType = (TYPE.ResultType)resType;

            return result;
        }

        /// <summary>
        /// Takes the same inputs as CalculateRotor. It fills the four purge fields instead of the
        /// seven Pa-suffixed fields, which stay 0 here.
        /// </summary>
        public CalculationResultModel CalculateAHRI(CalcModel input)
        {
            var result = new CalculationResultModel();
     
            var resType = apientry.CalculateAHRI(input.SerialNumber, input.Diameter,
                                                    (int)input.Design, (int)input.FoilSpacing,
                                                    input.RotorSpeed, input.BarometricPressure,
                                                    input.SupplyAirInletTemperature, input.SupplyAirInletMoistureContent,
                                                    input.ExhaustAirInletTemperature, input.ExhaustAirInletMoistureContent,
                                                    input.SupplyAirOutletMassFlow, input.ExhaustAirInletMassFlow, input.PressureDifference,
                                                    ref result.PowerTotal, ref result.PowerSensibel, ref result.TemperatureEfficiency, ref result.TemperatureEffeciencyEn308,
                                                    ref result.HumidityEfficiency, ref result.SupplyAirOutletTemperature, ref result.SupplyAirOutletMoistureContent,
                                                    ref result.ExhaustAirOutletTemperature, ref result.ExhaustAirOutletMoistureContent, ref result.SupplyAirOutletVelocity,
                                                    ref result.ExhaustAirInletVelocity, ref result.SupplyAirSidePressureDrop, ref result.ExhaustAirSidePressureDrop,
                                                    ref result.HumidifyingDehumidifying, ref result.TemperatureEffectiveness, ref result.LatentEffectiveness, ref result.TotalEnthalphyEffectiveness,
                                                    ref result.TotalEnthalphyEfficiency, ref result.ExcessWater, ref result.OacfWithPurge, ref result.OacfWithoutPurge,
                                                    ref result.EatrWithPurge, ref result.EatrWithoutPurge, ref result.Frostrisk,
                                                    ref result.CarryOverAirFlow);

            result.ResultType = (TYPE.ResultType)resType;

            return result;
        }

        /// <summary>
        /// RotorTypeName sends the rotor type as its member name, while the other enums go out as
        /// integers. Renaming a SeparateRotorRotorType member therefore changes the request, but
        /// renumbering it does not.
        /// </summary>
        public ResultModel GetOrderingCodeSeparateRotor(SeparateRotorModel input)
        {
            // The list is passed by ref, so the call may fill it or replace it with another
            // instance. The method uses whatever the variable holds afterwards.
            var arrayOrderingCode = new List<string>();

            var resType = apientry.GetOrderingCodeSeparateRotor(input.SerialNumber, input.RotorTypeName, input.Diam, (int)input.Design, (int)input.FoilSpacing,
                                                                (int)input.OperationMode, (int)input.Sectorized, (int)input.PeripheryDesign, (int)input.HubDesign, (int)input.CasingMaterial,
                                                                (int)input.DeliveryVersion, input.DesignVariant, ref arrayOrderingCode);

            var result = new ResultModel
            {
                ResultType = (TYPE.ResultType)resType,
            };

            // Codes are attached only on status 0. On any error OrderingCode stays null rather
            // than being an empty list, and on success it is the same list instance the call left
            // behind.
            if (resType == 0)
            {
               result.OrderingCode = arrayOrderingCode;
            }
            return result;
        }

        /// <summary>
        /// Follows the same pattern as GetOrderingCodeSeparateRotor. CasingType goes out as its
        /// member name, for example PURC for value 2, and Width and Height go out as raw ints.
        /// </summary>
        public ResultModel GetOrderingCodeCassetteCasing(CassetteCasingModel input)
        {
            var arrayOrderingCode = new List<string>();

            var resType = apientry.GetOrderingCodeCassetteCasing(input.SerialNumber, input.CasingTypeName, input.RotorDiam,
                                                                (int) input.foilSpacing,  input.Width,  input.Height, (int) input.CasingVariant,
                                                                (int) input.PurgeSector, (int) input.DriveType, (int) input.CasingMaterial, (int) input.InspectionSide,
                                                                input.DesignVariant, ref arrayOrderingCode);

            var result = new ResultModel
            {
                ResultType = (TYPE.ResultType)resType,
            };

            if (resType == 0)
            {
                result.OrderingCode = arrayOrderingCode;
            }
            return result;
        }

        /// <summary>
        /// Forwards the CaseRotorModel fields in rotor, case, then drive order. The argument after
        /// CaseAirDirection is the constant 1, not a model field, so no input can change it.
        /// </summary>
        public ResultModel GetOrderingCodeCasedRotor(CaseRotorModel input)
        {
            var arrayOrderingCode = new List<string>();

            var resType = apientry.GetOrderingCodeCasedRotor(input.SerialNumber, input.RotorDiam, (int)input.RotorDesign, (int)input.RotorFoilSpacing,
                                                             (int)input.RotorSectorized, input.RotorDesignVariant, input.CaseWidth, input.CaseHeight,
                                                             (int) input.CaseAirDirection, 1, (int)input.CaseMaterial, (int)input.CaseInspectionSide, (int)input.CaseDeliveryVersion, input.CaseDesignVariant,
                                                             (int)input.DriveType, (int)input.DriveInstallation, (int)input.DriveMaterial, (int)input.DriveDeliveryVersion, input.DriveDesignVariant, ref arrayOrderingCode);

            var result = new ResultModel()
            {
                ResultType = (TYPE.ResultType) resType
            };

            if (resType == 0)
            {
                // ToList copies the returned list into a new one. GetOrderingCodeSeparateRotor and
                // GetOrderingCodeCassetteCasing instead hand over the original instance.
                result.OrderingCode = arrayOrderingCode.ToList<string>();
            }

            return result;
        }

        /// <summary>
        /// Uses the same argument mapping as GetOrderingCodeCasedRotor, including the constant 1,
        /// but calls the AHRI entry point. Both methods have to change together whenever
        /// CaseRotorModel changes.
        /// </summary>
        public ResultModel GetOrderingCodeCasedRotorAHRI(CaseRotorModel input)
        {
            var arrayOrderingCode = new List<string>();

            var resType = apientry.GetOrderingCodeCasedRotorAHRI(input.SerialNumber, input.RotorDiam, (int)input.RotorDesign, (int)input.RotorFoilSpacing,
                                                             (int)input.RotorSectorized, input.RotorDesignVariant, input.CaseWidth, input.CaseHeight,
                                                             (int)input.CaseAirDirection, 1, (int)input.CaseMaterial, (int)input.CaseInspectionSide, (int)input.CaseDeliveryVersion, input.CaseDesignVariant,
                                                             (int)input.DriveType, (int)input.DriveInstallation, (int)input.DriveMaterial, (int)input.DriveDeliveryVersion, input.DriveDesignVariant, ref arrayOrderingCode);

            var result = new ResultModel()
            {
                ResultType = (TYPE.ResultType)resType
            };

            if (resType == 0)
            {
                result.OrderingCode = arrayOrderingCode.ToList<string>();
            }

            return result;
        }

        public WeightResultModel GetOrderingCodeWeight(string serialNumber, string orderingCode)
        {
            var weightResult = new WeightResultModel();
            var weight = apientry.GetOrderingCodeWeight(serialNumber, orderingCode);

            // Only a strictly positive return value counts as a weight. For example, 35 gives
            // Weight 35 with CalculationOk, -15 gives InvalidSerialNumber with Weight 0, and 0
            // casts to CalculationOk with Weight 0.
            if (weight > 0)
            {
                weightResult.Weight = weight;
                weightResult.ResultType = TYPE.ResultType.CalculationOk;
            }
            else
            {
                // A negative value that has no ResultType member still casts, leaving an unnamed
                // enum value.
                weightResult.ResultType = (TYPE.ResultType)weight;
            }

            return weightResult;
        }

        /// <summary>
        /// Works like GetOrderingCodeWeight: a positive return is the price and anything else
        /// becomes the status. A return of 0 gives CalculationOk with Price 0.
        /// </summary>
        public PriceResultModel GetOrderingCodePrice(string serialNumber, string orderingCode)
        {
            var priceResult = new PriceResultModel();
            var price = apientry.GetOrderingCodePrice(serialNumber, orderingCode);

            if (price > 0)
            {
                priceResult.Price = price;
                priceResult.ResultType = TYPE.ResultType.CalculationOk;
            }
            else
            {
                priceResult.ResultType = (TYPE.ResultType)price;
            }

            return priceResult;
        }

        /// <summary>
        /// Takes diameter before purgingSector but forwards them swapped. Unlike GetOACF, it sends
        /// no serial number.
        /// </summary>
        public double GetOACF_AHRI(double diameter, Boolean purgingSector, double qm2, double dP12, double dP34, double dP22_11)
        {
            return apientry.GetOACF_AHRI(purgingSector, diameter, qm2, dP12, dP34, dP22_11);
        }

        /// <summary>
        /// Passes every argument through unchanged, with the serial number first.
        /// </summary>
        public double GetOACF(string serialNumber, Boolean purgingSector, double diameter, double qm2, double dP12, double dP34, double dP22_11)
        {
            return apientry.GetOACF(serialNumber, purgingSector, diameter, qm2, dP12, dP34, dP22_11);
        }

        /// <summary>
        /// Both EATR methods forward to GetEATR_AHRI and differ only in the leading purge flag,
        /// which is true here. foilSpacing is a raw int rather than a foil spacing enum.
        /// </summary>
        public double GetEATRwithPurge(int foilSpacing, double diameter, double rpm, double dP22_11, double t2, double x2, double pabs, double qm2, double qm3)
        {
            return apientry.GetEATR_AHRI(true, foilSpacing, diameter, rpm, dP22_11, t2, x2, pabs, qm2, qm3);
        }

        /// <summary>
        /// Identical to GetEATRwithPurge except that the purge flag is false.
        /// </summary>
        public double GetEATRwithoutPurge(int foilSpacing, double diameter, double rpm, double dP22_11, double t2, double x2, double pabs, double qm2, double qm3)
        {
            return apientry.GetEATR_AHRI(false, foilSpacing, diameter, rpm, dP22_11, t2, x2, pabs, qm2, qm3);
        }
    }
}
