/*
 * Converts single values between metric and imperial units for temperature, mass, moisture ratio,
 * air flow, velocity, pressure, enthalpy, power, mass flow and length. Each method is one
 * stateless formula, so calls can be made in any order. Most methods come in inverse pairs that
 * share one constant, one multiplying and the other dividing, so a round trip returns the input up
 * to floating-point rounding.
 */
namespace ObveZo.Domain.Helpers
{
    public static class UnitConvertHelper
    {
        public static double FahrenheitToCelsius(double farenheitTemperature)
        {
            // Example: 212 °F gives (212 − 32) × 5 / 9 = 100 °C, and 32 °F gives 0.
            return (farenheitTemperature - 32) * 5 / 9;
        }

        public static double CelsiusToFahrenheit(double celciusTemperature)
        {
            return celciusTemperature * 9 / 5 + 32;
        }

        public static double KilogramToPound(double kilogram)
        {
            // Example: 1 kg gives 2.2046 lb, and PoundToKilogram divides by the same factor.
            return kilogram * 2.20462262;
        }

        public static double PoundToKilogram(double pound)
        {
            return pound / 2.20462262;
        }

        /// <summary>
        /// Multiplies by 0.45359237, so this and the inverse below treat 1 lb as the same
        /// 0.4536 kg used by the grain conversions.
        /// </summary>
        public static double GramPerKilogramTogramPerPound(double gramPerKilogram)
        {
            return gramPerKilogram * 0.45359237;
        }

        public static double GramPerPoundToGramPerKilogram(double gramPerKilogram)
        {
            return gramPerKilogram / 0.45359237;
        }

        public static double GrainsPerPoundToGramPerKilogram(double moistureContent)
        {
            // Grains become grams at 0.06479891 g each, then per pound becomes per kilogram.
            // Example: 70 gr/lb × 0.06479891 / 0.45359237 = 10 g/kg.
            return moistureContent * 0.06479891 / 0.45359237;
        }

        public static double GramPerKilogramToGrainsPerPound(double gPerKilogram)
        {
            // Reverses the steps above, so 10 g/kg gives 70 gr/lb.
            return gPerKilogram * 0.45359237 / 0.06479891;
        }

        public static double CubicFeetPerMinuteToCubicMeterPerSec(double cfm)
        {
            // Example: 1000 cfm gives 0.472 m³/s, and the inverse below divides by the same
            // factor.
            return cfm * 0.000472;
        }

        public static double CubicMeterPerSecToCubicFeetPerMinute(double m3PerSec)
        {
            return m3PerSec / 0.000472;
        }

        public static double MeterPerSecToFeetPerMin(double mPerSec)
        {
            // Converts meters to feet, then per second to per minute. Example: 1 m/s × 3.2808 × 60
            // ≈ 196.85 ft/min.
            return mPerSec * 3.280839895 * 60;
        }

        public static double FeetPerMinToMeterPerSec(double ftPerMin)
        {
            return ftPerMin / 60 / 3.280839895;
        }

        public static double PascalToInchOfWaterColumn(double pa)
        {
            return pa * 0.00401463;
        }

        public static double PascalToPSI(double pa)
        {
            // Same factor as the kPa version scaled by 1000, so 1000 Pa and 1 kPa both give about
            // 0.145 psi.
            return pa * 0.0001450377;
        }

        public static double KiloPascalToPSI(double kpa)
        {
            return kpa * 0.1450377;
        }

        public static double InchOfWaterColumnToPascal(double inWc)
        {
            return inWc / 0.00401463;
        }

        public static double PSIToPascal(double psi)
        {
            return psi * 6894.757297;
        }

        public static double PSIToKiloPascal(double psi)
        {
            return psi * 6.894757297;
        }

        public static double KiloPascalToInchOfWaterColumn(double pa)
        {
            return pa * 4.01474;
        }

        public static double InchOfWaterColumnToKiloPascal(double inWc)
        {
            return inWc / 4.01474;
        }

        public static double KiloJoulePerKilogramToBritishThermalUnitPerPound(double kjPerKg)
        {
            // Linear with an offset, so 0 kJ/kg gives 7.686 Btu/lb, not 0.
            return kjPerKg * 0.429922614 + 7.686;
        }

