/*
 * Static helpers that size air flows, pressure drops and efficiencies from fitted coefficient
 * tables and empirical formulas keyed by integer finishing, material, foil-spacing and design
 * codes. The codes are cast to enums, or, in the efficiency lookups, compared as raw integers.
 * Moist-air states built through MoistAirServices supply the densities that rescale flows and
 * pressure drops to the actual temperature, humidity ratio and absolute pressure. The public
 * supply and extract pressure-drop wrappers all go through one private PressureDrop routine, and
 * PressureDropIncrease adds a screening surcharge there and in GetStdDensityFrontAreaVelocity. No
 * state is kept between calls: every table and air state is rebuilt per call.
 */
using Velratia.Enums;
using Synefen.Fenlazo.Mollier;

namespace Velratia.DataTypes
{
    using System;
    using System.Collections.Generic;

    internal static partial class DataResources
    {
        /// <summary>
        /// Sums the carry-over and leakage contributions computed independently below; either can
        /// be zero, so the result is zero when the spacing code is unlisted and p1 does not exceed
        /// p3.
        /// </summary>
        public static double FlowTransfer(double diameter, double A0, int foilspacing, double speed, double p1, double p3)
        {
            // The int spacing code is passed straight through and only cast to FoilSpacingType
            // inside CarryOver.
            var c = CarryOver(foilspacing, A0: A0, speed);
            var l = Leakage(diameter, p1, p3);
            return c + l;
        }

