/*
 * Holds one rotor selection result as typed private fields and exposes it to JSON as strings under
 * the JsonProperty names. String setters parse incoming text into those fields; some first pass it
 * through TextValueHelper.ReplaceSeparator. Getters format the fields with fixed patterns, and for
 * airflow and pressure drop the pattern depends on _displayUnitType. Airflow output also depends
 * on the value of VelratiaContext.GetCurrentCubicmeter() at the moment it is read. The
 * winter/summer pairs have no string setter and are filled through the typed Set methods. The
 * typed Get/Set methods read and write the raw numbers with no parsing or formatting.
 */
namespace SelectVelratia.Domain.Entities
{
    using ObveZo.Domain.Helpers;
    using Newtonsoft.Json;
    using SelectVelratia.Domain.Enums;
    using System;

    public class SelectDataModel
    {
        /// <summary>
        /// Custom format patterns for double.ToString: for 1234.567, "0" gives "1234.6" rounded to
        /// "1235", "0.0" gives "1234.6", and "0.00" gives "1234.57". The decimal separator comes
        /// from the current culture because no culture is passed.
        /// </summary>
        private const string NoDecimal = "0";

        private const string OneDecimal = "0.0";

        private const string TwoDecimals = "0.00";

        /// <summary>
        /// Kept as a whole number, so any fractional text given to RotorDiameter is rounded when it
        /// is stored.
        /// </summary>
        private int _rotorDiameter;

        /// <summary>
        /// Null until a setter runs, and the getter turns null into an empty string. Both setters
        /// store a number, so after any set the value is never null again.
        /// </summary>
        private double? _rotorDiameterImperial;

        /// <summary>
        /// Held in the unit that the getters pass to CubicMeterPerSecondToCubicMeterPerHour. The
        /// per-hour figure is worked out on each read and is never stored.
        /// </summary>
        private double _minAirflow;

        private double _maxAirflow;

        private int _width;

        private int _height;

        /// <summary>
        /// Each winter/summer pair uses null to mean "not set". The combined getters show both
        /// values, one value or nothing, depending on which are present.
        /// </summary>
        private double? _airVelocityWinter;

        private double? _airVelocitySummer;

        private double? _pressureDropWinter;

        private double? _pressureDropSummer;

        private double? _temperatureEfficiencyWinter;

        private double? _temperatureEfficiencySummer;

        /// <summary>
        /// Unlike the other pairs, humidity efficiency is stored as an integer.
        /// </summary>
        private int? _humidityEfficiencyWinter;

        private int? _humidityEfficiencySummer;

        private double? _supplyAirTemperatureWinter;

        private double? _supplyAirTemperatureSummer;

        private double? _supplyAirHumidityWinter;

        private double? _supplyAirHumiditySummer;

        private double _rotorLength;

        private int? _constantVoltage;

        private int? _variableVoltage;

        private double? _en308EfficiencyWinter;

        private double? _en308EfficiencySummer;

        /// <summary>
        /// Until SetDisplayUnit is called this holds the enum's zero value. That value decides the
        /// decimals used for airflow and pressure drop.
        /// </summary>
        private UnitType _displayUnitType;

        [JsonProperty("Rotor Diameter (mm)")]
        public string RotorDiameter
        {
            get
            {
                return _rotorDiameter.ToString();
            }

            // If parsing fails, doubleValue is 0, so null or unreadable text stores 0.
            // Convert.ToInt32 rounds half to even, so "12.5" gives 12 and "13.5" gives 14. A value
            // outside the int range throws OverflowException.
            set
            {
                double.TryParse(value, out var doubleValue);
                _rotorDiameter = Convert.ToInt32(doubleValue);
            }
        }

        [JsonProperty("Rotor Diameter (inches)")]
        public string RotorDiameterImperial
        {
            get
            {
                if (!_rotorDiameterImperial.HasValue)
                {
                    return string.Empty;
                }

                return _rotorDiameterImperial.Value.ToString(OneDecimal);
            }

            // No null branch here: empty or unreadable text stores 0, and the getter then returns
            // "0.0" rather than an empty string.
            set
            {
                double.TryParse(value, out var doubleValue);
                _rotorDiameterImperial = Convert.ToDouble(doubleValue);
            }
        }

