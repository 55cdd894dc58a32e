/*
 * Builds the option lists for a rotor casing: sector count, material, air direction, delivery
 * version, inspection side, installation, drive delivery, drive and case type. Each entry is a
 * VelratiaTypeItem that pairs an enum's integer value with a text key made from the enum member
 * name. Several methods read the current calculation product range from VelratiaContext and switch
 * to a smaller AHRI set. Others filter by rotor size or diameter against inclusive bounds. The
 * class keeps no state and builds a new list on every call, so results follow whatever product
 * range is current when each method runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using SelectVelratia.Domain.Types;
using SelectVelratia.Domain.Enums;


using ObveZo.Domain.VelratiaModels;
using ObveZo.Domain.Types;
using SelectVelratia.Domain.Entities;

namespace ObveZo.Domain.Lookup
{
    /// <summary>
    /// Stateless holder of the lookups, with nothing cached. The only outside input is
    /// VelratiaContext's product range, so calling a method again after the range changes can give
    /// a different list.
    /// </summary>
    public static class CaseLookup
    {
        /// <summary>
        /// Offers sector options that fit rotorSize, using inclusive bounds that differ by product
        /// range. Outside AHRI, 305 gives only six sectors and 310 gives only eight. In AHRI, 300
        /// gives six and 305 gives eight. A size with no matching range, such as 307 outside AHRI,
        /// 302 in AHRI, or anything below 150, gives an empty list rather than an error.
        /// </summary>
        public static List<VelratiaTypeItem> GetSectorizedTypeList(int rotorSize)
        {
            // The product range is read once here and used for the rest of this call.
            var isAHRI = VelratiaContext.GetCurrentCalculationProductRange() == ProductRange.AHRI;

            var result = new List<VelratiaTypeItem>();

            // The non-AHRI branch returns on its own, so the AHRI bounds below only apply when the
            // range is AHRI.
            if (!isAHRI)
            {
                if (rotorSize >= 150 && rotorSize <= 305)
                {
                    // String.Format on an enum value writes the member name, so this key becomes
                    // "Case" followed by the member name, for example CaseSixSectors. Renaming the
                    // enum member changes the key.
                    result.Add(new VelratiaTypeItem((int)CaseSectorizedType.SixSectors, String.Format("Case{0}", CaseSectorizedType.SixSectors)));
                }

                if (rotorSize >= 310 && rotorSize <= 500)
                {
                    result.Add(new VelratiaTypeItem((int)CaseSectorizedType.EightSectors, String.Format("Case{0}", CaseSectorizedType.EightSectors)));
                }
                return result;
            }

            // AHRI bounds are narrower and start higher, at 255 to 300 for six sectors and 305 to
            // 420 for eight. Keys here use the "CaseAHRI" prefix, which keeps them separate from
            // the non-AHRI keys for the same enum value.
            if (rotorSize >= 255 && rotorSize <= 300)
            {
                result.Add(new VelratiaTypeItem((int)CaseSectorizedType.SixSectors, String.Format("CaseAHRI{0}", CaseSectorizedType.SixSectors)));
            }

            if (rotorSize >= 305 && rotorSize <= 420)
            {
                result.Add(new VelratiaTypeItem((int)CaseSectorizedType.EightSectors, String.Format("CaseAHRI{0}", CaseSectorizedType.EightSectors)));
            }
            return result;
        }


        /// <summary>
        /// Returns the same six materials on every call, with no check on product range or size.
        /// The order is galvanised, AISI 304 and AISI 316L, first uninsulated and then insulated,
        /// and callers see them in that order.
        /// </summary>
        public static List<VelratiaTypeItem> GetMaterialTypeList()
        {
            var result = new List<VelratiaTypeItem>()
                    {
                        new VelratiaTypeItem((int)CaseMaterialType.GalvanisedUninsulated, String.Format("Case{0}", CaseMaterialType.GalvanisedUninsulated)),
                        new VelratiaTypeItem((int)CaseMaterialType.StainlessAisi304Uninsulated, String.Format("Case{0}", CaseMaterialType.StainlessAisi304Uninsulated)),
                        new VelratiaTypeItem((int)CaseMaterialType.StainlessAisi316LUninsulated, String.Format("Case{0}", CaseMaterialType.StainlessAisi316LUninsulated)),
                        new VelratiaTypeItem((int)CaseMaterialType.GalvanisedInsulated, String.Format("Case{0}", CaseMaterialType.GalvanisedInsulated)),
                        new VelratiaTypeItem((int)CaseMaterialType.StainlessAisi304Insulated, String.Format("Case{0}", CaseMaterialType.StainlessAisi304Insulated)),
                        new VelratiaTypeItem((int)CaseMaterialType.StainlessAisi316LInsulated, String.Format("Case{0}", CaseMaterialType.StainlessAisi316LInsulated)),
                    };

            return result;
        }


        /// <summary>
        /// AHRI is limited to the two top/bottom horizontal airflow options, while other ranges get
        /// all eight directions. Both branches use the plain "Case" prefix, unlike the sector and
        /// delivery lists. The integer value of the chosen direction is what
        /// GetInspectionSideTypeList later uses to pick its list.
        /// </summary>
        public static List<VelratiaTypeItem> GetAirDirectionTypeList()
        {
            var isAHRI = VelratiaContext.GetCurrentCalculationProductRange() == ProductRange.AHRI;

            if (isAHRI)
            {
                return new List<VelratiaTypeItem>()
                    {
                        new VelratiaTypeItem((int)CaseAirDirectionType.HorizontalAirFlowTopBottomWithPurgingSector, String.Format("Case{0}", CaseAirDirectionType.HorizontalAirFlowTopBottomWithPurgingSector)),
                        new VelratiaTypeItem((int)CaseAirDirectionType.HorizontalAirFlowTopBottomWithoutPurgingSector, String.Format("Case{0}", CaseAirDirectionType.HorizontalAirFlowTopBottomWithoutPurgingSector)),
                    };
            }

            return new List<VelratiaTypeItem>()
                    {
                        new VelratiaTypeItem((int)CaseAirDirectionType.HorizontalAirFlowTopBottomWithPurgingSector, String.Format("Case{0}", CaseAirDirectionType.HorizontalAirFlowTopBottomWithPurgingSector)),
                        new VelratiaTypeItem((int)CaseAirDirectionType.HorizontalAirFlowTopBottomWithoutPurgingSector, String.Format("Case{0}", CaseAirDirectionType.HorizontalAirFlowTopBottomWithoutPurgingSector)),
                        new VelratiaTypeItem((int)CaseAirDirectionType.VerticalAirFlowWithPurgingSector, String.Format("Case{0}", CaseAirDirectionType.VerticalAirFlowWithPurgingSector)),
                        new VelratiaTypeItem((int)CaseAirDirectionType.VerticalAirFlowWithoutPurgingSector, String.Format("Case{0}", CaseAirDirectionType.VerticalAirFlowWithoutPurgingSector)),
                        new VelratiaTypeItem((int)CaseAirDirectionType.HorizontalAirFlowSideBySideWithPurgingSector, String.Format("Case{0}", CaseAirDirectionType.HorizontalAirFlowSideBySideWithPurgingSector)),
                        new VelratiaTypeItem((int)CaseAirDirectionType.HorizontalAirFlowSideBySideWithoutPurgingSector, String.Format("Case{0}", CaseAirDirectionType.HorizontalAirFlowSideBySideWithoutPurgingSector)),
                        new VelratiaTypeItem((int)CaseAirDirectionType.VerticalAirFlowWithPurgingSectorParallel, String.Format("Case{0}", CaseAirDirectionType.VerticalAirFlowWithPurgingSectorParallel)),
                        new VelratiaTypeItem((int)CaseAirDirectionType.VerticalAirFlowWithoutPurgingSectorParallel, String.Format("Case{0}", CaseAirDirectionType.VerticalAirFlowWithoutPurgingSectorParallel)),
                    };
        }


        /// <summary>
        /// Offers delivery versions for rotorSize, and the ranges overlap, so one size can give
        /// several items. Outside AHRI, 200 gives one-piece (60 or more and under 250), split (150
        /// to 500) and assembled split (150 to 290). The size 260 gives split and assembled split,
        /// and 300 gives split only.
        /// </summary>
        public static List<VelratiaTypeItem> GetCaseDeliveryVersionTypeList(int rotorSize)
        {
            // Read once per call, like the other product-range checks in this class.
            var isAHRI = VelratiaContext.GetCurrentCalculationProductRange() == ProductRange.AHRI;

            var result = new List<VelratiaTypeItem>();

            if (!isAHRI)
            {
                // This upper bound is exclusive (under 250), while every other bound in this
                // method is inclusive. A rotor size of exactly 250 therefore gets no one-piece
                // option.
                if (rotorSize >= 60 && rotorSize < 250)
                {
                    result.Add(new VelratiaTypeItem((int)CaseDeliveryVersionType.OnePieceCasing, String.Format("Case{0}", CaseDeliveryVersionType.OnePieceCasing)));
                }

                // Sizes below 60 or above 500 match none of the non-AHRI ranges and give an empty
                // list.
                if (rotorSize >= 150 && rotorSize <= 500)
                {
                    result.Add(new VelratiaTypeItem((int)CaseDeliveryVersionType.SplitCasing, String.Format("Case{0}", CaseDeliveryVersionType.SplitCasing)));
                }
                if (rotorSize >= 150 && rotorSize <= 290)
                {
                    result.Add(new VelratiaTypeItem((int)CaseDeliveryVersionType.AssembledSplitCasing, String.Format("Case{0}", CaseDeliveryVersionType.AssembledSplitCasing)));
                }

            }
            else
            {
                // The AHRI branch never offers one-piece casing. The size 260 gives split and
                // assembled split, 300 gives split only, and anything under 255 gives an empty
                // list. Keys carry the "CaseAHRI" prefix.
                if (rotorSize >= 255 && rotorSize <= 420)
                {
                    result.Add(new VelratiaTypeItem((int)CaseDeliveryVersionType.SplitCasing, String.Format("CaseAHRI{0}", CaseDeliveryVersionType.SplitCasing)));
                }
                if (rotorSize >= 255 && rotorSize <= 290)
                {
                    result.Add(new VelratiaTypeItem((int)CaseDeliveryVersionType.AssembledSplitCasing, String.Format("CaseAHRI{0}", CaseDeliveryVersionType.AssembledSplitCasing)));
                }
            }

            return result;
        }


        /// <summary>
        /// Picks inspection-side options from the numeric value of the air direction alone and
        /// ignores the product range. Values 1 to 4 give sixteen options: supply air below or
        /// above, right- or left-handed, each with the inspection in the gable, the right-hand
        /// front panel, the left-hand front panel or both panels. Values 5 to 8 give sixteen
        /// side-by-side options. Any other value, including 0 or anything above 8, gives an empty
        /// list.
        /// </summary>
        public static List<VelratiaTypeItem> GetInspectionSideTypeList(CaseAirDirectionType directionType)
        {
            // The comparison uses the underlying integer, so these ranges depend on the enum's
            // numbering and not on member names. Renumbering CaseAirDirectionType would move
            // directions between the two lists.
            var intValue = (int)directionType;

            if (intValue >= 1 && intValue <= 4)
            {
                return new List<VelratiaTypeItem>()
                    {
                        //RightHandSupplyAirBelowInspection
                        new VelratiaTypeItem((int)CaseInspectionSideType.RightHandSupplyAirBelowInspectionInGable, String.Format("Case{0}", CaseInspectionSideType.RightHandSupplyAirBelowInspectionInGable)),
                        new VelratiaTypeItem((int)CaseInspectionSideType.RightHandSupplyAirBelowInspectionInRightHandFrontPanel, String.Format("Case{0}",   CaseInspectionSideType.RightHandSupplyAirBelowInspectionInRightHandFrontPanel)),
                        new VelratiaTypeItem((int)CaseInspectionSideType.RightHandSupplyAirBelowInspectionInLeftHandFrontPanel,  String.Format("Case{0}",   CaseInspectionSideType.RightHandSupplyAirBelowInspectionInLeftHandFrontPanel)),
                        new VelratiaTypeItem((int)CaseInspectionSideType.RightHandSupplyAirBelowInspectionInFrontPanelBothSides,  String.Format("Case{0}",   CaseInspectionSideType.RightHandSupplyAirBelowInspectionInFrontPanelBothSides)),
                        //LeftHandSupplyAirBelowInspection
                        new VelratiaTypeItem((int)CaseInspectionSideType.LeftHandSupplyAirBelowInspectionInGable, String.Format("Case{0}", CaseInspectionSideType.LeftHandSupplyAirBelowInspectionInGable)),
                        new VelratiaTypeItem((int)CaseInspectionSideType.LeftHandSupplyAirBelowInspectionInRightHandFrontPanel, String.Format("Case{0}",   CaseInspectionSideType.LeftHandSupplyAirBelowInspectionInRightHandFrontPanel)),
                        new VelratiaTypeItem((int)CaseInspectionSideType.LeftHandSupplyAirBelowInspectionInLeftHandFrontPanel,  String.Format("Case{0}",   CaseInspectionSideType.LeftHandSupplyAirBelowInspectionInLeftHandFrontPanel)),
                        new VelratiaTypeItem((int)CaseInspectionSideType.LeftHandSupplyAirBelowInspectionInFrontPanelBothSides,  String.Format("Case{0}",   CaseInspectionSideType.LeftHandSupplyAirBelowInspectionInFrontPanelBothSides)),
                        //RightHandSupplyAirAboveInspection
                        new VelratiaTypeItem((int)CaseInspectionSideType.RightHandSupplyAirAboveInspectionInGable, String.Format("Case{0}", CaseInspectionSideType.RightHandSupplyAirAboveInspectionInGable)),
                        new VelratiaTypeItem((int)CaseInspectionSideType.RightHandSupplyAirAboveInspectionInRightHandFrontPanel, String.Format("Case{0}",   CaseInspectionSideType.RightHandSupplyAirAboveInspectionInRightHandFrontPanel)),
                        new VelratiaTypeItem((int)CaseInspectionSideType.RightHandSupplyAirAboveInspectionInLeftHandFrontPanel,  String.Format("Case{0}",   CaseInspectionSideType.RightHandSupplyAirAboveInspectionInLeftHandFrontPanel)),
                        new VelratiaTypeItem((int)CaseInspectionSideType.RightHandSupplyAirAboveInspectionInFrontPanelBothSides,  String.Format("Case{0}",   CaseInspectionSideType.RightHandSupplyAirAboveInspectionInFrontPanelBothSides)),
                        //LeftHandSupplyAirAboveInspection
                        new VelratiaTypeItem((int)CaseInspectionSideType.LeftHandSupplyAirAboveInspectionInGable, String.Format("Case{0}", CaseInspectionSideType.LeftHandSupplyAirAboveInspectionInGable)),
                        new VelratiaTypeItem((int)CaseInspectionSideType.LeftHandSupplyAirAboveInspectionInRightHandFrontPanel, String.Format("Case{0}",   CaseInspectionSideType.LeftHandSupplyAirAboveInspectionInRightHandFrontPanel)),
                        new VelratiaTypeItem((int)CaseInspectionSideType.LeftHandSupplyAirAboveInspectionInLeftHandFrontPanel,  String.Format("Case{0}",   CaseInspectionSideType.LeftHandSupplyAirAboveInspectionInLeftHandFrontPanel)),
                        new VelratiaTypeItem((int)CaseInspectionSideType.LeftHandSupplyAirAboveInspectionInFrontPanelBothSides,  String.Format("Case{0}",   CaseInspectionSideType.LeftHandSupplyAirAboveInspectionInFrontPanelBothSides)),
                    };
            }
            else if (intValue >= 5 && intValue <= 8)
            {
                // Side-by-side options come in four blocks of four: right-hand then left-hand with
                // supply air at the inspection side, then right-hand then left-hand with supply
                // air at the rear side. Each block lists gable, right-hand panel, left-hand panel
                // and both panels. One key keeps the enum member's lower-case "frontpanel"
                // spelling, because the key is taken straight from the member name.
                return new List<VelratiaTypeItem>()
                    {
                        new VelratiaTypeItem((int)CaseInspectionSideType.RightHandSideBySideSupplyAirAtInspectionSideInspectionInGable, String.Format("Case{0}", CaseInspectionSideType.RightHandSideBySideSupplyAirAtInspectionSideInspectionInGable)),
                        new VelratiaTypeItem((int)CaseInspectionSideType.RightHandSideBySideSupplyAirAtInspectionSideInspectionInRightHandFrontPanel, String.Format("Case{0}",   CaseInspectionSideType.RightHandSideBySideSupplyAirAtInspectionSideInspectionInRightHandFrontPanel)),
                        new VelratiaTypeItem((int)CaseInspectionSideType.RightHandSideBySideSupplyAirAtInspectionSideInspectionInLeftHandFrontPanel,  String.Format("Case{0}",   CaseInspectionSideType.RightHandSideBySideSupplyAirAtInspectionSideInspectionInLeftHandFrontPanel)),
                        new VelratiaTypeItem((int)CaseInspectionSideType.RightHandSideBySideSupplyAirAtInspectionSideInspectionInFrontPanelBothSides,  String.Format("Case{0}",   CaseInspectionSideType.RightHandSideBySideSupplyAirAtInspectionSideInspectionInFrontPanelBothSides)),
                        new VelratiaTypeItem((int)CaseInspectionSideType.LeftHandSideBySideSupplyAirAtInspectionSideInspectionInGable, String.Format("Case{0}", CaseInspectionSideType.LeftHandSideBySideSupplyAirAtInspectionSideInspectionInGable)),
                        new VelratiaTypeItem((int)CaseInspectionSideType.LeftHandSideBySideSupplyAirAtInspectionSideInspectionInRightHandfrontpanel, String.Format("Case{0}",   CaseInspectionSideType.LeftHandSideBySideSupplyAirAtInspectionSideInspectionInRightHandfrontpanel)),
                        new VelratiaTypeItem((int)CaseInspectionSideType.LeftHandSideBySideSupplyAirAtInspectionSideInspectionInLeftHandFrontPanel,  String.Format("Case{0}",   CaseInspectionSideType.LeftHandSideBySideSupplyAirAtInspectionSideInspectionInLeftHandFrontPanel)),
                        new VelratiaTypeItem((int)CaseInspectionSideType.LeftHandSideBySideSupplyAirAtInspectionSideInspectionInFrontPanelBothSides,  String.Format("Case{0}",   CaseInspectionSideType.LeftHandSideBySideSupplyAirAtInspectionSideInspectionInFrontPanelBothSides)),
                        new VelratiaTypeItem((int)CaseInspectionSideType.RightHandSideBySideSupplyAirAtRearSideInspectionInGable, String.Format("Case{0}", CaseInspectionSideType.RightHandSideBySideSupplyAirAtRearSideInspectionInGable)),
                        new VelratiaTypeItem((int)CaseInspectionSideType.RightHandSideBySideSupplyAirAtRearSideInspectionInRightHandFrontPanel, String.Format("Case{0}",   CaseInspectionSideType.RightHandSideBySideSupplyAirAtRearSideInspectionInRightHandFrontPanel)),
                        new VelratiaTypeItem((int)CaseInspectionSideType.RightHandSideBySideSupplyAirAtRearSideInspectionInLeftHandFrontPanel,  String.Format("Case{0}",   CaseInspectionSideType.RightHandSideBySideSupplyAirAtRearSideInspectionInLeftHandFrontPanel)),
                        new VelratiaTypeItem((int)CaseInspectionSideType.RightHandSideBySideSupplyAirAtRearSideInspectionInFrontPanelBothSides,  String.Format("Case{0}",   CaseInspectionSideType.RightHandSideBySideSupplyAirAtRearSideInspectionInFrontPanelBothSides)),
                        //LeftHandSideBySideSupplyAirAtRearSideInspection
                        new VelratiaTypeItem((int)CaseInspectionSideType.LeftHandSideBySideSupplyAirAtRearSideInspectionInGable, String.Format("Case{0}", CaseInspectionSideType.LeftHandSideBySideSupplyAirAtRearSideInspectionInGable)),
                        new VelratiaTypeItem((int)CaseInspectionSideType.LeftHandSideBySideSupplyAirAtRearSideInspectionInRightHandFrontPanel, String.Format("Case{0}",   CaseInspectionSideType.LeftHandSideBySideSupplyAirAtRearSideInspectionInRightHandFrontPanel)),
                        new VelratiaTypeItem((int)CaseInspectionSideType.LeftHandSideBySideSupplyAirAtRearSideInspectionInLeftHandFrontPanel,  String.Format("Case{0}",   CaseInspectionSideType.LeftHandSideBySideSupplyAirAtRearSideInspectionInLeftHandFrontPanel)),
                        new VelratiaTypeItem((int)CaseInspectionSideType.LeftHandSideBySideSupplyAirAtRearSideInspectionInFrontPanelBothSides,  String.Format("Case{0}",   CaseInspectionSideType.LeftHandSideBySideSupplyAirAtRearSideInspectionInFrontPanelBothSides)),
                    };
            }
            else return new List<VelratiaTypeItem>();
        }

        /// <summary>
        /// Returns horizontal and then vertical airflow on every call, with no check on size or
        /// product range.
        /// </summary>
        public static List<VelratiaTypeItem> GetInstallationTypeList()
        {
            var result = new List<VelratiaTypeItem>()
            {
                new VelratiaTypeItem((int)CaseInstallationType.HorizontalAirflow, String.Format("Case{0}", CaseInstallationType.HorizontalAirflow)),
                new VelratiaTypeItem((int)CaseInstallationType.VerticalAirflow, String.Format("Case{0}",   CaseInstallationType.VerticalAirflow)),
            };

            return result;
        }

        /// <summary>
        /// Returns mounted and then unmounted, delivered separately, on every call, with no check
        /// on size or product range.
        /// </summary>
        public static List<VelratiaTypeItem> GetDriveDeliveryVersionTypeList()
        {
            var result = new List<VelratiaTypeItem>()
                    {
                        new VelratiaTypeItem((int)CaseDriveDeliveryVersionType.Mounted, String.Format("Case{0}", CaseDriveDeliveryVersionType.Mounted)),
                        new VelratiaTypeItem((int)CaseDriveDeliveryVersionType.UnmountedDeliveredSeparately, String.Format("Case{0}", CaseDriveDeliveryVersionType.UnmountedDeliveredSeparately)),
                    };
            return result;
        }

        /// <summary>
        /// Filters drive options by diameter against inclusive bounds and does not consult the
        /// product range. Diameter 300 gives heat recovery (150 to 420), cooling recovery and
        /// variable speed standard (255 to 340). Diameter 400 gives heat recovery, cooling recovery
        /// and the frequency inverter (345 to 420). Diameter 100 or 342 gives less: cooling
        /// recovery alone for 100, and heat and cooling recovery for 342.
        /// </summary>
        public static List<VelratiaTypeItem> GetDriveTypeList(int diameter)
        {
            var result = new List<VelratiaTypeItem>();

            if (diameter >= 150 && diameter <= 420)
            {
                result.Add(new VelratiaTypeItem((int)CaseDriveType.ConstantSpeedHeatRecovery3X220And50Hz, String.Format("Case{0}", CaseDriveType.ConstantSpeedHeatRecovery3X220And50Hz)));
            }

            // Added with no size check, so the returned list is never empty and always includes
            // this constant-speed cooling recovery option, even for sizes outside every other
            // range.
            result.Add(new VelratiaTypeItem((int)CaseDriveType.ConstantSpeedCoolingRecovery3X220And50Hz, String.Format("Case{0}", CaseDriveType.ConstantSpeedCoolingRecovery3X220And50Hz)));

            if (diameter >= 255 && diameter <= 340)
            {
                result.Add(new VelratiaTypeItem((int)CaseDriveType.VariableSpeedStandardInclRotMonitor1X220to240VAnd50to60Hz, String.Format("Case{0}", CaseDriveType.VariableSpeedStandardInclRotMonitor1X220to240VAnd50to60Hz)));
            }

            if (diameter >= 345 && diameter <= 420)
            {
                result.Add(new VelratiaTypeItem((int)CaseDriveType.VariableSpeedFrequencyInverterWithSpeedDetector, String.Format("Case{0}", CaseDriveType.VariableSpeedFrequencyInverterWithSpeedDetector)));
            }

            return result;
        }

        /// <summary>
        /// Returns a single case type chosen by product range: POSA for AHRI and PUMO otherwise.
        /// Both use the plain "Case" prefix, so the AHRI key is CasePOSA and not a "CaseAHRI" form.
        /// </summary>
        public static List<VelratiaTypeItem> GetCaseTypeList()
        {
            if (VelratiaContext.GetCurrentCalculationProductRange() == ProductRange.AHRI)
            {
                return new List<VelratiaTypeItem>()
                    {
                        new VelratiaTypeItem((int)CaseType.POSA, String.Format("Case{0}", CaseType.POSA)),
                    };
            }
            return new List<VelratiaTypeItem>()
                    {
                        new VelratiaTypeItem((int)CaseType.PUMO, String.Format("Case{0}", CaseType.PUMO)),
                    };
        }
    }
}
