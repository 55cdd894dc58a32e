/*
 * Exercises the domain services through xUnit facts and theories: translation lookup, unit
 * conversion, validation rules, table and direct selection, ordering keys and delivery times,
 * product-range lookups, JSON and XML round trips, casing depth and the humidity and altitude
 * modules. xUnit builds a new instance for each test, so the constructor resets the static
 * VelratiaContext (language, product range, cubic-meter unit, serial number) that several tests
 * change. Input builds a calculation input from the domain model factory and fills in the fields
 * these tests rely on. Several tests then assert the result type the services report when the
 * serial number is refused, rather than computed values.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using ObveZo.Domain;
using ObveZo.Domain.Helpers;
using ObveZo.Domain.Lookup;
using ObveZo.Domain.Services;
using ObveZo.Domain.Types;
using SelectVelratia.Domain.Entities;
using SelectVelratia.Domain.Enums;
using SelectVelratia.Domain.Exceptions;
using SelectVelratia.Domain.Factories;
using SelectVelratia.Domain.Language;
using SelectVelratia.Domain.Lookup;
using SelectVelratia.Domain.Model;
using SelectVelratia.Domain.Services;
using Velratia;
using Xunit;

namespace ObveZo.Tests
{
    // The domain library (005) as the screens call it, behind the licence checks: every apientry
    // call but the AHRI OACF/EATR ones refuses the serial number, and no customer number passes.
    public class DomainTests
    {
        /// <summary>
        /// Shorthand for the result type that Calculate and the ordering-key services report when
        /// the serial check fails.
        /// </summary>
        const VelratiaResultType InvalidSerial = VelratiaResultType.InvalidSerialNumber;

        /// <summary>
        /// Runs before every test, so a language or product range changed by one test does not leak
        /// into the next.
        /// </summary>
        public DomainTests()
        {
            VelratiaContext.SetCurrentLanguage(Languages.English);
            VelratiaContext.SetCurrentCalculationProductRange(ProductRange.Eurovent);
            VelratiaContext.SetCurrentCubicmeter(UnitCubicmeterType.CubicmeterPerSecond);
            // OrderingKeysEndInTheInvalidSerialResult shows that ValidateSerialNumber returns
            // false for this value.
            VelratiaContext.SetSerialNumber("ANY-SERIAL");
        }

        /// <summary>
        /// Each call builds a new input, so a test can change it freely. The defaults are a PUML
        /// rotor of diameter 150, and Width and Height are the diameter plus 10 (160 by default).
        /// </summary>
        static CalculationInput Input(RotorRotorType rotorType = RotorRotorType.PUML, int diameter = 150)
        {
            var input = new DomainModelFactory().GetDomainModel(new ConvertService()).Input;
            // Equal supply and exhaust volumes make the flows balanced.
            input.StandardAirVolumeSupplyOut = 2.0;
            input.StandardAirVolumeExhaustIn = 2.0;
            input.RotationalSpeed = 12;
            input.AirStatesWinter.SupplyAirIn.Temperature = -10;
            input.AirStatesWinter.SupplyAirIn.RelativeHumidity = 80;
            input.AirStatesWinter.ExhaustAirIn.Temperature = 22;
            input.AirStatesWinter.ExhaustAirIn.RelativeHumidity = 40;
            // Chooses direct select rather than table select for the diameter, width and height
            // set next.
            input.DirectSelectInput.DirectOrTableSelect = DirectSelect.DirectSelect;
            input.DirectSelectInput.Diameter = diameter;
            input.DirectSelectInput.Width = diameter + 10;
            input.DirectSelectInput.Height = diameter + 10;
            input.RotorType = rotorType;
            return input;
        }

        [Fact]
        public void TranslationFollowsTheLanguageAndFallsBack()
        {
            // The language lives in the static context; the constructor puts English back for the
            // next test.
            VelratiaContext.SetCurrentLanguage(Languages.Swedish);
            Assert.Equal("PUML = Rotor ej monterad i hölje", TranslationService.GetPhrase("RotorPUML"));
            // The phrase for 'inlet' equals the English table's entry, and a key found in no table
            // comes back as the key itself.
            Assert.Equal(TranslationEnglish.English()["inlet"], TranslationService.GetPhrase("inlet"));
            Assert.Equal("no_such_key", TranslationService.GetPhrase("no_such_key"));

            VelratiaContext.SetCurrentLanguage(Languages.German);
            Assert.Equal("PUML = Rotor als separate Lieferung", TranslationService.GetPhrase("RotorPUML"));
        }

        [Fact]
        public void ConvertServiceConvertsBetweenSIAndImperial()
        {
            var convert = new ConvertService();

            // 20 °C × 9/5 + 32 = 68 °F, and the reverse call gives 20 back; the last argument is
            // the number of decimal places compared.
            Assert.Equal(68, convert.FromSIToCorrectUnit<double>(DataType.Temperature, 20, UnitType.Imperial), 6);
            Assert.Equal(20, convert.FromUnitToSI<double>(DataType.Temperature, 68, UnitType.Imperial), 6);
            Assert.Equal(1000, convert.FromSIToCorrectUnit(DataType.AirFlow, 0.472, UnitType.Imperial), 6);
            // With UnitType.SI the value passes through unchanged.
            Assert.Equal(20, convert.FromSIToCorrectUnit<double>(DataType.Temperature, 20, UnitType.SI));
            // 39.3700787 inches is one metre, and it comes back as 100, so SI diameters are in
            // centimetres here.
            Assert.Equal(100.0, double.Parse(convert.FromUnitToSI<string>(DataType.Diameter, "39.3700787", UnitType.Imperial)), 4);
            // Each number inside the range text is converted and rounded to one decimal: 50 / 2.54
            // = 19.685 → 19.7 and 250 / 2.54 = 98.425 → 98.4.
            Assert.Equal("(19.7 - 98.4)", convert.TextFromSIToCorrectUnit(DataType.Diameter, "(50 - 250)", UnitType.Imperial));
        }

        [Theory]
        [InlineData("txtInputOutdoorTemperatureWinter", "-20", true)]
        [InlineData("txtInputOutdoorTemperatureWinter", "80", false)]
        [InlineData("txtInputStandardAirVolumeSupplyOut-perSecond", "2,5", true)]
        [InlineData("txtInputStandardAirVolumeSupplyOut-perSecond", "0", false)]
        public void ValidationRuleAcceptsAndRefuses(string control, string value, bool valid)
        {
            // The rule is looked up by control name and unit system. Its RegularExpression is
            // matched against the raw text: 80 is refused as a winter outdoor temperature, zero is
            // refused as an air volume, and the comma in 2,5 is accepted as a decimal separator.
            var rule = new ValidationService().GetValidationRule(control, "si");

            Assert.Equal(control, rule.Name);
            Assert.Equal(valid, Regex.IsMatch(value, rule.RegularExpression));
        }

        [Fact]
        public void ValidationHasNoRuleForAnUnknownControl()
        {
            // A control that has no rule gives null, not an empty rule.
            Assert.Null(new ValidationService().GetValidationRule("txtProjectName", "si"));
        }

        [Fact]
        public void TableSelectForAnAirFlowHasNoRowWhileTheLicenceRefuses()
        {
            var lookup = new RotorDiameterLookup(new CalculationService(), new ConvertService());
            var input = Input();

            // While the serial is refused, the filtered table for this air flow has no rows, and
            // DirectSelectService built on the same lookup gives no diameters either.
            Assert.Empty(lookup.GetFilteredSelectDataList(input));
            Assert.Empty(new DirectSelectService(lookup).GetRotorDiametersForAirFlow(input.Clone()));
        }

        [Fact]
        public void CalculateReturnsTheInvalidSerialResult()
        {
            // A refused serial does not throw. It shows up in ResultType, and the rotor ordering
            // key is left null.
            var results = new CalculationService().Calculate(Input());

            Assert.Equal(InvalidSerial, results.ResultType);
            Assert.Null(results.OrderingKeys.Rotor);
        }

        [Fact]
        public void AhriOacfAndEatrComputeWithoutTheSerial()
        {
            // The wrapper takes the diameter first and hands the purge flag first to the engine.
            Assert.Equal(1.13868, new VelratiaWrapper().GetOACF_AHRI(1, true, 1.2, 100, 100, 250), 5);

            // GetEATRwithoutPurge must equal the engine's GetEATR_AHRI called with the purge flag
            // false and otherwise the same arguments.
            double eatr = new VelratiaService().GetEATRwithoutPurge(5, 1.2, 12, 250, 20, 0.0073, 101325, 1.2, 1.2);
            Assert.True(eatr > 0);
            Assert.Equal(apientry.GetEATR_AHRI(false, 5, 1.2, 12, 250, 20, 0.0073, 101325, 1.2, 1.2), eatr);
        }

        [Fact]
        public void CustomerNumberServiceRefusesEveryNumber()
        {
            // Empty, purely numeric and mixed numbers are all refused alike. Each falls back to
            // the Eurovent range, hides prices, and gets design and foil-spacing maps with no true
            // entry.
            foreach (var number in new[] { "", "12345", "ABC-123-XYZ" })
            {
                Assert.False(CustomerNumberService.CorrectCustomerNumber(number));
                Assert.Equal((int)ProductRange.Eurovent, CustomerNumberService.GetCustomerProductRangeNo(number));
                Assert.False(CustomerNumberService.ShowPriceInformation(number));
                // RotorDesign keeps the full key set of the Eurovent/AHRI rotor list and only
                // turns every value off.
                Assert.Equal(VelratiaContext.GetEurovent_AHRI_RotorList().Keys, CustomerNumberService.RotorDesign(number).Keys);
                Assert.DoesNotContain(true, CustomerNumberService.RotorDesign(number).Values);
                Assert.DoesNotContain(true, CustomerNumberService.FoilSpacing(number).Values);
            }
        }

        [Fact]
        public void OrderingKeysEndInTheInvalidSerialResult()
        {
            var service = new OrderingKeysService();

            // The three inputs reach the rotor, case and cassette keys in turn (PUML, PUMR at 300,
            // PURR), and each ends in the invalid-serial result.
            Assert.Equal(InvalidSerial, service.GetOrderingKeys(Input()).Rotor.ResultType);
            Assert.Equal(InvalidSerial, service.GetOrderingKeys(Input(RotorRotorType.PUMR, 300)).Case.ResultType);
            Assert.Equal(InvalidSerial, service.GetOrderingKeys(Input(RotorRotorType.PURR)).Cassette.ResultType);
            Assert.False(new VelratiaService().ValidateSerialNumber("ANY-SERIAL"));
        }

        [Fact]
        public void UnsectorisedCassetteIsOrderedAsAnAssembledRotor()
        {
            var input = Input(RotorRotorType.PURR);
            // Asks for a split unit, which GetOrderingKeys overwrites in the input itself.
            input.RotorDeliveryVersion = RotorDeliveryVersionType.SplitRotorUnit;

            new OrderingKeysService().GetOrderingKeys(input);

            Assert.Equal(RotorDeliveryVersionType.AssembledRotorUnit, input.RotorDeliveryVersion);
        }

        /// <summary>
        /// Each row pairs a design, rotor type and diameter with the text shown. A non-hygroscopic
        /// PUML at 460 gives an empty string rather than a time, and the epoxy design at 150 gives
        /// Not applicable.
        /// </summary>
        [Theory]
        [InlineData(VelratiaDesignType.NonHygroscopic, RotorRotorType.PUML, 150, "10 Working days")]
        [InlineData(VelratiaDesignType.NonHygroscopic, RotorRotorType.PUMR, 250, "22 Working days")]
        [InlineData(VelratiaDesignType.MimezoSorptionEdgeReinforced, RotorRotorType.PUML, 400, "29 Working days")]
        [InlineData(VelratiaDesignType.NonHygroscopic, RotorRotorType.PUML, 460, "")]
        [InlineData(VelratiaDesignType.NonHygroscopicEpoxy, RotorRotorType.PUML, 150, "Not applicable")]
        public void DeliveryTimeText(VelratiaDesignType design, RotorRotorType rotorType, int diameter, string expected)
        {
            var input = Input(rotorType, diameter);
            input.RotorDesign = design;

            Assert.Equal(expected, new OrderingKeysService().GetDeliveryTime(input));
        }

        [Fact]
        public void AhriRangeOffersTheAhriVariants()
        {
            var lookup = new CalculationLookup();
            // The range is set after the lookup is made and the lists still follow it, so the
            // lookup reads the range from the static context when asked.
            VelratiaContext.SetCurrentCalculationProductRange(ProductRange.AHRI);

            // In the AHRI range a diameter of 300 offers only PUSL and POSR, in that order, and
            // only the POSA case.
            Assert.Equal(new[] { "RotorPUSL", "RotorPOSR" }, lookup.GetRotorTypeList(300).Select(x => x.Name));
            Assert.Equal(new[] { "CasePOSA" }, lookup.GetCaseTypeList().Select(x => x.Name));
        }

        [Fact]
        public void ProjectRoundTripsThroughJson()
        {
            var model = new DomainModel { Input = Input(RotorRotorType.PURR, 120) };
            model.Input.AirStatesSummer.SupplyAirIn.AbsoluteHumidity = 9.5;
            var project = new ProjectModel { ProjectName = "P", Customer = "C", CalculationList = { model } };

            var json = new JsonConverter().ExportToJson(project);
            var copy = new JsonConverter().ImportFromJson<ProjectModel>(json);

            // Exporting the copy must give the same JSON text, so every exported field survives
            // the trip.
            Assert.Equal(json, new JsonConverter().ExportToJson(copy));
            var input = copy.CalculationList.Single().Input;
            Assert.Equal(80, input.AirStatesWinter.SupplyAirIn.RelativeHumidity);
            Assert.Equal(9.5, input.AirStatesSummer.SupplyAirIn.AbsoluteHumidity);
            // The diameter was set through DirectSelectInput, yet the copy's Input.Diameter reads
            // 120.
            Assert.Equal(120, input.Diameter);
            // A derived value: a volume of 2.0 at the standard density of 1.2 gives a mass flow of
            // 2.4.
            Assert.Equal(2.4, input.StandardAirMassSupplyOut, 9);
            // A model read back from JSON is not marked dirty.
            Assert.False(copy.CalculationList.Single().IsDirty);
        }

        [Fact]
        public void CalculationRoundTripsThroughXml()
        {
            var model = new DomainModel { Input = Input(RotorRotorType.PUMR, 300) };

            var xml = new ExportXmlHelper().ExportToXML(model).ToString();
            var copy = new ImportXmlHelper().XmlToObject<DomainModel>(xml);

            // Comparing both models' JSON checks the XML trip field by field without an equality
            // method.
            Assert.Equal(new JsonConverter().ExportToJson(model), new JsonConverter().ExportToJson(copy));
        }

        [Fact]
        public void FoilSpacingCodesMatchTheirLabels()
        {
            foreach (var item in VelratiaLookup.GetRotorFoilSpacingTypeList())
            {
                // Each foil-spacing code's phrase starts with the code value and ' = ', in the
                // same form as the 'PUML = …' rotor phrases.
                Assert.StartsWith(item.Value + " = ", TranslationService.GetPhrase(item.Name));
            }
        }

        [Fact]
        public void CasingDepthIsFoundByItsSize()
        {
            // Rotor 50 has the smallest casing 60 x 65 and depth 30.
            Assert.Equal(30, DiameterWidthHeightLookUp.GetDepthByWidthAndHeight(60, 65));
            // A large casing goes by its smaller side's band; the top band starts at 540.
            Assert.Equal(47, DiameterWidthHeightLookUp.GetDepthByWidthAndHeight(560, 550));
        }

        [Fact]
        public void ModuleElevenAndTwelveConvert()
        {
            var m11 = new Module11();
            var m12 = new Module12();

            // Temperature in °C, relative humidity as a fraction and pressure in kPa; 20 °C at 0.5
            // gives about 7.3 g/kg.
            double grams = m11.SI_PRHtoGramsL(20, 0.5, 101.325);
            Assert.InRange(grams, 7.2, 7.4);
            // SI_PRHL turns the grams back into 50 percent, so the two calls are inverse to one
            // decimal.
            Assert.Equal(50, m11.SI_PRHL(20, grams, 101.325), 1);
            // 1000 m gives about 89875 Pa, and PressureToAltitude maps it back to 1000.
            Assert.InRange(m12.AltitudeToPressure(1000), 89870, 89880);
            Assert.Equal(1000, m12.PressureToAltitude(m12.AltitudeToPressure(1000)), 6);
            // A relative humidity above 1 is refused with ModuleElevenException.
            Assert.Throws<ModuleElevenException>(() => m11.SI_PRHtoGramsL(20, 1.5, 101.325));
        }
    }
}
