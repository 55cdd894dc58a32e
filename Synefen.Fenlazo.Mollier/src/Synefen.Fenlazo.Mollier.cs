/*
 * Models moist air states and a tabulated standard atmosphere. Atmosphere fills a 13-row table of
 * altitude against pressure from a power law and interpolates linearly in it both ways.
 * MoistAirServices uses that table to turn an altitude into a pressure, or a pressure back into an
 * altitude. A MoistAirServices instance is made only through MoistAirServicesBuilder, whose
 * setters keep at most one pressure source and one humidity input. The private constructor then
 * fixes temperature, pressure and water content x in that order, and every other property is
 * recomputed from those three through Psycro on each read. ChartPoint and ChartProcess only hold
 * plotting data and use none of the other types.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Synefen.Fenlazo.Mollier
{
    /// <summary>
    /// Builds its table in the constructor, so each new Atmosphere recomputes all 13 rows;
    /// MoistAirServices creates a fresh one for every altitude or pressure conversion.
    /// </summary>
    public class Atmosphere
    {
        /// <summary>
        /// Rows 1 to 13 hold altitude in metres in column 1 and pressure in kPa in column 2,
        /// ordered by rising altitude and so falling pressure; row 0 and column 0 are never read,
        /// because both lookups index from 1.
        /// </summary>
        double[,] SA;

        public Atmosphere()
        {
            SA = new double[14, 3];

            FillSA();
        }

        /// <summary>
        /// Converts a pressure in Pa to an altitude in m by interpolating linearly between the two
        /// table rows whose pressures bracket it; a pressure above the -500 m row, or at or below
        /// the 10000 m row, matches no row and gives 0.
        /// </summary>
        public double Alt(double Pt)
        {
            double Alt = 0;
            double ReturnValue = 0;
            bool Flag = false;

            int i = 0;
            try
            {
                //    Calcula la altura sobre el nivel del mar estandar
                //    correspondiente a una presión atmosférica en Pascales

                Pt = Pt / 1000.0;

                Flag = false;
                // Table pressures are in kPa, so Pt was scaled first; the scan runs from row 1 and
                // stops at 13 so that i + 1 stays within the 14 rows.
                i = 1;

                while (!(i == 13 | Flag))
                {
                    // Upper bound inclusive, lower bound exclusive, because pressure falls as the
                    // rows go up. For example, 101325 Pa becomes 101.325 kPa: row 1 fails because
                    // it is not above the 0 m row's 101.325, and row 2 matches and gives 0 + 0 = 0
                    // m.
                    if (Pt <= SA[i, 2] & Pt > SA[i + 1, 2])
                    {
                        // The divisor is the pressure drop across the row pair; it is never zero,
                        // since the power law makes the table pressures strictly fall.
                        Alt = SA[i, 1] + (Pt - SA[i, 2]) * (SA[i + 1, 1] - SA[i, 1]) / (SA[i + 1, 2] - SA[i, 2]);
                        Flag = true;
                    }
                    else
                    {
                        i = i + 1;
                    }
                }

                if (Flag)
                {
                    ReturnValue = Alt;
                }
                else
                {
                    // No bracketing row, which includes a NaN input because every comparison
                    // fails, so the result is 0, the same value as sea level.
                    ReturnValue = 0;
                }
            }
            catch (Exception e)
            {
                // The message shows Pt as reassigned above, so it is in kPa if the division has
                // run.
                throw new ArgumentException(string.Format("Pt: {0}", Pt), e);
            }

            return ReturnValue;
        }

        /// <summary>
        /// Each pressure is 101325 times (1 - altitude / 44307.692) raised to 5.255, divided by
        /// 1000 for kPa; the -500 m row writes 1 + 500 / 44307.692, which is the same formula. Rows
        /// step by 500 m up to 1000 m and by 1000 m after that.
        /// </summary>
        void FillSA()
        {
            // Entry 0 is empty so that values[i] lines up with table row i; the loop below never
            // reads it.
            double[][] values =
            {
                    new double[] { }, 
                    new double[] { -500, 101325 * Math.Pow(1 + 500 / 44307.692, 5.255) / 1000.0 },
                    new double[] { 0, 101325 * Math.Pow(1, 5.255) / 1000.0 },
                    new double [] { 500, 101325 * Math.Pow(1 - 500 / 44307.692, 5.255) / 1000.0 },
                    new double [] { 1000, 101325 * Math.Pow(1 - 1000 / 44307.692, 5.255) / 1000.0 },
                    new double [] { 2000, 101325 * Math.Pow(1 - 2000 / 44307.692, 5.255) / 1000.0 },
                    new double [] { 3000, 101325 * Math.Pow(1 - 3000 / 44307.692, 5.255) / 1000.0 },
                    new double [] { 4000, 101325 * Math.Pow(1 - 4000 / 44307.692, 5.255) / 1000.0 },
                    new double [] { 5000, 101325 * Math.Pow(1 - 5000 / 44307.692, 5.255) / 1000.0 },
                    new double [] { 6000, 101325 * Math.Pow(1 - 6000 / 44307.692, 5.255) / 1000.0 },
                    new double [] { 7000, 101325 * Math.Pow(1 - 7000 / 44307.692, 5.255) / 1000.0 },
                    new double [] { 8000, 101325 * Math.Pow(1 - 8000 / 44307.692, 5.255) / 1000.0 },
                    new double [] { 9000, 101325 * Math.Pow(1 - 9000 / 44307.692, 5.255) / 1000.0 },
                    new double [] { 10000, 101325 * Math.Pow(1 - 10000 / 44307.692, 5.255) / 1000.0 }
            };
            int i = 0;
            // Copies entries 1 to 13 into the same row numbers of SA, leaving row 0 at zero.
            for (i = 1; i <= 13; i++)
            {
                SA[i, 1] = values[i][0];
                SA[i, 2] = values[i][1];
            }
        }

        /// <summary>
        /// Pressure in Pa from altitude in m. Anything outside [−500, 10000] returns 101325.
        /// </summary>
        public double BarometricPressure(double AAltitude)
        {
            double PA = 0;
            double ReturnValue = 0;
            bool Flag = false;

            int i = 0;
            try
            {
                //    Calcula presión atmosférica, en Pascales, en
                //    función de la altura

                Flag = false;
                i = 1;

                while (!(i == 13 | Flag))
                {
                    // Both bounds inclusive, so 10000 m itself resolves in the last row. For
                    // example, 1500 m lands halfway between the 1000 and 2000 m rows.
                    if (AAltitude >= SA[i, 1] & AAltitude <= SA[i + 1, 1])
                    {
                        // Interpolates in kPa and scales back to Pa below. Between rows this is a
                        // straight line, so it departs slightly from the power law the rows were
                        // computed from.
                        PA = SA[i, 2] + (SA[i + 1, 2] - SA[i, 2]) * (AAltitude - SA[i, 1]) / (SA[i + 1, 1] - SA[i, 1]);
                        Flag = true;
                    }
                    else
                    {
                        i = i + 1;
                    }
                }

                if (Flag)
                {
                    ReturnValue = PA * 1000.0;
                }
                else
                {
                    // A NaN altitude fails every comparison and also ends up here.
                    ReturnValue = 101325;
                }
            }
            catch (Exception e)
            {
                // Reports the altitude that failed and wraps the original exception.
                throw new ArgumentException(string.Format("AAltitude: {0}", AAltitude), e);
            }

            return ReturnValue;
        }
    }

    /// <summary>
    /// Stores the two values passed to its constructor in public fields, which callers can change
    /// later.
    /// </summary>
    public class ChartPoint
    {
        public double x;
        public double h;

        public ChartPoint(double x, double h)
        {
            this.x = x;
            this.h = h;
        }
    }

    public class ChartProcess
    {
        public string Color { get; set; }
        public IList<ChartPoint> Points { get; set; }

        public ChartProcess(string color, IEnumerable<ChartPoint> points)
        {
            Color = color;
            // Copies the sequence into a new list, so later changes to the source collection don't
            // reach Points; a null sequence makes the List constructor throw
            // ArgumentNullException.
            Points = new List<ChartPoint>(points);
        }
    }

    /// <summary>
    /// One moist air state fixed at build time. Only temperature, absolute pressure and x are
    /// stored, and each derived property calls Psycro again on every read.
    /// </summary>
    public class MoistAirServices
    {
        /// <summary>
        /// Set only by the constructor and never changed afterwards, so an instance cannot be
        /// modified through its public members.
        /// </summary>
        private double _t;
        private double _x;
        private double _pabs;

        public static MoistAirServicesBuilder Builder()
        {
            return new MoistAirServicesBuilder();
        }

        /// <summary>
        /// Seeds a builder with this state's t, Pabs and x, so a caller can change one input and
        /// build a new state; ma must not be null.
        /// </summary>
        public static MoistAirServicesBuilder Builder(MoistAirServices ma)
        {
            return new MoistAirServicesBuilder(ma);
        }

        /// <summary>
        /// Resolves inputs in a fixed order: temperature, then pressure, then water content. That
        /// order matters because xs and the humidity conversions read _t and _pabs, and would see
        /// default values if called earlier.
        /// </summary>
        private MoistAirServices(MoistAirServicesBuilder builder)
        {
            if (builder.TemperatureDry.HasValue)
            {
                _t = builder.TemperatureDry.Value;
            }
            else
            {
                throw new ArgumentException("Must specify t");
            }

            if (builder.AbsolutePressure.HasValue)
            {
                // An explicit pressure wins over an altitude; an altitude outside the table range
                // gives 101325 Pa through BarometricPressure.
                _pabs = builder.AbsolutePressure.Value;
            }
            else
            {
                if (builder.AltitudeAboveSea.HasValue)
                {
                    Atmosphere atm = new Atmosphere();
                    _pabs = atm.BarometricPressure(builder.AltitudeAboveSea.Value);
                }
                else
                {
                    throw new ArgumentException("Must specify either Pabs or Altitude");
                }
            }

            if (builder.SpecificHumidity.HasValue)
            {
                // An x above saturation at this temperature and pressure is clamped to xs; values
                // equal to or below xs, negative ones included, pass through unchanged.
                if (builder.SpecificHumidity.Value > xs)
                {
                    _x = xs;
                }
                else
                {
                    _x = builder.SpecificHumidity.Value;
                }
            }
            else
            {
                // Without x, the inputs are tried in the order relative humidity, wet-bulb
                // temperature, enthalpy, wet density, dry density; the builder's setters clear the
                // others, so only one of them is ever set.
                if (builder.RelativeHumidity.HasValue)
                {
                    _x = Psycro.xtphi(_t, builder.RelativeHumidity.Value, _pabs);
                }
                else
                {
                    if (builder.TemperatureWet.HasValue)
                    {
                        _x = Psycro.xtv(_t, builder.TemperatureWet.Value, Pabs);
                    }
                    else
                    {
                        if (builder.EnthalpyDry.HasValue)
                        {
                            _x = Psycro.xht2(builder.EnthalpyDry.Value, _t);
                        }
                        else
                        {
                            if (builder.DensityWet.HasValue)
                            {
                                _x = WaterContentByWetDensity(builder.DensityWet.Value);
                            }
                            else
                            {
                                if (builder.DensityDry.HasValue)
                                {
                                    _x = WaterContentByDryDensity(builder.DensityDry.Value);
                                }
                                else
                                {
                                    throw new ArgumentException("Must specify either x, Phi, twb, h, Density or DensityD");
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Finds x by bisection between 0 and xs so that the moist density, computed as (1 + x) /
        /// Psycro.vtx as the Density property does, equals the target; a target outside the
        /// densities at the two ends is clamped to xs or 0.
        /// </summary>
        private double WaterContentByWetDensity(double density)
        {
            double a = 0;
            double b = 0;
            double c = 0;
            double d = 0;
            double x1 = 0;
            double x2 = 0;
            double xm = 0;
            int it = 0;

            x1 = 0;
            x2 = xs;
            a = density;
            d = 1 / Psycro.vtx(_t, x1, _pabs);
            c = (1 + x2) / Psycro.vtx(_t, x2, _pabs);

            // These checks take moist density to fall as x rises: c at xs is the low end and d at
            // x = 0 is the high end.
            if (a < c)
            {
                return x2;
            }
            else
            {
                if (a > d)
                {
                    return x1;
                }
            }

            // Each pass halves the interval. The loop stops once the density at the midpoint is
            // within a relative 0.00001 of the target, or after 10001 passes, because it is
            // incremented before being tested against 10000; the last midpoint is returned, not a
            // bound.
            do
            {
                it = it + 1;
                xm = (x1 + x2) * 0.5;
                b = 1 / Psycro.vtx(_t, xm, _pabs);
                // A target below the density at the midpoint lies at larger x, so the lower bound
                // moves up; otherwise the upper bound moves down.
                if (a < b * (1 + xm))
                {
                    x1 = xm;
                }
                else
                {
                    x2 = xm;
                }
            } while (it <= 10000 && Math.Abs((a - b * (1 + xm)) / a) > 0.00001);

            return xm;
        }

        /// <summary>
        /// Clamps the target dry density between its values at x = xs and x = 0, returning that
        /// end's x, and otherwise hands the solve to Psycro.xtDensity.
        /// </summary>
        private double WaterContentByDryDensity(double density)
        {
            double a;
            double b;
            double c;
            double d;

            // xs is read once and reused, since each read recomputes it.
            d = xs;
            a = density;

            c = 1 / Psycro.vtx(_t, 0, _pabs);
            b = 1 / Psycro.vtx(_t, d, _pabs);

            if (a < b)
            {
                return d;
            }
            else
            {
                if (a > c)
                {
                    return 0;
                }
            }

            return Psycro.xtDensity(_t, a, _pabs);
        }

        /// <summary>
        /// Builds a fresh Atmosphere on each call; a pressure outside the table range comes back as
        /// 0.
        /// </summary>
        public double Altitude()
        {
            Atmosphere atm = new Atmosphere();
            return atm.Alt(_pabs);
        }

        /// <summary>
        /// Uses only the given pressure in Pa, not this instance's state.
        /// </summary>
        public double Altitude(double absolutePressure)
        {
            Atmosphere atm = new Atmosphere();
            return atm.Alt(absolutePressure);
        }

        public double cpt //Specific heat at constant pressure J/kg·ºK
        {
            get { return Psycro.cptot(_t, _x, _pabs); }
        }

        /// <summary>
        /// DensityD times (1 + x), the relation that WaterContentByWetDensity inverts.
        /// </summary>
        public double Density //Moist air density kg/m3
        { 
            get { return DensityD * (1 + _x); }
        }

        public double DensityD //Dry air density kg/m3
        {
            get { return (1 / Psycro.vtx(_t, _x, _pabs)); }
        }

        public double h
        {
            get { return Psycro.htx2(_t, _x); } //Specific enthalpy J/kg
        }

        /// <summary>
        /// Builds two states at the same pressure and x, differing only in temperature, and returns
        /// inlet h minus outlet h. Each Build clamps xin to saturation at its own temperature, so
        /// if xin exceeds saturation at tout, the two states end up with different x.
        /// </summary>
        public static double TotalDeltaH(double pabs, double tin, double xin, double tout)
        {
            MoistAirServices aIn = MoistAirServices.Builder().t(tin).Pabs(pabs).x(xin).Build();
            MoistAirServices aOut = MoistAirServices.Builder().t(tout).Pabs(pabs).x(xin).Build();

            return aIn.h - aOut.h;
        }

        public double Pabs
        {
            get
            {
                return _pabs;
            }
        }

        public double Phi
        {
            get { return Psycro.phitx(_t, _x, _pabs); }
        }

        /// <summary>
        /// Depends only on t; the static overload takes any temperature.
        /// </summary>
        public double Pws() //Pervapor, saturated steam pressure Pa
        {
            return Psycro.psw(_t);
        }

        public static double Pws(double temperature) //Pervapor, saturated steam pressure Pa
        {
            return Psycro.psw(temperature);
        }

        public double t
        {
            get
            {
                return _t;
            }
        }

        public double tD //dew point temperature
        {
            get { return Psycro.tdp(_x, _pabs); }
        }

        public double twb //wet bulb temperature
        {
            get { return Psycro.wbt(_t, _x, _pabs); }
        }

        /// <summary>
        /// Depends only on pressure, not on t or x.
        /// </summary>
        public double tws() //saturated adiabatic temperature
        {
            return Psycro.tsw(Pabs);
        }

        public static double tws(double absolutePressure) //saturated adiabatic temperature
        {
            return Psycro.tsw(absolutePressure);
        }

        public double x
        {
            get
            {
                return _x;
            }
        }

        /// <summary>
        /// Recomputed on every read; the constructor uses it as the clamp bound for x, and both
        /// density solvers use it as their upper limit.
        /// </summary>
        public double xs //x for saturated air
        {
            get { return Psycro.xtphi(_t, 1, _pabs); }
        }

        public double xs95 //x for 95% saturated air
        {
            get { return Psycro.xtphi(_t, 0.95, _pabs); }
        }

        /// <summary>
        /// Depends on the state only through h and Pabs, so states with equal enthalpy and pressure
        /// give the same value.
        /// </summary>
        public double tsh //saturated adiabatic temperature
        {
            get { return Psycro.tmttn(h, Pabs); }
        }

        /// <summary>
        /// Reads twb, which calls Psycro again each time; hw reads twb directly and once more
        /// through xw.
        /// </summary>
        public double xw //x for adiabatic saturated air
        {
            get { return Psycro.xpw(Psycro.psw(twb), Pabs); }
        }

        public double hw //hw for adiabatic saturated air
        {
            get { return Psycro.htx2(twb, xw); }
        }

        /// <summary>
        /// Passes this state's own h and x back into Psycro.thx.
        /// </summary>
        public double tthx()
        {
            return Psycro.thx(h, _x);
        }

        public static double tthx(double ah, double ax)
        {
            return Psycro.thx(ah, ax);
        }

        /// <summary>
        /// Mutable and reusable: Build reads the current values, so one builder can produce several
        /// states, and setter calls made later don't change states already built.
        /// </summary>
        public class MoistAirServicesBuilder
        {
            double? _temperatureDry;
            double? _absolutePressure;
            double? _altitudeAboveSea;
            double? _specificHumidity;
            double? _densityWet;
            double? _densityDry;
            double? _enthalpyDry;
            double? _relativeHumidity;
            double? _temperatureWet;

            /// <summary>
            /// Internal getters let the MoistAirServices constructor read which inputs were chosen.
            /// </summary>
            internal double? TemperatureDry
            {
                get
                {
                    return _temperatureDry;
                }
            }

            internal double? AbsolutePressure
            {
                get { return _absolutePressure; }
            }

            internal double? AltitudeAboveSea
            {
                get { return _altitudeAboveSea; }
            }

            internal double? SpecificHumidity
            {
                get { return _specificHumidity; }
            }

            internal double? DensityWet
            {
                get { return _densityWet; }
            }

            internal double? DensityDry
            {
                get { return _densityDry; }
            }

            internal double? EnthalpyDry
            {
                get { return _enthalpyDry; }
            }

            internal double? RelativeHumidity
            {
                get { return _relativeHumidity; }
            }

            internal double? TemperatureWet
            {
                get { return _temperatureWet; }
            }

            /// <summary>
            /// Defaults of 20, 101325 Pa and a wet density of 1.2 let Build succeed with no setters
            /// called; any humidity setter replaces the density input.
            /// </summary>
            public MoistAirServicesBuilder()
            {
                _temperatureDry = 20;
                _absolutePressure = 101325;
                _densityWet = 1.2;
            }

            /// <summary>
            /// Seeds x rather than the original humidity input, so a rebuilt state keeps the same
            /// water content even if it was first given by Phi or density; a new t then keeps x,
            /// not relative humidity.
            /// </summary>
            public MoistAirServicesBuilder(MoistAirServices ma)
            {
                if (ma == null)
                {
                    throw new ArgumentNullException("ma");
                }

                _temperatureDry = ma.t;
                _absolutePressure = ma.Pabs;
                _specificHumidity = ma.x;
            }

            public MoistAirServicesBuilder t(double value)
            {
                _temperatureDry = value;
                return this;
            }

            /// <summary>
            /// Pressure and altitude exclude each other, so the last one set decides.
            /// </summary>
            public MoistAirServicesBuilder Pabs(double value)
            {
                _absolutePressure = value;
                _altitudeAboveSea = null;
                return this;
            }

            public MoistAirServicesBuilder Altitude(double value)
            {
                _absolutePressure = null;
                _altitudeAboveSea = value;
                return this;
            }

            /// <summary>
            /// Each humidity setter clears the other five, so the last one called is the input
            /// Build uses.
            /// </summary>
            public MoistAirServicesBuilder x(double value)
            {
                _specificHumidity = value;
                _densityWet = null;
                _densityDry = null;
                _enthalpyDry = null;
                _relativeHumidity = null;
                _temperatureWet = null;
                return this;
            }

            public MoistAirServicesBuilder Density(double value)
            {
                _specificHumidity = null;
                _densityWet = value;
                _densityDry = null;
                _enthalpyDry = null;
                _relativeHumidity = null;
                _temperatureWet = null;
                return this;
            }

            public MoistAirServicesBuilder DensityD(double value)
            {
                _specificHumidity = null;
                _densityWet = null;
                _densityDry = value;
                _enthalpyDry = null;
                _relativeHumidity = null;
                _temperatureWet = null;
                return this;
            }

            public MoistAirServicesBuilder h(double value)
            {
                _specificHumidity = null;
                _densityWet = null;
                _densityDry = null;
                _enthalpyDry = value;
                _relativeHumidity = null;
                _temperatureWet = null;
                return this;
            }

            public MoistAirServicesBuilder Phi(double value)
            {
                _specificHumidity = null;
                _densityWet = null;
                _densityDry = null;
                _enthalpyDry = null;
                _relativeHumidity = value;
                _temperatureWet = null;
                return this;
            }

            public MoistAirServicesBuilder twb(double value)
            {
                _specificHumidity = null;
                _densityWet = null;
                _densityDry = null;
                _enthalpyDry = null;
                _relativeHumidity = null;
                _temperatureWet = value;
                return this;
            }

            /// <summary>
            /// Clamping and the humidity conversions run here, inside the constructor, not in the
            /// setters.
            /// </summary>
            public MoistAirServices Build()
            {
                return new MoistAirServices(this);
            }
        }
    }
}
