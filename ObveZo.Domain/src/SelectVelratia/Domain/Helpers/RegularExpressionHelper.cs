/*
 * Finds every match of a case-insensitive pattern in the input. It collects the text of each
 * match, in order, into a new list assigned to output. It returns whether at least one match was
 * found; with none, output is an empty list.
 */
using System.Text.RegularExpressions;
using System.Collections.Generic;

namespace SelectVelratia.Domain.Helpers
{
    public static class RegularExpressionHelper
    {
        /// <summary>
        /// Find string does it have match for given regular expression
        /// </summary>
        public static bool Matching(string input, string regularExpression, ref List<string> output)
        {
            var regex = new Regex(regularExpression, RegexOptions.IgnoreCase);
            var match = regex.Match(input);

            output = new List<string>();

            var isMatched = match.Success;

            while (match.Success)
            {
                output.Add(match.Value);
                match = match.NextMatch();
            }

            return isMatched;
        }
    }
}
