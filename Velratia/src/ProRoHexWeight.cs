/*
 * Works out a product's weight, or a negative error code, from a hyphen-separated ordering code.
 * GetOrderingCodeWeight picks a branch by the code's four-letter prefix, parses numeric segments
 * into instance fields and looks up the matching rows in the rotor-cassette and drive-unit weight
 * tables. It then runs that family's validation and weight steps in a fixed order. All steps share
 * retVal: a step assigns or adds a table weight, or overwrites retVal with a negative code, and
 * the caller runs the next step only while retVal is not negative. On each successful path 0.5 is
 * added once before the final cast to int.
 */
using System;
using Velratia.DataTypes;

namespace Velratia
{
    #region Class ProRoHexWeight

    /// <summary>
    /// Parsed segments and looked-up rows live in fields between steps, so one instance handles one
    /// ordering code at a time. Concurrent calls on the same instance would overwrite each other's
    /// fields.
    /// </summary>
    class ProRoHexWeight
    {
        #region Variables

        /// <summary>
        /// Result of the current call. A negative value is an error code that stops the remaining
        /// steps; zero or more is the weight built up so far. It is a double so that fractional
        /// table weights and the 0.5 step add up exactly before the final cast.
        /// </summary>
        double retVal = -1;            // By default, its all bad.

        // Operational variables while processing #SSTPIRITO-112
        int RotorDiam;
        /// <summary>
        /// These fields hold the parsed ordering-code segments. Which segment fills which field
        /// depends on the prefix branch. Values from an earlier call stay in place until a later
        /// branch assigns them again.
        /// </summary>
        int RotorDesign;
        int RotorFoilSpacing;
        int RotorSectorized;
        int RotorPeripheryDesign;
        int DriveUnit;
        int Dummy;

        /// <summary>
        /// Diameter threshold for ValidateDriveUnit_PUMV. Drive unit 43 is accepted only above it,
        /// and drive unit 53 only at or below it.
        /// </summary>
        const int variable_drive_unit_break_point = 345;

        /// <summary>
        /// Row matched on diameter. List Find yields null when no row has that diameter, and the
        /// diameter checks report that as -3. The PUMV branch never assigns this field.
        /// </summary>
        Velratia.DataTypes.DataResources.RotorCassetteWeights_t RotorCassetteWeightRow = null;
        /// <summary>
        /// Row matched on drive-unit code. It is null when the code has no row, which
        /// ValidateDriveUnit_PUMV and GetWAP2Weight_PURx report as -28.
        /// </summary>
        Velratia.DataTypes.DataResources.WeightDriveUnit_t WeightDriveUnitRow = null;

        /// <summary>
        /// Drive-unit codes as they appear in the ordering code. ValidateDriveUnit_PUMV casts
        /// members 43 and 53 to int and compares them with DriveUnit.
        /// </summary>
        private enum DRIVE_UNIT : int
        {
            WITHOUT_MOTOR_HEAT_REC = 0,
            CNST_SPD_HEAT_REC_3X230_3X400_V_50_HZ = 1,
            CNST_SPD_HEAT_REC_3X400_V_50_HZ = 2,
            CNST_SPD_HEAT_REC_1X230_V_50_HZ = 3,
            CNST_SPD_HEAT_REC_3X230_V_50_HZ = 4,
            VRBL_SPD_WITH_1X220V_TO_240V_50_60_HZ_WITH_SPD_DETC = 10,
            WITHOUT_MOTOR_COOL_REC = 20,
            CNST_SPD_COOL_REC_3X230_3X400_V_50_HZ = 21,
            CNST_SPD_COOL_REC_3X400_V_50_HZ = 22,
            CNST_SPD_COOL_REC_1X230_V_50_HZ = 23,
            CNST_SPD_COOL_REC_3X230_V_50_HZ = 24,
            VRBL_SPD_WITH_1X230V_50_60_HZ_WITH_SPD_DETC = 41,
            VRBL_SPD_WITH_DSPL_1X230V_50_60_HZ_WITH_SPD_DETC = 42,
            VRBL_SPD_FREQ_INV_1X230V_50_60_HZ_WITH_SPD_DETC = 43,
            VRBL_SPD_WITH_1X230V_50_60_HZ_BLDC = 51,
            VRBL_SPD_WITH_1X230V_50_60_HZ_WITH_SPD_DETC_VARIMAX = 53,
            CNST_SPD_HEAT_REC_3X230_3X400_V_60_HZ = 61,
            CNST_SPD_HEAT_REC_3X400_V_60_HZ = 62,
            CNST_SPD_HEAT_REC_1X230_V_60_HZ = 63,
            CNST_SPD_HEAT_REC_3X440_V_60_HZ = 65,
            CNST_SPD_COOL_REC_3X230_3X400_V_60_HZ = 81,
            CNST_SPD_COOL_REC_3X400_V_60_HZ = 82,
            CNST_SPD_COOL_REC_1X230_V_60_HZ = 83,
            CNST_SPD_COOL_REC_3X440_V_60_HZ = 85,
        }

