/*
 * Names rotor designs with explicit, gapped values grouped by tens; casting an unlisted integer
 * such as 4 gives an unnamed value.
 */
namespace Velratia.Wrapper.Types
{
    public enum SeparateRotorDesignType
    {
        NonHygroscopic = 1, //Icke-hygroskopisk
        NonHygroscopicEdgeReinforced = 2,
        NonHygroscopicEpoxy = 3,
        HygroscopicComposite = 14,
        Sorption = 21, //Sorption
        SorptionEdgeReinforced = 22,
        RegAsorp = 31, //Reg-Asorp
        RegAsorpEdgeReinforced = 32
    }
}
