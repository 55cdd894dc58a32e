using ObveZo.Domain.Helpers;
using ObveZo.Domain.VelratiaModels;

namespace SelectVelratia.Domain.Extensions
{
    /// <summary>
    /// Unit conversion of the calculation model and result around the SI-only wrapper. Both
    /// methods convert the object in place and return it, so calls can be chained.
    /// </summary>
    public static class UnitExtensions
    {
        /// <summary>
        /// Treats every value as imperial: the diameter as inches / 100 (the input diameter is
        /// divided by 100 before this), pressure in inWC, temperatures in °F, moisture in gr/lb /
        /// 1000, mass flows in lb/min and the pressure difference in inWC. Rotor speed stays rpm.
        /// </summary>
        public static CalculationModel ConvertImperialToSI(this CalculationModel model)
        {
            // inches / 100 to metres is the same factor as inches to centimetres.
            model.Diameter = UnitConvertHelper.InchToCentimeter(model.Diameter);
            model.BarometricPressure = UnitConvertHelper.InchOfWaterColumnToKiloPascal(model.BarometricPressure);
            model.SupplyAirInletTemperature = UnitConvertHelper.FahrenheitToCelsius(model.SupplyAirInletTemperature);
            model.ExhaustAirInletTemperature = UnitConvertHelper.FahrenheitToCelsius(model.ExhaustAirInletTemperature);
            // The conversion is linear, so the 1/1000 scale carries over: gr/lb / 1000 to kg/kg.
            model.SupplyAirInletMoistureContent = UnitConvertHelper.GrainsPerPoundToGramPerKilogram(model.SupplyAirInletMoistureContent);
            model.ExhaustAirInletMoistureContent = UnitConvertHelper.GrainsPerPoundToGramPerKilogram(model.ExhaustAirInletMoistureContent);
            model.SupplyAirOutletMassFlow = UnitConvertHelper.PoundPerMinuteToKilogramPerSecond(model.SupplyAirOutletMassFlow);
            model.ExhaustAirInletMassFlow = UnitConvertHelper.PoundPerMinuteToKilogramPerSecond(model.ExhaustAirInletMassFlow);
            model.PressureDifference = UnitConvertHelper.InchOfWaterColumnToPascal(model.PressureDifference);
            return model;
        }

        /// <summary>
        /// The inverse for the outputs: kW to BTU/h, °C to °F, kg/kg to gr/lb / 1000, m/s to ft/min,
        /// Pa to inWC, kg/h to lb/h and the carry-over flow from kg/s to lb/min. Efficiencies, OACF
        /// and EATR are ratios and stay as they are.
        /// </summary>
        public static VelratiaCalculationResult ConvertSIToImperial(this VelratiaCalculationResult result)
        {
            result.PowerTotal = UnitConvertHelper.KiloWattToBritishThermalUnitPerHour(result.PowerTotal);
            result.PowerSensibel = UnitConvertHelper.KiloWattToBritishThermalUnitPerHour(result.PowerSensibel);
            result.SupplyAirOutletTemperature = UnitConvertHelper.CelsiusToFahrenheit(result.SupplyAirOutletTemperature);
            result.ExhaustAirOutletTemperature = UnitConvertHelper.CelsiusToFahrenheit(result.ExhaustAirOutletTemperature);
            result.SupplyAirOutletMoistureContent = UnitConvertHelper.GramPerKilogramToGrainsPerPound(result.SupplyAirOutletMoistureContent);
            result.ExhaustAirOutletMoistureContent = UnitConvertHelper.GramPerKilogramToGrainsPerPound(result.ExhaustAirOutletMoistureContent);
            result.SupplyAirOutletVelocity = UnitConvertHelper.MeterPerSecToFeetPerMin(result.SupplyAirOutletVelocity);
            result.ExhaustAirInletVelocity = UnitConvertHelper.MeterPerSecToFeetPerMin(result.ExhaustAirInletVelocity);
            result.SupplyAirSidePressureDrop = UnitConvertHelper.PascalToInchOfWaterColumn(result.SupplyAirSidePressureDrop);
            result.ExhaustAirSidePressureDrop = UnitConvertHelper.PascalToInchOfWaterColumn(result.ExhaustAirSidePressureDrop);
            result.HumidifyingDehumidifying = UnitConvertHelper.KilogramToPound(result.HumidifyingDehumidifying);
            result.ExcessWater = UnitConvertHelper.KilogramToPound(result.ExcessWater);
            result.CarryOverAirFlow = UnitConvertHelper.KilogramPerSecondToPoundPerMinute(result.CarryOverAirFlow);
            return result;
        }
    }
}
