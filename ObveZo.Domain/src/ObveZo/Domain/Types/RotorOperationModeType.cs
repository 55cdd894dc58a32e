/*
 * Rotor operating mode: heat recovery is 1 and cooling recovery is 2.
 */
namespace ObveZo.Domain.Types
{
  public enum RotorOperationModeType
  {
    HeatRecovery = 1,
    CoolingRecovery = 2
  }
}
