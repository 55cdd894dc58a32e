using System;
using System.Collections.Generic;
using System.Linq;
using SelectVelratia.Domain.Entities;
using SelectVelratia.Domain.Enums;

namespace SelectVelratia.Domain.Lookup
{
    /// <summary>
    /// Input rules of the calculation and settings pages, one per family of control names. A rule
    /// with a Convert type checks the value after conversion to SI and rounding to a whole number,
    /// so its expression is a range of integers; a rule without one checks the text as typed
    /// (decimal comma or point). The ranges are the engine's input limits.
    /// </summary>
    public static class ValidationRulesLookup
    {
        public class ValidationRule
        {
            /// <summary>
            /// The control name, which is also the key of the rule's message in the translations.
            /// </summary>
            public string Name { get; set; }

            public string RegularExpression { get; set; }

            /// <summary>
            /// The DataType name the value is converted by, or empty for none.
            /// </summary>
            public string Convert { get; set; }
        }

        private const string Flow = "StandardAir(Volume|Mass)(SupplyOut|ExhaustIn)";

        /// <summary>
        /// Control-name pattern, rule for SI input, rule for imperial input.
        /// </summary>
        internal static readonly List<Tuple<string, ValidationRule, ValidationRule>> Rules = new List<Tuple<string, ValidationRule, ValidationRule>>
        {
            // m3/s shows three decimals, and ViewModel.ValidateControls reads "1,500" (1.5 under
            // sv-SE) as en-US grouping and passes "1500", so the SI rule takes six digits too.
            Rule("^txt(Input|Calc)" + Flow + "-perSecond$", PositiveDecimal(6), PositiveDecimal(6)),
            Rule("^txt(Input|Calc)" + Flow + "-perHour$", PositiveDecimal(6), PositiveDecimal(6)),
            Rule("^txtConfigStandardAirVolumeFlowRate(Supply|Exhaust)$", PositiveDecimal(6), PositiveDecimal(6)),
            Rule("^txt(Input|Calc|Config)Rot(ational|or)Speed$", IntegerRange(0, 25)),
            Rule("^txt(Input|Calc|Config)Altitude$", IntegerRange(0, (int)new Module12().PressureToAltitude(27000)), DataType.Altitude),
            Rule("^txt(Input|Calc)AtmosphericPressure$|^txtConfigInletPressure$", IntegerRange(27, 101), DataType.Pressure),
            Rule("^txt(Input|Config)(Outdoor|Return)Temperature(Winter|Summer)$|^txtCalc(SupplyAirIn|ExhaustAirIn)(Temperature|WetBulb)(Winter|Summer)$", IntegerRange(-50, 75), DataType.Temperature),
            Rule("^txt(Input|Config)(Outdoor|Return)AirHumidity(Winter|Summer)$|^txtCalc(SupplyAirInHumidity|ExhaustAirInRelativeHumidity)(Winter|Summer)$", IntegerRange(1, 100), DataType.Humidity),
            Rule("^txtCalc(SupplyAirIn|ExhaustAirIn)AbsoluteHumidity(Winter|Summer)$", IntegerRange(0, 50), DataType.AbsolutHumidity),
            Rule("^txt(Input|Calc)PressDiff$", IntegerRange(-2000, 2000), DataType.PressureDrop),
            Rule("^cbInputDiameter$", IntegerRange(30, 500), DataType.Diameter),
            Rule("^cb(Input|OrderingKeys)(Width|Height)$", IntegerRange(40, 540), DataType.Measure),
        };

        private static Tuple<string, ValidationRule, ValidationRule> Rule(string pattern, string si, string imperial)
        {
            return Tuple.Create(pattern, new ValidationRule { RegularExpression = si, Convert = string.Empty }, new ValidationRule { RegularExpression = imperial, Convert = string.Empty });
        }

        private static Tuple<string, ValidationRule, ValidationRule> Rule(string pattern, string range, DataType? convert = null)
        {
            var rule = new ValidationRule { RegularExpression = range, Convert = convert?.ToString() ?? string.Empty };
            return Tuple.Create(pattern, rule, rule);
        }

        /// <summary>
        /// A number above zero with up to the given count of integer digits and any decimals.
        /// </summary>
        private static string PositiveDecimal(int digits)
        {
            return $"^(?!0*([.,]0*)?$)\\d{{1,{digits}}}([.,]\\d+)?$";
        }

        /// <summary>
        /// Matches exactly the whole numbers from min to max, e.g. -2 to 12 gives
        /// ^(-([1-2])|\d|1[0-2])$.
        /// </summary>
        internal static string IntegerRange(int min, int max)
        {
            var parts = new List<string>();
            if (min < 0)
            {
                parts.Add("-(" + string.Join("|", NaturalRange(Math.Max(1, -max), -min)) + ")");
            }
            if (max >= 0)
            {
                parts.AddRange(NaturalRange(Math.Max(0, min), max));
            }
            return "^(" + string.Join("|", parts) + ")$";
        }

        /// <summary>
        /// Splits min..max (both 0 or more) into runs that share a prefix and end in full digit
        /// ranges, e.g. 27..101 into 2[7-9], [3-9]\d, 10[0-1].
        /// </summary>
        private static IEnumerable<string> NaturalRange(int min, int max)
        {
            var stops = new SortedSet<int> { max };
            for (int nines = 1; ; nines++)
            {
                string text = min.ToString();
                int stop = int.Parse(text.Substring(0, Math.Max(0, text.Length - nines)) + new string('9', nines));
                if (stop < min || stop > max) break;
                stops.Add(stop);
            }
            for (int zeros = 1; ; zeros++)
            {
                int power = (int)Math.Pow(10, zeros);
                int stop = (max + 1) - (max + 1) % power - 1;
                if (stop <= min || stop > max) break;
                stops.Add(stop);
            }

            int start = min;
            foreach (int stop in stops)
            {
                yield return DigitPattern(start.ToString(), stop.ToString());
                start = stop + 1;
            }
        }

        private static string DigitPattern(string start, string stop)
        {
            string pattern = string.Empty;
            for (int i = 0; i < start.Length; i++)
            {
                pattern += start[i] == stop[i] ? start[i].ToString()
                    : start[i] == '0' && stop[i] == '9' ? "\\d"
                    : $"[{start[i]}-{stop[i]}]";
            }
            return pattern;
        }
    }
}
