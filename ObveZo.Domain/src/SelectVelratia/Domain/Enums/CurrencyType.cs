/*
 * Seven currencies named by their ISO 4217 letter codes, numbered 1 to 7.
 */
namespace SelectVelratia.Domain.Enums
{
  public enum CurrencyType
  {
    SEK = 1,
    CHF = 2,
    DKK = 3,
    EUR = 4,
    GBP = 5,
    NOK = 6,
    USD = 7
  }
}
