/*
 * Two case types; PUMO is 0, so it is the default value.
 */
namespace ObveZo.Domain.Types
{
  public enum CaseType
  {
    PUMO = 0,
    POSA = 1
  }
}
