/*
 * Holds the input of one calculation and keeps two couplings in step. Only the standard volume
 * flows are stored; the mass flows are views computed from them at the density of the current
 * Unit, and they are left out of JSON and XML. Every AirState in either season takes its Pressure
 * from AtmosphericPressure, which is pushed into the states when a season's AirStates is replaced
 * or the pressure changes. Clone copies through a JSON round trip, so only serialised members
 * carry over, and Diameter picks the direct-select or table diameter by the direct-select mode.
 */
using System.Xml.Serialization;
using Newtonsoft.Json;
using ObveZo.Domain.Types;
using SelectVelratia.Domain.Enums;
using SelectVelratia.Domain.Services;
using SelectVelratia.Domain.Types;

namespace SelectVelratia.Domain.Model
{
    /// <summary>
    /// Everything one calculation is run from: flows, air states, altitude and pressure, units and
    /// product range, the rotor size choice and the rotor, case and cassette ordering options. The
    /// ordering options start at the standard choices the ordering service also uses by default.
    /// Standard air volume and mass flows are kept in step at the standard air density, 1.2 kg/m³
    /// (0.075 lb/ft³ for imperial input).
    /// </summary>
    public class CalculationInput
    {
        /// <summary>
        /// These are the only storage of the flows, in the input unit; the mass properties read and
        /// write these fields.
        /// </summary>
        private double _standardAirVolumeSupplyOut;
        private double _standardAirVolumeExhaustIn;
        /// <summary>
        /// Starts at the same 101.325 kPa as a new AirState, so fresh states already agree with it.
        /// </summary>
        private double _atmosphericPressure = 101.325;
        private AirStates _airStatesWinter;
        private AirStates _airStatesSummer;

        /// <summary>
        /// Makes its own ConvertService, so plain construction and the JSON deserialisation in
        /// Clone also get a DirectSelectValues.
        /// </summary>
        public CalculationInput() : this(new ConvertService())
        {
        }

        public CalculationInput(ConvertService convertService)
        {
            // Assigned through the setters, which set each state's pressure to the initial 101.325
            // kPa.
            AirStatesWinter = new AirStates();
            AirStatesSummer = new AirStates();
            DirectSelectInput = new DirectSelectValues(DisplayUnit, convertService);
        }

        public string CalculationName { get; set; }

        public UnitType Unit { get; set; } = UnitType.SI;

        public UnitType DisplayUnit { get; set; } = UnitType.SI;

        public ProductRange CalculationProductRange { get; set; }

        public bool SelectedStandardAirVolumeFlowRate { get; set; } = true;

        public bool SelectedStandardAirMassFlowRate { get; set; }

        public double StandardAirVolumeSupplyOut
        {
            get => _standardAirVolumeSupplyOut;
            set => _standardAirVolumeSupplyOut = value;
        }

        public double StandardAirVolumeExhaustIn
        {
            get => _standardAirVolumeExhaustIn;
            set => _standardAirVolumeExhaustIn = value;
        }

        /// <summary>
        /// Not serialised because it only mirrors the volume field; the volume alone restores it.
        /// </summary>
        [JsonIgnore, XmlIgnore]
        public double StandardAirMassSupplyOut
        {
            // At SI, 2.0 m³/s reads as 2.0 × 1.2 = 2.4 kg/s; in imperial, 1000 ft³/min reads as 75
            // lb/min. Changing Unit changes this reading without touching the stored volume.
            get => _standardAirVolumeSupplyOut * StandardDensity;
            // Writes the volume: 2.4 kg/s at SI stores 2.4 / 1.2 = 2.0 m³/s.
            set => _standardAirVolumeSupplyOut = value / StandardDensity;
        }

        [JsonIgnore, XmlIgnore]
        public double StandardAirMassExhaustIn
        {
            get => _standardAirVolumeExhaustIn * StandardDensity;
            set => _standardAirVolumeExhaustIn = value / StandardDensity;
        }

        public bool SelectedWinter { get; set; } = true;

        public bool SelectedSummer { get; set; }

        public AirStates AirStatesWinter
        {
            get => _airStatesWinter;
            set
            {
                _airStatesWinter = value;
                // A replacement set of states is moved to the current pressure at once; null is
                // passed on to SetPressure, which ignores it.
                SetPressure(value);
            }
        }

        public AirStates AirStatesSummer
        {
            get => _airStatesSummer;
            set
            {
                _airStatesSummer = value;
                SetPressure(value);
            }
        }

        /// <summary>
        /// Which humidity form the calculation page takes the inlet states in.
        /// </summary>
        public AirStateType AirStateType { get; set; }

        public int RotationalSpeed { get; set; }

        public double Altitude { get; set; }

        /// <summary>
        /// In kPa; the air states are worked out at this pressure.
        /// </summary>
        public double AtmosphericPressure
        {
            get => _atmosphericPressure;
            set
            {
                // The field is written first because SetPressure reads it.
                _atmosphericPressure = value;
                // A season set to null by an earlier assignment is skipped inside SetPressure.
                SetPressure(AirStatesWinter);
                SetPressure(AirStatesSummer);
            }
        }

