/*
 * Two installation orientations: horizontal airflow is 1 and vertical airflow is 2.
 */
namespace ObveZo.Domain.Types
{
  public enum CaseInstallationType
  {
    HorizontalAirflow = 1,
    VerticalAirflow = 2
  }
}
