/*
 * Translates the application's rotor calculation and ordering models into requests for the
 * Velratia wrapper, and turns the wrapper's answers back into the application's result types. Each
 * public method builds a wrapper request from its input, creates a fresh VelratiaWrapper, calls
 * it, then either copies the output field by field or, for ordering codes, looks up price and
 * weight per code and sums the successful lookups. The only shared state is two product ranges
 * read from VelratiaContext at construction: the AHRI flag changes the rotor type mapping, the
 * cased-rotor lookup and the cassette casing type, and the customer range picks the branch in
 * CalculateAHRI. No call order between the methods is required.
 */
using System;
using Velratia.Wrapper;
using ObveZo.Domain.Mappers;
using ObveZo.Domain.VelratiaModels;
using Newtonsoft.Json;
using Velratia.Wrapper.Types;
using Velratia.Wrapper.Model;
using SelectVelratia.Domain.Entities;
using SelectVelratia.Domain.Enums;
using VelratiaWrapper = ObveZo.Domain.VelratiaWrapper;

namespace ObveZo.Domain.Services
{
    /// <summary>
    /// Besides the two range fields the class keeps no state, and every method creates its own
    /// wrapper instance, so calls do not share wrapper objects with each other.
    /// </summary>
    public class VelratiaService
    {
        /// <summary>
        /// Both ranges are read from VelratiaContext once, when the service is built. A range
        /// change after construction is not seen by this instance.
        /// </summary>
        private readonly Boolean isAhri = VelratiaContext.GetCurrentCalculationProductRange() == ProductRange.AHRI;
        /// <summary>
        /// The customer range is read only by CalculateAHRI, while isAhri is read by the rotor,
        /// case and cassette ordering-code methods.
        /// </summary>
        private readonly ProductRange customerRange = VelratiaContext.GetCustomerProductRange();
        #region Serial number validation
        /// <summary>
        /// Serial numbert validálása
        /// </summary>
        /// <param name="serialNumber">Serial number stirng</param>
        /// <returns></returns>
        public bool ValidateSerialNumber(string serialNumber)
        {
            // Every field except the serial number is a fixed probe value, so the outcome depends
            // only on how the wrapper judges the serial number. The pressure value is already on
            // the scale that CalculateRotor produces after multiplying by 1000, so a model value
            // of 101.325 would reach the wrapper as the same 101325.
            CalcModel calc = new CalcModel
            {
                SerialNumber = serialNumber,
                Diameter = 150,
                Design = CalculationDesignType.NonHygroscopic,
                FoilSpacing = CalculationFoilSpacingType.OutputVariant1,
                RotorSpeed = 20,
                BarometricPressure = 101_325,
                SupplyAirInletTemperature = 0,
                SupplyAirInletMoistureContent = 0,
                ExhaustAirInletTemperature = 0,
                ExhaustAirInletMoistureContent = 0,
                SupplyAirOutletMassFlow = 8,
                ExhaustAirInletMassFlow = 8,
                PressureDifference = 0,
            };
            // Only ResultType of this calculation is read; the computed values are discarded.
            CalculationResultModel result = new VelratiaWrapper().CalculateRotor(calc);

            // Only InvalidSerialNumber rejects the serial number. Every other result type,
            // including other errors, counts as valid.
            if ((result.ResultType == ResultType.InvalidSerialNumber))
            {
                return false;
            }

            return true;
        }
        #endregion

        #region Calculation

