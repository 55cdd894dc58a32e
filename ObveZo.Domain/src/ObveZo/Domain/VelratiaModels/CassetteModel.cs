/*
 * Field-only description of a cassette, sent to VelratiaService.CassetteOrderingCodes. Its
 * Diameter may already include the 7 added for split casings, and Width and Height may have been
 * converted from inches and rounded by the builder.
 */
using ObveZo.Domain.Types;

namespace ObveZo.Domain.VelratiaModels
{
    public class CassetteModel
    {
        public string SerialNumber;

        public int Diameter;

        public VelratiaFoilSpacingType FoilSpacingType;

        public int Width;

        public int Height;

        public CassetteCasingType CasingType;

        public CassetteCasingVariantType CasingVariantType;

        public CassetteSectorizedType SectorizedType;

        public CassettePurgeSectorType PurgeSectorType;

        public CassetteMaterialType MaterialType;

        public CassetteInspectionSideType InspectionSideType;

        public CassetteDriveType DriveType;

        public CassetteDeliveryVersionType DeliveryVersionType;
    }
}
