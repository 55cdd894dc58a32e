// Row types and tables that the other DataResources parts use and the tree does not hold.
// The weight, tech-data and EATR tables hold PLACEHOLDER values: the maker's figures are not in
// this source, so each table is filled in its plainest working form (weights and electrical data
// from a simple rule over the diameter and the drive-unit names, EATR matrices at zero). The
// rotor, cassette and PUMx price tables are the maker's price data and stay empty, so those codes
// price as "no price".
using System;
using System.Collections.Generic;
using System.Linq;

namespace Velratia.DataTypes
{
    static partial class DataResources
    {
        /// <summary>
        /// Holds a nullable design code together with a finishing, a material and a result code.
        /// The constructor stores the four arguments in order and checks none of them, so a null
        /// design is kept as null.
        /// </summary>
        internal class ResolveDesign
        {
            public int? Design;
            public int Finishing;
            public int Material;
            public int ReturnValue;

            public ResolveDesign(int? design, int finishing, int material, int returnValue)
            {
                Design = design;
                Finishing = finishing;
                Material = material;
                ReturnValue = returnValue;
            }
        }

        /// <summary>
        /// Holds a finishing, a foil spacing and a material with three coefficients a, b and c.
        /// Finishing and material are nullable, so a row can hold no value for either; foilSpacing
        /// is a plain int and always has one.
        /// </summary>
        internal class EtaTemperature_t
        {
            public int? finishing;
            public int foilSpacing;
            public int? material;
            public double a, b, c;

            public EtaTemperature_t(int? finishing, int foilSpacing, int? material, double a, double b, double c)
            {
                this.finishing = finishing;
                this.foilSpacing = foilSpacing;
                this.material = material;
                this.a = a;
                this.b = b;
                this.c = c;
            }
        }

        /// <summary>
        /// Has the same shape as EtaTemperature_t, but a regasorp flag takes the place of the
        /// finishing. Only material is nullable here.
        /// </summary>
        internal class EtaHumidity_t
        {
            public bool isRegasorp;
            public int? material;
            public int foilSpacing;
            public double a, b, c;

            public EtaHumidity_t(bool isRegasorp, int? material, int foilSpacing, double a, double b, double c)
            {
                this.isRegasorp = isRegasorp;
                this.material = material;
                this.foilSpacing = foilSpacing;
                this.a = a;
                this.b = b;
                this.c = c;
            }
        }

        /// <summary>
        /// Holds one foil spacing with nine values in three groups of T0, T1 and T2, suffixed _1,
        /// _2 and _3. The constructor takes them group by group, so passing two arguments in the
        /// wrong order moves a value into another group without any error.
        /// </summary>
        internal class TempSummerKorr_t
        {
            public int foilSpacing;
            public double T0_1, T1_1, T2_1, T0_2, T1_2, T2_2, T0_3, T1_3, T2_3;

            public TempSummerKorr_t(int foilSpacing, double t0_1, double t1_1, double t2_1, double t0_2, double t1_2, double t2_2, double t0_3, double t1_3, double t2_3)
            {
                this.foilSpacing = foilSpacing;
                T0_1 = t0_1; T1_1 = t1_1; T2_1 = t2_1;
                T0_2 = t0_2; T1_2 = t1_2; T2_2 = t2_2;
                T0_3 = t0_3; T1_3 = t1_3; T2_3 = t2_3;
            }
        }

        /// <summary>
        /// Uses the same three-by-three layout as TempSummerKorr_t, with X in place of T. The
        /// spacing field here is spelled foilspacing, so code that reads both row types must use
        /// each name exactly as it stands.
        /// </summary>
        internal class HumidityCorrection_t
        {
            public int foilspacing;
            public double X0_1, X1_1, X2_1, X0_2, X1_2, X2_2, X0_3, X1_3, X2_3;

            public HumidityCorrection_t(int foilspacing, double x0_1, double x1_1, double x2_1, double x0_2, double x1_2, double x2_2, double x0_3, double x1_3, double x2_3)
            {
                this.foilspacing = foilspacing;
                X0_1 = x0_1; X1_1 = x1_1; X2_1 = x2_1;
                X0_2 = x0_2; X1_2 = x1_2; X2_2 = x2_2;
                X0_3 = x0_3; X1_3 = x1_3; X2_3 = x2_3;
            }
        }

