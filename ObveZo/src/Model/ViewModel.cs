/*
 * Connects a Windows Forms screen to one calculation's input through properties named after their
 * controls. UpdateModelValue reads a control's text, checked state or selected item, normalises
 * the decimal separator and sets the same-named property by reflection. The numeric properties
 * convert between the display unit and the SI value held in CalculationInput.
 * UpdateDirectSelectValues rebuilds the diameter, width and height option lists and range labels,
 * and SetDiameter, SetWidth and SetHeight keep them consistent with the stored sizes. Ordering-key
 * properties route reads and writes by RotorType and feed CalculationLookup lists keyed on the
 * diameter, while ValidateControls checks typed text against per-control rules.
 */
namespace ObveZo.Model
{
    using ObveZo.Domain.VelratiaModels;
    using ObveZo.Domain.Lookup;
    using ObveZo.Domain.Types;
    using ObveZo.Extensions;
    using ObveZo.Services;
    using SelectVelratia.Domain.Entities;
    using SelectVelratia.Domain.Enums;
    using SelectVelratia.Domain.Extensions;
    using SelectVelratia.Domain.Helpers;
    using SelectVelratia.Domain.Lookup;
    using SelectVelratia.Domain.Model;
    using SelectVelratia.Domain.Services;
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Reflection;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;
    using AirStateType = SelectVelratia.Domain.Types.AirStateType;

    /// <summary>
    /// Binds Windows Forms controls, by control name, to CalculationInput. Values are stored in SI
    /// and converted to the display unit on every get and set. This class also builds the
    /// direct-select and ordering option lists and validates typed input.
    /// </summary>
    public class ViewModel
    {
        /// <summary>
        /// The model whose Input and Results are captured in the constructor. Diameter,
        /// UpdateDirectSelectValues and the Double branch of UpdateModelValue read its Input afresh
        /// on each call.
        /// </summary>
        private SelectVelratia.Domain.Model.DomainModel _domainModel;
        /// <summary>
        /// Most bound properties read and write this object. Its own DisplayUnit decides the unit
        /// for every conversion in both directions.
        /// </summary>
        private SelectVelratia.Domain.Model.CalculationInput _input;
        /// <summary>
        /// Source of the ordering-key option lists, most of them keyed on Diameter and some also on
        /// the routed sectorized value.
        /// </summary>
        private SelectVelratia.Domain.Model.CalculationLookup _lookup;
        private SelectVelratia.Domain.Model.CalculationResults _results;
        /// <summary>
        /// Used for the width/height-to-diameter lookup in UpdateDirectSelectValues and by
        /// FilteredRotorDiameterList.
        /// </summary>
        private ObveZo.Domain.Lookup.RotorDiameterLookup _rotorDiameterLookup;
        /// <summary>
        /// Supplies the diameters for an airflow and the SI range labels for every direct-select
        /// list.
        /// </summary>
        private SelectVelratia.Domain.Services.DirectSelectService _directSelectService;
        /// <summary>
        /// Supplies the width and height lists, either from the airflow or for a chosen diameter.
        /// </summary>
        private ObveZo.Services.DirectSelectLookUpService _directSelectUpdateService;
        /// <summary>
        /// Looks up the validation rule for a control name and unit in ValidateControls.
        /// </summary>
        private SelectVelratia.Domain.Services.ValidationService _validationService;
        /// <summary>
        /// Performs every unit conversion in this class, for numbers, for strings and for the range
        /// label text.
        /// </summary>
        private SelectVelratia.Domain.Services.ConvertService _convertService;
        /// <summary>
        /// Holds the foil spacing written by the cbInputFoilSpacing setter. It uses that spacing to
        /// correct the rotor type and to filter the rotor type list.
        /// </summary>
        public SelectVelratia.Domain.Helpers._270FilterHelper _270FilterHelper;
        /// <summary>
        /// Applied to every Double value in UpdateModelValue, keyed on the property name, before
        /// the text is parsed.
        /// </summary>
        public SelectVelratia.Domain.Helpers.DecimalHelper _decimalHelper;
        private const string NoDecimal = "0";
        private const string OneDecimal = "0.0";
        private const string TwoDecimals = "0.00";
        private const string ThreeDecimals = "0.000";
        /// <summary>
        /// Depth counter behind SuspendEventHandling. Zero means control events are handled.
        /// </summary>
        private int _suspendEventHandling;

        /// <summary>
        /// Raised from the cbInputFoilSpacing setter, after the rotor type has been corrected for
        /// the new spacing.
        /// </summary>
        public event EventHandler On270RotorSelection;

        /// <summary>
        /// While this is true, UpdateModelValue ignores every control event.
        /// </summary>
        public bool ValidationError { get; set; }

        /// <summary>
        /// Stores the arguments and creates its own filter and decimal helpers, so their state is
        /// never shared with another view model. A null domainModel throws NullReferenceException
        /// here, because its Input is read at once. The diameter, width and height lists stay null
        /// until UpdateDirectSelectValues fills them. FoilSpacingList and RotorDesignList stay null
        /// until the caller sets them.
        /// </summary>
        public ViewModel(SelectVelratia.Domain.Model.DomainModel domainModel, RotorDiameterLookup rotorDiameterLookup, DirectSelectService directSelectService, ObveZo.Services.DirectSelectLookUpService directSelectUpdateService, CalculationLookup lookup, SelectVelratia.Domain.Services.ValidationService validationService, SelectVelratia.Domain.Services.ConvertService convertService)
        {
            this._domainModel = domainModel;
            // _input and _results hold the objects present at construction. Members that go
            // through _domainModel.Input, such as Diameter and the clone in
            // UpdateDirectSelectValues, read the model's current Input instead.
            this._input = this._domainModel.Input;
            this._results = this._domainModel.Results;
            this._rotorDiameterLookup = rotorDiameterLookup;
            this._directSelectService = directSelectService;
            this._directSelectUpdateService = directSelectUpdateService;
            this._lookup = lookup;
            this._validationService = validationService;
            this._convertService = convertService;
            this._270FilterHelper = new SelectVelratia.Domain.Helpers._270FilterHelper();
            this._decimalHelper = new SelectVelratia.Domain.Helpers.DecimalHelper();
        }

        public SelectVelratia.Domain.Model.DomainModel DomainModel
        {
            get => this._domainModel;
        }

        public SelectVelratia.Domain.Model.CalculationInput Input
        {
            get => this._input;
        }

        /// <summary>
        /// Call this after the airflow, the selection mode, or a width or height changes. It
        /// replaces option lists, range labels and stored sizes. For example, in diameter mode with
        /// a stored diameter of 257 and a new airflow list running from 200 to 300, the snapped 255
        /// is inside the range, so SetDiameter stores 255 and inserts it if it is not already an
        /// entry. Width and height are then rebuilt for 255.
        /// </summary>
        public void UpdateDirectSelectValues()
        {
            // Each path assigns only some of these locals, either directly or through out
            // parameters, so they start as null.
            List<int> diameter = (List<int>)null;
            List<int> height = (List<int>)null;
            List<int> width = (List<int>)null;
            // The current choices are captured before the lists are rebuilt, so
            // GetSelectedValueOrFirst can keep them when they still fall in range.
            int currentDiameter = this.Input.Diameter;
            // Width and height come from DirectSelectInput, while the diameter above comes from
            // Input.Diameter and not from DirectSelectInput.Diameter.
            int currentWidth = this.Input.DirectSelectInput.Width;
            int currentHeight = this.Input.DirectSelectInput.Height;
            // Diameters of 250 and up are snapped down to a multiple of 5 before being matched
            // against the new lists, so 257 becomes 255. Values below 250 are kept as they are.
            // Only this local copy is snapped; Input.Diameter itself is not changed here.
            if (currentDiameter >= 250 && currentDiameter % 5 != 0)
                currentDiameter = Convert.ToInt32(Math.Floor((double)currentDiameter / 5.0) * 5.0);
            // There are three paths. If width or height was edited in width/height mode, the
            // diameters are recomputed from those two sizes. In width/height mode with no edit,
            // the width and height lists are rebuilt from the airflow. Otherwise (diameter mode),
            // the diameters come from the airflow, and width and height follow the chosen
            // diameter.
            if ((this.Input.DirectSelectInput.WidthChanged || this.Input.DirectSelectInput.HeightChanged) && this.Input.DirectSelectInput.SelectedWidthHeight)
            {
                // The width and height passed in are the values captured before any list changed.
                // The width and height lists themselves are not rebuilt in this path.
                diameter = DiameterWidthHeightLookUp.GetDiametersForWidthHeight(this._rotorDiameterLookup, this._input, currentWidth, currentHeight);
                // Assign the list before calling SetDiameter. SetDiameter checks the value against
                // the first and last entries of DirectSelectDiameterList, and it would otherwise
                // check against the previous list.
                this.DirectSelectDiameterList = diameter;
                // An empty result is shown as "(Not Valid)" and not as a range.
                // GetSelectedValueOrFirst then leaves the current diameter in place.
                this.DirectSelectDiameterRangeLabel = !diameter.Any<int>() ? "(Not Valid)" : this._directSelectService.GetRangeLabel(diameter);
                // When the list is empty, SetDiameter skips list insertion, so the empty list
                // stays empty while the captured diameter is still stored.
                this.SetDiameter((double)this.GetSelectedValueOrFirst(currentDiameter, diameter));
            }
            else if (this.Input.DirectSelectInput.SelectedWidthHeight && !this.Input.DirectSelectInput.WidthChanged && !this.Input.DirectSelectInput.HeightChanged)
            {
                // The diameter list, its label and the stored diameter are left untouched in this
                // path. Only width and height are rebuilt, from the airflow.
                this._directSelectUpdateService.GetWidthHeightFromAirFlow(this._input, this.DomainModel, out width, out height);
                this.DirectSelectWidthList = width;
                // No empty check is made here, so the label is whatever GetRangeLabel returns for
                // the list, even an empty one.
                this.DirectSelectWidthRangeLabel = this._directSelectService.GetRangeLabel(width);
                // Each list is assigned before its setter runs, for the same reason as in the
                // first path.
                this.SetWidth((double)this.GetSelectedValueOrFirst(currentWidth, width));
                this.DirectSelectHeightList = height;
                this.DirectSelectHeightRangeLabel = this._directSelectService.GetRangeLabel(height);
                this.SetHeight((double)this.GetSelectedValueOrFirst(currentHeight, height));
            }
            else
            {
                // A clone of the model's current Input is passed rather than _input, and the
                // diameter list comes from the airflow alone.
                diameter = this._directSelectService.GetRotorDiametersForAirFlow(this.DomainModel.Input.Clone());
                this.DirectSelectDiameterList = diameter;
                this.DirectSelectDiameterRangeLabel = this._directSelectService.GetRangeLabel(diameter);
                this.SetDiameter((double)this.GetSelectedValueOrFirst(currentDiameter, diameter));
                // This must come after SetDiameter. It reads DirectSelectInput.Diameter, which
                // SetDiameter has just written, so the width and height lists belong to the
                // diameter chosen in this pass and not to the previous one.
                this._directSelectUpdateService.GetCaseWidthAndHeight(this._input, this.DomainModel, this._input.DirectSelectInput.Diameter, this, out width, out height);
                this.DirectSelectWidthList = width;
                this.DirectSelectWidthRangeLabel = this._directSelectService.GetRangeLabel(width);
                this.SetWidth((double)this.GetSelectedValueOrFirst(currentWidth, width));
                // Width and height are matched against the values captured at the start, so a size
                // still inside the new range survives a diameter change. For example, a width of
                // 80 with a new list {60, 70, 90} stays 80 and is inserted, giving {60, 70, 80,
                // 90}.
                this.DirectSelectHeightList = height;
                this.DirectSelectHeightRangeLabel = this._directSelectService.GetRangeLabel(height);
                this.SetHeight((double)this.GetSelectedValueOrFirst(currentHeight, height));
            }
            // The change flags are reset on every pass. If they stayed set, the next call would
            // take the width/height-edited path again even though nothing was edited.
            this.Input.DirectSelectInput.ClearDirectSelectChanged();
        }

