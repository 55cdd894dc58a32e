using System;

namespace Velratia.Mollier.Functions
{
    /// <summary>
    /// Psychrometric functions for moist air.
    /// </summary>
    internal static class Psychro
    {
        #region Constants

        /// <summary>
        /// Turns vapour partial pressure into kg water per kg dry air. The 1.6078 factor in vtx is
        /// its reciprocal.
        /// </summary>
        const double MOLAR_MIXTURE_RATIO = 0.62198;

        #endregion Constants
        #region Methods

        /// <summary>
        /// Related change of temperature, when humid air is cooled or heated to reach saturation.
        /// </summary>
        /// <param name="t">The temperature (in celcius).</param>
        /// <param name="tv">The wet wet temperature (in celcius).</param>
        /// <param name="Pt">The air pressure (in Pascal).</param>
        /// <returns>
        /// Return code:
        /// If value less than 0, cooling is needed.
        /// If value is 0, there is no change because saturation is already achieved.
        /// If value is larger than 0, heating is needed.
        /// </returns>
        public static double chttv(double t, double tv, double Pt)
        {
            // Returns -1, 0 or 1 as a double. tv below the wet bulb of bone-dry air at t gives -1.
            // tv above tsw(Pt) or above t gives 1. Anything else gives 0.
            double chttv = default(double);
            try
            {
                if (tv < wbt(t, 0, Pt)) // The wet bulb will always lie on or below the dry bulb
                {
                    chttv = -1;
                }
                else
                {
                    double tmpval = double.NaN;
                    tmpval = tsw(Pt);
                    if (tv > tmpval)
                    {
                        chttv = 1;
                    }
                    else if (tv > t)
                    {
                        chttv = 1;
                    }
                    else
                    {
                        chttv = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                throw new ArgumentException(String.Format("t: {0}, tv: {1}, Pt {2}", t, tv, Pt), ex);
            }
            return chttv;
        }

        /// <summary>
        /// Specific heat capacity of water (in J/kg?C).
        /// </summary>
        /// <param name="t">The temperature (in celcius).</param>
        /// <returns>Returns the specific heat capacity of water (in J/kg?C).</returns>
        public static double ci(double t)
        {
            double ci = 0;
            try
            {

                // Callers in this file use it only from -50 to 0 °C, for water beyond saturation.
                // ci(0) = 2.108.
                ci = 2.108 + 0.00371 * t + 0.000000774 * Math.Pow(t, 2);
            }
            catch (Exception ex)
            {
                throw new ArgumentException(String.Format("t: {0}", t), ex);
            }
            return ci;
        }

        /// <summary>
        /// Checks cooling or heating of humid air, to reach a given state (h).
        /// </summary>
        /// <param name="t">The temperatue (in celcius).</param>
        /// <param name="h">The enthalppy (in J/kg).</param>
        /// <param name="Pt">The air pressure (in Pascal).</param>
        /// <returns>Returns the chh return code.</returns>
        public static int chth(double t, double h, double Pt)
        {
            int chth = 0;
            try
            {
                chth = 0;
                // 1.006 × t approximates the enthalpy of dry air at t. An h below it gives -1.
                double Drakals = 1.006 * t;
                if (h < Drakals)
                {
                    chth = -1;
                }
                else if (psw(t) > 0.9999 * Pt)
                {
                    // A psw at or near Pt would make the saturated enthalpy divide by nearly zero,
                    // so 0 is returned without computing it.
                    chth = 0;
                }
                else
                {
                    // An h above the saturated enthalpy at t gives 1; otherwise chth stays 0.
                    double EnthalpyHmttn = hmttn(t, Pt);
                    if (h > EnthalpyHmttn)
                    {
                        chth = 1;
                    }
                }
            }
            catch (Exception ex)
            {
                throw new ArgumentException(String.Format("t: {0},h: {1},Pt: {2}", t, h, Pt), ex);
            }
            return chth;
        }

        /// <summary>
        /// The dry air specific heat capacity (from t).
        /// </summary>
        public static double cpa(double t)
        {
            double cpa = 0;
            try
            {
                // Example: cpa(20) ≈ 1.00534.
                cpa = 1.005 + (0.000000135) * Math.Pow(t + 30.0, 2);
            }
            catch (Exception ex)
            {
                throw new ArgumentException(String.Format("t: {0}", t), ex);
            }
            return cpa;
        }

        /// <summary>
        /// Returns the specic heat capacity of humid air.
        /// </summary>
        /// <param name="t">The temperature (in celcius).</param>
        /// <param name="x">The water content.</param>
        /// <param name="Pt">The air-pressure.</param>
        /// <returns>Returns the specifc heat capacity of humid air.</returns>
        public static double cptot(double t, double x, double Pt)
        {
            double cptot = 0;
            try
            {
                double psw_t = psw(t);
                // At or above the boiling point xpw would divide by zero or turn negative, so
                // saturation is not considered.
                if (psw_t >= Pt)
                {
                    cptot = cpa(t) + x * cpw(t);
                }
                else
                {
                    double xpwResult = xpw(psw_t, Pt);
                    // At or below saturation, all water is vapour.
                    if (x <= xpwResult)
                    {
                        cptot = cpa(t) + x * cpw(t);
                    }
                    else if (t >= -50 && t <= 0)
                    {
                        // Water beyond saturation is counted as ice at ci(t).
                        cptot = cpa(t) + xpwResult * cpw(t) + (x - xpwResult) * ci(t);
                    }
                    else if (t > 0 && t <= 100)
                    {
                        // Water beyond saturation is counted as liquid at 4.186.
                        cptot = cpa(t) + xpwResult * cpw(t) + (x - xpwResult) * 4.186;
                    }
                    else
                    {
                        // -999 marks a temperature outside both ranges when x is above saturation.
                        // No exception is raised.
                        cptot = -999;
                    }
                }
            }
            catch (Exception ex)
            {
                throw new ArgumentException(String.Format("t: {0}, x: {1}, Pt: {2}", t, x, Pt), ex);
            }
            return cptot;
        }

        /// <summary>
        /// Calculates the specic heat capacity (from t).
        /// </summary>
        /// <param name="t">The temperature (in celcius).</param>
        /// <returns>Returns the specific heat capacity.</returns>
        public static double cpw(double t)
        {
            double cpw = 0;
            try
            {
                // Example: cpw(20) ≈ 1.8604.
                cpw = 1.8584 + 0.0094 * (t / 100) + 0.00373 * Math.Pow(t / 100.0, 2.0);
            }
            catch (Exception ex)
            {
                throw new ArgumentException(String.Format("t: {0}", t), ex);
            }
            return cpw;
        }

        public static double dsa(double t, double x, double Pt)
        {
            double dsa = 0;
            try
            {
                // Same quantity as MoistAirServices.DensityD: dry-air mass per m3 of mixture.
                dsa = 1.0 / vtx(t, x, Pt);
            }
            catch (Exception ex)
            {
                throw new ArgumentException(String.Format("t: {0}, x: {1}, Pt: {2}", t, x, Pt), ex);
            }
            return dsa;
        }

        /// <summary>
        /// A method, that calculates the entalpy and humidity of a kind of air, that evaporates itself in water.
        /// </summary>
        /// <param name="eta">The coefficient of efficiency (eta) that goes from zero to 100 percent.</param>
        /// <param name="Pt">The air-pressure.</param>
        /// <param name="t1">The air temperature (in celcius) at the in-state, air evaporates itself in water.</param>
        /// <param name="x1">The water content at the in-state, air evaporates itself in water.</param>
        /// <param name="h1">The enthalpy  (in J/kg) at the in-state, air evaporates itself in water.</param>
        /// <param name="fi1">The relative humidity field at the in-state, air evaporates itself in water.</param>
        /// <param name="tw">The wet bulb temperature (in celcius) at the in-state, air evaporates itself in water.</param>
        /// <param name="t2">The air temperature (in celcius) at the out-state, air evaporates itself in water.</param>
        /// <param name="x2">The water content at the out-state, air evaporates itself in water.</param>
        /// <param name="h2">The enthalpy (in J/kg) at the out-state, air evaporates itself in water.</param>
        /// <param name="fi2">The relative humidity field at the out-state, air evaporates itself in water.</param>
        /// <returns>Returns the air evaporation return code.</returns>
        public static int Evaporate(double eta,
                                    double Pt,
                                    double t1,
                                    double x1,
                                    double h1,
                                    double fi1,
                                    double tw,
                                    ref double t2,
                                    ref double x2,
                                    ref double h2,
                                    ref double fi2)
        {
            // Moves the in-state a fraction eta of the way, linearly in x and h, toward saturation
            // at its wet-bulb temperature. eta = 0 keeps the in-state; eta = 1 lands on the
            // saturated wet-bulb point. The result is -1 when x1 is negative or fi1 exceeds 1.
            // fi1, h1 and tw are recomputed from t1 and x1, so the values passed for them are
            // ignored.
            int Evaporate = 0;
            try
            {
                Evaporate = 0;
                fi1 = phitx(t1, x1, Pt);
                double xpwResult;
                if ((x1 >= 0) & (fi1 <= 1))
                {
                    double htx2Result;
                    h1 = htx2(t1, x1);
                    tw = wbt(t1, x1, Pt);
                    xpwResult = xpw(psw(tw), Pt);
                    htx2Result = htx2(tw, xpwResult);
                    x2 = x1 + (eta * (xpwResult - x1));
                    h2 = h1 + (eta * (htx2Result - h1));
                    t2 = thx(h2, x2);
                    fi2 = phitx(t2, x2, Pt);
                }
                else
                {
                    Evaporate = -1;
                }

            }
            catch (Exception ex)
            {
                throw new ArgumentException(String.Format("eta: {0}, Pt: {1}, t1: {2}, x1 {3},h1 {4}, fi1 {5}, tw {6}, t2 {7}, x2 {8}, h2 {9}, fi2 {10}" + eta.ToString(), Pt, t1, x1, h1, fi1, tw, t2, x2, h2, fi2), ex);
            }
            return Evaporate;
        }

        /// <summary>
        /// Residual for the wet-bulb searches. It compares air of enthalpy h and water x, brought
        /// to saturation at t by adding water at t, against the saturated enthalpy hs. It is zero
        /// at the wet-bulb temperature and positive when t is below it.
        /// </summary>
        public static double ftst(double h, double t, double x, double Pt)
        {
            double ftst = 0;
            try
            {
                double xs;
                double hs;
                double cii = 0;

                xs = xpw(psw(t), Pt);
                hs = htx(t, xs, xs);
                // Added water enters with the -333.4 term at or below 0 °C and as liquid above.
                // For t outside these two ranges cii stays 0.
                if ((t >= -50) && (t <= 0))
                {
                    cii = -333.4 + ci(t) * t;
                }

                if ((t > 0) && (t < 100))
                {
                    cii = 4.186 * t;
                }

                ftst = h + ((xs - x) * cii) - hs;
            }
            catch (Exception ex)
            {
                throw new ArgumentException(String.Format("h: {0}, t: {1}, x: {2}, Pt {3}", h, t, x, Pt), ex);
            }
            return ftst;
        }

        public static double hmttn(double t, double Pt)
        {
            double hmttn = 0;
            try
            {
                double xpwResult;
                // Enthalpy of saturated air at t. psw(t) must stay below Pt.
                xpwResult = xpw(psw(t), Pt);
                hmttn = htx(t, xpwResult, xpwResult);
            }
            catch (Exception ex)
            {
                throw new ArgumentException(String.Format("t: {0}, Pt: {1}", t, Pt), ex);
            }
            return hmttn;
        }

        /// <summary>
        /// A method that returns the humid air enthalpy, based on temperature and water content.
        /// </summary>
        /// <param name="t">The temperature (in celcius).</param>
        /// <param name="x">The water content.</param>
        /// <param name="xs">The water content at saturation (relative humidity at 100%).</param>
        /// <returns>Returns the humid air enthalpy (in J/kg).</returns>
        public static double htx(double t, double x, double xs)
        {
            double htx = 0;
            double subsum = 0;
            try
            {
                double myX = x;
                // Up to 0.0001 kg/kg above xs still counts as pure vapour, so rounding near
                // saturation adds no condensate term.
                if (x <= xs + 0.0001)
                {
                    subsum = 0.0;
                }
                else
                {
                    if (t >= -50 && t <= 0)
                    {
                        // Below 0 °C the excess carries the negative 333.4 term less its sensible
                        // part, and vapour is capped at xs.
                        subsum = -1 * (myX - xs) * (333.4 - ci(t) * t);
                        myX = xs;
                    }

                    if (t > 0 && t <= 100)
                    {
                        // Above 0 °C the excess is liquid at 4.186 per kelvin. Outside -50 to 100
                        // °C the excess stays in myX and is treated as vapour.
                        subsum = (myX - xs) * 4.186 * t;
                        myX = xs;
                    }

                }
                htx = subsum + cpa(t) * t + myX * (2500.0 + cpw(t) * t);
            }
            catch (Exception ex)
            {
                throw new ArgumentException(String.Format("t: {0}, x: {1}, xs: {2}", t, x, xs), ex);
            }
            return htx;
        }

        /// <summary>
        /// A method that returns the humid air enthalpy, based on temperature and water content.
        /// </summary>
        /// <param name="t">The temperature (in celcius).</param>
        /// <param name="x">The water content.</param>
        /// <returns>Returns the humid air enthalpy (in J/kg).</returns>
        public static double htx2(double t, double x)
        {
            double htx2 = 0;
            try
            {
                // No saturation split, unlike htx. Example: htx2(20, 0.01) ≈ 1.00534 × 20 + 0.01 ×
                // (2500 + 1.8604 × 20) ≈ 20.11 + 25.37 ≈ 45.5.
                htx2 = cpa(t) * t + x * (2500.0 + cpw(t) * t);
            }
            catch (Exception ex)
            {
                throw new ArgumentException(String.Format("t: {0}, x: {1}", t, x), ex);
            }
            return htx2;
        }

        /// <summary>
        /// Calculates the relative humidity fi (MoistAir belongs to interval [0;1]).
        /// </summary>
        /// <param name="t">The temperature (in celcius).</param>
        /// <param name="x">The water content (in kg/kg).</param>
        /// <param name="Pt">The air pressure (in Pascal).</param>
        /// <returns>Returns the relative humidity (MoistAir belongs to interval [0;1]).</returns>
        public static double phitx(double t, double x, double Pt)
        {
            double phitx = 0;
            try
            {
                double psw_t = psw(t);
                // x × Pt / (0.62198 + x) is the vapour partial pressure. Example: x = 0.01 at
                // 101325 Pa gives about 1603 Pa.
                phitx = x * Pt / (MOLAR_MIXTURE_RATIO + x) / psw_t;
            }
            catch (Exception ex)
            {
                throw new ArgumentException(String.Format("t: {0}, x: {1}, Pt {2}", t, x, Pt), ex);
            }
            return phitx;
        }

        /// <summary>
        /// Returns the saturation pressure (in Pascal), for a given temperature (in celcius).
        /// </summary>
        /// <param name="t">The temperature (in celcius).</param>
        /// <returns>Returns the saturation pressure (in Pascal).</returns>
        public static double psw(double t)
        {
            double psw = 0;
            try
            {
                // Temperature in Kelvin (necessary for calculation)
                double T = t + 273.15;

                // Temperature below zero
                double ReturnValue;
                // A separate correlation applies at or below 0 °C; tstart splits its bracket at
                // the same temperature. Example: psw(20) ≈ 2339 Pa.
                if (t <= 0.0)
                {
                    ReturnValue =
                    -5674.5359 / T
                    + 6.3925247
                    - 0.009677843 * T
                    + 0.000000622157010 * Math.Pow(T, 2)
                    + 0.0000000020747825 * Math.Pow(T, 3)
                    - 0.0000000000009484024 * Math.Pow(T, 4)
                    + 4.16350190 * Math.Log(T);
                }
                // Temperature above zero                
                else
                {
                    ReturnValue =
                        -5800.2206 / T
                      + 1.3914993
                      - 0.048640239 * T
                      + 0.0000417647680 * Math.Pow(T, 2)
                      - 0.000000014452093 * Math.Pow(T, 3)
                      + 6.54596730 * Math.Log(T);
                }
                // Both branches compute ln(psw), so psw is always positive.
                psw = Math.Exp(ReturnValue);
            }
            catch (Exception ex)
            {
                throw new ArgumentException(String.Format("t: {0}", t), ex);
            }
            return psw;
        }

        /// <summary>
        /// Calculates the dew point temperature, based on the water content.
        /// </summary>
        /// <param name="x">The water content (in kg/kg).</param>
        /// <param name="Pt">The AP (in Pascal).</param>
        /// <returns>Returns the dew point temperature (in celcius).</returns>
        public static double tdp(double x, double Pt)
        {
            double tdp = 0;
            try
            {
                // A tiny or negative x would hand tsw a near-zero pressure, so -50 °C is returned
                // instead.
                if (x < 0.000001)
                {
                    tdp = -50;
                }
                else
                {
                    tdp = tsw(x * Pt / (MOLAR_MIXTURE_RATIO + x));
                }
            }
            catch (Exception ex)
            {
                throw new ArgumentException(String.Format("x: {0}, Pt: {1}", x, Pt), ex);
            }
            return tdp;
        }

        /// <summary>
        /// Calculates the temperature (in celcius), based on enthalpy and water content.
        /// </summary>
        /// <param name="h">The enthalpy (in J/kg).</param>
        /// <param name="x">The water content (in kg/kg).</param>
        /// <returns>Returns the temperature (in celcius).</returns>
        public static double thx(double h, double x)
        {
            double T, tekst;
            int i = 0;
            try
            {

                // The starting guess uses constant heat capacities; the loop then refines with
                // cpa(T) and cpw(T). It stops when T changes by less than 0.001 or after 100000
                // passes. This inverts htx2.
                T = (h - (x * 2500)) / (1.006 + 1.86 * x);
                do
                {
                    i += 1;
                    tekst = T;
                    T = (h - (x * 2500)) / (cpa(T) + cpw(T) * x);
                } while (!(i > 100000 | Math.Abs(T - tekst) < 0.001));
                return T;
            }
            catch (Exception ex)
            {
                throw new ArgumentException(String.Format("h: {0}, x: {1}", h, x), ex);
            }
        }

        /// <summary>
        /// Returns the saturation temperature (in celcius) for a given enthalpy, at 100% relative humidity.
        /// </summary>
        /// <param name="h">The enthalpy (in J/kg).</param>
        /// <param name="Pt">The AP (in Pascal).</param>
        /// <returns>Returns the saturation temperature (in celcius).</returns>
        public static double tmttn(double h, double Pt)
        {
            double tmttn = 0;
            try
            {
                double t = 0;
                double x = 0;

                // Phi = 1 searches along the saturation line; t and x are outputs.
                txphih(ref t, ref x, 1, h, Pt);
                tmttn = t;
            }
            catch (Exception ex)
            {
                throw new ArgumentException(String.Format("h: {0}, Pt: {1}", h, Pt), ex);
            }
            return tmttn;
        }

        /// <summary>
        /// Picks a bisection bracket for tsw. Pressures at or below psw(0) put the root in [-100,
        /// 0]; higher ones use [1e-7, 200]. Each bracket stays on one side of 0 °C, so psw keeps
        /// one branch during the search.
        /// </summary>
        private static void tstart(double p, ref double xL, ref double xR)
        {
            try
            {
                double pswOfZero = 0;
                pswOfZero = psw(pswOfZero);
                if (p <= pswOfZero)
                {
                    xL = -100;
                    xR = 0;
                }
                else
                {
                    xL = 0.0000001;
                    xR = 200;
                }
            }
            catch (Exception ex)
            {
                throw new ArgumentException(String.Format("p: {0}, xL: {1}, xR: {2}", p, xL, xR), ex);
            }
        }

        /// <summary>
        /// Saturation temperature
        /// </summary>
        /// <param name="p">The AP (in Pascal).</param>
        /// <returns>Returns the saturation temperature (in celcius).</returns>
        public static double tsw(double p)
        {
            double value;
            double x1 = 0;
            double x, xl = 0, xr = 0;
            try
            {
                // Zero pressure has no finite saturation temperature, so -1000000 is returned as a
                // marker.
                if (p == 0)
                {
                    return (-1000000);
                }

                tstart(p, ref xl, ref x1);
                x = (xl + x1) / 2;
                value = psw(x);
                // Bisection relies on psw rising with temperature. It stops at a bracket under
                // 1e-6 °C or an exact hit. Example: p ≈ 2339 Pa gives about 20 °C.
                while (Math.Abs(x1 - xl) > 0.000001)
                {

                    if (value - p == 0)
                    {
                        break;
                    }

                    if ((value - p) > 0)
                    {
                        x1 = x;
                    }
                    else
                    {
                        xl = x;
                    }

                    x = (xl + x1) / 2;
                    value = psw(x);
                }

                return x;
            }
            catch (Exception ex)
            {
                throw new ArgumentException(String.Format("p: {0}", p), ex);
            }
        }

        /// <summary>
        /// A method that finds the humid air temperature (t) and water content (x) for a given relative humidity (Phi) and enthalpy (h).
        /// </summary>
        /// <param name="t">The temperature (in celcius).</param>
        /// <param name="x">The water content (in kg/kg).</param>
        /// <param name="Phi">The relative humidity, belongs to interval [0;1].</param>
        /// <param name="h">The enthalpy (in J/kg).</param>
        /// <param name="Pt">The air-pressure (in Pascal).</param>
        public static void txphih(ref double t, ref double x, double Phi, double h, double Pt)
        {
            try
            {
                // Bisection on t between -50 °C and tsw(Pt), relying on enthalpy at fixed Phi
                // rising with t. Targets outside that span converge to an end of the bracket.
                double tl = -50;
                double tr = tsw(Pt);
                double tv = (tl + tr) / 2;
                double hv;
                double xv = xtphi(tv, Phi, Pt);
                // htx gets the true saturation content, so Phi above 1 counts the excess as
                // condensate.
                hv = htx(tv, xv, xpw(psw(tv), Pt));

                while (Math.Abs(tr - tl) > 0.000001)
                {
                    if (hv - h == 0)
                    {
                        break;
                    }
                    else if (hv - h > 0)
                    {
                        tr = tv;
                    }
                    else
                    {
                        tl = tv;
                    }

                    tv = (tr + tl) / 2;
                    xv = xtphi(tv, Phi, Pt);
                    hv = htx(tv, xv, xpw(psw(tv), Pt));
                }
                x = xv;
                t = tv;
            }
            catch (Exception ex)
            {
                throw new ArgumentException(String.Format("t: {0},x: {1}, Phi: {2}, h: {3}, Pt {4}:", t, x, Phi, h, Pt), ex);
            }
        }

        /// <summary>
        /// A method that returns the humid air specific volume (m3/kg DA).
        /// </summary>
        /// <param name="t">The temperature (in celcius).</param>
        /// <param name="x">The water content (in kg/kg).</param>
        /// <param name="Pt">The AP (in Pascal).</param>
        public static double vtx(double t, double x, double Pt)
        {
            double vtx = 0;
            try
            {
                // Volume per kilogram of dry air. Example: vtx(20, 0, 101325) ≈ 0.8305 m3/kg. The
                // 1.6078 factor is 1 / 0.62198.
                vtx = 287.055 * (t + 273.15) * (1.0 + 1.6078 * x) / Pt;
            }
            catch (Exception ex)
            {
                throw new ArgumentException(String.Format("t: {0}, x: {1}, pt: {2}", t, x, Pt), ex);
            }
            return vtx;
        }

        /// <summary>
        /// Returns the wet bulb temperature zero if water content is lower than the saturation water content (relative humidity less than 100%).
        /// </summary>
        /// <param name="t">The temperature (in celcius).</param>
        /// <param name="x">The water content (in kg/kg).</param>
        /// <param name="Pt">The air-pressure (in Pascal).</param>
        /// <returns>Returns the wet bulb temperature (in celcius).</returns>
        public static double wbt(double t, double x, double Pt)
        {
            double wbt = 0;
            try
            {
                double xpwResult;
                xpwResult = xpw(psw(t), Pt);
                // h comes from htx, so water beyond saturation counts as condensate.
                double h = htx(t, x, xpwResult);
                double tl = -60;
                double tr = t;
                double tv = (tl + tr) / 2;
                double ftstResult;
                ftstResult = ftst(h, tv, x, Pt);
                // Are we within an acceptable range from 0?
                while (Math.Abs(tr - tl) > 0.000001 & !(ftstResult == 0))
                {
                    // A positive residual means tv is below the wet bulb, so the lower bound moves
                    // up.
                    if (ftstResult > 0)
                    {
                        tl = tv;
                    }
                    else
                    {
                        tr = tv;
                    }
                    tv = (tl + tr) / 2;
                    ftstResult = ftst(h, tv, x, Pt);
                }
                wbt = tv;
            }
            catch (Exception ex)
            {
                throw new ArgumentException(String.Format("t: {0}, x: {1}, Pt: {2}", t, x, Pt), ex);
            }
            return wbt;
        }

        /// <summary>
        /// Returns the water content, based on enthalpy and temperature.
        /// </summary>
        /// <param name="h">The enthalpy (in J/kg).</param>
        /// <param name="t">The temperature (in celcius).</param>
        /// <returns>Returns the water content (kg/kg).</returns>
        public static double xht2(double h, double t)
        {
            double xht2 = 0;
            try
            {
                // Solves htx2 for x, with no saturation cap.
                xht2 = (h - (cpa(t) * t)) / (2500.0 + cpw(t) * t);
            }
            catch (Exception ex)
            {
                throw new ArgumentException(String.Format("h: {0},t: {1}", h, t), ex);
            }
            return xht2;
        }

        /// <summary>
        /// Returns the mass of water content in kg, based on Pw (saturation pressure of water) and Pt (air-pressure).
        /// </summary>
        /// <param name="Pw">The saturation pressure of water (in Pascal).</param>
        /// <param name="Pt">The air pressure (in Pascal).</param>
        public static double xpw(double Pw, double Pt)
        {
            double xpw = 0;
            try
            {
                // Meaningful only while Pw is below Pt. Pw = Pt divides by zero; above it the
                // result is negative. Example: xpw(2339, 101325) ≈ 0.0147.
                xpw = MOLAR_MIXTURE_RATIO * Pw / (Pt - Pw);
            }
            catch (Exception ex)
            {
                throw new ArgumentException(String.Format("Pw: {0}, Pt: {1}", Pw, Pt), ex);
            }
            return xpw;
        }

        /// <summary>
        /// A method that returns the water content at saturation, based on temp and at.
        /// </summary>
        /// <param name="t">The temperature (in celcius).</param>
        /// <param name="Pt">The AP (in Pascal).</param>
        public static double xst(double t, double Pt)
        {
            double xst = 0;
            try
            {
                xst = xpw(psw(t), Pt);
            }
            catch (Exception ex)
            {
                throw new ArgumentException(String.Format("t: {0}, Pt {1}", t, Pt), ex);
            }
            return xst;
        }

        /// <summary>
        /// Method that returns the water content (in kg DA), based on temperature, density and air pressure.
        /// </summary>
        /// <param name="t">The temperature (in celcius).</param>
        /// <param name="Density">The density.</param>
        /// <param name="Pt">The air pressure.</param>
        public static double xtDensity(double t, double Density, double Pt)
        {
            double xtDensity = 0;
            try
            {
                // Closed-form solution of 1 / vtx = Density for x. The subtracted constant equals
                // 1 / 1.6078.
                xtDensity = (Pt / (287.055 * Density * 1.6078 * (t + 273.15))) - 0.621967906456027;
            }
            catch (Exception ex)
            {
                throw new ArgumentException(String.Format("t: {0},Density: {1},Pt: {2}", t, Density, Pt), ex);
            }
            return xtDensity;
        }

        /// <summary>
        /// Method to calculate water content (in kg DA), based on temperature, fi and air pressure.
        /// </summary>
        /// <param name="t">The temperature (in celcius).</param>
        /// <param name="fi">The relative humidity (belongs to interval [0;1]).</param>
        /// <param name="Pt">The air pressure.</param>
        /// <returns>Method that returns the water content (in kg DA).</returns>
        public static double xtphi(double t, double fi, double Pt)
        {
            double xtphi = 0;
            try
            {
                double wsr = psw(t);
                // Same as xpw with fi × psw(t) as vapour pressure; fi = 1 gives xst. The literal
                // 0.62198 equals MOLAR_MIXTURE_RATIO.
                xtphi = (0.62198 * fi * wsr) / (Pt - fi * wsr);
            }
            catch (Exception ex)
            {
                throw new ArgumentException(String.Format("t: {0}, fi: {1}, Pt: {2}", t, fi, Pt), ex);
            }
            return xtphi;
        }

        /// <summary>
        /// Method to search x (in kg DA) for a given temperature t (in celcius), tv (wet bulb temperature) and Pt (air pressure).
        /// </summary>
        /// <param name="t">The temperature (in celcius).</param>
        /// <param name="tv">The wet bulb temperature (in celcius).</param>
        /// <param name="Pt">The air pressure.</param>
        /// <returns>Returns the the water content (in kg DA).</returns>
        public static double xtv(double t, double tv, double Pt)
        {
            double xtv = 0;
            try
            {
                double pt1000 = xpw(psw(t), Pt);
                double xH;
                double xL;
                double xV;
                double ft;
                xL = 0;
                // x is searched between 0 and saturation at t, so the result stays in that range.
                // The search stops once the bracket is under 1e-8.
                xH = pt1000;
                xV = (xL + xH) / 2;
                ft = ftst(htx(t, xV, pt1000), tv, xV, Pt);
                while (Math.Abs(xH - xL) > 0.00000001)
                {
                    // A positive residual means the trial x puts the wet bulb above tv, so the
                    // upper bound moves down.
                    if (ft > 0)
                    {
                        xH = xV;
                    }
                    else
                    {
                        xL = xV;
                    }
                    xV = (xL + xH) / 2;
                    ft = ftst(htx(t, xV, pt1000), tv, xV, Pt);
                }
                xtv = xV;
            }
            catch (Exception ex)
            {
                throw new ArgumentException(String.Format("t: {0}, tv: {1}, Pt: {2}", t, tv, Pt), ex);
            }
            return xtv;
        }

        #endregion Methods
    }
}
