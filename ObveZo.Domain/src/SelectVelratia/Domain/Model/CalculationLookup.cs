/*
 * Puts the ordering-key option lists behind one instance. Every member forwards its arguments
 * unchanged to a static lookup and returns what that lookup builds. Many lists depend on the rotor
 * diameter, and some also depend on an earlier choice, such as rotor or cassette sectorisation,
 * cassette delivery version, case air direction, rotor type or cassette casing. A list built for
 * one value of those does not follow a later change to it and has to be fetched again.
 */
using System.Collections.Generic;
using ObveZo.Domain.Lookup;
using ObveZo.Domain.Types;
using ObveZo.Domain.VelratiaModels;

namespace SelectVelratia.Domain.Model
{
    /// <summary>
    /// The ordering-key option lists of a calculation tab, each taken from RotorLookup,
    /// CaseLookup, CassetteLookup or RotorDiameterLookup.
    /// </summary>
    public class CalculationLookup
    {
        public List<VelratiaTypeItem> GetRotorTypeList(int diameter) => RotorLookup.GetRotorTypeList(diameter);

        public List<VelratiaTypeItem> GetRotorSectorizedList(int diameter) => RotorLookup.GetSectorizedTypeList(diameter);

        public List<VelratiaTypeItem> GetRotorMaterialList() => RotorLookup.GetMaterialTypeList();

        /// <summary>
        /// The delivery versions depend on the sectorisation too, so they follow the rotor
        /// sectorised choice.
        /// </summary>
        public List<VelratiaTypeItem> GetRotorDeliveryVersionList(int diameter, RotorSectorizedType sectorized) => RotorLookup.GetDeliveryVersionTypeList(diameter, sectorized);

        public List<VelratiaTypeItem> GetRotorHubDesignList(int diameter, RotorSectorizedType sectorized) => RotorLookup.GetHudDesignTypeList(diameter, sectorized);

        public List<VelratiaTypeItem> GetRotorOperationModeList() => RotorLookup.GetOperationModeTypeList();

        public List<VelratiaTypeItem> GetRotorPeripheryDesignList() => RotorLookup.GetPeripheryDesignTypeList();

        /// <summary>
        /// The only member that returns a case model instead of an option list.
        /// </summary>
        public VelratiaCaseModel GetCaseModel(int diameter) => RotorDiameterLookup.GetCaseModel(diameter);

        public List<VelratiaTypeItem> GetCaseSectorizedList(int diameter) => CaseLookup.GetSectorizedTypeList(diameter);

        public List<VelratiaTypeItem> GetCaseMaterialList() => CaseLookup.GetMaterialTypeList();

        public List<VelratiaTypeItem> GetCaseDeliveryVersionList(int diameter) => CaseLookup.GetCaseDeliveryVersionTypeList(diameter);

        public List<VelratiaTypeItem> GetCaseAirDirectionList() => CaseLookup.GetAirDirectionTypeList();

        public List<VelratiaTypeItem> GetCaseInstallationList() => CaseLookup.GetInstallationTypeList();

        public List<VelratiaTypeItem> GetCaseDriveDeliveryVersionList() => CaseLookup.GetDriveDeliveryVersionTypeList();

        public List<VelratiaTypeItem> GetCaseDriveTypeList(int diameter) => CaseLookup.GetDriveTypeList(diameter);

        public List<VelratiaTypeItem> GetCaseTypeList() => CaseLookup.GetCaseTypeList();

        /// <summary>
        /// The inspection sides offered change with the air direction, so this list follows that
        /// choice.
        /// </summary>
        public List<VelratiaTypeItem> GetCaseInspectionSideList(CaseAirDirectionType airDirection) => CaseLookup.GetInspectionSideTypeList(airDirection);

        public List<VelratiaTypeItem> GetCassetteSectorizedList(int diameter) => CassetteLookup.GetSectorizedTypeList(diameter);

        public List<VelratiaTypeItem> GetCassetteMaterialList() => CassetteLookup.GetMaterialTypeList();

        /// <summary>
        /// Arguments pass in the lookup's own order: sectorisation, delivery version, then
        /// diameter.
        /// </summary>
        public List<VelratiaTypeItem> GetCassetteCasingList(CassetteSectorizedType sectorized, CassetteDeliveryVersionType deliveryVersion, int diameter) => CassetteLookup.GetCasingType(sectorized, deliveryVersion, diameter);

        public List<VelratiaTypeItem> GetCassetteCasingVariantList(int diameter) => CassetteLookup.GetCasingVariantTypeList(diameter);

        public List<VelratiaTypeItem> GetCassettePurgeSectorList() => CassetteLookup.GetPurgeSectorTypeList();

        /// <summary>
        /// The drive options take the rotor type and the casing chosen from GetCassetteCasingList,
        /// so the casing comes first.
        /// </summary>
        public List<VelratiaTypeItem> GetCassetteDriveList(RotorRotorType rotorType, CassetteCasingType casingType, int diameter) => CassetteLookup.GetDriveTypeList(rotorType, casingType, diameter);

        public List<VelratiaTypeItem> GetCassetteInspectionSideList() => CassetteLookup.GetInspectionSideTypeList();

        /// <summary>
        /// This list needs the cassette sectorisation, and its choice feeds GetCassetteCasingList
        /// in turn.
        /// </summary>
        public List<VelratiaTypeItem> GetCassetteDeliveryVersionList(int diameter, CassetteSectorizedType sectorized) => CassetteLookup.GetDeliveryVersionTypeList(diameter, sectorized);
    }
}
