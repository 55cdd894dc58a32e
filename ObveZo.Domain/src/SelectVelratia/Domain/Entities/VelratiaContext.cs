/*
 * Holds process-wide selection settings in static fields: language, unit systems, currency and
 * discount, season flags, project and customer details, product ranges and rating, plus a cached
 * resource manager. Callers change this state through Set methods and read it through Get methods,
 * so every part of the program shares one state, with no locking. Some getters derive their
 * result: the cubic-metre unit depends on the display unit, currency factors come from a table
 * that SetCurrencies must supply first, and two lookup tables switch on the calculation product
 * range.
 */
using SelectVelratia.Domain.Enums;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Resources;

namespace SelectVelratia.Domain.Entities
{
    public static class VelratiaContext
    {
        /// <summary>
        /// Defaults are English, SI for both unit settings, SEK, no discount, winter on and summer
        /// off, and Eurovent for both product ranges.
        /// </summary>
        private static Languages _currentLanguage = Languages.English;
        private static UnitType _currentUnit = UnitType.SI;
        private static UnitType _currentDisplayUnit = UnitType.SI;
        /// <summary>
        /// Stays null until SetCurrencies is called, so both currency factor getters throw
        /// NullReferenceException before that.
        /// </summary>
        private static Dictionary<string, double> _currenciesTable;
        private static string _serialNumber = string.Empty;
        private static CurrencyType _currency = CurrencyType.SEK;
        private static decimal _discountRatio = 0;
        private static bool _winter = true;
        private static bool _summer = false;

        private static string _projectName = string.Empty;
        private static string _customer = string.Empty;
        private static string _customerID = string.Empty;
        private static string _unitName = string.Empty;
        private static string _unitNumber = string.Empty;

        private static ResourceManager _resourceManager = null;
        private static DefaultValues _defaultValues;
        private static UnitCubicmeterType _unitCurrentCubicmeter;
        private static FlowRatePresentation _flowRatePresentation = FlowRatePresentation.OriginalAirFlow;
        private static UnitImperialFlowPresentation _unitImperiaFlowPresentation = UnitImperialFlowPresentation.CFM;
        private static ProductRange _customerProductRange = ProductRange.Eurovent;
        private static ProductRange _calculationProductRange = ProductRange.Eurovent;
        private static AHRIRating _AHRIRating = AHRIRating.NotCertified;

        public static void SetCurrentLanguage(Languages language)
        {
            _currentLanguage = language;
        }

        /// <summary>
        /// Maps each supported language to a two-letter code, for example German to "DE"; any other
        /// enum value throws, so a new Languages member needs a case here.
        /// </summary>
        public static string GetCurrentLanguageName()
        {
            switch (_currentLanguage)
            {
                case Languages.English: return "EN";
                case Languages.German: return "DE";
                case Languages.Swedish: return "SE";
                default:
                    throw new Exception("Does not support language");
            }
        }

        public static DefaultValues GetDefaultValues()
        {
            return _defaultValues;
        }

        public static void SetDefaultValues(DefaultValues defaultValues)
        {
            _defaultValues = defaultValues;
        }

        public static Languages GetCurrentLanguage()
        {
            return _currentLanguage;
        }

        public static void SetSerialNumber(string serialNumber)
        {
            _serialNumber = serialNumber;
        }

        public static string GetSerialNumber()
        {
            return _serialNumber;
        }

        /// <summary>
        /// Changes which table entry GetCurrentCurrencyFactor reads.
        /// </summary>
        public static void SetCurrency(CurrencyType currency)
        {
            _currency = currency;
        }

        /// <summary>
        /// Reads the file version of Velratia.dll relative to the current working directory; an
        /// empty string stands in when the file has no version resource.
        /// </summary>
        public static string GetDllVersion()
        {
            // FileVersionInfo.GetVersionInfo throws FileNotFoundException when no such file exists
            // at that path.
            return FileVersionInfo.GetVersionInfo("Velratia.dll").FileVersion ?? "";
        }

