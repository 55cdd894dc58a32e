/*
 * Holds the design codes for the cased-rotor calls. RegAsorp is 0 here but 31 in
 * CalculationDesignType, so the values are not interchangeable.
 */
namespace Velratia.Wrapper.Types
{
    public enum CaseRotorDesignType
    {
        RegAsorp = 0,
        NonHygroscopicRotor = 1,
        EdgeReinforcedNonHygroscopicRotor = 3,
        EpoxyCoatedNonHygroscopicRotor = 5,
        CompositeRotor = 6,
        MimezoSorption = 7,
        MimezoSorptionEdgeReinforced = 8,
        RegAsorpEdgeReinforced = 9
    }
}
