namespace SelectVelratia.Domain.Enums
{
  /// <summary>
  /// The order differs from VelratiaFoilSpacingType, so never cast between the two.
  /// </summary>
  public enum FoilSpacingType
  {
    Height14mm,
    Height155mm,
    Height17mm,
    Height20mm,
    Height265mm,
  }
}
