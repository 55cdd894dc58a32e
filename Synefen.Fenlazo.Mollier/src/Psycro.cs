using System;

namespace Synefen.Fenlazo.Mollier {
    /// <summary>
    /// Every public method rethrows any exception as an ArgumentException listing the inputs, with
    /// the original kept as InnerException. Double arithmetic does not throw on division by zero or
    /// the log of a negative number, so such input comes back as infinity or NaN instead.
    /// </summary>
    public static class Psycro {

        /// <summary>
        /// Checks how a change of state between [t_ und [tv] will evolve.
        /// It will give a negative answer if the temperature of the dry or wet solid equals the dew point.
        /// In these cases you have to slightly decrement or increment.
        /// </summary>
        /// <param name="t"> old dry temperature <1b>[degC]</b> </param>
        /// <param name="tv"> new dry temperature <1b>[degC]</b> </param>
        /// <param name="Pt"> total pressure <1b>[Pa]</b> </param>
        /// <returns> A value denoting the change of state: <ul>
        /// <li> 1 <lt>: IR <--> H2O(w) </li>
        /// <li> 0 <<lt>: IR <--> H2O(w+v) </li>
        /// <li> -1 <<lt>: IR <--> H2O(s) </li> </ul>
        /// </returns>
        public static double chttv(double t, double tv, double Pt) {
            double wchttv = 0;

            try {
                double dtLs = 0;
                double dTw = 0;
                // Wet-bulb temperature of completely dry air at t (x = 0). This is the lowest
                // wet-bulb temperature reachable from t.
                dTw = Psycro.wbt(t, 0, Pt);

                // A tv exactly equal to dTw goes to the else branch.
                if (tv < dTw) {
                    wchttv = -1;
                } else {
                    // Temperature at which the vapour pressure equals the total pressure, i.e. the
                    // boiling point at Pt.
                    dtLs = Psycro.tsw(Pt);
                    if (tv > dtLs)
                        wchttv = 1;
                    else
                        if (tv > t)
                        wchttv = 1;
                    else
                        wchttv = 0;
                }

            } catch (Exception ex) {
                throw new System.ArgumentException(String.Format("t: {0}, tv: {1}, Pt {2}", t, tv, Pt), ex);
            }

            return wchttv;

        }//end chttv

        /// <summary>
        /// Calculates the specific isobaric heat capacity of ice at given temperature.
        /// </summary>
        /// <param name="t"> temperature <1b>[degC]</b> </param>
        /// <returns> specific isobaric heat capacity of ice <1b>[kJ/(kg*degK)]</b> </returns>
        public static double ci(double t) {
            double wci = 0;
            try {
                // At 0 degC this gives 2.108 kJ/(kg*K).
                wci = 2.108 + 0.00371 * t + 0.000000774 * Math.Pow(t, 2);
            } catch (Exception ex) {
                throw new System.ArgumentException(String.Format("t: {0}", t), ex);
            }

            return wci;
        }//end ci

        /// <summary>
        /// Checks wich state is not possible at a given enthalpy.
        /// 
        /// They are two possibilities: ice < --> water
        /// water < --> humid air
        /// </summary>
        /// <param name="t"> dry temperature in <1b>[degC]</b> </param>
        /// <param name="h"> enthalpy in <1b>[kj/kg]</b> </param>
        /// <param name="Pt"> total pressure in <1b>[Pa]</b> </param>
        /// <returns> approx : -1<ice<-->water>
        /// 0<water<-->humid air>
        /// 1 </returns>
        public static double chth(double t, double h, double Pt) {
            double wchth = 0;
            double dHl = 0;
            double dHr = 0;
            try {
                wchth = 0;
                dHl = 1.006 * t;
                // 1.006 * t is the enthalpy of dry air at t. Adding vapour cannot bring the
                // enthalpy below that value, so a smaller h gives -1.
                if (h < dHl) {
                    wchth = -1;
                    return wchth;
                } else {
                    // Near the boiling point the saturation humidity ratio has a denominator near
                    // zero in xpw. That is why this check comes before hmttn is called.
                    if (psw(t) > 0.9999 * Pt) {
                        wchth = 0;
                        return wchth;
                    } else {
                        dHr = hmttn(t, Pt);
                        // An enthalpy above the saturated value at t gives 1. Anything between the
                        // two bounds falls through to 0.
                        if (h > dHr) {
                            wchth = 1;
                            return wchth;
                        }
                    }

                }
            } catch (Exception ex) {
                throw new System.ArgumentException(String.Format("t: {0},h: {1},Pt: {2}", t, h, Pt), ex);
            }

            return wchth;

        }//end chth

