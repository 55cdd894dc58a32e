/*
 * Cassette rotor unit delivered assembled (1) or split (2); zero has no name.
 */
namespace ObveZo.Domain.Types
{
  public enum CassetteDeliveryVersionType
  {
    AssembledRotorUnit = 1,
    SplitRotorUnit = 2
  }
}
