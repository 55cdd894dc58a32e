namespace Velratia.Wrapper.Types
{
    public enum CaseRotorRotorFoilSpacingType
    {
        /// <summary>
        /// Uses the same numbers as CalculationFoilSpacingType, the engine's foil spacing values.
        /// Declaration order does not matter.
        /// </summary>
        OutputVariant5 = 5,
        OutputVariant1 = 1,
        OutputVariant9 = 9,
        OutputVariant3 = 3,
        OutputVariant7 = 7,
        OutputVariant6 = 6,
        OutputVariant8 = 8,
        OutputVariant10 = 10
    }
}
