/*
 * Computes leakage correction factors and exhaust air transfer ratios for a rotor from pressure
 * differences, mass flow, face velocity, rotational speed and foil spacing. GetOACF and
 * GetOACF_AHRI build two polynomial factors from a pressure sum and a diameter-normalised mass
 * flow, then pass both to CorrectionFactorModifier, which returns one of them or blends them
 * according to diameter. The EATR methods do one of four things: read a small fixed table,
 * evaluate a quadratic in pressure, interpolate trilinearly in EATR_Data.DataMatrix, or call
 * GetEATR_new. GetEATR_new evaluates cubic coefficient matrices from EATR_Data_new through
 * GetMatrixIndexForRPM and GetKvector when a purge sector is present, and uses a rotational
 * carry-over formula when it is not. Every method here is static and keeps no state between calls.
 */
using System;
using System.Collections.Generic;
using Velratia.Enums;

namespace Velratia.DataTypes
{
    static partial class DataResources
    {
        /// <summary>
        /// Passes correctionFactor to CorrectionFactorModifier as the with-purge value, and
        /// correctionFactor plus the cubic cfDP term as the without-purge value.
        /// </summary>
        public static double GetOACF(double diameter, bool purgingSector, double supplyAirOutletMassFlow, 
            double supplyAirPressureDrop, double exhaustAirPressureDrop, double dP22_11)
        {
            double deltaP = 0;
            // For a non-negative dP22_11 the full sum is used. For a negative one, only half of
            // the two drops is added. With dP22_11 = -40 and both drops at 100, deltaP is (-80 +
            // 200) / 2 = 60 instead of 160.
            if (dP22_11 >= 0)
                deltaP = dP22_11 + supplyAirPressureDrop + exhaustAirPressureDrop;
            else
                deltaP = (2 * dP22_11 + supplyAirPressureDrop + exhaustAirPressureDrop) / 2;

            // Scales the outlet mass flow by the ratio of GetRotorArea(1) to
            // GetRotorArea(diameter), so the factor below is evaluated for a diameter of 1. When
            // diameter is 1, the flow is unchanged.
            double rotorMassFlow = supplyAirOutletMassFlow * GetRotorArea(1) / GetRotorArea(diameter);

            //Factor
            double cfTemp = 0.0000000001 * (-614 * deltaP * deltaP + 4182370 * deltaP - 93574289);
            // Equals 1 + cfTemp / rotorMassFlow. For deltaP = 200, cfTemp = 1e-10 · (-24,560,000 +
            // 836,474,000 - 93,574,289) ≈ 0.0718, so a rotorMassFlow of 1 gives about 1.0718. A
            // zero mass flow leaves no finite value.
            double correctionFactor = (rotorMassFlow + cfTemp) / rotorMassFlow;

            //Factor
            double cfDP = 2.51 * Math.Pow(10, -11) * dP22_11 * dP22_11 * dP22_11 + 1.55 * Math.Pow(10, -9) * dP22_11 * dP22_11 - 1.01 * Math.Pow(10, -4) * dP22_11 - 0.0058;

            // At dP22_11 = 0, cfDP is -0.0058, so the without-purge value then sits 0.0058 below
            // correctionFactor.
            double OACFwithoutPurge = correctionFactor + cfDP;

            // The argument order matters here: correctionFactor fills the oacfWithPurge parameter
            // and OACFwithoutPurge fills oacfWithOutPurge.
            return CorrectionFactorModifier(diameter, purgingSector, correctionFactor, OACFwithoutPurge);
        }

