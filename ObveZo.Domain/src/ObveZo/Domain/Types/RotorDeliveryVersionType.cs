/*
 * Rotor unit delivered assembled (1) or split (2); zero has no name.
 */
namespace ObveZo.Domain.Types
{
  public enum RotorDeliveryVersionType
  {
    AssembledRotorUnit = 1,
    SplitRotorUnit = 2
  }
}