        #endregion

        #region Constructor

        #endregion

        #region User Functions

        /// <summary>
        /// Returns the weight as an int, or a negative code. The codes are -1 for a null, empty or
        /// unknown prefix, -3 diameter, -4 or -99 design, -5 or -98 foil spacing, -20
        /// sectorization, -22 or -99 periphery, and -28 drive unit. The prefixes are distinct
        /// four-letter strings, so at most one block below runs. Segments read with Convert.ToInt32
        /// must be present and numeric; otherwise the array index or the conversion throws, and the
        /// exception reaches the caller.
        /// </summary>
        public int GetOrderingCodeWeight(string OrderingCode)
        {
            // Reset on every call, so a code that matches no prefix returns -1 rather than the
            // previous call's result.
            retVal = -1;        // By default, its all bad.

            // A null or empty code skips every block and leaves the -1 set above.
            if (!String.IsNullOrEmpty(OrderingCode))
            {
                if (OrderingCode.StartsWith("PUMO") || OrderingCode.StartsWith("POSA")) // Off-line variable, mass or volume rotor
                {
                    retVal = 0;     // Its all fine.

                    // Off-line  PUMO-XXX-PE-80-0
                    // Off-click POSA-XXX-PE-80-0

                    string[] RotorOrderingCodeParts = OrderingCode.Split('-');
                    _ = RotorOrderingCodeParts[0];
                    // Only the diameter segment is read, because the PUMO weight comes from the
                    // diameter row alone. For example, PUMO-315-PE-80-0 gives RotorDiam 315.
                    RotorDiam = Convert.ToInt32(RotorOrderingCodeParts[1]);

                    // Get the set of weights for rotors for with reference to diameter.
                    RotorCassetteWeightRow = DataTypes.DataResources.GetRotorCassetteWeightsTable().Find(x => x.diameter == RotorDiam);

                    // A single step with no retVal check before it; it reports a missing row
                    // itself as -3.
                    GetWAP1Weight_PUMO();
                }
            }

            if (!String.IsNullOrEmpty(OrderingCode))
            {
                if (OrderingCode.StartsWith("PURA") || OrderingCode.StartsWith("PURB") || OrderingCode.StartsWith("PURC") || OrderingCode.StartsWith("PURD") || OrderingCode.StartsWith("PUSA"))
                {
                    retVal = 0;     // Its all fine.

                    // 200911: PURx (180 and 146x pressostat) with 583 RpM rotor variants.
                    // 200107: PURx 600 RpM rotor variant
                    //PURA Air conditioning fresh air vertical
                    //PURB Air conditioning exhaust air vertical
                    //PURC Air conditioning fresh air horizontal
                    //PURD Air conditioning exhaust air horizontal
                    //PUSA EHC room air version
                    // Off-line  PURA-XXX-MQC-80-0-4
                    // Off-line  PURB-XXX-PE-80-0-2
                    // Off-line  PURC-XXX-PE-80-0-A
                    // Off-line  PURD-XXX-PE-80-0-C
                    // Off-click PUSA-XXX-PE-80-0-5

                    string[] RotorOrderingCodeParts = OrderingCode.Split('-');
                    _ = RotorOrderingCodeParts[0];
                    RotorDiam = Convert.ToInt32(RotorOrderingCodeParts[1]);
                    // The drive unit comes from index 6, so this branch needs at least seven
                    // segments.
                    DriveUnit = Convert.ToInt32(RotorOrderingCodeParts[6]);

                    // Get the set of weights for rotors for with reference to diameter.
                    RotorCassetteWeightRow = DataTypes.DataResources.GetRotorCassetteWeightsTable().Find(x => x.diameter == RotorDiam);

                    // The drive-unit row is looked up here, and GetWAP2Weight_PURx checks it for
                    // null.
                    WeightDriveUnitRow = DataTypes.DataResources.GetWeightDriveUnitList().Find(x => x.driveUnit == DriveUnit);

                    // The rotor step assigns retVal, so it must come first. The drive-unit step
                    // adds to retVal, and skipping it on a negative value keeps an error code such
                    // as -3 from being turned into a positive weight.
                    GetWAP1Weight_PURx();
                    if (retVal >= 0)
                        GetWAP2Weight_PURx();
                }
            }

            if (!String.IsNullOrEmpty(OrderingCode) && ((OrderingCode.StartsWith("PUMR") || OrderingCode.StartsWith("POSR"))))
            {
                retVal = 0;     // Its all fine.

                // Off-line  PUMR-XXX-0-50-0-0
                // Off-click POSR-XXX-0-50-0-0

                string[] RotorOrderingCodeParts = OrderingCode.Split('-');
                _ = RotorOrderingCodeParts[0];
                RotorDiam = Convert.ToInt32(RotorOrderingCodeParts[1]);
                // For PUMR and POSR, indexes 1 to 4 hold diameter, design, foil spacing and
                // sectorization. The PURR and PUML branches take sectorization from index 5
                // instead.
                RotorDesign = Convert.ToInt32(RotorOrderingCodeParts[2]);
                RotorFoilSpacing = Convert.ToInt32(RotorOrderingCodeParts[3]);
                RotorSectorized = Convert.ToInt32(RotorOrderingCodeParts[4]);

                // Get the set of weights for rotors for with reference to diameter.
                RotorCassetteWeightRow = DataTypes.DataResources.GetRotorCassetteWeightsTable().Find(x => x.diameter == RotorDiam);

                // Order matters here. The diameter check ensures the row is not null before
                // GetWAP1Weight_PUMR uses it, and the design check limits RotorDesign to values
                // GetWAP1 handles. GetWAP2 adds to the value GetWAP1 assigned, so it runs only
                // while retVal is zero or more.
                ValidateRotorDiameter_PUMR();
                if (retVal >= 0)
                    ValidateRotorDesign_PUMR();
                if (retVal >= 0)
                    GetWAP1Weight_PUMR();
                if (retVal >= 0)
                    GetWAP2Weight_PUMR();
            }

            if (!String.IsNullOrEmpty(OrderingCode) && ((OrderingCode.StartsWith("PURR") || OrderingCode.StartsWith("PUSR"))))
            {
                retVal = 0;     // Its all fine.

                // Off-line  PURR-XXX-0-50-0-00
                // Off-click PUSR-XXX-0-50-0-00

                string[] RotorOrderingCodeParts = OrderingCode.Split('-');
                _ = RotorOrderingCodeParts[0];
                RotorDiam = Convert.ToInt32(RotorOrderingCodeParts[1]);
                RotorDesign = Convert.ToInt32(RotorOrderingCodeParts[2]);
                RotorFoilSpacing = Convert.ToInt32(RotorOrderingCodeParts[3]);
                // Sectorization is read from index 5 here; index 4 is not read in this branch.
                RotorSectorized = Convert.ToInt32(RotorOrderingCodeParts[5]);

                // Get the set of weights for rotors for with reference to diameter.
                RotorCassetteWeightRow = DataTypes.DataResources.GetRotorCassetteWeightsTable().Find(x => x.diameter == RotorDiam);
                
                // Same order as the PUMR chain. The PURR diameter check also enforces the 30 to
                // 250 range.
                ValidateRotorDiameter_PURR();
                if (retVal >= 0)
                    ValidateRotorDesign_PURR();
                if (retVal >= 0)
                    GetWAP1Weight_PURR();
                if (retVal >= 0)
                    GetWAP2Weight_PURR();
            }

            if (!String.IsNullOrEmpty(OrderingCode) && ((OrderingCode.StartsWith("PUML") || OrderingCode.StartsWith("PUSL"))))
            {
                retVal = 0;     // Its all fine.

                // Off-line  PUML-XXX-1-51-0-00
                // Off-click PUSL-XXX-1-51-0-00

                string[] RotorOrderingCodeParts = OrderingCode.Split('-');
                _ = RotorOrderingCodeParts[0];
                RotorDiam = Convert.ToInt32(RotorOrderingCodeParts[1]);
                RotorDesign = Convert.ToInt32(RotorOrderingCodeParts[2]);
                RotorFoilSpacing = Convert.ToInt32(RotorOrderingCodeParts[3]);
                RotorSectorized = Convert.ToInt32(RotorOrderingCodeParts[5]);
                // Only the PUML and PUSL branch reads a periphery design, from index 6.
                RotorPeripheryDesign = Convert.ToInt32(RotorOrderingCodeParts[6]);

                // Get the set of weights for rotors for with reference to diameter.
                RotorCassetteWeightRow = DataTypes.DataResources.GetRotorCassetteWeightsTable().Find(x => x.diameter == RotorDiam);
                
                // ValidatePeripheryDesign_PUML runs last because on success it also adds the final
                // 0.5.
                ValidateRotorDiameter_PUML();
                if (retVal >= 0)
                    ValidateRotorDesign_PUML();
                if (retVal >= 0)
                    GetWAP1Weight_PUML();
                if (retVal >= 0)
                    GetWAP2Weight_PUML();
                if (retVal >= 0)
                    ValidatePeripheryDesign_PUML();
            }

            if (!String.IsNullOrEmpty(OrderingCode) && OrderingCode.StartsWith("PUMV"))
            {
                retVal = 0;     // Its all fine.

                // Off-line  PUMV-XXX-B-CA-XX-CI-XXX-XX-67

                string[] RotorOrderingCodeParts = OrderingCode.Split('-');
                _ = RotorOrderingCodeParts[0];
                RotorDiam = Convert.ToInt32(RotorOrderingCodeParts[1]);
                // The drive unit is at index 4. No cassette row is looked up, so the PUMV weight
                // comes from the drive-unit table alone.
                DriveUnit = Convert.ToInt32(RotorOrderingCodeParts[4]);

                // Get the set of weights for the drive unit.
                WeightDriveUnitRow = DataTypes.DataResources.GetWeightDriveUnitList().Find(x => x.driveUnit == DriveUnit);

                // ValidateDriveUnit_PUMV must pass first, because GetWAP1Weight_PUMV reads
                // WeightDriveUnitRow without a null check.
                ValidateDriveUnit_PUMV();
                if (retVal >= 0)
                    GetWAP1Weight_PUMV();
            }


            // The cast truncates toward zero. A weight of 12.4 plus 0.5 gives 12.9 and returns 12,
            // while 12.6 plus 0.5 gives 13.1 and returns 13, so the 0.5 step rounds half up.
            // Negative codes are whole numbers and pass through unchanged.
            return (int)retVal;
        }