        /// <summary>
        /// This assumes the list is sorted ascending. A value between the first and last entries is
        /// kept even when it is not in the list. For example, with {60, 70, 80}, 75 stays 75 and 90
        /// becomes 60. An empty list returns the value unchanged.
        /// </summary>
        private int GetSelectedValueOrFirst(int value, List<int> list)
        {
            if (!list.Any<int>())
                return value;
            // Both bounds are inclusive, so a value equal to the first or last entry is kept.
            return list.First<int>() <= value && list.Last<int>() >= value ? value : list.First<int>();
        }

        /// <summary>
        /// This is the generic handler for bound controls. A control's Name must equal a public,
        /// writable property of this class. If no such property exists, the value is dropped
        /// silently. All events are ignored while handling is suspended or while ValidationError is
        /// set.
        /// </summary>
        public void UpdateModelValue(object sender, System.EventArgs e)
        {
            // An early return neither reads nor writes anything. Changes made while handling is
            // suspended are not pushed to the model later either.
            if (sender == null || this.SuspendEventHandling || this.ValidationError)
                return;
            string str = string.Empty;
            switch (sender.GetType().Name)
            {
                case "TextBox":
                    str = ((TextBox)sender).Text;
                    break;
                case "ComboBox":
                    // A selected ListItemModel takes precedence. Its Value becomes the text and
                    // the unit-specific parsing below is skipped, so a data-bound list delivers
                    // its Value whatever the display unit is.
                    if (((ComboBox)sender).SelectedItem is ListItemModel selectedItem)
                    {
                        str = selectedItem.Value.ToString();
                        break;
                    }
                    // Without a ListItemModel, the text is parsed according to the display unit.
                    // If the unit matches neither case, the text stays empty and int.Parse below
                    // throws FormatException.
                    switch (VelratiaContext.GetCurrentDisplayUnit())
                    {
                        case UnitType.SI:
                            // Text of the SI (Input) display is taken up to the first whitespace,
                            // so "50" gives 50.
                            str = ((ComboBox)sender).Text.Split()[0];
                            break;
                        // Text without a '(', such as a number typed straight into the box, makes
                        // the [1] index throw IndexOutOfRangeException.
                        case UnitType.Imperial:
                            // Output display lists are formatted as "converted (SI cm)". The
                            // number inside the parentheses is taken, so "19.7 (50 cm)" gives
                            // "50". The property therefore receives the SI value, not the
                            // displayed one.
                            str = ((ComboBox)sender).Text.Split('(')[1].Split()[0];
                            break;
                    }
                    break;
                case "RadioButton":
                    // Checked.ToString() gives "True" or "False", which bool.Parse accepts for a
                    // Boolean property.
                    str = ((RadioButton)sender).Checked.ToString();
                    break;
                case "CheckBox":
                    str = ((CheckBox)sender).Checked.ToString();
                    break;
                default:
                    // Controls are matched on the exact runtime type name, so a subclass of
                    // TextBox, ComboBox and so on falls through to here and throws.
                    throw new Exception("Unknown control type");
            }
            // Only the first character of the culture's decimal separator is used below.
            string decimalSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            // Both ',' and '.' are turned into the current culture's decimal separator. "12,5" and
            // "12.5" then parse to the same number.
            string input = str.Replace(',', decimalSeparator.ToCharArray()[0]).Replace('.', decimalSeparator.ToCharArray()[0]);
            // The control's Name is matched case-sensitively against public instance properties
            // only, so a method such as cbInputRotorDesignListFiltered is never a target.
            PropertyInfo property = this.GetType().GetProperty(((Control)sender).Name, BindingFlags.Instance | BindingFlags.Public);
            // Read-only properties such as cbInputWidthOnlySI and OptionTableSelect end here. So
            // do controls whose names match nothing.
            if (null == property || !property.CanWrite)
                return;
            // For combo boxes, the normalised text must be a whole number. "12,5" or "19.7" makes
            // int.Parse throw FormatException.
            if (sender.GetType().Name == "ComboBox")
            {
                // Combo box values are always parsed as int, whatever the target property's type.
                property.SetValue((object)this, (object)int.Parse(input), (object[])null);
            }
            else
            {
                switch (property.PropertyType.Name)
                {
                    case "Double":
                        // Doubles pass through DecimalHelper with the field name, display unit and
                        // cubic-metre setting before parsing.
                        property.SetValue((object)this, (object)double.Parse(this._decimalHelper.SetDecimalsByFieldName(property.Name, this._domainModel.Input.DisplayUnit, VelratiaContext.GetCurrentCubicmeter(), input)), (object[])null);
                        break;
                    case "Int32":
                        // Int32 text that contains a separator, such as "1.5", throws
                        // FormatException.
                        property.SetValue((object)this, (object)int.Parse(input), (object[])null);
                        break;
                    case "Boolean":
                        // bool.Parse accepts "True" or "False" in any letter case. Any other text
                        // throws FormatException.
                        property.SetValue((object)this, (object)bool.Parse(input), (object[])null);
                        break;
                    case "String":
                        // Strings also went through the separator replacement, so a calculation
                        // name "A.B" is stored as "A,B" when the culture uses a comma.
                        property.SetValue((object)this, (object)input, (object[])null);
                        break;
                    default:
                        // Enum-typed properties can only be written from combo boxes. Any other
                        // control bound to one ends here.
                        throw new NotImplementedException("Type " + property.PropertyType.Name + " not supported");
                }
            }
        }

        /// <summary>
        /// This is a nesting counter, not a flag. Each true must be matched by a false. Setting
        /// true twice and then false once still leaves handling suspended. Extra falses stop at
        /// zero.
        /// </summary>
        public bool SuspendEventHandling
        {
            // Zero means events are handled, and any positive depth suspends them.
            get => this._suspendEventHandling != 0;
            set
            {
                if (value)
                    ++this._suspendEventHandling;
                else if (this._suspendEventHandling > 0)
                    --this._suspendEventHandling;
            }
        }

        /// <summary>
        /// Reads the captured input, so this is the unit every conversion below uses.
        /// </summary>
        public SelectVelratia.Domain.Enums.UnitType DisplayUnit
        {
            get => this._input.DisplayUnit;
        }

        public int Diameter
        {
            // This reads Input.Diameter, not DirectSelectInput.Diameter. The ordering-key lookups
            // below are all keyed on it.
            get => this._domainModel.Input.Diameter;
        }

        public string txtInputCalculationName
        {
            get => this._input.CalculationName;
            set => this._input.CalculationName = value;
        }

        /// <summary>
        /// Writes only this flag. The mass-flow radio writes its own, and the txtCalc radios share
        /// both flags.
        /// </summary>
        public bool rbInputStandardAirVolumeFlowRate
        {
            get => this._input.SelectedStandardAirVolumeFlowRate;
            set => this._input.SelectedStandardAirVolumeFlowRate = value;
        }

        public bool rbInputStandardAirMassFlowRate
        {
            get => this._input.SelectedStandardAirMassFlowRate;
            set => this._input.SelectedStandardAirMassFlowRate = value;
        }

        /// <summary>
        /// Writes the SI value. AirSupplyChanged is raised only in table-select mode.
        /// </summary>
        public double txtInputStandardAirVolumeSupplyOut
        {
            // The stored SI value is converted on every read. Changing DisplayUnit therefore
            // changes what the box shows without touching the stored number.
            get => this._convertService.FromSIToCorrectUnit<double>(DataType.AirFlow, this._input.StandardAirVolumeSupplyOut, this._input.DisplayUnit);
            set
            {
                this._input.StandardAirVolumeSupplyOut = this._convertService.FromUnitToSI<double>(DataType.AirFlow, value, this._input.DisplayUnit);
                if (!this.OptionTableSelect)
                    return;
                this.AirSupplyChanged = true;
            }
        }

        /// <summary>
        /// Unlike the supply setters, the exhaust setters never mark AirSupplyChanged.
        /// </summary>
        public double txtInputStandardAirVolumeExhaustIn
        {
            get => this._convertService.FromSIToCorrectUnit<double>(DataType.AirFlow, this._input.StandardAirVolumeExhaustIn, this._input.DisplayUnit);
            set => this._input.StandardAirVolumeExhaustIn = this._convertService.FromUnitToSI<double>(DataType.AirFlow, value, this._input.DisplayUnit);
        }

        public double txtInputStandardAirMassSupplyOut
        {
            get => this._convertService.FromSIToCorrectUnit<double>(DataType.MassFlow, this._input.StandardAirMassSupplyOut, this._input.DisplayUnit);
            // Writes the SI value. AirSupplyChanged is raised only in table-select mode.
            set
            {
                this._input.StandardAirMassSupplyOut = this._convertService.FromUnitToSI<double>(DataType.MassFlow, value, this._input.DisplayUnit);
                if (!this.OptionTableSelect)
                    return;
                this.AirSupplyChanged = true;
            }
        }

        public double txtInputStandardAirMassExhaustIn
        {
            get => this._convertService.FromSIToCorrectUnit<double>(DataType.MassFlow, this._input.StandardAirMassExhaustIn, this._input.DisplayUnit);
            set => this._input.StandardAirMassExhaustIn = this._convertService.FromUnitToSI<double>(DataType.MassFlow, value, this._input.DisplayUnit);
        }

        /// <summary>
        /// Only the two supply setters of the txtInput group set this, and only to true. Nothing in
        /// this class clears it.
        /// </summary>
        public bool AirSupplyChanged { get; set; }