        public static double GetOACF_AHRI(double diameter, bool purgingSector, double supplyAirOutletMassFlow, double supplyAirPressureDrop, 
            double exhaustAirPressureDrop, double dP22_11)
        {
            // Unlike GetOACF, the drops are always added in full, even when dP22_11 is negative.
            // Everything after this line matches GetOACF.
            double deltaP = dP22_11 + supplyAirPressureDrop + exhaustAirPressureDrop;

            double rotorMassFlow = supplyAirOutletMassFlow * GetRotorArea(1) / GetRotorArea(diameter);

            //Factor
            double cfTemp = 0.0000000001 * (-614 * deltaP * deltaP + 4182370 * deltaP - 93574289);
            double correctionFactor = (rotorMassFlow + cfTemp) / rotorMassFlow;

            //Factor
            double cfDP = 2.51 * Math.Pow(10, -11) * dP22_11 * dP22_11 * dP22_11 + 1.55 * Math.Pow(10, -9) * dP22_11 * dP22_11 - 1.01 * Math.Pow(10, -4) * dP22_11 - 0.0058;

            double OACFwithoutPurge = correctionFactor + cfDP;

            return CorrectionFactorModifier(diameter, purgingSector, correctionFactor, OACFwithoutPurge);
        }
        /// <summary>
        /// For a diameter of exactly 1, returns one input unchanged, chosen by purgingSector. For
        /// any other diameter, spreads the deviations from 1 over GetRotorArea(diameter) · 2.5 and
        /// clamps the result at 0.
        /// </summary>
        private static double CorrectionFactorModifier(double diameter, bool purgingSector, double oacfWithPurge, double oacfWithOutPurge)
        {
            // This is an exact floating-point comparison, so a diameter such as 0.9999 goes to the
            // blending branch. The single & on two bools evaluates both sides, which has no side
            // effect here.
            if (diameter == 1 & purgingSector)
            {
                return oacfWithPurge;
            }
            else if (diameter == 1 & !purgingSector)
            {
                return oacfWithOutPurge;
            }
            else
            {
                // Works out to (π / 8) · 0.9775 · 2.5 ≈ 0.96. It is fixed and does not depend on
                // the diameter argument.
                double wheelAreaInPurgeSector = (Math.PI / 8) * ((1 * 1) - (0.15 * 0.15)) * 2.5;
                // Takes the without-purge deviation from 1. For example, 1.05 gives 0.05 · 0.96 ≈
                // 0.048.
                double bending = (oacfWithOutPurge - 1) * wheelAreaInPurgeSector;
                double bendSide;
                if (purgingSector)
                {
                    // The extra share from the purge sector is the difference between the two
                    // inputs. Without a purge sector, this term is zero and only the bending term
                    // remains.
                    bendSide = (oacfWithPurge - oacfWithOutPurge) * wheelAreaInPurgeSector;
                }
                else
                {
                    bendSide = 0;
                }
                // bending grows linearly with diameter and bendSide with its square. At diameter
                // 2, bendSide therefore counts four times while bending counts twice.
                double bending_B2_16 = diameter * bending;
                double bendSide_B4_16 = (diameter * diameter) * bendSide;
                double wheelArea_SS = GetRotorArea(diameter) * 2.5;

                // Equivalent to 1 + (diameter · bending + diameter² · bendSide) / wheelArea_SS, so
                // equal inputs of 1 return exactly 1.
                double OACF = (bending_B2_16 + bendSide_B4_16 + wheelArea_SS) / wheelArea_SS;
                // A negative blend is reported as 0.
                OACF = OACF > 0 ? OACF : 0;
                return OACF;
            }
        }

        /// <summary>
        /// Returns Exhaust Air Transfer Ratio
        /// </summary>
        /// <param name="diameter"></param>
        /// <param name="foilSpacing"></param>
        /// <param name="purgeSector"></param>
        /// <param name="pressure"></param>
        public static double GetExhaustAirTransferRatio(double diameter, int foilSpacing, bool purgeSector, double pressure)
        {
            // The table is rebuilt on every call. Each entry pairs a purge flag and a foil
            // spacing, the fields matched by the Find below, with a Factor. With a purge sector,
            // every listed spacing maps to 0.7 except 10, which maps to 2. Without one, every
            // spacing maps to 2.
            List<ExhaustAirTransferRatioType> list = new List<ExhaustAirTransferRatioType>();
            list.Add(new ExhaustAirTransferRatioType(true, 1, 0.7));
            list.Add(new ExhaustAirTransferRatioType(true, 3, 0.7));
            list.Add(new ExhaustAirTransferRatioType(true, 5, 0.7));
            list.Add(new ExhaustAirTransferRatioType(true, 7, 0.7));
            list.Add(new ExhaustAirTransferRatioType(true, 9, 0.7));
            list.Add(new ExhaustAirTransferRatioType(true, 6, 0.7));
            list.Add(new ExhaustAirTransferRatioType(true, 8, 0.7));
            list.Add(new ExhaustAirTransferRatioType(true, 10, 2));
            list.Add(new ExhaustAirTransferRatioType(false, 1, 2));
            list.Add(new ExhaustAirTransferRatioType(false, 3, 2));
            list.Add(new ExhaustAirTransferRatioType(false, 5, 2));
            list.Add(new ExhaustAirTransferRatioType(false, 7, 2));
            list.Add(new ExhaustAirTransferRatioType(false, 9, 2));
            list.Add(new ExhaustAirTransferRatioType(false, 6, 2));
            list.Add(new ExhaustAirTransferRatioType(false, 8, 2));
            list.Add(new ExhaustAirTransferRatioType(false, 10, 2));

            double eatr = 0.0;
            // Find returns the first entry matching both keys. For a spacing not in the table it
            // returns null, and eatr stays 0.
            ExhaustAirTransferRatioType eatrType = list.Find(x => x.PurgeSector == purgeSector && x.FoilSpacing == foilSpacing);
            if (eatrType != null)
            {
                eatr = eatrType.Factor;
            }

            // After the subtraction and the clamp at 0, a purge sector gives 0 for every listed
            // spacing except 10, which gives 1.3. No purge sector gives 1.6 for every listed
            // spacing, and an unlisted spacing gives 0.
            eatr -= purgeSector ? 0.7 : 0.4;
            eatr = eatr > 0 ? eatr : 0;
            return eatr;
        }
        /// <summary>
        /// Evaluates one of two quadratics in pressureDifference, chosen by purgingSector.
        /// </summary>
        public static double GetExhaustAirTransferRatio_NEW(bool purgingSector, double pressureDifference)
        {
            double eatr = 0.0;

            if (purgingSector)
            {
                // With a purge sector, any difference above 50 yields 0 and skips the polynomial.
                if (pressureDifference > 50)
                {
                    eatr = 0.0;
                    return eatr;
                }

                // At 20 this gives 0.0002 - 0.006 + 0.017 = 0.0112. At the limit of 50 it gives
                // 0.00325.
                eatr = 0.0000005 * pressureDifference * pressureDifference - 3 * (0.0001 * pressureDifference) + 0.017;
            }
            else
            {
                // This branch has no cut-off and no clamp. At 100 it gives 0.002 - 0.02 + 0.0407 =
                // 0.0227.
                eatr = 0.0000002 * pressureDifference * pressureDifference - 2 * (0.0001 * pressureDifference) + 0.0407;
            }

            return eatr;
        }

