/*
 * Three casing delivery versions numbered 1 to 3; zero has no name.
 */
namespace ObveZo.Domain.Types
{
  public enum CaseDeliveryVersionType
  {
    OnePieceCasing = 1,
    SplitCasing = 2,
    AssembledSplitCasing = 3
  }
}