        /// <summary>
        /// Selects whether winter figures apply. The winter temperatures and humidities below are
        /// stored whether or not it is set.
        /// </summary>
        public bool chbInputWinter
        {
            get => this._input.SelectedWinter;
            set => this._input.SelectedWinter = value;
        }

        public double txtInputOutdoorTemperatureWinter
        {
            // Outdoor air maps to SupplyAirIn and return air maps to ExhaustAirIn of each season.
            // The txtCalc properties further down write the same fields.
            get => this._convertService.FromSIToCorrectUnit<double>(DataType.Temperature, this._input.AirStatesWinter.SupplyAirIn.Temperature, this._input.DisplayUnit);
            set => this._input.AirStatesWinter.SupplyAirIn.Temperature = this._convertService.FromUnitToSI<double>(DataType.Temperature, value, this._input.DisplayUnit);
        }

        public double txtInputOutdoorAirHumidityWinter
        {
            // Relative humidity goes through the converter with its own DataType, in both
            // directions.
            get => this._convertService.FromSIToCorrectUnit<double>(DataType.Humidity, this._input.AirStatesWinter.SupplyAirIn.RelativeHumidity, this._input.DisplayUnit);
            set => this._input.AirStatesWinter.SupplyAirIn.RelativeHumidity = this._convertService.FromUnitToSI<double>(DataType.Humidity, value, this._input.DisplayUnit);
        }

        public double txtInputReturnTemperatureWinter
        {
            get => this._convertService.FromSIToCorrectUnit<double>(DataType.Temperature, this._input.AirStatesWinter.ExhaustAirIn.Temperature, this._input.DisplayUnit);
            set => this._input.AirStatesWinter.ExhaustAirIn.Temperature = this._convertService.FromUnitToSI<double>(DataType.Temperature, value, this._input.DisplayUnit);
        }

        public double txtInputReturnAirHumidityWinter
        {
            get => this._convertService.FromSIToCorrectUnit<double>(DataType.Humidity, this._input.AirStatesWinter.ExhaustAirIn.RelativeHumidity, this._input.DisplayUnit);
            set => this._input.AirStatesWinter.ExhaustAirIn.RelativeHumidity = this._convertService.FromUnitToSI<double>(DataType.Humidity, value, this._input.DisplayUnit);
        }

        /// <summary>
        /// Summer mirrors winter and writes AirStatesSummer.
        /// </summary>
        public bool chbInputSummer
        {
            get => this._input.SelectedSummer;
            set => this._input.SelectedSummer = value;
        }

        public double txtInputOutdoorTemperatureSummer
        {
            get => this._convertService.FromSIToCorrectUnit<double>(DataType.Temperature, this._input.AirStatesSummer.SupplyAirIn.Temperature, this._input.DisplayUnit);
            set => this._input.AirStatesSummer.SupplyAirIn.Temperature = this._convertService.FromUnitToSI<double>(DataType.Temperature, value, this._input.DisplayUnit);
        }

        public double txtInputOutdoorAirHumiditySummer
        {
            get => this._convertService.FromSIToCorrectUnit<double>(DataType.Humidity, this._input.AirStatesSummer.SupplyAirIn.RelativeHumidity, this._input.DisplayUnit);
            set => this._input.AirStatesSummer.SupplyAirIn.RelativeHumidity = this._convertService.FromUnitToSI<double>(DataType.Humidity, value, this._input.DisplayUnit);
        }

        public double txtInputReturnTemperatureSummer
        {
            get => this._convertService.FromSIToCorrectUnit<double>(DataType.Temperature, this._input.AirStatesSummer.ExhaustAirIn.Temperature, this._input.DisplayUnit);
            set => this._input.AirStatesSummer.ExhaustAirIn.Temperature = this._convertService.FromUnitToSI<double>(DataType.Temperature, value, this._input.DisplayUnit);
        }

        public double txtInputReturnAirHumiditySummer
        {
            get => this._convertService.FromSIToCorrectUnit<double>(DataType.Humidity, this._input.AirStatesSummer.ExhaustAirIn.RelativeHumidity, this._input.DisplayUnit);
            set => this._input.AirStatesSummer.ExhaustAirIn.RelativeHumidity = this._convertService.FromUnitToSI<double>(DataType.Humidity, value, this._input.DisplayUnit);
        }

        /// <summary>
        /// Speed is an int with no unit conversion, so a typed "10,5" fails in int.Parse.
        /// </summary>
        public int txtInputRotationalSpeed
        {
            get => this._input.RotationalSpeed;
            set => this._input.RotationalSpeed = value;
        }

        public double txtInputAltitude
        {
            get => this._convertService.FromSIToCorrectUnit<double>(DataType.Altitude, this._input.Altitude, this._input.DisplayUnit);
            set
            {
                this._input.Altitude = this._convertService.FromUnitToSI<double>(DataType.Altitude, value, this._input.DisplayUnit);
                // Every altitude write recomputes the pressure from the SI altitude, dividing the
                // AltitudeToPressure result by 1000, and overwrites any pressure set before.
                // Setting the pressure after the altitude is the only way to keep a typed
                // pressure.
                this._input.AtmosphericPressure = new Module12().AltitudeToPressure(this._input.Altitude) / 1000;
            }
        }

        /// <summary>
        /// Writing the pressure does not touch Altitude.
        /// </summary>
        public double txtInputAtmosphericPressure
        {
            get => this._convertService.FromSIToCorrectUnit<double>(DataType.Pressure, this._input.AtmosphericPressure, this._input.DisplayUnit);
            set => this._input.AtmosphericPressure = this._convertService.FromUnitToSI<double>(DataType.Pressure, value, this._input.DisplayUnit);
        }

        /// <summary>
        /// The difference uses DataType.PressureDrop, not the Pressure type used for the
        /// atmospheric pressure.
        /// </summary>
        public double txtInputPressDiff
        {
            get => this._convertService.FromSIToCorrectUnit<double>(DataType.PressureDrop, this._input.PressureDifference, this._input.DisplayUnit);
            set => this._input.PressureDifference = this._convertService.FromUnitToSI<double>(DataType.PressureDrop, value, this._input.DisplayUnit);
        }

        /// <summary>
        /// Reached from a combo box, so UpdateModelValue hands it a boxed int parsed from the
        /// item's Value.
        /// </summary>
        public VelratiaDesignType cbInputRotorDesign
        {
            get => this._input.RotorDesign;
            set => this._input.RotorDesign = value;
        }

        /// <summary>
        /// RotorDesignList is only set from outside. While it is null, the filtered method below
        /// throws NullReferenceException in its foreach.
        /// </summary>
        public List<ListItemModel> cbInputRotorDesignList
        {
            get => this.RotorDesignList;
        }

        /// <summary>
        /// An item is kept only when the filter holds its index with the value true. A null filter
        /// yields an empty list.
        /// </summary>
        public List<ListItemModel> cbInputRotorDesignListFiltered(Dictionary<int, bool> filter)
        {
            List<ListItemModel> inputRotorDesignList = this.cbInputRotorDesignList;
            List<ListItemModel> listItemModelList = new List<ListItemModel>();
            // Items keep their original order, and the same ListItemModel instances are returned,
            // not copies.
            foreach (ListItemModel listItemModel in inputRotorDesignList)
            {
                if (this.DisplayInListAccordingToFilter(listItemModel, filter))
                    listItemModelList.Add(listItemModel);
            }
            return listItemModelList;
        }

        /// <summary>
        /// Dictionary keys are unique, so at most one entry can match. With {1: true, 2: false}, an
        /// item "2 = X" is hidden, and an item "3 = Y" is hidden as well because index 3 is absent.
        /// </summary>
        private bool DisplayInListAccordingToFilter(ListItemModel item, Dictionary<int, bool> filter)
        {
            if (filter == null)
                return false;
            foreach (KeyValuePair<int, bool> keyValuePair in filter)
            {
                // The index is parsed from the item text on every comparison. Text that does not
                // begin with an integer before '=' throws.
                if (keyValuePair.Key == this.GetIndexFromListItemText(item.Text, '='))
                    return keyValuePair.Value;
            }
            return false;
        }

        /// <summary>
        /// The index is the trimmed integer before the divider, so "12 = Text" gives 12. Anything
        /// else throws.
        /// </summary>
        private int GetIndexFromListItemText(string text, char divider = '=')
        {
            int result;
            // Text without the divider is parsed whole, so "7" gives 7. "A = 7" throws because "A"
            // is not an integer.
            if (!int.TryParse(text.Split(divider)[0].Trim(), out result))
                throw new Exception("Index not integer in string '" + text + "'");
            return result;
        }

        public VelratiaFoilSpacingType cbInputFoilSpacing
        {
            get => this._input.FoilSpacing;
            // The order matters. The spacing is stored first, then handed to the filter helper,
            // which may change the rotor type through SetOrderingKeysTypeOfRotor. Only after that
            // is the event raised, so listeners see the corrected type.
            set
            {
                this._input.FoilSpacing = value;
                this._270FilterHelper.Foilspacing = this._input.FoilSpacing;
                this._270FilterHelper.CorrectRotorType(new Func<RotorRotorType, RotorRotorType>(SetOrderingKeysTypeOfRotor));
                // Raised on every assignment, even when the spacing is unchanged.
                this.On270RotorSelection?.Invoke((object)this, new System.EventArgs());
            }
        }

        public List<ListItemModel> cbInputFoilSpacingList
        {
            get => this.FoilSpacingList;
        }

        /// <summary>
        /// Same filter rules as the rotor design list, applied to FoilSpacingList.
        /// </summary>
        public List<ListItemModel> cbInputFoilSpacingListFiltered(Dictionary<int, bool> filter)
        {
            List<ListItemModel> inputFoilSpacingList = this.cbInputFoilSpacingList;
            List<ListItemModel> listItemModelList = new List<ListItemModel>();
            foreach (ListItemModel listItemModel in inputFoilSpacingList)
            {
                if (this.DisplayInListAccordingToFilter(listItemModel, filter))
                    listItemModelList.Add(listItemModel);
            }
            return listItemModelList;
        }

        public bool rbInputDirectSelect
        {
            get => this._input.DirectSelectInput.DirectOrTableSelect == SelectVelratia.Domain.Model.DirectSelect.DirectSelect;
            // Clearing this radio selects TableSelect, and clearing rbInputTableSelect selects
            // DirectSelect. The unchecked and checked events of the pair therefore agree on the
            // final mode.
            set => this._input.DirectSelectInput.DirectOrTableSelect = value ? SelectVelratia.Domain.Model.DirectSelect.DirectSelect : SelectVelratia.Domain.Model.DirectSelect.TableSelect;
        }