        public void ValidateDriveUnit_PUMV()
        {
            // Fails with -28 when no row exists or the drive unit does not suit the diameter. For
            // example, drive unit 43 with diameter 300 fails (300 <= 345), 43 with 400 passes, and
            // 53 with 400 fails. Any other drive-unit code passes as long as its row exists.
            if (WeightDriveUnitRow == null || (((int)DRIVE_UNIT.VRBL_SPD_FREQ_INV_1X230V_50_60_HZ_WITH_SPD_DETC == DriveUnit) && (variable_drive_unit_break_point >= RotorDiam)) || (((int)DRIVE_UNIT.VRBL_SPD_WITH_1X230V_50_60_HZ_WITH_SPD_DETC_VARIMAX == DriveUnit) && (variable_drive_unit_break_point < RotorDiam)))
            {
                retVal = -28;
                return;
            }
        }

        public void GetWAP1Weight_PUMV()
        {
            // Diameter bands: below 150 uses weight_1, 150 to 240 weight_2, 241 to 264 weight_3,
            // and 265 or more weight_4. retVal is 0 on entry, so if weight_2 were 10 and the
            // diameter 200, the result would be 0 + 9 + 0.5 = 9.5, returned as 9.
            if (150 > RotorDiam)
            {
                retVal += WeightDriveUnitRow.weight_1 - 1;
            }
            else if (241 > RotorDiam)
            {
                retVal += WeightDriveUnitRow.weight_2 - 1;
            }
            else if (265 > RotorDiam)
            {
                retVal += WeightDriveUnitRow.weight_3 - 1;
            }
            else
            {
                retVal += WeightDriveUnitRow.weight_4 - 1;
            }

            retVal += 0.5;     // add 0.5 Kg
        }
        #endregion