        /// <summary>
        /// Carry-over grows linearly with speed and A0 and is divided by 60; the factor depends
        /// only on which group of spacing variants matches.
        /// </summary>
        private static double CarryOver(int foilSpacing, double A0, double speed)
        {
            switch ((FoilSpacingType)foilSpacing)
            {
                case FoilSpacingType.EfficiencyVariant_1:
                case FoilSpacingType.EfficiencyVariant_3:
                case FoilSpacingType.EfficiencyVariant_5:
                case FoilSpacingType.EfficiencyVariant_7:
                case FoilSpacingType.EfficiencyVariant_9:

                    // Example: speed 10 and A0 0.6 give 0.37 * 10 * 0.6 / 60 = 0.037.
                    return 0.37 * speed * A0 / 60.0;

                case FoilSpacingType.EfficiencyVariant_6:
                case FoilSpacingType.EfficiencyVariant_8:
                case FoilSpacingType.EfficiencyVariant_10:

                    // The same inputs give 0.5 * 10 * 0.6 / 60 = 0.05 for this group, so these
                    // variants carry over more at equal speed.
                    return 0.5 * speed * A0 / 60.0;

                // Any spacing code outside the eight listed variants, including values with no
                // enum member, contributes no carry-over.
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Leakage is a polynomial in diameter and in the pressure difference p1 - p3, scaled down
        /// by 1000.
        /// </summary>
        private static double Leakage(double diameter, double p1, double p3)
        {
            var dp = (p1 - p3) / 1000.0;
            var d = diameter;
            // A zero or reversed pressure difference yields no leakage rather than a negative
            // flow.
            if (dp > 0)
            {
                // Example: p1 1200, p3 200 gives dp 1.0; with d 1 the bracket is (1.869 * 1) / 10
                // - 0.06 = 0.1269, times d 1 = 0.1269.
                return d * (((1.2 + 0.66 * d + 0.009 * d * d * d) * dp) / 10.0 - 0.06 * d * dp * dp);
            }
            return 0;
        }

        /// <summary>
        /// Picks the larger of the two mass flows, divides it by its own face area and the fixed
        /// density 1.2, then adds the screening surcharge.
        /// </summary>
        public static double GetStdDensityFrontAreaVelocity(double qm2, double qm3, double areaSup, double areaExt, double screening)
        {
            var L4 = MoistAirServices.Builder().t(20).x(0.0073).Pabs(101325).Build();
            var s = 1.2;
            double DensityFrontAreaVelocity = 0;

            // Ties go to the qm2 side because Math.Max returns qm2 and the equality holds.
            // Example: qm2 2.4, areaSup 1 gives 2.4 / 1.2 = 2.0.
            DensityFrontAreaVelocity = Math.Max(qm2, qm3) == qm2 ? qm2 / (areaSup * s) : qm3 / (areaExt * s);
            // Same threshold as PressureDropIncrease, which returns 0 at or below 10. Example:
            // screening 20 gives kf 7.5, so 2.0 becomes 2.0 * 1.075 = 2.15.
            if (screening > 10)
            {
                var kf = PressureDropIncrease(screening);
                DensityFrontAreaVelocity = DensityFrontAreaVelocity * (1 + kf / 100.0);
            }

            return DensityFrontAreaVelocity;
        }

        /// <summary>
        /// Converts mass flow to volume flow by dividing by the density of the moist-air state
        /// built from t, x and pabs; GetMassFlow below is its inverse for the same state.
        /// </summary>
        public static double GetVolumeFlow(double qm, double t, double x, double pabs)
        {
            var L = MoistAirServices.Builder().t(t).x(x).Pabs(pabs).Build();
            var qv = qm / L.Density;
            return qv;
        }

        public static double GetMassFlow(double qv, double t, double x, double pabs)
        {
            var L = MoistAirServices.Builder().t(t).x(x).Pabs(pabs).Build();
            var qm = qv * L.Density;
            return qm;
        }

        /// <summary>
        /// Supply-side pressure drop without the AHRI addition; screening below 15 is raised to 15,
        /// so at least a 3.75 percent surcharge applies.
        /// </summary>
        public static double SupplyPressureDrop(int finishing, int material, int foilSpacing, double Area, double Screening, double qm, double t, double x,
            double Pabs)
        {
            var tmp = PressureDrop("S", finishing, material, foilSpacing, Area, Math.Max(Screening, 15), qm, t, x, Pabs);
            return tmp.dp;
        }

        /// <summary>
        /// Extract-side counterpart; screening is raised to at least 30, so the surcharge is never
        /// below (30 - 10) * 0.75 = 15 percent.
        /// </summary>
        public static double ExtractPressureDrop(int finishing, int material, int foilSpacing, double Area, double Screening, double qm, double t, double x,
            double Pabs)
        {
            var tmp = PressureDrop("E", finishing, material, foilSpacing, Area, Math.Max(Screening, 30), qm, t, x, Pabs);
            return tmp.dp;
        }

        /// <summary>
        /// Same inputs and screening floor as SupplyPressureDrop, but returns the variant that
        /// includes the velocity-dependent addition.
        /// </summary>
        public static double SupplyPressureDrop_AHRI(int finishing, int material, int foilSpacing, double Area, double Screening, double qm, double t, double x,
            double Pabs)
        {
            var tmp = PressureDrop("S", finishing, material, foilSpacing, Area, Math.Max(Screening, 15), qm, t, x, Pabs);
            return tmp.dp_AHRI;
        }

        /// <summary>
        /// Extract-side AHRI variant with the same floor of 30 as ExtractPressureDrop.
        /// </summary>
        public static double ExtractPressureDrop_AHRI(int finishing, int material, int foilSpacing, double Area, double Screening, double qm, double t, double x,
            double Pabs)
        {
            var tmp = PressureDrop("E", finishing, material, foilSpacing, Area, Math.Max(Screening, 30), qm, t, x, Pabs);
            return tmp.dp_AHRI;
        }

        /// <summary>
        /// Looks up a linear coefficient a and quadratic-free coefficient b for the spacing,
        /// material and finishing combination, corrects both for air state, and evaluates a
        /// quadratic in face velocity. It then builds a second result with a finishing-specific
        /// addition and applies the screening surcharge to both. inFlow selects "S" or "E" formulas
        /// for that addition.
        /// </summary>
        private static (double dp, double dp_AHRI) PressureDrop(string inFlow, int finishing, int material, int foilSpacing, double Area, double Screening, double qm,
            double t, double x, double Pabs)
        {
            var f = (FinishingType)finishing;
            var m = (MaterialType)material;
            var fs = (FoilSpacingType)foilSpacing;

            var a = 0.0;
            var b = 0.0;

            // These arrays group finishings for the local C membership test; only the first holds
            // more than one member.
            var FinishingTypeWithVelocity = new FinishingType[]
            {
                FinishingType.Regasorp,
                FinishingType.AmplifiedRegasorp
            };

            var FinishingTypeAmplifiedHygroscopic = new FinishingType[]
            {
                FinishingType.AmplifiedHygroscopic
            };

            var FinishingTypeNonHygroscopic = new FinishingType[]
            {
                FinishingType.NonHygroscopic
            };

            // Linear membership test; returns false for an empty array and on the first match
            // returns true.
            bool C(FinishingType fin, FinishingType[] array)
            {
                int length = array.Length;
                if (length == 0)
                    return false;
                for (int i = 0; i < length; ++i)
                {
                    if (fin == array[i])
                        return true;
                }
                return false;
            }

            // Branches are tested in order and the first match wins; a combination matched by no
            // branch keeps a and b at zero, so dP is zero and only dp_add can make dp_AHRI
            // positive.
            if (fs is FoilSpacingType.EfficiencyVariant_1 && m == MaterialType.Aluminium && f == FinishingType.NonHygroscopic)
            {
                a = 0.0;
                b = 24.6;
            }
            else if (fs is FoilSpacingType.EfficiencyVariant_1 && m == MaterialType.Aluminium && f == FinishingType.AmplifiedRegasorp ||
                     fs is FoilSpacingType.EfficiencyVariant_1 && m == MaterialType.Aluminium && f == FinishingType.Regasorp ||
                     fs is FoilSpacingType.EfficiencyVariant_1 && m == MaterialType.Epoxy)
            {
                a = 0.70;
                b = 23.86;
            }
            else if (fs is FoilSpacingType.EfficiencyVariant_1 && m == MaterialType.Aluminium && f == FinishingType.AmplifiedHygroscopic)
            {
                a = 0.74;
                b = 25.29;
            }
            else if (fs is FoilSpacingType.EfficiencyVariant_3 && m == MaterialType.Aluminium && f == FinishingType.NonHygroscopic)
            {
                a = 0.0;
                b = 37.50;
            }
            else if (fs is FoilSpacingType.EfficiencyVariant_3 && m == MaterialType.Aluminium && f == FinishingType.AmplifiedRegasorp ||
                     fs is FoilSpacingType.EfficiencyVariant_3 && m == MaterialType.Aluminium && f == FinishingType.Regasorp ||
                     fs is FoilSpacingType.EfficiencyVariant_3 && m == MaterialType.Epoxy)
            {
                a = 0.0;
                b = 42.56;
            }
            else if (fs is FoilSpacingType.EfficiencyVariant_3 && m == MaterialType.Aluminium && f == FinishingType.AmplifiedHygroscopic)
            {
                a = 0.0;
                b = 45.11;
            }
            else if (fs is FoilSpacingType.EfficiencyVariant_5 && m == MaterialType.Aluminium && f == FinishingType.NonHygroscopic)
            {
                a = 0.0;
                b = 49.1;
            }
            else if (fs is FoilSpacingType.EfficiencyVariant_5 && m == MaterialType.Aluminium && f == FinishingType.AmplifiedRegasorp ||
                     fs is FoilSpacingType.EfficiencyVariant_5 && m == MaterialType.Aluminium && f == FinishingType.Regasorp ||
                     fs is FoilSpacingType.EfficiencyVariant_5 && m == MaterialType.Epoxy)
            {
                a = 1.35;
                b = 51.0;
            }
            else if (fs is FoilSpacingType.EfficiencyVariant_5 && m == MaterialType.Composite)
            {
                a = 0.0;
                b = 57.80;
            }
            else if (fs is FoilSpacingType.EfficiencyVariant_5 && m == MaterialType.Aluminium && f == FinishingType.AmplifiedHygroscopic)
            {
                a = 1.43;
                b = 54.06;
            }
            else if (fs is FoilSpacingType.EfficiencyVariant_7 && m == MaterialType.Aluminium && f == FinishingType.NonHygroscopic)
            {
                a = 0.0;
                b = 62.30;
            }
            else if (fs is FoilSpacingType.EfficiencyVariant_7 && m == MaterialType.Epoxy)
            {
                a = 0.80;
                b = 67.792;
            }
            else if (fs is FoilSpacingType.EfficiencyVariant_7 && m == MaterialType.Aluminium && f == FinishingType.AmplifiedRegasorp ||
                     fs is FoilSpacingType.EfficiencyVariant_7 && m == MaterialType.Aluminium && f == FinishingType.Regasorp)
            {
                a = 2.20;
                b = 65.161;
            }
            else if (fs is FoilSpacingType.EfficiencyVariant_7 && m == MaterialType.Aluminium && f == FinishingType.AmplifiedHygroscopic)
            {
                a = 0.85;
                b = 71.86;
            }
            else if (fs is FoilSpacingType.EfficiencyVariant_9 && m == MaterialType.Aluminium && f == FinishingType.NonHygroscopic)
            {
                a = 0.0;
                b = 79;
            }
            else if (fs is FoilSpacingType.EfficiencyVariant_9 && m == MaterialType.Epoxy)
            {
                a = 0.70;
                b = 80.56;
            }
            else if (fs is FoilSpacingType.EfficiencyVariant_9 && m == MaterialType.Aluminium && f == FinishingType.Regasorp ||
                     fs is FoilSpacingType.EfficiencyVariant_9 && m == MaterialType.Aluminium && f == FinishingType.AmplifiedRegasorp)
            {
                a = 2.51;
                b = 80.339;
            }
            else if (fs is FoilSpacingType.EfficiencyVariant_9 && m == MaterialType.Aluminium && f == FinishingType.AmplifiedHygroscopic)
            {
                a = 0.74;
                b = 85.39;
            }
            else if (fs is FoilSpacingType.EfficiencyVariant_6 && !C(f, FinishingTypeNonHygroscopic) && !C(f, FinishingTypeAmplifiedHygroscopic))
            {
                // For variants 6, 8 and 10 the material is never tested; finishings that are
                // neither non-hygroscopic nor amplified hygroscopic all share this first branch.
                a = 1.90;
                b = 43.32;
            }
            else if (fs is FoilSpacingType.EfficiencyVariant_6 && f == FinishingType.NonHygroscopic)
            {
                a = 1.90;
                b = 42.56;
            }
            else if (fs is FoilSpacingType.EfficiencyVariant_6 && C(f, FinishingTypeAmplifiedHygroscopic))
            {
                a = 2.01;
                b = 45.92;
            }
            else if (fs is FoilSpacingType.EfficiencyVariant_8 && !C(f, FinishingTypeNonHygroscopic) && !C(f, FinishingTypeAmplifiedHygroscopic))
            {
                a = 1.80;
                b = 58.52;
            }
            else if (fs is FoilSpacingType.EfficiencyVariant_8 && f == FinishingType.NonHygroscopic)
            {
                a = 2.90;
                b = 51.68;
            }
            else if (fs is FoilSpacingType.EfficiencyVariant_8 && C(f, FinishingTypeAmplifiedHygroscopic))
            {
                a = 1.91;
                b = 62.03;
            }
            else if (fs is FoilSpacingType.EfficiencyVariant_10 && !C(f, FinishingTypeNonHygroscopic) && !C(f, FinishingTypeAmplifiedHygroscopic))
            {
                a = 1.90;
                b = 78.28;
            }
            else if (fs is FoilSpacingType.EfficiencyVariant_10 && f == FinishingType.NonHygroscopic)
            {
                a = 3.00;
                b = 69.92;
            }
            else if (fs is FoilSpacingType.EfficiencyVariant_10 && C(f, FinishingTypeAmplifiedHygroscopic))
            {
                a = 2.01;
                b = 82.98;
            }

            // Only densityL4 from the actual state enters the coefficients; the reference state at
            // 20, 0.0073 and 101325 is built alongside it.
            var L4 = MoistAirServices.Builder().t(t).x(x).Pabs(Pabs).Build();
            var L4_0 = MoistAirServices.Builder().t(20).x(0.0073).Pabs(101325).Build();
            var densityL4 = L4.DensityD;
            var densityL4_0 = L4_0.DensityD;
            // The quadratic coefficient scales inversely with actual density relative to 1.2.
            var CoeffA = a * (1.2 / densityL4);
            // At t 20 the temperature factor is (10.1 + 60 * 0.085) / 15.2 = 1, and at Pabs 101325
            // the pressure factor is 1, so CoeffB equals b under those conditions.
            var CoeffB = b * (101325 / Pabs) * (10.1 + (t + 40) * 0.085) / 15.2;

            // Face velocity uses the fixed density 1.2, not the actual density computed above.
            // Example: qm 2.4 over Area 1 gives v 2.0.
            var v = qm / 1.2 / Area;
            var dP = CoeffA * v * v + CoeffB * v;
            var dp_add = 0.0;

            // Exactly one of R, H and N is tested first in that order; finishings in none of the
            // groups never get an addition.
            var R = C(f, FinishingTypeWithVelocity);
            var H = f == FinishingType.AmplifiedHygroscopic;
            var N = f == FinishingType.NonHygroscopic;
            // Below a face velocity of 1.0 no addition is computed, so dP_AHRI equals dP.
            if (v >= 1.0)
            {
                if (R)
                {
                    switch (inFlow)
                    {
                        case "S":
                            // Example at v 3: 46.7496 - 48.654 + 10.977 = 9.0726; at v 2 the same
                            // polynomial gives -0.6814, which the next step discards.
                            dp_add = 5.1944 * v * v - 16.218 * v + 10.977;
                            break;
                        case "E":
                            dp_add = 10.302 * v * v - 28.378 * v + 17.402;
                            break;
                    }
                }
                else if (H)
                {
                    switch (inFlow)
                    {
                        case "S":
                            dp_add = 3.6178 * v * v - 11.293 * v + 7.6412;
                            break;
                        case "E":
                            dp_add = 6.3418 * v * v - 17.467 * v + 10.710;
                            break;
                    }
                }
                else if (N)
                {
                    switch (inFlow)
                    {
                        case "S":
                            dp_add = 9.2309 * v * v - 28.817 * v + 19.500;
                            break;
                        case "E":
                            dp_add = 7.4726 * v * v - 23.328 * v + 15.786;
                            break;
                    }
                }
            }

            // A negative polynomial value is ignored rather than subtracted, so dP_AHRI is never
            // below dP.
            var dP_AHRI = dp_add < 0 ? dP : dP + dp_add;

            // The surcharge is applied after the addition, so it scales the addition too.
            var kf = PressureDropIncrease(Screening);
            dP = dP * (1 + kf / 100.0);
            dP_AHRI = dP_AHRI * (1 + kf / 100.0);

            return (dP, dP_AHRI);
        }

        /// <summary>
        /// Percentage surcharge rising 0.75 per unit above 10. Example: screening 30 gives 15, 15
        /// gives 3.75, and 10 or less gives 0.
        /// </summary>
        public static double PressureDropIncrease(double screening)
        {
            if (screening > 10)
            {
                return (screening - 10.0) * 0.75;
            }
            return 0.0;
        }

        /// <summary>
        /// Pressure drop from one coefficient pair per design type; a design value outside the
        /// three cases leaves both at zero and returns 0.
        /// </summary>
        public static double PressureDropAHRI(int design, double Area, double qm, double t, double x, double pabs)
        {
            var d = (DesignType)design;

            var p1 = 0.0;
            var p2 = 0.0;
            switch (d)
            {
                case DesignType._NON_HYGROSCOPIC:
                    p1 = 1.40;
                    p2 = 46;
                    break;
                case DesignType._REGASORP:
                    p1 = 2.30;
                    p2 = 48;
                    break;
                case DesignType._SORPTION:
                    p1 = 1.80;
                    p2 = 55;
                    break;
            }

            var L4 = MoistAirServices.Builder().t(t).x(x).Pabs(pabs).Build();
            var L4_0 = MoistAirServices.Builder().t(20).x(0.0073).Pabs(101325).Build();
            var densityL4 = L4.DensityD;
            var densityL4_0 = L4_0.DensityD;
            // Here both coefficients use the computed reference density rather than the literal
            // 1.2 used in PressureDrop.
            var CoeffA = p1 * (densityL4_0 / densityL4);
            var CoeffB = p2 * (101325 / pabs) * (10.1 + (t + 40) * 0.085) / 15.2;

            // Face velocity is also based on the reference density, so it does not change with t,
            // x or pabs.
            var v = qm / densityL4_0 / Area;
            return CoeffA * v * v + CoeffB * v;
        }

        /// <summary>
        /// Clamps the air temperature of L1 into the range 29 to 38; values inside are returned
        /// unchanged.
        /// </summary>
        public static double GetSummerTemperatureRange(MoistAirServices L1)
        {
            if (L1.t < 29.0)
            {
                return 29.0;
            }
            if (L1.t > 38.0)
            {
                return 38;
            }
            return L1.t;
        }

        /// <summary>
        /// Maps humidity ratio linearly as 1000 * x - 18, clamped to -4 and 4; the ends meet the
        /// line exactly at 0.014 and 0.022. Example: 0.016 gives -2.
        /// </summary>
        public static double GetSummerHumidityRange(MoistAirServices L1)
        {
            if (L1.x < 0.014)
            {
                return -4;
            }
            if (L1.x > 0.022)
            {
                return 4;
            }
            return (L1.x * 1000 - 18);
        }

        /// <summary>
        /// Chooses which air state drives the correction by comparing temperatures. When L1 is
        /// warmer it repeats the GetSummerHumidityRange mapping on L1.x; otherwise it maps L3.x.
        /// </summary>
        public static double GetHumidityCorrectionRange(MoistAirServices L1, MoistAirServices L3)
        {
            if (L1.t > L3.t)
            {
                if (L1.x < 0.014)
                {
                    return -4;
                }
                if (L1.x > 0.022)
                {
                    return 4;
                }
                return (1000 * L1.x - 18);
            }

            // Here 1000 * x - 7.5 is clamped to -3.5 and 3.5, meeting the line exactly at 0.004
            // and 0.011. Example: 0.006 gives -1.5.
            if (L3.x < 0.004)
            {
                return -3.5;
            }
            if (L3.x > 0.011)
            {
                return 3.5;
            }
            return (1000 * L3.x - 7.5);
        }

        /// <summary>
        /// Uses L1.t in both cases; only the clamp range depends on whether L1 is warmer than L3.
        /// </summary>
        public static double GetHumidityCorrectionTemperatureRange(MoistAirServices L1, MoistAirServices L3)
        {
            if (L1.t > L3.t)
            {
                if (L1.t < 29)
                {
                    return (29);
                }
                if (L1.t > 38)
                {
                    return (38);
                }
                return (L1.t);
            }
            // When L1 is not warmer than L3 the range is -3 to 2 instead of 29 to 38.
            if (L1.t < -3.0)
            {
                return -3.0;
            }
            if (L1.t > 2)
            {
                return 2;
            }
            return L1.t;
        }

        /// <summary>
        /// Balanced when the two flows differ by less than 0.05 percent of qm3. Example: 1000 and
        /// 1000.4 give a ratio deviation of 0.0004, so the result is true.
        /// </summary>
        public static bool IsBalancedFlow(double qm2, double qm3)
        {
            // A zero qm3 makes the ratio infinite or NaN, and both compare false here.
            return Math.Abs(qm2 / qm3 - 1) < 0.0005;
        }

        /// <summary>
        /// True when qm2 exceeds qm3 for positive flows; with qm3 zero and qm2 positive the ratio
        /// is infinite and the result is true.
        /// </summary>
        public static bool HasHigherSupplyFlow(double qm2, double qm3)
        {
            return (qm2 / qm3) > 1;
        }

        /// <summary>
        /// Efficiency as a quadratic in w from a per-call coefficient table, returned as a fraction
        /// by dividing by 100.
        /// </summary>
        public static double EtaTemperature_Summer(int finishing, int foilSpacing, int material, double w)
        {
            var x = new List<EtaTemperature_t>();
            x.Add(new EtaTemperature_t(null, 1, null, 80.3, -6.1967, -0.533));
            x.Add(new EtaTemperature_t(null, 3, null, 83.15, -3.3256, -0.609));
            x.Add(new EtaTemperature_t(null, 5, null, 87.433, -4.2299, -0.3453));
            x.Add(new EtaTemperature_t(null, 7, null, 86.144, -1.6079, -0.708));
            x.Add(new EtaTemperature_t(null, 9, null, 88.69, -2.161, -0.5549));

            x.Add(new EtaTemperature_t(null, 6, null, 93.395, -7.1105, 0.0));
            x.Add(new EtaTemperature_t(null, 8, null, 95.489, -6.5211, 0));
            x.Add(new EtaTemperature_t(null, 10, null, 96.421, -6.2579, 0));

            x.Add(new EtaTemperature_t(3, 1, 1, 77.220, -4.001, -0.919));
            x.Add(new EtaTemperature_t(3, 3, 1, 80.070, -1.1299, -0.9947));
            x.Add(new EtaTemperature_t(null, 5, 3, 86.500, -4.6, 0));
            x.Add(new EtaTemperature_t(3, 5, 1, 84.353, -2.0342, -0.731));
            x.Add(new EtaTemperature_t(3, 7, 1, 83.064, 0.5878, -1.0937));
            x.Add(new EtaTemperature_t(3, 9, 1, 85.610, 0.0347, -0.9406));

            var dbw = x;
            // w is floored at 0.7 so the fitted curve is never evaluated below that point.
            if (w < 0.7) w = 0.7;
            // The lookup falls back in three tiers. It first tries an exact finishing, spacing and
            // material match, then an entry with no finishing but the same material, then an entry
            // with neither. An entry matching none of these yields 0.
            var eff = dbw.Find(x => x.finishing == finishing && x.foilSpacing == foilSpacing && x.material == material) ??
                      dbw.Find(x => x.finishing == null && x.foilSpacing == foilSpacing && x.material == material) ??
                      dbw.Find(x => x.finishing == null && x.foilSpacing == foilSpacing && x.material == null);
            if (eff != null)
            {
                // Example: with a 80, b -6, c -0.5 and w 0.5, w becomes 0.7 and the result is (80
                // - 4.2 - 0.245) / 100 = 0.75555.
                return (eff.a + (eff.b * w) + (eff.c * w * w)) / 100;
            }

            return 0.0;
        }

        /// <summary>
        /// Same lookup, w floor and evaluation as EtaTemperature_Summer; only the coefficient
        /// values differ, and most general entries have no quadratic term.
        /// </summary>
        public static double EtaTemperature_Winter(int finishing, int foilSpacing, int material, double w)
        {
            var x = new List<EtaTemperature_t>();
            x.Add(new EtaTemperature_t(null, 1, null, 83.113, -8.6247, 0));
            x.Add(new EtaTemperature_t(null, 3, null, 85.399, -5.9760, 0));
            x.Add(new EtaTemperature_t(null, 5, null, 88.399, -5.4436, 0));
            x.Add(new EtaTemperature_t(null, 7, null, 90.243, -4.5629, 0));
            x.Add(new EtaTemperature_t(null, 9, null, 90.979, -4.4277, 0));

            x.Add(new EtaTemperature_t(null, 6, null, 92.404, -6.3354, 0));
            x.Add(new EtaTemperature_t(null, 8, null, 94.105, -5.4892, 0));
            x.Add(new EtaTemperature_t(null, 10, null, 95.695, -5.4105, 0));

            x.Add(new EtaTemperature_t(3, 1, 1, 75.573, -2.7376, -1.1268));
            x.Add(new EtaTemperature_t(3, 3, 1, 77.859, -0.8890, -1.1286));
            x.Add(new EtaTemperature_t(null, 5, 3, 86.980, -4.3, 0));
            x.Add(new EtaTemperature_t(3, 5, 1, 80.859, 0.4435, -1.1286));
            x.Add(new EtaTemperature_t(3, 7, 1, 82.703, 1.3242, -1.1286));
            x.Add(new EtaTemperature_t(3, 9, 1, 83.439, 1.4594, -1.1286));

            var dbw = x;
            if (w < 0.7) w = 0.7;
            var eff = dbw.Find(x => x.finishing == finishing && x.foilSpacing == foilSpacing && x.material == material) ??
                      dbw.Find(x => x.finishing == null && x.foilSpacing == foilSpacing && x.material == material) ??
                      dbw.Find(x => x.finishing == null && x.foilSpacing == foilSpacing && x.material == null);
            if (eff != null)
            {
                return (eff.a + (eff.b * w) + (eff.c * w * w)) / 100;
            }

            return 0.0;
        }
    }
}
