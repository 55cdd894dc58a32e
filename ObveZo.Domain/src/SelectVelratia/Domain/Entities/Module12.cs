using System;
using System.Linq;

namespace SelectVelratia.Domain.Entities
{
    public class Module12
    {
        /// <summary>
        /// Barometric formula, valid only while 1 - 0.0000225577*altitude stays positive (below
        /// about 44330 m). Example: 1000 m gives about 89875 Pa.
        /// </summary>
        public double AltitudeToPressure(double altitude)
        {
           // Calculates the pressure from the altitude above sea level (Default height = 0 m). Standard atmosphere! Result in Pa
           return	101325 * Math.Pow( 1 - .0000225577 * altitude , 5.25588);
        }

        /// <summary>
        /// Inverse of AltitudeToPressure; 0.19026... is 1/5.25588. Example: 101325 Pa gives 0 m,
        /// 89875 Pa gives about 1000 m.
        /// </summary>
        public double PressureToAltitude(double pressure)
        {
            // Calculates the altitude above sea level (Default height = 0 m) from the pressure. Standard atmosphere! Result in Meters (m)
            return	(Math.Pow(pressure / 101325 , 0.1902630958088845) - 1) / -0.0000225577;
        }
    }
}