        /// <summary>
        /// Calculates the specific isobaric heat capacity of humid air at given temperature.
        /// </summary>
        /// <param name="t"> temperature <1b>[degC]</b> </param>
        /// <returns> specific isobaric heat capacity of humid air <1b>[kJ/(kg*degK)]</b> </returns>
        public static double cpa(double t) {
            double dCPa = 0;
            try {
                // At 20 degC: 1.005 + 0.000000135 * 2500, about 1.00534.
                dCPa = 1.005 + 0.000000135 * Math.Pow((t + 30), 2);
            } catch (Exception ex) {
                throw new System.ArgumentException(String.Format("t: {0}", t), ex);
            }

            return dCPa;

        }//end cpa

        /// <summary>
        /// Calculates the specific isobaric heat capacity of humid air at given temperature and humidity ratio.
        /// </summary>
        /// <param name="t"> temperature <1b>[degC]</b> </param>
        /// <param name="x"> humidity ratio <1b>[kg/kg]</b> </param>
        /// <param name="Pt"> total pressure <1b>[Pa]</b> </param>
        /// <returns> specific isobaric heat capacity of humid air <1b>[kJ/(kg*degK)]</b> </returns>
        public static double cptot(double t, double x, double Pt) {
            double dCPa = 0;
            double dPw = 0;
            double dX = 0;
            try {
                dPw = psw(t);

                // Once the saturation pressure reaches the total pressure there is no saturation
                // limit, because xpw would divide by zero or turn negative. All moisture is then
                // counted as vapour.
                if (dPw >= Pt)
                    dCPa = cpa(t) + x * cpw(t);
                else {
                    dX = xpw(dPw, Pt);
                    // Moisture above saturation counts as ice from -50 to 0 degC and as liquid
                    // water (4.186 kJ/(kg*K)) from above 0 to 100 degC. Outside those ranges -999
                    // is returned as a marker.
                    if (x <= dX)
                        dCPa = cpa(t) + x * cpw(t);
                    else if (t >= -50 & t <= 0)
                        dCPa = cpa(t) + dX * cpw(t) + (x - dX) * ci(t);
                    else if (t > 0 & t <= 100)
                        dCPa = cpa(t) + dX * cpw(t) + (x - dX) * 4.186;
                    else
                        dCPa = -999;
                }
            } catch (Exception ex) {
                throw new System.ArgumentException(String.Format("t: {0}, x: {1}, Pt: {2}", t, x, Pt), ex);
            }

            return dCPa;

        }//end cptot

        /// <summary>
        /// Calculates the specific isobaric heat capacity of moist at given temperature.
        /// </summary>
        /// <param name="t"> temperature <1b>[degC]</b> </param>
        /// <returns> specific isobaric heat capacity of moist <1b>[kJ/(kg*degK)]</b> </returns>
        public static double cpw(double t) {

            double wCpw;
            try {

                // At 100 degC: 1.8584 + 0.0094 + 0.00373 = 1.87153.
                wCpw = 1.8584 + 0.0094 * (t / 100) + 0.00373 * Math.Pow((t / 100), 2);
            } catch (Exception ex) {
                throw new System.ArgumentException(String.Format("t: {0}", t), ex);
            }

            return wCpw;

        }//end cpw

        /// <summary>
        /// Converts humidity ratio to mass density of dry air.
        /// The total air density is 1/dsa!
        /// </summary>
        /// <param name="t"> temperature <1b>[degC]</b> </param>
        /// <param name="x"> humidity ratio <1b>[kg/kg]</b> </param>
        /// <param name="Pt"> total pressure <1b>[Pa]</b> </param>
        /// <returns> Mass density of dry air <1b>[kg_dry_air/m<3><\/1b>] </returns>
        public static double dsa(double t, double x, double Pt) {
            double dDensity = 0;

            try {
                // Dry-air density is the inverse of the specific volume per kg of dry air.
                dDensity = 1 / vtx(t, x, Pt);
            } catch (Exception ex) {
                throw new System.ArgumentException(String.Format("t: {0}, x: {1}, Pt: {2}", t, x, Pt), ex);
            }

            return dDensity;

        }//end dsa