        /// <summary>
        /// Interpolates EATR_Data.DataMatrix, indexed [pressure, velocity, rpm], linearly along
        /// each axis in turn. Pressure comes first, then v, then rpm. The result is then multiplied
        /// by 0.01.
        /// </summary>
        public static double GetEATR_AHRI(bool purgingSector, double deltaP, double v, int rpm)
        {
            double EATR = 0;

            double[,] XValues1 = new double[2, 2];
            double[,] XValues2 = new double[2, 2];

            double DP21 = 0, DP22 = 0, V21 = 0, V22 = 0;
            int I21 = 0, I22 = 0, J21 = 0, J22 = 0;

            int K21 = 0, K22 = 0;
            double K23 = 0, K24 = 0;


            // Pressure breakpoints -500, -250, -100, -50, -25, 0, 25 … 150, 200, 250 and 300 map
            // to indices 0 to 14. Each band includes its upper bound. Below -500 no band matches,
            // and the bounds and indices stay 0.
            if (deltaP >= -500 && deltaP <= -250)
            {
                DP21 = -500;
                DP22 = -250;

                I21 = 0;
                I22 = 1;
            }
            else if (deltaP > -250 && deltaP <= -100)
            {
                DP21 = -250;
                DP22 = -100;
                I21 = 1;
                I22 = 2;
            }
            else if (deltaP > -100 && deltaP <= -50)
            {
                DP21 = -100;
                DP22 = -50;
                I21 = 2;
                I22 = 3;
            }
            else if (deltaP > -50 && deltaP <= -25)
            {
                DP21 = -50;
                DP22 = -25;
                I21 = 3;
                I22 = 4;
            }
            else if (deltaP > -25 && deltaP <= 0)
            {
                DP21 = -25;
                DP22 = 0;
                I21 = 4;
                I22 = 5;
            }
            else if (deltaP > 0 && deltaP <= 25)
            {
                DP21 = 0;
                DP22 = 25;
                I21 = 5;
                I22 = 6;
            }
            else if (deltaP > 25 && deltaP <= 50)
            {
                DP21 = 25;
                DP22 = 50;
                I21 = 6;
                I22 = 7;
            }
            else if (deltaP > 50 && deltaP <= 75)
            {
                DP21 = 50;
                DP22 = 75;
                I21 = 7;
                I22 = 8;
            }
            else if (deltaP > 75 && deltaP <= 100)
            {
                DP21 = 75;
                DP22 = 100;
                I21 = 8;
                I22 = 9;
            }
            else if (deltaP > 100 && deltaP <= 125)
            {
                DP21 = 100;
                DP22 = 125;
                I21 = 9;
                I22 = 10;
            }
            else if (deltaP > 125 && deltaP <= 150)
            {
                DP21 = 125;
                DP22 = 150;
                I21 = 10;
                I22 = 11;
            }
            else if (deltaP > 150 && deltaP <= 200)
            {
                DP21 = 150;
                DP22 = 200;
                I21 = 11;
                I22 = 12;
            }
            else if (deltaP > 200 && deltaP <= 250)
            {
                DP21 = 200;
                DP22 = 250;
                I21 = 12;
                I22 = 13;
            }
            else if (deltaP > 250 && deltaP <= 300)
            {
                DP21 = 250;
                DP22 = 300;
                I21 = 13;
                I22 = 14;
            }
            else if (deltaP > 300)
            {
                // Above 300, the 250–300 band is reused, so the pressure step below extrapolates
                // past the table.
                DP21 = 250;
                DP22 = 300;
                I21 = 13;
                I22 = 14;
            }

            // Velocity breakpoints 1, 1.5, 2, 2.5 and 3 map to indices 0 to 4. Below 1 the first
            // band is reused, and above 3 the last band is reused, so v extrapolates at both ends.
            if (v < 1)
            {
                V21 = 1;
                V22 = 1.5;
                J21 = 0;
                J22 = 1;
            }
            else if (v >= 1 && v <= 1.5)
            {
                V21 = 1;
                V22 = 1.5;
                J21 = 0;
                J22 = 1;
            }
            else if (v > 1.5 && v <= 2)
            {
                V21 = 1.5;
                V22 = 2.0;
                J21 = 1;
                J22 = 2;
            }
            else if (v > 2 && v <= 2.5)
            {
                V21 = 2;
                V22 = 2.5;
                J21 = 2;
                J22 = 3;
            }
            else if (v > 2.5 && v <= 3)
            {
                V21 = 2.5;
                V22 = 3;
                J21 = 3;
                J22 = 4;
            }
            else if (v > 3)
            {
                V21 = 2.5;
                V22 = 3;
                J21 = 3;
                J22 = 4;
            }



            // rpm uses bands 0-10, 10-15 and 15-20. Below 0 and above 20 the edge bands are
            // reused, which extrapolates in rpm.
            if (rpm <= 10)
            {
                K23 = 0;
                K24 = 10;
                K21 = 0;
                K22 = 1;
            }
            else if (rpm > 10 && rpm <= 15)
            {
                K23 = 10;
                K24 = 15;
                K21 = 1;
                K22 = 2;
            }
            else if (rpm > 15)
            {
                K23 = 15;
                K24 = 20;
                K21 = 2;
                K22 = 3;
            }

            // XValues1 holds the four velocity/rpm corners at the lower pressure index, and
            // XValues2 holds the same corners at the upper pressure index.
            XValues1[0, 0] = EATR_Data.DataMatrix[I21, J21, K21];
            XValues1[0, 1] = EATR_Data.DataMatrix[I21, J21, K22];
            XValues1[1, 0] = EATR_Data.DataMatrix[I21, J22, K21];
            XValues1[1, 1] = EATR_Data.DataMatrix[I21, J22, K22];

            XValues2[0, 0] = EATR_Data.DataMatrix[I22, J21, K21];
            XValues2[0, 1] = EATR_Data.DataMatrix[I22, J21, K22];
            XValues2[1, 0] = EATR_Data.DataMatrix[I22, J22, K21];
            XValues2[1, 1] = EATR_Data.DataMatrix[I22, J22, K22];

            double H31, H32, H33, H34;

            // Interpolates along pressure for each corner and clamps at 0. With deltaP = 30 in the
            // 25–50 band, the weight is 5 / 25 = 0.2, so corner values 2 and 3 give 2.2.
            H31 = Math.Max(0, (XValues1[0, 0] + ((XValues2[0, 0] - XValues1[0, 0]) / (DP22 - DP21)) * (deltaP - DP21)));
            H32 = Math.Max(0, (XValues1[0, 1] + ((XValues2[0, 1] - XValues1[0, 1]) / (DP22 - DP21)) * (deltaP - DP21)));
            H33 = Math.Max(0, (XValues1[1, 0] + ((XValues2[1, 0] - XValues1[1, 0]) / (DP22 - DP21)) * (deltaP - DP21)));
            H34 = Math.Max(0, (XValues1[1, 1] + ((XValues2[1, 1] - XValues1[1, 1]) / (DP22 - DP21)) * (deltaP - DP21)));


            // H31 and H32 are overwritten with the velocity-interpolated values at the low and
            // high rpm corners. H33 and H34 are no longer needed after this.
            H31 = Math.Max(0, (H31 + ((H33 - H31) / (V22 - V21)) * (v - V21)));
            H32 = Math.Max(0, (H32 + ((H34 - H32) / (V22 - V21)) * (v - V21)));

            // The last step, along rpm, is not clamped, so extrapolating past 20 rpm can produce a
            // negative value.
            EATR = H31 + ((H32 - H31) / (K24 - K23)) * (rpm - K23);

            // Because a deltaP of 250 falls in the 200–250 band, only that exact value without a
            // purge sector receives the added 1.3, before the 0.01 scaling.
            if (deltaP == 250 && !purgingSector)
            {
                EATR += 1.3;
            }

            // Converts table units by 0.01. A table value of 5 returns 0.05.
            EATR *= 0.01;
            return EATR;
        }

