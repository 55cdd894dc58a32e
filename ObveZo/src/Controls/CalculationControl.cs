/*
 * Holds the state of a WinForms user control that runs a calculation across three navigation
 * pages: input, calculated results and ordering keys. It keeps references to calculation, lookup,
 * validation and conversion services, numeric format strings, a few flags, and the controls laid
 * out on each page. Apart from the constants, every field here starts at its default value (null
 * or false), so a method that uses a service, list or control must run after whatever assigns it.
 * Several values appear on more than one page, such as altitude, rotational speed, atmospheric
 * pressure, pressure difference and air flow. These are distinct controls, so keeping them in step
 * is the job of code or data binding.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using ObveZo.Domain.Lookup;
using ObveZo.Model;
using ObveZo.Services;
using log4net;
using DevExpress.XtraBars.Navigation;
using Microsoft.VisualBasic.FileIO;
using Newtonsoft.Json;
using Velratia.Wrapper;
using System.Windows.Forms.VisualStyles;
using ObveZo.Domain;
using ObveZo.Properties;
using SelectVelratia.Domain;
using SelectVelratia.Domain.Model;
using SelectVelratia.Domain.Services;

namespace ObveZo.Controls
{
    public partial class CalculationControl : UserControl
    {
        /// <summary>
        /// Named in full so the field binds to the ObveZo.Model type, whatever other imported
        /// namespaces also contain.
        /// </summary>
        private ObveZo.Model.ViewModel _viewModel;
        /// <summary>
        /// ObveZo.Domain.Services is not among the imported namespaces, so the type has to be named
        /// in full here.
        /// </summary>
        private ObveZo.Domain.Services.CalculationService _calculationService;
        /// <summary>
        /// None of the service and lookup fields has an initializer. Each stays null until
        /// assigned, and calling through one before then throws NullReferenceException.
        /// </summary>
        private DirectSelectService _directSelectService;
        /// <summary>
        /// This field and _lookup below have different declared types. Assigning one never fills
        /// the other, so each needs its own assignment before use.
        /// </summary>
        private RotorDiameterLookup _rotorDiameterLookup;
        /// <summary>
        /// The name says update, but the declared type is DirectSelectLookUpService. Through this
        /// field, callers see only that type's members.
        /// </summary>
        private DirectSelectLookUpService _directSelectUpdateService;
        /// <summary>
        /// Null until something assigns it. Any code that reads the lookup must handle the state
        /// where nothing has been assigned yet.
        /// </summary>
        private CalculationLookup _lookup = null;
        /// <summary>
        /// The three ValidationItem lists at the end of the class are separate fields from this
        /// service. Assigning the service fills none of them, and each list still needs its own
        /// assignment.
        /// </summary>
        private ValidationService _validationService;
        private ConvertService _convertService;

        /// <summary>
        /// These are .NET custom numeric format strings, each with a fixed number of decimals. For
        /// example, 7.6 formats as "8" with NoDecimal, 1.2345 as "1.2" with OneDecimal, "1.23" with
        /// TwoDecimals and "1.235" with ThreeDecimals. ToString(format) with no provider uses the
        /// current culture's decimal separator, so text parsed back must use that same culture.
        /// </summary>
        private const string NoDecimal = "0";
        /// <summary>
        /// A worked case of the culture rule: under a culture whose decimal separator is a comma,
        /// 1.5 formatted with OneDecimal becomes "1,5". double.Parse of that text with the
        /// invariant culture reads the comma as a group separator and returns 15, not 1.5.
        /// </summary>
        private const string OneDecimal = "0.0";
        private const string TwoDecimals = "0.00";
        private const string ThreeDecimals = "0.000";

        /// <summary>
        /// Starts false. It is an ordinary bool with no lock and no volatile modifier. Its value
        /// holds reliably only when it is read and written on the same thread, not between the UI
        /// thread and a worker's DoWork.
        /// </summary>
        private bool isCalcEventFrozenForUpdate = false;
        /// <summary>
        /// Typed as object, so it can hold any control or none. Readers must type-check the value
        /// before casting it.
        /// </summary>
        private object _currentControl;

        /// <summary>
        /// Container.Dispose disposes each component added to the container, so anything registered
        /// here is released together with it. The field is null until assigned, so disposal code
        /// has to check for null first.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// FileName is the user's choice only when ShowDialog returns DialogResult.OK. On Cancel
        /// nothing should be written.
        /// </summary>
        private SaveFileDialog exportToJsonDialog;
        /// <summary>
        /// The pane has three pages (input, calculation, ordering keys). Each page has its own
        /// validation list further down in this class.
        /// </summary>
        private NavigationPane navigationPane;
        /// <summary>
        /// A control has exactly one parent, so a control on one page can't appear on another page
        /// too. A value shown on two pages needs two controls, as with txtInputAltitude and
        /// txtCalcAltitude.
        /// </summary>
        private NavigationPage calculationInput;
        private NavigationPage calculationCalculation;
        private NavigationPage calculationOrderingKeys;
        /// <summary>
        /// Controls bound through a BindingSource read and write the current item of its
        /// DataSource. Replacing the DataSource makes every control bound through it rebind to the
        /// new data.
        /// </summary>
        private BindingSource bindingSource1;
        /// <summary>
        /// DoWork runs on a thread-pool thread, so no control may be touched there. Results must
        /// reach the controls through ProgressChanged or RunWorkerCompleted, which run on the
        /// thread that called RunWorkerAsync when that is the UI thread.
        /// </summary>
        private BackgroundWorker backgroundWorker1;
        /// <summary>
        /// XtraScrollableControl shows scroll bars once its content grows larger than the control
        /// itself. Each of the three pages has one of these fields, so a page's layout can be
        /// taller or wider than the visible area.
        /// </summary>
        private XtraScrollableControl scrollableControlInput;
        private Button buttonInputReset;
        private Label lblInputWidthCm;
        private Label lblInputWidthSpan;
        private Label lblInputWidth;
        /// <summary>
        /// A ComboBox with the default DropDown style lets the user type text that isn't among its
        /// Items. In that case Text holds the typed value while SelectedItem stays null, unless
        /// DropDownStyle is DropDownList.
        /// </summary>
        private ComboBox cbInputFoilSpacing;
        /// <summary>
        /// Radio buttons exclude each other only inside the same parent container. Moving one of
        /// these into another panel breaks the either-or choice with its partner.
        /// </summary>
        private RadioButton rbInputTableSelect;
        /// <summary>
        /// TextBox accepts any characters, and its Text is an empty string rather than null when
        /// cleared. Any numeric read from these input boxes must handle empty and non-numeric text,
        /// using the same culture as the format constants.
        /// </summary>
        private TextBox txtInputStandardAirVolumeSupplyOut;
        private TextBox txtInputAltitude;
        private TextBox txtInputStandardAirVolumeExhaustIn;
        private TextBox txtInputRotationalSpeed;
        private TextBox txtInputAtmosphericPressure;
        /// <summary>
        /// A SplitContainer always has exactly two panels, Panel1 and Panel2. The winter and summer
        /// text boxes that follow are separate sets of four, so a value typed for winter never
        /// fills the matching summer box.
        /// </summary>
        private SplitContainer splitContainerInput2;
        private Label lblInputWinter2;
        private TextBox txtInputReturnAirHumidityWinter;
        private TextBox txtInputOutdoorAirHumidityWinter;
        private TextBox txtInputReturnTemperatureWinter;
        private TextBox txtInputOutdoorTemperatureWinter;
        private Label lblInputSummer2;
        private TextBox txtInputReturnAirHumiditySummer;
        private TextBox txtInputReturnTemperatureSummer;
        private TextBox txtInputOutdoorAirHumiditySummer;
        private TextBox txtInputOutdoorTemperatureSummer;
        /// <summary>
        /// When the choice between this button and rbInputTableSelect switches, CheckedChanged
        /// fires on both buttons: once on the one being cleared and once on the one being checked.
        /// A shared handler should test Checked so it doesn't act twice.
        /// </summary>
        private RadioButton rbInputDirectSelect;
        /// <summary>
        /// Previous and Next are plain Buttons with no link to the NavigationPane. Changing the
        /// selected page on a click takes handler code, and a click does nothing on its own.
        /// </summary>
        private Button buttonInputPrevious;
        private Button buttonInputNext;
        /// <summary>
        /// SelectedIndex is -1 and SelectedItem is null while nothing is selected. Code reading the
        /// diameter must handle that case before converting it.
        /// </summary>
        private ComboBox cbInputDiameter;
        private Label lblInputSelectType;
        private Label lblInputInputTitle;
        private Label lblInputSelectTitle;
        private ComboBox cbInputRotorDesign;
        private Label lblInputRotorDesign;
        private Label lblInputAtmosphericPressureKPa;
        private Label lblInputAtmosphericPressure;
        /// <summary>
        /// Check boxes don't exclude each other. Summer and winter can both be checked or both be
        /// unchecked, so code driven by these must handle both cases.
        /// </summary>
        private CheckBox chbInputSummer;
        private CheckBox chbInputWinter;
        /// <summary>
        /// Public, so other classes can read and write this text box directly. Renaming it or
        /// changing its type breaks code outside this class.
        /// </summary>
        public TextBox txtInputCalculationName;
        private Label lblInputNameOfCalculation;
        private Label lblInputRotationalSpeedRpm;
        private Label lblInputRotationalSpeed;
        private Label lblInputRelHumidityExhaustIn;
        private Label lblInputTempExhaustIn;
        private Label lblInputRelHumiditySupplyIn;
        private Label lblInputTempSupplyIn;
        private Label lblInputAltitudeMAboveSea;
        private Label lblInputAltitude;
        private Label lblInputHeightCm;
        private Label lblInputHeightSpan;
        private Label lblInputHeight;
        private Label lbllInputFoilSpacing;
        /// <summary>
        /// A GridControl displays data through its MainView. Two GridView fields exist here, and a
        /// view that is neither the MainView nor attached to a level is never shown.
        /// </summary>
        private GridControl gridControl;
        private GridView gridView;
        private GridView gridView1;
        private SeparatorControl separatorControl2;
        private SeparatorControl separatorControl1;
        private XtraScrollableControl scrollableControlOrderingKeys;
        private Panel panel4;
        private Label lblOrderingKeysDriveCodeTitle;
        private Label lblOrderingKeysCasingCodeTitle;
        private Label lblOrderingKeysRotorCodeTitle;
        private Label lblOrderingKeysInputTitle;
        private Label lblOrderingKeysInputDiameter;
        /// <summary>
        /// The design, foil spacing and diameter on the ordering-keys page are shown in Labels, not
        /// input controls. They hold whatever text was last assigned and don't follow the input
        /// page's combos by themselves.
        /// </summary>
        private Label lblOrderingKeysInputRotorDesign;
        private Label lblOrderingKeysInputFoilspacing;
        private Label lblOrderingKeysInputDiameterMm;
        private Label lblOrderingKeysInputDiameterTitle;
        private Label lblOrderingKeysInputRotorDesignTitle;
        private Label lblOrderingKeysInputFoilspacingTitle;
        private SeparatorControl separatorControl6;
        private Label lblOrderingKeysCasingSeparator;
        private Label lblOrderingKeysDriveSeparator;
        private Label lblOrderingKeysRotorSeparator;
        private Panel panelOrderingKeysSummary;
        private Label lblOrderingKeysWeightKg;
        /// <summary>
        /// Weight, list price and your price are TextBoxes, so the user can edit them unless
        /// ReadOnly is set. Code that reads them back must treat their text as possibly changed
        /// since it was written.
        /// </summary>
        private TextBox txtOrderingKeysWeight;
        private Label lblOrderingKeysWeight;
        private Label lblOrderingKeyYourPriceSek;
        private Label lblOrderingKeysSummaryTitle;
        private Label lblOrderingKeysListPrice;
        private Label lblOrderingKeyListPriceSek;
        private Label lblOrderingKeysYourPrice;
        private TextBox txtOrderingKeysListPrice;
        private TextBox txtOrderingKeysYourPrice;
        private Panel panelOrderingKeysDrive;
        private TextBox txtOrderingKeysDriveMaterial;
        private ComboBox cbOrderingKeysDeliveryOption;
        private Label lblOrderingKeysDeliveryOption;
        private Label lblOrderingKeysDriveUnitTitle;
        private Label lblOrderingKeysDriveMaterial;
        private Label lblOrderingKeysDriveTypeOfDrive;
        private Label lblOrderingKeysInstallationAlternative;
        private ComboBox cbOrderingKeysDriveTypeOfDrive;
        private ComboBox cbOrderingKeysInstallationAlternative;
        /// <summary>
        /// Each section's code has two labels: one inside the section and one in the summary.
        /// Casing, rotor and drive each follow this pattern, as with lblOrderingKeysRotorCode and
        /// lblOrderingKeysRotorSummaryCode. They are independent labels, so a changed code must be
        /// written to both.
        /// </summary>
        private Label lblOrderingKeysCasingCode;
        private Label lblOrderingKeysCasingSummaryCode;
        private Label lblOrderingKeysRotorCode;
        private Label lblOrderingKeysRotorSummaryCode;
        /// <summary>
        /// Setting Visible or Enabled on a Panel applies to every child control inside it. Each
        /// ordering-keys section in its own panel (casing, rotor, drive, Purr, Pumo, Puml,
        /// delivery) can therefore be shown, hidden or disabled as a unit.
        /// </summary>
        private Panel panelOrderingKeysPurr;
        private ComboBox cbOrderingKeysPurabcdInspectionSide;
        private ComboBox cbOrderingKeysPurabcdTypeOfDrive;
        private ComboBox cbOrderingKeysPurgingSector;
        private ComboBox cbOrderingKeysCaseVariant;
        private Label lblOrderingKeysInspectionSide;
        private Label lblOrderingKeysPurabcdTypeOfDrive;
        private Label lblOrderingKeysPurgingSector;
        private Label lblOrderingKeysCasingVariant;
        private Label lblOrderingKeysPurabcdTitle;
        private Panel panelOrderingKeysRotor;
        private Label lblOrderingKeysRotorTitle;
        private Label lblOrderingKeysRotorTypeOfRotor;
        private Label lblOrderingKeysRotorSectorized;
        private Label lblOrderingKeysRotorMaterial;
        private ComboBox cbOrderingKeysRotorDeliveryVersion;
        private Label lblOrderingKeysRotorDeliveryVersion;
        private ComboBox cbOrderingKeysRotorMaterial;
        /// <summary>
        /// Public, like the calculation-name text box, so code outside this class can reach the
        /// rotor-type combo directly. Its name and type must not change without updating those
        /// callers.
        /// </summary>
        public ComboBox cbOrderingKeysTypeOfRotor;
        /// <summary>
        /// All ordering-keys combos follow the same selection rules as the input combos.
        /// SelectedIndex is -1 while nothing is chosen, and typed text is possible unless
        /// DropDownStyle is DropDownList.
        /// </summary>
        private ComboBox cbOrderingKeysSectorized;
        private Panel panelOrderingKeysCasing;
        private Label lblOrderingKeyCasingHeightSpan;
        private Label lblOrderingKeyCasingWidthSpan;
        private TextBox txtOrderingKeysCasingMaterial;
        private Label lblOrderingKeyCasingHeightCm;
        private Label lblOrderingKeyCasingWidthCm;
        private ComboBox cbOrderingKeysTypeOfCasing;
        private Label lblOrderingKeysCasingTitle;
        private Label lblOrderingKeysCasingTypeOfCasing;
        private Label lblOrderingKeysWidthTitle;
        private Label lblOrderingKeysHeightTitle;
        private Label lblOrderingKeysCasingMaterial;
        private Label lblOrderingKeysDriveCode;
        private Label lblOrderingKeysDriveSummaryCode;
        private Panel panelOrderingKeysPumo;
        private ComboBox cbOrderingKeysPumoDeliveryVersion;
        private Label lblPumoSpecificSettingsTitle;
        private Label lblOrderingKeysDeliveryVersion;
        private Label lblOrderingKeysPumoInspectionSide;
        private Label lblOrderingKeysDirectionOfAirflow;
        private ComboBox cbOrderingKeysPumoInspectionSide;
        private ComboBox cbOrderingKeysDirectionOfAirflow;
        private Panel panelOrderingKeysPuml;
        /// <summary>
        /// The material fields on the casing, drive and Puml sections are TextBoxes, not combos.
        /// Their text isn't limited to a list, and reads need the same empty-text handling as the
        /// input boxes.
        /// </summary>
        private TextBox txtOrderingKeysPumlMaterial;
        private Label lblOrderingKeysPumlMaterial;
        private ComboBox cbOrderingKeysHubDesign;
        private Label lbllblOrderingKeysPumlTitle;
        private Label lblOrderingKeysHubDesign;
        private Label lblOrderingKeysOperationMode;
        private Label lblOrderingKeysPeripheryDesign;
        private ComboBox cbOrderingKeysOperationMode;
        private ComboBox cbOrderingKeysPeripheryDesign;
        private Button buttonOrderingKeysPrevious;
        private SeparatorControl separatorControl7;
        /// <summary>
        /// These width and height combos on the input page are separate controls from the
        /// ordering-keys pair further down. A selection in one pair doesn't change the other unless
        /// code or data binding copies it. The empty-selection rule for the diameter combo applies
        /// here as well.
        /// </summary>
        private ComboBox cbInputWidth;
        private ComboBox cbInputHeight;
        private ComboBox cbOrderingKeysWidth;
        private ComboBox cbOrderingKeysHeight;
        private Label lblOrderingKeysHeight;
        private Label lblOrderingKeysWidth;
        /// <summary>
        /// Only one of width-and-height or diameter can be checked, and only while both radio
        /// buttons share a parent container.
        /// </summary>
        private RadioButton rbOptionWidthHeight;
        private RadioButton rbOptionDiameter;
        private Panel panelInputDirectSelect;
        private Label lblInputDiameterCm;
        private Panel panelOrderingKeysDelivery;
        /// <summary>
        /// Assigning a new Image to a PictureBox doesn't dispose the previous one. Code that swaps
        /// images at run time owns the old Image and must dispose it itself.
        /// </summary>
        private PictureBox pictureBox2;
        private PictureBox pictureBox3;
        private Label lblDeliveryOrdersSentTo;
        private Label lblOrderingKeysDeliveryTitle;
        private Label lblDeliveryTime;
        private Label lblDeliveryEmail;
        private Label lblDeliveryTimeTitle;
        /// <summary>
        /// The check box doesn't enable or clear the comment text box by itself. Any link between
        /// them is up to code.
        /// </summary>
        private CheckBox chbSpecialOrder;
        private Label lblSpecialOrderCommentTitle;
        /// <summary>
        /// MaxLength, 32767 by default, limits only what the user types. Text assigned in code can
        /// be longer. Without Multiline set, line breaks can't be typed into the box.
        /// </summary>
        private TextBox txtSpecialOrderComment;
        private Label lblOrderingKeysKeysSummaryTitle;
        private Label lblSupportEmail;
        private Label lblSupportSentTo;
        private Label lblOrderingKeysOrgalime;
        private Label lblInputExhaustIn;
        private Label lblInputSupplyOut;
        /// <summary>
        /// The mass boxes and the volume boxes for supply-out and exhaust-in are four independent
        /// TextBoxes. Entering a mass leaves the matching volume box unchanged unless code converts
        /// and writes it.
        /// </summary>
        private TextBox txtInputStandardAirMassExhaustIn;
        private TextBox txtInputStandardAirMassSupplyOut;
        /// <summary>
        /// Volume and mass flow rate form an either-or pair. The calculation page has its own pair
        /// of radio buttons, so choosing one here doesn't move the other.
        /// </summary>
        private RadioButton rbInputStandardAirVolumeFlowRate;
        private RadioButton rbInputStandardAirMassFlowRate;
        private Label lblInputMassUnit;
        private Label lblInputVolumeUnit;
        private Panel panel6;
        private Label lblInputDiameterSpan;
        private Panel panel5;
        private Label lblInputReturnAirHumidityProcent;
        private Label lblInputReturnTemperatureC;
        private Label lblInputOutdoorAirHumidityProcent;
        private Label lblInputOutdoorTemperatureC;
        private Label lblInputReturnAirHumidityProcentSummer;
        private Label lblInputReturnTemperatureCSummer;
        private Label lblInputOutdoorAirHumidityProcentSummer;
        private Label lblInputOutdoorTemperatureCSummer;
        private Panel pnlPriceInformation;
        /// <summary>
        /// The price information is a TextBox inside its own panel. Hiding pnlPriceInformation
        /// hides the text box as well, without clearing its text.
        /// </summary>
        private TextBox txtPriceInformation;
        private XtraScrollableControl scrollableControlCalc;
        private Panel panelAdditional1AHRI;
        private TextBox txtCalcLatentEffectivenessSummer;
        private TextBox txtCalcSensEffectivenessSummer;
        private TextBox txtCalcLatentEffectivenessWinter;
        private TextBox txtCalcSensEffectivenessWinter;
        private Label lblCalcLatentEffectivenessProcent;
        private Label lblCalcSensibleEffectivenessProcent;
        private Label lblCalcSensibleEffectiveness;
        private Label lblCalcLatentEffectiveness;
        private TextBox txtCalcErpTempEffStdConditionSummer;
        private TextBox txtCalcErpTempEffStdConditionWinter;
        private TextBox txtCalcHumEfficiencySummer;
        private TextBox txtCalcTempEfficiencySummer;
        private TextBox txtCalcHumEfficiencyWinter;
        private TextBox txtCalcTempEfficiencyWinter;
        private Label lblHumidityEfficiency;
        private Label lblCalcTempEfficiency;
        private Label lblCalcHumEfficiencyProcent;
        private Label lblCalcTempEfficiencyProcent;
        /// <summary>
        /// A GroupBox is a parent container, like a Panel. Disabling it disables every control
        /// inside, and radio buttons placed within it form their own group apart from those
        /// outside.
        /// </summary>
        private GroupBox gbOacfEatr;
        private TextBox txtCalcAdditionalEatr250With;
        private TextBox txtCalcAdditionalOacfm250PaWithout;
        private TextBox txtCalcAdditionalOacf500PaWithout;
        private TextBox txtCalcAdditionalOacf250PaWithout;
        private TextBox txtCalcAdditionalOacf250PaWith;
        private TextBox txtCalcAdditionalOacf0PaWithout;
        private Label lblCalcOacfm250PaWithoutPurge;
        private Label lblCalcOacf500PaWithoutPurge;
        private Label lblCalcOacf250PaWithoutPurge;
        private Label lblCalcOacf250PaWithPurge;
        private Label lblCalcOacf0PaWithoutPurge;
        private Label lblCalcEatr250PaProcentWithPurge;
        private Label lblCalcEatr250PaWith;
        private Label lblCalcOacf0PaWithout;
        private Label lblCalcOacf250PaWith;
        private Label lblCalcOacf250PaWithout;
        private Label lblCalcOacf500PaWithout;
        private Label lblCalcOacfm250PaWithout;
        private GroupBox gbOacfEatrOpt;
        private TextBox txtCalcPressDiff;
        private Label lblEatrWith;
        private Label lblOacfWith;
        private Label lblCalcPressDiff;
        private Label lblCoeffWith;
        private Label lblProcentWith;
        /// <summary>
        /// These with-purge OACF and EATR boxes are separate from the Eurovent pair,
        /// txtOacfWithPurgeEurovent and txtEatrWithPurgeEurovent. Writing a result to one pair
        /// leaves the other pair's text as it was.
        /// </summary>
        private TextBox txtOacfWith;
        private TextBox txtEatrWith;
        private Label lblCalcErpTempEffStdConditionProcent;
        private Label lblCalcErpTempEffStdCondition;
        private Label lblCalcSupplyAirOutAirFlowStdAHRI;
        private Label lblCalcExhaustAirOutAirFlowUnitStd;
        private Label lblCalcExhaustAirOutAirAirFlowStd;
        private Label lblCalcSupplyAirInAirFlowUnitStd;
        private Label lblCalcSupplyAirInStdAirflow;
        private Label lblCalcSupplyAirOutFaceVelocityMPerSecStdAHRI;
        private Label lblCalcExhaustAirInFaceVelocityMPerSecStd;
        private Label lblCalcExhaustAirInFaceVelocityStd;
        private Label lblCalcSupplyAirInFaceVelocityStdAHRI;
        private Label lblCalcSupplyAirOutAirFlowUnitNetStdAHRI;
        private Label lblCalcSupplyAirOutAirFlowUnitNetActAHRI;
        private Label lblCalcSupplyAirOutAirFlowNetActAHRI;
        private Label lblCalcSupplyAirOutAirFlowUnitStdAHRI;
        private Label lblCalcExhaustAirInAirFlowUnitStd;
        private Label lblCalcExhaustAirInAirFlowStd;
        private Label lblCalcSupplyAirOutAirFlowUnitAHRI;
        private Label lblCalcSupplyAirOutAirFlowAHRI;
        private Label lblCalcExhaustAirInAirFlowUnit;
        private Label lblCalcSupplyAirInAirFlowUnit;
        private Label lblCalcExhaustAirInAirFlow;
        private Label lblCalcSupplyAirInAirFlow;
        private Label lblCalcExhaustAirOutAirFlowUnit;
        private Label lblCalcExhaustAirOutAirAirFlow;
        private Label lblCalcPressureDropExhaustPa;
        private Label lblCalcPressureDropSupplyPa;
        private Label lblCalcPressureDropExhaust;
        private Label lblCalcPressureDropSupply;
        /// <summary>
        /// If the wet-bulb, absolute-humidity and relative-humidity buttons share one container,
        /// checking any one of them clears the other two. The cleared button also raises
        /// CheckedChanged, so handlers should act only when Checked is true.
        /// </summary>
        private RadioButton rbCalcWetBulb;
        private RadioButton rbCalcAbsoluteHumidity;
        private RadioButton rbCalcRelativeHumidity;
        private Label lblCalcAcutalPressureDropExhaustPa;
        private Label lblCalcAcutalPressureDropSupplyPa;
        private Label lblCalcActualPressureDropExhaust;
        private Label lblCalcActualPressureDropSupply;
        private Label lblCalcSupplyAirOutEnthalpyKjPerKgAHRI;
        private Label lblCalcSupplyAirOutEnthalpyAHRI;
        private Label lblCalcExhaustAirOutEnthalpyKjPerKg;
        private Label lblCalcExhaustAirOutEnthalpy;
        private Panel panel7;
        private RadioButton rbCalcStandardAirVolumeFlowRate;
        private RadioButton rbCalcStandardAirMassFlowRate;
        private Label lblCalcMassUnit;
        private Label lblCalcVolumeUnit;
        private Label lblCalcExhaustIn;
        private Label lblCalcSupplyOut;
        private TextBox txtCalcStandardAirMassExhaustIn;
        private TextBox txtCalcStandardAirMassSupplyOut;
        private TextBox txtCalcAtmosphericPressure;
        private TextBox txtCalcAltitude;
        private TextBox txtCalcRotationalSpeed;
        private TextBox txtCalcStandardAirVolumeExhaustIn;
        private TextBox txtCalcStandardAirVolumeSupplyOut;
        private Label lblCalcDiameter;
        private Label lblCalcRotorDesign;
        private Label lblCalcFoilspacing;
        private Label lblCalcDiameterMm;
        private Label lblCalcDiameterTitle;
        private Label lblCalcRotorDesignTitle;
        private Label lblCalcFoilspacingTitle;
        private Label lblCalcInletAtmosphericKpa;
        private Label lblCalcRotationalSpeedRpm;
        private Label lblCalcReturnAirFlowM3PerSec;
        private Label lblCalcAltitudeMAboveSea;
        private Label lblCalcOutdoorAirFlowM3PerSec;
        private PictureBox pictureBox1;
        private SplitContainer splitContainerAdditional2;
        /// <summary>
        /// Each pressure drop has one text box per season, for supply and exhaust, nominal and
        /// actual. A result written for summer only leaves the winter box showing its previous
        /// text.
        /// </summary>
        private TextBox txtCalcPressureDropSupplyWinter;
        private TextBox txtCalcActualPressureDropExhaustWinter;
        private TextBox txtCalcActualPressureDropSupplyWinter;
        private TextBox txtCalcPressureDropExhaustWinter;
        private TextBox txtCalcAdditionalRiskOfFreezingWinter;
        private TextBox txtCalcAdditionalExcessWaterCondensationWinter;
        private TextBox txtCalcHumidfyingOrDehumidificationAirWinter;
        private Label lblCalcAdditionalWinter2;
        private TextBox txtCalcPressureDropExhaustSummer;
        private TextBox txtCalcActualPressureDropExhaustSummer;
        private TextBox txtCalcActualPressureDropSupplySummer;
        private TextBox txtCalcPressureDropSupplySummer;
        private TextBox txtCalcAdditionalRiskOfFreezingSummer;
        private TextBox txtCalcAdditionalExcessWaterCondensationSummer;
        private TextBox txtCalcHumidfyingOrDehumidificationAirSummer;
        private Label lblCalcAdditionalSummer2;
        private Label label12;
        private Label label11;
        private Label label10;
        private Label label9;
        private Label lblCalcInputTitle;
        private SplitContainer splitContainerExhaustAirIn;
        private TextBox txtCalcExhaustAirInFaceVelocityWinterStd;
        private TextBox txtCalcExhaustAirInAirFlowWinterStd;
        private TextBox txtCalcExhaustAirInAirFlowWinter;
        private TextBox txtCalcExhaustAirInEnthalpyWinter;
        private TextBox txtCalcExhaustAirInFaceVelocityWinter;
        private TextBox txtCalcExhaustAirInWetBulbWinter;
        private TextBox txtCalcExhaustAirInAbsoluteHumidityWinter;
        private TextBox txtCalcExhaustAirInRelativeHumidityWinter;
        private TextBox txtCalcExhaustAirInTemperatureWinter;
        private Label lblCalcExhaustAirInWinter;
        private TextBox txtCalcExhaustAirInFaceVelocitySummerStd;
        private TextBox txtCalcExhaustAirInAirFlowSummerStd;
        private TextBox txtCalcExhaustAirInAirFlowSummer;
        private TextBox txtCalcExhaustAirInEnthalpySummer;
        private TextBox txtCalcExhaustAirInFaceVelocitySummer;
        private TextBox txtCalcExhaustAirInWetBulbSummer;
        private TextBox txtCalcExhaustAirInAbsoluteHumiditySummer;
        private TextBox txtCalcExhaustAirInRelativeHumiditySummer;
        private TextBox txtCalcExhaustAirInTemperatureSummer;
        private Label lblCalcExhaustAirInSummer;
        private Button buttonCalculationPrevious;
        private Button buttonCalculationNext;
        private Label lblCalcSupplyAirOutWetBulbCAHRI;
        private Label lblCalcExhaustAirInEnthalpyKjPerKg;
        private Label lblCalcSupplyAirOutAbsoluteHumidityGPerKgAHRI;
        private Label lblCalcSupplyAirOutRelativeHumidityProcentAHRI;
        private Label lblCalcSupplyAirOutTempCAHRI;
        private Label lblCalcSupplyAirOutWetBulbAHRI;
        private Label lblCalcExhaustAirInFaceVelocityMPerSec;
        private Label lblCalcSupplyAirOutAbsoluteHumidityAHRI;
        private Label lblCalcSupplyAirOutRelativeHumidityAHRI;
        private Label lblCalcExhaustAirInWetBulbC;
        private Label lblCalcSupplyAirOutTempAHRI;
        /// <summary>
        /// The AHRI supply-air-out set has, per season, net-standard and net-actual airflow boxes
        /// that the EV set lacks. That gives 11 text boxes per season in this set against 9 in the
        /// EV set.
        /// </summary>
        private SplitContainer splitContainerSupplyAirOutAHRI;
        private TextBox txtCalcSupplyAirOutFaceVelocityWinterStdAHRI;
        private TextBox txtCalcSupplyAirOutAirFlowWinterNetStdAHRI;
        private TextBox txtCalcSupplyAirOutAirFlowWinterNetActAHRI;
        private TextBox txtCalcSupplyAirOutAirFlowWinterStdAHRI;
        private TextBox txtCalcSupplyAirOutAirFlowWinterAHRI;
        private TextBox txtCalcSupplyAirOutEnthalpyWinterAHRI;
        private TextBox txtCalcSupplyAirOutWetBulbWinterAHRI;
        private TextBox txtCalcSupplyAirOutAbsoluteHumidityWinterAHRI;
        private TextBox txtCalcSupplyAirOutHumidityWinterAHRI;
        private TextBox txtCalcSupplyAirOutTemperatureWinterAHRI;
        private Label lblCalcSupplyAirOutWinter;
        private TextBox txtCalcSupplyAirOutFaceVelocityWinterAHRI;
        private TextBox txtCalcSupplyAirOutFaceVelocitySummerStdAHRI;
        private TextBox txtCalcSupplyAirOutAirFlowSummerNetStdAHRI;
        private TextBox txtCalcSupplyAirOutAirFlowSummerNetActAHRI;
        private TextBox txtCalcSupplyAirOutAirFlowSummerStdAHRI;
        private TextBox txtCalcSupplyAirOutAirFlowSummerAHRI;
        private TextBox txtCalcSupplyAirOutEnthalpySummerAHRI;
        private TextBox txtCalcSupplyAirOutWetBulbSummerAHRI;
        private TextBox txtCalcSupplyAirOutAbsoluteHumiditySummerAHRI;
        private TextBox txtCalcSupplyAirOutFaceVelocitySummerAHRI;
        private TextBox txtCalcSupplyAirOutHumiditySummerAHRI;
        private TextBox txtCalcSupplyAirOutTemperatureSummerAHRI;
        private Label lblCalcSupplyAirOutSummer;
        private Label lblCalcExhaustAirInAbsoluteHumidityGPerKg;
        private Label lblCalcSupplyAirOutTitle;
        private Label lblCalcExhaustAirInRelativeHumidityProcent;
        private Label lblCalcExhaustAirInTempC;
        private Label lblCalcExhaustAirInEnthalpy;
        private Label lblCalcExhaustAirInFaceVelocity;
        private Label lblCalcExhaustAirInWetBulb;
        private Label lblCalcExhaustAirInAbsoluteHumidity;
        private Label lblCalcExhaustAirInRelativeHumidity;
        private Label lblCalcExhaustAirInTemp;
        private Label lblCalcExhaustAirInTitle;
        private Label lblCalcRiskOfFreezing;
        private Label lblCalcExcessWaterKgPerH;
        private Label lblCalcHumidfyingOrDehumidificationKgPerH;
        private Label lblCalcCapacityReductionLatentKw;
        private Label lblCalcCapacityReductionSensibleKw;
        private Label lblCalcCapacityReductionTotKw;
        private Label lblCalcExcessWaterCondensation;
        private Label lblCalcHumidfyingOrDehumidificationAir;
        private Label lblCalcCapacityReductionLatent;
        private Label lblCalcCapacityReductionSensible;
        private Label lblCalcCapacityReductionTot;
        private SplitContainer splitContainerAdditional1;
        private TextBox txtCalcAdditionalCapacityLatentWinter;
        private TextBox txtCalcAdditionalCapacitySensibleWinter;
        private TextBox txtCalcAdditionalCapacityTotalWinter;
        private Label lblCalcAdditionalWinter1;
        private TextBox txtCalcAdditionalCapacityLatentSummer;
        private TextBox txtCalcAdditionalCapacitySensibleSummer;
        private TextBox txtCalcAdditionalCapacityTotalSummer;
        private Label lblCalcAdditionalSummer1;
        private Label lblCalcTechnicalPerformanceTitle;
        private Label lblCalcRotationalSpeedTitle;
        private Label lblCalcInletAtmosphericTitle;
        private Label lblCalcAltitudeTitle;
        private Label lblCalcSupplyAirInTitle;
        private Label lblCalcSupplyAirInEnthalpy;
        private Label lblCalcExhaustAirOutWetBulbC;
        private Label lblCalcExhaustAirOutAbsoluteHumidityGPerKg;
        private Label lblCalcSupplyAirInFaceVelocityAHRI;
        private Label lblCalcExhaustAirOutRelativeHumidityProcent;
        private Label lblCalcSupplyAirInWetBulb;
        private Label lblCalcExhaustAirOutTempC;
        private Label lblCalcSupplyAirInAbsoluteHumidity;
        private Label lblCalcExhaustAirOutWetBulb;
        private Label lblCalcSupplyAirInRelativeHumidity;
        private Label lblCalcSupplyAirInTemp;
        private Label lblCalcExhaustAirOutAbsoluteHumiditiy;
        private Label lblCalcSupplyAirInEnthalpyKjPerKg;
        private Label lblCalcExhaustAirOutRelativeHumidity;
        private Label lblCalcExhaustAirOutAirTemperature;
        private Label lblCalcSupplyAirOutFaceVelocityMPerSecAHRI;
        private SplitContainer splitContainerExhaustAirOut;
        private TextBox txtCalcExhaustAirOutAirFlowWinterStd;
        private TextBox txtCalcExhaustAirOutAirFlowWinter;
        private TextBox txtCalcExhaustAirOutEnthalpyWinter;
        private TextBox txtCalcExhaustAirOutWetBulbWinter;
        private TextBox txtCalcExhaustAirOutAbsoluteHumidityWinter;
        private TextBox txtCalcExhaustAirOutRelativeHumidityWinter;
        private TextBox txtCalcExhaustAirOutTemperatureWinter;
        private Label lblCalcExhaustAirOutWinter;
        private TextBox txtCalcExhaustAirOutAirFlowSummerStd;
        private TextBox txtCalcExhaustAirOutAirFlowSummer;
        private TextBox txtCalcExhaustAirOutEnthalpySummer;
        private TextBox txtCalcExhaustAirOutWetBulbSummer;
        private TextBox txtCalcExhaustAirOutAbsoluteHumiditySummer;
        private TextBox txtCalcExhaustAirOutRelativeHumiditySummer;
        private TextBox txtCalcExhaustAirOutTemperatureSummer;
        private Label lblCalcExhaustAirOutSummer;
        private Label lblCalcSupplyAirInWetBulbC;
        private Label lblCalcExhaustAirOutTitle;
        private Label lblCalcSupplyAirInAbsoluteHumidityGPerKg;
        private Label lblCalcSupplyAirInRelativeHumidityProcent;
        private SplitContainer splitContainerSupplyAirIn;
        private TextBox txtCalcSupplyAirInAirFlowWinterStd;
        private TextBox txtCalcSupplyAirInAirFlowWinter;
        private TextBox txtCalcSupplyAirInEnthalpyWinter;
        private TextBox txtCalcSupplyAirInWetBulbWinter;
        private TextBox txtCalcSupplyAirInAbsoluteHumidityWinter;
        private TextBox txtCalcSupplyAirInHumidityWinter;
        private TextBox txtCalcSupplyAirInTemperatureWinter;
        private Label lblCalcSupplyAirInWinter;
        private TextBox txtCalcSupplyAirInAirFlowSummerStd;
        private TextBox txtCalcSupplyAirInAirFlowSummer;
        private TextBox txtCalcSupplyAirInEnthalpySummer;
        private TextBox txtCalcSupplyAirInWetBulbSummer;
        private TextBox txtCalcSupplyAirInAbsoluteHumiditySummer;
        private TextBox txtCalcSupplyAirInHumiditySummer;
        private TextBox txtCalcSupplyAirInTemperatureSummer;
        private Label lblCalcSupplyAirInSummer;
        private Label lblCalcSupplyAirInTempC;
        private SeparatorControl separatorControl3;
        private SeparatorControl separatorControl4;
        private SeparatorControl separatorControl5;
        /// <summary>
        /// The Eurovent and AHRI additional-results areas are separate split containers. A value
        /// placed in one isn't reflected in the other, so a result needed in both has to be written
        /// twice.
        /// </summary>
        private SplitContainer splitContainerAdditionalEurovent;
        private Panel panelAdditional1Eurovent;
        private SplitContainer splitContainerAdditionalAHRI;
        private Label lblCalcSupplyAirOutAirFlowNetStdAHRI;
        private TextBox txtCalcPurgeAngle;
        private Label lblCalcPurgeAngle;
        private PictureBox pictureBoxAHRILogo;
        /// <summary>
        /// The input page and the calculation page each hold their own pressure-difference text
        /// box. The range labels next to them only display text. A Label doesn't limit what a
        /// TextBox accepts, so any range has to be enforced by code.
        /// </summary>
        private TextBox txtInputPressDiff;
        private Label lblInputPressDiff;
        private Label lblCalcPressDiffRange;
        private Label lblInputPressDiffRange;
        private Label lblCalcSupplyAirOutAirFlowStdEV;
        private Label lblCalcSupplyAirOutFaceVelocityMPerSecStdEV;
        private Label lblCalcSupplyAirInFaceVelocityStdEV;
        private Label lblCalcSupplyAirOutAirFlowUnitStdEV;
        private Label lblCalcSupplyAirOutAirFlowUnitEV;
        private Label lblCalcSupplyAirOutAirFlowEV;
        private Label lblCalcSupplyAirOutEnthalpyKjPerKgEV;
        private Label lblCalcSupplyAirOutEnthalpyEV;
        private Label lblCalcSupplyAirOutWetBulbCEV;
        private Label lblCalcSupplyAirOutAbsoluteHumidityGPerKgEV;
        private Label lblCalcSupplyAirOutRelativeHumidityProcentEV;
        private Label lblCalcSupplyAirOutTempCEV;
        private Label lblCalcSupplyAirOutWetBulbEV;
        private Label lblCalcSupplyAirOutAbsoluteHumidityEV;
        private Label lblCalcSupplyAirOutRelativeHumidityEV;
        private Label lblCalcSupplyAirOutTempEV;
        /// <summary>
        /// This EV set mirrors the AHRI set's temperature, humidity, wet-bulb, enthalpy, airflow
        /// and face-velocity boxes. Code that fills one set has to fill this one separately, and
        /// leave out the two net airflow fields that exist only for AHRI.
        /// </summary>
        private SplitContainer splitContainerSupplyAirOutEV;
        private TextBox txtCalcSupplyAirOutFaceVelocityWinterStdEV;
        private TextBox txtCalcSupplyAirOutAirFlowWinterStdEV;
        private TextBox txtCalcSupplyAirOutAirFlowWinterEV;
        private TextBox txtCalcSupplyAirOutEnthalpyWinterEV;
        private TextBox txtCalcSupplyAirOutWetBulbWinterEV;
        private TextBox txtCalcSupplyAirOutAbsoluteHumidityWinterEV;
        private TextBox txtCalcSupplyAirOutHumidityWinterEV;
        private TextBox txtCalcSupplyAirOutTemperatureWinterEV;
        private Label label25;
        private TextBox txtCalcSupplyAirOutFaceVelocityWinterEV;
        private TextBox txtCalcSupplyAirOutFaceVelocitySummerStdEV;
        private TextBox txtCalcSupplyAirOutAirFlowSummerStdEV;
        private TextBox txtCalcSupplyAirOutAirFlowSummerEV;
        private TextBox txtCalcSupplyAirOutEnthalpySummerEV;
        private TextBox txtCalcSupplyAirOutWetBulbSummerEV;
        private TextBox txtCalcSupplyAirOutAbsoluteHumiditySummerEV;
        private TextBox txtCalcSupplyAirOutFaceVelocitySummerEV;
        private TextBox txtCalcSupplyAirOutHumiditySummerEV;
        private TextBox txtCalcSupplyAirOutTemperatureSummerEV;
        private Label label26;
        private Label lblCalcSupplyAirInFaceVelocityEV;
        private Label lblCalcSupplyAirOutFaceVelocityMPerSecEV;
        /// <summary>
        /// Hiding a panel hides every control inside it. Toggling Visible on
        /// panelCalcSupplyAirOutAHRI and panelCalcSupplyAirOutEV swaps one whole supply-air-out set
        /// for the other in a single step.
        /// </summary>
        private Panel panelCalcSupplyAirOutAHRI;
        private Panel panelCalcSupplyAirOutEV;
        /// <summary>
        /// Both of these are TextBox controls despite their lbl prefix. Label-only members aren't
        /// available on them, and TextBox members such as ReadOnly are.
        /// </summary>
        private TextBox lblOrderingKeys_AHRItext_2;
        private TextBox lblOrderingKeys_AHRItext_1;
        /// <summary>
        /// backgroundWorker1.RunWorkerAsync throws InvalidOperationException while IsBusy is true.
        /// Any handler that starts the worker from this button must check IsBusy, or keep the
        /// button disabled until RunWorkerCompleted.
        /// </summary>
        private Button buttonCalculate;
        private Label lblRecalculation;
        private Label lblCalcLeakageFaceVelocityMPerSecond;
        /// <summary>
        /// The leakage face velocity box sits next to two labels. Like the other result boxes, it
        /// keeps its last text until code writes a new value.
        /// </summary>
        private TextBox txtCalcLeakageFaceVelocityMPerSecond;
        private Label lblCalcLeakageFaceVelocityStandard;
        /// <summary>
        /// This is the without-purge counterpart of txtCalcAdditionalEatr250With. The two boxes are
        /// independent, so each needs its own value from a calculation.
        /// </summary>
        private TextBox txtCalcAdditionalEatr250Without;
        private Label lblCalcEatr250PaProcentWithoutPurge;
        private Label lblCalcEatr250PaWithout;
        private TextBox txtEatrWithPurgeEurovent;
        private TextBox txtOacfWithPurgeEurovent;
        private Label lblEatrWithPurgeEurovent;
        private Label lblOacfWithPurgeEurovent;
        /// <summary>
        /// Like the other two OACF and EATR group boxes, this one is a parent container. Changing
        /// its Visible or Enabled property applies to every control inside it at once.
        /// </summary>
        private GroupBox gbOACFEATRrotor;

        /// <summary>
        /// One list per navigation page: input, calculation, ordering keys. There is no
        /// initializer, so each list stays null until assigned, and using one before that throws
        /// NullReferenceException.
        /// </summary>
        private List<ValidationItem> _controlsToValidateInput;
        private List<ValidationItem> _controlsToValidateCalculation;
        private List<ValidationItem> _controlsToValidateOrderingKeys;
        /// <summary>
        /// Starts false, so navigation isn't blocked until code sets it.
        /// </summary>
        private bool _preventNavigation;
    }
}
