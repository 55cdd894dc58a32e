/*
 * Converts the domain's own option enums into the matching enums of the wrapper types namespace,
 * aliased here as velratia. Each static method is one switch that returns a fixed target member
 * for each listed source member, and throws for anything else. The methods share no state, do not
 * call each other, and can be called in any order. Methods prefixed Calc, Puml, Pumr and Purr
 * return Calculation, SeparateRotor, CaseRotor and Cassette wrapper enums respectively.
 * VelratiaDesignType and VelratiaFoilSpacingType each feed several of these families, so a new
 * member in either source enum needs a case in every switch that takes it.
 */
using System;
using ObveZo.Domain.Types;
using velratia = Velratia.Wrapper.Types;

namespace ObveZo.Domain.Mappers
{
    /// <summary>
    /// Static and internal, so it holds no instance state and is reachable only inside this
    /// assembly. Every mapping is a pure function of its arguments, so repeated calls with the same
    /// value always give the same result.
    /// </summary>
    internal static class TypeMapper
    {
        /// <summary>
        /// Maps the seven listed VelratiaDesignType members to CalculationDesignType. Any other
        /// value reaches the default branch and throws, including an integer cast to the enum that
        /// matches no named member. PumlDesignType and PumrDesignType cover the same seven source
        /// members.
        /// </summary>
        internal static velratia.CalculationDesignType CalcDesignType(VelratiaDesignType calcDesignType)
        {
            switch (calcDesignType)
            {
                case VelratiaDesignType.RegAsorp: return velratia.CalculationDesignType.RegAsorp;
                case VelratiaDesignType.NonHygroscopic: return velratia.CalculationDesignType.NonHygroscopic;
                case VelratiaDesignType.NonHygroscopicEdgeReinforced: return velratia.CalculationDesignType.NonHygroscopicEdgeReinforced;
                case VelratiaDesignType.NonHygroscopicEpoxy: return velratia.CalculationDesignType.NonHygroscopicEpoxy;
                // The calculation enum has no Mimezo prefix, so MimezoSorption maps to plain
                // Sorption. PumrDesignType keeps the prefix on its target instead.
                case VelratiaDesignType.MimezoSorption: return velratia.CalculationDesignType.Sorption;
                // The edge-reinforced sorption variant likewise loses the Mimezo prefix in the
                // target enum.
                case VelratiaDesignType.MimezoSorptionEdgeReinforced: return velratia.CalculationDesignType.SorptionEdgeReinforced;
                case VelratiaDesignType.RegAsorpEdgeReinforced: return velratia.CalculationDesignType.RegAsorpEdgeReinforced;
                default:
                    // Throws a bare System.Exception with no message. A caller that catches only a
                    // narrower type, such as ArgumentException or InvalidOperationException, will
                    // not catch it.
                    throw new Exception();
            }
        }

        /// <summary>
        /// The target members do not carry the source height or width in their names. The pairing
        /// exists only in these cases, for example Height17 gives OutputVariant5 and Height265
        /// gives OutputVariant1. PumlFoilSpacingType, PumrFoilSpacingType and PurrFoilSpacingType
        /// repeat the same pairing, so changing one case here without changing the others makes the
        /// families disagree for the same input.
        /// </summary>
        internal static velratia.CalculationFoilSpacingType CalcFoilSpacingType(VelratiaFoilSpacingType calcFoilSpacingType)
        {
            switch (calcFoilSpacingType)
            {
                // Height17 pairs with OutputVariant5. The same pair appears in the Puml, Pumr and
                // Purr foil spacing switches.
                case VelratiaFoilSpacingType.Height17: return velratia.CalculationFoilSpacingType.OutputVariant5;
                // Height265 pairs with OutputVariant1 in every foil spacing switch in this class.
                case VelratiaFoilSpacingType.Height265: return velratia.CalculationFoilSpacingType.OutputVariant1;
                case VelratiaFoilSpacingType.Height14: return velratia.CalculationFoilSpacingType.OutputVariant9;
                case VelratiaFoilSpacingType.Height20: return velratia.CalculationFoilSpacingType.OutputVariant3;
                case VelratiaFoilSpacingType.Height155: return velratia.CalculationFoilSpacingType.OutputVariant7;
                // The three Width270 members pair with OutputVariant6, OutputVariant8 and
                // OutputVariant10, for Efficient21, Efficient18 and Efficient16 in that order.
                case VelratiaFoilSpacingType.Width270Efficient21: return velratia.CalculationFoilSpacingType.OutputVariant6;
                case VelratiaFoilSpacingType.Width270Efficient18: return velratia.CalculationFoilSpacingType.OutputVariant8;
                case VelratiaFoilSpacingType.Width270Efficient16: return velratia.CalculationFoilSpacingType.OutputVariant10;
                default:
                    // Eight source members are handled. Any other foil spacing value throws.
                    throw new Exception();
            }
        }

        /// <summary>
        /// Mirrors CalcDesignType case for case, but returns SeparateRotorDesignType. The target
        /// member names match the calculation enum's, including Sorption without the Mimezo prefix.
        /// </summary>
        internal static velratia.SeparateRotorDesignType PumlDesignType(VelratiaDesignType pumlDesignType)
        {
            switch (pumlDesignType)
            {
                case VelratiaDesignType.RegAsorp: return velratia.SeparateRotorDesignType.RegAsorp;
                case VelratiaDesignType.NonHygroscopic: return velratia.SeparateRotorDesignType.NonHygroscopic;
                case VelratiaDesignType.NonHygroscopicEdgeReinforced: return velratia.SeparateRotorDesignType.NonHygroscopicEdgeReinforced;
                case VelratiaDesignType.NonHygroscopicEpoxy: return velratia.SeparateRotorDesignType.NonHygroscopicEpoxy;
                // As in CalcDesignType, both MimezoSorption members lose their prefix in the
                // SeparateRotor enum.
                case VelratiaDesignType.MimezoSorption: return velratia.SeparateRotorDesignType.Sorption;
                case VelratiaDesignType.MimezoSorptionEdgeReinforced: return velratia.SeparateRotorDesignType.SorptionEdgeReinforced;
                case VelratiaDesignType.RegAsorpEdgeReinforced: return velratia.SeparateRotorDesignType.RegAsorpEdgeReinforced;
                default:
                    // An unlisted design type throws here just as it does in CalcDesignType, so
                    // the two stay equally strict.
                    throw new Exception();
            }
        }

