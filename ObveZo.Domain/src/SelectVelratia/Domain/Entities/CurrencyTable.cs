using System.Collections.Generic;

// Placeholder data: the factors below are rounded approximate exchange rates, not the maker's
// table (none is in the tree). Replace them with the maker's factors when those are available.
namespace SelectVelratia.Domain.Entities
{
    /// <summary>
    /// The currency factors the program passes to VelratiaContext.SetCurrencies at start. Prices
    /// come from the engine in SEK and are divided by the factor of the chosen currency, so each
    /// factor is SEK per unit of that currency, keyed by the CurrencyType name.
    /// </summary>
    public static class CurrencyTable
    {
        public static Dictionary<string, double> Default()
        {
            return new Dictionary<string, double>
            {
                { "SEK", 1.0 },
                { "CHF", 12.0 },
                { "DKK", 1.5 },
                { "EUR", 11.5 },
                { "GBP", 13.5 },
                { "NOK", 1.0 },
                { "USD", 10.5 },
            };
        }
    }
}