        /// <summary>
        /// Evaporation of water to an non-saturated airflow.
        /// Fresh air in, humid air out.
        /// </summary>
        /// <param name="eta"> efficiency: part of the possible evaporated water really evaporated
        /// <1b>[]</b> Range: 0 to 1. </param>
        /// <param name="Pt"> total pressure <1b>[Pa]</b> </param>
        /// <param name="t1"> dry temperature fresh air in <1b>[degC]</b> </param>
        /// <param name="x1"> humidity ratio fresh air in <1b>[kg/kg]</b> </param>
        /// <param name="h1"> enthalpy fresh air in <1b>[kJ/kg]</b> </param>
        /// <param name="fi1"> relative humidity ratio fresh air in <1b>[]</b> Range: 0 to
        /// 1. </param>
        /// <param name="tw"> wet temperature fresh air in <1b>[degC]</b> </param>
        /// <param name="t2"> dry temperature leaving humid air <1b>[degC]</b> </param>
        /// <param name="x2"> humidity ratio leaving humid air <1b>[kg/kg]</b> </param>
        /// <param name="h2"> enthalpy leaving humid air <1b>[kJ/kg]</b> </param>
        /// <param name="fi2"> relative humidity ratio leaving humid air <1b>[]</b> Range: 0 to
        /// 1. </param>
        /// <returns> 0 if the fresh air state is valid, -1 otherwise </returns>
        public static int Evaporate(double eta, double Pt,
            double t1, double x1, double h1, double fi1, double tw,
            ref double t2, ref double x2, ref double h2, ref double fi2) {
            int wEvaporate = 0;
            double x2s = 0;
            double h2s = 0;

            try {
                // fresh air in
                wEvaporate = 0;
                fi1 = phitx(t1, x1, Pt);
                // Only non-negative, unsaturated inlet air is processed. Otherwise the method
                // returns -1 and computes no outlet values.
                if (x1 >= 0 & fi1 <= 1) {
                    h1 = htx2(t1, x1);
                    tw = wbt(t1, x1, Pt);

                    // The limit state is saturated air at the wet-bulb temperature. The outlet is
                    // interpolated between the inlet and that limit by eta. Example: x1 = 0.005,
                    // x2s = 0.011 and eta = 0.5 give x2 = 0.008.
                    x2s = xpw(psw(tw), Pt);
                    h2s = htx2(tw, x2s);
                    x2 = x1 + eta * (x2s - x1);
                    h2 = h1 + eta * (h2s - h1);
                    // The outlet temperature is recovered by iteration from h2 and x2.
                    t2 = thx(h2, x2);

                    fi2 = phitx(t2, x2, Pt);
                }
                else {
                    wEvaporate = -1;
                }
            } catch (Exception ex) {
                throw new System.ArgumentException(String.Format("eta: {0}, Pt: {1}, t1: {2}, x1 {3},h1 {4}, fi1 {5}, tw {6}, t2 {7}, x2 {8}, h2 {9}, fi2 {10}", new object[] { eta, Pt, t1, x1, h1, fi1, tw, t2, x2, h2, fi2 }), ex);
            }

            return wEvaporate;

        }//end Evaporate

        /// <summary>
        /// Equation for the evaluation problem
        /// at a null search gives the right wet temperature/
        /// </summary>
        /// <param name="h"> enthalpy <1b>[kj/kg]</b> </param>
        /// <param name="t"> dry temperature <1b>[degC]</b> </param>
        /// <param name="x"> humidity ratio <1b>[kg/kg]</b> </param>
        /// <param name="Pt"> total pressure <1b>[Pa]</b> </param>
        /// <returns> evaluation </returns>
        public static double ftst(double h, double t, double x, double Pt) {
            double wftst = 0;
            double dXs = 0;
            double dH = 0;
            double dHs = 0;
            try {
                dXs = xpw(psw(t), Pt);
                dH = htx(t, dXs, dXs);

                // Enthalpy per kg of added water at the trial temperature, as ice (333.4 kJ/kg
                // below liquid) or as liquid. Below -50 degC, and from 100 degC upward, neither
                // branch applies and dHs stays 0.
                if (t >= -50 & t <= 0)
                    dHs = -333.4 + ci(t) * t;

                if (t > 0 & t < 100)
                    dHs = 4.186 * t;

                // Adiabatic saturation balance: entering enthalpy, plus the water needed to
                // saturate at t, minus the saturated enthalpy at t. It is zero at the wet-bulb
                // temperature, and positive means the trial t is still too low.
                wftst = h + (dXs - x) * dHs - dH;
            } catch (Exception ex) {
                throw new System.ArgumentException(String.Format("h: {0}, t: {1}, x: {2}, Pt {3}", new object[] { h, t, x, Pt }), ex);
            }

            return wftst;

        }//end ftst

