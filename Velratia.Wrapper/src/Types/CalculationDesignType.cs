/*
 * Holds the design codes that the calculation calls cast to int. The numbers differ from
 * CaseRotorDesignType for similar names, so one enum cannot be cast to the other.
 */
namespace Velratia.Wrapper.Types
{
    public enum CalculationDesignType
    {
        NonHygroscopic = 1,
        NonHygroscopicEdgeReinforced = 2,
        NonHygroscopicEpoxy = 3,
        HygroscopicComposite = 14,
        Sorption = 21,
        SorptionEdgeReinforced = 22,
        RegAsorp = 31,
        RegAsorpEdgeReinforced = 32
    }
}
