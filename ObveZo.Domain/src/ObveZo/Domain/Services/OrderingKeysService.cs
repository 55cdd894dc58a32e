/*
 * Builds the ordering keys for one rotor selection: a delivery time text, plus Velratia ordering
 * codes for the parts that the chosen rotor type needs. GetOrderingKeys works out the delivery
 * time first. It then uses the rotor type to pick one rotor builder and, for PUMR, the case
 * builder or, for PURR, the cassette builder. Each builder fills a RotorModel, CaseModel or
 * CassetteModel from CalculationInput, or from fixed defaults in the overloads that take plain
 * arguments. It stamps the model with a serial number from VelratiaContext and hands it to a new
 * VelratiaService. For PURR, GetOrderingKeys may rewrite input.RotorDeliveryVersion, so the
 * caller's input object is changed.
 */
using System;
using System.Linq;
using ObveZo.Domain.VelratiaModels;
using ObveZo.Domain.Helpers;
using ObveZo.Domain.Lookup;
using ObveZo.Domain.Types;
using SelectVelratia.Domain;
using SelectVelratia.Domain.Model;
using SelectVelratia.Domain.Entities;
using SelectVelratia.Domain.Enums;
using SelectVelratia.Domain.Services;

namespace ObveZo.Domain.Services
{
    /// <summary>
    /// The class holds no fields; every method builds its own model and its own VelratiaService on
    /// each call.
    /// </summary>
    public class OrderingKeysService
    {
        /// <summary>
        /// DeliveryTime is always set. Rotor is set for PUML, PUMR and PURR, Case only for PUMR,
        /// and Cassette only for PURR. Any other RotorType leaves Rotor, Case and Cassette at their
        /// defaults.
        /// </summary>
        public OrderingKeys GetOrderingKeys(CalculationInput input)
        {

            var result = new OrderingKeys
            {
                DeliveryTime = GetDeliveryTime(input)
            };

            switch (input.RotorType)
            {
                case RotorRotorType.PUML:
                    result.Rotor = GetPUMLRotorOrderingCodes(input);
                    break;
                case RotorRotorType.PUMR:
                    result.Rotor = GetPUMRRotorOrderingCodes(input);
                    result.Case = GetCaseOrderingCodes(input);
                    break;
                case RotorRotorType.PURR:
                    // Only two or four sectors count as sectorized. Any other CassetteSectorized
                    // value, including WoundNotSectorised, counts as unsectorized.
                    var isSectorized = input.CassetteSectorized == CassetteSectorizedType.TwoSectors || input.CassetteSectorized == CassetteSectorizedType.FourSectors;
                    // This overwrites the delivery version on the caller's input before the rotor
                    // model is built from it, so it must stay ahead of GetPURRRotorOrderingCodes,
                    // which reads RotorDeliveryVersion.
                    if (!isSectorized)
                        input.RotorDeliveryVersion = RotorDeliveryVersionType.AssembledRotorUnit;

                    result.Rotor = GetPURRRotorOrderingCodes(input);
                    // The sectorized flag is passed as splitCasing, which makes the cassette
                    // builder add 7 to the diameter it sends.
                    result.Cassette = GetCassetteOrderingCodes(input, isSectorized);
                    break;
            }

            return result;
        }

        /// <summary>
        /// Builds the PUML rotor model straight from the rotor fields of the input. RotorMaterial
        /// is cast to VelratiaMaterialType by its underlying value, so the two enums must keep
        /// matching numbers.
        /// </summary>
        public VelratiaResult GetPUMLRotorOrderingCodes(CalculationInput input)
        {
            var model = new RotorModel
            {
                SerialNumber = VelratiaContext.GetSerialNumber(),
                Diameter = input.Diameter,
                DesignType = input.RotorDesign,
                FoilSpacingType = input.FoilSpacing,
                RotorType = input.RotorType,
                SectorizedType = input.RotorSectorized,
                MaterialType = (VelratiaMaterialType)input.RotorMaterial,
                OperationModeType = input.RotorOperationMode,
                PeripheryDesignType = input.RotorPeripheryDesign,
                DeliveryVersionType = input.RotorDeliveryVersion,
                HudDesignType = input.RotorHubDesign,

            };

            var service = new VelratiaService();

            return service.RotorOrderingCodes(model);
        }