        public static double GetEATR_with_purge_Eurovent(int foilSpacing, double rpm, double dP22_11, double faceV)
        {
            double Rpm_internal;
            //Eurovent
            if (dP22_11 >= 50)
            {
                //But the minimum rotational speed must not reach zero
                Rpm_internal = rpm + 12.5 - 0.25 * dP22_11;
                // Above a dP22_11 of 50, the rpm passed on is lowered by 0.25 per unit. For
                // example, rpm 10 at 70 gives 10 + 12.5 - 17.5 = 5, which is raised to 8. At
                // exactly 50 the rpm is unchanged, so the two branches meet.
                Rpm_internal = Math.Max(Rpm_internal, 8); //The lowest rpm for charts is 8
            }
            else
            {
                Rpm_internal = rpm;
            }
            // Always uses the purge-sector branch of GetEATR_new, with faceV named explicitly.
            return GetEATR_new(foilSpacing, Rpm_internal, dP22_11, true, faceV: faceV);
        }

        public static double GetEATR_with_purge_AHRI(int foilSpacing, double rpm, double dP22_11, double faceV)
        {
            // Same as the Eurovent variant, but the rpm goes through unadjusted.
            return GetEATR_new(foilSpacing, rpm, dP22_11, true, faceV: faceV);
        }