        /// <summary>
        /// Rotor számítás
        /// </summary>
        /// <param name="model">SelectVelratia model</param>
        /// <returns>Velratia számítás visszatérése</returns>
        public VelratiaCalculationResult CalculateRotor(CalculationModel model)
        {
            // Copies the application model onto the wrapper's CalcModel. Design and foil spacing
            // enums go through TypeMapper, and all other values pass unchanged except the
            // barometric pressure, which is multiplied by 1000; for example a model value of
            // 101.325 is sent as 101325.
            CalcModel calc = new CalcModel
            {
                SerialNumber = model.SerialNumber,
                Diameter = model.Diameter,
                Design = TypeMapper.CalcDesignType(model.DesignType),
                FoilSpacing = TypeMapper.CalcFoilSpacingType(model.FoilSpacingType),
                RotorSpeed = model.RotorSpeed,

                BarometricPressure = model.BarometricPressure * 1000,
                SupplyAirInletTemperature = model.SupplyAirInletTemperature,
                SupplyAirInletMoistureContent = model.SupplyAirInletMoistureContent,
                ExhaustAirInletTemperature = model.ExhaustAirInletTemperature,
                ExhaustAirInletMoistureContent = model.ExhaustAirInletMoistureContent,
                SupplyAirOutletMassFlow = model.SupplyAirOutletMassFlow,
                ExhaustAirInletMassFlow = model.ExhaustAirInletMassFlow,
                PressureDifference = model.PressureDifference,
            };

            // The wrapper result is taken as returned, with no check of ResultType here; callers
            // must inspect ResultType on the returned object before trusting the numbers.
            var result = new VelratiaWrapper().CalculateRotor(calc);

            // ResultType is converted by a numeric cast between two different enums, so the
            // mapping holds only while both enums keep matching underlying values; a reordering in
            // either one silently changes the meaning. The purge-specific values OacfWith,
            // OacfWithout, EatrWith and EatrWithout are not filled here and keep their defaults,
            // unlike in CalculateAHRI.
            return new VelratiaCalculationResult
            {
                ResultType = (Types.VelratiaResultType)result.ResultType,

                PowerTotal = result.PowerTotal,
                PowerSensibel = result.PowerSensibel,

                TemperatureEfficiency = result.TemperatureEfficiency,
                TemperatureEffeciencyEn308 = result.TemperatureEffeciencyEn308,
                HumidityEfficiency = result.HumidityEfficiency,

                SupplyAirOutletTemperature = result.SupplyAirOutletTemperature,
                SupplyAirOutletMoistureContent = result.SupplyAirOutletMoistureContent,
                ExhaustAirOutletTemperature = result.ExhaustAirOutletTemperature,
                ExhaustAirOutletMoistureContent = result.ExhaustAirOutletMoistureContent,

                SupplyAirOutletVelocity = result.SupplyAirOutletVelocity,
                ExhaustAirInletVelocity = result.ExhaustAirInletVelocity,

                SupplyAirSidePressureDrop = result.SupplyAirSidePressureDrop,
                ExhaustAirSidePressureDrop = result.ExhaustAirSidePressureDrop,

                TemperatureEffectiveness = result.TemperatureEffectiveness,
                TotalEnthalphyEffectiveness = result.TotalEnthalphyEffectiveness,

                TotalEnthalphyEfficiency = result.TotalEnthalphyEfficiency,
                LatentEffectiveness = result.LatentEffectiveness,
                HumidifyingDehumidifying = result.HumidifyingDehumidifying,
                ExcessWater = result.ExcessWater,

                Oacf0PaWithout = result.Oacf0PaWithout,
                Oacf250PaWithout = result.Oacf250PaWithout,
                Oacf250PaWith = result.Oacf250PaWith,
                Eatr250PaWithout = result.Eatr250PaWithout,
                Eatr250PaWith = result.Eatr250PaWith,
                Oacf500PaWithout = result.Oacf500PaWithout,
                Oacfm250PaWithout = result.Oacfm250PaWithout,
                Frostrisk = result.Frostrisk,
                CarryOverAirFlow = result.CarryOverAirFlow,
            };
        }