        /// <summary>
        /// Mirror of rbInputDirectSelect. Checked selects TableSelect, and cleared selects
        /// DirectSelect.
        /// </summary>
        public bool rbInputTableSelect
        {
            get => this._input.DirectSelectInput.DirectOrTableSelect == SelectVelratia.Domain.Model.DirectSelect.TableSelect;
            set => this._input.DirectSelectInput.DirectOrTableSelect = value ? SelectVelratia.Domain.Model.DirectSelect.TableSelect : SelectVelratia.Domain.Model.DirectSelect.DirectSelect;
        }

        /// <summary>
        /// True for every DirectOrTableSelect value other than DirectSelect.
        /// </summary>
        public bool OptionTableSelect
        {
            get => this._input.DirectSelectInput.DirectOrTableSelect != SelectVelratia.Domain.Model.DirectSelect.DirectSelect;
        }

        /// <summary>
        /// Reads and writes SelectedDiameter, the same flag that OptionDiameter and
        /// OptionWidthHeight are derived from.
        /// </summary>
        public bool rbOptionDiameter
        {
            get => this._input.DirectSelectInput.SelectedDiameter;
            set => this._input.DirectSelectInput.SelectedDiameter = value;
        }

        public bool rbOptionWidthHeight
        {
            get => this._input.DirectSelectInput.SelectedWidthHeight;
            // Writes through SelectedDiameter, inverted, while the getter reads
            // SelectedWidthHeight.
            set => this._input.DirectSelectInput.SelectedDiameter = !value;
        }

        public bool OptionDiameter
        {
            get => this._input.DirectSelectInput.SelectedDiameter;
        }

        /// <summary>
        /// Derived from SelectedDiameter, while UpdateDirectSelectValues branches on
        /// SelectedWidthHeight.
        /// </summary>
        public bool OptionWidthHeight
        {
            get => !this._input.DirectSelectInput.SelectedDiameter;
        }

        public double cbInputDiameter
        {
            // The displayed value is rounded to one decimal after conversion from SI.
            get => Math.Round(this._convertService.FromSIToCorrectUnit<double>(DataType.Diameter, (double)this._input.DirectSelectInput.Diameter, this._input.DisplayUnit), 1);
            // The setter passes the number to SetDiameter without converting it to SI. A combo box
            // reaches it through UpdateModelValue, which in Imperial mode has already taken the SI
            // number from the parentheses.
            set => this.SetDiameter(value);
        }

        /// <summary>
        /// Raw stored diameter in both directions, with no rounding or conversion. The setter still
        /// updates the list through SetDiameter.
        /// </summary>
        public int cbInputDiameterOnlySI
        {
            get => this._input.DirectSelectInput.Diameter;
            set => this.SetDiameter((double)value);
        }

        /// <summary>
        /// While this is null, SetDiameter and the list getters throw ArgumentNullException from
        /// LINQ. It must stay ascending, because the range checks use its first and last entries.
        /// </summary>
        public List<int> DirectSelectDiameterList { get; set; }

        public List<string> cbInputDiameterList
        {
            get
            {
                // In SI mode each entry is the plain number, so 50 shows as "50".
                IEnumerable<string> strings = this.DirectSelectDiameterList.Select<int, string>((Func<int, string>)(x => x.ToString()));
                // In the Output display each entry reads as the converted value to one decimal,
                // followed by the SI value in parentheses. UpdateModelValue parses the
                // parenthesised number back.
                if (VelratiaContext.GetCurrentDisplayUnit() == UnitType.Imperial)
                    strings = this.DirectSelectDiameterList.Select<int, string>((Func<int, string>)(x => this._convertService.FromSIToCorrectUnit<double>(DataType.Diameter, (double)x, this._input.DisplayUnit).ToString("0.0") + " (" + x.ToString() + " " + TranslationService.GetPhrase("cm") + ")"));
                // A new list is built on each read, so changing the returned list does not affect
                // DirectSelectDiameterList.
                return strings.ToList<string>();
            }
        }

        /// <summary>
        /// Holds SI text from GetRangeLabel or "(Not Valid)". lblInputDiameterSpan converts it when
        /// it is read.
        /// </summary>
        public string DirectSelectDiameterRangeLabel { get; set; }

        /// <summary>
        /// The range label is kept as SI text and converted each time it is read. The setter stores
        /// the text unchanged.
        /// </summary>
        public string lblInputDiameterSpan
        {
            get => this._convertService.TextFromSIToCorrectUnit(DataType.Diameter, this.DirectSelectDiameterRangeLabel, this._input.DisplayUnit);
            set => this.DirectSelectDiameterRangeLabel = value;
        }

        /// <summary>
        /// The diameter is stored truncated to int. If the value lies inside the list's range but
        /// is not one of its entries, it is inserted and the list is re-sorted, so the combo box
        /// can show it. For example, 65 with {50, 60, 70} gives {50, 60, 65, 70}. Values outside
        /// the range are stored but not listed. DirectSelectDiameterList must already be assigned
        /// before this runs.
        /// </summary>
        private void SetDiameter(double value)
        {
            // The cast truncates toward zero, so 64.9 is stored as 64. With {50, 60, 70}, 64 is
            // then inserted into the list.
            this._input.DirectSelectInput.Diameter = (int)value;
            // The match test compares the int entries against the double value, not against the
            // truncated int.
            if (this.DirectSelectDiameterList.Any<int>() && !this.DirectSelectDiameterList.Any<int>((Func<int, bool>)(x => x == value)) && value.Between((double)this.DirectSelectDiameterList.First<int>(), (double)this.DirectSelectDiameterList.Last<int>()))
            {
                // Sorting keeps the list ascending, which this check and GetSelectedValueOrFirst
                // rely on.
                this.DirectSelectDiameterList.Add((int)value);
                this.DirectSelectDiameterList.Sort();
            }
        }
        /// <summary>
        /// Same pattern as cbInputDiameter with DataType.Measure: rounded to one decimal when
        /// shown, and passed to SetWidth without conversion when set.
        /// </summary>
        public double cbInputWidth
        {
            get => Math.Round(this._convertService.FromSIToCorrectUnit<double>(DataType.Measure, (double)this._input.DirectSelectInput.Width, this._input.DisplayUnit), 1);
            set => this.SetWidth(value);
        }

        public int cbInputWidthOnlySI
        {
            get => this._input.DirectSelectInput.Width;
        }

        /// <summary>
        /// Shared by cbInputWidthList and cbOrderingKeysWidthList, with the same null and ordering
        /// rules as the diameter list.
        /// </summary>
        public List<int> DirectSelectWidthList { get; set; }

        public List<string> cbInputWidthList
        {
            get
            {
                IEnumerable<string> strings = this.DirectSelectWidthList.Select<int, string>((Func<int, string>)(x => x.ToString()));
                if (VelratiaContext.GetCurrentDisplayUnit() == UnitType.Imperial)
                    strings = this.DirectSelectWidthList.Select<int, string>((Func<int, string>)(x => this._convertService.FromSIToCorrectUnit<double>(DataType.Measure, (double)x, this._input.DisplayUnit).ToString("0.0") + " (" + x.ToString() + " " + TranslationService.GetPhrase("cm") + ")"));
                return strings.ToList<string>();
            }
        }

        /// <summary>
        /// SI text set by UpdateDirectSelectValues and read through lblInputWidthSpan.
        /// </summary>
        public string DirectSelectWidthRangeLabel { get; set; }

        /// <summary>
        /// Reads the height label although it sits among the width members. lblInputWidthSpan
        /// further down reads the width label.
        /// </summary>
        public string lblInputHeightSpan
        {
            get => this._convertService.TextFromSIToCorrectUnit(DataType.Measure, this.DirectSelectHeightRangeLabel, this._input.DisplayUnit);
            set => this.DirectSelectHeightRangeLabel = value;
        }

        public double cbOrderingKeysWidth
        {
            get => Math.Round(this._convertService.FromSIToCorrectUnit<double>(DataType.Measure, (double)this._input.DirectSelectInput.Width, this._input.DisplayUnit), 1);
            // No unit conversion and no list insertion happen here. The value is truncated to int
            // and written as given, unlike SetWidth.
            set => this._input.DirectSelectInput.Width = (int)value;
        }

        public int cbOrderingKeysWidthOnlySI
        {
            get => this._input.DirectSelectInput.Width;
        }

        /// <summary>
        /// Built from DirectSelectWidthList in the same way, so it lists the same entries as
        /// cbInputWidthList.
        /// </summary>
        public List<string> cbOrderingKeysWidthList
        {
            get
            {
                IEnumerable<string> strings = this.DirectSelectWidthList.Select<int, string>((Func<int, string>)(x => x.ToString()));
                if (VelratiaContext.GetCurrentDisplayUnit() == UnitType.Imperial)
                    strings = this.DirectSelectWidthList.Select<int, string>((Func<int, string>)(x => this._convertService.FromSIToCorrectUnit<double>(DataType.Measure, (double)x, this._input.DisplayUnit).ToString("0.0") + " (" + x.ToString() + " " + TranslationService.GetPhrase("cm") + ")"));
                return strings.ToList<string>();
            }
        }

        /// <summary>
        /// Called by UpdateDirectSelectValues after the width list is replaced, and by the
        /// cbInputWidth setter. cbOrderingKeysWidth writes the width without going through it.
        /// </summary>
        private void SetWidth(double value)
        {
            this._input.DirectSelectInput.Width = (int)value;
            // This follows the same rule as SetDiameter, applied to DirectSelectWidthList.
            if (this.DirectSelectWidthList.Any<int>() && !this.DirectSelectWidthList.Any<int>((Func<int, bool>)(x => x == value)) && value.Between((double)this.DirectSelectWidthList.First<int>(), (double)this.DirectSelectWidthList.Last<int>()))
            {
                this.DirectSelectWidthList.Add((int)value);
                this.DirectSelectWidthList.Sort();
            }
        }

        /// <summary>
        /// Height mirrors width: a rounded, converted value on read, and SetHeight without
        /// conversion on write.
        /// </summary>
        public double cbInputHeight
        {
            get => Math.Round(this._convertService.FromSIToCorrectUnit<double>(DataType.Measure, (double)this._input.DirectSelectInput.Height, this._input.DisplayUnit), 1);
            set => this.SetHeight(value);
        }

        public int cbInputHeightOnlySI
        {
            get => this._input.DirectSelectInput.Height;
        }

        /// <summary>
        /// Shared by cbInputHeightList and cbOrderingKeysHeightList, and it must stay ascending.
        /// </summary>
        public List<int> DirectSelectHeightList { get; set; }

