/*
 * Pairs a cased drive type with its effect and current, as returned by DriveUnitLookup.ForCased.
 */
using ObveZo.Domain.Types;

namespace SelectVelratia.Domain.Entities
{
    public class CaseDriveUnit
    {
        #region ---Properties---
        public CaseDriveType DriveType { get; set; }
        public int Effect { get; set; }
        public double Current { get; set; }
        #endregion
    }
}
