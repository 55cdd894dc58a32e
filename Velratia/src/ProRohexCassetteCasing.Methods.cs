/*
 * Builds one ordering-code line for a cassette casing. CasingType must be "PURA", "PURB" or "PURC"
 * with a rotor diameter of 110–250. The remaining fields are checked in order through the shared
 * retVal field, and each step is skipped once a check has failed. Unlike the cased-rotor builder,
 * the line is appended whatever the outcome. A failed call therefore still leaves a partial line
 * in the builder, and only the return value tells success (0) from an error code.
 */
using Velratia.Enums;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Velratia
{
    partial class ProRohexCassetteCasing
    {
        /// <summary>
        /// Returns 0 or the first error code found, and always replaces OrderingCodeStringBuilder
        /// with the new builder.
        /// </summary>
        public int GetOrderingCodeCassetteCasing(
            string CasingType, //Needs to be determined which component unit thats placed on casing
            int RotorDiam,
            int Width,
            int Height,
            int CasingVariant,
            int PurgeSector,
            int DriveType,
            int CaseMaterial,
            int InspectionSide,
            int DesignVariant,
            ref StringBuilder OrderingCodeStringBuilder,
            int OrderingCodeElements)
        {
            StringBuilder orderingCode = new StringBuilder(string.Empty, OrderingCodeElements);
            // Reset is needed because every helper sets this shared instance field on failure.
            retVal = 0;

            // val1 stays empty when the casing type or diameter is rejected, so the line then
            // starts with "-".
            string val1 = "";
            int? val2 = 0;
            int? val3 = 0;
            int? val4 = 0;
            int? val5 = 0;
            int? val6 = 0;
            int? val7 = 0;
            int? val8 = 0;
            int? val9 = 0;
            int? val10 = 0;

            // The string comparison is exact and case-sensitive, so "pura" is rejected.
            if (CasingType == "PURA" || CasingType == "PURB" || CasingType == "PURC")
            {
                if (RotorDiam >= 110 && RotorDiam <= 250)
                {
                    val1 = CasingType;
                }
                else
                    retVal = (int)ErrorCodes.InvalidCassetteCaseType;
            }
            else
            {
                retVal = (int)ErrorCodes.InvalidCassetteCaseType;
            }

            if (retVal == 0)
                val2 = RotorDiam;

            // Computed even after a failure, but it is only read while retVal is 0, so the
            // diameter is 110–250 here. Example: diameter 200 allows width 210–300 and height
            // 215–300.
            var casingDimensions = AvailableDimensions(RotorDiam);
            if (retVal == 0)
            {
                if (Width < casingDimensions.minWidth || Width > casingDimensions.maxWidth)
                    retVal = (int)ErrorCodes.CaseWidthNotCorrect;
                else
                    val3 = Width;
            }

            if (retVal == 0)
            {
                if ((Height < casingDimensions.minHeight || Height > casingDimensions.maxHeight))
                    retVal = (int)ErrorCodes.CaseHeightNotCorrect;
                else
                    val4 = Height;
            }

            // Each accepted helper returns its input unchanged. A rejected one returns its error
            // code, which lands in the val field and is printed.
            if (retVal == 0)
                val5 = GetCasingVariantPosition(CasingVariant);

            if (retVal == 0)
                val6 = GetPurgeSectorPosition(PurgeSector);

            if (retVal == 0)
                val7 = GetDriveTypePosition(DriveType);

            if (retVal == 0)
                val8 = GetCaseMaterialPosition(CaseMaterial);

            // The inspection side is checked against the same 1–4 list as the casing variant, so a
            // bad value reports InvalidCassetteCasingVarian.
            if (retVal == 0)
                val9 = GetCasingVariantPosition(InspectionSide);

            if (retVal == 0)
                val10 = GetDesignVariantPosition(DesignVariant);

            // Example: "PURA", 200, 250, 250, variant 2, purge 1, drive 2, material 1, side 2 and
            // design 0 give "PURA-200-250-250-2-1-02-1-2-00". After an early failure, the later
            // fields print as 0.
            orderingCode.Append(
                $"{val1}-{val2:000}-{val3:000}-{val4:000}-{val5:0}-{val6:0}-{val7:00}-{val8:0}-{val9:0}-{val10:00}");

            OrderingCodeStringBuilder = orderingCode;
            return retVal;
        }


        /// <summary>
        /// Bands cover diameters 30–250; outside them all bounds stay 0. Width minimums are always
        /// the diameter plus 10. Height minimums shrink from plus 25 to plus 10 as the diameter
        /// grows, then rise to plus 15 from 161 upward.
        /// </summary>
        private CassetteDimensions AvailableDimensions(int diameter)
        {
            var dims = new CassetteDimensions
            {
                minWidth = 0,
                maxWidth = 0,
                minHeight = 0,
                maxHeight = 0
            };


            if (diameter >= 30 && diameter <= 39)
            {
                dims.minWidth = diameter + 10;
                dims.maxWidth = diameter + 50;
                dims.minHeight = diameter + 25;
                dims.maxHeight = diameter + 80;
            }

            if (diameter >= 40 && diameter <= 49)
            {
                dims.minWidth = diameter + 10;
                dims.maxWidth = diameter + 50;
                dims.minHeight = diameter + 20;
                dims.maxHeight = diameter + 80;
            }

            if (diameter >= 50 && diameter <= 54)
            {
                dims.minWidth = diameter + 10;
                dims.maxWidth = diameter + 50;
                dims.minHeight = diameter + 15;
                dims.maxHeight = diameter + 80;
            }

            if (diameter >= 55 && diameter <= 109)
            {
                dims.minWidth = diameter + 10;
                dims.maxWidth = diameter + 50;
                dims.minHeight = diameter + 10;
                dims.maxHeight = diameter + 80;
            }

            // Example: diameter 150 allows width 160–200 and height 160–260.
            if (diameter >= 110 && diameter <= 160)
            {
                dims.minWidth = diameter + 10;
                dims.maxWidth = diameter + 50;
                dims.minHeight = diameter + 10;
                dims.maxHeight = diameter + 110;
            }

            if (diameter >= 161 && diameter <= 190)
            {
                dims.minWidth = diameter + 10;
                dims.maxWidth = diameter + 110;
                dims.minHeight = diameter + 15;
                dims.maxHeight = diameter + 110;
            }

            // Maximums are capped at 300 here, so at 250 the width range is 260–300 and the height
            // range is 265–300.
            if (diameter >= 191 && diameter <= 250)
            {
                dims.minWidth = diameter + 10;
                dims.maxWidth = 300;
                dims.minHeight = diameter + 15;
                dims.maxHeight = 300;
            }

            return dims;
        }

        private int? GetCasingVariantPosition(int CasingVariant)
        {
            if (new List<int> { 1, 2, 3, 4 }.Contains(CasingVariant))
            {
                return CasingVariant;
            }
            else
            {
                retVal = (int)ErrorCodes.InvalidCassetteCasingVarian; //Invalid Casing Variant
                return retVal;
            }
        }

        private int? GetPurgeSectorPosition(int PurgeSector)
        {
            // These match PurgingSectorType: 0 is without, 1 is with, and 2 is adjustable.
            if (new List<int> { 0, 1, 2 }.Contains(PurgeSector))
            {
                return PurgeSector;
            }
            else
            {
                retVal = (int)ErrorCodes.InvalidCassetteCasingPurgeSector; //Invalid Purge Sector
                return retVal;
            }
        }

        /// <summary>
        /// The values 0, 2, 22 and 10 are exactly the CassetteDriveType members.
        /// </summary>
        private int? GetDriveTypePosition(int DriveType)
        {
            //Valid selections for driveType
            if (new List<int> { 0, 2, 22, 10 }.Contains(DriveType))
            {
                return DriveType;
            }
            else
            {
                retVal = (int)ErrorCodes.InvalidCassetteCasingDriveType; //Invalid drive type
                return retVal;
            }
        }

        private int? GetCaseMaterialPosition(int CaseMaterial)
        {
            // The values 1, 2, 4 and 8 are exactly the CassetteMaterialType members.
            if (new List<int> { 1, 2, 4, 8 }.Contains(CaseMaterial))
            {
                return CaseMaterial;
            }
            else
            {
                retVal = (int)ErrorCodes.InvalidCassetteCasingCaseMaterial; //Invalid Case Material
                return retVal;
            }
        }

        /// <summary>
        /// Only 0 is accepted. Values 20–99 are reported as not implemented, and anything else as
        /// an invalid cassette design variant.
        /// </summary>
        private int? GetDesignVariantPosition(int DesignVariant)
        {
            if (DesignVariant == 0)
            {
                return DesignVariant;
            }
            else if (DesignVariant >= 20 && DesignVariant <= 99)
            {
                retVal = (int)ErrorCodes.DevDesignPosNotImplemented;
                return retVal;
            }
            else
            {
                retVal = (int)ErrorCodes.InvalidCassetteCasingDesignVariant; 
                return retVal;
            }
        }




        /// <summary>
        /// Holds the width and height bounds from AvailableDimensions. All four are 0 when the
        /// diameter falls outside every band.
        /// </summary>
        private class CassetteDimensions
        {
            public int minWidth;
            public int maxWidth;
            public int minHeight;
            public int maxHeight;
        }
    }
}
