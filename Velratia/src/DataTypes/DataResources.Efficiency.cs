/*
 * Provides rotor efficiency data as fixed in-code tables and short formulas: seasonal
 * humidity-efficiency polynomials, speed correction curves, coupling corrections,
 * market-adaptation add-ons, hub and rotor area calculations, design resolution and OACF lookups.
 * Each method rebuilds its table on every call and takes the first entry that matches its inputs.
 * When nothing matches, many of the methods return 0 instead of throwing. Formulas whose
 * coefficients are given in percent are divided by 100, so callers receive fractions. The methods
 * share no state, so they can be called in any order; GetQmFlowTransfer and GetOACFValues_new pass
 * their work to GetOACF, and GetOACFEurovent passes its table values to CorrectionFactorModifier.
 */
using Velratia.Enums;
using System;
using System.Collections.Generic;

namespace Velratia.DataTypes
{
    internal static partial class DataResources
    {
        /// <summary>
        /// Variabler for EtaHumidity hentes frem som rå data på summetid, som en konstant. 
        /// Variablerne danner til sidst en funktion med 3 koefficienter. 
        /// 
        /// </summary>
        /// <param name="finishing"></param>
        /// <param name="material"></param>
        /// <param name="foilSpacing"></param>
        /// <param name="w"></param>
        /// <returns></returns>
        public static double EtaHumidity_Summer(int finishing, int material, int foilSpacing, double w)
        {
            // Finishing 1 short-circuits to zero humidity efficiency before any table lookup,
            // whatever material, foil spacing or w is passed.
            if (finishing == 1)
            {
                return 0;
            }
            else
            {
                var isRegasorp = false;
                // Finishing values 4 and 5 select the regasorp rows of the table. Every other
                // finishing value except 1 uses the non-regasorp rows.
                if (finishing == 4 || finishing == 5)
                {
                    isRegasorp = true;
                }

                // Each row holds the regasorp flag, an optional material, the foil spacing and the
                // coefficients a, b and c of a quadratic in w, in percent. Foil spacings 6, 8 and
                // 10 form the second group of rows.
                var tmpList = new List<EtaHumidity_t>()
                {
                     // v7 Nonregasorp standardrotor
                     new EtaHumidity_t(false, null, 1, 83.064, -9.9062, 0),
                     new EtaHumidity_t(true, null, 1, 84.995, -13.161, 0),
                     new EtaHumidity_t(false, null, 3, 89.228, -10.378, 0),
                     new EtaHumidity_t(true, null, 3, 89.300, -10.400, 0),
                     new EtaHumidity_t(false, 1, 5, 96.809, -10.968, 0.3572),
                     new EtaHumidity_t(false, 5, 5, 79.500, -7.100, 0),
                     new EtaHumidity_t(false, 3, 5, 85.500, -5.300, 0),
                     new EtaHumidity_t(true, 1, 5, 95.133, -10.267, 0.1643),
                     new EtaHumidity_t(false, null, 7, 98.490, -10.437, 0.3727),
                     new EtaHumidity_t(true, null, 7, 97.562, -9.1455, -0.0347),
                     new EtaHumidity_t(false, null, 9, 100.86, -10.345, 0.4409),
                     new EtaHumidity_t(true, null, 9, 97.237, -6.7570, -0.3794),

                     //NONREGASORP BLIKROTOR
                     new EtaHumidity_t(false, null, 6, 96.911, -9.6789, 0),
                     new EtaHumidity_t(true, null, 6, 99.249, -12.53, 0),
                     new EtaHumidity_t(false, null, 8, 100.26, -9.2737, 0.0),
                     new EtaHumidity_t(true, null, 8, 100.56, -9.8649, 0),
                     new EtaHumidity_t(false, null, 10, 102.03, -8.75, 0.0),
                     new EtaHumidity_t(true, null, 10, 101.78, -9.2421, 0.0),
                };

                // List.Find returns the first row that matches. A row with a null material matches
                // any material, so only foil spacing 5 depends on the material argument. For
                // example, foil spacing 5 with material 1 and non-regasorp finishing hits the
                // 96.809 row, and material 2 hits no row.
                var selectedItem = tmpList.Find(x => x.isRegasorp == isRegasorp && x.foilSpacing == foilSpacing && ((x.material.HasValue) ? x.material == material : true));

                if (selectedItem != null)
                {
                    // Evaluates a + b·w + c·w² and converts percent to a fraction. Example:
                    // finishing 2, foil spacing 1, w = 2 gives (83.064 − 9.9062·2) / 100 = 63.2516
                    // / 100 = 0.632516.
                    return (selectedItem.a + selectedItem.b * w + selectedItem.c * w * w) / 100;
                }
                else
                {
                    // This path is reached when no row matches: a foil spacing not in the table,
                    // or foil spacing 5 with a material other than 1, 3 or 5. The caller gets 0
                    // and cannot tell this apart from finishing 1.
                    return 0; // Der er indført X nye rotorer med 4mm og 7 mtk og til disse findes der ikke polynomier i denne fase. Derfor takker vi GAME OVER i denne omgang.
                }
            }
        }