        /// <summary>
        /// Holds a rotor diameter band and the hub diameter that goes with it. The class does not
        /// check that minRotorDiameter is below maxRotorDiameter, and it does not say whether the
        /// limits count as inside the band.
        /// </summary>
        internal class HubDiameter
        {
            public double minRotorDiameter;
            public double maxRotorDiameter;
            public double hubDiameter;

            public HubDiameter(double minRotorDiameter, double maxRotorDiameter, double hubDiameter)
            {
                this.minRotorDiameter = minRotorDiameter;
                this.maxRotorDiameter = maxRotorDiameter;
                this.hubDiameter = hubDiameter;
            }
        }

        /// <summary>
        /// Holds a pressure and a foil spacing with two factors, one with a purge sector and one
        /// without. The caller picks the factor; the row only carries both.
        /// </summary>
        internal class OACFFactor
        {
            public double Pressure;
            public int FoilSpacing;
            public double OacfWithPurge;
            public double OacfWithOutPurge;

            public OACFFactor(double pressure, int foilSpacing, double oacfWithPurge, double oacfWithOutPurge)
            {
                Pressure = pressure;
                FoilSpacing = foilSpacing;
                OacfWithPurge = oacfWithPurge;
                OacfWithOutPurge = oacfWithOutPurge;
            }
        }

        /// <summary>
        /// Holds one factor for each pair of purge-sector flag and foil spacing.
        /// </summary>
        internal class ExhaustAirTransferRatioType
        {
            public bool PurgeSector;
            public int FoilSpacing;
            public double Factor;

            public ExhaustAirTransferRatioType(bool purgeSector, int foilSpacing, double factor)
            {
                PurgeSector = purgeSector;
                FoilSpacing = foilSpacing;
                Factor = factor;
            }
        }

        /// <summary>
        /// Has no constructor and is filled through object initializers, so any field left out
        /// stays 0. In GetTechDataTable, voltage and frequency hold codes (1 to 4 and 1 to 3), not
        /// volts or hertz, and phase is 1 or 3.
        /// </summary>
        internal class TechData_t
        {
            public int drive_type;
            public int voltage;
            public int phase;
            public int frequency;
            public int power_1, power_2, power_3;
            public double current_1, current_2, current_3;
        }

        /// <summary>
        /// Has no constructor. Any column that an initializer leaves out stays 0, as wound does in
        /// GetRotorCassetteWeightsTable. The three design groups each have five columns ending in
        /// 1, 3, 5, 7 and 9.
        /// </summary>
        internal class RotorCassetteWeights_t
        {
            public int diameter;
            public double non_hygro_1, non_hygro_3, non_hygro_5, non_hygro_7, non_hygro_9;
            public double semco_1, semco_3, semco_5, semco_7, semco_9;
            public double regasorp_1, regasorp_3, regasorp_5, regasorp_7, regasorp_9;
            public double wound, sectors_2, sectors_4, sectors_6, sectors_8;
            public double cassette_PUMx, cassette_PURx;
        }

        /// <summary>
        /// Has no constructor. Each weight column is filled by its own initializer, so a drive unit
        /// missing from the list has no row at all rather than a row of zeros.
        /// </summary>
        internal class WeightDriveUnit_t
        {
            public int driveUnit;
            public double weight_1, weight_2, weight_3, weight_4;
        }

        /// <summary>
        /// The five prices sit in separate fields named by diameter, not in an array. A lookup must
        /// therefore map a rotor diameter to the matching field itself.
        /// </summary>
        internal class PriceDriveUnitPURx_t
        {
            public int DriveUnit;
            public double PriceRotorDiameter_060, PriceRotorDiameter_125, PriceRotorDiameter_150, PriceRotorDiameter_200, PriceRotorDiameter_250;

            public PriceDriveUnitPURx_t(int driveUnit, double price060, double price125, double price150, double price200, double price250)
            {
                DriveUnit = driveUnit;
                PriceRotorDiameter_060 = price060;
                PriceRotorDiameter_125 = price125;
                PriceRotorDiameter_150 = price150;
                PriceRotorDiameter_200 = price200;
                PriceRotorDiameter_250 = price250;
            }
        }

