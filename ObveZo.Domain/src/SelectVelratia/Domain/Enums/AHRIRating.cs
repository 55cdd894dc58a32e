/*
 * Whether a rating is AHRI certified: not certified is 1 and certified is 2.
 */
namespace SelectVelratia.Domain.Enums
{
  public enum AHRIRating
  {
    NotCertified = 1,
    Certified = 2
  }
}