        public static double GetEATR_without_purge(int foilSpacing, double rpm, double dP22_11, double rotorDiameter, double rotorWidth, double q02)
        {
            // Uses the branch without a purge sector, which needs the rotor diameter, the rotor
            // width and q02.
            return GetEATR_new(foilSpacing, rpm, dP22_11, false, rotorDiameter, rotorWidth, q02: q02);
        }

        /// <summary>
        /// The purge branch uses faceV, rpm and dP22_11 with the CValues tables. The other branch
        /// uses rpm, dP22_11, the rotor size and q02. Both results are zeroed below 0.15.
        /// </summary>
        public static double GetEATR_new(int foilSpacing, double rpm, double dP22_11, bool purgingSector, double? rotorDiameter = null, double? rotorWidth = null, double? faceV = null, double? q02 = null)
        {
            double eatr = 0;
            if (purgingSector)
            {
                // Clamps the face velocity to the range 1 to 3. A null faceV becomes 0 and is then
                // raised to 1.
                double V = Math.Max(Math.Min(faceV.GetValueOrDefault(0), 3), 1);

                double EATRfactor = 1;
                // Scales the result by foil spacing. Spacings not listed keep the factor 1.
                switch (foilSpacing)
                {
                    case (int)FoilSpacingType.EfficiencyVariant_1:
                    case (int)FoilSpacingType.EfficiencyVariant_6:
                    case (int)FoilSpacingType.EfficiencyVariant_8:
                    case (int)FoilSpacingType.EfficiencyVariant_10:
                        EATRfactor = 1.19;
                        break;
                    case (int)FoilSpacingType.EfficiencyVariant_3:
                        EATRfactor = 1.12;
                        break;
                    case (int)FoilSpacingType.EfficiencyVariant_5:
                        EATRfactor = 1;
                        break;
                    case (int)FoilSpacingType.EfficiencyVariant_7:
                        EATRfactor = 0.95;
                        break;
                    case (int)FoilSpacingType.EfficiencyVariant_9:
                        EATRfactor = 0.9;
                        break;
                    default:
                        break;
                }

                double EATR = 0;

                // A column of dP22_11 powers 0 to 3. GetKvector multiplies each coefficient row by
                // this column.
                double[,] hvector = { { 1 }, { dP22_11 }, { Math.Pow(dP22_11, 2) }, { Math.Pow(dP22_11, 3) } };

                double[,] K;

                // Only the integer part of rpm is used, so 12.9 is treated as 12. Any rpm above
                // 20, such as 25, is capped at 20.
                int rpmint = (int)Math.Floor(rpm);
                EATR_Data_new.RPM_matrixIndex rpm_Up = EATR_Data_new.RPM_matrixIndex._0_rpm;
                EATR_Data_new.RPM_matrixIndex rpm_Down = EATR_Data_new.RPM_matrixIndex._0_rpm;
                if (rpm > 20)
                {
                    rpmint = 20;
                }
                // An even rpm in 10–20, or 0, selects a single coefficient table. An odd rpm
                // selects the two even neighbours, so 13 uses 12 and 14.
                if ((rpmint >= 10 && rpmint <= 20) || rpmint == 0) // between 10 and 20 EATR = f(rpm)
                {
                    if (rpmint % 2 == 0) //check if even number
                    {
                        rpm_Up = GetMatrixIndexForRPM(rpmint);
                        rpm_Down = rpm_Up;
                    }
                    else
                    {
                        rpm_Up = GetMatrixIndexForRPM(rpmint + 1);
                        rpm_Down = GetMatrixIndexForRPM(rpmint - 1);
                    }
                }
                else if(rpmint < 10)
                {
                    // For an rpm from 1 to 9, or a negative one, the result is interpolated
                    // between the 0 and 10 rpm tables.
                    rpm_Up = EATR_Data_new.RPM_matrixIndex._10_rpm;
                    rpm_Down = EATR_Data_new.RPM_matrixIndex._0_rpm;
                }

                double[,] Cmatrix = new double[4, 4];
                double[,] Cmatrix_RPM_Low = new double[4, 4];

                // CValues is used for a non-negative pressure difference and CNegValues for a
                // negative one. The enum value cast to int selects the rpm slice.
                if (dP22_11 >= 0)
                {
                    Cmatrix[0, 0] = EATR_Data_new.CValues[(int)rpm_Up, 0, 0];
                    Cmatrix[0, 1] = EATR_Data_new.CValues[(int)rpm_Up, 0, 1];
                    Cmatrix[0, 2] = EATR_Data_new.CValues[(int)rpm_Up, 0, 2];
                    Cmatrix[0, 3] = EATR_Data_new.CValues[(int)rpm_Up, 0, 3];

                    Cmatrix[1, 0] = EATR_Data_new.CValues[(int)rpm_Up, 1, 0];
                    Cmatrix[1, 1] = EATR_Data_new.CValues[(int)rpm_Up, 1, 1];
                    Cmatrix[1, 2] = EATR_Data_new.CValues[(int)rpm_Up, 1, 2];
                    Cmatrix[1, 3] = EATR_Data_new.CValues[(int)rpm_Up, 1, 3];

                    Cmatrix[2, 0] = EATR_Data_new.CValues[(int)rpm_Up, 2, 0];
                    Cmatrix[2, 1] = EATR_Data_new.CValues[(int)rpm_Up, 2, 1];
                    Cmatrix[2, 2] = EATR_Data_new.CValues[(int)rpm_Up, 2, 2];
                    Cmatrix[2, 3] = EATR_Data_new.CValues[(int)rpm_Up, 2, 3];

                    Cmatrix[3, 0] = EATR_Data_new.CValues[(int)rpm_Up, 3, 0];
                    Cmatrix[3, 1] = EATR_Data_new.CValues[(int)rpm_Up, 3, 1];
                    Cmatrix[3, 2] = EATR_Data_new.CValues[(int)rpm_Up, 3, 2];
                    Cmatrix[3, 3] = EATR_Data_new.CValues[(int)rpm_Up, 3, 3];

                    // The low-rpm table is only filled when two different rpm tables are needed.
                    // Otherwise it stays all zero and is never read.
                    if (rpm_Down != rpm_Up)
                    {
                        Cmatrix_RPM_Low[0, 0] = EATR_Data_new.CValues[(int)rpm_Down, 0, 0];
                        Cmatrix_RPM_Low[0, 1] = EATR_Data_new.CValues[(int)rpm_Down, 0, 1];
                        Cmatrix_RPM_Low[0, 2] = EATR_Data_new.CValues[(int)rpm_Down, 0, 2];
                        Cmatrix_RPM_Low[0, 3] = EATR_Data_new.CValues[(int)rpm_Down, 0, 3];

                        Cmatrix_RPM_Low[1, 0] = EATR_Data_new.CValues[(int)rpm_Down, 1, 0];
                        Cmatrix_RPM_Low[1, 1] = EATR_Data_new.CValues[(int)rpm_Down, 1, 1];
                        Cmatrix_RPM_Low[1, 2] = EATR_Data_new.CValues[(int)rpm_Down, 1, 2];
                        Cmatrix_RPM_Low[1, 3] = EATR_Data_new.CValues[(int)rpm_Down, 1, 3];

                        Cmatrix_RPM_Low[2, 0] = EATR_Data_new.CValues[(int)rpm_Down, 2, 0];
                        Cmatrix_RPM_Low[2, 1] = EATR_Data_new.CValues[(int)rpm_Down, 2, 1];
                        Cmatrix_RPM_Low[2, 2] = EATR_Data_new.CValues[(int)rpm_Down, 2, 2];
                        Cmatrix_RPM_Low[2, 3] = EATR_Data_new.CValues[(int)rpm_Down, 2, 3];

                        Cmatrix_RPM_Low[3, 0] = EATR_Data_new.CValues[(int)rpm_Down, 3, 0];
                        Cmatrix_RPM_Low[3, 1] = EATR_Data_new.CValues[(int)rpm_Down, 3, 1];
                        Cmatrix_RPM_Low[3, 2] = EATR_Data_new.CValues[(int)rpm_Down, 3, 2];
                        Cmatrix_RPM_Low[3, 3] = EATR_Data_new.CValues[(int)rpm_Down, 3, 3];
                    }
                }
                else
                {
                    Cmatrix[0, 0] = EATR_Data_new.CNegValues[(int)rpm_Up, 0, 0];
                    Cmatrix[0, 1] = EATR_Data_new.CNegValues[(int)rpm_Up, 0, 1];
                    Cmatrix[0, 2] = EATR_Data_new.CNegValues[(int)rpm_Up, 0, 2];
                    Cmatrix[0, 3] = EATR_Data_new.CNegValues[(int)rpm_Up, 0, 3];

                    Cmatrix[1, 0] = EATR_Data_new.CNegValues[(int)rpm_Up, 1, 0];
                    Cmatrix[1, 1] = EATR_Data_new.CNegValues[(int)rpm_Up, 1, 1];
                    Cmatrix[1, 2] = EATR_Data_new.CNegValues[(int)rpm_Up, 1, 2];
                    Cmatrix[1, 3] = EATR_Data_new.CNegValues[(int)rpm_Up, 1, 3];

                    Cmatrix[2, 0] = EATR_Data_new.CNegValues[(int)rpm_Up, 2, 0];
                    Cmatrix[2, 1] = EATR_Data_new.CNegValues[(int)rpm_Up, 2, 1];
                    Cmatrix[2, 2] = EATR_Data_new.CNegValues[(int)rpm_Up, 2, 2];
                    Cmatrix[2, 3] = EATR_Data_new.CNegValues[(int)rpm_Up, 2, 3];

                    Cmatrix[3, 0] = EATR_Data_new.CNegValues[(int)rpm_Up, 3, 0];
                    Cmatrix[3, 1] = EATR_Data_new.CNegValues[(int)rpm_Up, 3, 1];
                    Cmatrix[3, 2] = EATR_Data_new.CNegValues[(int)rpm_Up, 3, 2];
                    Cmatrix[3, 3] = EATR_Data_new.CNegValues[(int)rpm_Up, 3, 3];

                    if (rpm_Down != rpm_Up)
                    {
                        Cmatrix_RPM_Low[0, 0] = EATR_Data_new.CNegValues[(int)rpm_Down, 0, 0];
                        Cmatrix_RPM_Low[0, 1] = EATR_Data_new.CNegValues[(int)rpm_Down, 0, 1];
                        Cmatrix_RPM_Low[0, 2] = EATR_Data_new.CNegValues[(int)rpm_Down, 0, 2];
                        Cmatrix_RPM_Low[0, 3] = EATR_Data_new.CNegValues[(int)rpm_Down, 0, 3];

                        Cmatrix_RPM_Low[1, 0] = EATR_Data_new.CNegValues[(int)rpm_Down, 1, 0];
                        Cmatrix_RPM_Low[1, 1] = EATR_Data_new.CNegValues[(int)rpm_Down, 1, 1];
                        Cmatrix_RPM_Low[1, 2] = EATR_Data_new.CNegValues[(int)rpm_Down, 1, 2];
                        Cmatrix_RPM_Low[1, 3] = EATR_Data_new.CNegValues[(int)rpm_Down, 1, 3];

                        Cmatrix_RPM_Low[2, 0] = EATR_Data_new.CNegValues[(int)rpm_Down, 2, 0];
                        Cmatrix_RPM_Low[2, 1] = EATR_Data_new.CNegValues[(int)rpm_Down, 2, 1];
                        Cmatrix_RPM_Low[2, 2] = EATR_Data_new.CNegValues[(int)rpm_Down, 2, 2];
                        Cmatrix_RPM_Low[2, 3] = EATR_Data_new.CNegValues[(int)rpm_Down, 2, 3];

                        Cmatrix_RPM_Low[3, 0] = EATR_Data_new.CNegValues[(int)rpm_Down, 3, 0];
                        Cmatrix_RPM_Low[3, 1] = EATR_Data_new.CNegValues[(int)rpm_Down, 3, 1];
                        Cmatrix_RPM_Low[3, 2] = EATR_Data_new.CNegValues[(int)rpm_Down, 3, 2];
                        Cmatrix_RPM_Low[3, 3] = EATR_Data_new.CNegValues[(int)rpm_Down, 3, 3];
                    }
                }

                if (rpm_Up == rpm_Down)
                {
                    // K[i] = Σ C[i, j] · dP22_11^j. The result is a cubic in V whose coefficients
                    // are cubics in dP22_11.
                    K = GetKvector(Cmatrix, hvector); //matrix
                    EATR = K[0, 0] + K[1, 0] * V + K[2, 0] * V * V + K[3, 0] * V * V * V;
                }
                else
                {
                    double[,] K_0_10;
                    double[,] K_10_20;

                    double EATR_10, EATR_20;

                    K_0_10 = GetKvector(Cmatrix_RPM_Low, hvector);
                    EATR_10 = K_0_10[0, 0] + K_0_10[1, 0] * V + K_0_10[2, 0] * V * V + K_0_10[3, 0] * V * V * V;

                    K_10_20 = GetKvector(Cmatrix, hvector);
                    EATR_20 = K_10_20[0, 0] + K_10_20[1, 0] * V + K_10_20[2, 0] * V * V + K_10_20[3, 0] * V * V * V;
                    // For an odd rpm above 10, the two neighbours are averaged. Below 10, the
                    // value is linear in rpmint between the 0 rpm table (EATR_10) and the 10 rpm
                    // table (EATR_20). An rpm of 5 lands halfway, and a negative rpm extrapolates.
                    EATR = rpmint > 10 ? (EATR_10 + EATR_20) / 2 : EATR_10 + (EATR_20 - EATR_10) * (rpmint / 10.0);
                }

                eatr = EATRfactor * EATR;
            }
            else
            {
                double eatrSimple;

                double rotorDiameterM = rotorDiameter.GetValueOrDefault(0);
                // A null diameter or width is read as 0. The hub diameter comes from
                // GetHubDiameter for the rotor diameter.
                double diameterHubMm = GetHubDiameter(rotorDiameterM);
                double rotorWidthM = rotorWidth.GetValueOrDefault(0);

                double eatr_2021 = 0;
                double q02Value = q02.GetValueOrDefault(0);

                // Each listed foil spacing has its own factor. Any other spacing gives 0, and so a
                // carry-over flow of 0.
                switch (foilSpacing)
                {
                    case (int)FoilSpacingType.EfficiencyVariant_1:
                        eatr_2021 = 0.954;
                        break;
                    case (int)FoilSpacingType.EfficiencyVariant_6:
                        eatr_2021 = 0.943;
                        break;
                    case (int)FoilSpacingType.EfficiencyVariant_8:
                        eatr_2021 = 0.934;
                        break;
                    case (int)FoilSpacingType.EfficiencyVariant_10:
                        eatr_2021 = 0.926;
                        break;
                    case (int)FoilSpacingType.EfficiencyVariant_3:
                        eatr_2021 = 0.941;
                        break;

                    case (int)FoilSpacingType.EfficiencyVariant_5:
                        eatr_2021 = 0.93;
                        break;
                    case (int)FoilSpacingType.EfficiencyVariant_7:
                        eatr_2021 = 0.923;
                        break;
                    case (int)FoilSpacingType.EfficiencyVariant_9:
                        eatr_2021 = 0.915;
                        break;
                    default:
                        break;
                }

                // Multiplies the annulus area, using π as 3.14 and (D² - d²) / 4, by the
                // revolutions per second (rpm / 60), the rotor width and the spacing factor.
                double counterFlowMassFlow = 3.14 * ((rotorDiameterM * rotorDiameterM - diameterHubMm * diameterHubMm) / 4) *
                    (rpm / 60) * rotorWidthM * eatr_2021;

                // A negative difference raises the factor by 0.0024 per unit, so -50 gives 1.12. A
                // positive difference lowers it by 0.0008 per unit, so 100 gives 0.92.
                double pressureFactor = dP22_11 < 0 ? 1 - 0.0024 * dP22_11 : 1 - 0.0008 * dP22_11;
                // The ratio to q02 is multiplied by 100. A null q02 becomes 0 and leaves no finite
                // quotient.
                eatrSimple = (counterFlowMassFlow / q02Value) * pressureFactor * 100;
                eatr = eatrSimple;
            }

            // Applies to both branches: any value below 0.15, including a negative one, is
            // returned as 0.
            if (eatr < 0.15)
            {
                eatr = 0;
            }
            return eatr;
        }

