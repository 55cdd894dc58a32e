namespace Velratia.Mollier
{
    using System;
    using Velratia.Mollier.Functions;

    /// <summary>
    /// An air state fixed by three stored values: dry-bulb temperature _t, absolute pressure _pabs
    /// and water content _x. Every other property is recalculated from these on each read, so
    /// reading several properties repeats the underlying iterations. Instances are created only
    /// through the builder.
    /// </summary>
    internal class MoistAirServices
    {
        #region Builder

        /// <summary>
        /// Initializes a new empty builder.
        /// </summary>
        /// <returns>Returns a new empty builder.</returns>
        public static MoistAirServicesBuilder Builder()
        {
            return new MoistAirServicesBuilder();
        }

        /// <summary>
        /// Initializes a new instance of the MoistAirServicesBuilder class with values copied from a MoistAirServices object.
        /// </summary>
        /// <param name="ma">The MoistAirServices object, from which the builder should have its values copied from.</param>
        /// <returns>Returns a builder with values copied from a MoistAirServices object.</returns>
        public static MoistAirServicesBuilder Builder(MoistAirServices ma)
        {
            return new MoistAirServicesBuilder(ma);
        }

        /// <summary>
        /// Initializes a new instance of the MoistAirServices class based on the provided builder.
        /// </summary>
        /// <param name="builder">The builder object from which to retrieve the values needed to initialize a new instance of <see cref="MoistAirServices"/>.</param>
        private MoistAirServices(MoistAirServicesBuilder builder)
        {
            // Initialize default values;
            if (builder.TemperatureDry.HasValue)
            {
                // Temperature and pressure are assigned before any humidity input is resolved,
                // because the saturation limit xs used below reads both.
                this._t = (double)builder.TemperatureDry;
            }
            else
            {
                throw new ArgumentException("Must specify t");
            }

            // An explicit pressure wins over altitude. The builder setters clear one when the
            // other is set, so normally only one of them is present.
            if (builder.AbsolutePressure.HasValue)
            {
                this._pabs = (double)builder.AbsolutePressure;
            }
            else if (builder.AltitudeAboveSea.HasValue)
            {
                // An altitude outside the table, which runs from -500 m to 10000 m inclusive,
                // yields 101325 Pa rather than an error.
                this._pabs = Atmosphere.BarometricPressure((double)builder.AltitudeAboveSea);
            }
            else
            {
                throw new ArgumentException("Must specify either Pabs or Altitude");
            }

            // Overwrite default values with given values, in order of increasing precedence
            if (builder.SpecificHumidity.HasValue)
            {
                // The humidity inputs are tried in this order and the first one present returns.
                // So x beats Phi, which beats twb, then h, then wet density, then dry density. An
                // x above saturation at this t and pressure is capped to xs.
                this._x = (double)builder.SpecificHumidity > this.xs ? this.xs : (double)builder.SpecificHumidity;
                return;
            }

            if (builder.RelativeHumidity.HasValue)
            {
                // Phi = 1 reproduces xs exactly.
                this._x = Psychro.xtphi(this._t, (double)builder.RelativeHumidity, this._pabs);
                return;
            }

            if (builder.TemperatureWet.HasValue)
            {
                // Psychro.xtv bisects x between 0 and xs, so the result lies in that range.
                this._x = Psychro.xtv(this._t, (double)builder.TemperatureWet, this.Pabs);
                return;
            }

            if (builder.EnthalpyDry.HasValue)
            {
                // This is the direct inverse of the formula behind h, so reading h back returns
                // the given enthalpy.
                this._x = Psychro.xht2((double)builder.EnthalpyDry, this._t);
                return;
            }

            if (builder.DensityWet.HasValue)
            {
                // A builder on which no humidity setter was called still reaches this branch,
                // because its default constructor preloads a wet density of 1.2 kg/m3.
                this._x = this.WaterContentByWetDensity((double)builder.DensityWet);
                return;
            }

            if (builder.DensityDry.HasValue)
            {
                this._x = this.WaterContentByDryDensity((double)builder.DensityDry);
                return;
            }

            throw new ArgumentException("Must specify either x, Phi, twb, h, Density or DensityD");
        }

        /// <summary>
        /// Bisection for the x at which the mixture density (1 + x) / vtx equals the target. That
        /// density falls as x rises, because the 1.6078 factor in vtx exceeds 1. The dry value is
        /// therefore the upper bound and the saturated value the lower bound. Example at 20 °C and
        /// 101325 Pa: about 1.204 kg/m3 dry and 1.194 kg/m3 saturated, so the builder default of
        /// 1.2 lies inside.
        /// </summary>
        private double WaterContentByWetDensity(double density)
        {
            double tryX, moistAirWetDensity;

            long j = 0;
            double curxmin = 0.0;
            double curxmax = this.xs;

            double moistAirWetDensityToFind = density; // density of mixture to calculate state point.

            // Iteration goes:
            // Test the max 
            // Test the min 
            // Test half way, (min+max)/2, and keep halving the remaining interval
            //
            // Because of this we can ignore density < min or > max)

            double draugoptions = 1.0 / Psychro.vtx(this._t, curxmin, this._pabs); // Density of dry air.
            double draakoptions = (1.0 + curxmax) / Psychro.vtx(this._t, curxmax, this._pabs); // Density at saturation.

            // Targets outside the range are clamped to the matching end instead of iterating.
            // Below the saturated density gives xs; above the dry density gives 0.
            if (moistAirWetDensityToFind < draakoptions)
            {
                return curxmax;
            }

            if (moistAirWetDensityToFind > draugoptions)
            {
                return curxmin;
            }

            // Do { } until difference factor
            do
            {
                // The loop stops when the relative density error falls to 1e-5 or after 10001
                // passes. The last midpoint is returned either way.
                j += 1;
                tryX = (curxmin + curxmax) * 0.5; // middle
                moistAirWetDensity = 1.0 / Psychro.vtx(this._t, tryX, this._pabs); // density of x (middle)
                // A target below the midpoint density means more water is needed, so the lower
                // bound moves up.
                if (moistAirWetDensityToFind < moistAirWetDensity * (1.0 + tryX))
                {
                    curxmin = tryX;
                }
                else
                {
                    curxmax = tryX;
                }
            } while (j <= 10000 && Math.Abs((moistAirWetDensityToFind - (moistAirWetDensity * (1.0 + tryX))) / moistAirWetDensityToFind) > 1E-5);

            return tryX;
        }

        /// <summary>
        /// Same bounds logic for dry-air density 1 / vtx, which also falls as x rises. Targets out
        /// of range are clamped to xs or 0. Targets inside are solved in closed form by xtDensity.
        /// </summary>
        private double WaterContentByDryDensity(double density)
        {
            double moistAirWetDensityToFind, draugoptions, draakoptions;
            double xmax = this.xs;
            moistAirWetDensityToFind = density;
            draugoptions = 1.0 / Psychro.vtx(this._t, 0.0, this._pabs);
            draakoptions = 1.0 / Psychro.vtx(this._t, xmax, this._pabs);

            if (moistAirWetDensityToFind < draakoptions)
            {
                return xmax;
            }
    
            if (moistAirWetDensityToFind > draugoptions)
            {
                return 0.0;
            }

            return Psychro.xtDensity(this._t, moistAirWetDensityToFind, this._pabs);
        }
        #endregion Builder

        #region Methods

        /// <summary>
        /// Gets the barometric height (in meters), for a given air pressure (in Pascal).
        /// </summary>
        /// <param name="absolutePressure">The absolute pressure, from which to estimate the the barometric height.</param>
        /// <returns>Returns the estimated barometric height (in meters).</returns>
        public static double get_Altitude(double absolutePressure)
        {
            // Pressures above the -500 m row, or at or below the 10000 m row, give 0 m.
            return Atmosphere.Alt(absolutePressure);
        }

        /// <summary>
        /// Gets the saturation pressure (in Pascal), for a given temperature.
        /// </summary>
        /// <param name="temperature">The temperature.</param>
        /// <returns>Returns the saturation pressure.</returns>
        public static double get_Pws(double temperature)
        {
            return Psychro.psw(temperature);
        }

        /// <summary>
        /// Gets the saturation temperature (in celcius), for a given air pressure.
        /// </summary>
        /// <param name="absolutePressure">The air pressure.</param>
        /// <returns>Returns the saturation temperature (in celcius).</returns>
        public static double get_tws(double absolutePressure)
        {
            // Returns the temperature at which saturation pressure equals the given pressure,
            // found by bisection. At 101325 Pa this is close to 100 °C.
            return Psychro.tsw(absolutePressure);
        }

        /// <summary>
        /// Enthalpy change from heating or cooling at constant water content; positive when tin is
        /// above tout. Each state caps xin at its own saturation value. If xin exceeds saturation
        /// at tout, the second state therefore holds less water than the first.
        /// </summary>
        public static double TotalDeltaH(double pabs, double tin, double xin, double tout)
        {
            MoistAirServices ma1 = MoistAirServices.Builder().t(tin).Pabs(pabs).x(xin).Build();
            MoistAirServices ma2 = MoistAirServices.Builder().t(tout).Pabs(pabs).x(xin).Build();
            return ma1.h - ma2.h;
        }
        public static double get_tthx(double ah, double ax)
        {
            // Returns the temperature that reproduces enthalpy ah at water content ax under htx2.
            return Psychro.thx(ah, ax);
        }

        public static double get_xht2(double h, double t)
        {
            // Inverse of htx2 for x, with no saturation cap.
            return Psychro.xht2(h, t);
        }
        #endregion Methods
        #region Data

        private double _t;

        private double _x;

        private double _pabs;

        #endregion Data
        #region Properties

        /// <summary>
        /// Gets the barometric height (in meters), from the estimated air pressure.
        /// </summary>
        public double Altitude
        {
            get
            {
                // Uses the same table lookup as get_Altitude, so a pressure outside the table
                // reads as 0 m.
                return Atmosphere.Alt(this._pabs);
            }
        }

        /// <summary>
        /// Gets the heat capacity (in Jkg?C).
        /// </summary>
        public double cpt
        {
            get
            {
                // Water beyond saturation is counted as ice or liquid. In that case a temperature
                // outside -50 to 100 °C yields -999.
                return Psychro.cptot(this._t, this._x, this._pabs);
            }
        }

        /// <summary>
        /// Gets the density of dry air (in kg/m3).
        /// </summary>
        public double DensityD
        {
            get
            {
                // Mass of dry air per cubic metre of mixture, since vtx is volume per kilogram of
                // dry air. Density adds the water on top.
                return 1.0 / Psychro.vtx(this._t, this._x, this._pabs);
            }
        }

        /// <summary>
        /// Gets the enthalpy (in J/kg).
        /// </summary>
        public double h
        {
            get
            {
                // Uses htx2, which has no condensate term, so h and x round-trip through xht2 and
                // thx.
                return Psychro.htx2(this._t, this._x);
            }
        }

        /// <summary>
        /// Gets the absolute pressure (in Pascal). 
        /// </summary>
        public double Pabs
        {
            get
            {
                return this._pabs;
            }
        }

        /// <summary>
        /// Gets the relative humidity (MoistAir belongs to interval [0;1]).
        /// </summary>
        public double Phi
        {
            get
            {
                // Ratio of vapour partial pressure to saturation pressure; it is not limited to 1
                // here. Example: 20 °C and x = 0.01 at 101325 Pa gives about 1603 / 2339 ≈ 0.69.
                return Psychro.phitx(this._t, this._x, this._pabs);
            }
        }

        /// <summary>
        /// Gets the temperature (in celcius).
        /// </summary>
        public double t
        {
            get
            {
                return this._t;
            }
        }

        /// <summary>
        /// Gets the dew point temperature (in celcius).
        /// </summary>
        public double tD
        {
            get
            {
                // Water contents below 1e-6 report a fixed -50 °C.
                return Psychro.tdp(this._x, this._pabs);
            }
        }

        /// <summary>
        /// Gets the wet bulb temperature (in celcius).
        /// </summary>
        public double twb
        {
            get
            {
                // wbt bisects between -60 °C and t, so the result lies in that range.
                return Psychro.wbt(this._t, this._x, this._pabs);
            }
        }

        /// <summary>
        /// Gets the saturation temperature (in celcius).
        /// </summary>
        public double tws
        {
            get
            {
                // Depends only on pressure, not on this state's temperature or humidity.
                return Psychro.tsw(this.Pabs);
            }
        }

        /// <summary>
        /// Gets the water content (in kg/kg). 
        /// The sum of water and dry air in moist air.
        /// </summary>
        public double x
        {
            get
            {
                return this._x;
            }
        }

        #region Calculated properties

        /// <summary>
        /// Gets the mass of water content at saturation (in kg).
        /// </summary>
        public double xs
        {
            get
            {
                // Recomputed on every read. Example: 20 °C at 101325 Pa gives 0.62198 × 2339 /
                // 98986 ≈ 0.0147.
                return Psychro.xtphi(this._t, 1.0, this._pabs);
            }
        }

        /// <summary>
        /// Gets the mass of water content at saturation (in kg), for a relative humidity at 95%.
        /// </summary>
        public double xs95
        {
            get
            {
                // Same formula at Phi = 0.95, so slightly below xs.
                return Psychro.xtphi(this._t, 0.95, this._pabs);
            }
        }

        /// <summary>
        /// Gets the temperature, saturation equilibrium (in celsius), relative humidity 100%.
        /// </summary>
        public double tsh
        {
            get
            {
                // Temperature at which saturated air carries this state's enthalpy. It is searched
                // between -50 °C and tws.
                return Psychro.tmttn(this.h, this.Pabs);
            }
        }

        /// <summary>
        /// Gets the water content (in kg/kg).
        /// </summary>
        public double xw
        {
            get
            {
                // Saturated water content at the wet-bulb temperature, the point Psychro.Evaporate
                // moves toward.
                return Velratia.Mollier.Functions.Psychro.xpw(Psychro.psw(this.twb), this.Pabs);
            }
        }
        /// <summary>
        /// Gets the enthalpy (in J/kg).
        /// </summary>
        public double hw
        {
            get
            {
                // Enthalpy at that saturated wet-bulb point. twb is evaluated twice: once here and
                // once inside xw.
                return Velratia.Mollier.Functions.Psychro.htx2(this.twb, this.xw);
            }
        }

        public double tthx
        {
            get
            {
                // Temperature recovered from h and x. It matches t to within the 0.001 step
                // tolerance of thx.
                return Psychro.thx(this.h, _x);
            }
        }

        /// <summary>
        /// Gets the saturation pressure (in Pascal).
        /// </summary>
        public double Pws
        {
            get
            {
                return Psychro.psw(this._t);
            }
        }

        /// <summary>
        /// The density (in kg/m3).
        /// </summary>
        public double Density
        {
            get
            {
                // Total mass per cubic metre: dry air plus x kilograms of water for each kilogram
                // of it.
                return this.DensityD * (1 + this._x);
            }
        }


        #endregion Calculated properties
        #endregion Properties
        #region Nested Types

        /// <summary>
        /// Provides a builder class for constructing instances of the MoistAirServices class.
        /// </summary>
        public class MoistAirServicesBuilder
        {
            #region Constructor, Initializers

            /// <summary>
            /// Initializes a new empty instance of the MoistAirServicesBuilder class.
            /// </summary>
            public MoistAirServicesBuilder()
            {
                // Default values are provided at room temperature, normal sea-level pressure and 
                // a density equal to 1.2kg/m3 of humid air.
                this._temperatureDry = (double?)20.0;
                this._absolutePressure = (double?)101325;
                // Build falls back on this wet density when no humidity setter is called.
                // _waterContentSet stays false, so any one humidity setter may still replace it.
                this._densityWet = 1.2;
            }

            /// <summary>
            /// Initializes a new instance of the MoistAirServicesBuilder class with values copied from a MoistAirServices object.
            /// </summary>
            /// <param name="ma">The MoistAirServices object, from which the builder should have its values copied from.</param>
            public MoistAirServicesBuilder(MoistAirServices ma)
            {
                if (null == ma)
                {
                    throw new ArgumentNullException(nameof(ma));
                }

                // Only t, Pabs and x are copied; the altitude is already reflected in the stored
                // pressure. The flag stays false, so one humidity setter may still replace the
                // copied x.
                this._temperatureDry = ma.t;
                this._absolutePressure = ma.Pabs;
                this._specificHumidity = ma.x;
            }

            #endregion Constructor, Initializers
            #region Fields

            private double? _temperatureDry;
            private double? _absolutePressure;
            private double? _altitudeAboveSea;
            private double? _specificHumidity;
            private double? _densityWet;
            private double? _densityDry;
            private double? _enthalpyDry;
            private double? _relativeHumidity;
            private double? _temperatureWet;

            /// <summary>
            /// Set by x, Density, DensityD and twb. Once it is set, every humidity setter throws. h
            /// and Phi check the flag but do not set it, so a later humidity setter still replaces
            /// their value.
            /// </summary>
            private bool _waterContentSet;


            #endregion Fields
            #region Methods

            /// <summary>
            /// Sets the dry bulb temperature (in celsius).
            /// </summary>
            /// <returns>Returns the builder instance.</returns>
            public MoistAirServicesBuilder t(double value)
            {
                this._temperatureDry = value;
                return this;
            }

            /// <summary>
            /// Sets the air pressure (in Pascal), and removes any Altitude set.
            /// </summary>
            /// <returns>Returns the builder instance.</returns>
            public MoistAirServicesBuilder Pabs(double value)
            {
                // Pressure and altitude exclude each other; the last one set wins.
                this._absolutePressure = value;
                this._altitudeAboveSea = null;
                return this;
            }
            /// <summary>
            /// Sets the altitude above sea (in meters), and removes any Pabs set.
            /// </summary>
            /// <returns>Returns the builder instance.</returns>
            public MoistAirServicesBuilder Altitude(double value)
            {
                this._absolutePressure = null;
                this._altitudeAboveSea = value;
                return this;
            }

            /// <summary>
            /// Sets the specific humidity (in kg/kg).
            /// </summary>
            /// <returns>Returns the builder instance.</returns>
            public MoistAirServicesBuilder x(double value)
            {
                // Each humidity setter clears all other humidity inputs, so Build sees only the
                // latest one.
                if (this._waterContentSet)
                {
                    throw new ArgumentException("MoistAirService does not currently support multiple water content values (x)");
                }

                this._waterContentSet = true;
                this._specificHumidity = value;
                this._densityWet = null;
                this._densityDry = null;
                this._enthalpyDry = null;
                this._relativeHumidity = null;
                this._temperatureWet = null;
                return this;
            }


            /// <summary>
            /// Sets the density of the moist air (in kg/m3).
            /// </summary>
            /// <returns>Returns the builder instance.</returns>
            public MoistAirServicesBuilder Density(double value)
            {
                if (this._waterContentSet)
                {
                    throw new ArgumentException("MoistAirService does not currently support multiple water content values (density)");
                }

                this._waterContentSet = true;
                this._specificHumidity = null;
                this._densityWet = value;
                this._densityDry = null;
                this._enthalpyDry = null;
                this._relativeHumidity = null;
                this._temperatureWet = null;
                return this;
            }

            /// <summary>
            /// Sets the density of dry air (in kg/m3).
            /// </summary>
            /// <returns>Returns the builder instance.</returns>
            public MoistAirServicesBuilder DensityD(double value)
            {
                if (this._waterContentSet)
                {
                    throw new ArgumentException("MoistAirService does not currently support multiple water content values (densityD)");
                }

                this._waterContentSet = true;
                this._specificHumidity = null;
                this._densityWet = null;
                this._densityDry = value;
                this._enthalpyDry = null;
                this._relativeHumidity = null;
                this._temperatureWet = null;
                return this;
            }

            /// <summary>
            /// Sets the enthalpy (in J/kg). The relative humidity in 100%.
            /// </summary>
            /// <returns>Returns the builder instance.</returns>
            public MoistAirServicesBuilder h(double value)
            {
                // Unlike x, Density, DensityD and twb, this setter leaves _waterContentSet
                // unchanged.
                if (this._waterContentSet)
                {
                    throw new ArgumentException("MoistAirService does not currently support multiple water content values (h)");
                }

                this._specificHumidity = null;
                this._densityWet = null;
                this._densityDry = null;
                this._enthalpyDry = value;
                this._relativeHumidity = null;
                this._temperatureWet = null;
                return this;
            }

            /// <summary>
            /// Sets the relative humidity (in [0,1] interval).
            /// </summary>
            /// <returns>Returns the builder instance.</returns>
            public MoistAirServicesBuilder Phi(double value)
            {
                // Like h, this setter leaves _waterContentSet unchanged.
                if (this._waterContentSet)
                {
                    throw new ArgumentException("MoistAirService does not currently support multiple water content values (phi)");
                }

                this._specificHumidity = null;
                this._densityWet = null;
                this._densityDry = null;
                this._enthalpyDry = null;
                this._relativeHumidity = value;
                this._temperatureWet = null;
                return this;
            }

            /// <summary>
            /// Sets the wet bulb temperature (in celsius).
            /// </summary>
            /// <returns>Returns the builder instance.</returns>
            public MoistAirServicesBuilder twb(double value)
            {
                if (this._waterContentSet)
                {
                    throw new ArgumentException("MoistAirService does not currently support multiple water content values (twb)");
                }

                this._waterContentSet = true;
                this._specificHumidity = null;
                this._densityWet = null;
                this._densityDry = null;
                this._enthalpyDry = null;
                this._relativeHumidity = null;
                this._temperatureWet = value;
                return this;
            }

            /// <summary>
            /// Creates a new instance of the MoistAirServices class.
            /// </summary>
            /// <returns>Returns a new instance of the MoistAirServices class.</returns>
            public MoistAirServices Build()
            {
                // The constructor throws ArgumentException when temperature, pressure and
                // altitude, or every humidity input is missing.
                return new MoistAirServices(this);
            }
            #endregion Methods
            #region Properties

            /// <summary>
            /// Gets the dry bulb temperature (in celsius).
            /// </summary>
            internal double? TemperatureDry
            {
                get
                {
                    return this._temperatureDry;
                }
            }

            /// <summary>
            /// The air pressure (in Pascal).
            /// </summary>
            internal double? AbsolutePressure
            {
                get
                {
                    return this._absolutePressure;
                }
            }

            /// <summary>
            /// Gets the alitude above sea (in meters).
            /// </summary>
            internal double? AltitudeAboveSea
            {
                get
                {
                    return this._altitudeAboveSea;
                }
            }

            /// <summary>
            /// The specific humidity (in kg/kg).
            /// </summary>
            internal double? SpecificHumidity
            {
                get
                {
                    return this._specificHumidity;
                }
            }

            /// <summary>
            /// Gets the wet density of the moist air (in kg/m3).
            /// </summary>
            internal double? DensityWet
            {
                get
                {
                    return this._densityWet;
                }
            }

            /// <summary>
            /// Gets the density of dry air (in kg/m3).
            /// </summary>
            internal double? DensityDry
            {
                get
                {
                    return this._densityDry;
                }
            }

            /// <summary>
            /// Gets the enthalpy (in J/kg), at 100% relative humidity.
            /// </summary>
            internal double? EnthalpyDry
            {
                get
                {
                    return this._enthalpyDry;
                }
            }

            /// <summary>
            /// Gets the relative humidity, belongs to interval [0,1].
            /// </summary>
            internal double? RelativeHumidity
            {
                get
                {
                    return this._relativeHumidity;
                }
            }

            /// <summary>
            /// Gets the wet bulb temperature (in celsius).
            /// </summary>
            internal double? TemperatureWet
            {
                get
                {
                    return this._temperatureWet;
                }
            }

            #endregion Properties

        }
        #endregion Nested Types
    }
}
