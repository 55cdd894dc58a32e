/*
 * Holds the cassette casing material, cast to int and sent as CasingMaterial.
 */
namespace Velratia.Wrapper.Types
{
    public enum CassetteCasingCaseMaterialType
    {
        Galvanised = 1,
        StainlessAisi304 = 2,
        StainlessAisi316L = 4,
        StainlessAisi316LInsulated = 8
    }
}