        /// <summary>
        /// Maps the even values 0, 10, 12 … 20 to their table index. Every other value falls back
        /// to the 0 rpm index. The callers in GetEATR_new only pass the even values listed.
        /// </summary>
        public static EATR_Data_new.RPM_matrixIndex GetMatrixIndexForRPM(int rpmInteger)
        {
            switch (rpmInteger)
            {
                case (0):
                    return EATR_Data_new.RPM_matrixIndex._0_rpm;
                case (10):
                    return EATR_Data_new.RPM_matrixIndex._10_rpm;
                case (12):
                    return EATR_Data_new.RPM_matrixIndex._12_rpm;
                case (14):
                    return EATR_Data_new.RPM_matrixIndex._14_rpm;
                case (16):
                    return EATR_Data_new.RPM_matrixIndex._16_rpm;
                case (18):
                    return EATR_Data_new.RPM_matrixIndex._18_rpm;
                case (20):
                    return EATR_Data_new.RPM_matrixIndex._20_rpm;
                default:
                    return EATR_Data_new.RPM_matrixIndex._0_rpm;
            }
        }
        /// <summary>
        /// Multiplies a matrix by a column vector. dPvector must have at least as many rows as
        /// Cmatrix has columns, and only its first column is read.
        /// </summary>
        public static double[,] GetKvector(double[,] Cmatrix, double[,] dPvector)
        {
            int nRows = Cmatrix.GetLength(0);
            int nCols = Cmatrix.GetLength(1);
            double[,] result = new double[nRows, 1];

            for (int i = 0; i < nRows; i++)
            {
                for (int j = 0; j < nCols; j++)
                {
                    // result starts as zeros from the array allocation, so each row simply
                    // accumulates its products.
                    result[i, 0] += Cmatrix[i, j] * dPvector[j, 0];
                }
            }
            return result;
        }
    }
}
