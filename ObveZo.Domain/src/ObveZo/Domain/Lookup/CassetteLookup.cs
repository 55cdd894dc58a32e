/*
 * Builds the option lists a cassette configuration offers. Each list holds VelratiaTypeItem
 * entries made from an enum member's integer value and the text "Cassette" followed by that
 * member's name. Several methods read the current calculation product range from VelratiaContext
 * on every call and give AHRI a narrower set. Rotor size or diameter, and choices made earlier,
 * narrow the options further: a sectorized type feeds the delivery version and casing lists, and a
 * casing type feeds the drive list.
 */
using ObveZo.Domain.Types;
using SelectVelratia.Domain.Entities;
using SelectVelratia.Domain.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;

using ObveZo.Domain.VelratiaModels;

namespace ObveZo.Domain.Lookup
{
    public class CassetteLookup
    {
        /// <summary>
        /// Returns the sectorization choices for a rotor size. Outside AHRI each range adds one
        /// entry, so 75 yields WoundNotSectorised and TwoSectors, 150 yields WoundNotSectorised and
        /// FourSectors, and 20 or 260 yields an empty list. The two-sector range ends at 90 and the
        /// four-sector range starts at 91, so no size gets both.
        /// </summary>
        public static List<VelratiaTypeItem> GetSectorizedTypeList(int rotorSize)
        {
            // The range is read on each call, so the result follows whichever product range is
            // current at that moment rather than one fixed when the list was first built.
            bool isAHRI = VelratiaContext.GetCurrentCalculationProductRange() == SelectVelratia.Domain.Enums.ProductRange.AHRI;
            List<VelratiaTypeItem> sectorizedTypeList = new List<VelratiaTypeItem>();

            // Under AHRI the size is ignored: the single wound option is returned even for a size
            // the other ranges would reject, such as 20.
            if (isAHRI)
            {
                sectorizedTypeList.Add(new VelratiaTypeItem((int)CassetteSectorizedType.WoundNotSectorised, $"Cassette{CassetteSectorizedType.WoundNotSectorised}"));
                return sectorizedTypeList;
            }

            if (rotorSize >= 30 && rotorSize <= 250)
            {
                sectorizedTypeList.Add(new VelratiaTypeItem((int)CassetteSectorizedType.WoundNotSectorised, $"Cassette{CassetteSectorizedType.WoundNotSectorised}"));
            }

            if (rotorSize >= 60 && rotorSize <= 90)
            {
                sectorizedTypeList.Add(new VelratiaTypeItem((int)CassetteSectorizedType.TwoSectors, $"Cassette{CassetteSectorizedType.TwoSectors}"));
            }

            if (rotorSize >= 91 && rotorSize <= 243)
            {
                sectorizedTypeList.Add(new VelratiaTypeItem((int)CassetteSectorizedType.FourSectors, $"Cassette{CassetteSectorizedType.FourSectors}"));
            }

            return sectorizedTypeList;
        }

        /// <summary>
        /// A fixed list of four materials with no context or size check, in the same order on every
        /// call.
        /// </summary>
        public static List<VelratiaTypeItem> GetMaterialTypeList()
        {
            return new List<VelratiaTypeItem>()
            {
                new VelratiaTypeItem((int)CassetteMaterialType.GalvanizedSheetSteel, $"Cassette{CassetteMaterialType.GalvanizedSheetSteel}"),
                new VelratiaTypeItem((int)CassetteMaterialType.Stainless304, $"Cassette{CassetteMaterialType.Stainless304}"),
                new VelratiaTypeItem((int)CassetteMaterialType.Stainless316L, $"Cassette{CassetteMaterialType.Stainless316L}"),
                new VelratiaTypeItem((int)CassetteMaterialType.AlZnCoatedSheetSteel, $"Cassette{CassetteMaterialType.AlZnCoatedSheetSteel}")
            };
        }

