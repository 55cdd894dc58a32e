/*
 * Imperial flow is shown as CFM (0, the default) or SCFM (1).
 */
namespace SelectVelratia.Domain.Enums
{
  public enum UnitImperialFlowPresentation
  {
    CFM,
    SCFM
  }
}