        /// <summary>
        /// Eight price steps: the five diameters of the PURx drive table, then 300, 350 and 400.
        /// </summary>
        internal class PriceDriveUnitPUMV_t
        {
            public int DriveUnit;
            public double PriceRotorDiameter_060, PriceRotorDiameter_125, PriceRotorDiameter_150, PriceRotorDiameter_200,
                PriceRotorDiameter_250, PriceRotorDiameter_300, PriceRotorDiameter_350, PriceRotorDiameter_400;

            public PriceDriveUnitPUMV_t(int driveUnit, double price060, double price125, double price150, double price200,
                double price250, double price300, double price350, double price400)
            {
                DriveUnit = driveUnit;
                PriceRotorDiameter_060 = price060;
                PriceRotorDiameter_125 = price125;
                PriceRotorDiameter_150 = price150;
                PriceRotorDiameter_200 = price200;
                PriceRotorDiameter_250 = price250;
                PriceRotorDiameter_300 = price300;
                PriceRotorDiameter_350 = price350;
                PriceRotorDiameter_400 = price400;
            }
        }

        /// <summary>
        /// Holds a diameter, width and height limits, and prices for each case material. It has no
        /// constructor, and the table below returns no rows of this type.
        /// </summary>
        internal class PricePURx_t
        {
            public int Diameter;
            public int MinWidth, MaxWidth, MinHeight, MaxHeight;
            public double cm2PURA, cm2PURC, priceStainless304, priceStainless316L, priceAlZnCoated;
        }

        /// <summary>
        /// Has the same layout as PricePURx_t, with one area price and three material prices.
        /// </summary>
        internal class PricePUMx_t
        {
            public int Diameter;
            public int MinWidth, MaxWidth, MinHeight, MaxHeight;
            public double cm2Price, PriceStainless304, PriceStainless316L, PriceGalvanizedInsulated;
        }

        /// <summary>
        /// Holds a base price per diameter plus surcharges for design, foil and sector count. No
        /// rows of this type are built here.
        /// </summary>
        internal class PriceRotor_t
        {
            public int Diameter;
            public double RotorPrice, RegAsorp, EdgeReinforced, Epoxy, Sorption, Packaging;
            public double Foil_1_4, Foil_1_55, Foil_2_0, Foil_2_65, Sectors_2, Sectors_4, Sectors_6;
        }

        /// <summary>
        /// Returns a new empty list on each call, so a search over it finds no row. A caller that
        /// adds rows changes only the list it was given.
        /// </summary>
        public static List<PricePURx_t> GetPriceTablePURx()
        {
            return new List<PricePURx_t>();
        }

        public static List<PricePUMx_t> GetPriceTablePUMx()
        {
            return new List<PricePUMx_t>();
        }

        public static List<PriceRotor_t> GetPriceTableRotor()
        {
            return new List<PriceRotor_t>();
        }

        /// <summary>
        /// PLACEHOLDER weights, one row per diameter in cm from 30 to 500: every rotor column is
        /// 30 kg per m² of diameter squared, sectorizing adds 1 kg, a cassette adds half the rotor.
        /// </summary>
        public static List<RotorCassetteWeights_t> GetRotorCassetteWeightsTable()
        {
            // Range(30, 471) yields 30 through 500, one row per diameter. For d = 250 the rotor
            // weight is 30 × 62500 / 10000 = 187.5, and both cassette columns are 187.5 × 1.5 =
            // 281.25.
            return Enumerable.Range(30, 471).Select(d =>
            {
                // The rotor weight is rounded to one decimal before it is copied into every rotor
                // column. The cassette products are taken from that rounded value and are not
                // rounded again, so they can carry two decimals, as in 281.25.
                double rotor = Math.Round(30.0 * d * d / 10000.0, 1);
                return new RotorCassetteWeights_t
                {
                    diameter = d,
                    non_hygro_1 = rotor, non_hygro_3 = rotor, non_hygro_5 = rotor, non_hygro_7 = rotor, non_hygro_9 = rotor,
                    semco_1 = rotor, semco_3 = rotor, semco_5 = rotor, semco_7 = rotor, semco_9 = rotor,
                    regasorp_1 = rotor, regasorp_3 = rotor, regasorp_5 = rotor, regasorp_7 = rotor, regasorp_9 = rotor,
                    wound = 0, sectors_2 = 1, sectors_4 = 1, sectors_6 = 1, sectors_8 = 1,
                    cassette_PUMx = rotor * 1.5, cassette_PURx = rotor * 1.5
                };
            }).ToList();
        }

