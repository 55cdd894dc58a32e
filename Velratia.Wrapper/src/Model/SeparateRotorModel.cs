/*
 * Holds the request for a separate-rotor ordering code, which GetOrderingCodeSeparateRotor reads.
 * Every enum except RotorType is cast to int.
 */
using System;
using TYPE = Velratia.Wrapper.Types;

namespace Velratia.Wrapper.Model
{
    public class SeparateRotorModel
    {
        public string SerialNumber;

        public TYPE.SeparateRotorRotorType RotorType;

        /// <summary>
        /// RotorType is sent by member name through Enum.GetName, so renaming a member changes the
        /// request. An undefined value gives null.
        /// </summary>
        public string RotorTypeName => Enum.GetName(typeof(TYPE.SeparateRotorRotorType), RotorType);

        public int Diam;

        public TYPE.SeparateRotorDesignType Design;

        public TYPE.SeparateRotorFoilSpacingType FoilSpacing;

        public TYPE.SeparateRotorOperationModeType OperationMode;

        public TYPE.SeparateRotorSectorizedType Sectorized;

        public TYPE.SeparateRotorPeripheryDesignType PeripheryDesign;

        public TYPE.SeparateRotorHubDesignType HubDesign;

        public TYPE.SeparateRotorCaseMaterialType CasingMaterial;

        public TYPE.SeparateRotorDeliveryVersionType DeliveryVersion;

        public int DesignVariant;
    }
}
