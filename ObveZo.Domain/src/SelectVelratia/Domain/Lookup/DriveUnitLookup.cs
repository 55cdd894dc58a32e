/*
 * Looks up a drive unit's effect and current from its drive type and a size: a diameter for
 * cassettes and a casing width for cased units. Drive types are grouped by their numeric enum
 * values and checked in order, and the first group and size band that match decide the result.
 * When nothing matches, a blank unit is returned instead of null. That blank unit and the 65 or 85
 * entry both report zero effect and current, so only DriveType tells them apart.
 */
using SelectVelratia.Domain.Entities;
using SelectVelratia.Domain.Extensions;
using ObveZo.Domain.Types;
using System.Linq;

namespace SelectVelratia.Domain.Lookup
{
    public static class DriveUnitLookup
    {
        #region ---Methods---
        public static CasetteDriveUnit ForCassette(int diameter, CassetteDriveType typeOfDrive)
        {
            // This group has three diameter bands. For example, type value 2 with diameter 100
            // hits the second band and yields effect 40 and current 0.16. A diameter outside every
            // band falls through to the later checks, which test other types, and ends at the
            // blank unit.
            if (new[] { 2,22,62,82 }.Contains((int)typeOfDrive))
            {
                if (diameter.Between(30, 80))
                {
                    return new CasetteDriveUnit { DriveType = typeOfDrive, Effect = 25, Current = 0.12};
                }
                if (diameter.Between(81, 150))
                {
                    return new CasetteDriveUnit { DriveType = typeOfDrive, Effect = 40, Current = 0.16 };
                }
                if (diameter.Between(151, 250))
                {
                    return new CasetteDriveUnit { DriveType = typeOfDrive, Effect = 180, Current = 0.6 };
                }
            }

            // This group has no band above 150, so a larger diameter ends at the blank unit.
            if (new[] { 3, 23, 63,83 }.Contains((int)typeOfDrive))
            {
                if (diameter.Between(30, 80))
                {
                    return new CasetteDriveUnit { DriveType = typeOfDrive, Effect = 25, Current = 0.25 };
                }
                if (diameter.Between(81, 150))
                {
                    return new CasetteDriveUnit { DriveType = typeOfDrive, Effect = 40, Current = 0.35 };
                }
            }

            // This group has the same bands as the first one but with higher currents: 0.26, 0.33
            // and 1.1.
            if (new[] { 4,24 }.Contains((int)typeOfDrive))
            {
                if (diameter.Between(30, 80))
                {
                    return new CasetteDriveUnit { DriveType = typeOfDrive, Effect = 25, Current = 0.26 };
                }
                if (diameter.Between(81, 150))
                {
                    return new CasetteDriveUnit { DriveType = typeOfDrive, Effect = 40, Current = 0.33 };
                }
                if (diameter.Between(151, 250))
                {
                    return new CasetteDriveUnit { DriveType = typeOfDrive, Effect = 180, Current = 1.1 };
                }
            }

            // Values 65 and 85 return zero effect and zero current for any diameter, and keep the
            // requested drive type.
            if (new[] { 65,85 }.Contains((int)typeOfDrive))
            {
                return new CasetteDriveUnit { DriveType = typeOfDrive, Effect = 0, Current = 0 };
            }


            // The 81 to 89 and 90 to 150 bands differ only in current, 0.7 against 0.6.
            if (typeOfDrive == CassetteDriveType.VariableSpeedWith1X230V50Or60HzWithSpeedDetector)
            {
                if (diameter.Between(30, 80))
                {
                    return new CasetteDriveUnit { DriveType = typeOfDrive, Effect = 25, Current = 0.7 };
                }
                if (diameter.Between(81, 89))
                {
                    return new CasetteDriveUnit { DriveType = typeOfDrive, Effect = 40, Current = 0.7 };
                }
                if (diameter.Between(90, 150))
                {
                    return new CasetteDriveUnit { DriveType = typeOfDrive, Effect = 40, Current = 0.6 };
                }
                if (diameter.Between(151, 250))
                {
                    return new CasetteDriveUnit { DriveType = typeOfDrive, Effect = 160, Current = 1.5 };
                }
            }

            // Only diameters from 125 upward are covered for this type; smaller ones end at the
            // blank unit.
            if (typeOfDrive == CassetteDriveType.VariableSpeedWithDisplay1X230V50Or60Hz)
            {
                if (diameter.Between(125, 150))
                {
                    return new CasetteDriveUnit { DriveType = typeOfDrive, Effect = 100, Current = 1.3 };
                }
                if (diameter.Between(151, 250))
                {
                    return new CasetteDriveUnit { DriveType = typeOfDrive, Effect = 160, Current = 1.5 };
                }
            }


            // In this blank fallback, DriveType is the enum default rather than the requested
            // type, and Effect and Current are zero.
            return new CasetteDriveUnit();
        }

        public static CaseDriveUnit ForCased(int widthOfCasing, CaseDriveType typeOfDrive)
        {
            // Widths in the gap between the two bands, such as 262, match neither and fall through
            // to the remaining checks.
            if (new[] { 1,21,61,81,85 }.Contains((int)typeOfDrive))
            {
                if (widthOfCasing.Between(255, 260))
                {
                    return new CaseDriveUnit { DriveType = typeOfDrive, Effect = 180, Current = 1.1 };
                }
                if (widthOfCasing.Between(265, 500))
                {
                    return new CaseDriveUnit { DriveType = typeOfDrive, Effect = 750, Current = 3.3 };
                }
            
            }

            // Returns only inside its single band; any other width continues to the 42 and 43
            // check and then to the blank unit.
            if(typeOfDrive == CaseDriveType.VariableSpeedStandard && widthOfCasing.Between(255, 340))
            {
                return new CaseDriveUnit { DriveType = typeOfDrive, Effect = 160, Current = 1.5 };
            }

            // The upper band here gives current 3.5, where the first group's upper band gives 3.3
            // for the same effect.
            if (new[] { 42,43 }.Contains((int)typeOfDrive))
            {
                if (widthOfCasing.Between(255, 340))
                {
                    return new CaseDriveUnit { DriveType = typeOfDrive, Effect = 160, Current = 1.5 };
                }
                if (widthOfCasing.Between(341, 500))
                {
                    return new CaseDriveUnit { DriveType = typeOfDrive, Effect = 750, Current = 3.5 };
                }
            }
            // Same blank fallback as for cassettes, with the default DriveType and zero effect and
            // current.
            return new CaseDriveUnit();
        }
        #endregion
    }
}
