/*
 * Drives the calculation tab of FormMain through reflection and checks what it shows and writes.
 * The constructor prepares the shared static state, then builds and shows the form. Each test
 * calls Open to add a tab through the private AddCalculationTab, then uses small helpers to read
 * private fields, call private handlers and type into boxes. Typing sets a box's text and raises
 * its lost-focus event, which triggers validation and the write into the view model. The engine
 * refuses every checked calculation, so tests that need results work them out in Engine and push
 * them into the domain model. Dispose resets the static state the form and the theories change.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using ObveZo.Controls;
using ObveZo.Domain.Lookup;
using ObveZo.Domain.Services;
using ObveZo.Domain.Types;
using ObveZo.Domain.VelratiaModels;
using ObveZo.Forms;
using PelleTix;
using SelectVelratia.Domain.Entities;
using SelectVelratia.Domain.Enums;
using SelectVelratia.Domain.Factories;
using SelectVelratia.Domain.Helpers;
using SelectVelratia.Domain.Model;
using SelectVelratia.Domain.Services;
using Velratia;
using Velratia.DataTypes;
using Xunit;

namespace ObveZo.Tests
{
    // The calculation tab as FormMain adds it, behind the licence checks: the engine refuses every
    // checked call, so results come from its unchecked parts (apiQuavevel, the AHRI OACF/EATR).
    public sealed class CalculationTabTests : IDisposable
    {
        /// <summary>
        /// Covers private and public instance members, so the same flags find CalculationControl's
        /// fields and handlers, FormMain's AddCalculationTab and ButtonsDisabled, and
        /// CalculationService's UpdateAirStates.
        /// </summary>
        const BindingFlags F = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
        /// <summary>
        /// The status-bar text the form shows after each refused calculation, so tests can tell a
        /// calculation ran even though it returned nothing.
        /// </summary>
        const string Refused = "Invalid serial number.";
        /// <summary>
        /// Read when the test class is built, before FormMain switches the thread culture, so
        /// Dispose can put the runner's culture back.
        /// </summary>
        readonly CultureInfo culture = Thread.CurrentThread.CurrentCulture;
        readonly FormMain form;
        /// <summary>
        /// Null until Open runs; Dispose checks it because some tests could fail before a tab
        /// exists.
        /// </summary>
        CalculationControl c;

        /// <summary>
        /// The order matters: the current directory moves to the test assembly's folder so relative
        /// paths the form reads resolve there, and the separator cache is cleared before FormMain
        /// sets sv-SE, so TextValueHelper picks up the comma.
        /// </summary>
        public CalculationTabTests()
        {
            Environment.CurrentDirectory = System.IO.Path.GetDirectoryName(typeof(CalculationTabTests).Assembly.Location);
            VelratiaContext.SetCurrencies(CurrencyTable.Default());
            ForgetSeparator();
            form = new FormMain();  // sv-SE culture, settings read, licence checks applied
            form.Show();
        }

        public void Dispose()
        {
            if (c != null) c.IsDirty = false;  // closing asks about unsaved tabs
            form.Dispose();
            // Theories set the display unit and product range on the static VelratiaContext;
            // resetting them to SI and Eurovent keeps the next test from inheriting them.
            VelratiaContext.SetCurrentDisplayUnit(UnitType.SI);
            VelratiaContext.SetCustomerProductRange(ProductRange.Eurovent);
            Thread.CurrentThread.CurrentCulture = culture;
            ForgetSeparator();
        }

        // TextValueHelper keeps the decimal separator of the culture it first reads; the program
        // sets sv-SE before that, tests of other classes may not.
        static void ForgetSeparator() =>
            typeof(ObveZo.Domain.Helpers.TextValueHelper).GetField("_numberDecimalSeparator", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);

        /// <summary>
        /// Adds a tab the way FormMain does, with the given model or null, and takes the first
        /// control of the newly selected tab as the CalculationControl under test; the cast throws
        /// if that tab holds anything else.
        /// </summary>
        void Open(DomainModel model = null)
        {
            typeof(FormMain).GetMethod("AddCalculationTab", F).Invoke(form, new object[] { model });
            c = (CalculationControl)form.GetSelectedTab().Controls[0];
        }

        // A calculation with the 120 cm rotor chosen in the table, as a saved project holds it.
        static DomainModel Rotor120()
        {
            // A fresh model from the factory; only the table's chosen diameter is changed, so
            // every other input keeps its default.
            var model = new DomainModelFactory().GetDomainModel(new ConvertService());
            model.Input.TableSelectDiameter = 120;
            return model;
        }

        /// <summary>
        /// Reads a private field by name; a misspelt name makes GetField return null and the call
        /// throw, which fails the test at once.
        /// </summary>
        T Get<T>(string name) => (T)typeof(CalculationControl).GetField(name, F).GetValue(c);
        string Text(string name) => Get<Control>(name).Text;
        void Call(string method, params object[] args) => typeof(CalculationControl).GetMethod(method, F).Invoke(c, args);
        /// <summary>
        /// Raises the protected OnLostFocus directly, so handlers bound to losing focus run without
        /// focus really moving.
        /// </summary>
        static void Leave(Control x) => typeof(Control).GetMethod("OnLostFocus", F).Invoke(x, new object[] { EventArgs.Empty });
        /// <summary>
        /// Setting the text and then leaving is the same sequence a user gives by typing and
        /// tabbing away, and is what makes the control validate and update the model.
        /// </summary>
        void Type(string name, string text) { Get<Control>(name).Text = text; Leave(Get<Control>(name)); }
        Model.ViewModel Vm => c.ViewModel;
        string Status => form.StatusBarText();
        /// <summary>
        /// The navigation pane may refuse a page change, so tests set Page and then read it back
        /// rather than trusting the set.
        /// </summary>
        int Page { get => Get<NavigationPane>("navigationPane").SelectedPageIndex; set => Get<NavigationPane>("navigationPane").SelectedPageIndex = value; }

        /// <summary>
        /// Searches the control's private validation list, whose items expose control and
        /// errorProvider properties. It returns the provider's error text, "" when the control is
        /// listed with no provider, and null when the control isn't listed at all.
        /// </summary>
        string ErrorOf(string name)
        {
            var control = Get<Control>(name);
            foreach (var item in Get<IEnumerable>("_controlsToValidateInput"))
                if (item.GetType().GetProperty("control").GetValue(item) == control)
                    return ((ErrorProvider)item.GetType().GetProperty("errorProvider").GetValue(item))?.GetError(control) ?? "";
            return null;
        }

        // What CalculateRotor works out behind its serial check, from the engine's unchecked parts.
        static VelratiaCalculationResult Engine(CalculationInput i, double t1, double x1, double t3, double x3, double pabs)
        {
            // Diameter is in centimetres and the engine takes metres: 120 becomes 1.2, from which
            // the rotor area is taken. Both mass flows are read from the input as the control
            // holds them.
            double d = i.Diameter / 100.0, area = DataResources.GetRotorArea(d), qm2 = i.StandardAirMassSupplyOut, qm3 = i.StandardAirMassExhaustIn;
            var design = DataResources.ResolveDesignResult((int)i.RotorDesign);
            int fs = (int)i.FoilSpacing;
            // Every output starts at zero and is filled by reference in the thermal call.
            double wt = 0, ws = 0, et = 0, ex = 0, t2 = 0, x2 = 0, t4 = 0, x4 = 0, v2 = 0, v3 = 0, dp12 = 0, dp34 = 0, qh = 0, qc = 0, te = 0, le = 0, tee = 0, tef = 0, tf = 0, dx = 0, en308 = 0;
            apiQuavevel.ThermalCalculation(d, design.Finishing, design.Material, fs, i.RotationalSpeed, area, 0, pabs, qm2, t1, x1, qm3, t3, x3, false,
                ref wt, ref ws, ref et, ref ex, ref t2, ref x2, ref t4, ref x4, ref v2, ref v3, ref dp12, ref dp34, ref qh, ref qc, ref te, ref le, ref tee, ref tef, ref tf, ref dx);
            // The front-area velocity from both mass flows over the same area feeds the winter
            // temperature efficiency plus the Eurovent market adaptation, which is the value
            // handed to the EN308 calculation.
            double w = DataResources.GetStdDensityFrontAreaVelocity(qm2, qm3, area, area, 0);
            new RoHexCalculation().ThermalCalculationEN308(d, design.Finishing, design.Material, fs, i.RotationalSpeed, area, area, pabs, qm2, qm2,
                DataResources.EtaTemperature_Winter(design.Finishing, fs, design.Material, w) + DataResources.TemperatureMarketAdaptationEurovent(false, fs, w), 0, ref en308);
            // These closures capture dp12, dp34, t2 and x2, so they only give the right figures
            // when invoked after ThermalCalculation has filled them, as in the initializer below.
            Func<bool, double, double> oacf = (purge, dp) => apientry.GetOACF_AHRI(purge, d, qm2, dp12, dp34, dp);
            Func<bool, double> eatr = purge => apientry.GetEATR_AHRI(purge, fs, d, i.RotationalSpeed, 250, t2, x2, pabs - dp12, qm2, qm3);
            // qh and qc are multiplied by 3600, seconds to hours. Frostrisk is true whenever the
            // supply inlet temperature t1 is below tf from the thermal call.
            return new VelratiaCalculationResult
            {
                PowerTotal = wt, PowerSensibel = ws, TemperatureEfficiency = et, HumidityEfficiency = ex, TemperatureEffeciencyEn308 = en308,
                SupplyAirOutletTemperature = t2, SupplyAirOutletMoistureContent = x2, ExhaustAirOutletTemperature = t4, ExhaustAirOutletMoistureContent = x4,
                SupplyAirOutletVelocity = v2, ExhaustAirInletVelocity = v3, SupplyAirSidePressureDrop = dp12, ExhaustAirSidePressureDrop = dp34,
                HumidifyingDehumidifying = qh * 3600, ExcessWater = qc * 3600, TemperatureEffectiveness = te, LatentEffectiveness = le,
                OacfWith = oacf(true, i.PressureDifference), Oacf0PaWithout = oacf(false, 0), Oacf250PaWith = oacf(true, 250), Oacf250PaWithout = oacf(false, 250),
                Oacf500PaWithout = oacf(false, 500), Oacfm250PaWithout = oacf(false, -250), Eatr250PaWith = eatr(true), Eatr250PaWithout = eatr(false),
                Frostrisk = t1 < tf,
            };
        }

        /// <summary>
        /// Opening a tab runs a calculation at once, which is refused; the test then checks that
        /// edits still reach the view model and trigger another calculation.
        /// </summary>
        [Fact]
        public void InputPageWritesTheModelAndRecalculates()
        {
            Open();
            Assert.Equal(VelratiaResultType.InvalidSerialNumber, c.CalculationStatus);
            Assert.Equal(Refused, Status);

            // The comma is the sv-SE decimal separator that FormMain sets and TextValueHelper
            // reads.
            Type("txtInputOutdoorTemperatureWinter", "-12,5");
            Type("txtInputPressDiff", "100");
            Type("txtInputAltitude", "400");

            Assert.Equal(-12.5, Vm.Input.AirStatesWinter.SupplyAirIn.Temperature);
            Assert.Equal(100, Vm.Input.PressureDifference);
            // The text is shown with the comma, so the whole control works in kilopascals with
            // sv-SE formatting.
            Assert.Equal("96,611", Text("txtInputAtmosphericPressure"));  // the pressure follows the altitude
            Assert.True(c.IsDirty);
            Assert.False(Vm.DomainModel.IsDirty);  // recalculated, and refused again
            Assert.Equal(Refused, Status);
        }

        [Fact]
        public void CalculateButtonRecalculatesTheEditedResultsPage()
        {
            Open();
            // The speed is first set on the input page, so the results-page edit to 15 is a real
            // change that marks the model dirty.
            Type("txtInputRotationalSpeed", "14");
            Page = 1;
            Assert.Equal(1, Page);

            Type("txtCalcRotationalSpeed", "15");
            Assert.True(Get<Label>("lblRecalculation").Visible);
            Assert.True(Vm.DomainModel.IsDirty);
            // Calculate sends the usage metric first, which asks the address service.
            var api = ProjectTests.StartEditApi(System.IO.Path.GetTempPath());
            try { Call("buttonCalculate_Click", Get<Button>("buttonCalculate"), EventArgs.Empty); }
            finally { api.Kill(); }

            Assert.Equal(15, Vm.Input.RotationalSpeed);
            Assert.False(Vm.DomainModel.IsDirty);
            Assert.False(Get<Label>("lblRecalculation").Visible);
            Assert.Equal(Refused, Status);
            Assert.True((bool)typeof(FormMain).GetField("ButtonsDisabled", F).GetValue(form));  // output buttons off
        }

        /// <summary>
        /// Every catalogue size is refused, so the grid starts empty and the test fills it itself
        /// from the rotor catalogue before focusing the 120 cm row.
        /// </summary>
        [Fact]
        public void TableSelectTakesTheClickedRotorAndRecalculates()
        {
            Open();
            var grid = Get<GridControl>("gridControl");
            Assert.Empty((IList)grid.DataSource);  // every size's calculation is refused

            // The 120 cm row of the rotor catalogue, clicked.
            var rows = new RotorSelectData().GetSelectData();
            grid.DataSource = rows;
            Get<GridView>("gridView").FocusedRowHandle = rows.FindIndex(r => r.GetRotorDiameter() == 120);
            // The event args are null, so the handler has to read the row from FocusedRowHandle.
            Call("GridView_RowClick", Get<GridView>("gridView"), null);

            Assert.Equal(120, Vm.Input.Diameter);
            Assert.Equal(RotorRotorType.PUML, Vm.Input.RotorType);  // the rotor-type setting
            Assert.False(Vm.DomainModel.IsDirty);
            // The ordering key shows the diameter as 1200, ten times the 120 held in the model.
            Assert.Equal("1200", Text("lblOrderingKeysInputDiameter"));
        }

        [Fact]
        public void DirectSelectTakesTypedSizesWhileNoSizeCalculates()
        {
            Open();
            Get<RadioButton>("rbInputDirectSelect").Checked = true;
            Assert.False(Vm.OptionTableSelect);
            Assert.True(Get<Panel>("panelInputDirectSelect").Visible);
            Assert.False(Get<Control>("gridControl").Visible);
            Assert.Empty(Get<ComboBox>("cbInputDiameter").Items);
            Assert.Equal("", Text("lblInputDiameterSpan"));

            // With every size box still empty, the status shows the phrase for cbInputHeight, not
            // the diameter's.
            Leave(Get<Control>("cbInputDiameter"));  // empty sizes fail validation
            Assert.Equal(TranslationService.GetPhrase("cbInputHeight"), Status);

            // Width and height are set without leaving them, so only leaving the diameter box
            // validates and writes the model.
            Get<Control>("cbInputWidth").Text = "130";
            Get<Control>("cbInputHeight").Text = "130";
            Type("cbInputDiameter", "100");
            Assert.Equal(100, Vm.Input.Diameter);

            Get<RadioButton>("rbOptionWidthHeight").Checked = true;
            Assert.True(Vm.Input.DirectSelectInput.SelectedWidthHeight);
            Assert.False(Get<RadioButton>("rbOptionDiameter").Checked);
        }

        [Theory]
        [InlineData(UnitType.SI)]
        [InlineData(UnitType.Imperial)]
        public void PagesShowTheInputAndTheEngineResultsInTheDisplayUnit(UnitType unit)
        {
            // The unit is set before Open, so the tab is built and filled in that unit from the
            // start.
            VelratiaContext.SetCurrentDisplayUnit(unit);  // as the settings page's unit switch
            Open(Rotor120());
            var convert = new ConvertService();
            Func<DataType, double, string, string> show = (type, value, format) => convert.FromSIToCorrectUnit(type, value, unit).ToString(format);
            // Pressure drops are shown whole in SI and with two decimals otherwise.
            string drop = unit == UnitType.SI ? "0" : "0.00";

            Assert.Equal(show(DataType.Temperature, -10, "0.0"), Text("txtInputOutdoorTemperatureWinter"));
            Assert.Equal(show(DataType.AirFlow, 1, unit == UnitType.SI ? "0.000" : "0.0"), Text("txtInputStandardAirVolumeSupplyOut"));
            // The outdoor air flow is captioned with the same volume unit as the supply inlet's.
            Assert.Equal(Text("lblCalcSupplyAirInAirFlowUnit"), Text("lblCalcOutdoorAirFlowM3PerSec"));

            var i = Vm.Input;
            AirStates win = i.AirStatesWinter, sum = i.AirStatesSummer;
            // Atmospheric pressure is held in kilopascals and the engine takes pascals, e.g.
            // 101.325 becomes 101325. Absolute humidity goes from g/kg to kg/kg by dividing by
            // 1000, as 7.3 becomes the 0.0073 below.
            double pabs = i.AtmosphericPressure * 1000;
            var w = Engine(i, win.SupplyAirIn.Temperature, win.SupplyAirIn.AbsoluteHumidity / 1000, win.ExhaustAirIn.Temperature, win.ExhaustAirIn.AbsoluteHumidity / 1000, pabs);
            var s = Engine(i, sum.SupplyAirIn.Temperature, sum.SupplyAirIn.AbsoluteHumidity / 1000, sum.ExhaustAirIn.Temperature, sum.ExhaustAirIn.AbsoluteHumidity / 1000, pabs);
            // The pressure-drop result is worked out at fixed conditions, 20 °C on both sides at
            // 101325 Pa, whatever the seasons' inputs are.
            var p = Engine(i, 20, 0.0073, 20, 0.0073, 101325);
            var service = new CalculationService();
            // UpdateAirStates writes the engine's outlet states into each season's air states
            // before the results are stored, so the outlet boxes have values to show.
            typeof(CalculationService).GetMethod("UpdateAirStates", F).Invoke(service, new object[] { win, w });
            typeof(CalculationService).GetMethod("UpdateAirStates", F).Invoke(service, new object[] { sum, s });
            Vm.DomainModel.Update(new CalculationResults { Winter = new CalculationResult(w), Summer = new CalculationResult(s), PressureDrop = new CalculationResult(p) });
            // Refills the page from the domain model just updated; the boxes checked below come
            // from this call.
            Call("PopulateCalculation");

            // Efficiencies are ratios shown as percentages, e.g. 0.756 becomes 75.6 with the
            // culture's separator; both sides format in the current culture, so they agree.
            Assert.Equal((w.TemperatureEfficiency * 100).ToString("0.0"), Text("txtCalcTempEfficiencyWinter"));
            Assert.Equal((s.TemperatureEffeciencyEn308 * 100).ToString("0.0"), Text("txtCalcErpTempEffStdConditionSummer"));
            Assert.Equal(show(DataType.Temperature, w.SupplyAirOutletTemperature, "0.0"), Text("txtCalcSupplyAirOutTemperatureWinterEV"));
            // -10 is the default winter outdoor temperature asserted above, so the expected
            // enthalpy is taken at the same inlet state the page uses.
            Assert.Equal(show(DataType.Enthalpy, Synefen.Fenlazo.Mollier.Psycro.htx2(-10, win.SupplyAirIn.AbsoluteHumidity / 1000), "0.0"), Text("txtCalcSupplyAirInEnthalpyWinter"));
            Assert.Equal(show(DataType.AbsolutHumidity, s.SupplyAirOutletMoistureContent * 1000, "0.00"), Text("txtCalcSupplyAirOutAbsoluteHumiditySummerEV"));
            Assert.Equal(show(DataType.PressureDrop, w.SupplyAirSidePressureDrop, drop), Text("txtCalcActualPressureDropSupplyWinter"));
            Assert.Equal(show(DataType.PressureDrop, p.ExhaustAirSidePressureDrop, drop), Text("txtCalcPressureDropExhaustWinter"));
            // OACF and EATR are ratios and percentages: the same in every unit.
            Assert.Equal(p.Oacf250PaWith.ToString("0.00"), Text("txtCalcAdditionalOacf250PaWith"));
            Assert.Equal(p.Eatr250PaWith.ToString("0.00"), Text("txtCalcAdditionalEatr250With"));

            // The OACF/EATR correction-factor form takes the page's figures.
            using (var dialog = new CorrectionFactorTransferRatioForm())
            {
                // Reads the text of one of the dialog's private boxes by field name.
                Func<string, string> box = name => ((Control)typeof(CorrectionFactorTransferRatioForm).GetField(name, F).GetValue(dialog)).Text;
                dialog.SetValues(c.GetLeakageData(), unit);
                Assert.Equal(Text("txtCalcAdditionalEatr250With"), box("txtEATR250paWithPurge"));
                Assert.Equal(Text("txtCalcAdditionalOacfm250PaWithout"), box("txtOACFm250paWithoutPurge"));
                dialog.SetValues(null, unit);  // no calculation on the selected page
                Assert.Equal("", box("txtEATR250paWithPurge"));
            }
        }

        [Fact]
        public void OrderingKeysPageShowsTheRotorCodeAndMasksItForASpecialOrder()
        {
            Open(Rotor120());
            Assert.Contains(Get<ComboBox>("cbOrderingKeysTypeOfRotor").Items.Cast<ListItemModel>(), x => x.Value == (int)RotorRotorType.PUML);

            // The rotor's code and weight as the engine builds them behind the check.
            var codes = new List<string>();
            // Fills codes by reference; codes[0] is the rotor's ordering code and gives the weight
            // through ProRoHexWeight.
            VelratiaOrderingCodes.GetOrderingCodeSeparateRotor("PUML", 120, 21, 5, 1, 4, 1, 1, 1, 2, 0, ref codes);
            int weight = new ProRoHexWeight().GetOrderingCodeWeight(codes[0]);
            // Stores an accepted result in place of the refused one, so the ordering keys page has
            // a code and weight to show.
            Vm.DomainModel.Results.OrderingKeys.Rotor = new VelratiaResult { ResultType = VelratiaResultType.CalculationOk, OrderingCodeList = codes, Weight = weight };

            var material = Get<ComboBox>("cbOrderingKeysRotorMaterial");
            material.SelectedIndex = 1;  // recalculated (refused), the page filled again
            Assert.Equal(((ListItemModel)material.SelectedItem).Value, (int)Vm.Input.RotorMaterial);
            Page = 2;
            Assert.Equal(2, Page);
            // The label holds the code after a leading space.
            Assert.Equal(" " + codes[0], Text("lblOrderingKeysRotorCode"));
            Assert.Equal(weight.ToString(), Text("txtOrderingKeysWeight"));
            Assert.False(Get<Control>("txtOrderingKeysListPrice").Visible);  // no price entitlement

            Get<CheckBox>("chbSpecialOrder").Checked = true;
            // A special order masks the code's last two characters with XX, e.g. a code ending in
            // 21 ends in XX, and the weight shows the not_applicable phrase. Unticking brings the
            // full code and the hidden comment back.
            Assert.Equal(" " + codes[0].Substring(0, codes[0].Length - 2) + "XX", Text("lblOrderingKeysRotorCode"));
            Assert.Equal(TranslationService.GetPhrase("not_applicable"), Text("txtOrderingKeysWeight"));
            Assert.True(Get<Control>("txtSpecialOrderComment").Visible);
            Get<CheckBox>("chbSpecialOrder").Checked = false;
            Assert.Equal(" " + codes[0], Text("lblOrderingKeysRotorCode"));
            Assert.False(Get<Control>("txtSpecialOrderComment").Visible);
        }

        [Fact]
        public void CasedRotorKeepsTheSectorsChosenForItsSize()
        {
            var model = Rotor120();
            // The table's diameter is raised to 400 cm so that only the sector choice for large
            // rotors is offered.
            model.Input.TableSelectDiameter = 400;
            Open(model);
            var type = Get<ComboBox>("cbOrderingKeysTypeOfRotor");
            type.SelectedItem = type.Items.Cast<ListItemModel>().Single(x => x.Value == (int)RotorRotorType.PUMR);
            var sectors = Get<ComboBox>("cbOrderingKeysSectorized");
            sectors.SelectedItem = sectors.Items.Cast<ListItemModel>().Single();  // eight sectors, the only choice from 310 cm

            Assert.Equal(CaseSectorizedType.EightSectors, Vm.Input.CaseSectorized);
            Assert.Equal((int)CaseSectorizedType.EightSectors, ((ListItemModel)sectors.SelectedItem).Value);  // still shown after the recalculation
        }

        [Fact]
        public void FoilSpacing270MakesTheRotorAnUnorderablePUML()
        {
            Open();
            int raised = 0;
            c.On270RotorSelectionChange += (sender, e) => raised++;  // FormMain's buttons follow it
            var foil = Get<ComboBox>("cbInputFoilSpacing");
            foil.SelectedItem = foil.Items.Cast<ListItemModel>().Single(x => x.Value == (int)VelratiaFoilSpacingType.Width270Efficient16);

            Assert.Equal(VelratiaFoilSpacingType.Width270Efficient16, Vm.Input.FoilSpacing);
            // Only checks that the event fired; the count may be above one, as more than one step
            // can raise it.
            Assert.True(raised > 0);
            Assert.Equal(RotorRotorType.PUML, Vm.Input.RotorType);
            // The design with value 5 is no longer offered once the 270 foil is chosen.
            Assert.DoesNotContain(Get<ComboBox>("cbInputRotorDesign").Items.Cast<ListItemModel>(), x => x.Value == 5);
            Assert.Equal(TranslationService.GetPhrase("notForSale"), Text("lblOrderingKeysOrgalime"));
        }

        [Fact]
        public void PageChangeIsRefusedWhileAFieldIsInvalid()
        {
            Open();
            // -80 fails the winter temperature rule, so the status and the box's error provider
            // both hold that field's phrase.
            Type("txtInputOutdoorTemperatureWinter", "-80");
            Assert.Equal(TranslationService.GetPhrase("txtInputOutdoorTemperatureWinter"), Status);
            Assert.Equal(Status, ErrorOf("txtInputOutdoorTemperatureWinter"));
            Assert.False(Get<Button>("buttonInputNext").Enabled);
            // The pane refuses the move while the box is invalid and stays on the input page.
            Page = 1;
            Assert.Equal(0, Page);

            // A valid value clears the error to an empty string, not null, because the box stays
            // in the validation list.
            Type("txtInputOutdoorTemperatureWinter", "-20");
            Assert.Equal("", ErrorOf("txtInputOutdoorTemperatureWinter"));
            Page = 1;
            Assert.Equal(1, Page);
        }

        /// <summary>
        /// The imperial rows follow from the SI limits: -58 °F is -50 °C and passes, -60 °F is
        /// about -51.1 °C and fails; 8,1 is about 2018 Pa, above the 2000 allowed.
        /// </summary>
        [Theory]
        [InlineData("si", "txtInputStandardAirVolumeSupplyOut-perSecond", "1,500", true)]  // m3/s as the page shows it
        [InlineData("si", "txtInputStandardAirVolumeSupplyOut-perSecond", "", false)]
        [InlineData("si", "txtCalcStandardAirMassExhaustIn-perHour", "0", false)]
        [InlineData("si", "txtInputOutdoorTemperatureWinter", "-50", true)]
        [InlineData("si", "txtInputOutdoorTemperatureWinter", "-51", false)]
        [InlineData("imperial", "txtInputOutdoorTemperatureWinter", "-58", true)]  // -50 °C
        [InlineData("imperial", "txtInputOutdoorTemperatureWinter", "-60", false)]
        [InlineData("si", "txtCalcPressDiff", "2000", true)]
        [InlineData("imperial", "txtCalcPressDiff", "8,1", false)]  // 2018 Pa
        public void ValidationRuleOfEachDisplayUnit(string displayUnit, string name, string text, bool valid)
        {
            Open();
            // As ValidateControlsOnPage asks: the model's unit (SI) picks the rule, the display unit the conversion.
            Assert.Equal(valid, Vm.ValidateControls(name, text, out string message, "si", displayUnit));
            Assert.Equal(valid ? "" : TranslationService.GetPhrase(name), message);
        }

        /// <summary>
        /// The kept types depend on both the foil and the customer's product range: a 270 foil
        /// drops PUMR, and Eurovent drops PURR too, while a non-270 foil keeps all three.
        /// </summary>
        [Theory]
        [InlineData(VelratiaFoilSpacingType.Width270Efficient18, ProductRange.Eurovent, new[] { RotorRotorType.PUML })]
        [InlineData(VelratiaFoilSpacingType.Width270Efficient18, ProductRange.Eurovent_AHRI, new[] { RotorRotorType.PUML, RotorRotorType.PURR })]
        [InlineData(VelratiaFoilSpacingType.Height17, ProductRange.Eurovent, new[] { RotorRotorType.PUML, RotorRotorType.PUMR, RotorRotorType.PURR })]
        public void The270FilterKeepsTheRotorTypesThatMayBeOrdered(VelratiaFoilSpacingType foil, ProductRange customer, RotorRotorType[] kept)
        {
            VelratiaContext.SetCustomerProductRange(customer);
            var filter = new _270FilterHelper { Foilspacing = foil };
            var all = new[] { RotorRotorType.PUML, RotorRotorType.PUMR, RotorRotorType.PURR }.Select(x => new ListItemModel(x.ToString(), (int)x)).ToList();

            Assert.Equal(kept.Select(x => (int)x), filter.FilterOrderingKeysRotorTypeofRotorList(all).Select(x => x.Value));
            // FilterActivated is true exactly when the filter removed at least one of the three
            // types.
            Assert.Equal(kept.Length < 3, filter.FilterActivated);
            // Ordering codes are shown for every type when the foil isn't a 270 one, and for a 270
            // foil only for PURR.
            foreach (var type in new[] { RotorRotorType.PUML, RotorRotorType.PUMR, RotorRotorType.PURR })
                Assert.Equal(!filter.Is270Rotor() || type == RotorRotorType.PURR, filter.DisplayOrderingCodes(type));
        }
    }
}
