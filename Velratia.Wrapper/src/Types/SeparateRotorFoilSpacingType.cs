/*
 * Names foil spacing variants whose values equal their name suffix; 2 and 4 have no member.
 */
namespace Velratia.Wrapper.Types
{
    public enum SeparateRotorFoilSpacingType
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