        public static double BritishThermalUnitPerPoundToKiloJoulePerKilogram(double btuPerPound)
        {
            // Undoes the formula above: 7.686 × 2.326 − 17.87766 ≈ 0 kJ/kg.
            return (btuPerPound * 2.326) - 17.87766;
        }

        public static double KiloWattToBritishThermalUnitPerHour(double kw)
        {
            return kw * 3412.142;
        }

        public static double BritishThermalUnitPerHourToKiloWatt(double btu)
        {
            return btu / 3412.142;
        }

        public static double KilogramPerHourToPoundPerMinute(double kgPerHour)
        {
            // Example: 2.20462262 lb / 60 min ≈ 0.0367437, so 1 kg/h gives about 0.03674 lb/min.
            return kgPerHour * 0.03674371036415;
        }
        public static double PoundPerMinuteToKilogramPerHour(double lbPerMin)
        {
            return lbPerMin / 0.03674371036415;
        }

        public static double KilogramPerSecondToPoundPerHour(double kgPerSecond)
        {
            // Example: 2.20462262 × 3600 ≈ 7936.64, so 1 kg/s gives about 7936.64 lb/h.
            return kgPerSecond * 7936.6414;
        }

        public static double PoundPerHourToKilogramPerSecond(double lbPerHour)
        {
            return lbPerHour / 7936.6414;
        }

        public static double KilogramPerSecondToPoundPerMinute(double kgPerSecond)
        {
            // The per-hour factor divided by 60: 7936.6414 / 60 ≈ 132.277.
            return kgPerSecond * 132.27736;
        }
        public static double PoundPerMinuteToKilogramPerSecond(double lbPerMinute)
        {
            return lbPerMinute / 132.27736;
        }

        public static double CentimeterToInch(double cm)
        {
            // Example: 2.54 cm gives 1.0 inch.
            return cm * 0.393700787;
        }

        public static double InchToCentimeter(double inch)
        {
            return inch / 0.393700787;
        }

        public static double MeterToFeet(double m)
        {
            return m * 3.2808399;
        }

        public static double FeetToMeter(double feet)
        {
            return feet / 3.2808399;
        }

        public static double PascalToPoundSquareInch(double pa)
        {
            // Divides rather than multiplies, so 6894.75729 Pa gives 1 psi.
            return pa / 6894.75729;
        }

        public static double PoundSquareInchToPascal(double psi)
        {
            return psi * 6894.75729;
        }

        public static double KilogramPerCubicMeterToPoundsPerGallon(double kgm3)
        {
            // Example: 1000 kg/m³ gives 10.022 lb/gal.
            return kgm3 * 0.01002241;
        }

        public static double InchOfWaterColumnToPoundSquareInch(double inWc)
        {
            // First turns inWC into Pa by dividing by the Pa-to-inWC factor, then Pa into psi.
            // Example: 27.68 inWC ≈ 1 psi.
            return inWc / 0.00401463078662 / 6894.75729;
        }

        /// <summary>
        /// Cubic meter per hour to cubic meter per second
        /// </summary>
        public static double CubicMeterPerHourToCubicMeterPerSecond(double cubicmeterPerHour)
        {
            // Example: 36 m³/h / 3600 = 0.01 m³/s.
            return cubicmeterPerHour / 3600;
        }

        /// <summary>
        /// Cubicmeter Per second to Cubic meter per hour
        /// </summary>
        public static double CubicMeterPerSecondToCubicMeterPerHour(double cubicmeterPerSecond)
        {
            return cubicmeterPerSecond * 3600;
        }

        /// <summary>
        /// Divides by 1.2041 to get m³/s, then divides m³/s into cfm. 1.2041 kg/s gives 1/0.000472.
        /// </summary>
        public static double CubicMeterPerSecondMinuteToSCFM(double kgs)
        {
            // Dividing kg/s by 1.2041 to get m³/s makes 1.2041 act as a density in kg/m³. Example:
            // 1.2041 kg/s gives about 2118.6 scfm.
            return kgs / 1.2041 / 0.000472;
        }

    }
}