        /// <summary>
        /// Calculates the enthalpy of saturated humid air.
        /// </summary>
        /// <param name="t"> temperature <1b>[degC]</b> </param>
        /// <param name="Pt"> total pressure <1b>[Pa]</b> </param>
        /// <returns> enthalpy of saturated humid air <1b>[kJ/kg]</b> </returns>
        public static double hmttn(double t, double Pt) {
            double dH = 0;
            double dXs = 0;
            try {
                dXs = xpw(psw(t), Pt);
                dH = htx(t, dXs, dXs);
            } catch (Exception ex) {
                throw new System.ArgumentException(String.Format("t: {0}, Pt: {1}", t, Pt), ex);
            }

            return dH;

        }//end hmttn

        /// <summary>
        /// Calculates the enthalpy of moist humid air.
        /// </summary>
        /// <param name="t"> temperature <1b>[degC]</b> </param>
        /// <param name="x"> humidity ratio <1b>[kg/kg]</b> </param>
        /// <param name="xs"> saturated humidity ratio <1b>[kg/kg]</b> </param>
        /// <returns> enthalpy of humid air <1b>[kJ/kg]</b> </returns>
        public static double htx(double t, double x, double xs) {
            double dH = 0;
            double dHx = 0;
            double dXlocal = 0;

            try {

                dXlocal = x;
                // Up to 0.0001 kg/kg above saturation still counts as vapour. Beyond that, the
                // excess counts as ice (which removes the heat of fusion) or as liquid water, and
                // the vapour part is capped at xs. Outside -50 to 100 degC neither branch runs, so
                // the whole of x stays vapour.
                if (dXlocal <= xs + 0.0001)
                    dHx = 0;
                else {
                    if (t >= -50 & t <= 0) {
                        dHx = -1 * (dXlocal - xs) * (333.4 - ci(t) * t);
                        dXlocal = xs;
                    }
                    if (t > 0 & t <= 100) {
                        dHx = (dXlocal - xs) * 4.186 * t;
                        dXlocal = xs;
                    }
                }

                dH = dHx + cpa(t) * t + dXlocal * (2500 + cpw(t) * t);
            } catch (Exception ex) {
                throw new System.ArgumentException(String.Format("t: {0}, x: {1}, xs: {2}", t, x, xs), ex);
            }

            return dH;

        }//end htx

        /// <summary>
        /// Calculates the enthalpy of completely undersaturated humid air.
        /// </summary>
        /// <param name="t"> temperature <1b>[degC]</b> </param>
        /// <param name="x"> humidity ratio <1b>[kg/kg]</b> </param>
        /// <returns> enthalpy of completely undersaturated humid air <1b>[kJ/kg]</b> </returns>
        public static double htx2(double t, double x) {
            double dH = 0;
            try {
                // Treats all moisture as vapour, with 2500 kJ/kg as the heat of vaporisation at 0
                // degC. Example: t = 20 and x = 0.01 give 1.00534 * 20 + 0.01 * (2500 + 1.86043 *
                // 20), about 45.48 kJ/kg.
                dH = cpa(t) * t + x * (2500 + cpw(t) * t);
            } catch (Exception ex) {
                throw new System.ArgumentException(String.Format("t: {0}, x: {1}", t, x), ex);
            }

            return dH;

        }//end htx2

        /// <summary>
        /// Calculates the relative humidity ratio of humid air.
        /// </summary>
        /// <param name="t"> temperature <1b>[degC]</b> </param>
        /// <param name="x"> humidity ratio <1b>[kg/kg]</b> </param>
        /// <param name="Pt"> total pressure <1b>[Pa]</b> </param>
        /// <returns> relative humidity ratio of humid air <1b>[]</b> Range: 0 to 1. </returns>
        public static double phitx(double t, double x, double Pt) {
            double dPhi = 0;
            double dPws = 0;
            try {
                dPws = psw(t);
                // Vapour partial pressure divided by saturation pressure. The result is not
                // clamped, so values above 1 mean supersaturated input.
                dPhi = x * Pt / ((0.62198 + x) * dPws);
            } catch (Exception ex) {
                throw new System.ArgumentException(String.Format("t: {0}, x: {1}, Pt {2}", t, x, Pt), ex);
            }

            return dPhi;

        }//end phitx

