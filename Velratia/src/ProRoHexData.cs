/*
 * Builds a short electrical-data text for an ordering code. The code is split on dashes, and its
 * prefix and term count decide which terms hold the diameter and the drive type. The drive type
 * selects a row of the technical data table, and three private steps append voltage with phase,
 * frequency, and power with current to an instance string, which is finally appended to the
 * caller's builder. The steps share state through instance fields that each call resets, and each
 * later step runs only while retVal is still non-negative. Return codes are 0 for success, -2 for
 * null input, -34 for an unrecognised code, -28 for no table row and -3 for missing power or
 * current.
 */
using System;
using System.Text;
using Velratia.DataTypes;

namespace Velratia
{
    class ProRoHexData
    {
        // Public methods ------------------------------------------------------------------------------------------------------

        public int GetOrderingCodeData(string orderingCode, ref StringBuilder data)
        {
            // The fields outlive the call on this instance, so the per-call state is reset before
            // anything else runs.
            retVal = 0;
            DataPart = null;
            OrderingCode = orderingCode;

            // Check params
            if (OrderingCode != null && data != null)
            {
                // Get voltage, frequency, power and current
                string orderingCodeStr = OrderingCode.ToString();
                // Example: "PUMV-100-x-x-2-x-x-x-x" splits into 9 terms, with "100" at index 1 and
                // "2" at index 4.
                string[] terms = orderingCodeStr.Split('-');

                // PUMV codes need exactly 9 terms, with the diameter in term 1 and the drive type
                // in term 4. int.Parse throws FormatException on a non-integer term, and nothing
                // here catches it.
                if ((true == orderingCodeStr.StartsWith("PUMV")) && (9 == terms.Length))
                {
                    // Normal valve mode
                    Diameter = int.Parse(terms[1]);
                    DriveType = int.Parse(terms[4]);
                }
                else if ((true == orderingCodeStr.StartsWith("PURA") || true == orderingCodeStr.StartsWith("PURB") ||
                          true == orderingCodeStr.StartsWith("PURC") || true == orderingCodeStr.StartsWith("PURD")) && 
                         (10 == terms.Length))
                {
                    // Confidence Plus mode
                    Diameter = int.Parse(terms[1]);
                    // PURA to PURD codes need exactly 10 terms and take the drive type from term 6
                    // instead.
                    DriveType = int.Parse(terms[6]);
                }
                else
                {
                    // Returns before touching data, so nothing is appended for an unrecognised
                    // code.
                    retVal = -34;
                    return retVal;
                }
                
                // Find returns the first row with this drive type, or null when none matches.
                // GetVoltageAndPhase handles the null case.
                TechDataTableRow = DataResources.GetTechDataTable().Find(x => x.drive_type == DriveType);
                                
                // This step must run first because it is the only one that checks the row for
                // null. The retVal gates below keep the other two steps from dereferencing a
                // missing row.
                GetVoltageAndPhase();

                if (retVal >= 0)
                {
                    GetFrequency();
                }

                if (retVal >= 0)
                {
                    GetPowerAndCurrent();
                }
            }
            else
            {
                retVal = -2;
                return retVal;
            }

            // Also reached after -28 or -3. In those cases a partial text, or after -28 only a
            // line break, is still appended.
            data.AppendLine(DataPart);

            return retVal;
        }

        // Private methods -----------------------------------------------------------------------------------------------------
        
        private void GetVoltageAndPhase()
        {
            // Leaves DataPart unchanged and sets the error that stops the following steps.
            if (TechDataTableRow == null)
            {
                retVal = -28;
                return;
            }
            
            // Example: phase 3 with voltage code VOLT_400 appends "3X400V, ".
            if ((int)VOLTAGE.VOLT_230 == TechDataTableRow.voltage)
            {
                DataPart += String.Format("{0}X230V, ", TechDataTableRow.phase);
            }
            else if ((int)VOLTAGE.VOLT_230_400 == TechDataTableRow.voltage)
            {
                DataPart += String.Format("{0}X230/400V, ", TechDataTableRow.phase);
            }
            else if ((int)VOLTAGE.VOLT_400 == TechDataTableRow.voltage)
            {
                DataPart += String.Format("{0}X400V, ", TechDataTableRow.phase);
            }
            else if ((int)VOLTAGE.VOLT_440 == TechDataTableRow.voltage)
            {
                DataPart += String.Format("{0}X440V, ", TechDataTableRow.phase);
            }
            else
            {
                // An unlisted voltage code still yields a placeholder rather than an error.
                DataPart += "0X0V, ";
            }
        }

        /// <summary>
        /// Runs only when retVal is non-negative, which guarantees TechDataTableRow is not null
        /// here.
        /// </summary>
        private void GetFrequency()
        {
            if ((int)FREQUENCY.FREQ_50 == TechDataTableRow.frequency)
            {
                DataPart += "50Hz\r\n";
            }
            else if ((int)FREQUENCY.FREQ_50_60 == TechDataTableRow.frequency)
            {
                DataPart += "50/60Hz\r\n";
            }
            else if ((int)FREQUENCY.FREQ_60 == TechDataTableRow.frequency)
            {
                DataPart += "60Hz\r\n";
            }
            else
            {
                DataPart += "0Hz\r\n";
            }
        }

        private void GetPowerAndCurrent()
        {
            // The diameter picks the table column: up to 80 uses column 1, 81 to 150 uses column
            // 2, and above 150 uses column 3. Example: diameter 100 reads power_2 and current_2.
            if (80 >= Diameter)
            {
                // A value of -1 in either field counts as absent and fails the whole call with -3,
                // after voltage and frequency have already been appended.
                if (NOT_NULL != TechDataTableRow.power_1 && NOT_NULLF != TechDataTableRow.current_1)
                {
                    DataPart += String.Format("{0}W\r\n{1}A", TechDataTableRow.power_1, TechDataTableRow.current_1);
                }
                else
                {
                    retVal = -3;
                }
            }
            else if (150 >= Diameter)
            {
                if (NOT_NULL != TechDataTableRow.power_2 && NOT_NULLF != TechDataTableRow.current_2)
                {
                    DataPart += String.Format("{0}W\r\n{1}A", TechDataTableRow.power_2, TechDataTableRow.current_2);
                }
                else
                {
                    retVal = -3;
                }
            }
            else
            {
                if (NOT_NULL != TechDataTableRow.power_3 && NOT_NULLF != TechDataTableRow.current_3)
                {
                    DataPart += String.Format("{0}W\r\n{1}A", TechDataTableRow.power_3, TechDataTableRow.current_3);
                }
                else
                {
                    retVal = -3;
                }
            }
        }

        // Private data --------------------------------------------------------------------------------------------------------

        private enum VOLTAGE
        {
            VOLT_0                      = 0,
            VOLT_230                    = 1,
            VOLT_230_400                = 2,
            VOLT_400                    = 3,
            VOLT_440                    = 4,
        }

        private enum FREQUENCY
        {
            FREQ_0                      = 0,
            FREQ_50                     = 1,
            FREQ_50_60                  = 2,
            FREQ_60                     = 3,
        }

        /// <summary>
        /// The sentinel for an absent integer power or double current entry in a table row.
        /// </summary>
        const int NOT_NULL = -1;
        const double NOT_NULLF = -1d;

        /// <summary>
        /// The result code, shared by all steps. It is non-negative while the steps succeed.
        /// </summary>
        int retVal;
        int Diameter;

        int DriveType;
        string OrderingCode;
        string DataPart;
        DataTypes.DataResources.TechData_t TechDataTableRow;
    }
}