        /// <summary>
        /// Returns SeparateRotorFoilSpacingType and keeps the same source-to-variant pairing as
        /// CalcFoilSpacingType, for example Height14 gives OutputVariant9 and Height20 gives
        /// OutputVariant3.
        /// </summary>
        internal static velratia.SeparateRotorFoilSpacingType PumlFoilSpacingType(VelratiaFoilSpacingType pumlFoilSpacingType)
        {
            switch (pumlFoilSpacingType)
            {
                case VelratiaFoilSpacingType.Height17: return velratia.SeparateRotorFoilSpacingType.OutputVariant5;
                case VelratiaFoilSpacingType.Height265: return velratia.SeparateRotorFoilSpacingType.OutputVariant1;
                case VelratiaFoilSpacingType.Height14: return velratia.SeparateRotorFoilSpacingType.OutputVariant9;
                case VelratiaFoilSpacingType.Height20: return velratia.SeparateRotorFoilSpacingType.OutputVariant3;
                // Height155 pairs with OutputVariant7 here and in the other three foil spacing
                // switches.
                case VelratiaFoilSpacingType.Height155: return velratia.SeparateRotorFoilSpacingType.OutputVariant7;
                case VelratiaFoilSpacingType.Width270Efficient21: return velratia.SeparateRotorFoilSpacingType.OutputVariant6;
                case VelratiaFoilSpacingType.Width270Efficient18: return velratia.SeparateRotorFoilSpacingType.OutputVariant8;
                case VelratiaFoilSpacingType.Width270Efficient16: return velratia.SeparateRotorFoilSpacingType.OutputVariant10;
                default:
                    throw new Exception();
            }
        }

        /// <summary>
        /// Maps the three RotorRotorType members name for name. PumlDesignVariant also reads this
        /// source enum, and treats PUMR differently from the other two.
        /// </summary>
        internal static velratia.SeparateRotorRotorType PumlRotorType(RotorRotorType pumlRotorType)
        {
            switch (pumlRotorType)
            {
                case RotorRotorType.PUML: return velratia.SeparateRotorRotorType.PUML;
                case RotorRotorType.PUMR: return velratia.SeparateRotorRotorType.PUMR;
                case RotorRotorType.PURR: return velratia.SeparateRotorRotorType.PURR;
                default:
                    throw new Exception();
            }
        }

        /// <summary>
        /// Maps the seven RotorSectorizedType members to SeparateRotorSectorizedType. The Pumr
        /// family takes a different source enum, CaseSectorizedType, which has only two cases in
        /// PumrSectorizedType.
        /// </summary>
        internal static velratia.SeparateRotorSectorizedType PumlSectorizedType(RotorSectorizedType pumlSectorizedType)
        {
            switch (pumlSectorizedType)
            {
                // The source spells Sectorised with an s and the target spells Sectorized with a
                // z. Looking up the target by the source member's name, for example with
                // Enum.Parse, would not find it, but this explicit case does.
                case RotorSectorizedType.WoundNotSectorised: return velratia.SeparateRotorSectorizedType.WoundNotSectorized;
                case RotorSectorizedType.TwoSectors: return velratia.SeparateRotorSectorizedType.TwoSectors;
                case RotorSectorizedType.FourSectors: return velratia.SeparateRotorSectorizedType.FourSectors;
                case RotorSectorizedType.SixSectors: return velratia.SeparateRotorSectorizedType.SixSectors;
                case RotorSectorizedType.SixSectorsOneRadial: return velratia.SeparateRotorSectorizedType.SixSectorsOneRadial;
                case RotorSectorizedType.EightSectors: return velratia.SeparateRotorSectorizedType.EightSectors;
                // The target member is named EightSectorsOne1Radial, not EightSectorsOneRadial.
                // Matching by name would fail here too, so the explicit pairing is needed.
                case RotorSectorizedType.EightSectorsOneRadial: return velratia.SeparateRotorSectorizedType.EightSectorsOne1Radial;
                default:
                    throw new Exception();
            }
        }

        /// <summary>
        /// Only HeatRecovery and CoolingRecovery are handled. Any other RotorOperationModeType
        /// value throws.
        /// </summary>
        internal static velratia.SeparateRotorOperationModeType PumlOperationModeType(RotorOperationModeType pumlOperationModeType)
        {
            switch (pumlOperationModeType)
            {
                case RotorOperationModeType.HeatRecovery: return velratia.SeparateRotorOperationModeType.HeatRecovery;
                case RotorOperationModeType.CoolingRecovery: return velratia.SeparateRotorOperationModeType.CoolingRecovery;
                default:
                    throw new Exception();
            }
        }

        /// <summary>
        /// Maps the three RotorPeripheryDesignType members. Standard and ChainDrive keep their
        /// names, while Flat is renamed.
        /// </summary>
        internal static velratia.SeparateRotorPeripheryDesignType PumlPeripheryDesignType(RotorPeripheryDesignType pumlPeripheryDesignType)
        {
            switch (pumlPeripheryDesignType)
            {
                case RotorPeripheryDesignType.Standard: return velratia.SeparateRotorPeripheryDesignType.Standard;
                // Flat maps to FlatSectorisedRotor. This is the one renamed member in this switch.
                case RotorPeripheryDesignType.Flat: return velratia.SeparateRotorPeripheryDesignType.FlatSectorisedRotor;
                case RotorPeripheryDesignType.ChainDrive: return velratia.SeparateRotorPeripheryDesignType.ChainDrive;
                default:
                    throw new Exception();
            }
        }

