/*
 * Builds a dash-separated ordering code for a separate rotor, cassette or casing product from
 * numeric option selections, checking each option against the chosen type and diameter.
 * GetOrderingCodeSeparateRotor first checks that the type is offered at that diameter, then calls
 * one Get…Position helper per option. Each helper looks its input up in an allowed list built by a
 * static Get…List method for the given diameter and sectorisation. On success it returns the code
 * digit; otherwise it stores a negative error code in the shared retVal field and returns that
 * code. Later steps run only while retVal is 0, so the first rejected option stops further
 * lookups, and the method returns retVal alongside the built code.
 */
using Velratia.Enums;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Velratia
{
    internal class ProRohexSeparateRotor
    {
        #region Local types etc
        /// <summary>
        /// Product types. GetRotorTypeList decides which of these a given diameter allows; that
        /// list is searched with Contains, so the implicit 0 of PUML does no harm there.
        /// </summary>
        private enum RotorRotorType : int
        {
            PUML,
            PUMR,
            PURR,
            NONE
        }
        /// <summary>
        /// Rotor material codes for PUML, written into the code as their int value. Like every
        /// option enum searched with List.Find below, it has no member equal to 0, because Find
        /// returns 0 (the enum default) when nothing matches and the helpers read 0 as "not
        /// allowed".
        /// </summary>
        private enum RotorMaterialType : int
        {
            Galvanised = 1,
            StainlessAisi304 = 2,
            StainlessAisi316L = 4,
        }
        /// <summary>
        /// Operation-mode codes, looked up only on the PUML path; the valid input value is copied
        /// into the code unchanged.
        /// </summary>
        private enum RotorOperationModeType : int
        {
            HeatRecovery = 1,
            CoolingRecovery = 2,
        }
        /// <summary>
        /// Rotor sectorisation codes for PUML. Besides their own list, the delivery and hub lists
        /// compare raw ints against ranges of these values, e.g. 2..9 meaning "any sectorised
        /// rotor" and 2..7 meaning "up to six sectors".
        /// </summary>
        private enum RotorSectorizedType : int
        {
            WoundNotSectorised = 1,
            TwoSectors = 2,
            FourSectors = 4,
            FourSectorsOneRadial = 5,
            SixSectors = 6,
            SixSectorsOneRadial = 7,
            EightSectors = 8,
            EightSectorsOneRadial = 9,
        }
        /// <summary>
        /// PUML delivery versions, offered per diameter and sectorisation by
        /// GetDeliveryVersionTypeListRotor.
        /// </summary>
        private enum RotorDeliveryVersionType : int
        {
            AssembledRotorUnit = 1,
            SplitRotorUnit = 2,
        }
        /// <summary>
        /// Periphery designs. GetPeripheryDesignTypeList offers only Standard and Flat, so an input
        /// of 3 is rejected with -22.
        /// </summary>
        private enum RotorPeripheryDesignType : int
        {
            Standard = 1,
            Flat = 2,
            ChainDrive = 3,
        }
        /// <summary>
        /// Hub designs; which ones are offered depends on diameter and sectorisation, see
        /// GetHudDesignTypeList.
        /// </summary>
        private enum RotorHubDesignType : int
        {
            StandardWithBearings = 1,
            Wide200HubWithBearings = 3,
            Wide200HubWithBushings = 5,
            Wide270HubWithBushings = 7,
        }
        /// <summary>
        /// Cassette materials used on the PURR path.
        /// </summary>
        private enum CassetteMaterialType : int
        {
            GalvanizedSheetSteel = 1,
            Stainless304 = 2,
            Stainless316L = 4,
            AlZnCoatedSheetSteel = 8,
        }
        /// <summary>
        /// Cassette sectorisation codes used on the PURR path, offered for diameters 30..243
        /// depending on range.
        /// </summary>
        private enum CassetteSectorizedType : int
        {
            WoundNotSectorised = 1,
            TwoSectors = 2,
            FourSectors = 4,
            SixSectors = 6,
        }
        /// <summary>
        /// Cassette delivery versions; assembled is always offered, split only in a diameter and
        /// sectorisation window.
        /// </summary>
        private enum CassetteDeliveryVersionType : int
        {
            AssembledRotorUnit = 1,
            SplitRotorUnit = 2,
        }

        /// <summary>
        /// Casing materials used on the PUMR path, in uninsulated and insulated variants.
        /// </summary>
        private enum CaseMaterialType : int
        {
            GalvanisedUninsulated = 1,
            StainlessAisi304Uninsulated = 2,
            StainlessAisi316LUninsulated = 4,
            GalvanisedInsulated = 5,
            StainlessAisi304Insulated = 6,
            StainlessAisi316LInsulated = 8,
        }
        /// <summary>
        /// Casing sectorisation for PUMR: six sectors for 150..305, eight for 310..500.
        /// </summary>
        private enum CaseSectorizedType : int
        {
            SixSectors = 6,
            EightSectors = 8,
        }
        /// <summary>
        /// Casing delivery versions, chosen by diameter in GetDeliveryVersionTypeListCase.
        /// </summary>
        private enum CaseDeliveryVersionType : int
        {
            OnePieceCasing = 1,
            SplitCasing = 2,
            AssembledSplitCasing = 3,
        }
        #endregion

        /// <summary>
        /// Error state shared by the main method and every helper. 0 means no failure so far; a
        /// helper that rejects its input writes its own negative code here. It is reset at the
        /// start of each call, and because it is an instance field, concurrent calls on one
        /// instance would share it.
        /// </summary>
        private int retVal;
        /// <summary>
        /// Returns 0 on success or a negative code naming the first rejected option: -3
        /// type/diameter, -4 design, -5 foil spacing, -20 sectorisation, -21 operation mode, -22
        /// periphery, -23 hub, -24 material, -25 delivery, -26 or -99 design variant. Apart from
        /// -3, the code string is still built and handed back on failure, so the caller must check
        /// the return value.
        /// </summary>
        public int GetOrderingCodeSeparateRotor(string rotorType, int diameter, int design, int foilSpacing, int operationMode, int sectorized,
            int peripheryDesign, int hubDesign, int caseMaterial, int deliveryVersion, int designVariant, ref StringBuilder OrderingCodeStringBuilder, int orderingCodeElements)
        {
            // Starts a fresh builder whose capacity is orderingCodeElements. It replaces the
            // caller's reference at the end, so the builder the caller passed in is never written
            // to.
            var sb = new StringBuilder(string.Empty, orderingCodeElements);
            retVal = 0;

            var strRotortype = "";
            // Every field starts at 0 and stays 0 if its step is skipped after an earlier failure.
            // For example, a rejected foil spacing leaves the design digit filled, -5 in the foil
            // slot and 0 in every later slot.
            int? dimension = 0;
            int? positionDesignType = 0;
            int? positionFoilSpacingType = 0;
            int? positionOperationMode = 0;
            int? positonSectorised = 0;
            int? positionPeriferyDesign = 0;
            int? positionHubDesign = 0;
            int? positionMaterial = 0;
            int? positionDeliveryVersion = 0;
            int? intDesignVariant = 0;
            int? intDesignVariantCassette = 0;

            //Validate combination rotorType and diameter
            var rotorTypeList = GetRotorTypeList(diameter);
            // Example: PUMR at diameter 200 gets the list {PUML, PURR}, so -3 is returned at once
            // and OrderingCodeStringBuilder keeps the caller's value. A rotorType other than the
            // three names skips this check.
            switch (rotorType)
            {
                case ("PUML"):
                    if (rotorTypeList.Contains(RotorRotorType.PUML) == false) { retVal = -3; return retVal; }
                    break;
                case ("PUMR"):
                    if (rotorTypeList.Contains(RotorRotorType.PUMR) == false) { retVal = -3; return retVal; }
                    break;
                case ("PURR"):
                    if (rotorTypeList.Contains(RotorRotorType.PURR) == false) { retVal = -3; return retVal; }
                    break;
                default:
                    break;
            }

            strRotortype = rotorType;
            dimension = diameter;
            // Each branch fills and formats only the fields its product's code has, so the same
            // local variable can hold different options on different branches.
            switch (rotorType)
            {
                case ("PUML"):
                    // PUML runs all nine lookups in order; each runs only while no earlier lookup
                    // has set retVal.
                    if (retVal == 0) { positionDesignType = GetDesignTypePosition(design); }
                    if (retVal == 0) { positionFoilSpacingType = GetFoilSpacingTypePosition(rotorType, foilSpacing); }
                    if (retVal == 0) { positionOperationMode = GetOperationModeTypePosition(operationMode); }
                    if (retVal == 0) { positonSectorised = GetSectorizationTypePosition(rotorType, diameter, sectorized); }
                    if (retVal == 0) { positionPeriferyDesign = GetPeripheryDesignTypePosition(peripheryDesign); }
                    if (retVal == 0) { positionHubDesign = GetHubDesignTypePosition(diameter, sectorized, hubDesign); }
                    if (retVal == 0) { positionMaterial = GetMaterialTypePosition(rotorType, caseMaterial); }
                    if (retVal == 0) { positionDeliveryVersion = GetDeliveryVersionTypePosition(rotorType, diameter, sectorized, deliveryVersion); }
                    // caseMaterial is passed in the diameter position; on the PUML path the
                    // allowed variant list is only {0}, so that argument does not change the
                    // result.
                    if (retVal == 0) { intDesignVariant = GetDesignVariantTypePosition(rotorType, caseMaterial, designVariant); }
                    // Example: PUML, diameter 120, design and foil positions 1 and 1, operation 1,
                    // sectorised 4 (allowed for 91..249), periphery 1, hub 1, material 1, delivery
                    // 1 and variant 0 gives "PUML-120-1-1-1-4-1-1-1-1-00".
                    sb.Append($"{strRotortype:000}-{dimension:0}-{positionDesignType:0}-{positionFoilSpacingType:0}-{positionOperationMode:0}-{positonSectorised:0}-{positionPeriferyDesign:0}-{positionHubDesign:0}-{positionMaterial:0}-{positionDeliveryVersion:0}-{intDesignVariant:00}");
                    break;
                // PURR fixes operation mode, periphery, hub and one further field at 1.
                // operationMode, peripheryDesign and hubDesign are never read on this path.
                case ("PURR"):
                    if (retVal == 0) { positionDesignType = GetDesignTypePosition(design); }
                    if (retVal == 0) { positionFoilSpacingType = GetFoilSpacingTypePosition(rotorType, foilSpacing); }
                    if (retVal == 0) { positionOperationMode = 1; }//hardcoded
                    if (retVal == 0) { positonSectorised = GetSectorizationTypePosition(rotorType, diameter, sectorized); }
                    if (retVal == 0) { positionPeriferyDesign = 1; }//hardcoded
                    if (retVal == 0) { positionHubDesign = 1; }//hardcoded
                    if (retVal == 0) { positionMaterial = 1; }//hardcoded
                    // From here the results move one slot to the right: the material goes into
                    // positionDeliveryVersion, the delivery version into intDesignVariant and the
                    // design variant into intDesignVariantCassette.
                    if (retVal == 0) { positionDeliveryVersion = GetMaterialTypePosition(rotorType, caseMaterial); }
                    if (retVal == 0) { intDesignVariant = GetDeliveryVersionTypePosition(rotorType, diameter, sectorized, deliveryVersion); }
                    if (retVal == 0) { intDesignVariantCassette = GetDesignVariantTypePosition(rotorType, caseMaterial, designVariant); }
                    // Twelve fields. The design digit and the trailing variant are padded to two
                    // digits, e.g. position 1 prints as "01".
                    sb.Append($"{strRotortype:000}-{dimension:0}-{positionDesignType:00}-{positionFoilSpacingType:0}-{positionOperationMode:0}-{positonSectorised:0}-{positionPeriferyDesign:0}-{positionHubDesign:0}-{positionMaterial:0}-{positionDeliveryVersion:0}-{intDesignVariant:0}-{intDesignVariantCassette:00}");
                    break;
                // PUMR uses only design, foil spacing, sectorisation, material and design variant;
                // operationMode, peripheryDesign, hubDesign and deliveryVersion are not read on
                // this path.
                case ("PUMR"):
                    if (retVal == 0) { positionDesignType = GetDesignTypePosition(design); }
                    if (retVal == 0) { positionFoilSpacingType = GetFoilSpacingTypePosition(rotorType, foilSpacing); }
                    // On this path positionOperationMode holds the casing sectorisation,
                    // positonSectorised the material and positionPeriferyDesign the design
                    // variant.
                    if (retVal == 0) { positionOperationMode = GetSectorizationTypePosition(rotorType, diameter, sectorized); }
                    if (retVal == 0) { positonSectorised = GetMaterialTypePosition(rotorType, caseMaterial); }
                    if (retVal == 0) { positionPeriferyDesign = GetDesignVariantTypePosition(rotorType, diameter, designVariant); }
                    // Example: diameter 300, design and foil positions 1 and 2, sectorised 6,
                    // caseMaterial 5 and variant 2 (allowed for 250..300) gives
                    // "PUMR-300-1-2-6-5-02".
                    sb.Append($"{strRotortype:000}-{dimension:0}-{positionDesignType:0}-{positionFoilSpacingType:0}-{positionOperationMode:0}-{positonSectorised:0}-{positionPeriferyDesign:00}");
                    break;
                // An unrecognised rotorType appends nothing, so an empty builder is returned with
                // 0.
                default:
                    break;
            }
            // Assigned even when retVal is negative, so the failing field appears as its error
            // code in the string, e.g. "-4" in the design slot.
            OrderingCodeStringBuilder = sb;
            return retVal;
        }
        /// <summary>
        /// Maps the design selection, cast to the DesignType enum, to its code digit. _REGASORP
        /// maps to 0, which is a real position and not an error because retVal is left at 0. Any
        /// other value sets -4 and returns it.
        /// </summary>
        private int? GetDesignTypePosition(int design)
        {
            switch ((DesignType)design)
            {
                case DesignType._NON_HYGROSCOPIC:
                    return 1;
                case DesignType._NON_HYGROSCOPIC_EDGE_REINFORCED:
                    return 3;
                case DesignType._NON_HYGROSCOPIC_EPOXY:
                    return 5;
                case DesignType._SORPTION:
                    return 7;
                case DesignType._SORPTION_EDGE_REINFORCED:
                    return 8;
                case DesignType._REGASORP:
                    return 0;
                case DesignType._REGASORP_EDGE_REINFORCED:
                    return 9;
                default:
                    retVal = -4;
                    return retVal;
            }
        }
        /// <summary>
        /// Foil-spacing digit per product type. PUML accepts eight variants and PUMR five, both
        /// using the same shared digits; PURR maps each of its five variants to its own digit. An
        /// unmatched variant or an unknown rotorType falls through to -5.
        /// </summary>
        private int? GetFoilSpacingTypePosition(string rotorType, int foilSpacing)
        {
            switch (rotorType)
            {
                case ("PUML"):
                    switch ((FoilSpacingType)foilSpacing)
                    {
                        case FoilSpacingType.EfficiencyVariant_1:
                            return 2;
                        case FoilSpacingType.EfficiencyVariant_3:
                            return 6;
                        case FoilSpacingType.EfficiencyVariant_5:
                            return 1;
                        case FoilSpacingType.EfficiencyVariant_7:
                            return 8;
                        case FoilSpacingType.EfficiencyVariant_9:
                            return 5;
                        case FoilSpacingType.EfficiencyVariant_6:
                            return 3;
                        case FoilSpacingType.EfficiencyVariant_8:
                            return 4;
                        case FoilSpacingType.EfficiencyVariant_10:
                            return 7;
                        default:
                            break;
                    }
                    break;
                case ("PUMR"):
                    switch ((FoilSpacingType)foilSpacing)
                    {
                        case FoilSpacingType.EfficiencyVariant_1:
                            return 2;
                        case FoilSpacingType.EfficiencyVariant_3:
                            return 6;
                        case FoilSpacingType.EfficiencyVariant_5:
                            return 1;
                        case FoilSpacingType.EfficiencyVariant_7:
                            return 8;
                        case FoilSpacingType.EfficiencyVariant_9:
                            return 5;
                        default:
                            break;
                    }
                    break;
                case ("PURR"):
                    switch ((FoilSpacingType)foilSpacing)
                    {
                        case FoilSpacingType.EfficiencyVariant_1:
                            return 1;
                        case FoilSpacingType.EfficiencyVariant_3:
                            return 3;
                        case FoilSpacingType.EfficiencyVariant_5:
                            return 5;
                        case FoilSpacingType.EfficiencyVariant_7:
                            return 7;
                        case FoilSpacingType.EfficiencyVariant_9:
                            return 9;
                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }

            retVal = -5;
            return retVal;
        }
        /// <summary>
        /// Find returns the enum default 0 when nothing matches, which is not a member here, so 0
        /// means rejected. A valid input (1 or 2) comes back unchanged.
        /// </summary>
        private int? GetOperationModeTypePosition(int operationMode)
        {
            List<RotorOperationModeType> operationModeTypeList = GetOperationModeTypeList();
            var operationModeType = operationModeTypeList.Find(x => (int)x == operationMode);
            if (operationModeType != 0)
            {
                return (int)operationModeType;
            }

            retVal = -21;
            return retVal;
        }
        /// <summary>
        /// Looks sectorized up in the list for the product and diameter. Examples: a PUML rotor of
        /// 250 allows 1, 6 and 7; PURR at 100 allows 1 and 4; PUMR at 306..309 allows nothing and
        /// so gives -20.
        /// </summary>
        private int? GetSectorizationTypePosition(string rotorType, int diameter, int sectorized)
        {
            switch (rotorType)
            {
                case ("PUML"):
                    List<RotorSectorizedType> sectorizedTypeListRotor = GetSectorizedTypeListRotor(diameter);
                    var sectorizedTypeRotor = sectorizedTypeListRotor.Find(x => (int)x == sectorized);
                    if (sectorizedTypeRotor != 0)
                    {
                        return (int)sectorizedTypeRotor;
                    }
                    break;
                case ("PURR"):
                    List<CassetteSectorizedType> sectorizedTypeListCassette = GetSectorizedTypeListCassette(diameter);
                    var sectorizedTypeCassette = sectorizedTypeListCassette.Find(x => (int)x == sectorized);
                    if (sectorizedTypeCassette != 0)
                    {
                        return (int)sectorizedTypeCassette;
                    }
                    break;
                case ("PUMR"):
                    List<CaseSectorizedType> sectorizedTypeListCase = GetSectorizedTypeListCase(diameter);
                    var sectorizedTypeCase = sectorizedTypeListCase.Find(x => (int)x == sectorized);
                    if (sectorizedTypeCase != 0)
                    {
                        return (int)sectorizedTypeCase;
                    }
                    break;
                default:
                    break;
            }

            retVal = -20;
            return retVal;
        }
        /// <summary>
        /// Only 1 and 2 pass; the valid value is returned as the code digit, otherwise -22.
        /// </summary>
        private int? GetPeripheryDesignTypePosition(int peripheryDesign)
        {
            List<RotorPeripheryDesignType> peripheryDesignTypeList = GetPeripheryDesignTypeList();
            var peripheryDesignType = peripheryDesignTypeList.Find(x => (int)x == peripheryDesign);
            if (peripheryDesignType != 0)
            {
                return (int)peripheryDesignType;
            }

            retVal = -22;
            return retVal;
        }
        /// <summary>
        /// The allowed hubs depend on both diameter and the already validated sectorisation; the
        /// chosen value itself is the code digit, otherwise -23.
        /// </summary>
        private int? GetHubDesignTypePosition(int diameter, int sectorized, int hubdesign)
        {
            List<RotorHubDesignType> hubDesignTypeList = GetHudDesignTypeList(diameter, sectorized);
            var hubDesignType = hubDesignTypeList.Find(x => (int)x == hubdesign);
            if (hubDesignType != 0)
            {
                return (int)hubDesignType;
            }

            retVal = -23;
            return retVal;
        }
        /// <summary>
        /// Each product type has its own material table. The input value is returned unchanged when
        /// it is in that table, e.g. 8 passes for PURR and PUMR but not for PUML; otherwise -24.
        /// </summary>
        private int? GetMaterialTypePosition(string rotorType, int material)
        {
            switch (rotorType)
            {
                case ("PUML"):
                    List<RotorMaterialType> materialTypeListRotor = GetMaterialTypeListRotor();
                    var materialTypeRotor = materialTypeListRotor.Find(x => (int)x == material);
                    if (materialTypeRotor != 0)
                    {
                        return (int)materialTypeRotor;
                    }
                    break;
                case ("PURR"):
                    List<CassetteMaterialType> materialTypeListCassette = GetMaterialTypeListCassette();
                    var materialTypeCassette = materialTypeListCassette.Find(x => (int)x == material);
                    if (materialTypeCassette != 0)
                    {
                        return (int)materialTypeCassette;
                    }
                    break;
                case ("PUMR"):
                    List<CaseMaterialType> materialTypeListCase= GetMaterialTypeListCase();
                    var materialTypeCase = materialTypeListCase.Find(x => (int)x == material);
                    if (materialTypeCase != 0)
                    {
                        return (int)materialTypeCase;
                    }
                    break;
                default:
                    break;
            }

            retVal = -24;
            return retVal;
        }
        /// <summary>
        /// Delivery versions per product type. PUML and PURR also depend on sectorisation, PUMR
        /// only on diameter; a missing entry gives -25.
        /// </summary>
        private int? GetDeliveryVersionTypePosition(string rotorType, int diameter, int sectorized, int deliveryVersion)
        {
            switch (rotorType)
            {
                case ("PUML"):
                    List<RotorDeliveryVersionType> deliveryVersionTypeListRotor = GetDeliveryVersionTypeListRotor(diameter, sectorized);
                    var deliveryVersionTypeRotor = deliveryVersionTypeListRotor.Find(x => (int)x == deliveryVersion);
                    if (deliveryVersionTypeRotor != 0)
                    {
                        return (int)deliveryVersionTypeRotor;
                    }
                    break;
                case ("PURR"):
                    List<CassetteDeliveryVersionType> deliveryVersionTypeListCassette = GetDeliveryVersionTypeListCassette(diameter, sectorized);
                    var deliveryVersionTypeCassette = deliveryVersionTypeListCassette.Find(x => (int)x == deliveryVersion);
                    if (deliveryVersionTypeCassette != 0)
                    {
                        return (int)deliveryVersionTypeCassette;
                    }
                    break;
                case ("PUMR"):
                    List<CaseDeliveryVersionType> deliveryVersionTypeListCase = GetDeliveryVersionTypeListCase(diameter);
                    var deliveryVersionTypeCase = deliveryVersionTypeListCase.Find(x => (int)x == deliveryVersion);
                    if (deliveryVersionTypeCase != 0)
                    {
                        return (int)deliveryVersionTypeCase;
                    }
                    break;
                default:
                    break;
            }

            retVal = -25;
            return retVal;
        }
        /// <summary>
        /// Valid variants are 0, plus 2 for PUMR at 250..300 inclusive, and the input is returned
        /// as is. An invalid value in 20..99 sets -99; any other invalid value sets -26.
        /// </summary>
        private int? GetDesignVariantTypePosition(string rotorType, int diameter, int designVariant)
        {
            var designVariantList = new List<int>();
            designVariantList.Add(0);
            if (rotorType == "PUMR" && diameter >= 250 && diameter <= 300)
            {
                designVariantList.Add(2);
            }
            if (designVariantList.Contains(designVariant))
            {
                return designVariant;
            }
            else if (designVariant >= 20 && designVariant <= 99)
            {
                retVal = -99;
            }
            else
            {
                retVal = -26;
            }

            return retVal;
        }
        /// <summary>
        /// Diameters 30..250 allow PUML and PURR, and 251..500 allow PUML and PUMR; 250 itself
        /// falls in the first band. Outside 30..500 the list is empty, so every type gets -3.
        /// </summary>
        private static List<RotorRotorType> GetRotorTypeList(int rotorDiameter)
        {
            List<RotorRotorType> rotortypelist = new List<RotorRotorType>();
            if (rotorDiameter >= 30 && rotorDiameter <= 250)
            {
                rotortypelist.Add(RotorRotorType.PUML);
                rotortypelist.Add(RotorRotorType.PURR);
            }
            else if (rotorDiameter > 250 && rotorDiameter <= 500)
            {
                rotortypelist.Add(RotorRotorType.PUML);
                rotortypelist.Add(RotorRotorType.PUMR);
            }

            return rotortypelist;
        }
        /// <summary>
        /// Ranges overlap, so one diameter can allow several codes. Example: 120 gives {1, 4, 5};
        /// 75 gives {1, 2}; 300 gives {6, 7}; 306..309 give an empty list.
        /// </summary>
        private static List<RotorSectorizedType> GetSectorizedTypeListRotor(int rotorSize)
        {
            var sectorizedTypeList = new List<RotorSectorizedType>();
            if (rotorSize >= 30 && rotorSize <= 250)
            {
                sectorizedTypeList.Add(RotorSectorizedType.WoundNotSectorised);
            }
            if (rotorSize >= 60 && rotorSize <= 90)
            {
                sectorizedTypeList.Add(RotorSectorizedType.TwoSectors);
            }
            if (rotorSize >= 91 && rotorSize <= 249)
            {
                sectorizedTypeList.Add(RotorSectorizedType.FourSectors);
            }
            if (rotorSize >= 110 && rotorSize <= 249)
            {
                sectorizedTypeList.Add(RotorSectorizedType.FourSectorsOneRadial);
            }
            if (rotorSize >= 150 && rotorSize <= 305)
            {
                sectorizedTypeList.Add(RotorSectorizedType.SixSectors);
                sectorizedTypeList.Add(RotorSectorizedType.SixSectorsOneRadial);
            }
            if (rotorSize >= 310 && rotorSize <= 500)
            {
                sectorizedTypeList.Add(RotorSectorizedType.EightSectors);
                sectorizedTypeList.Add(RotorSectorizedType.EightSectorsOneRadial);
            }

            return sectorizedTypeList;
        }
        /// <summary>
        /// Example: 100 gives {1, 4}; 70 gives {1, 2}; 245..250 give only {1}; above 250 the list
        /// is empty.
        /// </summary>
        private static List<CassetteSectorizedType> GetSectorizedTypeListCassette(int rotorSize)
        {
            var sectorizedTypeList = new List<CassetteSectorizedType>();
            if (rotorSize >= 30 && rotorSize <= 250)
            {
                sectorizedTypeList.Add(CassetteSectorizedType.WoundNotSectorised);
            }
            if (rotorSize >= 60 && rotorSize <= 90)
            {
                sectorizedTypeList.Add(CassetteSectorizedType.TwoSectors);
            }
            if (rotorSize >= 91 && rotorSize <= 243)
            {
                sectorizedTypeList.Add(CassetteSectorizedType.FourSectors);
            }

            return sectorizedTypeList;
        }
        /// <summary>
        /// Diameters below 150 and 306..309 yield an empty list.
        /// </summary>
        private static List<CaseSectorizedType> GetSectorizedTypeListCase(int rotorSize)
        {
            var sectorizedTypeList = new List<CaseSectorizedType>();
            if (rotorSize >= 150 && rotorSize <= 305)
            {
                sectorizedTypeList.Add(CaseSectorizedType.SixSectors);
            }
            if (rotorSize >= 310 && rotorSize <= 500)
            {
                sectorizedTypeList.Add(CaseSectorizedType.EightSectors);
            }

            return sectorizedTypeList;
        }
        /// <summary>
        /// Fixed list of rotor materials, independent of diameter.
        /// </summary>
        private static List<RotorMaterialType> GetMaterialTypeListRotor()
        {
            var materialType = new List<RotorMaterialType>();
            materialType.Add(RotorMaterialType.Galvanised);
            materialType.Add(RotorMaterialType.StainlessAisi304);
            materialType.Add(RotorMaterialType.StainlessAisi316L);

            return materialType;
        }
        /// <summary>
        /// Fixed list of cassette materials, independent of diameter.
        /// </summary>
        private static List<CassetteMaterialType> GetMaterialTypeListCassette()
        {
            var materialType = new List<CassetteMaterialType>();
            materialType.Add(CassetteMaterialType.GalvanizedSheetSteel);
            materialType.Add(CassetteMaterialType.Stainless304);
            materialType.Add(CassetteMaterialType.Stainless316L);
            materialType.Add(CassetteMaterialType.AlZnCoatedSheetSteel);

            return materialType;
        }
        /// <summary>
        /// Fixed list of all six casing materials, independent of diameter.
        /// </summary>
        private static List<CaseMaterialType> GetMaterialTypeListCase()
        {
            var materialType = new List<CaseMaterialType>();
            materialType.Add(CaseMaterialType.GalvanisedUninsulated);
            materialType.Add(CaseMaterialType.StainlessAisi304Uninsulated);
            materialType.Add(CaseMaterialType.StainlessAisi316LUninsulated);
            materialType.Add(CaseMaterialType.GalvanisedInsulated);
            materialType.Add(CaseMaterialType.StainlessAisi304Insulated);
            materialType.Add(CaseMaterialType.StainlessAisi316LInsulated);

            return materialType;
        }
        /// <summary>
        /// Assembled for 30..300. Split for 60..500, but only when sectorisation is 2..9, i.e. not
        /// wound. Example: diameter 400 with 8 sectors allows only split; diameter 50 allows only
        /// assembled.
        /// </summary>
        private static List<RotorDeliveryVersionType> GetDeliveryVersionTypeListRotor(int rotorSize, int sectorizedType)
        {
            var deliveryType = new List<RotorDeliveryVersionType>();
            if (rotorSize >= 30 && rotorSize <= 300)
            {
                deliveryType.Add(RotorDeliveryVersionType.AssembledRotorUnit);
            }
            if (rotorSize >= 60 && rotorSize <= 500 && sectorizedType >= (int)RotorSectorizedType.TwoSectors && sectorizedType <= (int)RotorSectorizedType.EightSectorsOneRadial)
            {
                deliveryType.Add(RotorDeliveryVersionType.SplitRotorUnit);
            }

            return deliveryType;
        }
        /// <summary>
        /// Assembled is always offered. Split is added for 103..243 with sectorisation 2..6; e.g.
        /// 150 with 4 sectors allows both, 150 wound only assembled.
        /// </summary>
        private static List<CassetteDeliveryVersionType> GetDeliveryVersionTypeListCassette(int rotorSize, int sectorizedType)
        {
            var deliveryType = new List<CassetteDeliveryVersionType>();
            deliveryType.Add(CassetteDeliveryVersionType.AssembledRotorUnit);
            if (rotorSize >= 103 && rotorSize <= 243 && sectorizedType >= (int)CassetteSectorizedType.TwoSectors && sectorizedType <= (int)CassetteSectorizedType.SixSectors)
            {
                deliveryType.Add(CassetteDeliveryVersionType.SplitRotorUnit);
            }

            return deliveryType;
        }
        /// <summary>
        /// One-piece casing excludes 250 itself (strict &lt;). Example: 200 allows all three
        /// versions, 300 only split, 50 none.
        /// </summary>
        private static List<CaseDeliveryVersionType> GetDeliveryVersionTypeListCase(int rotorSize)
        {
            var deliveryType = new List<CaseDeliveryVersionType>();
            if (rotorSize >= 60 && rotorSize < 250)
            {
                deliveryType.Add(CaseDeliveryVersionType.OnePieceCasing);
            }
            if (rotorSize >= 150 && rotorSize <= 500)
            {
                deliveryType.Add(CaseDeliveryVersionType.SplitCasing);
            }
            if (rotorSize >= 150 && rotorSize <= 290)
            {
                deliveryType.Add(CaseDeliveryVersionType.AssembledSplitCasing);
            }
            return deliveryType;
        }
        /// <summary>
        /// Fixed list of both operation modes.
        /// </summary>
        private static List<RotorOperationModeType> GetOperationModeTypeList()
        {
            var operationModeType = new List<RotorOperationModeType>();
            operationModeType.Add(RotorOperationModeType.HeatRecovery);
            operationModeType.Add(RotorOperationModeType.CoolingRecovery);

            return operationModeType;
        }
        /// <summary>
        /// Fixed list; ChainDrive is not offered.
        /// </summary>
        private static List<RotorPeripheryDesignType> GetPeripheryDesignTypeList()
        {
            var peripheryDesignType = new List<RotorPeripheryDesignType>();
            peripheryDesignType.Add(RotorPeripheryDesignType.Standard);
            peripheryDesignType.Add(RotorPeripheryDesignType.Flat);

            return peripheryDesignType;
        }
        /// <summary>
        /// Standard for 30..500. Wide200 with bearings and Wide270 with bushings need diameter 250
        /// or more and 2..7 sectors; Wide200 with bushings needs over 30..305 and up to 7. Example:
        /// 280 with 6 sectors allows all four; 400 with 8 sectors only Standard.
        /// </summary>
        private static List<RotorHubDesignType> GetHudDesignTypeList(int rotorSize, int sectorizationType)
        {
            var peripheryDesignType = new List<RotorHubDesignType>();
            if (rotorSize >= 30 && rotorSize <= 500)
            {
                peripheryDesignType.Add(RotorHubDesignType.StandardWithBearings);
            }
            if (rotorSize >= 250 && rotorSize <= 305 && sectorizationType >= (int)RotorSectorizedType.TwoSectors && sectorizationType <= (int)RotorSectorizedType.SixSectorsOneRadial)
            {
                peripheryDesignType.Add(RotorHubDesignType.Wide200HubWithBearings);
            }
            if (rotorSize > 30 && rotorSize <= 305 && sectorizationType >= (int)RotorSectorizedType.WoundNotSectorised && sectorizationType <= (int)RotorSectorizedType.SixSectorsOneRadial)
            {
                peripheryDesignType.Add(RotorHubDesignType.Wide200HubWithBushings);
            }
            if (rotorSize >= 250 && rotorSize <= 500 && sectorizationType >= (int)RotorSectorizedType.TwoSectors && sectorizationType <= (int)RotorSectorizedType.SixSectorsOneRadial)
            {
                peripheryDesignType.Add(RotorHubDesignType.Wide270HubWithBushings);
            }

            return peripheryDesignType;
        }
    }
}