        /// <summary>
        /// AHRI szerinti számítás
        /// </summary>
        /// <param name="model">SelectVelratia model</param>
        /// <returns>Velratia számítás visszatérése</returns>
        public VelratiaCalculationResult CalculateAHRI(CalculationModel model)
        {
            // Builds exactly the same request as CalculateRotor, including the barometric pressure
            // scaled by 1000 and the TypeMapper conversions, so a change to one input mapping
            // should be made in both methods.
            CalcModel calc = new CalcModel
            {
                SerialNumber = model.SerialNumber,
                Diameter = model.Diameter,
                Design = TypeMapper.CalcDesignType(model.DesignType),
                FoilSpacing = TypeMapper.CalcFoilSpacingType(model.FoilSpacingType),
                RotorSpeed = model.RotorSpeed,

                BarometricPressure = model.BarometricPressure * 1000,
                SupplyAirInletTemperature = model.SupplyAirInletTemperature,
                SupplyAirInletMoistureContent = model.SupplyAirInletMoistureContent,
                ExhaustAirInletTemperature = model.ExhaustAirInletTemperature,
                ExhaustAirInletMoistureContent = model.ExhaustAirInletMoistureContent,
                SupplyAirOutletMassFlow = model.SupplyAirOutletMassFlow,
                ExhaustAirInletMassFlow = model.ExhaustAirInletMassFlow,
                PressureDifference = model.PressureDifference,
            };

            // A single wrapper instance serves whichever branch runs below.
            VelratiaWrapper ecoventWrapper = new VelratiaWrapper();
            CalculationResultModel result;
            // The customer range was captured when this service was constructed, so the branch
            // depends on the context at construction time, not at the moment of the call.
            if (customerRange == ProductRange.AHRI)
            {
                result = ecoventWrapper.CalculateAHRI(calc);

                // Besides the fields that CalculateRotor copies, this result also carries the four
                // purge values, whose wrapper names end in WithPurge or WithoutPurge and are
                // stored under the shorter OacfWith, OacfWithout, EatrWith and EatrWithout names.
                return new VelratiaCalculationResult
                {
                    ResultType = (Types.VelratiaResultType)result.ResultType,

                    PowerTotal = result.PowerTotal,
                    PowerSensibel = result.PowerSensibel,

                    TemperatureEfficiency = result.TemperatureEfficiency,
                    TemperatureEffeciencyEn308 = result.TemperatureEffeciencyEn308,
                    HumidityEfficiency = result.HumidityEfficiency,

                    SupplyAirOutletTemperature = result.SupplyAirOutletTemperature,
                    SupplyAirOutletMoistureContent = result.SupplyAirOutletMoistureContent,
                    ExhaustAirOutletTemperature = result.ExhaustAirOutletTemperature,
                    ExhaustAirOutletMoistureContent = result.ExhaustAirOutletMoistureContent,

                    SupplyAirOutletVelocity = result.SupplyAirOutletVelocity,
                    ExhaustAirInletVelocity = result.ExhaustAirInletVelocity,

                    SupplyAirSidePressureDrop = result.SupplyAirSidePressureDrop,
                    ExhaustAirSidePressureDrop = result.ExhaustAirSidePressureDrop,

                    TemperatureEffectiveness = result.TemperatureEffectiveness,
                    TotalEnthalphyEffectiveness = result.TotalEnthalphyEffectiveness,

                    TotalEnthalphyEfficiency = result.TotalEnthalphyEfficiency,
                    LatentEffectiveness = result.LatentEffectiveness,
                    HumidifyingDehumidifying = result.HumidifyingDehumidifying,
                    ExcessWater = result.ExcessWater,

                    OacfWith = result.OacfWithPurge,
                    OacfWithout = result.OacfWithoutPurge,
                    EatrWith = result.EatrWithPurge,
                    EatrWithout = result.EatrWithoutPurge,
                    Oacf0PaWithout = result.Oacf0PaWithout,
                    Oacf250PaWithout = result.Oacf250PaWithout,
                    Oacf250PaWith = result.Oacf250PaWith,
                    Eatr250PaWithout = result.Eatr250PaWithout,
                    Eatr250PaWith = result.Eatr250PaWith,
                    Oacf500PaWithout = result.Oacf500PaWithout,
                    Oacfm250PaWithout = result.Oacfm250PaWithout,
                    Frostrisk = result.Frostrisk,
                    CarryOverAirFlow = result.CarryOverAirFlow,
                };
            }

            // Reached for every customer range other than AHRI; the same wrapper calculation is
            // used and the same set of fields, purge values included, is copied.
            result = ecoventWrapper.CalculateAHRI(calc);

            return new VelratiaCalculationResult
            {
                ResultType = (Types.VelratiaResultType)result.ResultType,

                PowerTotal = result.PowerTotal,
                PowerSensibel = result.PowerSensibel,

                TemperatureEfficiency = result.TemperatureEfficiency,
                TemperatureEffeciencyEn308 = result.TemperatureEffeciencyEn308,
                HumidityEfficiency = result.HumidityEfficiency,

                SupplyAirOutletTemperature = result.SupplyAirOutletTemperature,
                SupplyAirOutletMoistureContent = result.SupplyAirOutletMoistureContent,
                ExhaustAirOutletTemperature = result.ExhaustAirOutletTemperature,
                ExhaustAirOutletMoistureContent = result.ExhaustAirOutletMoistureContent,

                SupplyAirOutletVelocity = result.SupplyAirOutletVelocity,
                ExhaustAirInletVelocity = result.ExhaustAirInletVelocity,

                SupplyAirSidePressureDrop = result.SupplyAirSidePressureDrop,
                ExhaustAirSidePressureDrop = result.ExhaustAirSidePressureDrop,

                TemperatureEffectiveness = result.TemperatureEffectiveness,
                TotalEnthalphyEffectiveness = result.TotalEnthalphyEffectiveness,

                TotalEnthalphyEfficiency = result.TotalEnthalphyEfficiency,
                LatentEffectiveness = result.LatentEffectiveness,
                HumidifyingDehumidifying = result.HumidifyingDehumidifying,
                ExcessWater = result.ExcessWater,

                OacfWith = result.OacfWithPurge,
                OacfWithout = result.OacfWithoutPurge,
                EatrWith = result.EatrWithPurge,
                EatrWithout = result.EatrWithoutPurge,
                Oacf0PaWithout = result.Oacf0PaWithout,
                Oacf250PaWithout = result.Oacf250PaWithout,
                Oacf250PaWith = result.Oacf250PaWith,
                Eatr250PaWithout = result.Eatr250PaWithout,
                Eatr250PaWith = result.Eatr250PaWith,
                Oacf500PaWithout = result.Oacf500PaWithout,
                Oacfm250PaWithout = result.Oacfm250PaWithout,
                Frostrisk = result.Frostrisk,
                CarryOverAirFlow = result.CarryOverAirFlow,
            };
        }

