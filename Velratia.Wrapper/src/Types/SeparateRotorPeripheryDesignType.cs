/*
 * Names three periphery designs with consecutive explicit values one to three.
 */
namespace Velratia.Wrapper.Types
{
    public enum SeparateRotorPeripheryDesignType
    {
        Standard = 1, //Standard
        FlatSectorisedRotor = 2,
        ChainDrive = 3 //Kedjedrivning
    }
}
