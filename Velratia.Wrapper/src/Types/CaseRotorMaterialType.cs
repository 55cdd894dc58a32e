/*
 * Holds the casing and drive material codes. Each insulated value is its uninsulated counterpart
 * plus 4: 1 to 5, 2 to 6 and 4 to 8.
 */
namespace Velratia.Wrapper.Types
{
    public enum CaseRotorMaterialType
    {
        GalvanisedUninsulated = 1,
        StainlessAisi304Uninsulated = 2,
        StainlessAisi316LUninsulated = 4,
        GalvanisedInsulated = 5,
        StainlessAisi304Insulated = 6,
        StainlessAisi316LInsulated = 8
    }
}