        #region PUML User Functions
        /// <summary>
        /// Only checks that a row exists for the diameter. The PUML diameter range is enforced
        /// later, by the per-sectorization ranges in GetWAP2Weight_PUML.
        /// </summary>
        public void ValidateRotorDiameter_PUML() // PUML Off-line
        {
            if (RotorCassetteWeightRow == null)
            {
                retVal = -3;
                return;
            }
        }

        public void ValidateRotorDesign_PUML() // PUML Off-line
        {
            // 0-Regasorp40     // Acepted
            // 1-Regasorp41     // Acepted
            // 3-Regasorp70G    // Acepted
            // 5-Regasorp73     // Acepted
            // 6-Regasorp140G   // NOT acepted with code -99
            // 7-Semco400G      // Acepted
            // 8-Semco400/630G  // Acepted
            // 9-Regasorp45/71  // Acepted

            if (RotorDesign.In(new int[] { 0, 1, 3, 5, 7, 8, 9 }))
            {
                return;     // Its all fine.
            }

            // Design 6 gets its own code, -99. Any value outside the accepted set and not 6 gets
            // -4. An accepted design leaves retVal unchanged.
            if (6 == RotorDesign)
            {
                retVal = -99;
                return;     // Its all bad.
            }

            retVal = -4;
            return;     // Its all bad.
        }

