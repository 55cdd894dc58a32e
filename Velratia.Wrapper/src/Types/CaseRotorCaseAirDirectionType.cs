/*
 * Holds the air direction codes, cast to int for cased-rotor ordering. Each odd value has a
 * purging sector, and the next even value is the same layout without one.
 */
namespace Velratia.Wrapper.Types
{
    public enum CaseRotorCaseAirDirectionType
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