        /// <summary>
        /// Rotor ordering code
        /// </summary>
        /// <param name="model">Model</param>
        /// <returns>Velratia számítás visszatérése</returns>
        public VelratiaResult RotorOrderingCodes(RotorModel model)
        {
            // Each application enum is converted with its own Puml mapper. The design variant is
            // derived from the diameter and the rotor type together rather than taken from the
            // model.
            SeparateRotorModel separateRotor = new SeparateRotorModel
            {
                SerialNumber = model.SerialNumber,
                Diam = model.Diameter,
                Design = TypeMapper.PumlDesignType(model.DesignType),
                FoilSpacing = TypeMapper.PumlFoilSpacingType(model.FoilSpacingType),
                RotorType = TypeMapper.PumlRotorType(model.RotorType),
                OperationMode = TypeMapper.PumlOperationModeType(model.OperationModeType),
                Sectorized = TypeMapper.PumlSectorizedType(model.SectorizedType),
                PeripheryDesign = TypeMapper.PumlPeripheryDesignType(model.PeripheryDesignType),
                HubDesign = TypeMapper.PumlHubDesign(model.HudDesignType),
                CasingMaterial = TypeMapper.PumlCasingMaterialType(model.MaterialType),
                DeliveryVersion = TypeMapper.PumlDeliveryVersionType(model.DeliveryVersionType),
                DesignVariant = TypeMapper.PumlDesignVariant(model.Diameter, model.RotorType)
            };

            // The AHRI flag was read at construction. Under AHRI three rotor types are replaced
            // before the lookup: PUML becomes PUSL, PUMR becomes POSR and PURR becomes PUSR. Any
            // other rotor type is sent unchanged, and outside AHRI no replacement happens at all.
            if (isAhri)
            {
                switch (separateRotor.RotorType)
                {
                    case SeparateRotorRotorType.PUML:
                        separateRotor.RotorType = SeparateRotorRotorType.PUSL;
                        break;
                    case SeparateRotorRotorType.PUMR:
                        separateRotor.RotorType = SeparateRotorRotorType.POSR;
                        break;
                    case SeparateRotorRotorType.PURR:
                        separateRotor.RotorType = SeparateRotorRotorType.PUSR;
                        break;
                }
            }

            var ecoventWrapper = new VelratiaWrapper();
            // The wrapper returns a result type and a list of ordering codes; prices and weights
            // are fetched afterwards, one code at a time.
            ResultModel result = ecoventWrapper.GetOrderingCodeSeparateRotor(separateRotor);

            // Totals start at zero and the price result starts as CalculationOk, so when the
            // ordering-code lookup fails these defaults are what the caller receives.
            int price = 0;
            int weight = 0;
            ResultType priceResult = ResultType.CalculationOk;

            // Only a successful lookup triggers the per-code price and weight requests; on failure
            // the returned list is whatever the wrapper put in OrderingCode.
            if (result.ResultType == ResultType.CalculationOk)
            {
                // Price and weight are summed over all codes with the given serial number; for
                // example codes priced 100 and 250 give a Price of 350. Each code costs two
                // further wrapper calls.
                foreach(var orderingCode in result.OrderingCode)
                {
                    var priceResultModel = ecoventWrapper.GetOrderingCodePrice(model.SerialNumber, orderingCode);
                    if (priceResultModel.ResultType == ResultType.CalculationOk)
                    {
                        price += priceResultModel.Price;
                    }
                    else
                    {
                        // A failed price lookup adds nothing to the total and its result type is
                        // recorded. A later failure overwrites an earlier one and a later success
                        // does not reset it, so PriceResult reports the last failing lookup, if
                        // any.
                        priceResult = priceResultModel.ResultType;
                    }
                    var weightResultModel = ecoventWrapper.GetOrderingCodeWeight(model.SerialNumber, orderingCode);
                    // A failed weight lookup is left out of the sum without any record, so Weight
                    // can be a partial total while ResultType still shows success.
                    if (weightResultModel.ResultType == ResultType.CalculationOk)
                    {
                        weight += weightResultModel.Weight;
                    }
                }
            }

            // The overall result type comes from the ordering-code lookup only, cast numerically
            // between enums as in the calculation methods; price problems are visible only through
            // PriceResult.
            return new VelratiaResult
            {
                ResultType = (Types.VelratiaResultType)result.ResultType,
                OrderingCodeList = result.OrderingCode,
                Price = price,
                PriceResult = priceResult,
                Weight = weight
            };
        }