        /// <summary>
        /// Matches the PUML builder except that sectorization and material come from the case
        /// fields. They are cast by underlying value into RotorSectorizedType and
        /// VelratiaMaterialType.
        /// </summary>
        public VelratiaResult GetPUMRRotorOrderingCodes(CalculationInput input)
        {
            var model = new RotorModel
            {
                SerialNumber = VelratiaContext.GetSerialNumber(),
                Diameter = input.Diameter,
                DesignType = input.RotorDesign,
                FoilSpacingType = input.FoilSpacing,
                RotorType = input.RotorType,
                SectorizedType = (RotorSectorizedType) input.CaseSectorized,
                MaterialType = (VelratiaMaterialType) input.CaseMaterial,
                OperationModeType = input.RotorOperationMode,
                PeripheryDesignType = input.RotorPeripheryDesign,
                DeliveryVersionType = input.RotorDeliveryVersion,
                HudDesignType = input.RotorHubDesign,
            };

            var service = new VelratiaService();

            return service.RotorOrderingCodes(model);
        }

        /// <summary>
        /// Sectorization and material come from the cassette fields, cast by underlying value. When
        /// called from GetOrderingKeys, DeliveryVersionType reflects any reset that method made for
        /// unsectorized cassettes.
        /// </summary>
        public VelratiaResult GetPURRRotorOrderingCodes(CalculationInput input)
        {
            var model = new RotorModel
            {
                SerialNumber = VelratiaContext.GetSerialNumber(),
                Diameter = input.Diameter,
                DesignType = input.RotorDesign,
                FoilSpacingType = input.FoilSpacing,
                RotorType = input.RotorType,
                SectorizedType = (RotorSectorizedType)input.CassetteSectorized,
                MaterialType = (VelratiaMaterialType)input.CassetteMaterial,
                OperationModeType = input.RotorOperationMode,
                PeripheryDesignType = input.RotorPeripheryDesign,
                DeliveryVersionType = input.RotorDeliveryVersion,
                HudDesignType = input.RotorHubDesign,
            };

            var service = new VelratiaService();

            return service.RotorOrderingCodes(model);
        }

        /// <summary>
        ///     Get rotor orderingcode.
        /// </summary>
        /// <param name="diameter">Diameter in mm.</param>
        /// <param name="designType">Design type.</param>
        /// <param name="foilSpacing">Foil spacing type.</param>
        /// <param name="rotorType">Rotor type.</param>
        /// <returns>Economodel result.</returns>
        public VelratiaResult GetRotorOrderingCodes(int diameter, VelratiaDesignType designType, VelratiaFoilSpacingType foilSpacing, RotorRotorType rotorType)
        {
            // Default to unsectorized.
            var sectorizedType = RotorSectorizedType.WoundNotSectorised;

            // For PUMR, a diameter above 250 gets no model at all: the method returns null instead
            // of a result, so callers must handle null.
            if (diameter > 250 && rotorType == RotorRotorType.PUMR)
            {
                return null;
            }

            // Above 250, a PURR rotor switches to six sectors. For example, 300 with PURR gives
            // SixSectors, while 300 with PUML stays wound and not sectorized.
            if (diameter > 250)
            {
                if (rotorType == RotorRotorType.PURR || rotorType == RotorRotorType.PUMR)
                {
                    sectorizedType = RotorSectorizedType.SixSectors;
                }
            }

            // Every option not passed in is a fixed default: galvanised uninsulated material, heat
            // recovery mode, standard periphery, an assembled rotor unit, and a standard hub with
            // bearings.
            var model = new RotorModel
            {
                SerialNumber = VelratiaContext.GetSerialNumber(),
                Diameter = diameter,
                DesignType = designType,
                FoilSpacingType = foilSpacing,
                RotorType = rotorType,
                SectorizedType = sectorizedType,
                MaterialType = VelratiaMaterialType.GalvanisedUninsulated,
                OperationModeType = RotorOperationModeType.HeatRecovery,
                PeripheryDesignType = RotorPeripheryDesignType.Standard,
                DeliveryVersionType = RotorDeliveryVersionType.AssembledRotorUnit,
                HudDesignType = RotorHubDesignType.StandardWithBearings,
            };

            var service = new VelratiaService();

            return service.RotorOrderingCodes(model);
        }

