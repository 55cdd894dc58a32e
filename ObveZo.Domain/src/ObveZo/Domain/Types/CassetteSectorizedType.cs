/*
 * Cassette sectorisation; codes 2, 4 and 6 equal the sector count, and 1 is wound.
 */
namespace ObveZo.Domain.Types
{
  public enum CassetteSectorizedType
  {
    WoundNotSectorised = 1,
    TwoSectors = 2,
    FourSectors = 4,
    SixSectors = 6
  }
}
