/*
 * Four cassette inspection sides: right or left hand, with supply air below or above.
 */
namespace ObveZo.Domain.Types
{
  public enum CassetteInspectionSideType
  {
    RightSupplyAirBelow = 1,
    LeftSupplyAirBelow = 2,
    RightSupplyAirAbove = 3,
    LeftSupplyAirAbove = 4
  }
}
