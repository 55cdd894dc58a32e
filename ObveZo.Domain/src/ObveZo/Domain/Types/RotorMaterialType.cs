/*
 * Rotor materials coded 1, 2 and 4; zero has no name.
 */
namespace ObveZo.Domain.Types
{
  public enum RotorMaterialType
  {
    Galvanised = 1,
    StainlessAisi304 = 2,
    StainlessAisi316L = 4
  }
}