        /// <summary>
        /// AssembledRotorUnit is always first and always present. SplitRotorUnit is added only when
        /// both the rotor size and the sectorized type's integer value pass the Between checks.
        /// This method does not consult the product range.
        /// </summary>
        public static List<VelratiaTypeItem> GetDeliveryVersionTypeList(int rotorSize, CassetteSectorizedType sectorizedType)
        {
            // The cast exposes the enum's underlying number so that it can go through the same
            // integer Between check as the size.
            int sectorizedValue = (int)sectorizedType;
            List<VelratiaTypeItem> deliveryVersionTypeList = new List<VelratiaTypeItem>()
            {
                new VelratiaTypeItem((int)CassetteDeliveryVersionType.AssembledRotorUnit, $"Cassette{CassetteDeliveryVersionType.AssembledRotorUnit}")
            };

            if (rotorSize.Between(103, 243)
                        && sectorizedValue.Between(2, 6))
            {
                deliveryVersionTypeList.Add(new VelratiaTypeItem((int)CassetteDeliveryVersionType.SplitRotorUnit, $"Cassette{CassetteDeliveryVersionType.SplitRotorUnit}"));
            }

            return deliveryVersionTypeList;
        }

        /// <summary>
        /// Picks casing types from the product range, the delivery version and the diameter. The
        /// diameter bounds depend on the sectorized type.
        /// </summary>
        public static List<VelratiaTypeItem> GetCasingType(CassetteSectorizedType sectorizedType, CassetteDeliveryVersionType cassetteDeliveryVersionType, int diameter)
        {

            // Wound rotors use 110 and 250 as bounds, while other sectorized types use 103 and
            // 243. With a diameter of 105, a four-sector rotor can fall inside its bounds, but a
            // wound rotor cannot, since 105 is below 110.
            int minimumPURC = sectorizedType == CassetteSectorizedType.WoundNotSectorised ? 110 : 103;
            int maximumPURC = sectorizedType == CassetteSectorizedType.WoundNotSectorised ? 250 : 243;

            bool isAHRI = VelratiaContext.GetCurrentCalculationProductRange() == SelectVelratia.Domain.Enums.ProductRange.AHRI;

            if (!isAHRI)
            {
                // A split delivery offers only PURC and PURD, and only when the diameter is within
                // bounds. Otherwise control falls past this block to the empty list at the end.
                if (cassetteDeliveryVersionType == CassetteDeliveryVersionType.SplitRotorUnit)
                {
                    if (diameter.Between(minimumPURC, maximumPURC))
                    {
                        return new List<VelratiaTypeItem>()
                        {
                            new VelratiaTypeItem((int)CassetteCasingType.PURC, $"Cassette{CassetteCasingType.PURC}"),
                            new VelratiaTypeItem((int)CassetteCasingType.PURD, $"Cassette{CassetteCasingType.PURD}")
                        };
                    }
                }
                else
                {
                    // For any other delivery version, an in-range diameter offers all four PUR
                    // casings. An out-of-range diameter still offers PURA and PURB, so this branch
                    // never returns an empty list.
                    if (diameter.Between(minimumPURC, maximumPURC))
                    {
                        return new List<VelratiaTypeItem>()
                        {
                            new VelratiaTypeItem((int)CassetteCasingType.PURA, $"Cassette{CassetteCasingType.PURA}"),
                            new VelratiaTypeItem((int)CassetteCasingType.PURB, $"Cassette{CassetteCasingType.PURB}"),
                            new VelratiaTypeItem((int)CassetteCasingType.PURC, $"Cassette{CassetteCasingType.PURC}"),
                            new VelratiaTypeItem((int)CassetteCasingType.PURD, $"Cassette{CassetteCasingType.PURD}")
                        };
                    }
                    else
                    {
                        return new List<VelratiaTypeItem>()
                        {
                            new VelratiaTypeItem((int)CassetteCasingType.PURA, $"Cassette{CassetteCasingType.PURA}"),
                            new VelratiaTypeItem((int)CassetteCasingType.PURB, $"Cassette{CassetteCasingType.PURB}")
                        };
                    }
                }
            }
            else
            {
                // Under AHRI only PUSA is offered, whatever the sectorized type, delivery version
                // or diameter.
                return new List<VelratiaTypeItem>()
                {
            new VelratiaTypeItem((int)CassetteCasingType.PUSA, $"Cassette{CassetteCasingType.PUSA}"),
                };
            }

            // Reached only for a split delivery whose diameter fails the bounds check. Callers
            // then get an empty list rather than null.
            return new List<VelratiaTypeItem>();
        }

