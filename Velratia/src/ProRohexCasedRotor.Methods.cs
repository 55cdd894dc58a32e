/*
 * Builds two ordering-code lines for a cased rotor: a "PUMO" casing line and a "PUMV" drive-unit
 * line. Each input is first checked against fixed lists and diameter-dependent ranges. Every check
 * reports through the shared retVal field. GetOrderingCodeCasedRotor resets that field to 0, and
 * each later step runs only while it is still 0, so the first failing check decides the returned
 * code. The Validate methods only set retVal, while the Get...Position helpers also return the
 * accepted value to print, or the error code. Both lines are appended only while retVal is 0, so a
 * failure leaves the builder empty or holding just the casing line.
 */
using Velratia.Enums;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Velratia
{
    partial class ProRohexCasedRotor
    {
        /// <summary>
        /// Returns 0 on success or the first ErrorCodes value hit, and always replaces
        /// OrderingCodeStringBuilder with a new builder. Casing and drive checks run in one chain,
        /// so a casing error also suppresses the drive line.
        /// </summary>
        public int GetOrderingCodeCasedRotor(int RotorDiameter, int RotorDesign, int RotorFoilSpacing, int RotorSectorized, int RotorDesignVariant, int CaseWidth, int CaseHeight, int CaseAirDirection, int CaseRotorSeals, int CaseMaterial, int CaseInspectionSide, int CaseDeliveryVersion, int CaseDesignVariant, int DriveType, int DriveInstallation, int DriveMaterial, int DriveDeliveryVersion, int DriveDesignVariant, ref StringBuilder OrderingCodeStringBuilder, int OrderingCodeElements)
        {
            // OrderingCodeElements is only the initial capacity; the builder grows past it when
            // the code is longer.
            StringBuilder orderingCode = new StringBuilder(string.Empty, OrderingCodeElements);
            // Reset is needed because retVal is an instance field that keeps the result of any
            // earlier call on this object.
            retVal = 0;

            #region Rotor\Case

            #region Casing

            //ORDERING CODE
            string val1 = "PUMO";
            // These fields keep their default 0 until a check accepts a value. When a helper
            // rejects a value, it returns the error code into its field, but that field is never
            // printed because the append below needs retVal to be 0.
            int? val2 = 0;
            int? val3 = 0;
            int? val4 = 0;
            int? val5 = 0;
            int? val6 = 0;
            int? val7 = 0;
            int? val8 = 0;
            int? val9 = 0;
            int? val10 = 0;

            // Rotor checks run first and only set retVal. Diameter is checked before the others
            // because sectorization and design variant depend on it.
            ValidateRotorDiameter(RotorDiameter);

            if (retVal == 0)
                ValidateRotorDesign(RotorDesign);

            if (retVal == 0)
                ValidateFoilSpacing(RotorFoilSpacing);

            if (retVal == 0)
                ValidateSectorization(RotorDiameter, RotorSectorized);

            if (retVal == 0)
                ValidateDesignVariant(RotorDesignVariant, RotorDiameter);

            //RotorDiameter, though the value is kept in both Rotor and Casing structure
            val2 = RotorDiameter;

            // Computed even after a failed check, but its bounds are only read when retVal is
            // still 0, which means the diameter has passed validation.
            var casingDimensions = AvailableDimensions(RotorDiameter);
            if (retVal == 0)
            {
                // Example: diameter 300 falls in the 290–415 band, so width must be 320–450; 310
                // gives CaseWidthNotCorrect, 400 is accepted.
                if (CaseWidth < casingDimensions.minWidth || CaseWidth > casingDimensions.maxWidth)
                    retVal = (int)ErrorCodes.CaseWidthNotCorrect;
                else
                    val3 = CaseWidth;
            }

            if (retVal == 0)
            {
                if ((CaseHeight < casingDimensions.minHeight || CaseHeight > casingDimensions.maxHeight))
                    retVal = (int)ErrorCodes.CaseHeightNotCorrect;
                else
                    val4 = CaseHeight;
            }

            // The returned value is the air direction itself (1–8). The inspection-side check
            // below relies on this having passed.
            if (retVal == 0)
                val5 = GetCaseAirDirectionPosition(CaseAirDirection);

            // Rotor seals are copied without any check and printed as one digit.
            if (retVal == 0)
                val6 = CaseRotorSeals;

            // rotorSectorized is passed in but the delivery versions offered depend only on the
            // diameter.
            if (retVal == 0)
                val7 =
                    GetDeliveryVersionTypePosition(RotorDiameter, RotorSectorized, CaseDeliveryVersion);

            if (retVal == 0)
                val8 = GetMaterialTypePosition(CaseMaterial);

            if (retVal == 0)
                val9 = GetCaseInspectionSidePosition(CaseAirDirection, CaseInspectionSide);

            if (retVal == 0)
                val10 = GetDesignVariantPosition(CaseDesignVariant, RotorDiameter);

            // Worked example with diameter 300, width and height 400, air direction 1, seals 0,
            // delivery 2, material 1, inspection side 11 and design variant 2: this prints
            // "PUMO-300-400-400-1-0-2-1-11-02".
            if (retVal == 0)
            {
                // The 000 and 00 formats pad with zeros, so 11 becomes "11" and a design variant
                // of 2 becomes "02". Values wider than the format print in full.
                orderingCode.Append(
                    $"{val1}-{val2:000}-{val3:000}-{val4:000}-{val5:0}-{val6:0}-{val7:0}-{val8:0}-{val9:00}-{val10:00}");
                // The newline separates the casing line from the drive line that may follow.
                orderingCode.Append(Environment.NewLine);
            }

            #endregion

            #endregion

            #region Drive unit

            //ORDERING CODE
            string val20 = "PUMV";
            int? val21 = 0;
            int? val22 = 0;
            int? val23 = 0;
            int? val24 = 0;
            int? val25 = 0;
            int? val26 = 0;
            int? val27 = 0;
            int? val28 = 0;

            // Diameter, width and height are reused unchecked. They have already been validated by
            // the casing section whenever the drive line is printed.
            val21 = RotorDiameter;
            val22 = CaseWidth;
            val23 = CaseHeight;

            // With diameter 300 (at or below 340), drive type 53 is accepted, giving a line such
            // as "PUMV-300-400-400-53-1-1-1-02".
            if (retVal == 0)
                val24 = GetDriveTypePosition(RotorDiameter, DriveType);

            if (retVal == 0)
                val25 = GetDriveInstallationPosition(DriveInstallation);

            if (retVal == 0)
                val26 = GetDriveMaterialPosition(DriveMaterial);

            if (retVal == 0)
                val27 = GetDriveDeliveryVersionPosition(DriveDeliveryVersion);

            if (retVal == 0)
                val28 = GetDesignVariantPosition(DriveDesignVariant, RotorDiameter);

            // When a drive check fails, the builder still holds the casing line and its newline.
            if (retVal == 0)
                orderingCode.Append(
                    $"{val20}-{val21:000}-{val22:000}-{val23:000}-{val24:00}-{val25:0}-{val26:0}-{val27:0}-{val28:00}");

            #endregion Drive unit

            // Replaces the caller's reference with the local builder, even on failure.
            OrderingCodeStringBuilder = orderingCode;
            return retVal;
        }

        //Utility methods
        private int? GetCaseAirDirectionPosition(int CaseAirDirection)
        {
            // Accepted airflow directions are the enum values 1 through 8.
            var airFlowTypes = new List<AirFlowDirection>
            {
                AirFlowDirection.HorizintalTopBottomWithPurgingSector,
                AirFlowDirection.HorizintalTopBottomWithotPurgingSector,

                AirFlowDirection.VerticalWithPurgingSector90DegInspSide,
                AirFlowDirection.VerticalWithoutPurgingSector90DegInspSide,

                AirFlowDirection.HorizintalSideBySideWithPurgingSector,
                AirFlowDirection.HorizintalSideBySideWithoutPurgingSector,

                AirFlowDirection.VerticalWithPurgingSectorParallellInspSide,
                AirFlowDirection.VerticalWithoutPurgingSectorParallellInspSide
            };

            // Casting any int to the enum is allowed, so an out-of-range number simply fails
            // Contains.
            if (airFlowTypes.Contains((AirFlowDirection)CaseAirDirection))
                return CaseAirDirection;

            retVal = (int)ErrorCodes.InvalidCaseAirDir; //Invalid Case Airflow Direction
            return retVal;
        }

        /// <summary>
        /// Offers delivery versions based on the rotor diameter. For example, 200 allows 1, 2 and
        /// 3, 250 allows 2 and 3, and 300 allows only 2.
        /// </summary>
        private int? GetDeliveryVersionTypePosition(int rotorDiameter, int rotorSectorized, int caseDeliveryVersion)
        {
            // When nothing matches, Find returns default(CaseDeliveryVersionType), which is 0. No
            // member of this enum has the value 0.
            var val = GetDeliveryVersionTypeListCase(rotorDiameter)
                .Find(x => (int)x == caseDeliveryVersion);

            // A result of 0 therefore means the requested delivery version is not offered for this
            // diameter.
            if ((int)val != 0)
                return (int)val;

            retVal = (int)ErrorCodes.InvalidDeliveryVersion; //Invalid Delivery Version
            return retVal;
        }

        /// <summary>
        /// Returns the material unchanged when In matches it against the six CaseMaterialType
        /// values (1, 2, 4, 5, 6, 8); otherwise it stores InvalidCaseMaterial and returns that
        /// code.
        /// </summary>
        private int? GetMaterialTypePosition( int caseMaterial)
        {
            if (caseMaterial.In(
                (int)CaseMaterialType.GalvanisedUninsulated,
                (int)CaseMaterialType.StainlessAisi304Uninsulated,
                (int)CaseMaterialType.StainlessAisi316LUninsulated,
                (int)CaseMaterialType.GalvanisedInsulated,
                (int)CaseMaterialType.StainlessAisi304Insulated,
                (int)CaseMaterialType.StainlessAisi316LInsulated
            ))
                return caseMaterial;

            retVal = (int)ErrorCodes.InvalidCaseMaterial; //Invalid Case Material
            return retVal;
        }

        /// <summary>
        /// The air direction here has already passed GetCaseInspectionSidePosition's caller check,
        /// so it is one of 1–8.
        /// </summary>
        private int? GetCaseInspectionSidePosition(int caseAirDirection, int caseInspectionSide)
        {
            // Directions 1–4 accept sides 10–13, 20–23, 30–33 and 40–43, and directions 5–8 accept
            // 50–53 through 80–83. For example, direction 6 with side 72 is accepted, while side
            // 12 gives InspectionSideNotCorrect.
            if (caseAirDirection >= 1 && caseAirDirection <= 4)
                if ((caseInspectionSide >= 10 && caseInspectionSide <= 13) ||
                     (caseInspectionSide >= 20 && caseInspectionSide <= 23) ||
                     (caseInspectionSide >= 30 && caseInspectionSide <= 33) ||
                     (caseInspectionSide >= 40 && caseInspectionSide <= 43))
                    return caseInspectionSide;
                else
                    retVal = (int)ErrorCodes.InspectionSideNotCorrect; //Inspection Side not correct
            else if (caseAirDirection >= 5 && caseAirDirection <= 8)
                if ((caseInspectionSide >= 50 && caseInspectionSide <= 53) ||
                     (caseInspectionSide >= 60 && caseInspectionSide <= 63) ||
                     (caseInspectionSide >= 70 && caseInspectionSide <= 73) ||
                     (caseInspectionSide >= 80 && caseInspectionSide <= 83))
                    return caseInspectionSide;
                else
                    retVal = (int)ErrorCodes.InspectionSideNotCorrect; //Inspection Side not correct
            return retVal;
        }


        /// <summary>
        /// Shared by the casing and drive lines. Exactly one design variant is allowed per
        /// diameter: 2 for 250–300, and 0 for every other diameter.
        /// </summary>
        private int? GetDesignVariantPosition(int designVariant, int rotorDiameter)
        {
            var designVariantList = new List<int>();

            #region Local method

            // Adds optionValue to the allowed list when the diameter satisfies the predicate. It
            // captures rotorDiameter and designVariantList from the enclosing method.
            void DoValidation(Func<int, bool> predicate, int optionValue)
            {
                if (predicate(rotorDiameter))
                    designVariantList.Add(optionValue);
            }

            #endregion

            // The two predicates are complementary, so exactly one variant is ever added. For
            // example, diameter 420 allows only 0.
            DoValidation(diameter => diameter < 250 || diameter > 300, 0);
            DoValidation(diameter => diameter >= 250 && diameter <= 300, 2);

            if (designVariantList.Contains(designVariant))
                return designVariant;

            // Values 20–99 are reported as not implemented rather than invalid, matching
            // ValidateDesignVariant.
            retVal = designVariant >= 20 && designVariant <= 99 ? (int)ErrorCodes.DevDesignPosNotImplemented : (int)ErrorCodes.InvalidDesignVariant; 

            return retVal;
        }

        /// <summary>
        /// Builds the accepted drive types for this diameter. Seven fixed types are always allowed,
        /// plus one variable-speed type chosen by diameter.
        /// </summary>
        private int? GetDriveTypePosition(int rotorDiameter, int driveType)
        {
            //List with valid selections for driveType
            var driveTypeList = new List<CaseDriveType>
            {
                CaseDriveType.WithoutMotorCalculatedForHeatRecovery,
                CaseDriveType.ConstantSpeedHeatRecovery3X220And50Hz,
                CaseDriveType.WithoutMotorCalculatedForCoolingRecovery,
                CaseDriveType.ConstantSpeedCoolingRecovery3X220And50Hz,
                CaseDriveType.ConstantSpeedHeatRecovery3X220And60Hz,
                CaseDriveType.ConstantSpeedCoolingRecovery3X220And60Hz,
                CaseDriveType.ConstantSpeedCoolingRecovery3X440VAnd60Hz
            };

            // variable_drive_unit_break_point is 340: diameters above it allow type 43, and those
            // at or below it allow type 53. Type 41 and type 42 are never accepted.
            if (rotorDiameter > variable_drive_unit_break_point)
                driveTypeList.Add(CaseDriveType.VariableSpeedFrequencyInverterWithSpeedDetector);
            else
                // <= 340
                driveTypeList.Add(CaseDriveType.VariableSpeedStandardInclRotMonitor1X220to240VAnd50to60Hz);

            if (driveTypeList.Contains((CaseDriveType)driveType))
                return driveType;

            retVal = (int)ErrorCodes.InvalidDriveType; //Invalid drive type
            return retVal;
        }

        /// <summary>
        /// Accepts Horizontal (1) or Vertical (2) when In matches; any other value sets and returns
        /// ErrorCodes.InvalidDriveType.
        /// </summary>
        private int? GetDriveInstallationPosition(int driveInstallation)
        {
            if (driveInstallation.In((int) DriveInstallation.Horizontal, (int) DriveInstallation.Vertical))
                return driveInstallation;

            retVal = (int)ErrorCodes.InvalidDriveType; //Invalid drive installation
            return retVal;
        }
        
        /// <summary>
        /// Uses the same six material values as the casing, and reports the same
        /// InvalidCaseMaterial code.
        /// </summary>
        private int? GetDriveMaterialPosition(int driveMaterial)
        {
            if (driveMaterial.In(
                (int)CaseMaterialType.GalvanisedUninsulated,
                (int)CaseMaterialType.StainlessAisi304Uninsulated,
                (int)CaseMaterialType.StainlessAisi316LUninsulated,
                (int)CaseMaterialType.GalvanisedInsulated,
                (int)CaseMaterialType.StainlessAisi304Insulated,
                (int)CaseMaterialType.StainlessAisi316LInsulated
            ))
                return driveMaterial;

            retVal = (int)ErrorCodes.InvalidCaseMaterial; //Invalid Drive Material
            return retVal;
        }

        /// <summary>
        /// Accepts Mounted (1) or UnMounted (2); anything else reports InvalidDeliveryVersion.
        /// </summary>
        private int? GetDriveDeliveryVersionPosition(int driveDeliveryVersion)
        {
            if (driveDeliveryVersion.In(
                (int)DriveDeliveryVersionType.Mounted,
                (int)DriveDeliveryVersionType.UnMounted
            ))
                return driveDeliveryVersion;

            retVal = (int)ErrorCodes.InvalidDeliveryVersion; //Invalid Delivery Version
            return retVal;
        }

        /// <summary>
        /// Maps a diameter to its allowed casing width and height range. A diameter outside every
        /// band keeps all four bounds at 0.
        /// </summary>
        private CasingDimensions AvailableDimensions(int diameter)
        {
            var dims = new CasingDimensions
            {
                minWidth = 0,
                maxWidth = 0,
                minHeight = 0,
                maxHeight = 0
            };

            // Diameter 250 has fixed bounds of 268–400 for both width and height.
            if (diameter == 250)
            {
                dims.minWidth = 268;
                dims.maxWidth = 400;
                dims.minHeight = 268;
                dims.maxHeight = 400;
            }

            if (diameter >= 255 && diameter <= 260)
            {
                dims.minWidth = diameter + 18;
                dims.maxWidth = 450;
                dims.minHeight = diameter + 18;
                dims.maxHeight = 450;
            }

            if (diameter >= 265 && diameter <= 285)
            {
                dims.minWidth = diameter + 25;
                dims.maxWidth = 450;
                dims.minHeight = diameter + 25;
                dims.maxHeight = 450;
            }

            // Example: diameter 415 gives a minimum of 435 and a maximum of 450, so only a small
            // range remains.
            if (diameter >= 290 && diameter <= 415)
            {
                dims.minWidth = diameter + 20;
                dims.maxWidth = 450;
                dims.minHeight = diameter + 20;
                dims.maxHeight = 450;
            }

            // At 420 the range collapses to exactly 450 for both width and height.
            if (diameter == 420)
            {
                dims.minWidth = 450;
                dims.maxWidth = 450;
                dims.minHeight = 450;
                dims.maxHeight = 450;
            }

            if (diameter >= 460 && diameter <= 500)
            {
                dims.minWidth = diameter + 30;
                dims.maxWidth = 540;
                dims.minHeight = diameter + 30;
                dims.maxHeight = 540;
            }

            return dims;
        }

        /// <summary>
        /// The conditions overlap, so a diameter can get several versions. The lower bound of 60
        /// and 150 lie below the smallest diameter that ValidateRotorDiameter accepts.
        /// </summary>
        private static List<CaseDeliveryVersionType> GetDeliveryVersionTypeListCase(int rotorSize)
        {
            var val = new List<CaseDeliveryVersionType>();

            int upperlimit = 250;
            // upperlimit is exclusive, so one-piece casing stops at 245.
            if (rotorSize >= 60 && rotorSize < upperlimit)
                val.Add(CaseDeliveryVersionType.OnePieceCasing);
            if (rotorSize >= 150 && rotorSize <= 500)
                val.Add(CaseDeliveryVersionType.SplitCasing);
            if (rotorSize >= 150 && rotorSize <= 290)
                val.Add(CaseDeliveryVersionType.AssembledSplitCasing);

            return val;
        }

        /// <summary>
        /// Sets InvalidRotorDiameter unless the diameter is in the generated list. Because it only
        /// sets retVal on failure, it relies on the caller having reset retVal to 0.
        /// </summary>
        private void ValidateRotorDiameter(int rotorDiam)
        {
            //Valid diameters: 250-420 in steps of 5, plus 460 and 500
            var validDiameters = new List<int>();
            // Produces 35 values from 250 to 420. The values 460 and 500 are then added
            // separately, so 425–455 and 465–495 are rejected.
            for (int diameter = 250; diameter <= 420; diameter += 5)
                validDiameters.Add(diameter);
            validDiameters.Add(460);
            validDiameters.Add(500);

            if (validDiameters.Contains(rotorDiam))
                return;

            retVal = (int)ErrorCodes.InvalidRotorDiameter; //Invalid rotor diameter
        }

        /// <summary>
        /// Accepts the seven listed DesignType values. The value 14 is singled out as not yet
        /// implemented, and any other value is reported as an invalid rotor design.
        /// </summary>
        private void ValidateRotorDesign(int rotorDesign)
        {
            var designTypes = new List<DesignType>
            {
                DesignType._NON_HYGROSCOPIC,
                DesignType._NON_HYGROSCOPIC_EDGE_REINFORCED,
                DesignType._NON_HYGROSCOPIC_EPOXY,
                DesignType._SORPTION,
                DesignType._SORPTION_EDGE_REINFORCED,
                DesignType._REGASORP,
                DesignType._REGASORP_EDGE_REINFORCED
            };

            if (designTypes.Contains((DesignType)rotorDesign))
                return;

            // This check runs only after the list check fails, so 14 is never a member of the
            // accepted list.
            if (rotorDesign == 14)
            {
                retVal = (int)ErrorCodes.DevDesignPosNotImplemented;
                return;
            }

            retVal = (int)ErrorCodes.InvalidRotorDesign; //Invalid rotor design
        }

        /// <summary>
        /// Accepts only the five listed FoilSpacingType members; anything else sets
        /// InvalidFoilSpacing.
        /// </summary>
        private void ValidateFoilSpacing(int rotorFoilspacing)
        {
            var foilSpacingTypes = new List<FoilSpacingType>
            {
                FoilSpacingType.EfficiencyVariant_1,
                FoilSpacingType.EfficiencyVariant_3,
                FoilSpacingType.EfficiencyVariant_5,
                FoilSpacingType.EfficiencyVariant_7,
                FoilSpacingType.EfficiencyVariant_9
            };

            if (foilSpacingTypes.Contains((FoilSpacingType)rotorFoilspacing))
                return;

            retVal = (int)ErrorCodes.InvalidFoilSpacing; //Invalid foil spacing
        }

        /// <summary>
        /// Only one sector count is valid per diameter: 6 for 150–305 and 8 for 310–500. For
        /// example, 300 requires 6 and 310 requires 8.
        /// </summary>
        private void ValidateSectorization(int rotorDiameter, int rotorSectorized)
        {
            var sectorizedList = new List<CaseSectorizedType>();

            if (rotorDiameter >= 150 && rotorDiameter <= 305)
                sectorizedList.Add(CaseSectorizedType.SixSectors);
            if (rotorDiameter >= 310 && rotorDiameter <= 500)
                sectorizedList.Add(CaseSectorizedType.EightSectors);

            if (sectorizedList.Contains((CaseSectorizedType)rotorSectorized))
                return;

            // A value of 0 (no sectorization) is reported as not implemented rather than invalid.
            if (rotorSectorized == 0)
            {
                retVal = (int)ErrorCodes.DevDesignPosNotImplemented;
                return;
            }

            retVal = (int)ErrorCodes.InvalidSectorization; //Invalid sectorization
        }

        /// <summary>
        /// Applies the same diameter rule as GetDesignVariantPosition to the rotor's own design
        /// variant, but only sets retVal and returns nothing.
        /// </summary>
        private void ValidateDesignVariant(int rotorDesignVariant, int rotorDiameter)
        {
            var designVariantList = new List<int>();

            if (rotorDiameter < 250 || rotorDiameter > 300)
                designVariantList.Add(0);
            if (rotorDiameter >= 250 && rotorDiameter <= 300)
                designVariantList.Add(2);

            if (designVariantList.Contains(rotorDesignVariant))
                return;

            if (rotorDesignVariant >= 20 && rotorDesignVariant <= 99)
            {
                retVal = (int)ErrorCodes.DevDesignPosNotImplemented;
                return;
            }

            retVal = (int)ErrorCodes.InvalidDesignVariant;
        }

        /// <summary>
        /// Holds the width and height bounds from AvailableDimensions. All four are 0 when the
        /// diameter has no band.
        /// </summary>
        private class CasingDimensions
        {
            public int minWidth;
            public int maxWidth;
            public int minHeight;
            public int maxHeight;
        }
    }
}