        /// <summary>
        /// The parameter is named pumlHudDesignType. It is used only as the switch subject, so its
        /// spelling has no effect on the result.
        /// </summary>
        internal static velratia.SeparateRotorHubDesignType PumlHubDesign(RotorHubDesignType pumlHudDesignType)
        {
            switch (pumlHudDesignType)
            {
                case RotorHubDesignType.StandardWithBearings: return velratia.SeparateRotorHubDesignType.StandardWithBearings;
                // The target names drop the word Hub, so Wide200HubWithBearings becomes
                // Wide200WithBearings. The two Wide266 and Wide200 bushing cases follow the same
                // pattern.
                case RotorHubDesignType.Wide200HubWithBearings: return velratia.SeparateRotorHubDesignType.Wide200WithBearings;
                case RotorHubDesignType.Wide200HubWithBushings: return velratia.SeparateRotorHubDesignType.Wide200WithBushings;
                case RotorHubDesignType.Wide266HubWithBushings: return velratia.SeparateRotorHubDesignType.Wide266WithBushings;
                default:
                    throw new Exception();
            }
        }

        /// <summary>
        /// Takes VelratiaMaterialType and returns SeparateRotorCaseMaterialType. The three
        /// uninsulated source members lose the Uninsulated suffix in the target, while the three
        /// insulated members keep their Insulated suffix.
        /// </summary>
        internal static velratia.SeparateRotorCaseMaterialType PumlCasingMaterialType(VelratiaMaterialType pumlMaterialType)
        {
            switch (pumlMaterialType)
            {
                // GalvanisedUninsulated becomes plain Galvanised. PumrMaterialType instead keeps
                // the full GalvanisedUninsulated name on its target.
                case VelratiaMaterialType.GalvanisedUninsulated: return velratia.SeparateRotorCaseMaterialType.Galvanised;
                case VelratiaMaterialType.StainlessAisi304Uninsulated: return velratia.SeparateRotorCaseMaterialType.StainlessAisi304;
                case VelratiaMaterialType.StainlessAisi316LUninsulated: return velratia.SeparateRotorCaseMaterialType.StainlessAisi316L;
                // Insulated members keep their suffix, so GalvanisedInsulated and Galvanised are
                // distinct target values.
                case VelratiaMaterialType.GalvanisedInsulated: return velratia.SeparateRotorCaseMaterialType.GalvanisedInsulated;
                case VelratiaMaterialType.StainlessAisi304Insulated: return velratia.SeparateRotorCaseMaterialType.StainlessAisi304Insulated;
                case VelratiaMaterialType.StainlessAisi316LInsulated: return velratia.SeparateRotorCaseMaterialType.StainlessAisi316LInsulated;
                default:
                    throw new Exception();
            }
        }

        /// <summary>
        /// Handles the assembled and split rotor unit members only. Any other value throws.
        /// </summary>
        internal static velratia.SeparateRotorDeliveryVersionType PumlDeliveryVersionType(RotorDeliveryVersionType pumlDeliveryVersionType)
        {
            switch (pumlDeliveryVersionType)
            {
                case RotorDeliveryVersionType.AssembledRotorUnit: return velratia.SeparateRotorDeliveryVersionType.AssembledRotorUnit;
                case RotorDeliveryVersionType.SplitRotorUnit: return velratia.SeparateRotorDeliveryVersionType.SplitRotorUnit;
                default:
                    throw new Exception();
            }
        }

        /// <summary>
        /// Returns a plain int, not a wrapper enum. The result depends on both the diameter and the
        /// rotor type.
        /// </summary>
        internal static int PumlDesignVariant(int diameter, RotorRotorType rotorType)
        {
            // The && is evaluated before the conditional operator, so the whole condition is
            // tested before choosing 2 or 0. Both bounds are inclusive. For example, PUMR with
            // diameter 250 or 300 gives 2, PUMR with 249 or 301 gives 0, and PUML or PURR with 275
            // gives 0. Negative or zero diameters are not checked and also give 0.
            return rotorType == RotorRotorType.PUMR && (diameter >= 250 && diameter <= 300) ? 2 : 0;
        }

        /// <summary>
        /// The parameter is named pumlDesignType, but the method returns CaseRotorDesignType. It
        /// covers the same seven source members as CalcDesignType and PumlDesignType, though
        /// several target names are reworded.
        /// </summary>
        internal static velratia.CaseRotorDesignType PumrDesignType(VelratiaDesignType pumlDesignType)
        {
            switch (pumlDesignType)
            {
                case VelratiaDesignType.RegAsorp: return velratia.CaseRotorDesignType.RegAsorp;
                // NonHygroscopic gains a Rotor suffix in the CaseRotor enum, unlike the
                // Calculation and SeparateRotor targets.
                case VelratiaDesignType.NonHygroscopic: return velratia.CaseRotorDesignType.NonHygroscopicRotor;
                // The edge-reinforced qualifier moves to the front of the target name. The Epoxy
                // case on the next line is reworded the same way, as
                // EpoxyCoatedNonHygroscopicRotor.
                case VelratiaDesignType.NonHygroscopicEdgeReinforced: return velratia.CaseRotorDesignType.EdgeReinforcedNonHygroscopicRotor;
                case VelratiaDesignType.NonHygroscopicEpoxy: return velratia.CaseRotorDesignType.EpoxyCoatedNonHygroscopicRotor;
                // Here the target keeps the Mimezo prefix, unlike CalcDesignType and
                // PumlDesignType, which map to plain Sorption.
                case VelratiaDesignType.MimezoSorption: return velratia.CaseRotorDesignType.MimezoSorption;
                case VelratiaDesignType.MimezoSorptionEdgeReinforced: return velratia.CaseRotorDesignType.MimezoSorptionEdgeReinforced;
                case VelratiaDesignType.RegAsorpEdgeReinforced: return velratia.CaseRotorDesignType.RegAsorpEdgeReinforced;
                default:
                    throw new Exception();
            }
        }

