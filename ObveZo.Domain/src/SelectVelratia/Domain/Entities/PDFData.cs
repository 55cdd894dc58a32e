/*
 * Gathers the content of a generated document: a top section, price data, a comment, season flags,
 * rotor and casing types, and several table sections. The Mid, In and Out sections each split into
 * separate lists of labels, prefixes, values and units that are read side by side. Nothing here
 * checks that those lists have matching lengths. Every list starts null until it is assigned.
 */
using ObveZo.Domain.Types;
using System.Collections.Generic;

namespace SelectVelratia.Domain.Entities
{
    public class PDFData
    {
        public PDFTopData TopData { get; set; }

        public string SpecialOrderComment { get; set; }

        public List<string> MidDataLabels { get; set; }
        public List<string> MidDataPrefixes { get; set; }
        /// <summary>
        /// Values are CalculationResultItem objects, while the labels, prefixes and units next to
        /// them are plain strings.
        /// </summary>
        public List<CalculationResultItem> MidData { get; set; }
        public List<string> MidUnits { get; set; }

        public List<string> InDataLabels { get; set; }
        public List<string> InDataPrefixes { get; set; }
        public List<CalculationResultItem> InData { get; set; }
        public List<string> InUnits { get; set; }

        public List<string> OutDataLabels { get; set; }
        public List<string> OutDataPrefixes { get; set; }
        public List<CalculationResultItem> OutData { get; set; }
        public List<string> OutUnits { get; set; }

        public List<string> OtherDataLabels { get; set; }
        /// <summary>
        /// Other and leakage rows are lists of string lists rather than CalculationResultItem, so
        /// their cells are already formatted text.
        /// </summary>
        public List<List<string>> OtherData { get; set; }
        public List<string> OtherUnits { get; set; }

        public List<string> LeakageDataLabels { get; set; }
        public List<List<string>> LeakageData { get; set; }

        public List<string> LeakagePrefixes { get; set; }

        public string LeakageDataPressureDropInput { get; set; }

        public PDFPriceData PriceData { get; set; }

        public List<string> PriceUnits { get; set; }

        public bool IsWinter { get; set; }

        public bool IsSummer { get; set; }

        /// <summary>
        /// Both types are nullable, so null means no type was set.
        /// </summary>
        public RotorRotorType? RotorType { get; set; }
        
        public CassetteCasingType? CasingType { get; set; }
        public string GUIPressureDifference { get; set; }
        public List<List<string>> OACFEATRData { get; set; }
        public string DeliveryTime { get; set; }

    }
}
