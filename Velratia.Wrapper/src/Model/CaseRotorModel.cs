/*
 * Holds the request for a cased-rotor ordering code, which GetOrderingCodeCasedRotor and
 * GetOrderingCodeCasedRotorAHRI read. The fields are grouped as rotor, case and drive settings, in
 * the order they are forwarded. Each enum is cast to its integer value, while diameter, width,
 * height and the three DesignVariant fields go out as plain ints.
 */
namespace Velratia.Wrapper.Model
{
    using TYPE = Types;

    public class CaseRotorModel
    {
       
        public string SerialNumber;

        public int RotorDiam;

        public TYPE.CaseRotorDesignType RotorDesign;

        public TYPE.CaseRotorRotorFoilSpacingType RotorFoilSpacing;

        public TYPE.CaseRotorRotorSectorizedType RotorSectorized;

        public int RotorDesignVariant;

        public int CaseWidth;

        public int CaseHeight;

        public TYPE.CaseRotorCaseAirDirectionType CaseAirDirection;

        public TYPE.CaseRotorMaterialType CaseMaterial;

        public TYPE.CaseRotorCaseInspectionSideType CaseInspectionSide;

        public TYPE.CaseRotorCaseDeliveryVersionType CaseDeliveryVersion;

        public int CaseDesignVariant;

        public TYPE.CaseRotorDriveType DriveType;

        public TYPE.CaseRotorDriveInstallationType DriveInstallation;

        /// <summary>
        /// Uses the same CaseRotorMaterialType as CaseMaterial, so the case and drive materials
        /// share one set of numeric codes.
        /// </summary>
        public TYPE.CaseRotorMaterialType DriveMaterial;

        public TYPE.CaseRotorDriveDeliveryVersionType DriveDeliveryVersion;

        public int DriveDesignVariant;

    }

}