        /// <summary>
        ///     Get rotor orderingcode.
        /// </summary>
        /// <param name="diameter">Diameter in mm.</param>
        /// <param name="designType">Design type.</param>
        /// <param name="foilSpacing">Foil spacing type.</param>
        /// <param name="rotorType">Rotor type.</param>
        /// <returns>Economodel result.</returns>
        public VelratiaResult GetRotorOrderingCodesPUMR(int diameter, VelratiaDesignType designType, VelratiaFoilSpacingType foilSpacing, RotorRotorType rotorType)
        {
            // Default to unsectorized.
            var sectorizedType = RotorSectorizedType.WoundNotSectorised;

            // Unlike GetRotorOrderingCodes, this method does not return null for PUMR above 250.
            // It sets six sectors instead, so 300 with PUMR yields a SixSectors model.
            if (diameter > 250)
            {
                if (rotorType == RotorRotorType.PURR || rotorType == RotorRotorType.PUMR)
                {
                    sectorizedType = RotorSectorizedType.SixSectors;
                }
            }

            var model = new RotorModel
            {
                SerialNumber = VelratiaContext.GetSerialNumber(),
                Diameter = diameter,
                DesignType = designType,
                FoilSpacingType = foilSpacing,
                RotorType = rotorType,
                SectorizedType = sectorizedType,
                MaterialType = VelratiaMaterialType.GalvanisedUninsulated,
                OperationModeType = RotorOperationModeType.HeatRecovery,
                PeripheryDesignType = RotorPeripheryDesignType.Standard,
                DeliveryVersionType = RotorDeliveryVersionType.AssembledRotorUnit,
                HudDesignType = RotorHubDesignType.StandardWithBearings,
            };

            var service = new VelratiaService();

            return service.RotorOrderingCodes(model);
        }

        /// <summary>
        ///     Get case orderingcode.
        /// </summary>
        /// <param name="input">Calculation input.</param>
        /// <returns>Case result.</returns>
        public VelratiaCaseResult GetCaseOrderingCodes(CalculationInput input)
        {
            // Every case option comes from the input. Width and height are read from
            // DirectSelectInput as they are, with no imperial conversion, and DirectSelectInput
            // must be non-null.
            var model = new CaseModel
            {
                SerialNumber = VelratiaContext.GetSerialNumber(),
                Diameter = input.Diameter,
                DesignType = input.RotorDesign,
                FoilSpacingType = input.FoilSpacing,
                Width = input.DirectSelectInput.Width,
                Height = input.DirectSelectInput.Height,
                SectorizedType = input.CaseSectorized,
                MaterialType = input.CaseMaterial,
                CaseDeliveryVersionType = input.CaseDeliveryVersion,
                AirDirectionType = input.CaseAirDirection,
                InstallationType = input.CaseInstallation,
                DriveDeliveryVersionType = input.CaseDriveDeliveryVersion,
                DriveType = input.CaseDrive,
                CaseType = input.CaseType,
                InspectionSideType = input.CaseInspectionSide,
            };

            var service = new VelratiaService();
            return service.CaseOrderingCodes(model);
        }

        /// <summary>
        ///     A version of GetCaseOrderingCodes that uses default case settings.
        /// </summary>
        /// <param name="diameter">Diameter in mm.</param>
        /// <param name="designType">Design type.</param>
        /// <param name="foilSpacing">Foil spacing.</param>
        /// <param name="driveType">Drive type.</param>
        /// <returns>Case object from Velratia.</returns>
        public VelratiaCaseResult GetCaseOrderingCodes(int diameter, VelratiaDesignType designType, VelratiaFoilSpacingType foilSpacing, CaseDriveType driveType)
        {
            // The case size defaults to the minimum casing width and height that
            // RotorDiameterLookup gives for this diameter.
            var caseModel = RotorDiameterLookup.GetCaseModel(diameter);
            var sectionSectorizedType = CaseSectorizedType.SixSectors;

            // The sector count steps up at 310: a diameter of 309 gives six sectors, and 310 or
            // more gives eight.
            if (diameter >= 310)
            {
                sectionSectorizedType = CaseSectorizedType.EightSectors;
            }

            // Apart from size, sectors and the drive type passed in, the case uses fixed defaults:
            // a galvanised uninsulated split casing of type PUMO, horizontal airflow with a
            // purging sector, a mounted drive and right-hand inspection.
            var model = new CaseModel
            {
                SerialNumber = VelratiaContext.GetSerialNumber(),
                Diameter = diameter,
                DesignType = designType,
                FoilSpacingType = foilSpacing,
                Width = caseModel.MinSizeCasingWidth,
                Height = caseModel.MinSizeCasingHeight,
                SectorizedType = sectionSectorizedType,
                MaterialType = CaseMaterialType.GalvanisedUninsulated,
                CaseDeliveryVersionType = CaseDeliveryVersionType.SplitCasing,
                AirDirectionType = CaseAirDirectionType.HorizontalAirFlowTopBottomWithPurgingSector,
                InstallationType = CaseInstallationType.HorizontalAirflow,
                DriveDeliveryVersionType = CaseDriveDeliveryVersionType.Mounted,
                DriveType = driveType,
                CaseType = CaseType.PUMO,
                InspectionSideType = CaseInspectionSideType.RightHandSupplyAirBelowInspectionInGable
            };

            var service = new VelratiaService();
            return service.CaseOrderingCodes(model);
        }

