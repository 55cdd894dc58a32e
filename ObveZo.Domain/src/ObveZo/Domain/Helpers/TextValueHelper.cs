/*
 * Parses user-typed numbers as doubles after switching '.' or ',' to the current culture's decimal
 * separator. Empty or unparsable text gives 0.
 */
using System.Globalization;
using System.Threading;

namespace ObveZo.Domain.Helpers
{
    public static class TextValueHelper
    {
        private static string _numberDecimalSeparator;
        private static string NumberDecimalSeparator
        {
            get
            {
                // Read once from the calling thread's culture on first use, then kept for the life
                // of the process, so later culture changes are not seen.
                if (_numberDecimalSeparator == null)
                {
                    _numberDecimalSeparator =
                        ((CultureInfo)Thread.CurrentThread.CurrentCulture.Clone()).NumberFormat.NumberDecimalSeparator;
                }

                return _numberDecimalSeparator;
            }
        }

        public static string ReplaceSeparator(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return string.Empty;
            }

            // With a ',' separator, "2.5" becomes "2,5". Cultures whose separator is neither ','
            // nor '.' get the text back unchanged.
            if (NumberDecimalSeparator.Equals(",") && value.Contains("."))
            {
                return value.Replace(".", ",");
            }

            if (NumberDecimalSeparator.Equals(".") && value.Contains(","))
            {
                return value.Replace(",", ".");
            }

            return value;
        }

        public static double GetValue(string text)
        {
            text = ReplaceSeparator(text);
            double d;
            if (double.TryParse(text, out d))
            {
                return d;
            }

            // Empty and unparsable text both end here, so the caller can't tell them from a typed
            // zero.
            return 0;
        }
    }
}
