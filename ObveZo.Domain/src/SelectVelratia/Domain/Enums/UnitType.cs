/*
 * Unit system: SI is 1 and Imperial is 2; zero has no name.
 */
namespace SelectVelratia.Domain.Enums
{
  public enum UnitType
  {
    SI = 1,
    Imperial = 2
  }
}
