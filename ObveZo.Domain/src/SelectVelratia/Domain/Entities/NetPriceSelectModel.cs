/*
 * Groups three enum choices, a design type, a foil spacing type and a drive type, as public fields
 * with no logic.
 */
using ObveZo.Domain.Types;

namespace SelectVelratia.Domain.Entities
{
    public class NetPriceSelectModel
    {
        public VelratiaDesignType DesignType;
        public VelratiaFoilSpacingType FoilSpacingType;
        public VelratiaDriveType DriveType;
    }
}
