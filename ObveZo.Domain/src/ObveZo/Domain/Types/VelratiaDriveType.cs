/*
 * Drive kinds: constant is 1, variable is 2, and both together is 3, the sum of the two.
 */
namespace ObveZo.Domain.Types
{
  public enum VelratiaDriveType
  {
    Constant = 1,
    Variable = 2,
    ConstantAndVariable = 3
  }
}