        public List<string> cbInputHeightList
        {
            get
            {
                IEnumerable<string> strings = this.DirectSelectHeightList.Select<int, string>((Func<int, string>)(x => x.ToString()));
                if (VelratiaContext.GetCurrentDisplayUnit() == UnitType.Imperial)
                    strings = this.DirectSelectHeightList.Select<int, string>((Func<int, string>)(x => this._convertService.FromSIToCorrectUnit<double>(DataType.Measure, (double)x, this._input.DisplayUnit).ToString("0.0") + " (" + x.ToString() + " " + TranslationService.GetPhrase("cm") + ")"));
                return strings.ToList<string>();
            }
        }

        /// <summary>
        /// SI text set by UpdateDirectSelectValues and read through lblInputHeightSpan.
        /// </summary>
        public string DirectSelectHeightRangeLabel { get; set; }

        public string lblInputWidthSpan
        {
            get => this._convertService.TextFromSIToCorrectUnit(DataType.Measure, this.DirectSelectWidthRangeLabel, this._input.DisplayUnit);
            set => this.DirectSelectWidthRangeLabel = value;
        }

        public double cbOrderingKeysHeight
        {
            get => Math.Round(this._convertService.FromSIToCorrectUnit<double>(DataType.Measure, (double)this._input.DirectSelectInput.Height, this._input.DisplayUnit), 1);
            // No unit conversion and no list insertion happen here. The value is truncated to int
            // and written as given, unlike SetHeight.
            set => this._input.DirectSelectInput.Height = (int)value;
        }

        public int cbOrderingKeysHeightOnlySI
        {
            get => this._input.DirectSelectInput.Height;
        }

        /// <summary>
        /// Same entries as cbInputHeightList, built from DirectSelectHeightList.
        /// </summary>
        public List<string> cbOrderingKeysHeightList
        {
            get
            {
                IEnumerable<string> strings = this.DirectSelectHeightList.Select<int, string>((Func<int, string>)(x => x.ToString()));
                if (VelratiaContext.GetCurrentDisplayUnit() == UnitType.Imperial)
                    strings = this.DirectSelectHeightList.Select<int, string>((Func<int, string>)(x => this._convertService.FromSIToCorrectUnit<double>(DataType.Measure, (double)x, this._input.DisplayUnit).ToString("0.0") + " (" + x.ToString() + " " + TranslationService.GetPhrase("cm") + ")"));
                return strings.ToList<string>();
            }
        }

        /// <summary>
        /// Called by UpdateDirectSelectValues after the height list is replaced, and by the
        /// cbInputHeight setter.
        /// </summary>
        private void SetHeight(double value)
        {
            this._input.DirectSelectInput.Height = (int)value;
            // This follows the same rule as SetDiameter, applied to DirectSelectHeightList.
            if (this.DirectSelectHeightList.Any<int>() && !this.DirectSelectHeightList.Any<int>((Func<int, bool>)(x => x == value)) && value.Between((double)this.DirectSelectHeightList.First<int>(), (double)this.DirectSelectHeightList.Last<int>()))
            {
                this.DirectSelectHeightList.Add((int)value);
                this.DirectSelectHeightList.Sort();
            }
        }

        /// <summary>
        /// Set only from outside. cbInputFoilSpacingListFiltered iterates it and throws
        /// NullReferenceException while it is null.
        /// </summary>
        public List<ListItemModel> FoilSpacingList { get; set; }

        /// <summary>
        /// Set only from outside and returned unfiltered by cbInputRotorDesignList.
        /// </summary>
        public List<ListItemModel> RotorDesignList { get; set; }

        public List<SelectDataModel> FilteredRotorDiameterList
        {
            // Recomputed from the captured input on every read. ConvertFilteredRotorDiameterList
            // turns such a list into display units.
            get => this._rotorDiameterLookup.GetFilteredSelectDataList(this.Input);
        }

        /// <summary>
        /// Builds fresh copies with values in the display unit. Nullable results default to 0 when
        /// they are null. Efficiency values are copied without conversion.
        /// </summary>
        public List<SelectDataModel> ConvertFilteredRotorDiameterList(List<SelectDataModel> input)
        {
            List<SelectDataModel> selectDataModelList = new List<SelectDataModel>();
            foreach (SelectDataModel selectDataModel1 in input)
            {
                SelectDataModel selectDataModel2 = new SelectDataModel();
                // The diameter is copied as it is. The imperial figure is stored separately below.
                selectDataModel2.RotorDiameter = selectDataModel1.RotorDiameter;
                // Airflow bounds, sizes, phases and voltages are converted as strings, each with
                // its own DataType and the input's display unit.
                selectDataModel2.MinAirflow = this._convertService.FromSIToCorrectUnit<string>(DataType.AirFlow, selectDataModel1.MinAirflowNoConvert(), this._input.DisplayUnit);
                selectDataModel2.MaxAirflow = this._convertService.FromSIToCorrectUnit<string>(DataType.AirFlow, selectDataModel1.MaxAirflowNoConvert(), this._input.DisplayUnit);
                selectDataModel2.Width = this._convertService.FromSIToCorrectUnit<string>(DataType.Measure, selectDataModel1.Width, this._input.DisplayUnit);
                selectDataModel2.Height = this._convertService.FromSIToCorrectUnit<string>(DataType.Measure, selectDataModel1.Height, this._input.DisplayUnit);
                selectDataModel2.ConstantPhase = this._convertService.FromSIToCorrectUnit<string>(DataType.Phase, selectDataModel1.ConstantPhase, this._input.DisplayUnit);
                selectDataModel2.ConstantVoltage = this._convertService.FromSIToCorrectUnit<string>(DataType.Voltage, selectDataModel1.ConstantVoltage, this._input.DisplayUnit);
                selectDataModel2.RotorLength = this._convertService.FromSIToCorrectUnit<string>(DataType.Measure, selectDataModel1.RotorLength, this._input.DisplayUnit);
                selectDataModel2.VariablePhase = this._convertService.FromSIToCorrectUnit<string>(DataType.Phase, selectDataModel1.VariablePhase, this._input.DisplayUnit);
                selectDataModel2.VariableVoltage = this._convertService.FromSIToCorrectUnit<string>(DataType.Voltage, selectDataModel1.VariableVoltage, this._input.DisplayUnit);
                // The imperial diameter is always converted with UnitType.Output, whatever the
                // display unit is, and rounded to three decimals.
                selectDataModel2.SetRotorDiameterImperial(Math.Round(this._convertService.FromSIToCorrectUnit<double>(DataType.Diameter, (double)selectDataModel1.GetRotorDiameter(), UnitType.Imperial), 3));
                // Nullable values are read with GetValueOrDefault, so a missing velocity, pressure
                // drop, temperature or humidity becomes 0 in SI and is shown as the converted
                // value of 0.
                selectDataModel2.SetAirVelocitySummer(this._convertService.FromSIToCorrectUnit<double>(DataType.Velocity, selectDataModel1.GetAirVelocitySummer().GetValueOrDefault(), this._input.DisplayUnit));
                selectDataModel2.SetAirVelocityWinter(this._convertService.FromSIToCorrectUnit<double>(DataType.Velocity, selectDataModel1.GetAirVelocityWinter().GetValueOrDefault(), this._input.DisplayUnit));
                selectDataModel2.SetPressureDropWinter(this._convertService.FromSIToCorrectUnit<double>(DataType.PressureDrop, selectDataModel1.GetPressureDropWinter().GetValueOrDefault(), this._input.DisplayUnit));
                selectDataModel2.SetPressureDropSummer(this._convertService.FromSIToCorrectUnit<double>(DataType.PressureDrop, selectDataModel1.GetPressureDropSummer().GetValueOrDefault(), this._input.DisplayUnit));
                selectDataModel2.SetTemperatureEfficiencyWinter(selectDataModel1.GetTemperatureEfficiencyWinter().GetValueOrDefault());
                selectDataModel2.SetTemperatureEfficiencySummer(selectDataModel1.GetTemperatureEfficiencySummer().GetValueOrDefault());
                selectDataModel2.SetHumidityEfficiencyWinter(selectDataModel1.GetHumidityEfficiencyWinter().GetValueOrDefault());
                selectDataModel2.SetHumidityEfficiencySummer(selectDataModel1.GetHumidityEfficiencySummer().GetValueOrDefault());
                selectDataModel2.SetSupplyAirTemperatureWinter(this._convertService.FromSIToCorrectUnit<double>(DataType.Temperature, selectDataModel1.GetSupplyAirTemperatureWinter().GetValueOrDefault(), this._input.DisplayUnit));
                selectDataModel2.SetSupplyAirTemperatureSummer(this._convertService.FromSIToCorrectUnit<double>(DataType.Temperature, selectDataModel1.GetSupplyAirTemperatureSummer().GetValueOrDefault(), this._input.DisplayUnit));
                selectDataModel2.SetSupplyAirHumidityWinter(this._convertService.FromSIToCorrectUnit<double>(DataType.Humidity, selectDataModel1.GetSupplyAirHumidityWinter().GetValueOrDefault(), this._input.DisplayUnit));
                selectDataModel2.SetSupplyAirHumiditySummer(this._convertService.FromSIToCorrectUnit<double>(DataType.Humidity, selectDataModel1.GetSupplyAirHumiditySummer().GetValueOrDefault(), this._input.DisplayUnit));
                selectDataModel2.SetEN308EfficiencyWinter(selectDataModel1.GetEN308EfficiencyWinter().GetValueOrDefault());
                selectDataModel2.SetEN308EfficiencySummer(selectDataModel1.GetEN308EfficiencySummer().GetValueOrDefault());
                // The display unit is taken from VelratiaContext, not from _input.DisplayUnit.
                selectDataModel2.SetDisplayUnit(VelratiaContext.GetCurrentDisplayUnit());
                selectDataModelList.Add(selectDataModel2);
            }
            // The input list is only read. The returned list holds new objects in the same order.
            return selectDataModelList;
        }

        /// <summary>
        /// Changing this re-routes every RotorType-dependent property below, so write it before the
        /// sectorized, material, delivery version or casing value.
        /// </summary>
        public RotorRotorType cbOrderingKeysTypeOfRotor
        {
            get => this._input.RotorType;
            set => this._input.RotorType = value;
        }

        /// <summary>
        /// This is the callback given to _270FilterHelper.CorrectRotorType. It returns the rotor
        /// type as read back after the set.
        /// </summary>
        public RotorRotorType SetOrderingKeysTypeOfRotor(RotorRotorType type)
        {
            this.cbOrderingKeysTypeOfRotor = type;
            return this.cbOrderingKeysTypeOfRotor;
        }

