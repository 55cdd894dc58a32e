/*
 * Holds the cassette foil spacing codes, cast to int. Each member has the same name and value as
 * in CalculationFoilSpacingType.
 */
namespace Velratia.Wrapper.Types
{
    public enum CassetteRotorFoilSpacingType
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
