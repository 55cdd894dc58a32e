/*
 * Holds the inspection-side codes for cased rotors, cast to int and sent as CaseInspectionSide.
 * Every value has two digits: the tens digit selects the hand and supply-air arrangement, and the
 * units digit selects where inspection takes place.
 */
namespace Velratia.Wrapper.Types
{
    public enum CaseRotorCaseInspectionSideType
    {
        /// <summary>
        /// The units digit means 0 gable, 1 right-hand front panel, 2 left-hand front panel and 3
        /// front panel on both sides, in every group. For example, 42 is left hand, supply air
        /// above, with inspection in the left-hand front panel.
        /// </summary>
        RightHandSupplyAirBelowInspectionInGable = 10,
        RightHandSupplyAirBelowInspectionInRightHandFrontPanel = 11,
        RightHandSupplyAirBelowInspectionInLeftHandFrontPanel = 12,
        RightHandSupplyAirBelowInspectionInFrontPanelBothSides = 13,
        LeftHandSupplyAirBelowInspectionInGable = 20,
        LeftHandSupplyAirBelowInspectionInRightHandFrontPanel = 21,
        LeftHandSupplyAirBelowInspectionInLeftHandFrontPanel = 22,
        LeftHandSupplyAirBelowInspectionInFrontPanelBothSides = 23,
        /// <summary>
        /// Tens digits 1 to 4 are right and left hand with supply air below (1 and 2) or above (3
        /// and 4).
        /// </summary>
        RightHandSupplyAirAboveInspectionInGable = 30,
        RightHandSupplyAirAboveInspectionInRightHandFrontPanel = 31,
        RightHandSupplyAirAboveInspectionInLeftHandFrontPanel = 32,
        RightHandSupplyAirAboveInspectionInFrontPanelBothSides = 33,
        LeftHandSupplyAirAboveInspectionInGable = 40,
        LeftHandSupplyAirAboveInspectionInRightHandFrontPanel = 41,
        LeftHandSupplyAirAboveInspectionInLeftHandFrontPanel = 42,
        LeftHandSupplyAirAboveInspectionInFrontPanelBothSides = 43,
        /// <summary>
        /// Tens digits 5 to 8 are side-by-side layouts. 5 and 6 have supply air at the inspection
        /// side and 7 and 8 at the rear side, with right hand before left hand.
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
        LeftHandSideBySideSupplyAirAtRearSideInspectionInFrontPanelBothSides = 83,
    }
}
