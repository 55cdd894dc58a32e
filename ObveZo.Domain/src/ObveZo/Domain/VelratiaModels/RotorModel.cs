/*
 * Field-only description of a rotor, sent to VelratiaService.RotorOrderingCodes. The builders fill
 * SectorizedType and MaterialType from the rotor, case or cassette input fields, depending on the
 * rotor type.
 */
using ObveZo.Domain.Types;

namespace ObveZo.Domain.VelratiaModels
{
    public class RotorModel
    {
        public string SerialNumber;

        public int Diameter;

        public VelratiaDesignType DesignType;

        public VelratiaFoilSpacingType FoilSpacingType;

        public VelratiaMaterialType MaterialType;

        public RotorRotorType RotorType;

        public RotorSectorizedType SectorizedType;

        public RotorOperationModeType OperationModeType;

        public RotorPeripheryDesignType PeripheryDesignType;

        public RotorDeliveryVersionType DeliveryVersionType;

        public RotorHubDesignType HudDesignType;
    }
}
