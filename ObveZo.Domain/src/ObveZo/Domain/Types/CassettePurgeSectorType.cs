/*
 * Purging sector choice; Without is 0, so it is the default.
 */
namespace ObveZo.Domain.Types
{
  public enum CassettePurgeSectorType
  {
    Without = 0,
    WithPurgingSector = 1,
    WithAdjustablePurgingSector = 2
  }
}