        /// <summary>
        /// Case ordering code
        /// </summary>
        /// <param name="model">Model</param>
        /// <returns>Velratia számítás visszatérése</returns>
        public VelratiaCaseResult CaseOrderingCodes(CaseModel model)
        {
            // These defaults apply to every diameter outside the 250 to 300 range checked below.
            int designVariant = 0;
            CaseRotorDesignType rotorDesign = CaseRotorDesignType.NonHygroscopicRotor;
            // A diameter from 250 to 300 inclusive selects the small rotor, design variant 2. That
            // variant is then used for the rotor, the case and the drive alike. Any other diameter
            // keeps variant 0. Both sizes have the non-hygroscopic rotor design.
            if (model.Diameter >= 250 && model.Diameter <= 300)
            {
                designVariant = 2;
                rotorDesign = CaseRotorDesignType.NonHygroscopicRotor;
            }

            // One request describes rotor, case and drive together. The same design variant is
            // used for all three parts, and model.MaterialType feeds both CaseMaterial and
            // DriveMaterial through the same Pumr mapper.
            CaseRotorModel caseRotor = new CaseRotorModel
            {
                SerialNumber = model.SerialNumber,
                RotorDiam = model.Diameter,
                RotorDesign = rotorDesign,
                RotorFoilSpacing = TypeMapper.PumrFoilSpacingType(model.FoilSpacingType),
                RotorSectorized = TypeMapper.PumrSectorizedType(model.SectorizedType),
                RotorDesignVariant = designVariant,

                CaseWidth = model.Width,
                CaseHeight = model.Height,
                CaseAirDirection = TypeMapper.PumrAirDirectionType(model.AirDirectionType),
                CaseMaterial = TypeMapper.PumrMaterialType(model.MaterialType),
                CaseInspectionSide = TypeMapper.PumrInspectionSideType(model.InspectionSideType),
                CaseDeliveryVersion = TypeMapper.PumrCaseDeliveryVersionType(model.CaseDeliveryVersionType),
                CaseDesignVariant = designVariant,

                DriveType = TypeMapper.PumrDriveType(model.DriveType),
                DriveInstallation = TypeMapper.PumrInstallationType(model.InstallationType),
                DriveMaterial = TypeMapper.PumrMaterialType(model.MaterialType),
                DriveDeliveryVersion = TypeMapper.PumrDriveDeliveryVersionType(model.DriveDeliveryVersionType),
                DriveDesignVariant = designVariant
            };

            // This initial object is replaced in both branches below, so it is never what gets
            // read.
            ResultModel result = new ResultModel();
            var ecoventWrapper = new VelratiaWrapper();

            // The AHRI flag chooses between the two cased-rotor lookups; both take the same
            // request object.
            if (isAhri)
            {
                result = ecoventWrapper.GetOrderingCodeCasedRotorAHRI(caseRotor);
            }
            else
            {
                result = ecoventWrapper.GetOrderingCodeCasedRotor(caseRotor);
            }

            // Empty codes and zero totals are what the caller receives when the lookup fails or
            // when no code of a group is returned.
            string caseOrderingCode = string.Empty;
            int casePrice = 0;
            int caseWeight = 0;

            string driveOrderingCode = string.Empty;
            int drivePrice = 0;
            int driveWeight = 0;

            if (result.ResultType == ResultType.CalculationOk)
            {
                foreach (string orderingCode in result.OrderingCode)
                {
                    // A code starting with "PUMO" or "POSA" is treated as the case; any other code
                    // is treated as the drive. When several codes fall into one group, the code
                    // string keeps only the last one while price and weight sum over all of them;
                    // with drive codes D1 and D2, DriveOrderingCode is D2 and DrivePrice is the
                    // price of D1 plus that of D2.
                    if (orderingCode.StartsWith("PUMO") || orderingCode.StartsWith("POSA"))
                    {
                        caseOrderingCode = orderingCode;
                        var priceResultModel = ecoventWrapper.GetOrderingCodePrice(model.SerialNumber, orderingCode);
                        // A failed case price or weight lookup is skipped, and unlike
                        // RotorOrderingCodes no failing result type is reported back.
                        if (priceResultModel.ResultType == ResultType.CalculationOk)
                        {
                            casePrice += priceResultModel.Price;
                        }
                        var weightResultModel = ecoventWrapper.GetOrderingCodeWeight(model.SerialNumber, orderingCode);
                        if (weightResultModel.ResultType == ResultType.CalculationOk)
                        {
                            caseWeight += weightResultModel.Weight;
                        }
                    }
                    else
                    {
                        driveOrderingCode = orderingCode;
                        var priceResultModel = ecoventWrapper.GetOrderingCodePrice(model.SerialNumber, orderingCode);
                        // Drive lookups follow the same rule: only successful price and weight
                        // answers are added, failures leave the totals unchanged.
                        if (priceResultModel.ResultType == ResultType.CalculationOk)
                        {
                            drivePrice += priceResultModel.Price;
                        }
                        var weightResultModel = ecoventWrapper.GetOrderingCodeWeight(model.SerialNumber, orderingCode);
                        if (weightResultModel.ResultType == ResultType.CalculationOk)
                        {
                            driveWeight += weightResultModel.Weight;
                        }
                    }
                }
            }

            // ResultType reflects the ordering-code lookup only; partial price or weight failures
            // cannot be seen in the returned object.
            return new VelratiaCaseResult
            {
                ResultType = (Types.VelratiaResultType)result.ResultType,
                CaseOrderingCode = caseOrderingCode,
                CasePrice = casePrice,
                CaseWeight = caseWeight,
                DriveOrderingCode = driveOrderingCode,
                DrivePrice = drivePrice,
                DriveWeight = driveWeight
            };
        }