        [JsonProperty("Min airflow @ 1m/s face velocity)")]
        public string MinAirflow
        {
            // In per-hour mode the value is converted first, then shown with no decimals for SI or
            // one otherwise. In the other mode the stored value is shown with two decimals for SI
            // or one otherwise.
            get
            {
                if (VelratiaContext.GetCurrentCubicmeter() == UnitCubicmeterType.CubicmeterPerHour)
                {
                    var value = UnitConvertHelper.CubicMeterPerSecondToCubicMeterPerHour(_minAirflow);
                    return value.ToString(_displayUnitType == UnitType.SI ? NoDecimal : OneDecimal);
                }
                return _minAirflow.ToString(_displayUnitType == UnitType.SI ? TwoDecimals : OneDecimal);
            }

            set
            {
                value = TextValueHelper.ReplaceSeparator(value);
                double.TryParse(value, out _minAirflow);
            }
        }

        [JsonProperty("Max airflow @ 6m/s face velocity)")]
        public string MaxAirflow
        {
            // Uses the same rules as MinAirflow. decimalFormat is used only in the per-hour
            // branch.
            get
            {
                var decimalFormat = _displayUnitType == UnitType.SI ? NoDecimal : OneDecimal;
                if (VelratiaContext.GetCurrentCubicmeter() == UnitCubicmeterType.CubicmeterPerHour)
                {
                    var value = UnitConvertHelper.CubicMeterPerSecondToCubicMeterPerHour(_maxAirflow);
                    return value.ToString(decimalFormat);
                }
                return _maxAirflow.ToString(_displayUnitType == UnitType.SI ? TwoDecimals : OneDecimal);
            }

            set
            {
                value = TextValueHelper.ReplaceSeparator(value);
                double.TryParse(value, out _maxAirflow);
            }
        }

        /// <summary>
        /// Always two decimals of the stored value, whatever the context unit or the display unit.
        /// </summary>
        public string MinAirflowNoConvert()
        {
            return _minAirflow.ToString(TwoDecimals);
        }

        public string MaxAirflowNoConvert()
        {
            return _maxAirflow.ToString(TwoDecimals);
        }

        [JsonProperty("Width")]
        public string Width
        {
            get
            {
                return _width.ToString(NoDecimal);
            }

            // Parsing and rounding work the same way as in the RotorDiameter setter.
            set
            {
                double.TryParse(value, out var doubleValue);
                _width = Convert.ToInt32(doubleValue);
            }
        }

        [JsonProperty("Height")]
        public string Height
        {
            get
            {
                return _height.ToString(NoDecimal);
            }

            set
            {
                double.TryParse(value, out var doubleValue);
                _height = Convert.ToInt32(doubleValue);
            }
        }

        [JsonProperty("Air Velocity")]
        public string AirVelocity
        {
            // Both values present: winter and summer joined by "/" with two decimals each, so 2.5
            // and 3.1 give "2.50/3.10". One value present: that value alone. Neither present: an
            // empty string.
            get
            {
                if (_airVelocityWinter.HasValue && _airVelocitySummer.HasValue)
                {
                    return _airVelocityWinter.Value.ToString(TwoDecimals) + "/" + _airVelocitySummer.Value.ToString(TwoDecimals);
                }

                if (_airVelocityWinter.HasValue)
                {
                    return _airVelocityWinter.Value.ToString(TwoDecimals);
                }

                if (_airVelocitySummer.HasValue)
                {
                    return _airVelocitySummer.Value.ToString(TwoDecimals);
                }

                return string.Empty;
            }
        }

        [JsonProperty("Pressure Drop")]
        public string PressureDrop
        {
            // The value shown is rounded to a whole number for SI and to one decimal otherwise. In
            // SI, winter 120.4 and summer 98.6 give "120/99".
            get
            {
                var decimalFormat = _displayUnitType == UnitType.SI ? NoDecimal : OneDecimal;
                if (_pressureDropWinter.HasValue && _pressureDropSummer.HasValue)
                {
                    return _pressureDropWinter.Value.ToString(decimalFormat) + "/" + _pressureDropSummer.Value.ToString(decimalFormat);
                }

                if (_pressureDropWinter.HasValue)
                {
                    return _pressureDropWinter.Value.ToString(decimalFormat);
                }

                if (_pressureDropSummer.HasValue)
                {
                    return _pressureDropSummer.Value.ToString(decimalFormat);
                }

                return string.Empty;
            }
        }