        public double PressureDifference { get; set; }

        /// <summary>
        /// DomainModelFactory parses this from the settings when defaults exist.
        /// </summary>
        public VelratiaDesignType RotorDesign { get; set; } = VelratiaDesignType.NonHygroscopic;

        public VelratiaFoilSpacingType FoilSpacing { get; set; } = VelratiaFoilSpacingType.Height17;

        public DirectSelectValues DirectSelectInput { get; set; }

        public int TableSelectDiameter { get; set; }

        /// <summary>
        /// The rotor diameter in use: the direct-select diameter in direct select, else the one
        /// chosen in the table.
        /// </summary>
        public int Diameter => DirectSelectInput.DirectOrTableSelect == DirectSelect.DirectSelect ? DirectSelectInput.Diameter : TableSelectDiameter;

        /// <summary>
        /// Has no initializer, so it starts at the enum's zero value.
        /// </summary>
        public RotorRotorType RotorType { get; set; }

        public RotorSectorizedType RotorSectorized { get; set; } = RotorSectorizedType.WoundNotSectorised;

        public RotorMaterialType RotorMaterial { get; set; } = RotorMaterialType.Galvanised;

        public RotorDeliveryVersionType RotorDeliveryVersion { get; set; } = RotorDeliveryVersionType.AssembledRotorUnit;

        public RotorOperationModeType RotorOperationMode { get; set; } = RotorOperationModeType.HeatRecovery;

        public RotorPeripheryDesignType RotorPeripheryDesign { get; set; } = RotorPeripheryDesignType.Standard;

        public RotorHubDesignType RotorHubDesign { get; set; } = RotorHubDesignType.StandardWithBearings;

        public CaseType CaseType { get; set; } = CaseType.PUMO;

        public CaseSectorizedType CaseSectorized { get; set; } = CaseSectorizedType.SixSectors;

        public CaseMaterialType CaseMaterial { get; set; } = CaseMaterialType.GalvanisedUninsulated;

        public CaseDeliveryVersionType CaseDeliveryVersion { get; set; } = CaseDeliveryVersionType.SplitCasing;

        public CaseAirDirectionType CaseAirDirection { get; set; } = CaseAirDirectionType.HorizontalAirFlowTopBottomWithPurgingSector;

        public CaseInstallationType CaseInstallation { get; set; } = CaseInstallationType.HorizontalAirflow;

        public CaseDriveDeliveryVersionType CaseDriveDeliveryVersion { get; set; } = CaseDriveDeliveryVersionType.Mounted;

        public CaseDriveType CaseDrive { get; set; } = CaseDriveType.WithoutMotorCalculatedForHeatRecovery;

        public CaseInspectionSideType CaseInspectionSide { get; set; } = CaseInspectionSideType.RightHandSupplyAirBelowInspectionInGable;

        public CassetteCasingType CassetteCasing { get; set; } = CassetteCasingType.PURA;

        public CassetteCasingVariantType CassetteCasingVariant { get; set; } = CassetteCasingVariantType.CassetteWithoutInspCover;

        public CassetteSectorizedType CassetteSectorized { get; set; } = CassetteSectorizedType.WoundNotSectorised;

        public CassettePurgeSectorType CassettePurgeSector { get; set; } = CassettePurgeSectorType.Without;

        public CassetteMaterialType CassetteMaterial { get; set; } = CassetteMaterialType.GalvanizedSheetSteel;

        public CassetteInspectionSideType CassetteInspectionSide { get; set; } = CassetteInspectionSideType.RightSupplyAirBelow;

        public CassetteDriveType CassetteDrive { get; set; } = CassetteDriveType.WithoutMotor;

        public CassetteDeliveryVersionType CassetteDeliveryVersion { get; set; } = CassetteDeliveryVersionType.AssembledRotorUnit;

        public bool SpecialOrder { get; set; }

        public CalculationInput Clone()
        {
            // The copy is built from JSON text, so it holds no object of the original; properties
            // marked JsonIgnore, here the mass flows, come back through the copied volumes.
            return JsonConvert.DeserializeObject<CalculationInput>(JsonConvert.SerializeObject(this));
        }

        /// <summary>
        /// Standard air density in the input unit, mass per volume.
        /// </summary>
        private double StandardDensity => Unit == UnitType.Imperial ? 0.075 : 1.2;

        private void SetPressure(AirStates airStates)
        {
            // A season's AirStates can be set to null through its setter.
            if (airStates == null)
            {
                return;
            }

            // Outlet states get the pressure too, not only the inlets.
            foreach (var airState in new[] { airStates.SupplyAirIn, airStates.SupplyAirOut, airStates.ExhaustAirIn, airStates.ExhaustAirOut })
            {
                // A single state may have been set to null on its own.
                if (airState != null)
                {
                    airState.Pressure = _atmosphericPressure;
                }
            }
        }
    }
}