        /// <summary>
        /// Cassette ordering code
        /// </summary>
        /// <param name="model">Model</param>
        /// <returns>Velratia számítás visszatérése</returns>
        public VelratiaResult CassetteOrderingCodes(CassetteModel model)
        {
            // Under AHRI the casing type is fixed to PUSA and model.CasingType is ignored;
            // otherwise it goes through the Purr mapper. The design variant is always 0 here,
            // independent of diameter.
            CassetteCasingModel cassetteCasing = new CassetteCasingModel
            {
                SerialNumber = model.SerialNumber,

                CasingType = isAhri ? CassetteCasingCasingType.PUSA : TypeMapper.PurrCasingType(model.CasingType),
                RotorDiam = model.Diameter,
                foilSpacing = TypeMapper.PurrFoilSpacingType(model.FoilSpacingType),
                Width = model.Width,
                Height = model.Height,
                CasingVariant = TypeMapper.PurrCasingVariantType(model.CasingVariantType),
                PurgeSector = TypeMapper.PurrPurgeSectorType(model.PurgeSectorType),
                DriveType = TypeMapper.PurrDriveType(model.DriveType),
                CasingMaterial = TypeMapper.PurrMaterialType(model.MaterialType),
                InspectionSide = TypeMapper.PurrInspectionSideType(model.InspectionSideType),
                DesignVariant = 0,
            };

            var ecoventWrapper = new VelratiaWrapper();
            // A single wrapper call returns all ordering codes for the cassette casing; the same
            // wrapper instance is then reused for the price and weight requests.
            ResultModel result = ecoventWrapper.GetOrderingCodeCassetteCasing(cassetteCasing);

            int price = 0;
            int weight = 0;

            if (result.ResultType == ResultType.CalculationOk)
            {
                // As in RotorOrderingCodes, the price and weight of every returned code are
                // summed, and failed lookups are skipped, so the totals may cover only some of the
                // codes.
                foreach(var orderingCode in result.OrderingCode)
                {
                    var priceResultModel = ecoventWrapper.GetOrderingCodePrice(model.SerialNumber, orderingCode);
                    if (priceResultModel.ResultType == ResultType.CalculationOk)
                    {
                        price += priceResultModel.Price;
                    }
                    var weightResultModel = ecoventWrapper.GetOrderingCodeWeight(model.SerialNumber, orderingCode);
                    if (weightResultModel.ResultType == ResultType.CalculationOk)
                    {
                        weight += weightResultModel.Weight;
                    }
                }
            }

            // PriceResult is not set here, so it keeps its default value whether or not any price
            // lookup failed.
            return new VelratiaResult
            {
                ResultType = (Types.VelratiaResultType)result.ResultType,
                OrderingCodeList = result.OrderingCode,
                Price = price,
                Weight = weight
            };
        }
        #endregion

