using System;
using Velratia.Enums;
using static System.Enum;

namespace Velratia
{
    /// <summary>
    /// Summary description for ProRohex.
    /// </summary>
    internal partial class ProRohexCasedRotor
    {
        #region Global variables

        /// <summary>
        /// Holds the current call's error code and is shared by all the methods, so calls on one
        /// instance must not overlap.
        /// </summary>
        private int retVal;
        /// <summary>
        /// Diameters above this value get the inverter drive (43), and diameters at or below it get
        /// drive 53.
        /// </summary>
        private const int variable_drive_unit_break_point = 340;
        #endregion

        #region Internal enum variables

        #region Air flow direction

        /// <summary>
        /// The value is printed as the single-digit air-direction field. 1 to 4 and 5 to 8 select
        /// different inspection-side ranges.
        /// </summary>
        private enum AirFlowDirection
        {
            // ReSharper disable once UnusedMember.Local
            HorizintalTopBottomWithPurgingSector = 1,
            HorizintalTopBottomWithotPurgingSector = 2,
            VerticalWithPurgingSector90DegInspSide = 3,
            VerticalWithoutPurgingSector90DegInspSide = 4,
            HorizintalSideBySideWithPurgingSector = 5,
            HorizintalSideBySideWithoutPurgingSector = 6,
            VerticalWithPurgingSectorParallellInspSide = 7,
            VerticalWithoutPurgingSectorParallellInspSide = 8
        }
        #endregion

        #region Case delivery version

        /// <summary>
        /// No member may be 0, because the lookup treats 0 as "not found".
        /// </summary>
        private enum CaseDeliveryVersionType
        {
            // ReSharper disable once UnusedMember.Local
            OnePieceCasing = 1,
            SplitCasing = 2,
            // ReSharper disable once UnusedMember.Local
            AssembledSplitCasing = 3
        }
        #endregion
               
        #region Case drive type

        /// <summary>
        /// Values are printed directly in the two-digit drive-type field.
        /// </summary>
        private enum CaseDriveType
        {
            // Fan heat recovery
            // ReSharper disable once UnusedMember.Local
            WithoutMotorCalculatedForHeatRecovery = 0,
            // ReSharper disable once UnusedMember.Local
            ConstantSpeedHeatRecovery3X220And50Hz = 1,
            WithoutMotorCalculatedForCoolingRecovery = 20,
            // ReSharper disable once UnusedMember.Local
            ConstantSpeedCoolingRecovery3X220And50Hz = 21,
            /// <summary>
            /// GetDriveTypePosition never adds 41 or 42, so they are always rejected.
            /// </summary>
            VariableSpeedStandard = 41,
            VariableSpeedWithDisplay = 42,
            // ReSharper disable once UnusedMember.Local
            VariableSpeedFrequencyInverterWithSpeedDetector = 43,
            // ReSharper disable once UnusedMember.Local
            VariableSpeedStandardInclRotMonitor1X220to240VAnd50to60Hz = 53,
            ConstantSpeedHeatRecovery3X220And60Hz = 61,
            // ReSharper disable once UnusedMember.Local
            ConstantSpeedCoolingRecovery3X220And60Hz = 81,
            // ReSharper disable once UnusedMember.Local
            // ReSharper disable once IdentifierTypo
            ConstantSpeedCoolingRecovery3X440VAnd60Hz = 85
        }
        #endregion


        #region Material type
       /// <summary>
       /// Values are printed as one digit, and the gaps at 3 and 7 are never accepted. Both the
       /// case material and the drive material are checked against these values.
       /// </summary>
       private enum CaseMaterialType
        {
            // ReSharper disable once UnusedMember.Local
            GalvanisedUninsulated = 1,
            // ReSharper disable once UnusedMember.Local
            StainlessAisi304Uninsulated = 2,
            // ReSharper disable once UnusedMember.Local
            StainlessAisi316LUninsulated = 4,
            // ReSharper disable once UnusedMember.Local
            GalvanisedInsulated = 5,
            // ReSharper disable once UnusedMember.Local
            StainlessAisi304Insulated = 6,
            // ReSharper disable once UnusedMember.Local
            StainlessAisi316LInsulated = 8
        }
        #endregion

        #region Case sectorized type
        /// <summary>
        /// The value is the sector count. 0 is not a member and is reported as "not implemented".
        /// </summary>
        private enum CaseSectorizedType
        {
            // ReSharper disable once UnusedMember.Local
            // ReSharper disable once InconsistentNaming
            SixSectors = 6,
            EightSectors = 8,
        }
        #endregion

        #region Drive Delivery version
        /// <summary>
        /// Printed as the single-digit drive delivery field.
        /// </summary>
        private enum DriveDeliveryVersionType
        {
            // ReSharper disable once UnusedMember.Local
            Mounted = 1,
            // ReSharper disable once UnusedMember.Local
            // ReSharper disable once InconsistentNaming
            UnMounted = 2
        }
        #endregion
        
        #region Drive Installation
        /// <summary>
        /// Printed as the single-digit installation field.
        /// </summary>
        private enum DriveInstallation
        {
            // ReSharper disable once UnusedMember.Local
            Horizontal = 1,
            // ReSharper disable once UnusedMember.Local
            Vertical = 2
        }
        #endregion
        #endregion
    }
}
