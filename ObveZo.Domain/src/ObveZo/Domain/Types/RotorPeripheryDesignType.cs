/*
 * Three rotor periphery designs, numbered 1 to 3.
 */
namespace ObveZo.Domain.Types
{
  public enum RotorPeripheryDesignType
  {
    Standard = 1,
    Flat = 2,
    ChainDrive = 3
  }
}
