/*
 * Pairs a cassette drive type with its effect and current, as returned by
 * DriveUnitLookup.ForCassette.
 */
using ObveZo.Domain.Types;

namespace SelectVelratia.Domain.Entities
{
    public class CasetteDriveUnit
    {
        #region ---Properties---
        public CassetteDriveType DriveType { get; set; }
        public int Effect { get; set; }
        public double Current { get; set; }
        #endregion
    }
}
