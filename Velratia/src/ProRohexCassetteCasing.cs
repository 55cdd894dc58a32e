using Velratia.Enums;
using System;
using static System.Enum;

namespace Velratia
{
    /// <summary>
    /// Summary description for ProRohex.
    /// </summary>
    internal partial class ProRohexCassetteCasing
    {
        #region Global variables

        /// <summary>
        /// Holds the current call's error code and is shared by all the methods, so calls on one
        /// instance must not overlap.
        /// </summary>
        private int retVal;
        #endregion

        #region Internal enum variables


        #region Casing type

        /// <summary>
        /// Accepted values 1 to 4 appear as the single-digit casing-variant field.
        /// </summary>
        private enum CasingVariantType
        {
            CassetteWithoutInspectionCover = 1,
            CassetteWithInspectionCover = 2,
            CasedWithoutInspectionCover = 3,
            CasedWithInspectionCover = 4
        }

        #endregion

        #region Purging sector type

        /// <summary>
        /// Accepted values 0 to 2 appear as the single-digit purge field.
        /// </summary>
        private enum PurgingSectorType
        {
            // ReSharper disable once UnusedMember.Local
            WithoutPurgingSector = 0,
            WithPurgingSector = 1,
            WithAdjustablePurgingSector = 2
        }
        #endregion

        #region Drive type

        /// <summary>
        /// Validation uses these same four values, printed as two digits.
        /// </summary>
        private enum CassetteDriveType
        {
            // ReSharper disable once UnusedMember.Local
            // Fan heat recovery
            WithoutMotorHeatRecovery = 0,
            // ReSharper disable once IdentifierTypo
            ConstantSpeedHeatRecovery3X400V50HZ = 2,
            // ReSharper disable once IdentifierTypo
            ConstantSpeedCoolRecovery3X400V50HZ = 22,
            // ReSharper disable once UnusedMember.Local
            // ReSharper disable once IdentifierTypo
            VaribleSpeedWith1X220Vto240V50_60HZWithSpeedDetection = 10
        }
        #endregion

        #region Material type
        /// <summary>
        /// Matches the accepted material set 1, 2, 4 and 8.
        /// </summary>
        private enum CassetteMaterialType
        {
            // ReSharper disable once UnusedMember.Local
            // ReSharper disable once InconsistentNaming
            GalvanizedSheetSteel = 1,
            // ReSharper disable once StringLiteralTypo
            Stainless304 = 2,
            // ReSharper disable once StringLiteralTypo
            Stainless316L = 4,
            // ReSharper disable once UnusedMember.Local
            AlZnCoatedSheetSteel = 8
        }
        #endregion

        #region Inspection side
        /// <summary>
        /// Checked by the same 1 to 4 rule as the casing variant.
        /// </summary>
        private enum InspectionSideType
        {
            // ReSharper disable once IdentifierTypo
            CassetteWithoutInspectionCover = 1,
            CassetteWithInspectionCover = 2,
            CasedWithoutInspectionCover = 3,
            CasedWithInspectionCover = 4
        }
        #endregion



        #endregion
    }
}
