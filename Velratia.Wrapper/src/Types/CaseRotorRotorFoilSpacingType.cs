namespace Velratia.Wrapper.Types
{
    public enum CaseRotorRotorFoilSpacingType
    {
        /// <summary>
        /// These numbers differ from CalculationFoilSpacingType for the same names, so do not cast
        /// between the two.
        /// </summary>
        OutputVariant5 = 1,
        OutputVariant1 = 2,
        OutputVariant9 = 5,
        OutputVariant3 = 6,
        OutputVariant7 = 8,
        OutputVariant6 = 6,
        OutputVariant8 = 8,
        OutputVariant10 = 10
    }
}