        /// <summary>
        /// Calculates the saturation pressure of water at given temperature.
        /// </summary>
        /// <param name="t"> temperature <1b>[degC]</b> </param>
        /// <returns> saturation pressure <1b>[Pa]</b> of water at given temperature </returns>
        public static double psw(double t) {
            double dTemp = 0;
            double dPwsLn = 0;
            double dPws = 0;

            try {
                dTemp = t + 273.15;
                // Natural log of the saturation pressure in Pa from absolute temperature. The ice
                // correlation applies at and below 0 degC, the liquid one above.
                if (t <= 0)
                    dPwsLn = -5674.5359 / dTemp + 6.3925247 + -0.009677843 * dTemp + 0.00000062215701 * Math.Pow(dTemp, 2) + 0.0000000020747825 * Math.Pow(dTemp, 3) + -0.0000000000009484024 * Math.Pow(dTemp, 4) + 4.1635019 * Math.Log(dTemp);
                else
                    dPwsLn = -5800.2206 / dTemp + 1.3914993 + -0.048640239 * dTemp + 0.000041764768 * Math.Pow(dTemp, 2) + -0.000000014452093 * Math.Pow(dTemp, 3) + 6.5459673 * Math.Log(dTemp);

                dPws = Math.Exp(dPwsLn);
            } catch (Exception ex) {
                throw new System.ArgumentException(String.Format("t: {0}", t), ex);
            }

            return dPws;

        }//end psw

        /// <summary>
        /// calculates the dew point from on the humidity ratio x.
        /// </summary>
        /// <param name="x"> old humidity ratio <1b>[kg/kg]</b> </param>
        /// <param name="Pt"> total pressure <1b>[Pa]</b> </param>
        /// <returns> old dew point <1b>[degC]</b> </returns>
        public static double tdp(double x, double Pt) {
            double dtDp = 0;
            try {
                // Below 1e-6 kg/kg the dew point is floored at -50 degC. Otherwise the dew point
                // is the saturation temperature of the vapour partial pressure.
                if (x < 0.000001)
                    dtDp = -50;
                else
                    dtDp = tsw(x * Pt / (0.62198 + x));
            } catch (Exception ex) {
                throw new System.ArgumentException(String.Format("x: {0}, Pt: {1}", x, Pt), ex);
            }

            return dtDp;

        }//end tdp

        /// <summary>
        /// Calculates the temperature of humid air.
        /// </summary>
        /// <param name="h"> enthalpy <1b>[kj/kg]</b> </param>
        /// <param name="x"> humidity ratio <1b>[kg/kg]</b> </param>
        /// <returns> temperature <1b>[degC]</b> </returns>
        public static double thx(double h, double x) {
            double dt = 0;

            double dtold = 0;
            int nStop = 0;

            try {
                nStop = 0;
                // Starting guess uses constant heat capacities. Example: h = 50 and x = 0.01 give
                // (50 - 25) / 1.0246, about 24.4 degC.
                dt = (h - x * 2500) / (1.006 + 1.86 * x);
                // Fixed-point loop that repeats while no more than 100000 passes have run and the
                // last pass still moved the temperature by 0.001 degC or more. Heat capacities are
                // re-evaluated at the newest estimate each pass. If the pass cap is reached, the
                // last estimate is returned without any error.
                do {
                    nStop = nStop + 1;
                    dtold = dt;
                    dt = (h - x * 2500) / (cpa(dt) + cpw(dt) * x);
                } while (!(!(nStop <= 100000) || (Math.Abs(dt - dtold) < 0.001)));
            } catch (Exception ex) {
                throw new System.ArgumentException(String.Format("h: {0}, x: {1}", h, x), ex);
            }
            return dt;

        } //end thx

        /// <summary>
        /// Calculates the iso-enthalpor dry temperature for an enthalpy at saturation.
        /// </summary>
        /// <param name="h"> enthalpy <1b>[kj/kg]</b> </param>
        /// <param name="Pt"> total pressure <1b>[Pa]</b> </param>
        /// <returns> dry temperature <1b>[degC]</b> </returns>
        public static double tmttn(double h, double Pt) {
            double dTmttn;

            double dT = 0;
            double dX = 0;
            double dPhi = 0;

            try {
                dPhi = 1;
                // Phi = 1 restricts the search to the saturation line.
                txphih(ref dT, ref dX, dPhi, h, Pt);
                dTmttn = dT;

            } catch (Exception ex) {
                throw new System.ArgumentException(String.Format("h: {0}, Pt: {1}", h, Pt), ex);
            }

            return dTmttn;

        }//end tmttn