        [JsonProperty("Temperature Efficiency")]
        public string TemperatureEfficiency
        {
            // Follows the same winter/summer rule as AirVelocity, but with one decimal.
            get
            {
                if (_temperatureEfficiencyWinter.HasValue && _temperatureEfficiencySummer.HasValue)
                {
                    return _temperatureEfficiencyWinter.Value.ToString(OneDecimal) + "/" + _temperatureEfficiencySummer.Value.ToString(OneDecimal);
                }

                if (_temperatureEfficiencyWinter.HasValue)
                {
                    return _temperatureEfficiencyWinter.Value.ToString(OneDecimal);
                }

                if (_temperatureEfficiencySummer.HasValue)
                {
                    return _temperatureEfficiencySummer.Value.ToString(OneDecimal);
                }

                return string.Empty;
            }
        }

        [JsonProperty("Humidity Efficiency")]
        public string HumidityEfficiency
        {
            // The integers are formatted with "0.0", so 75 and 60 come out as "75.0/60.0".
            get
            {
                if (_humidityEfficiencyWinter.HasValue && _humidityEfficiencySummer.HasValue)
                {
                    return _humidityEfficiencyWinter.Value.ToString(OneDecimal) + "/" + _humidityEfficiencySummer.Value.ToString(OneDecimal);
                }

                if (_humidityEfficiencyWinter.HasValue)
                {
                    return _humidityEfficiencyWinter.Value.ToString(OneDecimal);
                }

                if (_humidityEfficiencySummer.HasValue)
                {
                    return _humidityEfficiencySummer.Value.ToString(OneDecimal);
                }

                return string.Empty;
            }
        }

        [JsonProperty("Supply Air Temperature")]
        public string SupplyAirTemperature
        {
            // Follows the same winter/summer rule as AirVelocity, with one decimal.
            get
            {
                if (_supplyAirTemperatureWinter.HasValue && _supplyAirTemperatureSummer.HasValue)
                {
                    return _supplyAirTemperatureWinter.Value.ToString(OneDecimal) + "/" + _supplyAirTemperatureSummer.Value.ToString(OneDecimal);
                }

                if (_supplyAirTemperatureWinter.HasValue)
                {
                    return _supplyAirTemperatureWinter.Value.ToString(OneDecimal);
                }

                if (_supplyAirTemperatureSummer.HasValue)
                {
                    return _supplyAirTemperatureSummer.Value.ToString(OneDecimal);
                }

                return string.Empty;
            }
        }

        [JsonProperty("Supply Air Humidity")]
        public string SupplyAirHumidity
        {
            // Follows the same winter/summer rule as AirVelocity, with one decimal.
            get
            {
                if (_supplyAirHumidityWinter.HasValue && _supplyAirHumiditySummer.HasValue)
                {
                    return _supplyAirHumidityWinter.Value.ToString(OneDecimal) + "/" + _supplyAirHumiditySummer.Value.ToString(OneDecimal);
                }

                if (_supplyAirHumidityWinter.HasValue)
                {
                    return _supplyAirHumidityWinter.Value.ToString(OneDecimal);
                }

                if (_supplyAirHumiditySummer.HasValue)
                {
                    return _supplyAirHumiditySummer.Value.ToString(OneDecimal);
                }

                return string.Empty;
            }
        }

        [JsonProperty("Rotor length")]
        public string RotorLength
        {
            get
            {
                // Math.Round rounds half to even, so 150.5 gives "150" and 151.5 gives "152". The
                // stored value keeps its decimals.
                return ((int)Math.Round(_rotorLength)).ToString();
            }

            set
            {
                // The separator is replaced before parsing; a failed parse stores 0.
                value = TextValueHelper.ReplaceSeparator(value);
                double.TryParse(value, out _rotorLength);
            }
        }

        [JsonProperty("Constant voltage")]
        public string ConstantVoltage
        {
            get
            {
                // Returns null, not an empty string, when no voltage is stored.
                return _constantVoltage?.ToString();
            }

            set
            {
                // Null or empty text clears the value. Any other text that int.TryParse rejects,
                // such as "230V" or "230.5", is stored as 0.
                if (!string.IsNullOrEmpty(value))
                {
                    int.TryParse(value, out var intValue);
                    _constantVoltage = intValue;
                }
                else
                {
                    _constantVoltage = null;
                }
            }
        }

