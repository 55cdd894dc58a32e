/*
 * Foil spacing codes are non-contiguous, and the last three (12, 11, 10) are declared in
 * descending order.
 */
namespace ObveZo.Domain.Types
{
  public enum VelratiaFoilSpacingType
  {
    Height17 = 1,
    Height265 = 2,
    Height14 = 5,
    Height20 = 6,
    Height155 = 8,
    Width270Efficient21 = 12,
    Width270Efficient18 = 11,
    Width270Efficient16 = 10
  }
}
