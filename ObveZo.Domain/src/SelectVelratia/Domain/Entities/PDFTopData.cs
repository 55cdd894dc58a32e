/*
 * Holds the header details of a selection: project and customer, unit identity, casing and rotor
 * dimensions, motor and drive data, price, delivery, terms and model codes. Most of these are
 * strings the caller has already formatted. TopDataPrefixes and the nullable AirDirectionType are
 * the only non-string members. No property is initialised, so each stays null until set.
 */
using ObveZo.Domain.Types;
using System.Collections.Generic;

namespace SelectVelratia.Domain.Entities
{
    public class PDFTopData
    {
        public string Project { get; set; }

        public string Customer { get; set; }

        public string SelectionName { get; set; }

        public string CasingWidth { get; set; }
        public string CasingHeight { get; set; }
        public string CasingLength { get; set; }

        public string UnitNumber { get; set; }
        public string UnitName { get; set; }

        public string Model { get; set; }

        public string MotorCurrent { get; set; }
        public string MotorPower { get; set; }

        public string RotorType { get; set; }

        public string FoilSpacing { get; set; }

        public string Casing { get; set; }

        public string Rotor { get; set; }

        public string RotorDiameter { get; set; }

        public string DirectionOfAirflow { get; set; }

        public string CasingMaterial { get; set; }

        public string Handing { get; set; }

        public string DriveType { get; set; }

        public string PhaseVoltageFrequency { get; set; }

        public string Price { get; set; }

        public string PriceUnit { get; set; }

        public string PurgingSector { get; set; }

        /// <summary>
        /// PDFData also has DeliveryTime and SpecialOrderComment; nothing here keeps those copies
        /// in step with these.
        /// </summary>
        public string DeliveryTime { get; set; }

        public string DeliverUnit { get; set; }

        public string TermsAndConditions { get; set; }

        public string CasingModelCode { get; set; }

        public string RotorModelCode { get; set; }

        public string DriveModelCode { get; set; }

        public string SpecialOrderComment { get; set; }

        public List<string> TopDataPrefixes { get; set; }
        public string Weight { get; set; }
        /// <summary>
        /// Nullable, so null means no air direction was set.
        /// </summary>
        public CaseAirDirectionType? AirDirectionType { get; set; }
    }
}
