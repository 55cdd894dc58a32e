/*
 * Converts between air pressure and altitude by linear interpolation in a 13-row table that runs
 * from -500 m to 10000 m. Each public method refills the shared static table, then scans adjacent
 * row pairs for the interval that holds its input. Alt takes pascals and returns 0 when no
 * interval matches. BarometricPressure returns pascals and falls back to 101325 Pa when no
 * interval matches. Any exception is rethrown as an ArgumentException that carries the input.
 */
namespace Velratia.Mollier.Functions
{
    using System;

    internal static class Atmosphere
    {
        #region Data

        /// <summary>
        /// Column 0 holds altitude in metres and column 1 holds pressure in kPa. Every cell stays
        /// zero until FillSA first runs.
        /// </summary>
        static readonly double[,] SA = new double[13, 2];

        #endregion

        #region Method

        /// <summary>
        /// Heights above sea-level in meters [z m] for a given air-pressure, interpolated in a standard atmosphere table.
        /// </summary>
        /// <param name="Pt">The air pressure in pascal.</param>
        /// <returns>Returns the height above sea-level in meters [z m].</returns>
        public static double Alt(double Pt)
        {
            double Alt = 0;
            try
            {
                // Without this call the table would be all zeros and the search would never match.
                FillSA();
                Pt = Pt / 1000;//pressure as kPa
                bool found = false;
                int i = 0;
                // The loop stops at i < 12 because each pass also reads row i + 1.
                while (i < 12 && !found)
                {
                    // Pressure falls as the row index rises. Each interval includes its
                    // higher-pressure end and excludes its lower one, so the 10000 m pressure
                    // itself, any out-of-range pressure and NaN all leave Alt at 0.
                    if (Pt <= SA[i, 1] && Pt > SA[i + 1, 1])
                    {
                        // Example: 101325 Pa becomes 101.325 kPa. Row 0 fails because that
                        // pressure is not above row 1's pressure, so row 1 matches and the result
                        // is 0 + 0 = 0 m.
                        Alt = SA[i, 0] + (((Pt) - SA[i, 1]) * (SA[i + 1, 0] - SA[i, 0]) / (SA[i + 1, 1] - SA[i, 1]));
                        found = true;
                    }
                    else
                    {
                        i++;
                    }
                }
                return Alt;
            }
            catch (Exception ex)
            {
                // Pt has already been divided by 1000 at this point, so the message shows kPa.
                throw new ArgumentException(string.Format("Pt: {0}", Pt), ex);
            }
        }

        /// <summary>
        /// Each pressure is 101325 times a base raised to 5.255, divided by 1000 to give kPa. Row 1
        /// uses base 1, which gives exactly 101.325 kPa.
        /// </summary>
        private static void FillSA()
        {
            double[,] temp = new double[13, 2];
            temp[0, 0] = -500;
            temp[0, 1] = (101325 * Math.Pow(1.0112847222222223, 5.255)) / 1000;
            temp[1, 0] = 0;
            temp[1, 1] = (101325 * Math.Pow(1, 5.255)) / 1000;
            temp[2, 0] = 500;
            temp[2, 1] = (101325 * Math.Pow(0.9887152777777778, 5.255)) / 1000;
            temp[3, 0] = 1000;
            temp[3, 1] = (101325 * Math.Pow(0.9774305555555556, 5.255)) / 1000;
            temp[4, 0] = 2000;
            temp[4, 1] = (101325 * Math.Pow(0.9548611111111112, 5.255)) / 1000;
            temp[5, 0] = 3000;
            temp[5, 1] = (101325 * Math.Pow(0.9322916666666666, 5.255)) / 1000;
            temp[6, 0] = 4000;
            temp[6, 1] = (101325 * Math.Pow(0.9097222222222222, 5.255)) / 1000;
            temp[7, 0] = 5000;
            temp[7, 1] = (101325 * Math.Pow(0.8871527777777778, 5.255)) / 1000;
            temp[8, 0] = 6000;
            temp[8, 1] = (101325 * Math.Pow(0.8645833333333334, 5.255)) / 1000;
            temp[9, 0] = 7000;
            temp[9, 1] = (101325 * Math.Pow(0.8420138888888888, 5.255)) / 1000;
            temp[10, 0] = 8000;
            temp[10, 1] = (101325 * Math.Pow(0.8194444444444444, 5.255)) / 1000;
            temp[11, 0] = 9000;
            temp[11, 1] = (101325 * Math.Pow(0.796875, 5.255)) / 1000;
            temp[12, 0] = 10000;
            temp[12, 1] = (101325 * Math.Pow(0.7743055555555556, 5.255)) / 1000;
            // The rows are built in temp first and then copied into the shared array, so every
            // call writes the same values.
            for (int i = 0; i <= 12; i++)
            {
                SA[i, 0] = temp[i, 0];
                SA[i, 1] = temp[i, 1];
            }
        }

        /// <summary>
        /// Calculate the air pressure from barometric height.
        /// </summary>
        /// <param name="AAltitude">The barometric height.</param>
        /// <returns>Returns the air pressure.</returns>
        public static double BarometricPressure(double AAltitude)
        {
            double BarometricPressure = 0;
            try
            {
                FillSA();
                bool found = false;
                int i = 0;
                while (i < 12 && !found)
                {
                    // The upper bound is inclusive, so 10000 m itself resolves in the last row.
                    // Example: 250 m lies halfway between rows 1 and 2. That gives
                    // about (101.325 + 95.46) / 2 ≈ 98.39 kPa, returned as about 98390 Pa.
                    if (AAltitude >= SA[i, 0] && AAltitude <= SA[i + 1, 0])
                    {
                        BarometricPressure = SA[i, 1] + (((SA[i + 1, 1] - SA[i, 1]) * (AAltitude - SA[i, 0])) / (SA[i + 1, 0] - SA[i, 0]));
                        found = true;
                    }
                    else
                    {
                        i++;
                    }
                }

                // Found stays false for an altitude below -500 m, above 10000 m, or NaN.
                if (found)
                {
                    // The table holds kPa, so the result is scaled to pascals.
                    BarometricPressure = BarometricPressure * 1000;//pressure as Pa
                }
                else
                {
                    BarometricPressure = 101325;
                }
                return BarometricPressure;
            }
            catch (Exception ex)
            {
                throw new ArgumentException(string.Format("AAltitude: {0}", AAltitude), ex);
            }
        }

        #endregion

    }
}
