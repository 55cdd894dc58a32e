using System.Collections.Generic;
using SelectVelratia.Domain.Helpers;
using SelectVelratia.Domain.Lookup;

namespace SelectVelratia.Domain.Services
{
    public class ValidationService
    {
        /// <summary>
        /// The rule for a control, or null when the control has none. The unit is the input unit
        /// name as the screens pass it ("si", "imperial", any case); it picks the imperial form of
        /// the rules that check the text as typed.
        /// </summary>
        public ValidationRulesLookup.ValidationRule GetValidationRule(string controlName, string unit)
        {
            var matches = new List<string>();
            foreach (var rule in ValidationRulesLookup.Rules)
            {
                if (RegularExpressionHelper.Matching(controlName, rule.Item1, ref matches))
                {
                    var unitRule = unit != null && unit.ToLowerInvariant() == "imperial" ? rule.Item3 : rule.Item2;
                    return new ValidationRulesLookup.ValidationRule
                    {
                        Name = controlName,
                        RegularExpression = unitRule.RegularExpression,
                        Convert = unitRule.Convert
                    };
                }
            }

            return null;
        }
    }
}