        /// <summary>
        /// splitCasing only changes the diameter that is sent. Width, height and every other
        /// cassette option come straight from the input.
        /// </summary>
        public VelratiaResult GetCassetteOrderingCodes(CalculationInput input, bool splitCasing)
        {
            var diameter = input.Diameter;
            var foilSpacing = input.FoilSpacing;

            // For a split casing the diameter sent to Velratia is 7 larger, for example 300
            // becomes 307. The input's own Diameter is not changed.
            if (splitCasing)
                diameter = diameter + 7;

            int width=0;
            int height=0;

            // DirectSelectInput must be non-null here, or reading Width throws.
            width = input.DirectSelectInput.Width;
            height = input.DirectSelectInput.Height;

            // Only width and height are converted for imperial input; the diameter is passed on as
            // given. Each value goes through InchToCentimeter, and Math.Round then rounds halves
            // to the even integer by default before the int cast.
            if (input.Unit == UnitType.Imperial)
            {
                width = (int)Math.Round(UnitConvertHelper.InchToCentimeter(width));
                height = (int)Math.Round(UnitConvertHelper.InchToCentimeter(height));
            }

            var model = new CassetteModel()
            {
                SerialNumber = VelratiaContext.GetSerialNumber(),
                Diameter = diameter,
                FoilSpacingType = foilSpacing,
                Width = width,
                Height = height,
                CasingType = input.CassetteCasing,
                CasingVariantType = input.CassetteCasingVariant,

                SectorizedType = input.CassetteSectorized,
                PurgeSectorType = input.CassettePurgeSector,
                MaterialType = input.CassetteMaterial,
                InspectionSideType = input.CassetteInspectionSide,
                DriveType = input.CassetteDrive,
                DeliveryVersionType = input.CassetteDeliveryVersion,

            };


            var service = new VelratiaService();

            var cc = service.CassetteOrderingCodes(model);


            return cc;
        }

        /// <summary>
        ///     A version of GetCassetteOrderingCodes that uses default cassette settings.
        /// </summary>
        /// <param name="diameter">Diameter in mm.</param>
        /// <param name="casingType">Casing type.</param>
        /// <param name="driveType">Drive type.</param>
        /// <returns>Cassette object from Velratia.</returns>
        public VelratiaResult GetCassetteOrderingCodes(int diameter, CassetteCasingType casingType, CassetteDriveType driveType)
        {
            // The cassette size comes from the minimum casing width and height that
            // RotorDiameterLookup gives for this diameter. All other options are fixed defaults:
            // unsectorized, no purge sector, galvanized sheet steel, an assembled unit and no
            // inspection cover.
            var caseModel = RotorDiameterLookup.GetCaseModel(diameter);

            var model = new CassetteModel
            {
                SerialNumber = VelratiaContext.GetSerialNumber(),
                Diameter = diameter,
                Width = caseModel.MinSizeCasingWidth,
                Height = caseModel.MinSizeCasingHeight,
                DriveType = driveType,
                CasingType = casingType,
                CasingVariantType = CassetteCasingVariantType.CassetteWithoutInspCover,

                SectorizedType = CassetteSectorizedType.WoundNotSectorised,
                PurgeSectorType = CassettePurgeSectorType.Without,
                MaterialType = CassetteMaterialType.GalvanizedSheetSteel,
                InspectionSideType = CassetteInspectionSideType.RightSupplyAirBelow,
                DeliveryVersionType = CassetteDeliveryVersionType.AssembledRotorUnit,
            };

            var service = new VelratiaService();

            return service.CassetteOrderingCodes(model);
        }