        /// <summary>
        /// Outside AHRI all four casing variants are returned whatever the diameter. Under AHRI the
        /// two variants with an inspection cover need a diameter from 60 to 250.
        /// </summary>
        public static List<VelratiaTypeItem> GetCasingVariantTypeList(int diameter)
        {
            if (!(VelratiaContext.GetCurrentCalculationProductRange() == SelectVelratia.Domain.Enums.ProductRange.AHRI))
            {
                return new List<VelratiaTypeItem>()
                {
                    new VelratiaTypeItem((int)CassetteCasingVariantType.CassetteWithoutInspCover, $"Cassette{CassetteCasingVariantType.CassetteWithoutInspCover}"),
                    new VelratiaTypeItem((int)CassetteCasingVariantType.CassetteWithInspCoverFrontBothSides, $"Cassette{CassetteCasingVariantType.CassetteWithInspCoverFrontBothSides}"),
                    new VelratiaTypeItem((int)CassetteCasingVariantType.CasedWithoutInspCover, $"Cassette{CassetteCasingVariantType.CasedWithoutInspCover}"),
                    new VelratiaTypeItem((int)CassetteCasingVariantType.CasedWithInspCoverFrontBothSides, $"Cassette{CassetteCasingVariantType.CasedWithInspCoverFrontBothSides}")
                };
            }
            // The AHRI list keeps the same interleaved order as the full list. A diameter of 50
            // yields CassetteWithoutInspCover and CasedWithoutInspCover, while 100 yields all
            // four.
            List<VelratiaTypeItem> returnValue = new List<VelratiaTypeItem>();

            returnValue.Add(new VelratiaTypeItem((int)CassetteCasingVariantType.CassetteWithoutInspCover, $"Cassette{CassetteCasingVariantType.CassetteWithoutInspCover}"));

            if (diameter >= 60 && diameter <= 250)
            {
                returnValue.Add(new VelratiaTypeItem((int)CassetteCasingVariantType.CassetteWithInspCoverFrontBothSides, $"Cassette{CassetteCasingVariantType.CassetteWithInspCoverFrontBothSides}"));
            }
            returnValue.Add(new VelratiaTypeItem((int)CassetteCasingVariantType.CasedWithoutInspCover, $"Cassette{CassetteCasingVariantType.CasedWithoutInspCover}"));


            if (diameter >= 60 && diameter <= 250)
            {
                returnValue.Add(new VelratiaTypeItem((int)CassetteCasingVariantType.CasedWithInspCoverFrontBothSides, $"Cassette{CassetteCasingVariantType.CasedWithInspCoverFrontBothSides}"));
            }

            return returnValue;
        }