        /// <summary>
        /// Returns CaseRotorRotorFoilSpacingType, with the same pairing as the other foil spacing
        /// switches. For example, Width270Efficient18 gives OutputVariant8.
        /// </summary>
        internal static velratia.CaseRotorRotorFoilSpacingType PumrFoilSpacingType(VelratiaFoilSpacingType pumlFoilSpacingType)
        {
            switch (pumlFoilSpacingType)
            {
                case VelratiaFoilSpacingType.Height17: return velratia.CaseRotorRotorFoilSpacingType.OutputVariant5;
                case VelratiaFoilSpacingType.Height265: return velratia.CaseRotorRotorFoilSpacingType.OutputVariant1;
                case VelratiaFoilSpacingType.Height14: return velratia.CaseRotorRotorFoilSpacingType.OutputVariant9;
                case VelratiaFoilSpacingType.Height20: return velratia.CaseRotorRotorFoilSpacingType.OutputVariant3;
                case VelratiaFoilSpacingType.Height155: return velratia.CaseRotorRotorFoilSpacingType.OutputVariant7;
                case VelratiaFoilSpacingType.Width270Efficient21: return velratia.CaseRotorRotorFoilSpacingType.OutputVariant6;
                case VelratiaFoilSpacingType.Width270Efficient18: return velratia.CaseRotorRotorFoilSpacingType.OutputVariant8;
                case VelratiaFoilSpacingType.Width270Efficient16: return velratia.CaseRotorRotorFoilSpacingType.OutputVariant10;
                default:
                    throw new Exception();
            }
        }

        /// <summary>
        /// Takes CaseSectorizedType, not RotorSectorizedType, and handles only SixSectors and
        /// EightSectors. Any other value of this enum throws.
        /// </summary>
        internal static velratia.CaseRotorRotorSectorizedType PumrSectorizedType(CaseSectorizedType pumrSectorizedType)
        {
            switch (pumrSectorizedType)
            {
                case CaseSectorizedType.SixSectors: return velratia.CaseRotorRotorSectorizedType.SixSectors;
                case CaseSectorizedType.EightSectors: return velratia.CaseRotorRotorSectorizedType.EightSectors;
                default:
                    throw new Exception();
            }
        }

        /// <summary>
        /// Maps eight CaseAirDirectionType members name for name. The members combine horizontal
        /// top-bottom, horizontal side-by-side and vertical airflow with or without a purging
        /// sector, and the vertical layout also has a Parallel form.
        /// </summary>
        internal static velratia.CaseRotorCaseAirDirectionType PumrAirDirectionType(CaseAirDirectionType pumrAirDirectionType)
        {
            switch (pumrAirDirectionType)
            {
                case CaseAirDirectionType.HorizontalAirFlowTopBottomWithPurgingSector: return velratia.CaseRotorCaseAirDirectionType.HorizontalAirFlowTopBottomWithPurgingSector;
                case CaseAirDirectionType.HorizontalAirFlowTopBottomWithoutPurgingSector: return velratia.CaseRotorCaseAirDirectionType.HorizontalAirFlowTopBottomWithoutPurgingSector;
                case CaseAirDirectionType.VerticalAirFlowWithPurgingSector: return velratia.CaseRotorCaseAirDirectionType.VerticalAirFlowWithPurgingSector;
                case CaseAirDirectionType.VerticalAirFlowWithoutPurgingSector: return velratia.CaseRotorCaseAirDirectionType.VerticalAirFlowWithoutPurgingSector;
                case CaseAirDirectionType.HorizontalAirFlowSideBySideWithPurgingSector: return velratia.CaseRotorCaseAirDirectionType.HorizontalAirFlowSideBySideWithPurgingSector;
                case CaseAirDirectionType.HorizontalAirFlowSideBySideWithoutPurgingSector: return velratia.CaseRotorCaseAirDirectionType.HorizontalAirFlowSideBySideWithoutPurgingSector;
                // The two Parallel members are separate target values from the plain vertical
                // members above, so each needs its own case.
                case CaseAirDirectionType.VerticalAirFlowWithPurgingSectorParallel: return velratia.CaseRotorCaseAirDirectionType.VerticalAirFlowWithPurgingSectorParallel;
                case CaseAirDirectionType.VerticalAirFlowWithoutPurgingSectorParallel: return velratia.CaseRotorCaseAirDirectionType.VerticalAirFlowWithoutPurgingSectorParallel;
                default:
                    throw new Exception();
            }
        }

        /// <summary>
        /// Takes CaseMaterialType, a different source enum from the VelratiaMaterialType used by
        /// PumlCasingMaterialType. Its target names keep the Uninsulated suffix.
        /// </summary>
        internal static velratia.CaseRotorMaterialType PumrMaterialType(CaseMaterialType pumrMaterialType)
        {
            switch (pumrMaterialType)
            {
                // GalvanisedUninsulated maps to the identically named target member. The
                // SeparateRotor mapping drops the suffix instead.
                case CaseMaterialType.GalvanisedUninsulated: return velratia.CaseRotorMaterialType.GalvanisedUninsulated;
                case CaseMaterialType.StainlessAisi304Uninsulated: return velratia.CaseRotorMaterialType.StainlessAisi304Uninsulated;
                case CaseMaterialType.StainlessAisi316LUninsulated: return velratia.CaseRotorMaterialType.StainlessAisi316LUninsulated;
                case CaseMaterialType.GalvanisedInsulated: return velratia.CaseRotorMaterialType.GalvanisedInsulated;
                case CaseMaterialType.StainlessAisi304Insulated: return velratia.CaseRotorMaterialType.StainlessAisi304Insulated;
                case CaseMaterialType.StainlessAisi316LInsulated: return velratia.CaseRotorMaterialType.StainlessAisi316LInsulated;
                default:
                    throw new Exception();
            }
        }