        /// <summary>
        /// Sectorized is stored separately for each rotor type. Reads and writes are routed by
        /// RotorType, and any other type throws.
        /// </summary>
        public RotorSectorizedType cbOrderingKeysSectorized
        {
            get
            {
                switch (this._input.RotorType)
                {
                    case RotorRotorType.PUML:
                        // PUML uses the rotor fields directly. The PUMR and PURR fields are cast
                        // to and from the rotor enum by underlying number, so their enum values
                        // must line up with RotorSectorizedType.
                        return this._input.RotorSectorized;
                    case RotorRotorType.PUMR:
                        return (RotorSectorizedType)this._input.CaseSectorized;
                    case RotorRotorType.PURR:
                        return (RotorSectorizedType)this._input.CassetteSectorized;
                    default:
                        throw new NotImplementedException();
                }
            }
            set
            {
                // The setter routes the same way, so a value read under one RotorType and written
                // back after the type changes lands in a different field.
                RotorRotorType rotorType = this._input.RotorType;
                switch (rotorType)
                {
                    case RotorRotorType.PUML:
                        this._input.RotorSectorized = value;
                        break;
                    case RotorRotorType.PUMR:
                        this._input.CaseSectorized = (CaseSectorizedType)value;
                        break;
                    case RotorRotorType.PURR:
                        this._input.CassetteSectorized = (CassetteSectorizedType)value;
                        break;
                    default:
                        throw new NotImplementedException();
                }
            }
        }

        public RotorMaterialType cbOrderingKeysRotorMaterial
        {
            get
            {
                switch (this._input.RotorType)
                {
                    case RotorRotorType.PUML:
                        // Material routes like sectorized: rotor fields for PUML, and cast case
                        // and cassette fields for PUMR and PURR.
                        return this._input.RotorMaterial;
                    case RotorRotorType.PUMR:
                        return (RotorMaterialType)this._input.CaseMaterial;
                    case RotorRotorType.PURR:
                        return (RotorMaterialType)this._input.CassetteMaterial;
                    default:
                        throw new NotImplementedException();
                }
            }
            set
            {
                RotorRotorType rotorType = this._input.RotorType;
                switch (rotorType)
                {
                    case RotorRotorType.PUML:
                        this._input.RotorMaterial = value;
                        break;
                    case RotorRotorType.PUMR:
                        this._input.CaseMaterial = (CaseMaterialType)value;
                        break;
                    case RotorRotorType.PURR:
                        this._input.CassetteMaterial = (CassetteMaterialType)value;
                        break;
                    default:
                        throw new NotImplementedException();
                }
            }
        }

        /// <summary>
        /// There is no Case mapping here: both the getter and the setter throw for Case.
        /// CaseDeliveryVersion is reached through cbOrderingKeysPumoDeliveryVersion.
        /// </summary>
        public RotorDeliveryVersionType cbOrderingKeysRotorDeliveryVersion
        {
            get
            {
                switch (this._input.RotorType)
                {
                    case RotorRotorType.PUML:
                        return this._input.RotorDeliveryVersion;
                    case RotorRotorType.PUMR:
                        throw new NotImplementedException();
                    case RotorRotorType.PURR:
                        return (RotorDeliveryVersionType)this._input.CassetteDeliveryVersion;
                    default:
                        throw new NotImplementedException();
                }
            }
            set
            {
                RotorRotorType rotorType = this._input.RotorType;
                switch (rotorType)
                {
                    case RotorRotorType.PUML:
                        this._input.RotorDeliveryVersion = value;
                        break;
                    case RotorRotorType.PUMR:
                        throw new NotImplementedException();
                    case RotorRotorType.PURR:
                        this._input.CassetteDeliveryVersion = (CassetteDeliveryVersionType)value;
                        break;
                    default:
                        throw new NotImplementedException();
                }
            }
        }

        public CaseDriveType cbOrderingKeysDriveTypeOfDrive
        {
            // This property and the case and cassette properties that follow write their fields
            // directly, whatever RotorType holds.
            get => this._input.CaseDrive;
            set => this._input.CaseDrive = value;
        }

        public CaseInstallationType cbOrderingKeysInstallationAlternative
        {
            get => this._input.CaseInstallation;
            set => this._input.CaseInstallation = value;
        }

        public CaseDriveDeliveryVersionType cbOrderingKeysDeliveryOption
        {
            get => this._input.CaseDriveDeliveryVersion;
            set => this._input.CaseDriveDeliveryVersion = value;
        }

        public RotorOperationModeType cbOrderingKeysOperationMode
        {
            get => this._input.RotorOperationMode;
            set => this._input.RotorOperationMode = value;
        }

        public RotorPeripheryDesignType cbOrderingKeysPeripheryDesign
        {
            get => this._input.RotorPeripheryDesign;
            set => this._input.RotorPeripheryDesign = value;
        }

        public RotorHubDesignType cbOrderingKeysHubDesign
        {
            get => this._input.RotorHubDesign;
            set => this._input.RotorHubDesign = value;
        }

        /// <summary>
        /// The Rotor type has no casing, so both the getter and the setter throw for it.
        /// </summary>
        public CaseType cbOrderingKeysTypeOfCasing
        {
            get
            {
                switch (this._input.RotorType)
                {
                    case RotorRotorType.PUML:
                        throw new NotImplementedException();
                    case RotorRotorType.PUMR:
                        return this._input.CaseType;
                    case RotorRotorType.PURR:
                        // The cassette casing enum is cast to CaseType by underlying number.
                        return (CaseType)this._input.CassetteCasing;
                    default:
                        throw new NotImplementedException();
                }
            }
            set
            {
                RotorRotorType rotorType = this._input.RotorType;
                switch (rotorType)
                {
                    case RotorRotorType.PUML:
                        throw new NotImplementedException();
                    case RotorRotorType.PUMR:
                        this._input.CaseType = value;
                        break;
                    case RotorRotorType.PURR:
                        this._input.CassetteCasing = (CassetteCasingType)value;
                        break;
                    default:
                        throw new NotImplementedException();
                }
            }
        }

        public CassetteCasingVariantType cbOrderingKeysCaseVariant
        {
            get => this._input.CassetteCasingVariant;
            set => this._input.CassetteCasingVariant = value;
        }

        public CassettePurgeSectorType cbOrderingKeysPurgingSector
        {
            get => this._input.CassettePurgeSector;
            set => this._input.CassettePurgeSector = value;
        }

        public CassetteDriveType cbOrderingKeysPurabcdTypeOfDrive
        {
            get => this._input.CassetteDrive;
            set => this._input.CassetteDrive = value;
        }

        public CassetteInspectionSideType cbOrderingKeysPurabcdInspectionSide
        {
            get => this._input.CassetteInspectionSide;
            set => this._input.CassetteInspectionSide = value;
        }

        public CaseInspectionSideType cbOrderingKeysPumoInspectionSide
        {
            get => this._input.CaseInspectionSide;
            set => this._input.CaseInspectionSide = value;
        }

        public CaseAirDirectionType cbOrderingKeysDirectionOfAirflow
        {
            get => this._input.CaseAirDirection;
            set => this._input.CaseAirDirection = value;
        }

        public CaseDeliveryVersionType cbOrderingKeysPumoDeliveryVersion
        {
            get => this._input.CaseDeliveryVersion;
            set => this._input.CaseDeliveryVersion = value;
        }

        /// <summary>
        /// The rotor types available for the diameter are narrowed by _270FilterHelper, which
        /// depends on the foil spacing last set.
        /// </summary>
        public List<ListItemModel> OrderingKeysRotorTypeOfRotorList
        {
            get => this._270FilterHelper.FilterOrderingKeysRotorTypeofRotorList(this._lookup.GetRotorTypeList(this.Diameter).ToListItemModelList());
        }

        public List<ListItemModel> OrderingKeysRotorSectorizedList
        {
            // Ordering lists read Diameter, which is Input.Diameter, on every call. This class
            // never writes that field, so these lists change only when something else updates it.
            get => this._lookup.GetRotorSectorizedList(this.Diameter).ToListItemModelList();
        }

        public List<ListItemModel> OrderingKeysRotorMaterialList
        {
            get => this._lookup.GetRotorMaterialList().ToListItemModelList();
        }

        public List<ListItemModel> OrderingKeysRotorDeliveryVersionList
        {
            // The sectorized argument follows the current RotorType, through
            // cbOrderingKeysSectorized.
            get => this._lookup.GetRotorDeliveryVersionList(this.Diameter, this.cbOrderingKeysSectorized).ToListItemModelList();
        }

        public List<ListItemModel> OrderingKeysRotorHubDesignList
        {
            // Keyed on the routed sectorized value, so reading it throws for a RotorType other
            // than PUML, PUMR or PURR.
            get => this._lookup.GetRotorHubDesignList(this.Diameter, this.cbOrderingKeysSectorized).ToListItemModelList();
        }

        public List<ListItemModel> OrderingKeysRotorOperationModeList
        {
            // Lists fetched without arguments do not depend on the diameter or on the other
            // selections.
            get => this._lookup.GetRotorOperationModeList().ToListItemModelList();
        }

        public List<ListItemModel> OrderingKeysRotorPeripheryDesignList
        {
            get => this._lookup.GetRotorPeripheryDesignList().ToListItemModelList();
        }

        public VelratiaCaseModel OrderingKeysCaseModel
        {
            // Returns the case model for the current diameter, fetched anew on each read.
            get => this._lookup.GetCaseModel(this.Diameter);
        }

        public List<ListItemModel> OrderingKeysCaseSectorizedList
        {
            get => this._lookup.GetCaseSectorizedList(this.Diameter).ToListItemModelList();
        }

        public List<ListItemModel> OrderingKeysCaseMaterialList
        {
            get => this._lookup.GetCaseMaterialList().ToListItemModelList();
        }

        public List<ListItemModel> OrderingKeysCaseDeliveryVersionList
        {
            get => this._lookup.GetCaseDeliveryVersionList(this.Diameter).ToListItemModelList();
        }

        public List<ListItemModel> OrderingKeysCaseAirDirectionList
        {
            get => this._lookup.GetCaseAirDirectionList().ToListItemModelList();
        }

        public List<ListItemModel> OrderingKeysCaseInstallationList
        {
            get => this._lookup.GetCaseInstallationList().ToListItemModelList();
        }

        public List<ListItemModel> OrderingKeysCaseDriveDeliveryVersionList
        {
            get => this._lookup.GetCaseDriveDeliveryVersionList().ToListItemModelList();
        }

        public List<ListItemModel> OrderingKeysCaseDriveTypeList
        {
            get => this._lookup.GetCaseDriveTypeList(this.Diameter).ToListItemModelList();
        }

        public List<ListItemModel> OrderingKeysCaseCaseList
        {
            get => this._lookup.GetCaseTypeList().ToListItemModelList();
        }

        public List<ListItemModel> OrderingKeysCaseInspectionSideList
        {
            // Depends on the chosen airflow direction, so set cbOrderingKeysDirectionOfAirflow
            // before reading this list.
            get => this._lookup.GetCaseInspectionSideList(this.cbOrderingKeysDirectionOfAirflow).ToListItemModelList();
        }

