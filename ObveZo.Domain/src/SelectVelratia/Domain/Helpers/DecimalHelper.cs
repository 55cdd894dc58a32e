/*
 * Rounds the numeric text of a form field to a precision chosen by the field name, the unit system
 * and the airflow unit. For a matching field name, the text is parsed as a double in the current
 * culture, rounded and formatted back. Any other name returns the text as it is.
 */
using System;
using System.Globalization;
using SelectVelratia.Domain.Entities;
using SelectVelratia.Domain.Enums;

namespace SelectVelratia.Domain.Helpers
{
    public class DecimalHelper
    {
        private const string NoDecimal = "0";
        private const string OneDecimal = "0.0";
        private const string TwoDecimals = "0.00";
        private const string ThreeDecimals = "0.000";

        public DecimalHelper()
        {
        }

        public string SetDecimalsByFieldName(string fieldName, UnitType unitType, UnitCubicmeterType cubicmeterType, string value)
        {
            // Builds the fallback from the three-decimal pattern using the current culture's
            // separator. Under a comma culture an empty value becomes "0,000", which double.Parse
            // then reads as 0.
            string defaultNumber = ThreeDecimals.Replace('.', CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray()[0]);
            value = value == "" ? defaultNumber : value;

            switch (fieldName)
            {
                case "txtInputStandardAirVolumeSupplyOut":
                case "txtInputStandardAirVolumeExhaustIn":
                case "txtInputStandardAirMassSupplyOut":
                case "txtInputStandardAirMassExhaustIn":
                case "txtCalcStandardAirVolumeSupplyOut":
                case "txtCalcStandardAirVolumeExhaustIn":
                case "txtCalcStandardAirMassSupplyOut":
                case "txtCalcStandardAirMassExhaustIn":
                    // For airflow fields, cubic metres per second keeps 3 decimals under SI and 2
                    // otherwise. Any other airflow unit rounds to a whole number, so 1234.56
                    // becomes 1235.
                    if (cubicmeterType == UnitCubicmeterType.CubicmeterPerSecond)
                    {
                        if (unitType == UnitType.SI)
                        {
                            return (Math.Round(double.Parse(value), 3)).ToString();
                        }
                        return (Math.Round(double.Parse(value), 2)).ToString();
                    }
                    return (Math.Round(double.Parse(value), 0)).ToString();
                // Absolute humidity fields always keep 2 decimals, whatever the unit settings.
                case "txtCalcSupplyAirInAbsoluteHumidityWinter":
                case "txtCalcSupplyAirInAbsoluteHumiditySummer":
                case "txtCalcExhaustAirInAbsoluteHumidityWinter":
                case "txtCalcExhaustAirInAbsoluteHumiditySummer":
                    return (Math.Round(double.Parse(value), 2)).ToString();
                // Pressure difference rounds to a whole number under SI and to 2 decimals in other
                // unit systems.
                case "txtInputPressDiff":
                case "txtCalcPressDiff":
                    if (unitType == UnitType.SI)
                    {
                        return (Math.Round(double.Parse(value), 0)).ToString();
                    }
                    return (Math.Round(double.Parse(value), 2)).ToString();
            }
            // Unlisted names are not parsed, but an empty value still comes back as the zero
            // pattern rather than as an empty string.
            return value;
        }


    }
}
