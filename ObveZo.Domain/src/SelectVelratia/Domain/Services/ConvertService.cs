using System;
using System.Globalization;
using System.Text.RegularExpressions;
using ObveZo.Domain.Helpers;
using SelectVelratia.Domain.Enums;

namespace SelectVelratia.Domain.Services
{
    /// <summary>
    /// Converts values between SI, in which the model keeps them, and the unit system shown. SI
    /// passes values through unchanged; Imperial converts by DataType with UnitConvertHelper:
    /// Altitude m/ft, AirFlow and Flow m³/s/cfm, Flow_SCFM kg/s/SCFM, Diameter and Measure cm/in,
    /// Temperature °C/°F, Pressure kPa/inWC, PressureKilo kPa/psi, PressurePSI Pa/psi, PressureDrop
    /// Pa/inWC, AbsolutHumidity g/kg / gr/lb, Velocity m/s / ft/min, MassFlow kg/s / lb/min,
    /// MassFlow_kgh_lbm kg/h / lb/min, Enthalpy kJ/kg / BTU/lb, Power kW / BTU/h. Humidity, Phase,
    /// Voltage, Thermal and Other have no imperial form and pass through.
    /// </summary>
    public class ConvertService
    {
        /// <summary>
        /// T is double, int or string. A string that is not a number comes back unchanged.
        /// </summary>
        public T FromSIToCorrectUnit<T>(DataType dataType, T value, UnitType unit)
        {
            return Convert<T>(value, unit, v => FromSIToCorrectUnit(dataType, v, unit));
        }

        public double FromSIToCorrectUnit(DataType dataType, double value, UnitType unit)
        {
            if (unit != UnitType.Imperial)
            {
                return value;
            }

            switch (dataType)
            {
                case DataType.Altitude: return UnitConvertHelper.MeterToFeet(value);
                case DataType.AirFlow:
                case DataType.Flow: return UnitConvertHelper.CubicMeterPerSecToCubicFeetPerMinute(value);
                case DataType.Flow_SCFM: return UnitConvertHelper.CubicMeterPerSecondMinuteToSCFM(value);
                case DataType.Diameter:
                case DataType.Measure: return UnitConvertHelper.CentimeterToInch(value);
                case DataType.Temperature: return UnitConvertHelper.CelsiusToFahrenheit(value);
                case DataType.Pressure: return UnitConvertHelper.KiloPascalToInchOfWaterColumn(value);
                case DataType.PressureKilo: return UnitConvertHelper.KiloPascalToPSI(value);
                case DataType.PressurePSI: return UnitConvertHelper.PascalToPSI(value);
                case DataType.PressureDrop: return UnitConvertHelper.PascalToInchOfWaterColumn(value);
                case DataType.AbsolutHumidity: return UnitConvertHelper.GramPerKilogramToGrainsPerPound(value);
                case DataType.Velocity: return UnitConvertHelper.MeterPerSecToFeetPerMin(value);
                case DataType.MassFlow: return UnitConvertHelper.KilogramPerSecondToPoundPerMinute(value);
                case DataType.MassFlow_kgh_lbm: return UnitConvertHelper.KilogramPerHourToPoundPerMinute(value);
                case DataType.Enthalpy: return UnitConvertHelper.KiloJoulePerKilogramToBritishThermalUnitPerPound(value);
                case DataType.Power: return UnitConvertHelper.KiloWattToBritishThermalUnitPerHour(value);
                default: return value;
            }
        }

        public T FromUnitToSI<T>(DataType dataType, T value, UnitType unit)
        {
            return Convert<T>(value, unit, v => FromUnitToSI(dataType, v, unit));
        }

        private double FromUnitToSI(DataType dataType, double value, UnitType unit)
        {
            if (unit != UnitType.Imperial)
            {
                return value;
            }

            switch (dataType)
            {
                case DataType.Altitude: return UnitConvertHelper.FeetToMeter(value);
                case DataType.AirFlow:
                case DataType.Flow: return UnitConvertHelper.CubicFeetPerMinuteToCubicMeterPerSec(value);
                case DataType.Flow_SCFM: return UnitConvertHelper.CubicFeetPerMinuteToCubicMeterPerSec(value) * 1.2041;
                case DataType.Diameter:
                case DataType.Measure: return UnitConvertHelper.InchToCentimeter(value);
                case DataType.Temperature: return UnitConvertHelper.FahrenheitToCelsius(value);
                case DataType.Pressure: return UnitConvertHelper.InchOfWaterColumnToKiloPascal(value);
                case DataType.PressureKilo: return UnitConvertHelper.PSIToKiloPascal(value);
                case DataType.PressurePSI: return UnitConvertHelper.PSIToPascal(value);
                case DataType.PressureDrop: return UnitConvertHelper.InchOfWaterColumnToPascal(value);
                case DataType.AbsolutHumidity: return UnitConvertHelper.GrainsPerPoundToGramPerKilogram(value);
                case DataType.Velocity: return UnitConvertHelper.FeetPerMinToMeterPerSec(value);
                case DataType.MassFlow: return UnitConvertHelper.PoundPerMinuteToKilogramPerSecond(value);
                case DataType.MassFlow_kgh_lbm: return UnitConvertHelper.PoundPerMinuteToKilogramPerHour(value);
                case DataType.Enthalpy: return UnitConvertHelper.BritishThermalUnitPerPoundToKiloJoulePerKilogram(value);
                case DataType.Power: return UnitConvertHelper.BritishThermalUnitPerHourToKiloWatt(value);
                default: return value;
            }
        }

        /// <summary>
        /// Converts every number in an SI text, such as the range label "(50 - 250)", rounded to
        /// one decimal in the imperial form.
        /// </summary>
        public string TextFromSIToCorrectUnit(DataType dataType, string text, UnitType unit)
        {
            if (string.IsNullOrEmpty(text) || unit != UnitType.Imperial)
            {
                return text;
            }

            return Regex.Replace(text, @"\d+(?:[.,]\d+)?", m =>
                Math.Round(FromSIToCorrectUnit(dataType, double.Parse(m.Value.Replace(',', '.'), CultureInfo.InvariantCulture), unit), 1).ToString(CultureInfo.CurrentCulture));
        }

        private static T Convert<T>(T value, UnitType unit, Func<double, double> convert)
        {
            if (unit != UnitType.Imperial || value == null)
            {
                return value;
            }

            if (value is string text)
            {
                double number;
                if (!double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out number))
                {
                    return value;
                }
                return (T)(object)convert(number).ToString(CultureInfo.CurrentCulture);
            }

            return (T)System.Convert.ChangeType(convert(System.Convert.ToDouble(value, CultureInfo.CurrentCulture)), typeof(T), CultureInfo.CurrentCulture);
        }
    }
}