        /// <summary>
        /// Maps the 32 CaseInspectionSideType members name for name. They form eight blocks of
        /// four. The blocks are right-hand and left-hand layouts, with supply air below, supply air
        /// above, side-by-side at the inspection side, or side-by-side at the rear. Within each
        /// block, inspection is in the gable, the right-hand front panel, the left-hand front
        /// panel, or the front panel on both sides.
        /// </summary>
        internal static velratia.CaseRotorCaseInspectionSideType PumrInspectionSideType(CaseInspectionSideType pumrInspectionSideType)
        {
            switch (pumrInspectionSideType)
            {
                // The first block is right-hand with supply air below. Its four cases differ only
                // in where the inspection is.
                case CaseInspectionSideType.RightHandSupplyAirBelowInspectionInGable: return velratia.CaseRotorCaseInspectionSideType.RightHandSupplyAirBelowInspectionInGable;
                case CaseInspectionSideType.RightHandSupplyAirBelowInspectionInRightHandFrontPanel: return velratia.CaseRotorCaseInspectionSideType.RightHandSupplyAirBelowInspectionInRightHandFrontPanel;
                case CaseInspectionSideType.RightHandSupplyAirBelowInspectionInLeftHandFrontPanel: return velratia.CaseRotorCaseInspectionSideType.RightHandSupplyAirBelowInspectionInLeftHandFrontPanel;
                case CaseInspectionSideType.RightHandSupplyAirBelowInspectionInFrontPanelBothSides: return velratia.CaseRotorCaseInspectionSideType.RightHandSupplyAirBelowInspectionInFrontPanelBothSides;
                case CaseInspectionSideType.LeftHandSupplyAirBelowInspectionInGable: return velratia.CaseRotorCaseInspectionSideType.LeftHandSupplyAirBelowInspectionInGable;
                case CaseInspectionSideType.LeftHandSupplyAirBelowInspectionInRightHandFrontPanel: return velratia.CaseRotorCaseInspectionSideType.LeftHandSupplyAirBelowInspectionInRightHandFrontPanel;
                case CaseInspectionSideType.LeftHandSupplyAirBelowInspectionInLeftHandFrontPanel: return velratia.CaseRotorCaseInspectionSideType.LeftHandSupplyAirBelowInspectionInLeftHandFrontPanel;
                case CaseInspectionSideType.LeftHandSupplyAirBelowInspectionInFrontPanelBothSides: return velratia.CaseRotorCaseInspectionSideType.LeftHandSupplyAirBelowInspectionInFrontPanelBothSides;
                // The supply-air-above blocks begin here, right-hand first and then left-hand, in
                // the same four-way order as the below blocks.
                case CaseInspectionSideType.RightHandSupplyAirAboveInspectionInGable: return velratia.CaseRotorCaseInspectionSideType.RightHandSupplyAirAboveInspectionInGable;
                case CaseInspectionSideType.RightHandSupplyAirAboveInspectionInRightHandFrontPanel: return velratia.CaseRotorCaseInspectionSideType.RightHandSupplyAirAboveInspectionInRightHandFrontPanel;
                case CaseInspectionSideType.RightHandSupplyAirAboveInspectionInLeftHandFrontPanel: return velratia.CaseRotorCaseInspectionSideType.RightHandSupplyAirAboveInspectionInLeftHandFrontPanel;
                case CaseInspectionSideType.RightHandSupplyAirAboveInspectionInFrontPanelBothSides: return velratia.CaseRotorCaseInspectionSideType.RightHandSupplyAirAboveInspectionInFrontPanelBothSides;
                case CaseInspectionSideType.LeftHandSupplyAirAboveInspectionInGable: return velratia.CaseRotorCaseInspectionSideType.LeftHandSupplyAirAboveInspectionInGable;
                case CaseInspectionSideType.LeftHandSupplyAirAboveInspectionInRightHandFrontPanel: return velratia.CaseRotorCaseInspectionSideType.LeftHandSupplyAirAboveInspectionInRightHandFrontPanel;
                case CaseInspectionSideType.LeftHandSupplyAirAboveInspectionInLeftHandFrontPanel: return velratia.CaseRotorCaseInspectionSideType.LeftHandSupplyAirAboveInspectionInLeftHandFrontPanel;
                case CaseInspectionSideType.LeftHandSupplyAirAboveInspectionInFrontPanelBothSides: return velratia.CaseRotorCaseInspectionSideType.LeftHandSupplyAirAboveInspectionInFrontPanelBothSides;
                // The side-by-side blocks begin here, with supply air at the inspection side,
                // right-hand and then left-hand.
                case CaseInspectionSideType.RightHandSideBySideSupplyAirAtInspectionSideInspectionInGable: return velratia.CaseRotorCaseInspectionSideType.RightHandSideBySideSupplyAirAtInspectionSideInspectionInGable;
                case CaseInspectionSideType.RightHandSideBySideSupplyAirAtInspectionSideInspectionInRightHandFrontPanel: return velratia.CaseRotorCaseInspectionSideType.RightHandSideBySideSupplyAirAtInspectionSideInspectionInRightHandFrontPanel;
                case CaseInspectionSideType.RightHandSideBySideSupplyAirAtInspectionSideInspectionInLeftHandFrontPanel: return velratia.CaseRotorCaseInspectionSideType.RightHandSideBySideSupplyAirAtInspectionSideInspectionInLeftHandFrontPanel;
                case CaseInspectionSideType.RightHandSideBySideSupplyAirAtInspectionSideInspectionInFrontPanelBothSides: return velratia.CaseRotorCaseInspectionSideType.RightHandSideBySideSupplyAirAtInspectionSideInspectionInFrontPanelBothSides;
                case CaseInspectionSideType.LeftHandSideBySideSupplyAirAtInspectionSideInspectionInGable: return velratia.CaseRotorCaseInspectionSideType.LeftHandSideBySideSupplyAirAtInspectionSideInspectionInGable;
                // In both source and target, this member is spelled RightHandfrontpanel in lower
                // case. The case depends on the exact identifiers, so renaming only one side stops
                // this line from compiling.
                case CaseInspectionSideType.LeftHandSideBySideSupplyAirAtInspectionSideInspectionInRightHandfrontpanel: return velratia.CaseRotorCaseInspectionSideType.LeftHandSideBySideSupplyAirAtInspectionSideInspectionInRightHandfrontpanel;
                case CaseInspectionSideType.LeftHandSideBySideSupplyAirAtInspectionSideInspectionInLeftHandFrontPanel: return velratia.CaseRotorCaseInspectionSideType.LeftHandSideBySideSupplyAirAtInspectionSideInspectionInLeftHandFrontPanel;
                case CaseInspectionSideType.LeftHandSideBySideSupplyAirAtInspectionSideInspectionInFrontPanelBothSides: return velratia.CaseRotorCaseInspectionSideType.LeftHandSideBySideSupplyAirAtInspectionSideInspectionInFrontPanelBothSides;
                // The rear-side side-by-side blocks begin here. They are the last eight of the 32
                // cases.
                case CaseInspectionSideType.RightHandSideBySideSupplyAirAtRearSideInspectionInGable:return velratia.CaseRotorCaseInspectionSideType.RightHandSideBySideSupplyAirAtRearSideInspectionInGable;
                case CaseInspectionSideType.RightHandSideBySideSupplyAirAtRearSideInspectionInRightHandFrontPanel: return velratia.CaseRotorCaseInspectionSideType.RightHandSideBySideSupplyAirAtRearSideInspectionInRightHandFrontPanel;
                case CaseInspectionSideType.RightHandSideBySideSupplyAirAtRearSideInspectionInLeftHandFrontPanel: return velratia.CaseRotorCaseInspectionSideType.RightHandSideBySideSupplyAirAtRearSideInspectionInLeftHandFrontPanel;
                case CaseInspectionSideType.RightHandSideBySideSupplyAirAtRearSideInspectionInFrontPanelBothSides: return velratia.CaseRotorCaseInspectionSideType.RightHandSideBySideSupplyAirAtRearSideInspectionInFrontPanelBothSides;
                case CaseInspectionSideType.LeftHandSideBySideSupplyAirAtRearSideInspectionInGable: return velratia.CaseRotorCaseInspectionSideType.LeftHandSideBySideSupplyAirAtRearSideInspectionInGable;
                case CaseInspectionSideType.LeftHandSideBySideSupplyAirAtRearSideInspectionInRightHandFrontPanel: return velratia.CaseRotorCaseInspectionSideType.LeftHandSideBySideSupplyAirAtRearSideInspectionInRightHandFrontPanel;
                case CaseInspectionSideType.LeftHandSideBySideSupplyAirAtRearSideInspectionInLeftHandFrontPanel: return velratia.CaseRotorCaseInspectionSideType.LeftHandSideBySideSupplyAirAtRearSideInspectionInLeftHandFrontPanel;
                case CaseInspectionSideType.LeftHandSideBySideSupplyAirAtRearSideInspectionInFrontPanelBothSides: return velratia.CaseRotorCaseInspectionSideType.LeftHandSideBySideSupplyAirAtRearSideInspectionInFrontPanelBothSides;
                default:
                    throw new Exception();
            }
        }

