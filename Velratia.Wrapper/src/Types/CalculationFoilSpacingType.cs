/*
 * Holds the foil spacing codes, sent as int. Declaration order does not matter because every
 * member has an explicit value.
 */
namespace Velratia.Wrapper.Types
{
    public enum CalculationFoilSpacingType
    {
        OutputVariant1 = 1,
        OutputVariant3 = 3,
        OutputVariant5 = 5,
        OutputVariant7 = 7,
        OutputVariant9 = 9,
        OutputVariant6 = 6,
        OutputVariant8 = 8,
        OutputVariant10 = 10
    }
}
