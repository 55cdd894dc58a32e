/*
 * Names the two operation modes, heat recovery (1) and cooling recovery (2).
 */
namespace Velratia.Wrapper.Types
{
    public enum SeparateRotorOperationModeType
    {
        HeatRecovery = 1, //Värmeåtervinning
        CoolingRecovery = 2 //Kylåtervinning
    }
}
