/*
 * Uninsulated codes are 1, 2 and 4; each insulated variant adds 4, giving 5, 6 and 8.
 */
namespace ObveZo.Domain.Types
{
  public enum VelratiaMaterialType
  {
    GalvanisedUninsulated = 1,
    StainlessAisi304Uninsulated = 2,
    StainlessAisi316LUninsulated = 4,
    GalvanisedInsulated = 5,
    StainlessAisi304Insulated = 6,
    StainlessAisi316LInsulated = 8
  }
}
