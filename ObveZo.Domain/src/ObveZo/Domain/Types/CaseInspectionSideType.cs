/*
 * Encodes case inspection sides as two-digit codes: the tens digit picks the hand and the
 * supply-air position, and the units digit picks where inspection sits. Units 0 is the gable, 1
 * the right-hand front panel, 2 the left-hand front panel and 3 the front panel on both sides, and
 * every tens group from 1 to 8 uses all four. For example, 42 is tens 4 (left-hand, supply air
 * above) and units 2 (inspection in the left-hand front panel).
 */
namespace ObveZo.Domain.Types
{
  public enum CaseInspectionSideType
  {
    /// <summary>
    /// Tens 1 to 4 cover supply air below, then above, alternating right-hand and left-hand.
    /// </summary>
    RightHandSupplyAirBelowInspectionInGable = 10,
    RightHandSupplyAirBelowInspectionInRightHandFrontPanel = 11,
    RightHandSupplyAirBelowInspectionInLeftHandFrontPanel = 12,
    RightHandSupplyAirBelowInspectionInFrontPanelBothSides = 13,
    LeftHandSupplyAirBelowInspectionInGable = 20,
    LeftHandSupplyAirBelowInspectionInRightHandFrontPanel = 21,
    LeftHandSupplyAirBelowInspectionInLeftHandFrontPanel = 22,
    LeftHandSupplyAirBelowInspectionInFrontPanelBothSides = 23,
    RightHandSupplyAirAboveInspectionInGable = 30,
    RightHandSupplyAirAboveInspectionInRightHandFrontPanel = 31,
    RightHandSupplyAirAboveInspectionInLeftHandFrontPanel = 32,
    RightHandSupplyAirAboveInspectionInFrontPanelBothSides = 33,
    LeftHandSupplyAirAboveInspectionInGable = 40,
    LeftHandSupplyAirAboveInspectionInRightHandFrontPanel = 41,
    LeftHandSupplyAirAboveInspectionInLeftHandFrontPanel = 42,
    LeftHandSupplyAirAboveInspectionInFrontPanelBothSides = 43,
    /// <summary>
    /// Tens 5 to 8 are side-by-side layouts, with supply air at the inspection side (5, 6) or at
    /// the rear side (7, 8).
    /// </summary>
    RightHandSideBySideSupplyAirAtInspectionSideInspectionInGable = 50,
    RightHandSideBySideSupplyAirAtInspectionSideInspectionInRightHandFrontPanel = 51,
    RightHandSideBySideSupplyAirAtInspectionSideInspectionInLeftHandFrontPanel = 52,
    RightHandSideBySideSupplyAirAtInspectionSideInspectionInFrontPanelBothSides = 53,
    LeftHandSideBySideSupplyAirAtInspectionSideInspectionInGable = 60,
    LeftHandSideBySideSupplyAirAtInspectionSideInspectionInRightHandfrontpanel = 61,
    LeftHandSideBySideSupplyAirAtInspectionSideInspectionInLeftHandFrontPanel = 62,
    LeftHandSideBySideSupplyAirAtInspectionSideInspectionInFrontPanelBothSides = 63,
    RightHandSideBySideSupplyAirAtRearSideInspectionInGable = 70,
    RightHandSideBySideSupplyAirAtRearSideInspectionInRightHandFrontPanel = 71,
    RightHandSideBySideSupplyAirAtRearSideInspectionInLeftHandFrontPanel = 72,
    RightHandSideBySideSupplyAirAtRearSideInspectionInFrontPanelBothSides = 73,
    LeftHandSideBySideSupplyAirAtRearSideInspectionInGable = 80,
    LeftHandSideBySideSupplyAirAtRearSideInspectionInRightHandFrontPanel = 81,
    LeftHandSideBySideSupplyAirAtRearSideInspectionInLeftHandFrontPanel = 82,
    LeftHandSideBySideSupplyAirAtRearSideInspectionInFrontPanelBothSides = 83
  }
}