        /// <summary>
        /// Returns a translated "not applicable" phrase, an empty string, or a number of working
        /// days followed by the translated unit.
        /// </summary>
        public string GetDeliveryTime(CalculationInput input)
        {
            // A special order skips every size and design rule.
            if (input.SpecialOrder)
            {
                return TranslationService.GetPhrase("not_applicable");
            }

            // SI diameters are multiplied by 10. Imperial diameters are converted from inches with
            // InchToCentimeter, multiplied by 10 and truncated by the int cast. For example, an SI
            // diameter of 200 gives 2000.
            var diameter = input.Unit == UnitType.SI
                ? input.Diameter * 10
                : (int)(UnitConvertHelper.InchToCentimeter(input.Diameter) * 10);
            var deliveryTime = 0;


            // Each design has three size bands: below 2500, 2500 up to but not including 3500, and
            // 3500 through 4200. A value above 4200 matches no band and leaves deliveryTime at 0.
            switch (input.RotorDesign)
            {
                // For example, a scaled diameter of 2000 gives 10, 3000 gives 20 and 4000 gives
                // 25.
                case VelratiaDesignType.NonHygroscopic:
                    if (diameter < 2500)
                    {
                        deliveryTime = 10;
                    }
                    else if (diameter >= 2500 && diameter < 3500)
                    {
                        deliveryTime = 20;
                    }
                    else if (diameter >= 3500 && diameter <= 4200)
                    {
                        deliveryTime = 25;
                    }
                    break;
                case VelratiaDesignType.NonHygroscopicEdgeReinforced:
                    if (diameter < 2500)
                    {
                        deliveryTime = 12;
                    }
                    else if (diameter >= 2500 && diameter < 3500)
                    {
                        deliveryTime = 22;
                    }
                    else if (diameter >= 3500 && diameter <= 4200)
                    {
                        deliveryTime = 27;
                    }
                    break;
                // Epoxy designs get no delivery time at any size; the method returns here and
                // skips the rotor-type bonus.
                case VelratiaDesignType.NonHygroscopicEpoxy:
                    return TranslationService.GetPhrase("not_applicable");
                case VelratiaDesignType.RegAsorp:
                case VelratiaDesignType.MimezoSorption:
                    if (diameter < 2500)
                    {
                        deliveryTime = 12;
                    }
                    else if (diameter >= 2500 && diameter < 3500)
                    {
                        deliveryTime = 22;
                    }
                    else if (diameter >= 3500 && diameter <= 4200)
                    {
                        deliveryTime = 27;
                    }
                    break;
                case VelratiaDesignType.MimezoSorptionEdgeReinforced:
                case VelratiaDesignType.RegAsorpEdgeReinforced:
                    if (diameter < 2500)
                    {
                        deliveryTime = 14;
                    }
                    else if (diameter >= 2500 && diameter < 3500)
                    {
                        deliveryTime = 24;
                    }
                    else if (diameter >= 3500 && diameter <= 4200)
                    {
                        deliveryTime = 29;
                    }
                    break;
            }

            // Two extra days apply to every PUMR rotor, and to PUML and PURR rotors only when
            // their own sectorization is not WoundNotSectorised.
            var increaseDeliveryTime = false;

            switch (input.RotorType)
            {
                case RotorRotorType.PUML:
                    increaseDeliveryTime = input.RotorSectorized !=
                                           RotorSectorizedType.WoundNotSectorised;
                    break;
                case RotorRotorType.PUMR:
                    increaseDeliveryTime = true;
                    break;
                case RotorRotorType.PURR:
                    increaseDeliveryTime = input.CassetteSectorized !=
                                           CassetteSectorizedType.WoundNotSectorised;
                    break;
            }

            // The bonus applies only when the scaled diameter is 2500 or less. For example, a PUMR
            // NonHygroscopic rotor at exactly 2500 falls in the 20-day band and gets 22, while at
            // 2600 it stays at 20.
            if (diameter <= 2500 & increaseDeliveryTime)
            {
                deliveryTime += 2;
            }

            // A result of 0 means no band matched, either because the diameter is above 4200 or
            // because the design type has no case, so the text is empty.
            if (deliveryTime == 0)
            {
                return "";
            }

            // For example, 12 becomes "12 " followed by the translated working-days phrase.
            return deliveryTime + " " + TranslationService.GetPhrase("working_days");
        }

    }
}
