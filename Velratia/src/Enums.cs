namespace Velratia.Enums
{
    /// <summary>
    /// Foil spacing variants; the value is the variant number used in the tables.
    /// </summary>
    public enum FoilSpacingType
    {
        EfficiencyVariant_1 = 1,
        EfficiencyVariant_3 = 3,
        EfficiencyVariant_5 = 5,
        EfficiencyVariant_6 = 6,
        EfficiencyVariant_7 = 7,
        EfficiencyVariant_8 = 8,
        EfficiencyVariant_9 = 9,
        EfficiencyVariant_10 = 10
    }

    /// <summary>
    /// Rotor designs; the values are the keys of DataResources.ResolveDesignResult.
    /// </summary>
    public enum DesignType
    {
        _NON_HYGROSCOPIC = 1,
        _NON_HYGROSCOPIC_EDGE_REINFORCED = 2,
        _NON_HYGROSCOPIC_EPOXY = 3,
        _HYGROSCOPIC_COMPOSITE = 14,
        _SORPTION = 21,
        _SORPTION_EDGE_REINFORCED = 22,
        _REGASORP = 31,
        _REGASORP_EDGE_REINFORCED = 32
    }

    /// <summary>
    /// Finishing as resolved from the design (ResolveDesignResult), under the two naming sets the
    /// tables use: 1 non-hygroscopic, 2 hygroscopic composite, 3 sorption, 4 and 5 regasorp.
    /// </summary>
    public enum FinishingType
    {
        NonHygroscopic = 1,
        AmplifiedHygroscopic = 3,
        Regasorp = 4,
        AmplifiedRegasorp = 5,

        Nonregasorp = 1,
        SteatiteBlue = 2,
        SteatiteWhite = 3,
        RegasorpBlue = 4,
        RegasorpWhite = 5
    }

    /// <summary>
    /// Rotor material as resolved from the design.
    /// </summary>
    public enum MaterialType
    {
        Aluminium = 1,
        Composite = 3,
        Epoxy = 5
    }

    /// <summary>
    /// Input check results of the calculation entry points; the numbers are the wrapper's ResultType codes.
    /// </summary>
    public enum ErrorType
    {
        NO_ERROR = 0,
        INVALID_DIAMETER = -3,
        INVALID_ROTORDESIGNTYPE = -4,
        INVALID_FOILSPACING = -5,
        INVALID_ROTORSPEED = -6,
        INVALID_SUPPLYAIRINLETTEMPERATURE = -10,
        INVALID_EXHAUSTAIRINLETTEMPERATURE = -11,
        INVALID_EXHAUSTAIRINLETMOISTURECONTENT = -12,
        INVALID_SUPPLYAIRINLETMOISTURECONTENT = -13,
        INVALID_SATURATION_LINE = -14,
        INVALID_SERIALNUMBER = -15,
        INVALID_COMBINATION = -16,
        INVALID_PRESSUREDIFFERENCE = -18,
        INVALID_BAROMETRIC_PRESSURE = -38,
        INVALID_MASSFLOW = -39
    }

    public enum VelratiaError
    {
        NO_ERROR = 0,
        IMPLEMENTATION_ERROR = -1,
        FILE_DOESNT_EXIST = -2,
        OUTLETVELOCITYPROBLEM = -17
    }

    /// <summary>
    /// Ordering-code errors of the ProRohex classes; the numbers are the wrapper's ResultType codes.
    /// </summary>
    public enum ErrorCodes
    {
        InvalidRotorDiameter = -3,
        InvalidRotorDesign = -4,
        InvalidFoilSpacing = -5,
        InvalidCassetteCaseType = -19,
        InvalidSectorization = -20,
        InvalidCaseMaterial = -24,
        InvalidCassetteCasingCaseMaterial = -24,
        InvalidDeliveryVersion = -25,
        InvalidDesignVariant = -26,
        InvalidCassetteCasingDesignVariant = -26,
        InspectionSideNotCorrect = -27,
        InvalidDriveType = -28,
        InvalidCassetteCasingDriveType = -28,
        InvalidCassetteCasingPurgeSector = -29,
        InvalidCassetteCasingVarian = -30,
        CaseWidthNotCorrect = -31,
        CaseHeightNotCorrect = -32,
        InvalidCaseAirDir = -33,
        DevDesignPosNotImplemented = -99
    }
}