        /// <summary>
        /// The drive-unit codes of the ordering codes (ProRoHexWeight.DRIVE_UNIT).
        /// </summary>
        static readonly int[] DriveUnits = { 0, 1, 2, 3, 4, 10, 20, 21, 22, 23, 24, 41, 42, 43, 51, 53, 61, 62, 63, 65, 81, 82, 83, 85 };

        /// <summary>
        /// PLACEHOLDER drive weights for the four diameter bands: 5, 7, 9 and 12 kg for every drive.
        /// </summary>
        public static List<WeightDriveUnit_t> GetWeightDriveUnitList()
        {
            // Builds one row for each of the 24 codes in DriveUnits, including 0 and 20.
            // Drive-unit weights can therefore be looked up for codes that have no row in
            // GetTechDataTable.
            return DriveUnits.Select(d => new WeightDriveUnit_t { driveUnit = d, weight_1 = 5, weight_2 = 7, weight_3 = 9, weight_4 = 12 }).ToList();
        }

        /// <summary>
        /// Voltage, phase and frequency follow the drive-unit names (units 0 and 20 have no motor).
        /// Power and current are PLACEHOLDERS: 40, 90 and 180 W at 0.3, 0.6 and 1.2 A.
        /// </summary>
        public static List<TechData_t> GetTechDataTable()
        {
            // Leaves out 0 and 20, so this table has 22 rows, and a search for either of those two
            // codes finds nothing.
            return DriveUnits.Where(d => d != 0 && d != 20).Select(d =>
            {
                // u is the code modulo 20. For example, 62 gives 2, 85 gives 5 and 43 gives 3. For
                // the variable-speed codes 10 and 41 to 53, the result of u is overridden by the
                // variable flag.
                int u = d % 20;
                // 1/21/61/81 3x230/400 V, 2/22/62/82 3x400 V, 3/23/63/83 1x230 V, 4/24 3x230 V, 5/65/85 3x440 V; variable speed 1x230 V
                bool variable = d == 10 || (d >= 41 && d <= 53);
                // Worked traces: code 62 gives u = 2, so voltage 3, phase 3 and frequency 3 (since
                // 62 ≥ 61). Code 4 gives voltage 1 and phase 3, because phase tests only u == 3.
                // Code 43 is variable, so it gets 1, 1 and 2.
                return new TechData_t
                {
                    drive_type = d,
                    voltage = variable || u == 3 || u == 4 ? 1 : u == 1 ? 2 : u == 2 ? 3 : 4,
                    phase = variable || u == 3 ? 1 : 3,
                    frequency = variable ? 2 : d >= 61 ? 3 : 1,
                    power_1 = 40, power_2 = 90, power_3 = 180,
                    current_1 = 0.3, current_2 = 0.6, current_3 = 1.2
                };
            }).ToList();
        }
    }

    /// <summary>
    /// PLACEHOLDER: the AHRI EATR matrix (15 pressure points, 5 velocities, 4 speeds), all zero.
    /// </summary>
    static class EATR_Data
    {
        /// <summary>
        /// The array starts with every element at 0.0. readonly fixes only the reference, so code
        /// can still write single elements. An index beyond 14, 4 or 3 in the three dimensions
        /// throws IndexOutOfRangeException.
        /// </summary>
        public static readonly double[,,] DataMatrix = new double[15, 5, 4];
    }

    /// <summary>
    /// PLACEHOLDER: the purge-sector EATR coefficient matrices per speed table, all zero.
    /// </summary>
    static class EATR_Data_new
    {
        /// <summary>
        /// The members take the implicit values 0 to 6. This matches the first dimension of 7 in
        /// CValues and CNegValues, so a member cast to int is a valid first index: _20_rpm gives 6.
        /// </summary>
        public enum RPM_matrixIndex
        {
            _0_rpm,
            _10_rpm,
            _12_rpm,
            _14_rpm,
            _16_rpm,
            _18_rpm,
            _20_rpm
        }

        /// <summary>
        /// The first index is an RPM_matrixIndex value. Each matrix holds 7 × 4 × 4 = 112 elements.
        /// </summary>
        public static readonly double[,,] CValues = new double[7, 4, 4];
        public static readonly double[,,] CNegValues = new double[7, 4, 4];
    }
}