        /// <summary>
        /// Handles one-piece, split and assembled split casings. Any other CaseDeliveryVersionType
        /// value throws.
        /// </summary>
        internal static velratia.CaseRotorCaseDeliveryVersionType PumrCaseDeliveryVersionType(CaseDeliveryVersionType pumrCaseDeliveryVersion)
        {
            switch (pumrCaseDeliveryVersion)
            {
                case CaseDeliveryVersionType.OnePieceCasing: return velratia.CaseRotorCaseDeliveryVersionType.OnePieceCasing;
                case CaseDeliveryVersionType.SplitCasing: return velratia.CaseRotorCaseDeliveryVersionType.SplitCasing;
                case CaseDeliveryVersionType.AssembledSplitCasing: return velratia.CaseRotorCaseDeliveryVersionType.AssembledSplitCasing;
                default:
                    throw new Exception();
            }
        }

        /// <summary>
        /// Maps eleven CaseDriveType members name for name. They cover drives without a motor,
        /// constant-speed drives for heat or cooling recovery at the listed voltages and
        /// frequencies, and several variable-speed drives.
        /// </summary>
        internal static velratia.CaseRotorDriveType PumrDriveType(CaseDriveType pumrDriveType)
        {
            switch (pumrDriveType)
            {
                case CaseDriveType.WithoutMotorCalculatedForHeatRecovery: return velratia.CaseRotorDriveType.WithoutMotorCalculatedForHeatRecovery;
                // The voltage and frequency live only in the member names. A new supply option
                // needs a member in both enums and a case here.
                case CaseDriveType.ConstantSpeedHeatRecovery3X220And50Hz: return velratia.CaseRotorDriveType.ConstantSpeedHeatRecovery3X220And50Hz;
                case CaseDriveType.WithoutMotorCalculatedForCoolingRecovery: return velratia.CaseRotorDriveType.WithoutMotorCalculatedForCoolingRecovery;
                case CaseDriveType.ConstantSpeedCoolingRecovery3X220And50Hz: return velratia.CaseRotorDriveType.ConstantSpeedCoolingRecovery3X220And50Hz;
                case CaseDriveType.VariableSpeedStandard: return velratia.CaseRotorDriveType.VariableSpeedStandard;
                case CaseDriveType.VariableSpeedWithDisplay: return velratia.CaseRotorDriveType.VariableSpeedWithDisplay;
                case CaseDriveType.VariableSpeedFrequencyInverterWithSpeedDetector: return velratia.CaseRotorDriveType.VariableSpeedFrequencyInverterWithSpeedDetector;
                case CaseDriveType.ConstantSpeedHeatRecovery3X220And60Hz: return velratia.CaseRotorDriveType.ConstantSpeedHeatRecovery3X220And60Hz;
                case CaseDriveType.ConstantSpeedCoolingRecovery3X220And60Hz: return velratia.CaseRotorDriveType.ConstantSpeedCoolingRecovery3X220And60Hz;
                case CaseDriveType.ConstantSpeedCoolingRecovery3X440VAnd60Hz: return velratia.CaseRotorDriveType.ConstantSpeedCoolingRecovery3X440VAnd60Hz;
                // The variable-speed member with rotation monitor is the only one here that names
                // a voltage and frequency range rather than a single value.
                case CaseDriveType.VariableSpeedStandardInclRotMonitor1X220to240VAnd50to60Hz: return velratia.CaseRotorDriveType.VariableSpeedStandardInclRotMonitor1X220to240VAnd50to60Hz;
                default:
                    throw new Exception();
            }
        }

