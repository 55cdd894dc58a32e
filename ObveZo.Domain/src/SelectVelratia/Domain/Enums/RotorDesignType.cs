namespace SelectVelratia.Domain.Enums
{
  /// <summary>
  /// Contiguous from 0, unlike VelratiaDesignType, so a conversion is needed between the two.
  /// </summary>
  public enum RotorDesignType
  {
    Settings_RegAsorp = 0,
    Settings_NonHygroscopic = 1,
    Settings_NonHygroscopicEdgeReinforced = 2,
    Settings_NonHygroscopicEpoxy = 3,
    Settings_MimezoSorption = 4,
    Settings_MimezoSorptionEdgeReinforced = 5,
    Settings_RegAsorpEdgeReinforced = 6
  }
}
