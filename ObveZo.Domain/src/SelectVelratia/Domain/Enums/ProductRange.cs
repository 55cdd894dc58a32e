/*
 * Implicit values 0 to 2; Eurovent_AHRI names the combination of both ranges.
 */
namespace SelectVelratia.Domain.Enums
{
  public enum ProductRange
  {
    Eurovent,
    AHRI,
    Eurovent_AHRI
  }
      
}