        public List<ListItemModel> OrderingKeysCassetteSectorizedList
        {
            get => this._lookup.GetCassetteSectorizedList(this.Diameter).ToListItemModelList();
        }

        public List<ListItemModel> OrderingKeysCassetteMaterialList
        {
            get => this._lookup.GetCassetteMaterialList().ToListItemModelList();
        }

        /// <summary>
        /// This reads cbOrderingKeysRotorDeliveryVersion, which throws while RotorType is Case.
        /// </summary>
        public List<ListItemModel> OrderingKeysCassetteCasingList
        {
            get => this._lookup.GetCassetteCasingList((CassetteSectorizedType)this.cbOrderingKeysSectorized, (CassetteDeliveryVersionType)this.cbOrderingKeysRotorDeliveryVersion, this.Diameter).ToListItemModelList();
        }

        public List<ListItemModel> OrderingKeysCassetteCasingVariantList
        {
            get => this._lookup.GetCassetteCasingVariantList(this.Diameter).ToListItemModelList();
        }

        public List<ListItemModel> OrderingKeysCassettePurgeSectorList
        {
            get => this._lookup.GetCassettePurgeSectorList().ToListItemModelList();
        }

        public List<ListItemModel> OrderingKeysCassetteDriveList
        {
            // This reads cbOrderingKeysTypeOfCasing, which throws while RotorType is Rotor.
            get => this._lookup.GetCassetteDriveList(this.cbOrderingKeysTypeOfRotor, (CassetteCasingType)this.cbOrderingKeysTypeOfCasing, this.Diameter).ToListItemModelList();
        }

        public List<ListItemModel> OrderingKeysCassetteInspectionSideList
        {
            get => this._lookup.GetCassetteInspectionSideList().ToListItemModelList();
        }

        public List<ListItemModel> OrderingKeysCassetteDeliveryVersionList
        {
            // Keyed on the routed sectorized value cast to the cassette enum, whatever RotorType
            // is.
            get => this._lookup.GetCassetteDeliveryVersionList(this.Diameter, (CassetteSectorizedType)this.cbOrderingKeysSectorized).ToListItemModelList();
        }

        /// <summary>
        /// Returns true when no rule exists for the control and unit, or when the rule's regex is
        /// empty. For rules with a Convert type, the value is first turned into an integer before
        /// the regex sees it.
        /// </summary>
        public bool ValidateControls(string controlName, string value, out string errorText, string unit, string displayUnit)
        {
            // The text is normalised as in UpdateModelValue, so comma and dot both become the
            // culture separator before any parsing.
            string numberDecimalSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            string input = value.Replace(',', numberDecimalSeparator.ToCharArray()[0]).Replace('.', numberDecimalSeparator.ToCharArray()[0]);
            errorText = string.Empty;
            // Rules are looked up by control name and unit together, so the same control can have
            // different rules for different units.
            ValidationRulesLookup.ValidationRule validationRule = this._validationService.GetValidationRule(controlName, unit);
            if (validationRule == null)
                return true;
            string regularExpression = validationRule.RegularExpression;
            // An empty pattern accepts anything, even text that would not parse.
            if (regularExpression == string.Empty)
            {
                errorText = string.Empty;
                return true;
            }
            // Rules without a Convert value skip parsing and match the normalised text directly.
            if (validationRule.Convert != string.Empty)
            {
                try
                {
                    // These dimension combo boxes show text such as "19.7 (50 cm)". Only the part
                    // before '(' is validated, as a number rounded to an integer.
                    if (controlName == "cbInputDiameter" || controlName == "cbInputWidth" || (controlName == "cbInputHeight" || controlName == "cbOrderingKeysWidth") || controlName == "cbOrderingKeysHeight")
                    {
                        input = input.Split('(')[0];
                        if (input == "")
                            input = "0,00";
                        // Math.Round uses banker's rounding by default, so 12.5 becomes 12 and
                        // 13.5 becomes 14.
                        input = Math.Round(decimal.Parse(input), 0).ToString();
                    }
                    else
                    {
                        // The rule's Convert string must name a DataType member, or Enum.Parse
                        // throws and the input is reported invalid. A displayUnit of "si" maps to
                        // UnitType.Input; anything else maps to Output.
                        input = this._convertService.FromUnitToSI<string>((DataType)Enum.Parse(typeof(DataType), validationRule.Convert), input, displayUnit == "si" ? UnitType.SI : UnitType.Imperial);
                        if (input == "")
                            input = "0,00";
                        // As in the dimension branch, the rounded value's ToString carries no
                        // group or decimal separator, so a converted value of 1234.6 reaches the
                        // regex as "1235".
                        input = Math.Round(decimal.Parse(input), 0).ToString();
                    }
                }
                catch (Exception ex)
                {
                    // Any parse or conversion failure becomes the rule's translated message and a
                    // false result. The exception text goes only to the console.
                    errorText = TranslationService.GetPhrase(validationRule.Name);
                    Console.Write(ex.ToString());
                    return false;
                }
            }
            // Text in en-US grouping form is rewritten to the comma-decimal form before matching.
            // For example, "1,234" becomes "1234" and "1,234.5" becomes "1234,5".
            if (this.IsInputDecimalNumberENUS(input))
                input = input.Replace(",", "").Replace(".", ",");
            if (regularExpression == string.Empty)
            {
                errorText = string.Empty;
                return true;
            }
            // The pattern is built from the rule on every call. A malformed pattern throws
            // ArgumentException here, outside the try above.
            Regex regex = new Regex(regularExpression);
            Match match = regex.Match(input);
            // The regex must cover the whole input, from index 0 to the full length. A match on
            // only part of the text fails validation.
            if (match.Success && match.Index == 0 && match.Length == input.Length)
            {
                errorText = string.Empty;
                return true;
            }
            // The failure message is the translated rule name, the same text used when conversion
            // fails.
            errorText = TranslationService.GetPhrase(validationRule.Name);
            return false;
        }

        private bool IsInputDecimalNumber(string input)
        {
            if (this.IsInputDecimalNumberSVSE(input) || this.IsInputDecimalNumberENUS(input))
                return true;
            return false;
        }

        /// <summary>
        /// Accepts any number of leading minus signs, then digits with an optional comma fraction.
        /// "-12,5" and "125" match; "1.5" does not.
        /// </summary>
        private bool IsInputDecimalNumberSVSE(string input)
        {
            Match match = new Regex("^(-)*(\\d+(,\\d+)?)$").Match(input);
            if (match.Success && match.Index == 0 && match.Length == ((string)input).Length)
                return true;
            return false;
        }

        /// <summary>
        /// Accepts digits grouped in threes with commas and an optional dot fraction. "1,234.5" and
        /// "123.5" match; "1234.5" and "12,5" do not.
        /// </summary>
        private bool IsInputDecimalNumberENUS(string input)
        {
            Match match = new Regex("^(-)*(\\d{1,3}(,\\d{3})*(\\.\\d+)?)$").Match(input);
            if (match.Success && match.Index == 0 && match.Length == ((string)input).Length)
                return true;
            return false;
        }

        /// <summary>
        /// These share storage with the txtInput properties. The setter here never sets
        /// AirSupplyChanged.
        /// </summary>
        public double txtCalcStandardAirVolumeSupplyOut
        {
            get => this._convertService.FromSIToCorrectUnit<double>(DataType.AirFlow, this._input.StandardAirVolumeSupplyOut, this._input.DisplayUnit);
            set => this._input.StandardAirVolumeSupplyOut = this._convertService.FromUnitToSI<double>(DataType.AirFlow, value, this._input.DisplayUnit);
        }

        public double txtCalcStandardAirVolumeExhaustIn
        {
            get => this._convertService.FromSIToCorrectUnit<double>(DataType.AirFlow, this._input.StandardAirVolumeExhaustIn, this._input.DisplayUnit);
            set => this._input.StandardAirVolumeExhaustIn = this._convertService.FromUnitToSI<double>(DataType.AirFlow, value, this._input.DisplayUnit);
        }

        public double txtCalcStandardAirMassSupplyOut
        {
            get => this._convertService.FromSIToCorrectUnit<double>(DataType.MassFlow, this._input.StandardAirMassSupplyOut, this._input.DisplayUnit);
            set => this._input.StandardAirMassSupplyOut = this._convertService.FromUnitToSI<double>(DataType.MassFlow, value, this._input.DisplayUnit);
        }

        public double txtCalcStandardAirMassExhaustIn
        {
            get => this._convertService.FromSIToCorrectUnit<double>(DataType.MassFlow, this._input.StandardAirMassExhaustIn, this._input.DisplayUnit);
            set => this._input.StandardAirMassExhaustIn = this._convertService.FromUnitToSI<double>(DataType.MassFlow, value, this._input.DisplayUnit);
        }

        /// <summary>
        /// The txtCalc radios share the SelectedStandardAir flags with the txtInput radios.
        /// </summary>
        public bool rbCalcStandardAirVolumeFlowRate
        {
            get => this._input.SelectedStandardAirVolumeFlowRate;
            set => this._input.SelectedStandardAirVolumeFlowRate = value;
        }

        public bool rbCalcStandardAirMassFlowRate
        {
            get => this._input.SelectedStandardAirMassFlowRate;
            set => this._input.SelectedStandardAirMassFlowRate = value;
        }

        public int txtCalcRotationalSpeed
        {
            get => this._input.RotationalSpeed;
            set => this._input.RotationalSpeed = value;
        }

        /// <summary>
        /// Altitude writes here also recompute and overwrite AtmosphericPressure, as
        /// txtInputAltitude does.
        /// </summary>
        public double txtCalcAltitude
        {
            get => this._convertService.FromSIToCorrectUnit<double>(DataType.Altitude, this._input.Altitude, this._input.DisplayUnit);
            set
            {
                this._input.Altitude = this._convertService.FromUnitToSI<double>(DataType.Altitude, value, this._input.DisplayUnit);
                this._input.AtmosphericPressure = new Module12().AltitudeToPressure(this._input.Altitude) / 1000;
            }
        }

        public double txtCalcAtmosphericPressure
        {
            get => this._convertService.FromSIToCorrectUnit<double>(DataType.Pressure, this._input.AtmosphericPressure, this._input.DisplayUnit);
            set => this._input.AtmosphericPressure = this._convertService.FromUnitToSI<double>(DataType.Pressure, value, this._input.DisplayUnit);
        }

        public double txtCalcPressDiff
        {
            get => this._convertService.FromSIToCorrectUnit<double>(DataType.PressureDrop, this._input.PressureDifference, this._input.DisplayUnit);
            set => this._input.PressureDifference = this._convertService.FromUnitToSI<double>(DataType.PressureDrop, value, this._input.DisplayUnit);
        }