        /// <summary>
        /// Free text, stored and returned unchanged.
        /// </summary>
        [JsonProperty("Constant phase")]
        public string ConstantPhase { get; set; }

        [JsonProperty("Variable voltage")]
        public string VariableVoltage
        {
            get
            {
                return _variableVoltage?.ToString();
            }

            set
            {
                // Works the same way as ConstantVoltage: empty text gives null and unparsable text
                // gives 0.
                if (!string.IsNullOrEmpty(value))
                {
                    int.TryParse(value, out var intValue);
                    _variableVoltage = intValue;
                }
                else
                {
                    _variableVoltage = null;
                }
            }
        }

        [JsonProperty("Variable phase")]
        public string VariablePhase { get; set; }

        [JsonProperty("EN308 efficiency")]
        public string EN308Efficiency
        {
            get
            {
                // Follows the same winter/summer rule as AirVelocity, with one decimal.
                if (_en308EfficiencyWinter.HasValue && _en308EfficiencySummer.HasValue)
                {
                    return _en308EfficiencyWinter.Value.ToString(OneDecimal) + "/" + _en308EfficiencySummer.Value.ToString(OneDecimal);
                }

                if (_en308EfficiencyWinter.HasValue)
                {
                    return _en308EfficiencyWinter.Value.ToString(OneDecimal);
                }

                if (_en308EfficiencySummer.HasValue)
                {
                    return _en308EfficiencySummer.Value.ToString(OneDecimal);
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// The typed accessors below read and write the fields directly, with no parsing, rounding
        /// or unit conversion.
        /// </summary>
        public int GetRotorDiameter()
        {
            return _rotorDiameter;
        }

        public void SetRotorDiameter(int value)
        {
            _rotorDiameter = value;
        }

        public double? GetRotorDiameterImperial()
        {
            return _rotorDiameterImperial;
        }

        public void SetRotorDiameterImperial(double value)
        {
            _rotorDiameterImperial = value;
        }

        public double GetMinAirflow()
        {
            return _minAirflow;
        }

        public void SetMinAirflow(double value)
        {
            _minAirflow = value;
        }

        public double GetMaxAirflow()
        {
            return _maxAirflow;
        }

        public void SetMaxAirflow(double value)
        {
            _maxAirflow = value;
        }

        public int GetWidth()
        {
            return _width;
        }

        public void SetWidth(int value)
        {
            _width = value;
        }

        public int GetHeight()
        {
            return _height;
        }

        public void SetHeight(int value)
        {
            _height = value;
        }

        /// <summary>
        /// Returns winter if it is set, otherwise summer, otherwise 0. A stored 0 and "neither set"
        /// therefore give the same result.
        /// </summary>
        public double GetAirVelocity()
        {
            if (_airVelocityWinter.HasValue) { return _airVelocityWinter.Value; }
            if (_airVelocitySummer.HasValue) { return _airVelocitySummer.Value; }
            return 0;
        }

        /// <summary>
        /// No method sets a winter or summer field back to null, so once set, a value stays
        /// present.
        /// </summary>
        public void SetAirVelocitySummer(double value)
        {
            _airVelocitySummer = value;
        }

        public void SetAirVelocityWinter(double value)
        {
            _airVelocityWinter = value;
        }

        public void SetPressureDropWinter(double value)
        {
            _pressureDropWinter = value;
        }

        public void SetPressureDropSummer(double value)
        {
            _pressureDropSummer = value;
        }

        public void SetTemperatureEfficiencyWinter(double value)
        {
            _temperatureEfficiencyWinter = value;
        }

        public void SetTemperatureEfficiencySummer(double value)
        {
            _temperatureEfficiencySummer = value;
        }

        public void SetHumidityEfficiencyWinter(int value)
        {
            _humidityEfficiencyWinter = value;
        }

        public void SetHumidityEfficiencySummer(int value)
        {
            _humidityEfficiencySummer = value;
        }

        public void SetSupplyAirTemperatureWinter(double value)
        {
            _supplyAirTemperatureWinter = value;
        }

        public void SetSupplyAirTemperatureSummer(double value)
        {
            _supplyAirTemperatureSummer = value;
        }

        public void SetSupplyAirHumidityWinter(double value)
        {
            _supplyAirHumidityWinter = value;
        }

        public void SetSupplyAirHumiditySummer(double value)
        {
            _supplyAirHumiditySummer = value;
        }

        public void SetEN308EfficiencyWinter(double value)
        {
            _en308EfficiencyWinter = value;
        }

        public void SetEN308EfficiencySummer(double value)
        {
            _en308EfficiencySummer = value;
        }

        public double? GetAirVelocitySummer()
        {
            return _airVelocitySummer;
        }

        public double? GetAirVelocityWinter()
        {
            return _airVelocityWinter;
        }

        public double? GetPressureDropWinter()
        {
            return _pressureDropWinter;
        }

        public double? GetPressureDropSummer()
        {
            return _pressureDropSummer;
        }

        public double? GetTemperatureEfficiencyWinter()
        {
            return _temperatureEfficiencyWinter;
        }

        public double? GetTemperatureEfficiencySummer()
        {
            return _temperatureEfficiencySummer;
        }

        public int? GetHumidityEfficiencyWinter()
        {
            return _humidityEfficiencyWinter;
        }

        public int? GetHumidityEfficiencySummer()
        {
            return _humidityEfficiencySummer;
        }

        public double? GetSupplyAirTemperatureWinter()
        {
            return _supplyAirTemperatureWinter;
        }

        public double? GetSupplyAirTemperatureSummer()
        {
            return _supplyAirTemperatureSummer;
        }

        public double? GetSupplyAirHumidityWinter()
        {
            return _supplyAirHumidityWinter;
        }

        public double? GetSupplyAirHumiditySummer()
        {
            return _supplyAirHumiditySummer;
        }

        public double? GetEN308EfficiencyWinter()
        {
            return _en308EfficiencyWinter;
        }

        public double? GetEN308EfficiencySummer()
        {
            return _en308EfficiencySummer;
        }

        /// <summary>
        /// Changes the formatting of MinAirflow, MaxAirflow and PressureDrop only. The stored
        /// values do not change.
        /// </summary>
        public void SetDisplayUnit(UnitType unitType)
        {
            _displayUnitType = unitType;
        }

        public override string ToString()
        {
            // Uses raw values with default formatting. A null nullable field prints as an empty
            // string after its label.
            return "RotorDiameter: " + _rotorDiameter.ToString() +
                " RotorDiameterImperial: " + _rotorDiameterImperial.ToString() +
                " MinAirflow: " + _minAirflow.ToString() +
                " MaxAirflow: " + _maxAirflow.ToString() +
                " Width: " + _width.ToString() +
                " Height: " + _height.ToString() +
                " AirVelocityWinter: " + _airVelocityWinter.ToString() +
                " AirVelocitySummer: " + _airVelocitySummer.ToString() +
                " PressureDropWinter: " + _pressureDropWinter.ToString() +
                " PressureDropSummer: " + _pressureDropSummer.ToString() +
                " TemperatureEfficiencyWinter: " + _temperatureEfficiencyWinter.ToString() +
                " TemperatureEfficiencySummer: " + _temperatureEfficiencySummer.ToString() +
                " HumidityEfficiencyWinter: " + _humidityEfficiencyWinter.ToString() +
                " HumidityEfficiencySummer: " + _humidityEfficiencySummer.ToString() +
                " SupplyAirTemperatureWinter: " + _supplyAirTemperatureWinter.ToString() +
                " SupplyAirTemperatureSummer: " + _supplyAirTemperatureSummer.ToString() +
                " SupplyAirHumidityWinter: " + _supplyAirHumidityWinter.ToString() +
                " SupplyAirHumiditySummer: " + _supplyAirHumiditySummer.ToString() +
                " RotorLength: " + _rotorLength.ToString() +
                " ConstantVoltage: " + _constantVoltage.ToString() +
                " ConstantPhase: " + ConstantPhase +
                " VariableVoltage: " + _variableVoltage.ToString() +
                " VariablePhase: " + VariablePhase +
                " EN308EfficiencyWinter: " + _en308EfficiencyWinter.ToString() +
                " EN308EfficiencySummer: " + _en308EfficiencySummer.ToString();
        }
    }
}
