/*
 * Holds only None, value 0, which is also the type's default.
 */
namespace ObveZo.Domain.Types
{
  public enum RotorCaseType
  {
    None = 0
  }
}
