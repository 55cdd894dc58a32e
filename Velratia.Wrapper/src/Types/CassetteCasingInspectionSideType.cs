/*
 * Holds the cassette inspection side, sent as an int from 1 to 4.
 */
namespace Velratia.Wrapper.Types
{
    public enum CassetteCasingInspectionSideType
    {
        RightSupplyAirBelow = 1,
        LeftSupplyAirBelow = 2,
        RightSupplyAirAbove = 3,
        LeftSupplyAirAbove = 4
    }
}