        /// <summary>
        /// Start condition to calculate saturation temperature (tsw).
        /// </summary>
        /// <param name="p"> pressure <1b>[Pa]</b> </param>
        /// <param name="xL"> start temperature <1b>[degC]</b> </param>
        /// <param name="xR"> end temperature <1b>[degC]</b> </param>
        private static void tstart(double p, ref double xL, ref double xR) {

            double dp = 0;

            try {
                dp = 0;
                dp = psw(dp);

                // Pressures up to the saturation pressure at 0 degC belong to the ice branch of
                // psw, so the search runs from -100 to 0. Higher pressures search from just above
                // 0 to 200 degC, which keeps every trial on the liquid branch.
                if (p <= dp) {
                    xL = -100;
                    xR = 0;
                }

                else {
                    xL = 0.0000001;
                    xR = 200;
                }

            } catch (Exception ex) {
                throw new System.ArgumentException(String.Format("p: {0}, xL: {1}, xR: {2}" , p,xL,xR), ex);
            }

        }//end tstart


        /// <summary>
        /// calculates the saturation temperature from vapour pressure.
        /// </summary>
        /// <param name="p"> pressure <1b>[Pa]</b> </param>
        /// <returns> saturation temperature <1b>[degC]</b> </returns>
        public static double tsw(double p) {
            double dLocalTsw = 0;
            double wtsw = 0;
            double dpL = 0;
            double dm = 0;

            try {
                // Zero pressure has no finite saturation temperature, so -1000000 is returned as a
                // marker.
                if (p == 0)
                    return -1000000;

                // tstart writes the lower bound into wtsw and the upper bound into dLocalTsw.
                tstart(p, ref wtsw, ref dLocalTsw);
                dm = (wtsw + dLocalTsw) / 2;
                dpL = psw(dm);
                // Bisection that relies on psw rising with temperature: when psw(dm) is above p
                // the root lies below dm, so the upper bound moves down. A 200 degC bracket
                // shrinks below 0.000001 after 28 halvings. A pressure beyond what the bracket
                // covers converges to a bracket end rather than failing.
                while (Math.Abs(dLocalTsw - wtsw) > 0.000001) {
                    if (dpL - p == 0)
                        break;

                    if (dpL - p > 0)
                        dLocalTsw = dm;
                    else
                        wtsw = dm;

                    dm = (wtsw + dLocalTsw) / 2;
                    dpL = psw(dm);
                }
                return dm;
            } catch (Exception ex) {
                throw new System.ArgumentException(String.Format("p: {0}", p), ex);
            }

        }//end tsw

        /// <summary>
        /// Calculates the dry temperature <t> and humidity ratio <x> from the relative humidity Phi <Phi> and enthalpy <h>.
        /// </summary>
        /// <param name="t"> dry temperature <1b>[degC]</b> </param>
        /// <param name="x"> humidity ratio <1b>[kg/kg]</b> </param>
        /// <param name="Phi"> relative humidity <1b>[]</b> Range: 0 to 1. </param>
        /// <param name="h"> enthalpy <1b>[kJ/kg]</b> </param>
        /// <param name="Pt"> total pressure <1b>[Pa]</b> </param>
        public static void txphih(ref double t, ref double x,
            double Phi, double h, double Pt) {

            double dLoverH = 0;
            double dHoverL = 0;
            double dm = 0;
            double nDry = 0;
            double dPs = 0;
            double dHHulp = 0;

            try {
                // Bisection on temperature, from -50 degC up to the boiling point at Pt, until the
                // enthalpy at relative humidity Phi matches h. It assumes that enthalpy rises with
                // temperature at fixed Phi. An h outside the range the bracket covers ends at a
                // bracket end.
                dLoverH = -50;
                dHoverL = tsw(Pt);
                dm = (dLoverH + dHoverL) / 2;
                dPs = xpw(psw(dm), Pt);
                nDry = xtphi(dm, Phi, Pt);
                // The saturation humidity ratio is passed as xs so that htx can split off
                // condensate when Phi exceeds 1.
                dHHulp = htx(dm, nDry, dPs);

                while (Math.Abs(dHoverL - dLoverH) > 0.000001) {
                    if (dHHulp - h == 0)
                        break;
                    else if (dHHulp - h > 0)
                        dHoverL = dm;
                    else
                        dLoverH = dm;

                    dm = (dHoverL + dLoverH) / 2;
                    dPs = xpw(psw(dm), Pt);
                    nDry = xtphi(dm, Phi, Pt);
                    dHHulp = htx(dm, nDry, dPs);
                }
                x = nDry;
                t = dm;
            } catch (Exception ex) {
                throw new System.ArgumentException(String.Format("t: {0},x: {1}, Phi: {2}, h: {3}, Pt {4}:", new object[] { t, x, Phi, h, Pt }), ex);
            }

        }//end txphih

