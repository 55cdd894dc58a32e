/*
 * Hub designs use only the odd codes 1, 3, 5 and 7.
 */
namespace ObveZo.Domain.Types
{
  public enum RotorHubDesignType
  {
    StandardWithBearings = 1,
    Wide200HubWithBearings = 3,
    Wide200HubWithBushings = 5,
    Wide266HubWithBushings = 7
  }
}