        public static string GetApplicationVersion()
        {
            var v = System.Reflection.Assembly.GetEntryAssembly().GetName().Version;
            return $"{v.Major}.{v.Minor}.{v.Build}.{v.Revision}";
        }

        public static CurrencyType GetCurrency()
        {
            return _currency;
        }

        /// <summary>
        /// The value is stored as given, with no range check.
        /// </summary>
        public static void SetDiscount(decimal discount)
        {
            _discountRatio = discount;
        }

        public static decimal GetDiscount()
        {
            return _discountRatio;
        }

        /// <summary>
        /// The display unit is kept apart from the current unit below; setting one leaves the other
        /// unchanged, and only the display unit decides the cubic-metre unit.
        /// </summary>
        public static void SetCurrentDisplayUnit(UnitType unit)
        {
            _currentDisplayUnit = unit;
        }
        public static UnitType GetCurrentDisplayUnit()
        {
            return _currentDisplayUnit;
        }

        public static void SetCurrentUnit(UnitType unit)
        {
            _currentUnit = unit;
        }

        public static UnitType GetCurrentUnit()
        {
            return _currentUnit;
        }

        /// <summary>
        /// When the display unit is not SI, the argument is discarded and cubic metres per second
        /// is stored instead, so after switching back to SI the earlier choice must be set again.
        /// </summary>
        public static void SetCurrentCubicmeter(UnitCubicmeterType unitCurrentCubicmeter)
        {
            if (_currentDisplayUnit == UnitType.SI)
            {
                _unitCurrentCubicmeter = unitCurrentCubicmeter;
            }
            else
            {
                _unitCurrentCubicmeter = UnitCubicmeterType.CubicmeterPerSecond;
            }
            
        }

        public static UnitCubicmeterType GetCurrentCubicmeter()
        {
            // The display unit is checked again at read time, so switching to a non-SI display
            // unit after a set still yields cubic metres per second.
            if (_currentDisplayUnit == UnitType.SI)
            {
                return _unitCurrentCubicmeter;
            }
            else
            {
                return UnitCubicmeterType.CubicmeterPerSecond;
            }
        }

        public static void SetCurrentFlowRatePresentation(FlowRatePresentation flowratePresentation)
        {
            _flowRatePresentation = flowratePresentation;
        }
        public static FlowRatePresentation GetCurrentFlowRatePresentation()
        {
            return _flowRatePresentation;
        }
        public static UnitImperialFlowPresentation GetUnitImperialFlowPresentation()
        {
            return _unitImperiaFlowPresentation;
        }

        public static void SetUnitImperialFlowPresentation(UnitImperialFlowPresentation unitImperialFlowPresentation)
        {
            _unitImperiaFlowPresentation = unitImperialFlowPresentation;
        }

        public static ProductRange GetCustomerProductRange()
        {
            return _customerProductRange;
        }
        public static void SetCustomerProductRange(ProductRange productRange)
        {
            _customerProductRange = productRange;
        }
        /// <summary>
        /// The calculation range is separate from the customer range, and only the calculation
        /// range chooses the rotor and foil spacing tables below.
        /// </summary>
        public static ProductRange GetCurrentCalculationProductRange()
        {
            return _calculationProductRange;
        }

        public static void SetCurrentCalculationProductRange(ProductRange productRange)
        {
            _calculationProductRange = productRange;
        }

        public static bool GetWinter()
        {
            return _winter;
        }

        /// <summary>
        /// Winter and summer are set independently, so both may be on or off at once.
        /// </summary>
        public static void SetWinter(bool isSelected)
        {
            _winter = isSelected;
        }

        public static bool GetSummer()
        {
            return _summer;
        }

        public static void SetSummer(bool isSelected)
        {
            _summer = isSelected;
        }


        public static string GetProjectName()
        {
            return _projectName;
        }

        public static void SetProjectName(string projectName)
        {
            _projectName = projectName;
        }

        public static string GetCustomer()
        {
            return _customer;
        }