        /// <summary>
        /// Handles HorizontalAirflow and VerticalAirflow only. The target enum is
        /// CaseRotorDriveInstallationType, not a case enum.
        /// </summary>
        internal static velratia.CaseRotorDriveInstallationType PumrInstallationType(CaseInstallationType pumrInstallationType)
        {
            switch (pumrInstallationType)
            {
                case CaseInstallationType.HorizontalAirflow: return velratia.CaseRotorDriveInstallationType.HorizontalAirflow;
                case CaseInstallationType.VerticalAirflow: return velratia.CaseRotorDriveInstallationType.VerticalAirflow;
                default:
                    throw new Exception();
            }
        }

        /// <summary>
        /// Handles Mounted and UnmountedDeliveredSeparately only. Any other value throws.
        /// </summary>
        internal static velratia.CaseRotorDriveDeliveryVersionType PumrDriveDeliveryVersionType(CaseDriveDeliveryVersionType pumrDriveDeliveryVersionType)
        {
            switch (pumrDriveDeliveryVersionType)
            {
                case CaseDriveDeliveryVersionType.Mounted: return velratia.CaseRotorDriveDeliveryVersionType.Mounted;
                case CaseDriveDeliveryVersionType.UnmountedDeliveredSeparately: return velratia.CaseRotorDriveDeliveryVersionType.UnmountedDeliveredSeparately;
                default:
                    throw new Exception();
            }
        }

        /// <summary>
        /// Maps the four CassetteCasingType members PURA, PURB, PURC and PURD name for name.
        /// </summary>
        internal static velratia.CassetteCasingCasingType PurrCasingType(CassetteCasingType purrCasingType)
        {
            switch (purrCasingType)
            {
                case CassetteCasingType.PURA: return velratia.CassetteCasingCasingType.PURA;
                case CassetteCasingType.PURB: return velratia.CassetteCasingCasingType.PURB;
                case CassetteCasingType.PURC: return velratia.CassetteCasingCasingType.PURC;
                case CassetteCasingType.PURD: return velratia.CassetteCasingCasingType.PURD;
                default:
                    throw new Exception();
            }
        }

        /// <summary>
        /// Lists the Width270 cases in the reverse order from the other foil spacing switches. The
        /// switch result depends only on the matching case, not its position, so the pairing is the
        /// same, for example Width270Efficient16 gives OutputVariant10.
        /// </summary>
        internal static velratia.CassetteRotorFoilSpacingType PurrFoilSpacingType(VelratiaFoilSpacingType purrFoilSpacingType)
        {
            switch (purrFoilSpacingType)
            {
                case VelratiaFoilSpacingType.Height17: return velratia.CassetteRotorFoilSpacingType.OutputVariant5;
                case VelratiaFoilSpacingType.Height265: return velratia.CassetteRotorFoilSpacingType.OutputVariant1;
                case VelratiaFoilSpacingType.Height14: return velratia.CassetteRotorFoilSpacingType.OutputVariant9;
                case VelratiaFoilSpacingType.Height20: return velratia.CassetteRotorFoilSpacingType.OutputVariant3;
                case VelratiaFoilSpacingType.Height155: return velratia.CassetteRotorFoilSpacingType.OutputVariant7;
                case VelratiaFoilSpacingType.Width270Efficient16: return velratia.CassetteRotorFoilSpacingType.OutputVariant10;
                case VelratiaFoilSpacingType.Width270Efficient18: return velratia.CassetteRotorFoilSpacingType.OutputVariant8;
                case VelratiaFoilSpacingType.Width270Efficient21: return velratia.CassetteRotorFoilSpacingType.OutputVariant6;
                default:
                    throw new Exception();
            }
        }

        /// <summary>
        /// Maps the four CassetteCasingVariantType members, which combine a cassette or cased unit
        /// with or without an inspection cover, name for name.
        /// </summary>
        internal static velratia.CassetteCasingCasingVariantType PurrCasingVariantType(CassetteCasingVariantType purrCasingVariantType)
        {
            switch (purrCasingVariantType)
            {
                case CassetteCasingVariantType.CassetteWithoutInspCover: return velratia.CassetteCasingCasingVariantType.CassetteWithoutInspCover;
                case CassetteCasingVariantType.CassetteWithInspCoverFrontBothSides: return velratia.CassetteCasingCasingVariantType.CassetteWithInspCoverFrontBothSides;
                case CassetteCasingVariantType.CasedWithoutInspCover: return velratia.CassetteCasingCasingVariantType.CasedWithoutInspCover;
                case CassetteCasingVariantType.CasedWithInspCoverFrontBothSides: return velratia.CassetteCasingCasingVariantType.CasedWithInspCoverFrontBothSides;
                default:
                    throw new Exception();
            }
        }

        /// <summary>
        /// Handles no purge sector, a fixed purging sector or an adjustable purging sector. Any
        /// other value throws.
        /// </summary>
        internal static velratia.CassetteCasingPurgeSectorType PurrPurgeSectorType(CassettePurgeSectorType purrPurgeSectorType)
        {
            switch (purrPurgeSectorType)
            {
                case CassettePurgeSectorType.Without: return velratia.CassetteCasingPurgeSectorType.Without;
                case CassettePurgeSectorType.WithPurgingSector: return velratia.CassetteCasingPurgeSectorType.WithPurgingSector;
                case CassettePurgeSectorType.WithAdjustablePurgingSector: return velratia.CassetteCasingPurgeSectorType.WithAdjustablePurgingSector;
                default:
                    throw new Exception();
            }
        }

