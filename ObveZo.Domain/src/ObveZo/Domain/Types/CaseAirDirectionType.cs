/*
 * Enumerates eight air-flow arrangements for a case, numbered 1 to 8. There is no zero member, so
 * default(CaseAirDirectionType) matches no named value.
 */
namespace ObveZo.Domain.Types
{
  public enum CaseAirDirectionType
  {
    HorizontalAirFlowTopBottomWithPurgingSector = 1,
    HorizontalAirFlowTopBottomWithoutPurgingSector = 2,
    VerticalAirFlowWithPurgingSector = 3,
    VerticalAirFlowWithoutPurgingSector = 4,
    HorizontalAirFlowSideBySideWithPurgingSector = 5,
    HorizontalAirFlowSideBySideWithoutPurgingSector = 6,
    VerticalAirFlowWithPurgingSectorParallel = 7,
    VerticalAirFlowWithoutPurgingSectorParallel = 8
  }
}