        /// <summary>
        /// Assigns, rather than adds, the cassette weight. The table column depends on the design
        /// group and the foil-spacing code: 1 maps to column _5, 2 to _1, 5 to _9, 6 to _3 and 8 to
        /// _7. For example, design 3 with spacing 2 takes non_hygro_1.
        /// </summary>
        public void GetWAP1Weight_PUML() // PUML Off-line
        {
            if ((1 == RotorDesign) || (3 == RotorDesign) || (5 == RotorDesign))
            {
                // Regasorp design (with and without hygro)

                if (1 == RotorFoilSpacing)      // 1.1 mm
                {
                    retVal = RotorCassetteWeightRow.non_hygro_5;
                    return;
                }

                if (2 == RotorFoilSpacing)      // 1.4 mm
                {
                    retVal = RotorCassetteWeightRow.non_hygro_1;
                    return;
                }

                if (5 == RotorFoilSpacing)      // 2.0 mm
                {
                    retVal = RotorCassetteWeightRow.non_hygro_9;
                    return;
                }

                if (6 == RotorFoilSpacing)      // 2.2 mm
                {
                    retVal = RotorCassetteWeightRow.non_hygro_3;
                    return;
                }

                if (8 == RotorFoilSpacing)      // 2.8 mm
                {
                    retVal = RotorCassetteWeightRow.non_hygro_7;
                    return;
                }

                // Only in the first design group do spacing codes 3, 4 and 7 get the separate code
                // -98. In the other two groups they fall through to -5.
                if ((3 == RotorFoilSpacing) || (4 == RotorFoilSpacing) || (7 == RotorFoilSpacing))
                {
                    retVal = -98;
                    return;
                }

                retVal = -5;
                return;
            }

            // Same spacing-to-column mapping as above, using the semco columns.
            if ((7 == RotorDesign) || (8 == RotorDesign))
            {
                // SEMCO design (with and without hygro)

                if (1 == RotorFoilSpacing)      // 1.1 mm
                {
                    retVal = RotorCassetteWeightRow.semco_5;
                    return;
                }

                if (2 == RotorFoilSpacing)      // 1.4 mm
                {
                    retVal = RotorCassetteWeightRow.semco_1;
                    return;
                }

                if (5 == RotorFoilSpacing)      // 2.0 mm
                {
                    retVal = RotorCassetteWeightRow.semco_9;
                    return;
                }

                if (6 == RotorFoilSpacing)      // 2.2 mm
                {
                    retVal = RotorCassetteWeightRow.semco_3;
                    return;
                }

                if (8 == RotorFoilSpacing)      // 2.8 mm
                {
                    retVal = RotorCassetteWeightRow.semco_7;
                    return;
                }

                retVal = -5;
                return;
            }

            // Same spacing-to-column mapping, using the regasorp columns. The three groups
            // together cover every design that ValidateRotorDesign_PUML accepts.
            if ((0 == RotorDesign) || (9 == RotorDesign))
            {
                // Regasorp (advanced) design (with and without hygro)

                if (1 == RotorFoilSpacing)      // 1.1 mm
                {
                    retVal = RotorCassetteWeightRow.regasorp_5;
                    return;
                }

                if (2 == RotorFoilSpacing)      // 1.4 mm
                {
                    retVal = RotorCassetteWeightRow.regasorp_1;
                    return;
                }

                if (5 == RotorFoilSpacing)      // 2.0 mm
                {
                    retVal = RotorCassetteWeightRow.regasorp_9;
                    return;
                }

                if (6 == RotorFoilSpacing)      // 2.2 mm
                {
                    retVal = RotorCassetteWeightRow.regasorp_3;
                    return;
                }

                if (8 == RotorFoilSpacing)      // 2.8 mm
                {
                    retVal = RotorCassetteWeightRow.regasorp_7;
                    return;
                }

                retVal = -5;    // Its all bad.
            }
        }

        /// <summary>
        /// Adds the sectorization weight to the cassette weight. Each code is accepted only within
        /// its diameter range: 1 for 30 to 250, 2 for 60 to 90, 4 for 91 to 249, 6 for 150 to 305
        /// and 8 for 310 to 500. For example, 8 with diameter 320 adds sectors_8, while 8 with 300
        /// gives -20. Unlike PURR and PUMR, no 0.5 is added here.
        /// </summary>
        public void GetWAP2Weight_PUML() // PUML Off-line
        {
            // If the rotor to be sectorized then:

            if ((1 == RotorSectorized) && (30 <= RotorDiam) && (250 >= RotorDiam))
            {
                retVal += RotorCassetteWeightRow.wound;
                return;
            }

            if ((2 == RotorSectorized) && (60 <= RotorDiam) && (90 >= RotorDiam))
            {
                retVal += RotorCassetteWeightRow.sectors_2;
                return;
            }

            if ((4 == RotorSectorized) && (91 <= RotorDiam) && (249 >= RotorDiam))
            {
                retVal += RotorCassetteWeightRow.sectors_4;
                return;
            }

            if ((6 == RotorSectorized) && (150 <= RotorDiam) && (305 >= RotorDiam))
            {
                retVal += RotorCassetteWeightRow.sectors_6;
                return;
            }

            if ((8 == RotorSectorized) && (310 <= RotorDiam) && (500 >= RotorDiam))
            {
                retVal += RotorCassetteWeightRow.sectors_8;
                return;
            }

            retVal = -20;    // Its all bad.
        }

        /// <summary>
        /// Periphery 3 gives -99, and anything other than 1 or 2 gives -22. Only 1 and 2 reach the
        /// 0.5 step that finishes the PUML weight.
        /// </summary>
        public void ValidatePeripheryDesign_PUML() // PUML Off-line
        {
            if (3 == RotorPeripheryDesign)
            {
                retVal = -99;
                return;
            }

            if ((1 != RotorPeripheryDesign) && (2 != RotorPeripheryDesign))
            {
                retVal = -22;    // Its all bad.
                return;
            }

            retVal += 0.5;     // add 0.5 Kg
        }
        #endregion


