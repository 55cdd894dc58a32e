/*
 * Holds the request for a cassette or casing ordering code, which GetOrderingCodeCassetteCasing
 * reads.
 */
using System;
using TYPE = Velratia.Wrapper.Types;

namespace Velratia.Wrapper.Model
{
    public class CassetteCasingModel
    {
        public string SerialNumber;

        public TYPE.CassetteCasingCasingType CasingType;

        /// <summary>
        /// Enum.GetName returns the member name, for example PURB for value 1, and returns null for
        /// a value that has no member. This string, not the number, is what gets sent.
        /// </summary>
        public string CasingTypeName => Enum.GetName(typeof(TYPE.CassetteCasingCasingType), CasingType);

        public int RotorDiam;

        public TYPE.CassetteRotorFoilSpacingType foilSpacing;

        public int Width;

        public int Height;

        public TYPE.CassetteCasingCasingVariantType CasingVariant;

        public TYPE.CassetteCasingPurgeSectorType PurgeSector;

        public TYPE.CassetteCasingDriveType DriveType;

        public TYPE.CassetteCasingCaseMaterialType CasingMaterial;

        public TYPE.CassetteCasingInspectionSideType InspectionSide;

        public int DesignVariant;
        
    }
}
