/*
 * Sector counts for a case; each value equals its number of sectors.
 */
namespace ObveZo.Domain.Types
{
  public enum CaseSectorizedType
  {
    SixSectors = 6,
    EightSectors = 8
  }
}