        #region PURR User Functions
        /// <summary>
        /// Rejects a missing row and any diameter outside 30 to 250. For example, 260 gives -3 even
        /// if the table has a row for it.
        /// </summary>
        public void ValidateRotorDiameter_PURR() // PURR Off-line
        {
            if (RotorCassetteWeightRow == null || (30 > RotorDiam) || (250 < RotorDiam))
            {
                retVal = -3;
                return;
            }
        }

        /// <summary>
        /// Design 6 gives -99, any other value outside the accepted set gives -4, and an accepted
        /// design leaves retVal unchanged.
        /// </summary>
        public void ValidateRotorDesign_PURR() // PURR Off-line
        {
            // 0-Regasorp40     // Acepted
            // 1-Regasorp41     // Acepted
            // 3-Regasorp70G    // Acepted
            // 5-Regasorp73     // Acepted
            // 6-Regasorp140G   // NOT acepted with code -99
            // 7-Semco400G      // Acepted
            // 8-Semco400/630G  // Acepted
            // 9-Regasorp45/71  // Acepted

            if (RotorDesign.In(new int[] { 0, 1, 3, 5, 7, 8, 9 }))
            {
                return;     // Its all fine.
            }

            if (6 == RotorDesign)
            {
                retVal = -99;
                return;     // Its all bad.
            }

            retVal = -4;
            return;     // Its all bad.
        }

        /// <summary>
        /// PURR uses odd spacing codes, each mapping to the column with the same digit: 1 to _1, 3
        /// to _3, 5 to _5, 7 to _7 and 9 to _9. So spacing 1 picks column _1 here but _5 in PUML
        /// and PUMR, and codes 2, 6 and 8 give -5.
        /// </summary>
        public void GetWAP1Weight_PURR() // PURR Off-line
        {
            if ((1 == RotorDesign) || (3 == RotorDesign) || (5 == RotorDesign))
            {
                // Regasorp design (with and without hygro)

                if (1 == RotorFoilSpacing)      // 1.1 mm
                {
                    retVal = RotorCassetteWeightRow.non_hygro_1;
                    return;
                }

                if (3 == RotorFoilSpacing)      // 1.4 mm
                {
                    retVal = RotorCassetteWeightRow.non_hygro_3;
                    return;
                }

                if (5 == RotorFoilSpacing)      // 2.0 mm
                {
                    retVal = RotorCassetteWeightRow.non_hygro_5;
                    return;
                }

                if (7 == RotorFoilSpacing)      // 2.2 mm
                {
                    retVal = RotorCassetteWeightRow.non_hygro_7;
                    return;
                }

                if (9 == RotorFoilSpacing)      // 2.8 mm
                {
                    retVal = RotorCassetteWeightRow.non_hygro_9;
                    return;
                }

                retVal = -5;
                return;
            }

            // Same odd-code mapping, using the semco columns.
            if ((7 == RotorDesign) || (8 == RotorDesign))
            {
                // SEMCO design (with and without hygro)

                if (1 == RotorFoilSpacing)      // 1.1 mm
                {
                    retVal = RotorCassetteWeightRow.semco_1;
                    return;
                }

                if (3 == RotorFoilSpacing)      // 1.4 mm
                {
                    retVal = RotorCassetteWeightRow.semco_3;
                    return;
                }

                if (5 == RotorFoilSpacing)      // 2.0 mm
                {
                    retVal = RotorCassetteWeightRow.semco_5;
                    return;
                }

                if (7 == RotorFoilSpacing)      // 2.2 mm
                {
                    retVal = RotorCassetteWeightRow.semco_7;
                    return;
                }

                if (9 == RotorFoilSpacing)      // 2.8 mm
                {
                    retVal = RotorCassetteWeightRow.semco_9;
                    return;
                }

                retVal = -5;
                return;
            }

            // Same odd-code mapping, using the regasorp columns. Any other spacing code gives -5.
            if ((0 == RotorDesign) || (9 == RotorDesign))
            {
                // Regasorp (advanced) design (with and without hygro)

                if (1 == RotorFoilSpacing)      // 1.1 mm
                {
                    retVal = RotorCassetteWeightRow.regasorp_1;
                    return;
                }

                if (3 == RotorFoilSpacing)      // 1.4 mm
                {
                    retVal = RotorCassetteWeightRow.regasorp_3;
                    return;
                }

                if (5 == RotorFoilSpacing)      // 2.0 mm
                {
                    retVal = RotorCassetteWeightRow.regasorp_5;
                    return;
                }

                if (7 == RotorFoilSpacing)      // 2.2 mm
                {
                    retVal = RotorCassetteWeightRow.regasorp_7;
                    return;
                }

                if (9 == RotorFoilSpacing)      // 2.8 mm
                {
                    retVal = RotorCassetteWeightRow.regasorp_9;
                    return;
                }

                retVal = -5;    // Its all bad.
            }
        }