        public bool rbCalcRelativeHumidity
        {
            get => this._input.AirStateType == AirStateType.RelativeHumidity;
            // Assigning false leaves AirStateType unchanged. Only a true assignment selects a
            // state.
            set => this._input.AirStateType = value ? AirStateType.RelativeHumidity : this._input.AirStateType;
        }

        /// <summary>
        /// Same rule: only true changes the state, so clearing the radio that is currently checked
        /// leaves its state selected in the model.
        /// </summary>
        public bool rbCalcAbsoluteHumidity
        {
            get => this._input.AirStateType == AirStateType.AbsoluteHumidity;
            set => this._input.AirStateType = value ? AirStateType.AbsoluteHumidity : this._input.AirStateType;
        }

        public bool rbCalcWetBulb
        {
            get => this._input.AirStateType == AirStateType.WetBulb;
            set => this._input.AirStateType = value ? AirStateType.WetBulb : this._input.AirStateType;
        }

        public double txtCalcSupplyAirInTemperatureWinter
        {
            get => this._convertService.FromSIToCorrectUnit<double>(DataType.Temperature, this._input.AirStatesWinter.SupplyAirIn.Temperature, this._input.DisplayUnit);
            set => this._input.AirStatesWinter.SupplyAirIn.Temperature = this._convertService.FromUnitToSI<double>(DataType.Temperature, value, this._input.DisplayUnit);
        }

        public double txtCalcSupplyAirInHumidityWinter
        {
            get => this._convertService.FromSIToCorrectUnit<double>(DataType.Humidity, this._input.AirStatesWinter.SupplyAirIn.RelativeHumidity, this._input.DisplayUnit);
            set => this._input.AirStatesWinter.SupplyAirIn.RelativeHumidity = this._convertService.FromUnitToSI<double>(DataType.Humidity, value, this._input.DisplayUnit);
        }

        /// <summary>
        /// Absolute humidity has its own DataType, AbsolutHumidity, spelled as in the enum.
        /// </summary>
        public double txtCalcSupplyAirInAbsoluteHumidityWinter
        {
            get => this._convertService.FromSIToCorrectUnit<double>(DataType.AbsolutHumidity, this._input.AirStatesWinter.SupplyAirIn.AbsoluteHumidity, this._input.DisplayUnit);
            set => this._input.AirStatesWinter.SupplyAirIn.AbsoluteHumidity = this._convertService.FromUnitToSI<double>(DataType.AbsolutHumidity, value, this._input.DisplayUnit);
        }

        /// <summary>
        /// Wet-bulb values convert as temperatures.
        /// </summary>
        public double txtCalcSupplyAirInWetBulbWinter
        {
            get => this._convertService.FromSIToCorrectUnit<double>(DataType.Temperature, this._input.AirStatesWinter.SupplyAirIn.WetBulb, this._input.DisplayUnit);
            set => this._input.AirStatesWinter.SupplyAirIn.WetBulb = this._convertService.FromUnitToSI<double>(DataType.Temperature, value, this._input.DisplayUnit);
        }

        /// <summary>
        /// Enthalpy is stored on the same air-state objects as temperature and humidity. Nothing
        /// here recomputes one of them from another.
        /// </summary>
        public double txtCalcSupplyAirInEnthalpyWinter
        {
            get => this._convertService.FromSIToCorrectUnit<double>(DataType.Enthalpy, this._input.AirStatesWinter.SupplyAirIn.Enthalpy, this._input.DisplayUnit);
            set => this._input.AirStatesWinter.SupplyAirIn.Enthalpy = this._convertService.FromUnitToSI<double>(DataType.Enthalpy, value, this._input.DisplayUnit);
        }

        public double txtCalcSupplyAirInTemperatureSummer
        {
            get => this._convertService.FromSIToCorrectUnit<double>(DataType.Temperature, this._input.AirStatesSummer.SupplyAirIn.Temperature, this._input.DisplayUnit);
            set => this._input.AirStatesSummer.SupplyAirIn.Temperature = this._convertService.FromUnitToSI<double>(DataType.Temperature, value, this._input.DisplayUnit);
        }

        public double txtCalcSupplyAirInHumiditySummer
        {
            get => this._convertService.FromSIToCorrectUnit<double>(DataType.Humidity, this._input.AirStatesSummer.SupplyAirIn.RelativeHumidity, this._input.DisplayUnit);
            set => this._input.AirStatesSummer.SupplyAirIn.RelativeHumidity = this._convertService.FromUnitToSI<double>(DataType.Humidity, value, this._input.DisplayUnit);
        }

        public double txtCalcSupplyAirInAbsoluteHumiditySummer
        {
            get => this._convertService.FromSIToCorrectUnit<double>(DataType.AbsolutHumidity, this._input.AirStatesSummer.SupplyAirIn.AbsoluteHumidity, this._input.DisplayUnit);
            set => this._input.AirStatesSummer.SupplyAirIn.AbsoluteHumidity = this._convertService.FromUnitToSI<double>(DataType.AbsolutHumidity, value, this._input.DisplayUnit);
        }

        public double txtCalcSupplyAirInWetBulbSummer
        {
            get => this._convertService.FromSIToCorrectUnit<double>(DataType.Temperature, this._input.AirStatesSummer.SupplyAirIn.WetBulb, this._input.DisplayUnit);
            set => this._input.AirStatesSummer.SupplyAirIn.WetBulb = this._convertService.FromUnitToSI<double>(DataType.Temperature, value, this._input.DisplayUnit);
        }

        public double txtCalcSupplyAirInEnthalpySummer
        {
            get => this._convertService.FromSIToCorrectUnit<double>(DataType.Enthalpy, this._input.AirStatesSummer.SupplyAirIn.Enthalpy, this._input.DisplayUnit);
            set => this._input.AirStatesSummer.SupplyAirIn.Enthalpy = this._convertService.FromUnitToSI<double>(DataType.Enthalpy, value, this._input.DisplayUnit);
        }

        /// <summary>
        /// The exhaust air states mirror the supply ones for both seasons.
        /// </summary>
        public double txtCalcExhaustAirInTemperatureWinter
        {
            get => this._convertService.FromSIToCorrectUnit<double>(DataType.Temperature, this._input.AirStatesWinter.ExhaustAirIn.Temperature, this._input.DisplayUnit);
            set => this._input.AirStatesWinter.ExhaustAirIn.Temperature = this._convertService.FromUnitToSI<double>(DataType.Temperature, value, this._input.DisplayUnit);
        }

        public double txtCalcExhaustAirInRelativeHumidityWinter
        {
            get => this._convertService.FromSIToCorrectUnit<double>(DataType.Humidity, this._input.AirStatesWinter.ExhaustAirIn.RelativeHumidity, this._input.DisplayUnit);
            set => this._input.AirStatesWinter.ExhaustAirIn.RelativeHumidity = this._convertService.FromUnitToSI<double>(DataType.Humidity, value, this._input.DisplayUnit);
        }

        public double txtCalcExhaustAirInAbsoluteHumidityWinter
        {
            get => this._convertService.FromSIToCorrectUnit<double>(DataType.AbsolutHumidity, this._input.AirStatesWinter.ExhaustAirIn.AbsoluteHumidity, this._input.DisplayUnit);
            set => this._input.AirStatesWinter.ExhaustAirIn.AbsoluteHumidity = this._convertService.FromUnitToSI<double>(DataType.AbsolutHumidity, value, this._input.DisplayUnit);
        }

        public double txtCalcExhaustAirInWetBulbWinter
        {
            get => this._convertService.FromSIToCorrectUnit<double>(DataType.Temperature, this._input.AirStatesWinter.ExhaustAirIn.WetBulb, this._input.DisplayUnit);
            set => this._input.AirStatesWinter.ExhaustAirIn.WetBulb = this._convertService.FromUnitToSI<double>(DataType.Temperature, value, this._input.DisplayUnit);
        }

        public double txtCalcExhaustAirInEnthalpyWinter
        {
            get => this._convertService.FromSIToCorrectUnit<double>(DataType.Enthalpy, this._input.AirStatesWinter.ExhaustAirIn.Enthalpy, this._input.DisplayUnit);
            set => this._input.AirStatesWinter.ExhaustAirIn.Enthalpy = this._convertService.FromUnitToSI<double>(DataType.Enthalpy, value, this._input.DisplayUnit);
        }

        public double txtCalcExhaustAirInTemperatureSummer
        {
            get => this._convertService.FromSIToCorrectUnit<double>(DataType.Temperature, this._input.AirStatesSummer.ExhaustAirIn.Temperature, this._input.DisplayUnit);
            set => this._input.AirStatesSummer.ExhaustAirIn.Temperature = this._convertService.FromUnitToSI<double>(DataType.Temperature, value, this._input.DisplayUnit);
        }

        public double txtCalcExhaustAirInRelativeHumiditySummer
        {
            get => this._convertService.FromSIToCorrectUnit<double>(DataType.Humidity, this._input.AirStatesSummer.ExhaustAirIn.RelativeHumidity, this._input.DisplayUnit);
            set => this._input.AirStatesSummer.ExhaustAirIn.RelativeHumidity = this._convertService.FromUnitToSI<double>(DataType.Humidity, value, this._input.DisplayUnit);
        }

        public double txtCalcExhaustAirInAbsoluteHumiditySummer
        {
            get => this._convertService.FromSIToCorrectUnit<double>(DataType.AbsolutHumidity, this._input.AirStatesSummer.ExhaustAirIn.AbsoluteHumidity, this._input.DisplayUnit);
            set => this._input.AirStatesSummer.ExhaustAirIn.AbsoluteHumidity = this._convertService.FromUnitToSI<double>(DataType.AbsolutHumidity, value, this._input.DisplayUnit);
        }

        public double txtCalcExhaustAirInWetBulbSummer
        {
            get => this._convertService.FromSIToCorrectUnit<double>(DataType.Temperature, this._input.AirStatesSummer.ExhaustAirIn.WetBulb, this._input.DisplayUnit);
            set => this._input.AirStatesSummer.ExhaustAirIn.WetBulb = this._convertService.FromUnitToSI<double>(DataType.Temperature, value, this._input.DisplayUnit);
        }

        public double txtCalcExhaustAirInEnthalpySummer
        {
            get => this._convertService.FromSIToCorrectUnit<double>(DataType.Enthalpy, this._input.AirStatesSummer.ExhaustAirIn.Enthalpy, this._input.DisplayUnit);
            set => this._input.AirStatesSummer.ExhaustAirIn.Enthalpy = this._convertService.FromUnitToSI<double>(DataType.Enthalpy, value, this._input.DisplayUnit);
        }

        /// <summary>
        /// Returned without conversion, so values read through these are the stored SI figures.
        /// </summary>
        public AirStates AirStatesWinter
        {
            get => this._input.AirStatesWinter;
        }

        public AirStates AirStatesSummer
        {
            get => this._input.AirStatesSummer;
        }
    }
}