        #region OACF EATR and ORAF calc

        /// <summary>
        /// OACF számolás
        /// </summary>
        /// <param name="diameter">Diameter</param>
        /// <param name="purgingSector">Purging sector</param>
        /// <param name="qm2">qm2</param>
        /// <param name="dP12">dP12</param>
        /// <param name="dP34">dP34</param>
        /// <param name="dP22_11">dP22_11</param>
        /// <returns>OACF</returns>
        public double GetOACF(double diameter, bool purgingSector, double qm2, double dP12, double dP34, double dP22_11)
        {
            var ecoventWrapper = new VelratiaWrapper();
            // The serial number comes from VelratiaContext, not from a parameter. The wrapper
            // receives the purging sector before the diameter, which is the reverse of this
            // method's parameter order.
            var serialNumber = SelectVelratia.Domain.Entities.VelratiaContext.GetSerialNumber();

            // The wrapper's value is returned as is, with no result type or range check, so
            // callers get whatever number the wrapper produces.
            return ecoventWrapper.GetOACF(serialNumber, purgingSector, diameter, qm2, dP12, dP34, dP22_11);
        }

        /// <summary>
        /// EATR with purge app
        /// </summary>
        /// <param name="foilSpacing">Foil spacing</param>
        /// <param name="diameter">Diameter</param>
        /// <param name="rpm">Rpm</param>
        /// <param name="dP22_11">dP22_11</param>
        /// <param name="t2">t2</param>
        /// <param name="x2">x2</param>
        /// <param name="pabs">pabs</param>
        /// <param name="qm2">qm2</param>
        /// <param name="qm3">Qm3</param>
        /// <returns>EATR with purge</returns>
        public double GetEATRwithPurge(int foilSpacing, double diameter, double rpm, double dP22_11, double t2, double x2, double pabs, double qm2, double qm3)
        {
            // Unlike GetOACF, this calculation takes no serial number, so it does not read
            // VelratiaContext.
            var ecoventWrapper = new VelratiaWrapper();

            // All nine arguments are forwarded in the same order as this method's parameters, and
            // the wrapper's value is returned unchanged.
            return ecoventWrapper.GetEATRwithPurge(foilSpacing, diameter, rpm, dP22_11, t2, x2, pabs, qm2, qm3);
        }

        /// <summary>
        /// EATR without purge app
        /// </summary>
        /// <param name="foilSpacing">Foil spacing</param>
        /// <param name="diameter">Diameter</param>
        /// <param name="rpm">Rpm</param>
        /// <param name="dP22_11">dP22_11</param>
        /// <param name="t2">t2</param>
        /// <param name="x2">x2</param>
        /// <param name="pabs">pabs</param>
        /// <param name="qm2">qm2</param>
        /// <param name="qm3">Qm3</param>
        /// <returns>EATR without purge</returns>
        public double GetEATRwithoutPurge(int foilSpacing, double diameter, double rpm, double dP22_11, double t2, double x2, double pabs, double qm2, double qm3)
        {
            // Mirrors GetEATRwithPurge with the same parameter list; only the wrapper method
            // differs.
            var ecoventWrapper = new VelratiaWrapper();

            // The arguments are forwarded in their given order and the result is returned without
            // any check.
            return ecoventWrapper.GetEATRwithoutPurge(foilSpacing, diameter, rpm, dP22_11, t2, x2, pabs, qm2, qm3);
        }

        #endregion
    }
}