        public static void SetCustomer(string customer)
        {
            _customer = customer;
        }

        public static string GetCustomerID()
        {
            return _customerID;
        }

        public static void SetCustomerID(string customerID)
        {
            _customerID = customerID;
        }

        public static string GetUnitName()
        {
            return _unitName;
        }

        public static void SetUnitName(string unitName)
        {
            _unitName = unitName;
        }

        public static string GetUnitNumber()
        {
            return _unitNumber;
        }

        public static void SetUnitNumber(string unitNumber)
        {
            _unitNumber = unitNumber;
        }


        /// <summary>
        /// Keeps a reference to the caller's dictionary, so later changes the caller makes to it
        /// show through here.
        /// </summary>
        public static void SetCurrencies(Dictionary<string, double> currenciesTable)
        {
            _currenciesTable = currenciesTable;
        }

        public static double GetCurrencyFactor(CurrencyType currencyType)
        {
            // The key is the enum name, so CurrencyType.SEK looks up "SEK"; a currency missing
            // from the table throws KeyNotFoundException.
            return _currenciesTable[currencyType.ToString()];
        }

        public static double GetCurrentCurrencyFactor()
        {
            // Uses the currency from SetCurrency, which is SEK unless changed.
            var currency = GetCurrency();
            return _currenciesTable[currency.ToString()];
        }

        public static AHRIRating GetAHRIRating()
        {
            return _AHRIRating;
        }

        public static void SetAHRIRating(AHRIRating rating)
        {
            _AHRIRating = rating;
        }
        /// <summary>
        /// Builds new dictionaries on each call, so a caller may change the result without
        /// affecting later calls. With the Eurovent calculation range, keys 0, 1, 2, 5, 7, 8 and 9
        /// all map to true. Any other range gets the second table, where only 0, 1 and 7 are true.
        /// </summary>
        public static Dictionary<int, bool> GetEurovent_AHRI_RotorList()
        {
            Dictionary<int, bool> Eurovent_DiamList = new Dictionary<int, bool>
            {
                {0, true},
                {1, true},
                {2, true},
                {5, true},
                {7, true},
                {8, true},
                {9, true}
            };

            Dictionary<int, bool> AHRI_FoilspacingList = new Dictionary<int, bool>
            {
                {0, true},
                {1, true},
                {2, false},
                {5, false},
                {7, true},
                {8, false},
                {9, false}
            };

            if (_calculationProductRange != ProductRange.Eurovent)
            {
                return AHRI_FoilspacingList;
            }
            else
            {
                return Eurovent_DiamList;
            }
        }

        /// <summary>
        /// Same pattern over keys 1, 2, 5, 6, 8, 10, 11 and 12: all true under Eurovent; under any
        /// other range only key 1 is true.
        /// </summary>
        public static Dictionary<int, bool> GetEurovent_AHRI_FoilspacingList()
        {
            Dictionary<int, bool> Eurovent_FoilspacingList = new Dictionary<int, bool>
            {
                {1, true},
                {2, true},
                {5, true},
                {6, true},
                {8, true},
                {10, true},
                {11, true},
                {12, true}
            };

            Dictionary<int, bool> AHRI_FoilspacingList = new Dictionary<int, bool>
            {
                {1, true},
                {2, false},
                {5, false},
                {6, false},
                {8, false},
                {10, false},
                {11, false},
                {12, false}
            };

            if (_calculationProductRange != ProductRange.Eurovent)
            {
                return AHRI_FoilspacingList;
            }
            else
            {
                return Eurovent_FoilspacingList;
            }
        }


        /// <summary>
        /// Creates the manager for the fixed base name on the first call and caches it; later calls
        /// return the cached instance and ignore their assembly argument.
        /// </summary>
        public static ResourceManager GetResourceManger(Assembly assembly)
        {
            return _resourceManager ?? (_resourceManager = new ResourceManager("ObveZo.Properties.Resources", assembly));
        }
    }

}