        /// <summary>
        /// The else-if chain adds at most one sectorization weight, and the 0.5 is added only when
        /// a branch matched. Code 1 needs 30 to 249, so diameter 250 with code 1 gives -20. Code 6
        /// is accepted only at exactly 250, and code 8 is not accepted.
        /// </summary>
        public void GetWAP2Weight_PURR() // PURR Off-line
        {
            // If the rotor to be sectorized then:

            if ((1 == RotorSectorized) && (30 <= RotorDiam) && (249 >= RotorDiam))
            {
                retVal += RotorCassetteWeightRow.wound;
            }
            else if ((2 == RotorSectorized) && (60 <= RotorDiam) && (90 >= RotorDiam))
            {
                retVal += RotorCassetteWeightRow.sectors_2;
            }
            else if ((4 == RotorSectorized) && (91 <= RotorDiam) && (249 >= RotorDiam))
            {
                retVal += RotorCassetteWeightRow.sectors_4;
            }
            else if ((6 == RotorSectorized) && (250 == RotorDiam))
            {
                retVal += RotorCassetteWeightRow.sectors_6;
            }
            else
            {
                retVal = -20;    // Its all bad.
                return;
            }

            retVal += 0.5;     // add 0.5 Kg
        }
        #endregion


        #region PUMR User Functions
        /// <summary>
        /// PUMR accepts only diameters from 250 to 500 that also have a table row. For example, 200
        /// gives -3.
        /// </summary>
        public void ValidateRotorDiameter_PUMR() // PUMR Off-line
        {
            if (RotorCassetteWeightRow == null || (250 > RotorDiam) || (500 < RotorDiam))
            {
                retVal = -3;
                return;
            }
        }

        /// <summary>
        /// Design 6 gives -99, any other value outside the accepted set gives -4, and an accepted
        /// design leaves retVal unchanged.
        /// </summary>
        public void ValidateRotorDesign_PUMR() // PUMR Off-line
        {
            // 0-Regasorp40     // Acepted
            // 1-Regasorp41     // Acepted
            // 3-Regasorp70G    // Acepted
            // 5-Regasorp73     // Acepted
            // 6-Regasorp140G   // NOT acepted with code -99
            // 7-Semco400G      // Acepted
            // 8-Semco400/630G  // Acepted
            // 9-Regasorp45/71  // Acepted

            if (RotorDesign.In(new int[] { 0, 1, 3, 5, 7, 8, 9 }))
            {
                return;     // Its all fine.
            }

            if (6 == RotorDesign)
            {
                retVal = -99;
                return;     // Its all bad.
            }

            retVal = -4;
            return;     // Its all bad.
        }

        /// <summary>
        /// Uses the same spacing-to-column mapping as PUML (1 to _5, 2 to _1, 5 to _9, 6 to _3, 8
        /// to _7), but without the -98 case. Every unlisted spacing code gives -5.
        /// </summary>
        public void GetWAP1Weight_PUMR() // PUMR Off-line
        {
            if ((1 == RotorDesign) || (3 == RotorDesign) || (5 == RotorDesign))
            {
                // Regasorp design (with and without hygro)

                if (1 == RotorFoilSpacing)      // 1.1 mm
                {
                    retVal = RotorCassetteWeightRow.non_hygro_5;
                    return;
                }

                if (2 == RotorFoilSpacing)      // 1.4 mm
                {
                    retVal = RotorCassetteWeightRow.non_hygro_1;
                    return;
                }

                if (5 == RotorFoilSpacing)      // 2.0 mm
                {
                    retVal = RotorCassetteWeightRow.non_hygro_9;
                    return;
                }

                if (6 == RotorFoilSpacing)      // 2.2 mm
                {
                    retVal = RotorCassetteWeightRow.non_hygro_3;
                    return;
                }

                if (8 == RotorFoilSpacing)      // 2.8 mm
                {
                    retVal = RotorCassetteWeightRow.non_hygro_7;
                    return;
                }

                retVal = -5;
                return;
            }

            if ((7 == RotorDesign) || (8 == RotorDesign))
            {
                // SEMCO design (with and without hygro)

                if (1 == RotorFoilSpacing)      // 1.1 mm
                {
                    retVal = RotorCassetteWeightRow.semco_5;
                    return;
                }

                if (2 == RotorFoilSpacing)      // 1.4 mm
                {
                    retVal = RotorCassetteWeightRow.semco_1;
                    return;
                }

                if (5 == RotorFoilSpacing)      // 2.0 mm
                {
                    retVal = RotorCassetteWeightRow.semco_9;
                    return;
                }

                if (6 == RotorFoilSpacing)      // 2.2 mm
                {
                    retVal = RotorCassetteWeightRow.semco_3;
                    return;
                }

                if (8 == RotorFoilSpacing)      // 2.8 mm
                {
                    retVal = RotorCassetteWeightRow.semco_7;
                    return;
                }

                retVal = -5;
                return;
            }

            if ((0 == RotorDesign) || (9 == RotorDesign))
            {
                // Regasorp (advanced) design (with and without hygro)

                if (1 == RotorFoilSpacing)      // 1.1 mm
                {
                    retVal = RotorCassetteWeightRow.regasorp_5;
                    return;
                }

                if (2 == RotorFoilSpacing)      // 1.4 mm
                {
                    retVal = RotorCassetteWeightRow.regasorp_1;
                    return;
                }

                if (5 == RotorFoilSpacing)      // 2.0 mm
                {
                    retVal = RotorCassetteWeightRow.regasorp_9;
                    return;
                }

                if (6 == RotorFoilSpacing)      // 2.2 mm
                {
                    retVal = RotorCassetteWeightRow.regasorp_3;
                    return;
                }

                if (8 == RotorFoilSpacing)      // 2.8 mm
                {
                    retVal = RotorCassetteWeightRow.regasorp_7;
                    return;
                }

                retVal = -5;    // Its all bad.
            }
        }