        /// <summary>
        /// Winter counterpart of EtaHumidity_Summer. It uses the same finishing rules, the same
        /// first-match lookup with a null material acting as a wildcard, and the same quadratic in
        /// w divided by 100, but with winter coefficients.
        /// </summary>
        public static double EtaHumidity_Winter(int finishing, int material, int foilSpacing, double w)
        {
            // As in the summer method, finishing 1 yields zero before the table is built.
            if (finishing == 1)
            {
                return 0;
            }
            else
            {
                var isRegasorp = false;
                if (finishing == 4 || finishing == 5)
                {
                    isRegasorp = true;
                }

                // Winter coefficients keyed the same way as the summer table. Only the rows for
                // foil spacings 6, 8 and 10 have a nonzero quadratic term c.
                var tmpList = new List<EtaHumidity_t>()
                {
                     //Standardrotor NONREGASORP
                     new EtaHumidity_t(false, null, 1, 82.100, -8.6000, 0),
                     new EtaHumidity_t(true, null, 1, 84.933, -11.1, 0),
                     new EtaHumidity_t(false, null, 3, 87.900, -7.6000, 0),
                     new EtaHumidity_t(true, null, 3, 87.900, -7.6000, 0),
                     new EtaHumidity_t(false, 1, 5, 90.800, -7.5500, 0),
                     new EtaHumidity_t(false, 5, 5, 85.500, -5.3000, 0),
                     new EtaHumidity_t(false, 3, 5, 79.500, -7.1000, 0),
                     new EtaHumidity_t(true, 1, 5, 91.983, -8.1593, 0),
                     new EtaHumidity_t(false, null, 7, 93.410, -6.9000, 0),
                     new EtaHumidity_t(true, null, 7, 94.012, -7.5497, 0),
                     new EtaHumidity_t(false, null, 9, 96.040, -6.9400, 0),
                     new EtaHumidity_t(true, null, 9, 96.040, -6.9400, 0),
            
                     //BlikROTOR NONREGASORP
                     new EtaHumidity_t(false, null, 6, 95.383, -5.5489, -0.7378),
                     new EtaHumidity_t(true, null, 6, 97.033, -8.9671, -0.0357),
                     new EtaHumidity_t(false, null, 8, 96.249, -4.8190, -0.7202),
                     new EtaHumidity_t(true, null, 8, 94.697, -5.4591, -0.4492),
                     new EtaHumidity_t(false, null, 10, 96.557, -3.2810, -0.9048),
                     new EtaHumidity_t(true, null, 10, 92.045, -1.0866, -1.1669),
                };

                // First-match lookup: a row with a null material accepts any material, and a row
                // with a material set accepts only that exact value.
                var selectedItem = tmpList.Find(x => x.isRegasorp == isRegasorp && x.foilSpacing == foilSpacing && ((x.material.HasValue) ? x.material == material : true));

                if (selectedItem != null)
                {
                    // Example: non-regasorp finishing, foil spacing 3, w = 1 gives (87.9 − 7.6) /
                    // 100 = 0.803.
                    return (selectedItem.a + selectedItem.b * w + selectedItem.c * w * w) / 100;
                }
                else
                {
                    // Reached when no row matches the regasorp flag, foil spacing and material.
                    // The result is then 0.
                    return 0; // Der er indført X nye rotorer med 4mm og 7 mtk og til disse findes der ikke polynomier i denne fase. Derfor takker vi GAME OVER i denne omgang.
                }
            }
        }

        /// <summary>
        /// Returns a speed correction factor by linear interpolation in a fixed curve. Column 1 is
        /// used when isWinterCase is true and column 2 otherwise. Speeds above 20 are held at the
        /// value for 20, and speeds at or below 0 give 0.
        /// </summary>
        public static double etSpeedKorr(bool isWinterCase, double speed)
        {
            var returnValue = 0.0;
            // Column 0 holds the speed breakpoints in descending order from 20 to 0. The scan
            // below relies on this order to find the first breakpoint at or below the requested
            // speed.
            double[,] data = new double[8, 3];
            data[0, 0] = 20;
            data[1, 0] = 15;
            data[2, 0] = 10;
            data[3, 0] = 8;
            data[4, 0] = 6;
            data[5, 0] = 4;
            data[6, 0] = 2;
            data[7, 0] = 0;

            data[0, 1] = 1;
            data[1, 1] = 0.99;
            data[2, 1] = 0.98;
            data[3, 1] = 0.96;
            data[4, 1] = 0.93;
            data[5, 1] = 0.88;
            data[6, 1] = 0.72;
            data[7, 1] = 0;

            data[0, 2] = 1;
            data[1, 2] = 0.98;
            data[2, 2] = 0.95;
            data[3, 2] = 0.92;
            data[4, 2] = 0.88;
            data[5, 2] = 0.83;
            data[6, 2] = 0.67;
            data[7, 2] = 0;


            // The run flag ends the loop. Each branch that sets a result also sets run, and only
            // the last branch moves on to the next row.
            bool run = false;
            int n = 0;
            int column = (isWinterCase) ? 1 : 2; //Vinter eller sommer , tør eller normal kølegrænse
            while (!run)
            {
                // An exact hit on a breakpoint returns the tabulated value without interpolating.
                // Because breakpoints are whole numbers, this uses exact double equality.
                if (speed == data[n, 0])
                {
                    returnValue = data[n, column];
                    run = true;
                }
                else if (speed > data[n, 0])
                {
                    // When n is 0 the speed exceeds the largest breakpoint, 20, so the factor is
                    // clamped to the first row's value.
                    if (n == 0)
                    {
                        returnValue = data[n, column];
                    }
                    else
                    {
                        //lineær mellem n og n-1 højder
                        double x2 = data[n, 0];
                        double x1 = data[n - 1, 0];
                        double y2 = data[n, column];
                        double y1 = data[n - 1, column];
                        // Interpolates between the bracketing rows n−1 (upper) and n (lower).
                        // Example: winter, speed 12, stops at n = 2; x2 = 10, x1 = 15, y2 = 0.98,
                        // y1 = 0.99, giving 0.98 + 0.01·2/5 = 0.984.
                        returnValue = y2 + (y1 - y2) * (speed - x2) / (x1 - x2);
                    }
                    run = true;
                }
                else if (n == 8 - 1)
                {
                    // Reached only at the last row, when the speed is not above 0. Negative speeds
                    // and NaN end here, because every comparison with NaN is false, and they
                    // return that row's value, 0.
                    returnValue = data[n, column];
                    run = true;
                }
                else
                {
                    // Moves to the next lower breakpoint. The branch above stops n at index 7, so
                    // the array index never goes past the 8 rows.
                    n = n + 1;
                }
            }
            return returnValue;
        }