        /// <summary>
        /// Converts humidity ratio to moist volume.
        /// </summary>
        /// <param name="t"> temperature <1b>[degC]</b> </param>
        /// <param name="x"> humidity ratio <1b>[kg/kg]</b> </param>
        /// <param name="Pt"> total pressure <1b>[Pa]</b> </param>
        /// <returns> Specific volume<m<3<\/1b>/<kg_dry_air>] </returns>
        public static double vtx(double t, double x, double Pt) {
            double dV = 0;

            try {
                // 287.055 J/(kg*K) is the gas constant of dry air, and 1.6078 is 1/0.62198, which
                // accounts for the vapour carried per kg of dry air. Example: 20 degC, x = 0 and
                // 101325 Pa give about 0.8305 m3/kg.
                dV = 287.055 * (t + 273.15) * (1 + 1.6078 * x) / Pt;
            } catch (Exception ex) {
                throw new System.ArgumentException(String.Format("t: {0}, x: {1}, pt: {2}", t, x, Pt), ex);
            }

            return dV;

        }//end vtx

        /// <summary>
        /// Calculates the wet temperature of an humid air at a dry temperature.
        /// </summary>
        /// <param name="t"> temperature <1b>[degC]</b> </param>
        /// <param name="x"> humidity ratio <1b>[kg/kg]</b> </param>
        /// <param name="Pt"> total pressure <1b>[Pa]</b> </param>
        /// <returns> wet temperature <1b>[degC]</b> </returns>
        public static double wbt(double t, double x, double Pt) {
            double dSijnw = 0;
            double dLoverH = 0;
            double dHoverL = 0;
            double dm = 0;
            double dxs = 0;
            double dhtx = 0;

            try {

                dxs = xpw(psw(t), Pt);
                dhtx = htx(t, x, dxs);
                // Bracket from -60 degC up to the dry temperature, where the wet-bulb temperature
                // of unsaturated air lies.
                dLoverH = -60;
                dHoverL = t;
                dm = (dLoverH + dHoverL) / 2;

                dSijnw = ftst(dhtx, dm, x, Pt);

                // The loop also stops when the balance is exactly zero.
                while (Math.Abs(dHoverL - dLoverH) > 0.000001 & dSijnw != 0) {
                    if (dSijnw > 0)
                        dLoverH = dm;
                    else
                        dHoverL = dm;

                    dm = (dLoverH + dHoverL) / 2;
                    dSijnw = ftst(dhtx, dm, x, Pt);
                }
                // dSijnw is reused to carry the resulting temperature.
                dSijnw = dm;

            } catch (Exception ex) {
                throw new System.ArgumentException(String.Format("t: {0}, x: {1}, Pt: {2}", t, x, Pt), ex);
            }

            return dSijnw;

        }//end wbt

        /// <summary>
        /// Calculates the humidity ratio of humid air.
        /// </summary>
        /// <param name="h"> enthalpy <1b>[kJ/kg]</b> </param>
        /// <param name="t"> temperature <1b>[degC]</b> </param>
        /// <returns> humidity ratio <1b>[kg/kg]</b> </returns>
        public static double xht2(double h, double t) {
            double dx = 0;
            try {
                dx = (h - cpa(t) * t) / (2500 + cpw(t) * t);
            } catch (Exception ex) {
                throw new System.ArgumentException(String.Format("h: {0},t: {1}", h, t), ex);
            }

            return dx;

        }//end xht2

        /// <summary>
        /// to move from vapour pressure to humidity ratio.
        /// </summary>
        /// <param name="Pw"> partial pressure water <1b>[Pa]</b> </param>
        /// <param name="Pt"> total pressure <1b>[Pa]</b> </param>
        /// <returns> humidity ratio <1b>[kg/kg]</b> </returns>
        public static double xpw(double Pw, double Pt) {
            double wXpw;
            try {

                // 0.62198 is the ratio of the molar masses of water and dry air. Pw equal to Pt
                // gives infinity and a larger Pw gives a negative ratio; floating division does
                // not throw, so the catch never sees these cases.
                wXpw = 0.62198 * (Pw) / (Pt - Pw);
            } catch (Exception ex) {
                throw new System.ArgumentException(String.Format("Pw: {0}, Pt: {1}", Pw, Pt), ex);
            }
            return wXpw;


        }//end xpw

