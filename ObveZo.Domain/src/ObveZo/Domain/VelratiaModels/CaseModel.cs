/*
 * Field-only description of a case, sent to VelratiaService.CaseOrderingCodes. OrderingKeysService
 * fills it either from the calculation input or from fixed defaults sized by RotorDiameterLookup.
 * Width and Height are whole numbers, passed on without unit conversion.
 */
using ObveZo.Domain.Types;

namespace ObveZo.Domain.VelratiaModels
{
    public class CaseModel
    {
        public string SerialNumber;

        public int Diameter;

        public VelratiaDesignType DesignType;

        public VelratiaFoilSpacingType FoilSpacingType;

        public int Width;

        public int Height;

        public CaseSectorizedType SectorizedType;

        public CaseMaterialType MaterialType;

        public CaseAirDirectionType AirDirectionType;

        public CaseDeliveryVersionType CaseDeliveryVersionType;

        public CaseInspectionSideType InspectionSideType;

        public CaseInstallationType InstallationType;

        public CaseDriveDeliveryVersionType DriveDeliveryVersionType;

        public CaseDriveType DriveType;

        public CaseType CaseType;
    }
}