        /// <summary>
        /// A fixed list of three purge sector choices, independent of context and size.
        /// </summary>
        public static List<VelratiaTypeItem> GetPurgeSectorTypeList()
        {
            return new List<VelratiaTypeItem>()
            {
                new VelratiaTypeItem((int)CassettePurgeSectorType.Without, $"Cassette{CassettePurgeSectorType.Without}"),
                new VelratiaTypeItem((int)CassettePurgeSectorType.WithPurgingSector, $"Cassette{CassettePurgeSectorType.WithPurgingSector}"),
                new VelratiaTypeItem((int)CassettePurgeSectorType.WithAdjustablePurgingSector, $"Cassette{CassettePurgeSectorType.WithAdjustablePurgingSector}")
            };
        }
        /// <summary>
        /// Drive options exist only for a PURR rotor whose casing is in the range's array: PUSA
        /// under AHRI, or PURA to PURD otherwise. Any other combination ends with an empty list.
        /// The diameter then gates the variable-speed and constant-speed drives.
        /// </summary>
        public static List<VelratiaTypeItem> GetDriveTypeList(RotorRotorType rotorType, CassetteCasingType cassetteType, int diameterSI)
        {
            bool isAHRI = (VelratiaContext.GetCurrentCalculationProductRange() == SelectVelratia.Domain.Enums.ProductRange.AHRI);

            List<VelratiaTypeItem> cassetteDriveTypeItems = new List<VelratiaTypeItem>();

            // The array starts empty and is replaced in both branches, so every casing test below
            // runs against the array for the current range.
            CassetteCasingType[] excludedCasing = new CassetteCasingType[0];

            // The AHRI branch never adds WithoutMotor. A PURR/PUSA pair with diameter 20 therefore
            // gets an empty list, while outside AHRI the same diameter still gets WithoutMotor.
            if (isAHRI)
            {
                excludedCasing = new CassetteCasingType[1] { CassetteCasingType.PUSA };

                if (rotorType == RotorRotorType.PURR && excludedCasing.Contains(cassetteType))
                {
                    if (diameterSI >= 30 && diameterSI <= 250)
                    {
                        cassetteDriveTypeItems.Add(new VelratiaTypeItem((int)CassetteDriveType.VariableSpeedWith1X220VTo240V50Or60HzWithSpeedDetector, $"Cassette{CassetteDriveType.VariableSpeedWith1X220VTo240V50Or60HzWithSpeedDetector}"));
                    }

                    // From 151 to 250 both constant-speed drives are added on top of the
                    // variable-speed one. With diameter 200 that gives three items under AHRI and
                    // four otherwise.
                    if (diameterSI >= 151 && diameterSI <= 250)
                    {
                        cassetteDriveTypeItems.Add(new VelratiaTypeItem((int)CassetteDriveType.ConstantSpeedHeatRecovery3X400V50Hz, $"Cassette{CassetteDriveType.ConstantSpeedHeatRecovery3X400V50Hz}"));
                        cassetteDriveTypeItems.Add(new VelratiaTypeItem((int)CassetteDriveType.ConstantSpeedCoolingRecovery3X400V50Hz, $"Cassette{CassetteDriveType.ConstantSpeedCoolingRecovery3X400V50Hz}"));
                    }

                    // Sorting by Value makes the returned order follow the enum's integer values,
                    // not the order in which the items were added.
                    cassetteDriveTypeItems = cassetteDriveTypeItems.OrderBy(x => x.Value).ToList();

                    return cassetteDriveTypeItems;
                }

            }
            else
            {
                 excludedCasing = new CassetteCasingType[4] {
                CassetteCasingType.PURA,
                CassetteCasingType.PURB,
                CassetteCasingType.PURC,
                CassetteCasingType.PURD,
               
            };
                // Example: PURR with PURA and diameter 100 gives WithoutMotor plus the
                // variable-speed drive. With diameter 200 the two constant-speed drives are added
                // as well.
                if (rotorType == RotorRotorType.PURR && excludedCasing.Contains(cassetteType))
                {
                    cassetteDriveTypeItems.Add(new VelratiaTypeItem((int)CassetteDriveType.WithoutMotor, $"Cassette{CassetteDriveType.WithoutMotor}"));

                   
                    if (diameterSI >= 30 && diameterSI <= 250)
                    {
                        cassetteDriveTypeItems.Add(new VelratiaTypeItem((int)CassetteDriveType.VariableSpeedWith1X220VTo240V50Or60HzWithSpeedDetector, $"Cassette{CassetteDriveType.VariableSpeedWith1X220VTo240V50Or60HzWithSpeedDetector}"));
                    }

                    if (diameterSI >= 151 && diameterSI <= 250)
                    {
                        cassetteDriveTypeItems.Add(new VelratiaTypeItem((int)CassetteDriveType.ConstantSpeedHeatRecovery3X400V50Hz, $"Cassette{CassetteDriveType.ConstantSpeedHeatRecovery3X400V50Hz}"));
                        cassetteDriveTypeItems.Add(new VelratiaTypeItem((int)CassetteDriveType.ConstantSpeedCoolingRecovery3X400V50Hz, $"Cassette{CassetteDriveType.ConstantSpeedCoolingRecovery3X400V50Hz}"));
                    }

                    cassetteDriveTypeItems = cassetteDriveTypeItems.OrderBy(x => x.Value).ToList();

                    return cassetteDriveTypeItems;
                }
            }


            // Reached only when the rotor type or casing did not qualify, so the list is still
            // empty here and the sort leaves it unchanged.
            cassetteDriveTypeItems = cassetteDriveTypeItems.OrderBy(x => x.Value).ToList();

            return cassetteDriveTypeItems;
        }

        /// <summary>
        /// A fixed list of four inspection side choices, independent of context and size.
        /// </summary>
        public static List<VelratiaTypeItem> GetInspectionSideTypeList()
        {
            return new List<VelratiaTypeItem>()
            {
                new VelratiaTypeItem((int)CassetteInspectionSideType.RightSupplyAirBelow, $"Cassette{CassetteInspectionSideType.RightSupplyAirBelow}"),
                new VelratiaTypeItem((int)CassetteInspectionSideType.LeftSupplyAirBelow, $"Cassette{CassetteInspectionSideType.LeftSupplyAirBelow}"),
                new VelratiaTypeItem((int)CassetteInspectionSideType.RightSupplyAirAbove, $"Cassette{CassetteInspectionSideType.RightSupplyAirAbove}"),
                new VelratiaTypeItem((int)CassetteInspectionSideType.LeftSupplyAirAbove, $"Cassette{CassetteInspectionSideType.LeftSupplyAirAbove}")
            };
        }
    }
}