        /// <summary>
        /// funktion der beskriver ændringen af eta_humidity ved ændring af luftstrøm. En ændring i fodertemperaturen giver en ændring på ca 1.5% eta_humidity
        /// </summary>
        /// <param name="isWinterCase"></param>
        /// <param name="speed"></param>
        /// <returns></returns>
        public static double exSpeedKorr(bool isWinterCase, double speed)
        {
            // Same lookup and interpolation as etSpeedKorr, but with a steeper curve. Example:
            // summer (column 2), speed 9, lies between 10 and 8, giving 0.69 + (0.78 − 0.69)·(9 −
            // 8)/(10 − 8) = 0.735.
            var returnValue = 0.0;
            // Breakpoints in column 0 must stay in descending order for the scan to bracket the
            // speed correctly.
            double[,] data = new double[8, 3];
            data[0, 0] = 20;
            data[1, 0] = 15;
            data[2, 0] = 10;
            data[3, 0] = 8;
            data[4, 0] = 6;
            data[5, 0] = 4;
            data[6, 0] = 2;
            data[7, 0] = 0;

            data[0, 1] = 1;
            data[1, 1] = 0.96;
            data[2, 1] = 0.92;
            data[3, 1] = 0.87;
            data[4, 1] = 0.80;
            data[5, 1] = 0.66;
            data[6, 1] = 0.35;
            data[7, 1] = 0;

            data[0, 2] = 1;
            data[1, 2] = 0.93;
            data[2, 2] = 0.78;
            data[3, 2] = 0.69;
            data[4, 2] = 0.58;
            data[5, 2] = 0.38;
            data[6, 2] = 0.20;
            data[7, 2] = 0;

            bool run = false;
            int n = 0;
            // isWinterCase chooses column 1. Any other case uses column 2.
            int column = (isWinterCase) ? 1 : 2; //Vinter eller sommer, tør eller normal kølegrænse
            while (!run)
            {
                // An exact breakpoint match returns the tabulated value directly.
                if (speed == data[n, 0])
                {
                    returnValue = data[n, column];
                    run = true;
                }
                else if (speed > data[n, 0])
                {
                    // A speed above 20 clamps to the top row's value of 1 in both columns.
                    if (n == 0)
                    {
                        returnValue = data[n, column];
                    }
                    else
                    {
                        //lineær mellem n og n-1 højder
                        double x2 = data[n, 0];
                        double x1 = data[n - 1, 0];
                        double y2 = data[n, column];
                        double y1 = data[n - 1, column];
                        // Straight-line interpolation between the bracketing rows. For winter at
                        // speed 5 the rows are 6 (0.80) and 4 (0.66), giving 0.66 + 0.14·(5 −
                        // 4)/(6 − 4) = 0.73.
                        returnValue = y2 + (y1 - y2) * (speed - x2) / (x1 - x2);
                    }
                    run = true;
                }
                else if (n == 8 - 1)
                {
                    // Speeds at or below 0, and NaN, fall through every row and return the last
                    // row's value, 0.
                    returnValue = data[n, column];
                    run = true;
                }
                else
                {
                    // Advances to the next breakpoint. The bound check in the previous branch
                    // limits n to 7.
                    n = n + 1;
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Koblingsfunktion summer.
        /// </summary>
        /// <param name="foilSpacing"></param>
        /// <param name="summerTemperatureRange"></param>
        /// <param name="summerHumidityRange"></param>
        /// <returns></returns>
        public static double TempSummerKorr(int foilSpacing, double summerTemperatureRange, double summerHumidityRange)
        {
            // Each entry holds a foil spacing and nine coefficients, arranged as three groups of
            // constant, linear and squared terms in the temperature range. Foil spacings 3, 5, 7,
            // 6 and 8 share identical coefficients.
            var tempSummer = new List<TempSummerKorr_t>()
            {
                new TempSummerKorr_t(1, -0.0517857, 2.19626E-14, -4.92469E-16,
                                        -0.265, 1.12388E-13, -2.52008E-15,
                                        0.0942857, -3.99871E-14, 8.96634E-16),
                new TempSummerKorr_t(3, -0.0339286, 1.43893E-14,
                                        -3.22652E-16, -0.215, 9.11826E-14,
                                        -2.0446E-15, 0.0514286, -2.18111E-14,
                                        4.89073E-16),
                new TempSummerKorr_t(5, -0.0339286, 1.43893E-14,
                                        -3.22652E-16, -0.215, 9.11826E-14,
                                        -2.0446E-15, 0.0514286, -2.18111E-14,
                                        4.89073E-16),
                new TempSummerKorr_t(7, -0.0339286, 1.43893E-14,
                                        -3.22652E-16, -0.215, 9.11826E-14,
                                        -2.0446E-15, 0.0514286, -2.18111E-14,
                                        4.89073E-16),
                new TempSummerKorr_t(9, -0.0160714, 6.81598E-15,
                                        -1.52835E-16, -0.165, 6.99774E-14,
                                        -1.56911E-15, 0.00857143, -3.63519E-15,
                                        8.15122E-17),
                new TempSummerKorr_t(6, -0.0339286, 1.43893E-14,
                                        -3.22652E-16, -0.215, 9.11826E-14,
                                        -2.0446E-15, 0.0514286, -2.18111E-14,
                                        4.89073E-16),
                new TempSummerKorr_t(8, -0.0339286, 1.43893E-14,
                                        -3.22652E-16, -0.215, 9.11826E-14,
                                        -2.0446E-15, 0.0514286, -2.18111E-14,
                                        4.89073E-16),
                new TempSummerKorr_t(10, -0.0160714, 6.81598E-15,
                                        -1.52835E-16, -0.165, 6.99774E-14,
                                        1.56911E-15, 0.00857143, -3.63519E-15,
                                        8.15122E-17),
            };

            // The loop stops at the first entry with the requested foil spacing. A foil spacing
            // not in the list falls through to 0.
            for (int i = 0; i < tempSummer.Count; i++)
            {
                if (tempSummer[i].foilSpacing == foilSpacing)
                {
                    // T1, T2 and T3 are each a quadratic in summerTemperatureRange. Together they
                    // become the squared, linear and constant coefficients of the humidity-range
                    // quadratic below.
                    var T1 = tempSummer[i].T0_1 + tempSummer[i].T1_1 * summerTemperatureRange + tempSummer[i].T2_1 * summerTemperatureRange * summerTemperatureRange;
                    var T2 = tempSummer[i].T0_2 + tempSummer[i].T1_2 * summerTemperatureRange + tempSummer[i].T2_2 * summerTemperatureRange * summerTemperatureRange;
                    var T3 = tempSummer[i].T0_3 + tempSummer[i].T1_3 * summerTemperatureRange + tempSummer[i].T2_3 * summerTemperatureRange * summerTemperatureRange;

                    // Evaluates T1·h² + T2·h + T3 with h as summerHumidityRange and converts
                    // percent to a fraction. Because the temperature terms are tiny, foil spacing
                    // 1 with h = 1 gives about (−0.0518 − 0.265 + 0.0943) / 100 ≈ −0.00223.
                    return ((T1 * summerHumidityRange * summerHumidityRange + T2 * summerHumidityRange + T3) / 100);
                }
            }

            // Returned when no entry has the requested foil spacing.
            return 0;
        }

        /// <summary>
        /// Opdaterer sammenkoblingsfunktioner fra rålisten med formlen der ligger i Evolution Vinter.
        /// </summary>
        /// <param name="foilspacing"></param>
        /// <param name="humidityCorrectionRange"></param>
        /// <param name="humidityCorrectionTemperatureRange"></param>
        /// <returns></returns>
        public static double HumidityCorrection_Summer(int foilspacing, double humidityCorrectionRange, double humidityCorrectionTemperatureRange)
        {
            // Entries are keyed by foil spacing. Foil spacings 6, 8 and 10 have all-zero
            // coefficients, so for them the result is always 0. Foil spacings 5 and 7 share
            // identical coefficients.
            var corr = new List<HumidityCorrection_t>()
            {
                new HumidityCorrection_t(1, -0.153571,
                                            6.51304E-14, -1.46043E-15,
                                            0.1, -4.24105E-14,
                                            9.50975E-16, 0.00857143,
                                            -3.63519E-15, 8.15122E-17),
                new HumidityCorrection_t(3, -0.132143, 5.60425E-14,
                                            -1.25665E-15, 0.05,
                                            -2.12053E-14, 4.75488E-16,
                                            0.197143, -8.36093E-14,
                                            1.87478E-15),
                new HumidityCorrection_t(5, -0.139022, -1.58207E-17,
                                            6.7914E-16, -0.0346375, 
                                            -3.92741E-15, 1.6914E-16,
                                            0.1629, 1.85407E-14,
                                            -7.95317E-16),
                new HumidityCorrection_t(7, -0.139022, -1.58207E-17,
                                            6.7914E-16, -0.0346375,
                                            -3.92741E-15, 1.6914E-16,
                                            0.1629, 1.85407E-14,
                                            -7.95317E-16),
                new HumidityCorrection_t(9, -0.0821429, 3.48372E-14,
                                            -7.81159E-16, 0.05,
                                            -2.12053E-14, 4.75488E-16,
                                            0.0771429, -3.27167E-14,
                                            7.3361E-16),
                new HumidityCorrection_t(6, 0, 0, 0, 0, 0, 0, 0, 0, 0),
                new HumidityCorrection_t(8, 0, 0, 0, 0, 0, 0, 0, 0, 0),
                new HumidityCorrection_t(10, 0, 0, 0, 0, 0, 0, 0, 0, 0),
            };

            // Linear scan for the first entry whose foil spacing matches. If none matches, the
            // method returns 0.
            for (int i = 0; i < corr.Count; i++)
            {
                if (corr[i].foilspacing == foilspacing)
                {
                    // The inner quadratics use humidityCorrectionTemperatureRange, the third
                    // parameter. The outer quadratic below uses humidityCorrectionRange, so
                    // swapping the two arguments changes the result.
                    var X1 = corr[i].X0_1 + corr[i].X1_1 * humidityCorrectionTemperatureRange + corr[i].X2_1 * humidityCorrectionTemperatureRange * humidityCorrectionTemperatureRange;
                    var X2 = corr[i].X0_2 + corr[i].X1_2 * humidityCorrectionTemperatureRange + corr[i].X2_2 * humidityCorrectionTemperatureRange * humidityCorrectionTemperatureRange;
                    var X3 = corr[i].X0_3 + corr[i].X1_3 * humidityCorrectionTemperatureRange + corr[i].X2_3 * humidityCorrectionTemperatureRange * humidityCorrectionTemperatureRange;

                    // Evaluates X1·r² + X2·r + X3 in percent and divides by 100. Example: foil
                    // spacing 3 with both ranges 0 gives X3 / 100 = 0.00197143.
                    return ((X1 * humidityCorrectionRange * humidityCorrectionRange + X2 * humidityCorrectionRange + X3) / 100);
                }
            }

            // Returned for any foil spacing that is not in the list.
            return 0;
        }

        /// <summary>
        /// Stortset skal til Remogs, men i mellem ting, skal frafaldes.
        /// </summary>
        /// <param name="foilspacing"></param>
        /// <param name="humidityCorrectionRange"></param>
        /// <param name="humidityCorrectionTemperatureRange"></param>
        /// <returns></returns>
        public static double HumidityCorrection_Winter(int foilspacing, double humidityCorrectionRange, double humidityCorrectionTemperatureRange)
        {
            // Winter coefficients. Foil spacings 1 and 3 share one set, 5 and 7 share another, and
            // 6, 8 and 10 are all zero. Unlike the summer table, the temperature-range terms here
            // are of a size that clearly affects the result.
            var corr = new List<HumidityCorrection_t>()
            {
                new HumidityCorrection_t(1, -0.0816327, -0.00789116,
                                            0.00598639, 0.457143,
                                            0.0447619, 0.0133333, 1.1,
                                            -0.396667, -0.0766667),
                new HumidityCorrection_t(3, -0.0816327, -0.00789116,
                                            0.00598639, 0.457143,
                                            0.0447619, 0.0133333, 1.1,
                                            -0.396667, -0.0766667),
                new HumidityCorrection_t(5, -0.0163265, -0.0318367,
                                            -0.00653061, 0.428571,
                                            0.0304762, -0.000952381, 0.2,
                                            -0.153333, 0.0266667),
                new HumidityCorrection_t(7, -0.0163265, -0.0318367,
                                            -0.00653061, 0.428571,
                                            0.0304762, -0.000952381, 0.2,
                                            -0.153333, 0.0266667),
                new HumidityCorrection_t(9, 0.0204082, -0.0217687,
                                            -0.00952381, 0.528571,
                                            0.04, 0.00857143, 0.1,
                                            -0.243333, 0.0966667),
                new HumidityCorrection_t(6, 0, 0, 0, 0, 0, 0, 0, 0, 0),
                new HumidityCorrection_t(8, 0, 0, 0, 0, 0, 0, 0, 0, 0),
                new HumidityCorrection_t(10, 0, 0, 0, 0, 0, 0, 0, 0, 0),
            };

            // Returns on the first entry with a matching foil spacing. Only one entry exists per
            // foil spacing.
            for (int i = 0; i < corr.Count; i++)
            {
                if (corr[i].foilspacing == foilspacing)
                {
                    // Example for foil spacing 1 with a temperature range of 1: X1 = −0.0816327 −
                    // 0.00789116 + 0.00598639 ≈ −0.0835.
                    var X1 = corr[i].X0_1 + corr[i].X1_1 * humidityCorrectionTemperatureRange + corr[i].X2_1 * humidityCorrectionTemperatureRange * humidityCorrectionTemperatureRange;
                    var X2 = corr[i].X0_2 + corr[i].X1_2 * humidityCorrectionTemperatureRange + corr[i].X2_2 * humidityCorrectionTemperatureRange * humidityCorrectionTemperatureRange;
                    var X3 = corr[i].X0_3 + corr[i].X1_3 * humidityCorrectionTemperatureRange + corr[i].X2_3 * humidityCorrectionTemperatureRange * humidityCorrectionTemperatureRange;

                    // Outer quadratic in humidityCorrectionRange, converted from percent. For foil
                    // spacing 1 with both ranges 0 this gives 1.1 / 100 = 0.011.
                    return ((X1 * humidityCorrectionRange * humidityCorrectionRange + X2 * humidityCorrectionRange + X3) / 100);
                }
            }

            // Returned when the foil spacing is not in the list.
            return 0;
        }

        /// <summary>
        /// Beregner tillæg til temperaturvirkningsgraden ifht EUROVENT krav
        /// </summary>
        /// <param name="isSummerCase"></param>
        /// <param name="foilSpacing"></param>
        /// <param name="frontAreaV"></param>
        /// <returns></returns>
        public static double TemperatureMarketAdaptationEurovent(bool isSummerCase, int foilSpacing, double frontAreaV)
        {
            // Stays 0 when no branch assigns a value. This happens, for example, in summer at
            // front-area velocities up to 1, or when frontAreaV is NaN.
            double returnValue = 0;
            if (isSummerCase)
            {
                // From 1.6 upward the summer add-on is a flat 0.005, that is, 0.5 percent.
                if (frontAreaV >= 1.6)
                {
                    returnValue = 0.005;
                }
                else if (frontAreaV < 1.6)
                {
                    // The linear term is positive only when frontAreaV is above 1, so the summer
                    // add-on is floored at 0. Example: 1.3 gives 0.8333·0.3 / 100 ≈ 0.0025.
                    if (0.8333 * frontAreaV - 0.8333 > 0)
                        returnValue = (0.8333 * frontAreaV - 0.8333) / 100;
                }
            }
            else
            {
                // The cast turns the integer foil spacing into the FoilSpacingType enum for the
                // comparison. The resulting flag selects which pair of winter constants and
                // formulas applies.
                bool isBlikRotorTrue = (((FoilSpacingType)foilSpacing).In(FoilSpacingType.EfficiencyVariant_6, FoilSpacingType.EfficiencyVariant_8, FoilSpacingType.EfficiencyVariant_10));

                if (frontAreaV >= 1.6)
                {
                    // At or above 1.6, winter gives 0.010 when isBlikRotorTrue and 0.021
                    // otherwise.
                    returnValue = (isBlikRotorTrue) ? 0.010 : 0.021;
                }
                else if (frontAreaV < 1.6)
                {
                    // Below 1.6 there is no zero floor in winter. When isBlikRotorTrue is set,
                    // velocities under 1 give a negative add-on; otherwise the formula gives, for
                    // example, (0.8357·1 + 0.76) / 100 ≈ 0.01596 at a velocity of 1.
                    returnValue = (isBlikRotorTrue) ? (0.8333 * frontAreaV - 0.8333) / 100 : (0.8357 * frontAreaV + 0.76) / 100;
                }
            }

            return returnValue;
        }

        /// <summary>
        /// benyttes den i RemogsObj 
        /// </summary>
        /// <param name="isSummerCase"></param>
        /// <returns></returns>
        public static double TemperatureMarketAdaptation(bool isSummerCase)
        {
            // Fixed fractions: 2 percent for summer and 2.5 percent otherwise. No input other than
            // the season affects the result.
            if (isSummerCase)
                return 0.02;

            return 0.025;
        }

        /// <summary>
        /// Beregner tillæg til temperaturvirkningsgraden ifht AHRI standard 1061.
        /// </summary>
        /// <param name="isSummerCase"></param>
        /// <param name="frontAreaV"></param>
        /// <returns></returns>
        public static double TemperatureEfficiencyExtraAdjustmentAHRI(bool isSummerCase, double frontAreaV)
        {
            // At front-area velocities of 1.75 and above neither formula runs, so the result is 0.
            double returnValue = 0;
            if (frontAreaV < 1.75)
            {
                if (isSummerCase)
                {
                    // Summer line in percent. Example: a velocity of 1 gives 5.83 − 3.33 = 2.5,
                    // returned as 0.025.
                    returnValue = 5.83 - 3.33 * frontAreaV;
                }
                else
                {
                    // Winter line in percent. Example: a velocity of 1 gives 2.83 − 1.33 = 1.5,
                    // returned as 0.015.
                    returnValue = 2.83 - 1.33 * frontAreaV;
                }
            }

            // The add-on is kept in percent up to this point and converted to a fraction only
            // here.
            return returnValue / 100;
        }

        /// <summary>
        /// Returnerer tillægget i relativfugtighedsvirkningsgrad hvis finishing er regasorp (4 eller 5), kun da.
        /// </summary>
        /// <param name="isSummerCase"></param>
        /// <param name="finishing"></param>
        /// <param name="frontAreaV"></param>
        /// <returns></returns>
        public static double HumidityMarketAdaptationAHRI(bool isSummerCase, int finishing, double frontAreaV)
        {
            double returnValue = 0;

            // Finishing values other than 4 and 5 return 0 in both seasons.
            if (finishing == 4 || finishing == 5)
            {
                if (isSummerCase)
                {
                    // In summer, tmp acts only as a gate: the add-on applies when tmp is negative,
                    // which means a velocity above about 1.10. Otherwise the summer result stays
                    // 0.
                    var tmp = -5.0263 * frontAreaV + 5.5389;

                    if (tmp < 0)
                    {
                        // The value added to 0.03 uses 5.3789, not tmp itself. Example: a velocity
                        // of 1.2 gives tmp ≈ −0.493, so the result is 0.03 + (−6.0316 + 5.3789) /
                        // 100 ≈ 0.02347.
                        returnValue = 0.03 + (-5.0263 * frontAreaV + 5.3789) / 100;
                    }
                }
                else
                {
                    // Winter with a regasorp finishing is a flat 3 percent, whatever the velocity.
                    returnValue = 0.03;
                }
            }

            return returnValue;
        }

        /// <summary>
        /// her skal denne fase efter Remogs summer/vinter indgå i wsupply fra R1E
        /// </summary>
        /// <param name="isWinterCase"></param>
        /// <param name="finishing"></param>
        /// <param name="frontAreaV"></param>
        /// <returns></returns>
        public static double HumidityMarketAdaptation(bool isWinterCase, int finishing, double frontAreaV)
        {
            bool isRegasorpTrue = (finishing == 4 || finishing == 5);

            double returnValue = 0;

            // Nonregasorp returns 0. Any other finishing value that matches none of the switch
            // cases also leaves the result at 0.
            if (finishing != (int)FinishingType.Nonregasorp)
            {
                switch ((FinishingType)finishing)
                {
                    case FinishingType.SteatiteBlue:
                    case FinishingType.SteatiteWhite:
                        // Both steatite finishes give a flat 1 percent in every season and at
                        // every velocity.
                        returnValue = 1d / 100;
                        break;

                    case FinishingType.RegasorpBlue:
                    case FinishingType.RegasorpWhite:
                        if (isWinterCase == false)
                        {
                            // For regasorp in summer, tmp is a percentage correction that turns
                            // negative above a velocity of about 1.07.
                            var tmp = -5.0263 * frontAreaV + 5.3789;

                            if (tmp < 0)
                            {
                                // A negative tmp lowers the 1 percent base. Example: a velocity of
                                // 1.2 gives tmp ≈ −0.6527, so the result is (1 − 0.6527) / 100 ≈
                                // 0.00347. At velocities above about 1.27, tmp falls below −1 and
                                // the result becomes negative.
                                returnValue = (1 + tmp) / 100;
                            }
                            else
                            {
                                // When tmp is not negative, the summer result is the flat 1
                                // percent base.
                                returnValue = 1d / 100;
                            }
                        }
                        else
                        {
                            // Regasorp in winter uses the flat 1 percent base and ignores
                            // frontAreaV.
                            returnValue = 1d / 100;
                        }
                        break;
                }

            }

            return returnValue;
        }

        /// <summary>
        /// Henter aktuel hubdimaeters størelse for et specifikt rotordiameter.
        /// Sammenkobingen sker jf hub_diameter datatabel.
        /// </summary>
        /// <param name="rotorDiameter"></param>
        /// <returns></returns>
        public static double GetHubDiameter(double rotorDiameter)
        {
            // Each band holds a minimum rotor diameter, a maximum rotor diameter and the hub
            // diameter for that band. Both ends of a band are inclusive, and the bands leave small
            // gaps, such as between 0.79 and 0.8.
            var hubList = new List<HubDiameter>()
            {
                new HubDiameter(0.0, 0.79, 0.075),
                new HubDiameter(0.8, 1.09, 0.15),
                new HubDiameter(1.1, 1.9, 0.3),
                new HubDiameter(1.91, 2.99, 0.50),
                new HubDiameter(3, 99, 0.70),
            };

            // Diameters that fall into a gap, such as 0.795, and diameters below 0 or above 99
            // match no band.
            var selectedHubDiameter = hubList.Find(x => x.minRotorDiameter <= rotorDiameter && x.maxRotorDiameter >= rotorDiameter);

            if (selectedHubDiameter != null)
            {
                return selectedHubDiameter.hubDiameter;
            }
            else
            {
                // Returned when no band matches, so callers get a hub diameter of 0.
                return 0;
            }
        }

        /// <summary>
        /// Denne funktion returnerer rotorens areal som er en netto areal efter hub er fratrukket. 
        /// Er taget med samme opsætning som i excelarket.
        /// </summary>
        /// <param name="rotorDiameter"></param>
        /// <returns></returns>
        public static double GetRotorArea(double rotorDiameter)
        {

            // This is the same band table as in GetHubDiameter. Any change must be kept in step
            // across all five copies in this file.
            var hubList = new List<HubDiameter>()
            {
                new HubDiameter(0.0, 0.79, 0.075),
                new HubDiameter(0.8, 1.09, 0.15),
                new HubDiameter(1.1, 1.9, 0.3),
                new HubDiameter(1.91, 2.99, 0.50),
                new HubDiameter(3, 99, 0.70),
            };

            // First band whose inclusive range contains the rotor diameter. Diameters in a gap
            // between bands give no match.
            var selectedHubDiameter = hubList.Find(x => x.minRotorDiameter <= rotorDiameter && x.maxRotorDiameter >= rotorDiameter);

            if (selectedHubDiameter != null)
            {
                var hubDiameter = selectedHubDiameter.hubDiameter;
                // Computes π(D² − d²)/8, which is half of the ring between rotor and hub. Example:
                // D = 1.0 uses hub 0.15 and gives π·0.9775/8 ≈ 0.3839.
                return (Math.PI * (rotorDiameter * rotorDiameter - hubDiameter * hubDiameter) / 8);
            }
            else
            {
                // Returned when the diameter falls outside every band. Unlike
                // GetRotorAreaEfficiencyCalc_AHRI, no area is returned in that case.
                return 0;
            }
        }

        /// <summary>
        /// Denne funktion skal kun benyttes til tryktabskurverne ved supply
        /// </summary>
        /// <param name="rotorDiameter"></param>
        /// <returns></returns>
        public static double GetRotorAreaSupplyAHRI_PressureDrop(double rotorDiameter)
        {
            // totalV is half the full rotor disc, πD²/8.
            var totalV = Math.PI * (rotorDiameter * rotorDiameter) / 8;
            var hubArea = 0.0;
            var deductArea = 0.0;
            // Width factor for the strip added below: 0.08 up to a diameter of 0.64, 0.1 up to
            // 2.5, and 0 above 2.5, where the strip then adds nothing.
            var rotDia = (rotorDiameter <= 0.64) ? 0.08 : ((rotorDiameter > 0.64 && rotorDiameter <= 2.5) ? 0.1 : (0.0));

            var hubList = new List<HubDiameter>()
            {
                new HubDiameter(0.0, 0.79, 0.075),
                new HubDiameter(0.8, 1.09, 0.15),
                new HubDiameter(1.1, 1.9, 0.3),
                new HubDiameter(1.91, 2.99, 0.50),
                new HubDiameter(3, 99, 0.70),
            };

            var hubDiameter = 0.0;
            // If no band matches, hubDiameter stays 0 and no hub area is subtracted.
            var selectedHubDiameter = hubList.Find(x => x.minRotorDiameter <= rotorDiameter && x.maxRotorDiameter >= rotorDiameter);

            if (selectedHubDiameter != null)
            {
                hubDiameter = selectedHubDiameter.hubDiameter;
            }

            if (rotorDiameter > 2.5)
            {
                // Above a diameter of 2.5, half the hub circle is subtracted.
                hubArea = Math.PI * (hubDiameter * hubDiameter) / 8;
            }
            else
            {
                // At a diameter of 2.5 or below, the full hub circle area πd²/4 is subtracted.
                hubArea = Math.PI * (hubDiameter * hubDiameter) / 4;
            }
            deductArea = rotorDiameter * rotDia / 2;

            // Example: D = 1.0 gives 0.3927 + 1.0·0.1/2 − π·0.15²/4 ≈ 0.3927 + 0.05 − 0.0177 ≈
            // 0.4250.
            return totalV + deductArea - hubArea;
        }

        /// <summary>
        /// Denne funktion skal kun benyttes til tryktabskurverne ved extract, herunder modellerne der har brug for den.
        /// </summary>
        /// <param name="rotorDiameter"></param>
        /// <returns></returns>
        public static double GetRotorAreaExtractAHRI_PressureDrop(double rotorDiameter)
        {
            var exVolume = 0.0;
            // Half-disc area πD²/8, the same starting value as on the supply side.
            var totalV = Math.PI * (rotorDiameter * rotorDiameter) / 8;
            var hubArea = 0.0;
            var deductArea = 0.0;
            // The same width factor as in the supply method: 0.08, 0.1, or 0 above a diameter of
            // 2.5.
            var rotDia = (rotorDiameter <= 0.64) ? 0.08 : ((rotorDiameter > 0.64 && rotorDiameter <= 2.5) ? 0.1 : (0.0));

            var hubList = new List<HubDiameter>()
            {
                new HubDiameter(0.0, 0.79, 0.075),
                new HubDiameter(0.8, 1.09, 0.15),
                new HubDiameter(1.1, 1.9, 0.3),
                new HubDiameter(1.91, 2.99, 0.50),
                new HubDiameter(3, 99, 0.70),
            };

            var hubDiameter = 0.0;
            // A diameter in a gap between bands leaves hubDiameter at 0.
            var selectedHubDiameter = hubList.Find(x => x.minRotorDiameter <= rotorDiameter && x.maxRotorDiameter >= rotorDiameter);

            if (selectedHubDiameter != null)
            {
                hubDiameter = selectedHubDiameter.hubDiameter;
            }

            if (rotorDiameter > 2.5)
            {
                hubArea = Math.PI * (hubDiameter * hubDiameter) / 8;
            }
            else
            {
                hubArea = Math.PI * (hubDiameter * hubDiameter) / 4;
            }

            // The strip area is half of diameter times width factor. Above a diameter of 2.5 it is
            // 0.
            deductArea = rotorDiameter * rotDia / 2;
            // Up to a diameter of 2.5 the strip is subtracted and the hub is not. Example: D = 1.0
            // gives 0.3927 − 0.05 ≈ 0.3427.
            if (rotorDiameter <= 2.5)
            {
                exVolume = totalV - deductArea;
            }
            else
            {
                // Above a diameter of 2.5, deductArea is 0, so the result reduces to the half disc
                // minus half the hub circle.
                exVolume = totalV - hubArea + deductArea;
            }

            return exVolume;
        }

        /// <summary>
        /// Denne fase anvendes til efficiency calculation, i tryktabene anvendes det ikke.
        /// </summary>
        /// <param name="rotorDiameter"></param>
        /// <returns></returns>
        public static double GetRotorAreaEfficiencyCalc_AHRI(double rotorDiameter)
        {
            // Starts from half the rotor disc, as the pressure-drop area methods do.
            var totalV = Math.PI * (rotorDiameter * rotorDiameter) / 8;
            var hubList = new List<HubDiameter>()
            {
                new HubDiameter(0.0, 0.79, 0.075),
                new HubDiameter(0.8, 1.09, 0.15),
                new HubDiameter(1.1, 1.9, 0.3),
                new HubDiameter(1.91, 2.99, 0.50),
                new HubDiameter(3, 99, 0.70),
            };

            var hubDiameter = 0.0;
            // The hub diameter stays 0 when no band matches, so the full half disc is returned
            // instead of 0.
            var selectedHubDiameter = hubList.Find(x => x.minRotorDiameter <= rotorDiameter && x.maxRotorDiameter >= rotorDiameter);

            if (selectedHubDiameter != null)
            {
                hubDiameter = selectedHubDiameter.hubDiameter;
            }

            // Within a band this equals GetRotorArea's π(D² − d²)/8. Example: D = 2.0 uses hub 0.5
            // and gives π·(4 − 0.25)/8 ≈ 1.4726.
            return (totalV - Math.PI * hubDiameter * hubDiameter / 8);
        }


        public static ResolveDesign ResolveDesignResult(int Design)
        {
            // Lookup rows keyed by the first constructor argument. Designs 1 and 2 carry identical
            // values. The last row, with a null key, serves as the default.
            var list = new List<ResolveDesign>()
            {
                new ResolveDesign(1, 1, 1, 0),
                new ResolveDesign(2, 1, 1, 0),
                new ResolveDesign(3, 1, 5, 0),
                new ResolveDesign(14, 2, 3, 0),
                new ResolveDesign(21, 3, 1, 0),
                new ResolveDesign(22, 3, 1, 0),
                new ResolveDesign(31, 4, 1, 0),
                new ResolveDesign(32, 5, 1, 0),
                //Default 
                new ResolveDesign(null, 0, 0, -4),
            };

            // Takes the first row whose Design equals the argument. The null-keyed row never
            // equals an int, so it is reached only through the fallback below.
            var res = list.Find(x => x.Design == Design);

            if (res != null) return res;

            // An unknown design, such as 4, returns the default row, which relies on staying last
            // in the list.
            return list[list.Count - 1];
        }

        /// <summary>
        /// Metoden resolver OACF fra EUROVENT fra det tabelerede grundlag.
        /// </summary>
        /// <param name="diameter"></param>
        /// <param name="foilspacing"></param>
        /// <param name="purgingSector"></param>
        /// <param name="pressure"></param>
        /// <returns></returns>
        public static double GetOACFEurovent(double diameter, int foilspacing, bool purgingSector, double pressure)
        {
            var OA = 0.0;

            // Rows pair a pressure level of −250, 0, 250 or 500 with each of the eight foil
            // spacings. The with-purge value is 1.1791 in every row; only the without-purge value
            // changes, and only with pressure.
            var dataList = new List<OACFFactor>();

            dataList.Add(new OACFFactor(-250, 1, 1.1791, 0.9843));
            dataList.Add(new OACFFactor(-250, 3, 1.1791, 0.9843));
            dataList.Add(new OACFFactor(-250, 5, 1.1791, 0.9843));
            dataList.Add(new OACFFactor(-250, 7, 1.1791, 0.9843));
            dataList.Add(new OACFFactor(-250, 9, 1.1791, 0.9843));
            dataList.Add(new OACFFactor(-250, 6, 1.1791, 0.9843));
            dataList.Add(new OACFFactor(-250, 8, 1.1791, 0.9843));
            dataList.Add(new OACFFactor(-250, 10, 1.1791, 0.9843));

            dataList.Add(new OACFFactor(0, 1, 1.1791, 1.0705));
            dataList.Add(new OACFFactor(0, 3, 1.1791, 1.0705));
            dataList.Add(new OACFFactor(0, 5, 1.1791, 1.0705));
            dataList.Add(new OACFFactor(0, 7, 1.1791, 1.0705));
            dataList.Add(new OACFFactor(0, 9, 1.1791, 1.0705));
            dataList.Add(new OACFFactor(0, 6, 1.1791, 1.0705));
            dataList.Add(new OACFFactor(0, 8, 1.1791, 1.0705));
            dataList.Add(new OACFFactor(0, 10, 1.1791, 1.0705));

            dataList.Add(new OACFFactor(250, 1, 1.1791, 1.1485));
            dataList.Add(new OACFFactor(250, 3, 1.1791, 1.1485));
            dataList.Add(new OACFFactor(250, 5, 1.1791, 1.1485));
            dataList.Add(new OACFFactor(250, 7, 1.1791, 1.1485));
            dataList.Add(new OACFFactor(250, 9, 1.1791, 1.1485));
            dataList.Add(new OACFFactor(250, 6, 1.1791, 1.1485));
            dataList.Add(new OACFFactor(250, 8, 1.1791, 1.1485));
            dataList.Add(new OACFFactor(250, 10, 1.1791, 1.1485));

            dataList.Add(new OACFFactor(500, 1, 1.1791, 1.2208));
            dataList.Add(new OACFFactor(500, 3, 1.1791, 1.2208));
            dataList.Add(new OACFFactor(500, 5, 1.1791, 1.2208));
            dataList.Add(new OACFFactor(500, 7, 1.1791, 1.2208));
            dataList.Add(new OACFFactor(500, 9, 1.1791, 1.2208));
            dataList.Add(new OACFFactor(500, 6, 1.1791, 1.2208));
            dataList.Add(new OACFFactor(500, 8, 1.1791, 1.2208));
            dataList.Add(new OACFFactor(500, 10, 1.1791, 1.2208));

            var withPurge = 0.0;
            var withoutPurge = 0.0;

            // Pressure is compared with exact double equality, so only the four listed levels
            // match. A value such as 100 matches no row and is not interpolated.
            var selectedOACFFactor = dataList.Find(x => x.Pressure == pressure && x.FoilSpacing == foilspacing);

            if (selectedOACFFactor != null)
            {
                withPurge = selectedOACFFactor.OacfWithPurge;
                withoutPurge = selectedOACFFactor.OacfWithOutPurge;

                // Both table values, the diameter and the purging flag go to
                // CorrectionFactorModifier, which produces the final factor.
                return CorrectionFactorModifier(diameter, purgingSector, withPurge, withoutPurge);
            }

            // Returned as 0 when the pressure or foil spacing is not in the table.
            return OA;
        }

        /// <summary>
        /// Denne fase anvendes til explicit pint. 
        /// Skal vise teknisk flowtransfer efter charging.
        /// SupplyAirOutletMassfFlow = M_s_2 før charging.
        /// Returnerer = er den luftmængde der er blevet indblandet af foder og udsuget luft. Før charging er denne M_s_4
        /// </summary>
        /// <param name="diameter"></param>
        /// <param name="purgingSector"></param>
        /// <param name="supplyAirOutletMassFlow"></param>
        /// <param name="supplyAirPressureDrop"></param>
        /// <param name="exhaustAirPressureDrop"></param>
        /// <param name="pressureDifference"></param>
        /// <returns></returns>
        public static double GetQmFlowTransfer(double diameter, bool purgingSector, double supplyAirOutletMassFlow, double supplyAirPressureDrop, double exhaustAirPressureDrop, double pressureDifference)
        {
            // The arguments are passed to GetOACF unchanged and in the same order.
            var OACF = GetOACF(diameter, purgingSector, supplyAirOutletMassFlow, supplyAirPressureDrop, exhaustAirPressureDrop, pressureDifference);

            // The transferred flow is the part of the factor above 1, scaled by the outlet mass
            // flow. Example: an OACF of 1.05 with a mass flow of 2 gives 0.1. An OACF below 1
            // gives a negative value.
            return supplyAirOutletMassFlow * (OACF - 1);
        }

        public static double[] GetOACFValues_new()
        {
            // This value is passed to GetOACF in the position of supplyAirOutletMassFlow.
            var oacf = 0.92127;

            // The array holds one element, computed from fixed arguments: diameter 1, purging
            // sector on, pressure drops of 98 on both sides and a pressure difference of 250.
            var returnValues = new double[]{
                GetOACF(1, true, oacf, 98, 98, 250),
            };

            return returnValues;
        }
    }
}