        /// <summary>
        /// Calculates the humidity ratio at a temperature at saturation.
        /// </summary>
        /// <param name="t"> temperature <1b>[degC]</b> </param>
        /// <param name="Pt"> pressure <1b>[Pa]</b> </param>
        /// <returns> humidity ratio <1b>[kg/kg]</b> at saturation </returns>
        public static double xst(double t, double Pt) {
            double dXst = 0;
            try {
                dXst = xpw(psw(t), Pt);
            } catch (Exception ex) {
                throw new System.ArgumentException(String.Format("t: {0}, Pt {1}", t, Pt), ex);
            }

            return dXst;

        }//end xst

        /// <summary>
        /// Calculates the humidity ratio of moist air from umidity and temperatur.
        /// To use for not too high absolute humdities!
        /// </summary>
        /// <param name="t"> dry temperature <1b>[degC]</b> </param>
        /// <param name="Density"> mass density <1b>[kgdry/m<3<\/1b>] </b> </param>
        /// <param name="Pt"> total pressure <1b>[Pa]</b> </param>
        /// <returns> humidity ratio <1b>[kg/kg]</b> </returns>
        public static double xtDensity(double t, double Density, double Pt) {

            double dResult = 0;
            try {

                // Inverts vtx, taking Density as dry-air density (1/vtx). 0.621967906456027 is
                // 1/1.6078.
                dResult = Pt / (287.055 * Density * 1.6078 * (t + 273.15)) - 0.621967906456027;

            } catch (Exception ex) {
                throw new System.ArgumentException(String.Format("t: {0},Density: {1},Pt: {2}", t, Density, Pt), ex);
            }

            return dResult;
        }//end xtDensity

        /// <summary>
        /// Calculates the humidity ratio of humid air.
        /// </summary>
        /// <param name="t"> temperature <1b>[degC]</b> </param>
        /// <param name="fi"> relative humidity <1b>[]</b> Range: 0 to 1. </param>
        /// <param name="Pt"> total pressure <1b>[Pa]</b> </param>
        /// <returns> humidity ratio <1b>[kg/kg]</b> </returns>
        public static double xtphi(double t, double fi, double Pt) {
            double dx = 0;
            double dpw = 0;
            try {
                dpw = psw(t);
                // fi * dpw is the vapour partial pressure, giving the same form as xpw.
                dx = 0.62198 * fi * dpw / (Pt - fi * dpw);
            } catch (Exception ex) {
                throw new System.ArgumentException(String.Format("t: {0}, fi: {1}, Pt: {2}", t, fi, Pt), ex);
            }

            return dx;

        }//end xtphi


        /// <summary>
        /// Calculates the humidity ratio of humid air at given dry temperature <T> where the adiabatic saturative temperature
        /// equals the fresh air temperature <Tv>.
        /// </summary>
        /// <param name="t"> dry temperature <1b>[degC]</b> </param>
        /// <param name="tv"> dry temperature of the fresh air <1b>[degC]</b> </param>
        /// <param name="Pt"> total pressure <1b>[Pa]</b> </param>
        /// <returns> humidity ratio <1b>[kg/kg]</b> </returns>
        public static double xtv(double t, double tv, double Pt) {
            double dLoverH = 0;
            double dHoverL = 0;
            double dxs = 0;
            double dm = 0;
            double dSijnw = 0;
            double dAc = 0;
            double dhtx = 0;
            try {
                dAc = xpw(psw(t), Pt);
                // Searches x between 0 and saturation at t, with tv used as the trial wet
                // temperature in ftst.
                dLoverH = 0;
                dHoverL = dAc;
                dm = (dLoverH + dHoverL) / 2;
                dhtx = htx(t, dm, dAc);
                dSijnw = ftst(dhtx, tv, dm, Pt);

                // A positive balance means x is too high, so the upper bound moves down. The
                // tolerance is 1e-8 because x is itself a small number in kg/kg.
                while (Math.Abs(dHoverL - dLoverH) > 0.00000001) {
                    if (dSijnw > 0)
                        dHoverL = dm;
                    else
                        dLoverH = dm;

                    dm = (dLoverH + dHoverL) / 2;
                    dhtx = htx(t, dm, dAc);
                    dSijnw = ftst(dhtx, tv, dm, Pt);
                }
                dxs = dm;

            } catch (Exception ex) {
                throw new System.ArgumentException(String.Format("t: {0}, tv: {1}, Pt: {2}", t, tv, Pt), ex);
            }

            return dxs;

        }//end xtv

    } // end class Psycro
}