        /// <summary>
        /// Each sectorization code is accepted only within its own diameter range. On a match the
        /// weight is added, followed by 0.5. For example, code 8 with diameter 400 adds sectors_8
        /// and then 0.5. Any unlisted code or out-of-range diameter gives -20 without the 0.5.
        /// </summary>
        public void GetWAP2Weight_PUMR() // PUMR Off-line
        {
            // If the rotor to be sectorized then:

            if ((1 == RotorSectorized) && (60 <= RotorDiam) && (249 >= RotorDiam))
            {
                retVal += RotorCassetteWeightRow.wound;
            }
            else if ((2 == RotorSectorized) && (60 <= RotorDiam) && (90 >= RotorDiam))
            {
                retVal += RotorCassetteWeightRow.sectors_2;
            }
            else if ((4 == RotorSectorized) && (91 <= RotorDiam) && (249 >= RotorDiam))
            {
                retVal += RotorCassetteWeightRow.sectors_4;
            }
            else if ((6 == RotorSectorized) && (150 <= RotorDiam) && (305 >= RotorDiam))
            {
                retVal += RotorCassetteWeightRow.sectors_6;
            }
            else if ((8 == RotorSectorized) && (310 <= RotorDiam) && (500 >= RotorDiam))
            {
                retVal += RotorCassetteWeightRow.sectors_8;
            }
            else
            {
                retVal = -20;    // Its all bad.
                return;
            }

            retVal += 0.5;     // add 0.5 Kg
        }
        #endregion


        #region PUMO User Functions
        /// <summary>
        /// Takes the PUMx cassette weight for the diameter row and adds the rounding 0.5. Without a
        /// row it gives -3.
        /// </summary>
        public void GetWAP1Weight_PUMO()
        {
            // PUMO has only one rotor cassette type which is chosen in SC.
            // So we can disregard the technique to work with rotor design, foil spacing, etc. options.

            if (RotorCassetteWeightRow == null)
            {
                retVal = -3;
                return;
            }
            retVal = RotorCassetteWeightRow.cassette_PUMx;

            retVal += 0.5;     // add 0.5 Kg
        }
        #endregion


        #region PURx User Functions
        /// <summary>
        /// Assigns the PURx cassette weight, which GetWAP2Weight_PURx then adds to. A missing
        /// diameter row gives -3. No diameter range is checked on this path.
        /// </summary>
        public void GetWAP1Weight_PURx()
        {
            // Rotor weight.

            // PURx rotor weight included the cassette and shaft weight.
            // This is only the case with PURx, PUSx

            if (RotorCassetteWeightRow == null)
            {
                retVal = -3;
                return;
            }
            retVal = RotorCassetteWeightRow.cassette_PURx;
        }

        /// <summary>
        /// Uses the same diameter bands as GetWAP1Weight_PUMV but adds the full drive-unit weight,
        /// without the -1. For example, diameter 240 takes weight_2 and 241 takes weight_3; then
        /// 0.5 is added.
        /// </summary>
        public void GetWAP2Weight_PURx()
        {
            // Drive unit weight.

            if (WeightDriveUnitRow == null)
            {
                retVal = -28;
                return;
            }

            if (150 > RotorDiam)
            {
                retVal += WeightDriveUnitRow.weight_1;
            }
            else if (241 > RotorDiam)
            {
                retVal += WeightDriveUnitRow.weight_2;
            }
            else if ((265 > RotorDiam))
            {
                retVal += WeightDriveUnitRow.weight_3;
            }
            else
            {
                retVal += WeightDriveUnitRow.weight_4;
            }

            retVal += 0.5;     // add 0.5 Kg
        }
        #endregion

    }

    #endregion
}