        /// <summary>
        /// Maps eighteen CassetteDriveType members name for name. They cover a drive without a
        /// motor, constant-speed heat or cooling recovery drives at several supply voltages and at
        /// 50 Hz or 60 Hz, and several variable-speed drives.
        /// </summary>
        internal static velratia.CassetteCasingDriveType PurrDriveType(CassetteDriveType purrDriveType)
        {
            switch (purrDriveType)
            {
                case CassetteDriveType.WithoutMotor: return velratia.CassetteCasingDriveType.WithoutMotor;
                case CassetteDriveType.ConstantSpeedHeatRecovery3X400V50Hz: return velratia.CassetteCasingDriveType.ConstantSpeedHeatRecovery3X400V50Hz;
                case CassetteDriveType.ConstantSpeedHeatRecovery1X230V50Hz: return velratia.CassetteCasingDriveType.ConstantSpeedHeatRecovery1X230V50Hz;
                // The Norway members are distinct target values from the other 3X230V and 1X230V
                // drives, so each needs its own case.
                case CassetteDriveType.ConstantSpeedHeatRecovery3X230V50HzNorway: return velratia.CassetteCasingDriveType.ConstantSpeedHeatRecovery3X230V50HzNorway;
                case CassetteDriveType.VariableSpeedWith1X220VTo240V50Or60HzWithSpeedDetector: return velratia.CassetteCasingDriveType.VariableSpeedWith1X220VTo240V50Or60HzWithSpeedDetector;
                case CassetteDriveType.ConstantSpeedCoolingRecovery3X400V50Hz: return velratia.CassetteCasingDriveType.ConstantSpeedCoolingRecovery3X400V50Hz;
                case CassetteDriveType.ConstantSpeedCoolingRecovery1X230V50Hz: return velratia.CassetteCasingDriveType.ConstantSpeedCoolingRecovery1X230V50Hz;
                case CassetteDriveType.ConstantSpeedCoolingRecovery3X230V50HzNorway: return velratia.CassetteCasingDriveType.ConstantSpeedCoolingRecovery3X230V50HzNorway;
                case CassetteDriveType.VariableSpeedWith1X230V50Or60HzWithSpeedDetector: return velratia.CassetteCasingDriveType.VariableSpeedWith1X230V50Or60HzWithSpeedDetector;
                case CassetteDriveType.VariableSpeedWithDisplay1X230V50Or60Hz: return velratia.CassetteCasingDriveType.VariableSpeedWithDisplay1X230V50Or60Hz;
                case CassetteDriveType.VariableSpeedWith1X230V50Or60HzBldc: return velratia.CassetteCasingDriveType.VariableSpeedWith1X230V50Or60HzBldc;
                case CassetteDriveType.ConstantSpeedHeatRecovery3X400V60Hz: return velratia.CassetteCasingDriveType.ConstantSpeedHeatRecovery3X400V60Hz;
                case CassetteDriveType.ConstantSpeedHeatRecovery1X230V60Hz: return velratia.CassetteCasingDriveType.ConstantSpeedHeatRecovery1X230V60Hz;
                case CassetteDriveType.ConstantSpeedHeatRecovery3X440V60Hz: return velratia.CassetteCasingDriveType.ConstantSpeedHeatRecovery3X440V60Hz;
                case CassetteDriveType.ConstantSpeedCoolingRecovery3X400V60Hz: return velratia.CassetteCasingDriveType.ConstantSpeedCoolingRecovery3X400V60Hz;
                case CassetteDriveType.ConstantSpeedCoolingRecovery1X230V60Hz: return velratia.CassetteCasingDriveType.ConstantSpeedCoolingRecovery1X230V60Hz;
                case CassetteDriveType.ConstantSpeedCoolingRecovery3X440V60Hz: return velratia.CassetteCasingDriveType.ConstantSpeedCoolingRecovery3X440V60Hz;
                // The target member carries the same trailing 2 as the source, so it is a separate
                // value from the speed-detector drive a few cases above.
                case CassetteDriveType.VariableSpeedWith1X230V50Or60HzWithSpeedDetector2: return velratia.CassetteCasingDriveType.VariableSpeedWith1X230V50Or60HzWithSpeedDetector2;
                default:
                    throw new Exception();
            }
        }

        /// <summary>
        /// The source names differ from the target names. GalvanizedSheetSteel, with a z, maps to
        /// Galvanised, and Stainless304 and Stainless316L gain the Aisi prefix.
        /// </summary>
        internal static velratia.CassetteCasingCaseMaterialType PurrMaterialType(CassetteMaterialType purrMaterialType)
        {
            switch (purrMaterialType)
            {
                case CassetteMaterialType.GalvanizedSheetSteel: return velratia.CassetteCasingCaseMaterialType.Galvanised;
                case CassetteMaterialType.Stainless304: return velratia.CassetteCasingCaseMaterialType.StainlessAisi304;
                case CassetteMaterialType.Stainless316L: return velratia.CassetteCasingCaseMaterialType.StainlessAisi316L;
                case CassetteMaterialType.AlZnCoatedSheetSteel: return velratia.CassetteCasingCaseMaterialType.StainlessAisi316LInsulated;
                default:
                    throw new Exception();
            }
        }

        /// <summary>
        /// Handles only the four right or left, supply-air-above or supply-air-below combinations.
        /// Any other value reaches the default branch and throws.
        /// </summary>
        internal static velratia.CassetteCasingInspectionSideType PurrInspectionSideType(CassetteInspectionSideType purrInspectionSideType)
        {
            switch (purrInspectionSideType)
            {
                case CassetteInspectionSideType.RightSupplyAirBelow: return velratia.CassetteCasingInspectionSideType.RightSupplyAirBelow;
                case CassetteInspectionSideType.LeftSupplyAirBelow: return velratia.CassetteCasingInspectionSideType.LeftSupplyAirBelow;
                case CassetteInspectionSideType.RightSupplyAirAbove: return velratia.CassetteCasingInspectionSideType.RightSupplyAirAbove;
                case CassetteInspectionSideType.LeftSupplyAirAbove: return velratia.CassetteCasingInspectionSideType.LeftSupplyAirAbove;
                default:
                    throw new Exception();
            }
        }
    }
}
