/*
 * Even codes equal the sector count; 7 and 9 are the one-radial forms of six and eight sectors.
 */
namespace ObveZo.Domain.Types
{
  public enum RotorSectorizedType
  {
    WoundNotSectorised = 1,
    TwoSectors = 2,
    FourSectors = 4,
    SixSectors = 6,
    SixSectorsOneRadial = 7,
    EightSectors = 8,
    EightSectorsOneRadial = 9
  }
}
