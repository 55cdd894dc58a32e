/*
 * Exposes the library's calculations as static methods that return an int status code and pass
 * results out through ref parameters. Every public method except GetOACF_AHRI and GetEATR_AHRI
 * calls SerialNumber.Check before doing any work and returns that check's code unless it is 0.
 * Ordering-code, weight, price and data requests are then passed on to their lookup classes.
 * CalculateRotor and CalculateAHRI run a fixed chain of range checks, resolve the design, build
 * adjusted efficiency base values, run RoHexCalculation, derive leakage and carry-over figures,
 * and zero outputs when the computed velocities leave the 0.5 to 8.0 window. The class has no
 * fields, so nothing carries over from one call to the next.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Velratia.Enums;
using Synefen.Fenlazo.Mollier;

namespace Velratia
{
    /// <summary>
    /// Contains calculation functions
    /// </summary>
    public static class apientry
    {
        /// <summary>
        /// Returns a list of separate rotor ordering codes.
        /// </summary>
        /// <param name="serialNumber"></param>
        /// <param name="rotorType"></param>
        /// <param name="diameter"></param>
        /// <param name="design"></param>
        /// <param name="foilSpacing"></param>
        /// <param name="operationMode"></param>
        /// <param name="sectorized"></param>
        /// <param name="peripheryDesign"></param>
        /// <param name="hubDesign"></param>
        /// <param name="caseMaterial"></param>
        /// <param name="deliveryVersion"></param>
        /// <param name="designVariant"></param>
        /// <param name="orderingCodes"></param>
        /// <returns></returns>
        public static int GetOrderingCodeSeparateRotor(string serialNumber, string rotorType, int diameter, int design, int foilSpacing, int operationMode, int sectorized, int peripheryDesign, int hubDesign, int caseMaterial, int deliveryVersion, int designVariant, ref List<string> orderingCodes)
        {
            // The -1 is replaced by the check result two lines down. verifyResult starts at
            // IMPLEMENTATION_ERROR, so if Check leaves the ref value untouched, the method still
            // reports a failure rather than success.
            int returnValue = -1;
            int verifyResult = (int)VelratiaError.IMPLEMENTATION_ERROR;
            // Check reports only through the ref argument. Any value other than 0 is returned
            // unchanged, and in that case orderingCodes is never handed to the lookup.
            SerialNumber.Check(serialNumber, ref verifyResult);
            returnValue = verifyResult;
            // Only a zero serial result lets the ordering-code lookup run. Its return value then
            // replaces the serial result, so the caller receives a single status from whichever
            // stage ran last.
            if (returnValue == 0)
                returnValue = VelratiaOrderingCodes.GetOrderingCodeSeparateRotor(rotorType, diameter, design, foilSpacing, operationMode, sectorized, peripheryDesign, hubDesign, caseMaterial, deliveryVersion, designVariant, ref orderingCodes);
            // The result is either the nonzero serial code or the status from
            // VelratiaOrderingCodes, and the caller cannot tell which stage produced it from the
            // value alone.
            return returnValue;
        }

        /// <summary>
        /// Returns a list of cassette casing ordering codes.
        /// </summary>
        /// <param name="serialNumber"></param>
        /// <param name="casingType"></param>
        /// <param name="rotorDiameter"></param>
        /// <param name="foilSpacing"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <param name="casingVariant"></param>
        /// <param name="purgeSector"></param>
        /// <param name="driveType"></param>
        /// <param name="caseMaterial"></param>
        /// <param name="inspectionSide"></param>
        /// <param name="designVariant"></param> 
        /// <param name="orderingCodes"></param>
        /// <returns></returns>
        public static int GetOrderingCodeCassetteCasing(string serialNumber, string casingType, int rotorDiameter, int foilSpacing, int width, int height, int casingVariant, int purgeSector, int driveType, int caseMaterial, int inspectionSide, int designVariant, ref List<string> orderingCodes)
        {
            // This method uses the same serial gate as GetOrderingCodeSeparateRotor. All eleven
            // casing arguments are forwarded unchanged, in declaration order, and casingType is
            // passed as a string rather than a code.
            int returnValue = -1;
            int verifyResult = (int)VelratiaError.IMPLEMENTATION_ERROR;
            // If the serial check fails, the casing lookup is skipped and orderingCodes is left
            // exactly as the caller passed it.
            SerialNumber.Check(serialNumber, ref verifyResult);
            returnValue = verifyResult;
            // Zero is the only value that counts as success here. Any other serial result
            // short-circuits the lookup.
            if (returnValue == 0)
                returnValue = VelratiaOrderingCodes.GetOrderingCodeCassetteCasing(casingType, rotorDiameter, foilSpacing, width, height, casingVariant, purgeSector, driveType, caseMaterial, inspectionSide, designVariant, ref orderingCodes);
            // The value returned is the serial result or the casing lookup's status.
            return returnValue;
        }

        /// <summary>
        /// Returns a list of casedrotor ordering codes. (CasedRotor)
        /// </summary>
        /// <param name="serialNumber"></param>
        /// <param name="rotorDiameter"></param>
        /// <param name="rotorDesign"></param>
        /// <param name="rotorFoilSpacing"></param>
        /// <param name="rotorSectorized"></param>
        /// <param name="rotorDesignVariant"></param>
        /// <param name="caseWidth"></param>
        /// <param name="caseHeight"></param>
        /// <param name="caseAirDirection"></param>
        /// <param name="caseRotorSeals"></param>
        /// <param name="caseMaterial"></param>
        /// <param name="caseInspectionSide"></param>
        /// <param name="caseDeliveryVersion"></param>
        /// <param name="caseDesignVariant"></param>
        /// <param name="driveType"></param>
        /// <param name="driveInstallation"></param>
        /// <param name="driveMaterial"></param>
        /// <param name="driveDeliveryVersion"></param>
        /// <param name="driveDesignVariant"></param>
        /// <param name="orderingCodes"></param>
        /// <returns></returns>
        public static int GetOrderingCodeCasedRotor(string serialNumber, int rotorDiameter, int rotorDesign, int rotorFoilSpacing, int rotorSectorized, int rotorDesignVariant, int caseWidth, int caseHeight, int caseAirDirection, int caseRotorSeals, int caseMaterial, int caseInspectionSide, int caseDeliveryVersion, int caseDesignVariant, int driveType, int driveInstallation, int driveMaterial, int driveDeliveryVersion, int driveDesignVariant, ref List<string> orderingCodes)
        {
            // These two rotor type codes go to the shared cased-rotor lookup. This array is the
            // only difference from GetOrderingCodeCasedRotorAHRI, which swaps the first entry and
            // forwards the same eighteen numeric parameters. A new array is built on every call,
            // so nothing the lookup does to it can affect another call.
            string[] rotorType = { "PUMO", "PUMV" };
            // The -1 never reaches the caller, because the serial result always overwrites it
            // before any return.
            int returnValue = -1;
            int verifyResult = (int)VelratiaError.IMPLEMENTATION_ERROR;
            // Serial validation happens before the rotor, case and drive parameters are looked at.
            // A bad serial number therefore hides any problem in those values.
            SerialNumber.Check(serialNumber, ref verifyResult);
            returnValue = verifyResult;
            // The same VelratiaOrderingCodes.GetOrderingCodeCasedRotor entry point serves both
            // cased-rotor variants. Only the rotorType array tells them apart.
            if (returnValue == 0)
                returnValue = VelratiaOrderingCodes.GetOrderingCodeCasedRotor(rotorType, rotorDiameter, rotorDesign, rotorFoilSpacing, rotorSectorized, rotorDesignVariant, caseWidth, caseHeight, caseAirDirection, caseRotorSeals, caseMaterial, caseInspectionSide, caseDeliveryVersion, caseDesignVariant, driveType, driveInstallation, driveMaterial, driveDeliveryVersion, driveDesignVariant, ref orderingCodes);
            // The result is either the serial code or the lookup's status.
            return returnValue;
        }
        /// <summary>
        /// Returns a list of AHRI casedrotor ordering codes. (CasedRotor)
        /// </summary>
        /// <param name="serialNumber"></param>
        /// <param name="rotorDiameter"></param>
        /// <param name="rotorDesign"></param>
        /// <param name="rotorFoilSpacing"></param>
        /// <param name="rotorSectorized"></param>
        /// <param name="rotorDesignVariant"></param>
        /// <param name="caseWidth"></param>
        /// <param name="caseHeight"></param>
        /// <param name="caseAirDirection"></param>
        /// <param name="caseRotorSeals"></param>
        /// <param name="caseMaterial"></param>
        /// <param name="caseInspectionSide"></param>
        /// <param name="caseDeliveryVersion"></param>
        /// <param name="caseDesignVariant"></param>
        /// <param name="driveType"></param>
        /// <param name="driveInstallation"></param>
        /// <param name="driveMaterial"></param>
        /// <param name="driveDeliveryVersion"></param>
        /// <param name="driveDesignVariant"></param>
        /// <param name="orderingCodes"></param>
        /// <returns></returns>
        public static int GetOrderingCodeCasedRotorAHRI(string serialNumber, int rotorDiameter, int rotorDesign, int rotorFoilSpacing, int rotorSectorized, int rotorDesignVariant, int caseWidth, int caseHeight, int caseAirDirection, int caseRotorSeals, int caseMaterial, int caseInspectionSide, int caseDeliveryVersion, int caseDesignVariant, int driveType, int driveInstallation, int driveMaterial, int driveDeliveryVersion, int driveDesignVariant, ref List<string> orderingCodes)
        {
            // The first code differs from GetOrderingCodeCasedRotor, and the second entry is
            // shared. If the lookup needs a different code set for this variant, this array is the
            // place to change it.
            string[] rotorType = { "POSA", "PUMV" };
            int returnValue = -1;
            int verifyResult = (int)VelratiaError.IMPLEMENTATION_ERROR;
            // The serial gate is the same as in every other ordering-code method, and the lookup
            // runs only on 0.
            SerialNumber.Check(serialNumber, ref verifyResult);
            returnValue = verifyResult;
            if (returnValue == 0)
                returnValue = VelratiaOrderingCodes.GetOrderingCodeCasedRotor(rotorType, rotorDiameter, rotorDesign, rotorFoilSpacing, rotorSectorized, rotorDesignVariant, caseWidth, caseHeight, caseAirDirection, caseRotorSeals, caseMaterial, caseInspectionSide, caseDeliveryVersion, caseDesignVariant, driveType, driveInstallation, driveMaterial, driveDeliveryVersion, driveDesignVariant, ref orderingCodes);
            // The result is either the serial code or the shared lookup's status for this code
            // pair.
            return returnValue; 
        }

        /// <summary>
        /// Get weight of specified ordering code.
        /// </summary>
        /// <param name="serialNumber"></param>
        /// <param name="orderingCode"></param>
        /// <remarks>Check export file for weigt values. An exception will be thrown if data can not be read.</remarks>
        public static int GetOrderingCodeWeight(string serialNumber, string orderingCode)
        {
            // returnValue starts at 0 but is always reassigned before any return.
            int returnValue = 0;
            // A null or empty serial number or ordering code is rejected before the serial check,
            // with FILE_DOESNT_EXIST. The price method uses the same rule, and the data method
            // applies it with the extra null check on its StringBuilder.
            if(String.IsNullOrEmpty(serialNumber) || String.IsNullOrEmpty(orderingCode))
            {
                returnValue = (int)VelratiaError.FILE_DOESNT_EXIST;
                return returnValue;
            }

            // The serial check runs only once both strings are present, so an empty serial number
            // never reaches SerialNumber.Check from this method.
            int verifyResult = (int)VelratiaError.IMPLEMENTATION_ERROR;
            SerialNumber.Check(serialNumber, ref verifyResult);
            returnValue = verifyResult;

            // Any status other than NO_ERROR stops here. No weight lookup object is created in
            // that case.
            if (returnValue != (int)VelratiaError.NO_ERROR)
                return returnValue;

            // A new ProRoHexWeight is created for each call. Its int result is returned directly,
            // so this method applies no scaling or validation to the weight.
            ProRoHexWeight orderingCodeWeight = new ProRoHexWeight();
            returnValue = orderingCodeWeight.GetOrderingCodeWeight(orderingCode);

            return returnValue; 
        }

        /// <summary>
        /// Get the price of specified ordering code.
        /// </summary>
        /// <param name="orderingCode"></param>
        /// <param name="serialNumber"></param>
        /// <remarks>Check export file for price values. An exception will be thrown if data can not be read.</remarks>
        public static int GetOrderingCodePrice(string serialNumber, string orderingCode)
        {
            // Input handling matches GetOrderingCodeWeight: first the empty-string check, then the
            // serial gate, then the lookup.
            int returnValue = 0;
            // A missing serial number or ordering code yields FILE_DOESNT_EXIST before any price
            // data is touched.
            if (String.IsNullOrEmpty(serialNumber) || String.IsNullOrEmpty(orderingCode))
            {
                returnValue = (int)VelratiaError.FILE_DOESNT_EXIST;
                return returnValue;
            }

            int verifyResult = (int)VelratiaError.IMPLEMENTATION_ERROR;
            // A failed serial check returns its own code, not FILE_DOESNT_EXIST, which lets a
            // caller distinguish missing input from a rejected serial.
            SerialNumber.Check(serialNumber, ref verifyResult);
            returnValue = verifyResult;

            if (returnValue != (int)VelratiaError.NO_ERROR)
                return returnValue;

            ProRoHexPrice_OLD orderingCodeInformation = new ProRoHexPrice_OLD();
            orderingCodeInformation.GetOrderingCodePrice(orderingCode);
            // The static ProRoHexPrice.GetOrderingCodePrice supplies the int that is returned to
            // the caller.
            returnValue = ProRoHexPrice.GetOrderingCodePrice(orderingCode);
                
            return returnValue;
        }

        /// <summary>
        /// Returns search result data for ordering code
        /// </summary>
        /// <param name="serialNumber"></param>
        /// <param name="orderingCode"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public static int GetOrderingCodeData(string serialNumber, string orderingCode, ref StringBuilder data)
        {
            int returnValue = 0;
            // Besides the two strings, a null StringBuilder is rejected as well, so the lookup
            // always receives a non-null instance.
            if (String.IsNullOrEmpty(serialNumber) || String.IsNullOrEmpty(orderingCode) || data == null)
            {
                returnValue = (int)VelratiaError.FILE_DOESNT_EXIST;
                return returnValue;
            }

            int verifyResult = (int)VelratiaError.IMPLEMENTATION_ERROR;
            // The serial check is the third gate. It runs only once all three inputs are present.
            SerialNumber.Check(serialNumber, ref verifyResult);
            returnValue = verifyResult;

            if (returnValue != (int)VelratiaError.NO_ERROR)
                return returnValue;

            // A new ProRoHexData is created for each call. data is passed by ref, so the lookup
            // may fill it or replace the caller's instance, and its int result becomes the
            // method's status.
            ProRoHexData productData = new ProRoHexData();
            returnValue = productData.GetOrderingCodeData(orderingCode, ref data);
            return returnValue;
        }

        /// <summary>
        /// Calculates outlet conditions.
        /// </summary>
        /// <param name="SerialNumber"></param>
        /// <param name="Diameter"></param>
        /// <param name="Design"></param>
        /// <param name="FoilSpacing"></param>
        /// <param name="RotorSpeed"></param>
        /// <param name="BarometricPressure"></param>
        /// <param name="SupplyAirInletTemperature"></param>
        /// <param name="SupplyAirInletMoistureContent"></param>
        /// <param name="ExhaustAirInletTemperature"></param>
        /// <param name="ExhaustAirInletMoistureContent"></param>
        /// <param name="SupplyAirOutletMassFlow"></param>
        /// <param name="ExhaustAirInletMassFlow"></param>
        /// <param name="PressureDifference"></param>
        /// <param name="PowerTotal"></param>
        /// <param name="PowerSensibel"></param>
        /// <param name="TemperatureEfficiency"></param>
        /// <param name="TemperatureEfficiencyEn308"></param>
        /// <param name="HumidityEfficiency"></param>
        /// <param name="SupplyAirOutletTemperature"></param>
        /// <param name="SupplyAirOutletMoistureContent"></param>
        /// <param name="ExhaustAirOutletTemperature"></param>
        /// <param name="ExhaustAirOutletMoistureContent"></param>
        /// <param name="SupplyAirOutletVelocity"></param>
        /// <param name="ExhaustAirInletVelocity"></param>
        /// <param name="SupplyAirSidePressureDrop"></param>
        /// <param name="ExhaustAirSidePressureDrop"></param>
        /// <param name="HumidifyingDehumidifying"></param>
        /// <param name="TemperatureEffectiveness"></param>
        /// <param name="LatentEffectiveness"></param>
        /// <param name="TotalEnthalphyEffectiveness"></param>
        /// <param name="TotalEnthalphyEfficiency"></param>
        /// <param name="ExcessWater"></param>
        /// <param name="oacf_0pa_without"></param>
        /// <param name="oacf_250pa_without"></param>
        /// <param name="oacf_250pa_with"></param>
        /// <param name="eatr_250pa_without"></param>
        /// <param name="eatr_250pa_with"></param>
        /// <param name="oacf_500pa_without"></param>
        /// <param name="oacf_m250pa_without"></param>
        /// <param name="Frostrisk"></param>
        /// <param name="CarryOverAirFlow"></param>
        /// <returns></returns>
        public static int CalculateRotor(string SerialNumber, double Diameter, int Design, int FoilSpacing, double RotorSpeed, double BarometricPressure, 
            double SupplyAirInletTemperature, double SupplyAirInletMoistureContent, double ExhaustAirInletTemperature, double ExhaustAirInletMoistureContent, double SupplyAirOutletMassFlow, double ExhaustAirInletMassFlow, double PressureDifference, ref double PowerTotal, ref double PowerSensibel, ref double TemperatureEfficiency, ref double TemperatureEfficiencyEn308,
            ref double HumidityEfficiency, ref double SupplyAirOutletTemperature, ref double SupplyAirOutletMoistureContent, ref double ExhaustAirOutletTemperature, ref double ExhaustAirOutletMoistureContent, ref double SupplyAirOutletVelocity, ref double ExhaustAirInletVelocity,
            ref double SupplyAirSidePressureDrop, ref double ExhaustAirSidePressureDrop, ref double HumidifyingDehumidifying,
            ref double TemperatureEffectiveness, ref double LatentEffectiveness, ref double TotalEnthalphyEffectiveness,
            ref double TotalEnthalphyEfficiency, ref double ExcessWater, ref double oacf_0pa_without, ref double oacf_250pa_without, ref double oacf_250pa_with, ref double eatr_250pa_without, ref double eatr_250pa_with, ref double oacf_500pa_without, ref double oacf_m250pa_without,
            ref bool Frostrisk, ref double CarryOverAirFlow)
        {
            // This holds the status that CalculateRotor finally returns. It ends as one of: the
            // serial-check code, the first failing range code, OUTLETVELOCITYPROBLEM, or 0. The 0
            // covers a finished calculation, a design that does not resolve, and the
            // near-equal-temperature case.
            int returnValue = 0;  // Error code

            // Serial number check:
            int verifyResult = (int)VelratiaError.IMPLEMENTATION_ERROR;
            // The class is written in full because the string parameter SerialNumber hides the
            // Velratia.SerialNumber class inside this method. A bare SerialNumber.Check would bind
            // to the string and not compile.
            Velratia.SerialNumber.Check(SerialNumber, ref verifyResult);
            // Only a zero serial result lets validation and the calculation run. Otherwise the
            // method skips straight to the final return with the check's code.
            returnValue = verifyResult;

            if (returnValue == 0)  // if returnValue = 0  ==> No errors in serial check:
            {
                // The input checks run in this fixed order, and the first nonzero code is returned
                // at once. For example, a call with diameter 0.2 and rotor speed 30 reports
                // INVALID_DIAMETER. No ref output is written on these early returns, so outputs
                // keep whatever the caller passed in.
                if ((returnValue = DiameterControl(Diameter)) != 0) return returnValue; 
                if ((returnValue = DesignControl(Design)) != 0) return returnValue;
                if ((returnValue = FoilSpacingControl(FoilSpacing)) != 0) return returnValue;
                if ((returnValue = RotorSpeedControl(RotorSpeed)) != 0) return returnValue;
                if ((returnValue = BarometricPressureControl(BarometricPressure)) != 0) return returnValue;
                // Both mass flows go through the same check and produce the same INVALID_MASSFLOW
                // code. The temperature and moisture checks, by contrast, are given a
                // side-specific code.
                if ((returnValue = MassFlowControl(SupplyAirOutletMassFlow)) != 0) return returnValue;
                if ((returnValue = MassFlowControl(ExhaustAirInletMassFlow)) != 0) return returnValue;
                if ((returnValue = TemperatureControl(SupplyAirInletTemperature, ErrorType.INVALID_SUPPLYAIRINLETTEMPERATURE)) != 0) return returnValue;
                if ((returnValue = TemperatureControl(ExhaustAirInletTemperature, ErrorType.INVALID_EXHAUSTAIRINLETTEMPERATURE)) != 0) return returnValue;
                // Exhaust moisture is checked before supply moisture, the reverse of the
                // temperature order. This decides which code comes back when both moisture values
                // are out of range.
                if ((returnValue = MoistureContentControl(ExhaustAirInletMoistureContent, ErrorType.INVALID_EXHAUSTAIRINLETMOISTURECONTENT)) != 0) return returnValue;
                if ((returnValue = MoistureContentControl(SupplyAirInletMoistureContent, ErrorType.INVALID_SUPPLYAIRINLETMOISTURECONTENT)) != 0) return returnValue;
                if ((returnValue = PressureDifferenceControl(PressureDifference)) != 0) return returnValue;
                // The saturation checks come after the simple range checks. So the psychrometric
                // functions only ever see temperatures from -50 to 75, moisture above 0 and up to
                // 0.05, and a validated barometric pressure.
                if ((returnValue = SaturationLineCheck(BarometricPressure, SupplyAirInletTemperature, SupplyAirInletMoistureContent)) != 0) return returnValue;
                if ((returnValue = SaturationLineCheck(BarometricPressure, ExhaustAirInletTemperature, ExhaustAirInletMoistureContent)) != 0) return returnValue;
                // CompositeControl runs last and restricts only the hygroscopic composite design.
                // Every other design passes it.
                if ((returnValue = CompositeControl(Design, Diameter, FoilSpacing)) != 0) return returnValue;

                // ResolveDesignResult turns the design code into the Finishing and Material
                // values. Every later table lookup and both thermal calculations depend on these
                // two values.
                DataTypes.DataResources.ResolveDesign resolveDesign = DataTypes.DataResources.ResolveDesignResult(Design);
               
                // If the design does not resolve, outputs are zeroed but returnValue stays 0, so
                // the call reports success. TemperatureEfficiencyEn308, the four effectiveness
                // values and the OACF and EATR outputs are not touched on this path.
                if (resolveDesign.ReturnValue != 0)
                {
                    // Reset values:
                    PowerTotal = 0;
                    PowerSensibel = 0;
                    TemperatureEfficiency = 0;
                    HumidityEfficiency = 0;
                    SupplyAirOutletTemperature = 0;
                    SupplyAirOutletMoistureContent = 0;
                    ExhaustAirOutletTemperature = 0;
                    ExhaustAirOutletMoistureContent = 0;
                    SupplyAirOutletVelocity = 0;
                    ExhaustAirInletVelocity = 0;
                    SupplyAirSidePressureDrop = 0;
                    ExhaustAirSidePressureDrop = 0;
                    HumidifyingDehumidifying = 0;
                    ExcessWater = 0;
                    Frostrisk = false;
                    CarryOverAirFlow = 0;
                }
                else
                {
                    // ThermalCalculation fills EtaMin through its next-to-last ref argument, and
                    // it is later compared with the supply inlet temperature to set Frostrisk.
                    // ExcessWaterMax fills the last ref argument.
                    double EtaMin = 0;
                    double ExcessWaterMax = 0;
                    // The value returned by GetRotorArea for the diameter is used for both the
                    // inner and outer arguments below. The two areas are therefore always equal in
                    // this method.
                    double RotorInnerRadius = DataTypes.DataResources.GetRotorArea(Diameter);
                    double RotorOuterRadius = RotorInnerRadius;
                    // The resolved material code is read into MaterialType once and then reused by
                    // every efficiency table call in this method.
                    int MaterialType = resolveDesign.Material;
                    // Both flags depend only on the inlet temperatures. With supply -5 and exhaust
                    // 22, TemperatureWinter is false and HumiditySummer is true. With equal
                    // inlets, both flags are false.
                    bool TemperatureWinter = (SupplyAirInletTemperature > ExhaustAirInletTemperature);
                    bool HumiditySummer = (SupplyAirInletTemperature < ExhaustAirInletTemperature);
                    
                    // This computes the face velocity at standard density from both mass flows
                    // over the two equal areas, with screening 0. It is the common input to every
                    // efficiency table and market adaptation term below.
                    double StdDensityFrontAreaVelocity = DataTypes.DataResources.GetStdDensityFrontAreaVelocity(SupplyAirOutletMassFlow, ExhaustAirInletMassFlow, RotorInnerRadius, RotorOuterRadius, 0);

                    // When TemperatureWinter is true the Summer table is read, and otherwise the
                    // Winter table. With supply -5 and exhaust 22, the Winter table supplies the
                    // base, and the Eurovent adaptation for the same flag and velocity is then
                    // added. Note that these temperature tables take foil spacing before material.
                    double EtaTemperature_Std = TemperatureWinter ? DataTypes.DataResources.EtaTemperature_Summer(resolveDesign.Finishing, FoilSpacing, MaterialType, StdDensityFrontAreaVelocity) : DataTypes.DataResources.EtaTemperature_Winter(resolveDesign.Finishing, FoilSpacing, MaterialType, StdDensityFrontAreaVelocity);
                    EtaTemperature_Std = EtaTemperature_Std + DataTypes.DataResources.TemperatureMarketAdaptationEurovent(TemperatureWinter,FoilSpacing, StdDensityFrontAreaVelocity);

                    // The humidity tables take material before foil spacing, the reverse of the
                    // temperature tables, and every argument is an int or double, so a swap would
                    // still compile. The table choice follows TemperatureWinter, while the
                    // adaptation term follows HumiditySummer.
                    double EtaHumidity_Std = TemperatureWinter?DataTypes.DataResources.EtaHumidity_Summer(resolveDesign.Finishing, MaterialType, FoilSpacing, StdDensityFrontAreaVelocity):DataTypes.DataResources.EtaHumidity_Winter(resolveDesign.Finishing, MaterialType, FoilSpacing, StdDensityFrontAreaVelocity);
                    EtaHumidity_Std = EtaHumidity_Std + DataTypes.DataResources.HumidityMarketAdaptation(HumiditySummer,resolveDesign.Finishing, StdDensityFrontAreaVelocity);

                    // These receive the AHRI pressure drops that ThermalCalculation produces
                    // alongside the regular ones. CalculateRotor keeps the regular drops in its
                    // outputs and does not return these.
                    double SupplyAirSidePressureDrop_AHRI = 0, ExhaustAirSidePressureDrop_AHRI = 0;

                    // One RoHexCalculation instance serves both the main thermal call and the EN
                    // 308 call further down.
                    RoHexCalculation roHex = new RoHexCalculation();
                    // This single call fills most outputs at once. All ref arguments are doubles,
                    // so their order must match ThermalCalculation's parameter list exactly,
                    // because a swapped pair would still compile. The 0 after the outer area and
                    // the false before the ref list are fixed arguments of this method.
                    roHex.ThermalCalculation(Diameter, resolveDesign.Finishing, resolveDesign.Material, FoilSpacing, RotorSpeed, RotorInnerRadius, RotorOuterRadius, 0, BarometricPressure, SupplyAirOutletMassFlow, SupplyAirInletTemperature, SupplyAirInletMoistureContent, ExhaustAirInletMassFlow, ExhaustAirInletTemperature, ExhaustAirInletMoistureContent, EtaTemperature_Std, EtaHumidity_Std, false, ref PowerTotal, ref PowerSensibel, ref TemperatureEfficiency, ref HumidityEfficiency, ref SupplyAirOutletTemperature, ref SupplyAirOutletMoistureContent, ref ExhaustAirOutletTemperature, ref ExhaustAirOutletMoistureContent, ref SupplyAirOutletVelocity, ref ExhaustAirInletVelocity, ref SupplyAirSidePressureDrop, ref ExhaustAirSidePressureDrop, ref SupplyAirSidePressureDrop_AHRI, ref ExhaustAirSidePressureDrop_AHRI, ref HumidifyingDehumidifying, ref ExcessWater, ref TemperatureEffectiveness, ref LatentEffectiveness, ref TotalEnthalphyEffectiveness, ref TotalEnthalphyEfficiency, ref EtaMin, ref ExcessWaterMax);
                    // These leakage figures read the pressure drops computed just above, so they
                    // must come after ThermalCalculation. A bool as the first argument binds to
                    // the internal GetOACF overload, which has no serial check. The last argument
                    // sets a pressure difference of 0, 250, 500 or -250 Pa, and only the 250 Pa
                    // case is also taken with a purge sector.
                    oacf_0pa_without = GetOACF(false, Diameter, SupplyAirOutletMassFlow,SupplyAirSidePressureDrop,ExhaustAirSidePressureDrop,0);
                    oacf_250pa_without = GetOACF(false, Diameter, SupplyAirOutletMassFlow, SupplyAirSidePressureDrop, ExhaustAirSidePressureDrop, 250);
                    oacf_250pa_with = GetOACF(true, Diameter, SupplyAirOutletMassFlow, SupplyAirSidePressureDrop, ExhaustAirSidePressureDrop, 250);
                    // Both EATR values use a fixed 250 Pa and the supply outlet state computed
                    // above. The absolute pressure is the barometric pressure minus the
                    // supply-side drop: for example, 101325 - 120 gives 101205 Pa.
                    eatr_250pa_without = GetEATR(false, FoilSpacing, Diameter, RotorSpeed, 250, SupplyAirOutletTemperature, SupplyAirOutletMoistureContent, BarometricPressure - SupplyAirSidePressureDrop, SupplyAirOutletMassFlow, ExhaustAirInletMassFlow);
                    eatr_250pa_with = GetEATR(true, FoilSpacing, Diameter, RotorSpeed, 250, SupplyAirOutletTemperature, SupplyAirOutletMoistureContent, BarometricPressure - SupplyAirSidePressureDrop, SupplyAirOutletMassFlow, ExhaustAirInletMassFlow);
                    oacf_500pa_without = GetOACF(false, Diameter, SupplyAirOutletMassFlow, SupplyAirSidePressureDrop, ExhaustAirSidePressureDrop, 500);
                    oacf_m250pa_without = GetOACF(false, Diameter, SupplyAirOutletMassFlow, SupplyAirSidePressureDrop, ExhaustAirSidePressureDrop, -250);

                    // ExcessWater and HumidifyingDehumidifying from ThermalCalculation are
                    // multiplied by 3600, the number of seconds in an hour. A value of 0.0005
                    // therefore becomes 1.8.
                    ExcessWater *= 3600;
                    HumidifyingDehumidifying *= 3600;
                    // Frost risk is a plain comparison. A supply inlet of -12 with EtaMin -8 sets
                    // it true, while a supply inlet of -5 with the same EtaMin leaves it false.
                    Frostrisk = SupplyAirInletTemperature < EtaMin;

                    // The carry over for the default values:
                    CarryOverAirFlow = DataTypes.DataResources.GetQmFlowTransfer(Diameter, true, SupplyAirOutletMassFlow, SupplyAirSidePressureDrop, ExhaustAirSidePressureDrop, PressureDifference);
                    
                    // This second pass for the EN 308 figure ignores the season flags. It always
                    // reads the Winter temperature table and always passes false as the
                    // temperature adaptation flag.
                    double EtaTemperature_EN308_Std = DataTypes.DataResources.EtaTemperature_Winter(resolveDesign.Finishing, FoilSpacing, MaterialType, StdDensityFrontAreaVelocity);
                    EtaTemperature_EN308_Std = EtaTemperature_EN308_Std + DataTypes.DataResources.TemperatureMarketAdaptationEurovent(false, FoilSpacing, StdDensityFrontAreaVelocity);

                    // The EN 308 humidity base also always uses the Winter table.
                    double EtaHumidity_EN308_Std = DataTypes.DataResources.EtaHumidity_Winter(resolveDesign.Finishing, MaterialType, FoilSpacing, StdDensityFrontAreaVelocity);
                    // This humidity adaptation flag is fixed to true. CalculateAHRI passes
                    // HumiditySummer at the same step instead.
                    EtaHumidity_EN308_Std = EtaHumidity_EN308_Std + DataTypes.DataResources.HumidityMarketAdaptation(true, resolveDesign.Finishing, StdDensityFrontAreaVelocity);

                    // This call writes only TemperatureEfficiencyEn308. The supply outlet mass
                    // flow fills both of its mass-flow arguments, so the exhaust mass flow has no
                    // influence on the EN 308 result.
                    roHex.ThermalCalculationEN308(Diameter, resolveDesign.Finishing, resolveDesign.Material, FoilSpacing, RotorSpeed, RotorInnerRadius, RotorOuterRadius, BarometricPressure, SupplyAirOutletMassFlow, SupplyAirOutletMassFlow, EtaTemperature_EN308_Std, EtaHumidity_EN308_Std, ref TemperatureEfficiencyEn308);

                    // Reset output values if the air flow conditions is violated:
                    if (SupplyAirOutletVelocity<0.5 || SupplyAirOutletVelocity>8.0 || ExhaustAirInletVelocity < 0.5 || ExhaustAirInletVelocity > 8.0)   // VELOCITY CONDITIONS:
                    {
                        // Velocities from 0.5 to 8.0 inclusive pass this check. If either side
                        // reaches, say, 8.2, the physical outputs and both velocities are zeroed
                        // and OUTLETVELOCITYPROBLEM is returned. TemperatureEfficiencyEn308, the
                        // effectiveness values and the OACF and EATR outputs keep their computed
                        // values.
                        PowerTotal = 0;
                        PowerSensibel = 0;
                        TemperatureEfficiency = 0;
                        HumidityEfficiency = 0;
                        SupplyAirOutletTemperature = 0;
                        SupplyAirOutletMoistureContent = 0;
                        ExhaustAirOutletTemperature = 0;
                        ExhaustAirOutletMoistureContent = 0;
                        SupplyAirOutletVelocity = 0;
                        ExhaustAirInletVelocity = 0;
                        SupplyAirSidePressureDrop = 0;
                        ExhaustAirSidePressureDrop = 0;
                        HumidifyingDehumidifying = 0;
                        ExcessWater = 0;
                        Frostrisk = false;
                        CarryOverAirFlow = 0;
                        // This is the only nonzero code the calculation itself can return once
                        // validation has passed.
                        return (int)VelratiaError.OUTLETVELOCITYPROBLEM;
                    }
                    if (Math.Abs(SupplyAirInletTemperature - ExhaustAirInletTemperature) < 0.1)   // FROST CONDITIONS:
                    {
                        // This block is reached when the inlet temperatures differ by less than
                        // 0.1, for example 20.0 and 20.05. The thermal outputs are zeroed, but the
                        // velocities, pressure drops and leakage values stay, and the method still
                        // returns 0.
                        PowerTotal = 0;
                        PowerSensibel = 0;
                        TemperatureEfficiency = 0;
                        HumidityEfficiency = 0;
                        SupplyAirOutletTemperature = 0;
                        SupplyAirOutletMoistureContent = 0;
                        ExhaustAirOutletTemperature = 0;
                        ExhaustAirOutletMoistureContent = 0;
                        HumidifyingDehumidifying = 0;
                        ExcessWater = 0;
                        Frostrisk = false;
                        CarryOverAirFlow = 0;
                        
                    }

                }
            }
            // After a full calculation this is 0. It is also 0 after an unresolved design or the
            // near-equal-temperature reset, so a caller has to inspect the outputs to tell these
            // cases apart.
            return returnValue;
        }

        /// <summary>
        /// This is a plain holder for one calculation's inputs. It carries rotor geometry and
        /// design codes, speed, both areas and screening, barometric pressure, each air stream's
        /// mass flow, temperature and moisture, the values Et0 and Ex0, and an on/off flag. It
        /// contains no logic, and every field starts at zero or false.
        /// </summary>
        private class CalcInput
        {
            public double Diameter;
            public int Finishing;
            public int Material;
            public int FoilSpacing;

            public double RotorSpeed;

            public double areaSup;
            public double areaExt;

            public double Screening;

            public double BarometricPressure;
            public double SupplyAirOutletMassFlow;

            public double SupplyAirInletTemperature;
            public double SupplyAirInletMoistureContent;

            public double ExhaustAirInletMassFlow;
            public double ExhaustAirInletTemperature;
            public double ExhaustAirInletMoistureContent;

            public double Et0;
            public double Ex0;

            public bool CalcControlOnOff;
        }
        /// <summary>
        /// This is a plain holder for calculation results. Its fields match a subset of
        /// CalculateRotor's ref outputs, plus tFrosting and dxmax, and all of them start at zero.
        /// </summary>
        private class CalcOutput
        {
            public double PowerTotal;
            public double PowerSensibel;
            public double TemperatureEfficiency;
            public double HumidityEfficiency;
            public double SupplyAirOutletTemperature;
            public double SupplyAirOutletMoistureContent;
            public double ExhaustAirOutletTemperature;
            public double ExhaustAirOutletMoistureContent;
            public double SupplyAirOutletVelocity;
            public double ExhaustAirInletVelocity;
            public double SupplyAirSidePressureDrop;
            public double ExhaustAirSidePressureDrop;
            public double HumidifyingDehumidifying;
            public double ExcessWater;
            public double TemperatureEffectiveness;
            public double LatentEffectiveness;
            public double TotalEnthalphyEffectiveness;
            public double TotalEnthalphyEfficiency;
            public double tFrosting;
            public double dxmax;

        }
        /// <summary>
        /// This is the serial-gated public OACF entry. On a zero check it returns the lookup's
        /// value. Otherwise it returns the int check code converted to double, so the failure
        /// arrives as the numeric result itself.
        /// </summary>
        public static double GetOACF(string serialNumber, bool purgingSector, double diameter, double qm2, double dpSup, double dpExt, double dP22_11)
        {
            int verifyResult = (int)VelratiaError.IMPLEMENTATION_ERROR;
            SerialNumber.Check(serialNumber, ref verifyResult);
            if (verifyResult == (int)VelratiaError.NO_ERROR)
            {
                // Named arguments let diameter and purgingSector be passed in a different order
                // from this method's own parameters. dP22_11 stays positional because it sits in
                // its declared last place.
                return DataTypes.DataResources.GetOACF(diameter: diameter, purgingSector: purgingSector, supplyAirOutletMassFlow: qm2, supplyAirPressureDrop: dpSup, exhaustAirPressureDrop: dpExt, dP22_11);
            }
            return verifyResult;
        }

        ///<param name="foilSpacing">(mm)</param> 
        ///<param name="rotorDiameter">(m)</param> 
        ///<param name="rpm">(rpm)</param>
        ///<param name="dP22_11">(Pa)</param>
        ///<param name="t2">(°C)</param>
        ///<param name="x2">(kg/(kg/s))</param>
        ///<param name="pabs">(Pa)</param>
        ///<param name="qm2">(kg/s)</param>
        ///<param name="qm3">(kg/s)</param>
        public static double GetEATR(string serialNumber, bool purgingSector, int foilSpacing, double rotorDiameter, double rpm, double dP22_11, double t2, double x2, double pabs, double qm2, double qm3)
        {
            // This uses the same serial gate as the public GetOACF, and a failed check is likewise
            // returned as a double.
            int verifyResult = (int)VelratiaError.IMPLEMENTATION_ERROR;
            SerialNumber.Check(serialNumber, ref verifyResult);
            if (verifyResult == (int)VelratiaError.NO_ERROR)
            {
                // The rotor area from the diameter is used as both the supply and exhaust area on
                // the purge path.
                double rotorArea = DataTypes.DataResources.GetRotorArea(rotorDiameter: rotorDiameter);
                double velocity;
                // With a purge sector, the result depends on face velocity from both mass flows
                // and on foil spacing, speed and pressure difference. t2, x2 and pabs are not read
                // on that path.
                if (purgingSector)
                {
                    velocity = DataTypes.DataResources.GetStdDensityFrontAreaVelocity(qm2: qm2, qm3: qm3, areaSup: rotorArea, areaExt: rotorArea, screening: 0);
                    return DataTypes.DataResources.GetEATR_with_purge_Eurovent(foilSpacing: foilSpacing, rpm: rpm, dP22_11: dP22_11, faceV: velocity);
                }
                // Without a purge sector, only the supply mass flow and its state at t2, x2 and
                // pabs matter, converted to a volume flow. qm3 is not read on this path.
                double volumeFlow = DataTypes.DataResources.GetVolumeFlow(qm: qm2, t: t2, x: x2, pabs: pabs);
                // The rotor width is 0.27 m for foil spacing variants 6, 8 and 10 and 0.2 for
                // every other variant. The internal GetEATR and GetEATR_AHRI use the same split.
                return DataTypes.DataResources.GetEATR_without_purge(foilSpacing: foilSpacing, rpm: rpm, dP22_11: dP22_11, rotorDiameter: rotorDiameter, rotorWidth: ((FoilSpacingType)foilSpacing).In(FoilSpacingType.EfficiencyVariant_6, FoilSpacingType.EfficiencyVariant_8, FoilSpacingType.EfficiencyVariant_10) ? 0.27 : 0.2, q02: volumeFlow);
            }
            // This return is reached only when the serial check fails.
            return verifyResult;
        }
        /// <summary>
        /// Calculates the OACF-value with- and without purge sector.
        /// </summary>
        /// <param name="purgingSector">Get OACF-value with or without purge sector.</param>
        /// <param name="diameter">(m)</param>
        /// <param name="qm2">(kg/s)</param>
        /// <param name="dpSup">(Pa)</param>
        /// <param name="dpExt">(Pa)</param>
        /// <param name="dP22_11">(Pa)</param>
        /// <returns>The OACF-value at specified parameters. (Carry over leakage)</returns>
        internal static double GetOACF(bool purgingSector, double diameter, double qm2, double dpSup, double dpExt, double dP22_11)
        {
            //OACF-value = (Carry-over leakage) * 100 %
            return DataTypes.DataResources.GetOACF(diameter: diameter, purgingSector: purgingSector, supplyAirOutletMassFlow: qm2, supplyAirPressureDrop: dpSup, exhaustAirPressureDrop: dpExt, dP22_11);
        }
        /// <summary>
        /// Calculates the EATR-value with- and without purge sector.
        /// </summary>
        /// <param name="purgingSector">Get EATR-value with or without purge sector.</param>
        /// <param name="foilSpacing">(mm)</param>
        /// <param name="rotorDiameter">(m)</param>
        /// <param name="rpm"></param>
        /// <param name="dP22_11">(Pa)</param>
        /// <param name="qm2">(kg/s)</param>
        /// <param name="qm3">(kg/s)</param>
        /// <returns>The EATR-value.</returns>
        /// <remarks>EATR values are calculated in accordance with Eurovent and to be used in relation to energy recovery.
        /// EATR-value = (surface exhaust air flow) * 100 % / (surface supply air flow).
        /// </remarks>
        internal static double GetEATR(bool purgingSector, int foilSpacing, double rotorDiameter, double rpm, double dP22_11, double t2, double x2, double pabs, double qm2, double qm3)
        {
            // This is the internal counterpart of the public GetEATR, without a serial gate.
            // CalculateRotor calls it only after its own serial check has passed.
            double rotorArea = DataTypes.DataResources.GetRotorArea(rotorDiameter: rotorDiameter);
            double velocity;
            // The purge branch reads qm2 and qm3 through the face velocity and uses the Eurovent
            // purge formula. The non-purge branch reads only qm2 and the supply state.
            if (purgingSector)
            {
                velocity = DataTypes.DataResources.GetStdDensityFrontAreaVelocity(qm2: qm2, qm3: qm3, areaSup: rotorArea, areaExt: rotorArea, screening: 0);
                return DataTypes.DataResources.GetEATR_with_purge_Eurovent(foilSpacing: foilSpacing, rpm: rpm, dP22_11: dP22_11, faceV: velocity);
            }
            // t2, x2 and pabs describe the supply outlet air. CalculateRotor passes the computed
            // outlet temperature and moisture and the barometric pressure less the supply drop.
            double volumeFlow = DataTypes.DataResources.GetVolumeFlow(qm: qm2, t: t2, x: x2, pabs: pabs);
            // The width rule here matches the public GetEATR: 0.27 for variants 6, 8 and 10, and
            // 0.2 otherwise. Changing one without the other makes the two entries disagree.
            return DataTypes.DataResources.GetEATR_without_purge(foilSpacing: foilSpacing, rpm: rpm, dP22_11: dP22_11, rotorDiameter: rotorDiameter, rotorWidth: ((FoilSpacingType)foilSpacing).In(FoilSpacingType.EfficiencyVariant_6, FoilSpacingType.EfficiencyVariant_8, FoilSpacingType.EfficiencyVariant_10) ? 0.27 : 0.2, q02: volumeFlow);
        }

        /// <summary>
        /// Merger for AHRI with old Velratia calculation.
        /// </summary>
        /// <param name="SerialNumber"></param>
        /// <param name="Diameter"></param>
        /// <param name="Design"></param>
        /// <param name="FoilSpacing"></param>
        /// <param name="RotorSpeed"></param>
        /// <param name="BarometricPressure"></param>
        /// <param name="SupplyAirInletTemperature"></param>
        /// <param name="SupplyAirInletMoistureContent"></param>
        /// <param name="ExhaustAirInletTemperature"></param>
        /// <param name="ExhaustAirInletMoistureContent"></param>
        /// <param name="SupplyAirOutletMassFlow"></param>
        /// <param name="ExhaustAirInletMassFlow"></param>
        /// <param name="PressureDifference"></param>
        /// <param name="PowerTotal"></param>
        /// <param name="PowerSensibel"></param>
        /// <param name="TemperatureEfficiency"></param>
        /// <param name="TemperatureEfficiencyEn308"></param>
        /// <param name="HumidityEfficiency"></param>
        /// <param name="SupplyAirOutletTemperature"></param>
        /// <param name="SupplyAirOutletMoistureContent"></param>
        /// <param name="ExhaustAirOutletTemperature"></param>
        /// <param name="ExhaustAirOutletMoistureContent"></param>
        /// <param name="SupplyAirOutletVelocity"></param>
        /// <param name="ExhaustAirInletVelocity"></param>
        /// <param name="SupplyAirSidePressureDrop"></param>
        /// <param name="ExhaustAirSidePressureDrop"></param>
        /// <param name="HumidifyingDehumidifying"></param>
        /// <param name="TemperatureEffectiveness"></param>
        /// <param name="LatentEffectiveness"></param>
        /// <param name="TotalEnthalphyEffectiveness"></param>
        /// <param name="TotalEnthalphyEfficiency"></param>
        /// <param name="ExcessWater"></param>
        /// <param name="OacfWithPurge"></param>
        /// <param name="OacfWithoutPurge"></param>
        /// <param name="EatrWithPurge"></param>
        /// <param name="EatrWithoutPurge"></param>
        /// <param name="Frostrisk"></param>
        /// <param name="CarryOverAirFlow"></param>
        /// <returns></returns>
        public static int CalculateAHRI(string SerialNumber, double Diameter, int Design, int FoilSpacing, double RotorSpeed, double BarometricPressure,
            double SupplyAirInletTemperature, double SupplyAirInletMoistureContent, double ExhaustAirInletTemperature, double ExhaustAirInletMoistureContent, double SupplyAirOutletMassFlow, double ExhaustAirInletMassFlow, double PressureDifference, ref double PowerTotal, ref double PowerSensibel, ref double TemperatureEfficiency, ref double TemperatureEfficiencyEn308,
            ref double HumidityEfficiency, ref double SupplyAirOutletTemperature, ref double SupplyAirOutletMoistureContent, ref double ExhaustAirOutletTemperature, ref double ExhaustAirOutletMoistureContent, ref double SupplyAirOutletVelocity, ref double ExhaustAirInletVelocity,
            ref double SupplyAirSidePressureDrop, ref double ExhaustAirSidePressureDrop, ref double HumidifyingDehumidifying,
            ref double TemperatureEffectiveness, ref double LatentEffectiveness, ref double TotalEnthalphyEffectiveness,
            ref double TotalEnthalphyEfficiency, ref double ExcessWater, ref double OacfWithPurge, ref double OacfWithoutPurge,
            ref double EatrWithPurge, ref double EatrWithoutPurge, ref bool Frostrisk, ref double CarryOverAirFlow)
        {
            // The status follows the same rules as CalculateRotor: serial code, first range
            // failure, OUTLETVELOCITYPROBLEM, or 0.
            int returnValue = 0;  // Error code

            // Serial number check:
            int verifyResult = (int)VelratiaError.IMPLEMENTATION_ERROR;
            // The class name is written in full for the same reason as in CalculateRotor: the
            // SerialNumber parameter hides the class here.
            Velratia.SerialNumber.Check(SerialNumber, ref verifyResult);
            returnValue = verifyResult;

            if (returnValue == 0)  // if returnValue = 0  ==> No errors in serial check:
            {
                // The validation chain and its order are identical to CalculateRotor, so the same
                // input gives the same early error code from both methods.
                if ((returnValue = DiameterControl(Diameter)) != 0) return returnValue;
                if ((returnValue = DesignControl(Design)) != 0) return returnValue;
                if ((returnValue = FoilSpacingControl(FoilSpacing)) != 0) return returnValue;
                if ((returnValue = RotorSpeedControl(RotorSpeed)) != 0) return returnValue;
                if ((returnValue = BarometricPressureControl(BarometricPressure)) != 0) return returnValue;
                if ((returnValue = MassFlowControl(SupplyAirOutletMassFlow)) != 0) return returnValue;
                if ((returnValue = MassFlowControl(ExhaustAirInletMassFlow)) != 0) return returnValue;
                if ((returnValue = TemperatureControl(SupplyAirInletTemperature, ErrorType.INVALID_SUPPLYAIRINLETTEMPERATURE)) != 0) return returnValue;
                if ((returnValue = TemperatureControl(ExhaustAirInletTemperature, ErrorType.INVALID_EXHAUSTAIRINLETTEMPERATURE)) != 0) return returnValue;
                if ((returnValue = MoistureContentControl(ExhaustAirInletMoistureContent, ErrorType.INVALID_EXHAUSTAIRINLETMOISTURECONTENT)) != 0) return returnValue;
                if ((returnValue = MoistureContentControl(SupplyAirInletMoistureContent, ErrorType.INVALID_SUPPLYAIRINLETMOISTURECONTENT)) != 0) return returnValue;
                if ((returnValue = PressureDifferenceControl(PressureDifference)) != 0) return returnValue;
                if ((returnValue = SaturationLineCheck(BarometricPressure, SupplyAirInletTemperature, SupplyAirInletMoistureContent)) != 0) return returnValue;
                if ((returnValue = SaturationLineCheck(BarometricPressure, ExhaustAirInletTemperature, ExhaustAirInletMoistureContent)) != 0) return returnValue;
                if ((returnValue = CompositeControl(Design, Diameter, FoilSpacing)) != 0) return returnValue;

                // Both calculators use the same design resolution, and a nonzero ReturnValue again
                // leads to zeroed outputs with status 0.
                DataTypes.DataResources.ResolveDesign resolveDesign = DataTypes.DataResources.ResolveDesignResult(Design);

                // When the design does not resolve, the OACF and EATR outputs,
                // TemperatureEfficiencyEn308 and the effectiveness values keep the caller's
                // values. Only the listed outputs are cleared.
                if (resolveDesign.ReturnValue != 0)
                {
                    // Reset values:
                    PowerTotal = 0;
                    PowerSensibel = 0;
                    TemperatureEfficiency = 0;
                    HumidityEfficiency = 0;
                    SupplyAirOutletTemperature = 0;
                    SupplyAirOutletMoistureContent = 0;
                    ExhaustAirOutletTemperature = 0;
                    ExhaustAirOutletMoistureContent = 0;
                    SupplyAirOutletVelocity = 0;
                    ExhaustAirInletVelocity = 0;
                    SupplyAirSidePressureDrop = 0;
                    ExhaustAirSidePressureDrop = 0;
                    HumidifyingDehumidifying = 0;
                    ExcessWater = 0;
                    Frostrisk = false;
                    CarryOverAirFlow = 0;
                }
                else
                {
                    double EtaMin = 0;
                    double ExcessWaterMax = 0;
                    // This area is passed as both the inner and outer arguments, as in
                    // CalculateRotor.
                    double RotorInnerRadius = DataTypes.DataResources.GetRotorArea(Diameter);
                    double RotorOuterRadius = RotorInnerRadius;
                    // GetRotorArea is called again with the same diameter, so RotorArea equals the
                    // value used for both areas. It is read only by FlowTransfer below.
                    double RotorArea = DataTypes.DataResources.GetRotorArea(Diameter);

                    // The season flags are computed as in CalculateRotor. Equal inlet temperatures
                    // make both flags false.
                    bool TemperatureWinter = (SupplyAirInletTemperature > ExhaustAirInletTemperature); // TRUE = temperature winter
                    bool HumiditySummer = (SupplyAirInletTemperature < ExhaustAirInletTemperature);   // TRUE = humidity summer

                    // This face velocity feeds the tables, the market adaptations and also the
                    // AHRI purge EATR further down.
                    double StdDensityFrontAreaVelocity = DataTypes.DataResources.GetStdDensityFrontAreaVelocity(SupplyAirOutletMassFlow, ExhaustAirInletMassFlow, RotorInnerRadius, RotorOuterRadius, 0);

                    // Table choice and argument order match CalculateRotor: the Summer table when
                    // TemperatureWinter is true, with foil spacing before material.
                    double EtaTemperature_Std = TemperatureWinter?DataTypes.DataResources.EtaTemperature_Summer(resolveDesign.Finishing, FoilSpacing, resolveDesign.Material, StdDensityFrontAreaVelocity):DataTypes.DataResources.EtaTemperature_Winter(resolveDesign.Finishing, FoilSpacing, resolveDesign.Material, StdDensityFrontAreaVelocity);
                    EtaTemperature_Std += DataTypes.DataResources.TemperatureMarketAdaptationEurovent(TemperatureWinter, FoilSpacing, StdDensityFrontAreaVelocity);

                    // Humidity tables take material before foil spacing. The table switch follows
                    // TemperatureWinter, and the adaptation below follows HumiditySummer.
                    double EtaHumidity_Std = TemperatureWinter ? DataTypes.DataResources.EtaHumidity_Summer(resolveDesign.Finishing, resolveDesign.Material, FoilSpacing, StdDensityFrontAreaVelocity) : DataTypes.DataResources.EtaHumidity_Winter(resolveDesign.Finishing, resolveDesign.Material, FoilSpacing, StdDensityFrontAreaVelocity);
                    EtaHumidity_Std += DataTypes.DataResources.HumidityMarketAdaptation(HumiditySummer, resolveDesign.Finishing, StdDensityFrontAreaVelocity);

                    RoHexCalculation roHex = new RoHexCalculation();
                    // These receive the AHRI pressure drops, which this method copies into its
                    // outputs right after the thermal call.
                    double SupplyAirSidePressureDrop_AHRI = 0, ExhaustAirSidePressureDrop_AHRI = 0;

                    // The argument list is identical to CalculateRotor's ThermalCalculation call,
                    // including the fixed 0 and false. The outputs differ only in what is done
                    // afterwards.
                    roHex.ThermalCalculation(Diameter, resolveDesign.Finishing, resolveDesign.Material, FoilSpacing, RotorSpeed, RotorInnerRadius, RotorOuterRadius, 0, BarometricPressure, SupplyAirOutletMassFlow, SupplyAirInletTemperature, SupplyAirInletMoistureContent, ExhaustAirInletMassFlow, ExhaustAirInletTemperature, ExhaustAirInletMoistureContent, EtaTemperature_Std, EtaHumidity_Std, false, ref PowerTotal, ref PowerSensibel, ref TemperatureEfficiency, ref HumidityEfficiency, ref SupplyAirOutletTemperature, ref SupplyAirOutletMoistureContent, ref ExhaustAirOutletTemperature, ref ExhaustAirOutletMoistureContent, ref SupplyAirOutletVelocity, ref ExhaustAirInletVelocity, ref SupplyAirSidePressureDrop, ref ExhaustAirSidePressureDrop, ref SupplyAirSidePressureDrop_AHRI, ref ExhaustAirSidePressureDrop_AHRI, ref HumidifyingDehumidifying, ref ExcessWater, ref TemperatureEffectiveness, ref LatentEffectiveness, ref TotalEnthalphyEffectiveness, ref TotalEnthalphyEfficiency, ref EtaMin, ref ExcessWaterMax);
                    // The AHRI drops replace the regular ones before anything reads them. The
                    // volume flow and OACF steps below, and the caller, therefore all see AHRI
                    // values.
                    SupplyAirSidePressureDrop = SupplyAirSidePressureDrop_AHRI;
                    ExhaustAirSidePressureDrop = ExhaustAirSidePressureDrop_AHRI;

                    // The EN 308 temperature base is built as in CalculateRotor: the Winter table
                    // with the adaptation flag false.
                    double EtaTemperature_EN308_Std = DataTypes.DataResources.EtaTemperature_Winter(resolveDesign.Finishing, FoilSpacing, resolveDesign.Material, StdDensityFrontAreaVelocity);
                    EtaTemperature_EN308_Std += DataTypes.DataResources.TemperatureMarketAdaptationEurovent(false, FoilSpacing, StdDensityFrontAreaVelocity);

                    double EtaHumidity_EN308_Std = DataTypes.DataResources.EtaHumidity_Winter(resolveDesign.Finishing, resolveDesign.Material, FoilSpacing, StdDensityFrontAreaVelocity);
                    // Unlike CalculateRotor, the EN 308 humidity adaptation here takes
                    // HumiditySummer. Equal or colder-exhaust inlets therefore pass false.
                    EtaHumidity_EN308_Std += DataTypes.DataResources.HumidityMarketAdaptation(HumiditySummer, resolveDesign.Finishing, StdDensityFrontAreaVelocity);

                    // Only TemperatureEfficiencyEn308 is written here, and the supply mass flow
                    // fills both flow arguments.
                    roHex.ThermalCalculationEN308(Diameter, resolveDesign.Finishing, resolveDesign.Material, FoilSpacing, RotorSpeed, RotorInnerRadius, RotorOuterRadius, BarometricPressure, SupplyAirOutletMassFlow, SupplyAirOutletMassFlow, EtaTemperature_EN308_Std, EtaHumidity_EN308_Std, ref TemperatureEfficiencyEn308);

                    // Both OACF outputs use the caller's PressureDifference rather than the fixed
                    // pressures CalculateRotor uses, and they call the DataResources lookup
                    // directly. Because the drops were replaced at 673, these use the AHRI
                    // pressure drops.
                    OacfWithPurge = DataTypes.DataResources.GetOACF(Diameter, true, SupplyAirOutletMassFlow, SupplyAirSidePressureDrop, ExhaustAirSidePressureDrop, PressureDifference);
                    OacfWithoutPurge = DataTypes.DataResources.GetOACF(Diameter, false, SupplyAirOutletMassFlow, SupplyAirSidePressureDrop, ExhaustAirSidePressureDrop, PressureDifference);
                    
                    // The purge EATR uses the AHRI formula with the caller's PressureDifference
                    // and the same standard-density face velocity as the efficiency tables.
                    EatrWithPurge = DataTypes.DataResources.GetEATR_with_purge_AHRI(FoilSpacing, RotorSpeed, PressureDifference, StdDensityFrontAreaVelocity);

                    // The volume flow comes from the computed supply outlet temperature and
                    // moisture, at barometric pressure minus the AHRI supply drop. For example,
                    // 101325 - 95 gives 101230 Pa.
                    double volumeFlowSupply = DataTypes.DataResources.GetVolumeFlow(SupplyAirOutletMassFlow, SupplyAirOutletTemperature, SupplyAirOutletMoistureContent, (BarometricPressure - SupplyAirSidePressureDrop));
                    // Here the rotor width is the fixed 0.2 m for every foil spacing, and the
                    // pressure difference is the PressureDifference input.
                    EatrWithoutPurge = DataTypes.DataResources.GetEATR_without_purge(FoilSpacing, RotorSpeed, PressureDifference, Diameter, 0.2, volumeFlowSupply);
                    
                    // The same 3600 scaling as CalculateRotor is applied to ExcessWater and
                    // HumidifyingDehumidifying.
                    ExcessWater *= 3600;
                    HumidifyingDehumidifying *= 3600;
                    // Frost risk uses the same rule as CalculateRotor: true whenever the supply
                    // inlet temperature is below the EtaMin returned by ThermalCalculation.
                    Frostrisk = SupplyAirInletTemperature < EtaMin;

                    // The carry over for the default values:
                    double dpFlowTransfer = PressureDifference;
                    // FlowTransfer receives the area, foil spacing and speed plus two pressure
                    // differences: the caller's value and a fixed 0. CalculateRotor instead calls
                    // GetQmFlowTransfer with the purge flag set and the pressure drops.
                    double dpFlowTransfer_zero = 0;
                    CarryOverAirFlow = DataTypes.DataResources.FlowTransfer(Diameter, RotorArea, FoilSpacing, RotorSpeed, dpFlowTransfer, dpFlowTransfer_zero);

                    // The velocity window and reset list are the same as in CalculateRotor.
                    // OacfWithPurge, OacfWithoutPurge, EatrWithPurge, EatrWithoutPurge,
                    // TemperatureEfficiencyEn308 and the effectiveness values keep their computed
                    // values.
                    if (SupplyAirOutletVelocity < 0.5 || SupplyAirOutletVelocity > 8.0 || ExhaustAirInletVelocity < 0.5 || ExhaustAirInletVelocity > 8.0)   // VELOCITY CONDITIONS:
                    {
                        PowerTotal = 0;
                        PowerSensibel = 0;
                        TemperatureEfficiency = 0;
                        HumidityEfficiency = 0;
                        SupplyAirOutletTemperature = 0;
                        SupplyAirOutletMoistureContent = 0;
                        ExhaustAirOutletTemperature = 0;
                        ExhaustAirOutletMoistureContent = 0;
                        SupplyAirOutletVelocity = 0;
                        ExhaustAirInletVelocity = 0;
                        SupplyAirSidePressureDrop = 0;
                        ExhaustAirSidePressureDrop = 0;
                        HumidifyingDehumidifying = 0;
                        ExcessWater = 0;
                        Frostrisk = false;
                        CarryOverAirFlow = 0;
                        // This is the only calculation error code that reaches the caller once all
                        // input checks have passed.
                        return (int)VelratiaError.OUTLETVELOCITYPROBLEM;
                    }
                    // When the inlets are within 0.1 of each other, thermal outputs are zeroed,
                    // but velocities, AHRI pressure drops and leakage values remain, and the
                    // status stays 0.
                    if (Math.Abs(SupplyAirInletTemperature - ExhaustAirInletTemperature) < 0.1)   // FROST CONDITIONS:
                    {
                        PowerTotal = 0;
                        PowerSensibel = 0;
                        TemperatureEfficiency = 0;
                        HumidityEfficiency = 0;
                        SupplyAirOutletTemperature = 0;
                        SupplyAirOutletMoistureContent = 0;
                        ExhaustAirOutletTemperature = 0;
                        ExhaustAirOutletMoistureContent = 0;
                        HumidifyingDehumidifying = 0;
                        ExcessWater = 0;
                        Frostrisk = false;
                        CarryOverAirFlow = 0;
                    }
                }
            }
            // The status is 0 in every completed path except the velocity failure.
            return returnValue;
        }

        /// <summary>
        /// Calculates the OACF-value for AHRI with- and without purge sector.
        /// </summary>
        /// <param name="purgingSector">Get OACF-value with or without purge sector or smaller than purge sector.</param>
        /// <param name="diameter">Diameter (m)</param>
        /// <param name="qm2">Mass flow kg/s</param>
        /// <param name="dpSup">Supply air side pressure drop (Pa)</param>
        /// <param name="dpExt">Exhaust air side pressure drop (Pa)</param>
        /// <param name="dP22_11">Pressure difference (Pa)</param>
        /// <returns>The OACF-value at specified parameters. (Carry-over leakage)</returns>
        public static double GetOACF_AHRI(bool purgingSector, double diameter, double qm2, double dpSup, double dpExt, double dP22_11)
        {
            // This delegates straight to the AHRI OACF lookup. It takes no serial number and
            // performs no check, unlike the public GetOACF.
            return DataTypes.DataResources.GetOACF_AHRI(diameter: diameter, purgingSector: purgingSector, supplyAirOutletMassFlow: qm2, supplyAirPressureDrop: dpSup, exhaustAirPressureDrop: dpExt, dP22_11);
        }

        /// <summary>
        /// Calculates the EATR-value with- and without purge sector.
        /// </summary>
        /// <param name="purgingSector">Get EATR-value with or without purge sector.</param>
        /// <param name="foilSpacing">Foil spacing (mm)</param>
        /// <param name="rotorDiameter">Rotor diameter (m)</param>
        /// <param name="rpm">RPM</param>
        /// <param name="dP22_11">Pressure difference (Pa)</param>
        /// <param name="qm2">Mass flow kg/s</param>
        /// <returns>The EATR-value.</returns>
        /// <remarks>EATR values are calculated in accordance with AHRI and to be used in relation to energy recovery.
        /// </remarks>
        public static double GetEATR_AHRI(bool purgingSector, int foilSpacing, double rotorDiameter, double rpm, double dP22_11, double t2, double x2, double pabs, double qm2, double qm3)
        {
            // This has the same structure as the internal GetEATR, except that the purge branch
            // uses the AHRI formula. The non-purge branch keeps the 0.27 and 0.2 width split,
            // whereas CalculateAHRI passes a fixed 0.2.
            double rotorArea = DataTypes.DataResources.GetRotorArea(rotorDiameter: rotorDiameter);
            double velocity;
            // Only the purge path reads qm3. Only the non-purge path reads t2, x2 and pabs.
            if (purgingSector)
            {
                velocity = DataTypes.DataResources.GetStdDensityFrontAreaVelocity(qm2: qm2, qm3: qm3, areaSup: rotorArea, areaExt: rotorArea, screening: 0);
                return DataTypes.DataResources.GetEATR_with_purge_AHRI(foilSpacing: foilSpacing, rpm: rpm, dP22_11: dP22_11, faceV: velocity);
            }
            double volumeFlow = DataTypes.DataResources.GetVolumeFlow(qm: qm2, t: t2, x: x2, pabs: pabs);
            return DataTypes.DataResources.GetEATR_without_purge(foilSpacing: foilSpacing, rpm: rpm, dP22_11: dP22_11, rotorDiameter: rotorDiameter, rotorWidth: ((FoilSpacingType)foilSpacing).In(FoilSpacingType.EfficiencyVariant_6, FoilSpacingType.EfficiencyVariant_8, FoilSpacingType.EfficiencyVariant_10) ? 0.27 : 0.2, q02: volumeFlow);
        }

        /// <summary>
        /// Returns error code according to rotor diameter range (0.25 - 5 m)
        /// </summary>
        /// <param name="diameter">Rotor diameter (0.25 - 5 m)</param>
        /// <returns></returns>
        private static int DiameterControl(double diameter)
        {
            // Both bounds are inclusive: 0.25 and 5 pass, 0.24 and 5.01 fail. CompositeControl
            // later narrows the range further for one design.
            if (diameter < 0.25 || diameter > 5) return (int)ErrorType.INVALID_DIAMETER;
            return (int)ErrorType.NO_ERROR;
        }

        /// <summary>
        /// Checks for allowable design
        /// </summary>
        /// <param name="design"></param>
        /// <returns></returns>
        private static int DesignControl(int design)
        {
            // Casting any int to the enum succeeds. Undefined numbers therefore reach the
            // comparison and are rejected, along with defined designs that are not among the eight
            // listed.
            DesignType typeDesign = (DesignType)design;
            if (typeDesign != DesignType._NON_HYGROSCOPIC && typeDesign != DesignType._NON_HYGROSCOPIC_EDGE_REINFORCED && typeDesign != DesignType._NON_HYGROSCOPIC_EPOXY && typeDesign != DesignType._HYGROSCOPIC_COMPOSITE
                && typeDesign != DesignType._SORPTION && typeDesign != DesignType._SORPTION_EDGE_REINFORCED && typeDesign != DesignType._REGASORP && typeDesign != DesignType._REGASORP_EDGE_REINFORCED)
                return (int)ErrorType.INVALID_ROTORDESIGNTYPE;

            return (int)ErrorType.NO_ERROR;
        }

        /// <summary>
        /// Returns error (INVALID_FOILSPACING) if foil spacing is not within allowed values
        /// </summary>
        /// <param name="foilspacing">3,4,5,6,7,8,9,10 (mm)</param>
        /// <returns></returns>
        private static int FoilSpacingControl(int foilspacing)
        {
            // Any int that is not one of the eight listed variants, including undefined enum
            // values, falls through to the default case. The order of the case labels has no
            // effect on the result.
            FoilSpacingType type = (FoilSpacingType)foilspacing;
            switch (type)
            {
                case FoilSpacingType.EfficiencyVariant_1:
                case FoilSpacingType.EfficiencyVariant_3:
                case FoilSpacingType.EfficiencyVariant_5:
                case FoilSpacingType.EfficiencyVariant_7:
                case FoilSpacingType.EfficiencyVariant_9:
                case FoilSpacingType.EfficiencyVariant_6:
                case FoilSpacingType.EfficiencyVariant_8:
                case FoilSpacingType.EfficiencyVariant_10:
                    break;
                default:
                    return (int)ErrorType.INVALID_FOILSPACING;
            }
            return (int)ErrorType.NO_ERROR;
        }
        /// <summary>
        /// Returns error (INVALID_ROTORSPEED) if the rotor speed is not within the allowable range.
        /// </summary>
        /// <param name="rotorSpeed">Rotor speed (0 - 25 1/min)</param>
        /// <returns></returns>
        private static int RotorSpeedControl(double rotorSpeed)
        {
            // Both 0 and 25 are accepted, while -0.1 and 25.1 return INVALID_ROTORSPEED.
            if (rotorSpeed < 0 || rotorSpeed > 25)
                return (int)ErrorType.INVALID_ROTORSPEED;
            return (int)ErrorType.NO_ERROR;
        }
        /// <summary>
        /// Returns error (BAROMETRIC_PRESSURE) if the barometric pressure is not within the allowable range.
        /// </summary>
        /// <param name="barometricPressure">(Pa)</param>
        /// <returns></returns>
        private static int BarometricPressureControl(double barometricPressure)
        {
            // The range 27000 to 101325 Pa is inclusive. For example, 101400 is rejected, so
            // pressures above the upper bound are not accepted.
            if (barometricPressure < 27000 || barometricPressure > 101325)
                return (int)ErrorType.INVALID_BAROMETRIC_PRESSURE;
            return (int)ErrorType.NO_ERROR;
        }
        /// <summary>
        /// Returns error (INVALID_MASSFLOW) if the mass flow is not within a defined range.
        /// </summary>
        /// <param name="massFlow"></param>
        /// <returns></returns>
        private static int MassFlowControl(double massFlow)
        {
            // Zero mass flow passes, as does exactly 120.0. Negative flows and anything above 120
            // fail.
            if (massFlow > 120.0 || massFlow < 0)
                return (int)ErrorType.INVALID_MASSFLOW;
            return (int)ErrorType.NO_ERROR;
        }

        /// <summary>
        /// Returns an error if the temperature is not within the allowable range.
        /// </summary>
        /// <param name="temperature">(°C)</param>
        /// <param name="error">Errortype</param>
        /// <returns></returns>
        private static int TemperatureControl(double temperature, ErrorType error)
        {
            // The caller supplies the error code, so one range test (-50 to 75 inclusive) serves
            // both air streams and reports which side failed.
            if (temperature < -50 || temperature > 75) return (int)error;
            return (int)ErrorType.NO_ERROR;
        }

        /// <summary>
        /// Returns an error if the moisture content is not within the allowable range.
        /// </summary>
        /// <param name="moistureContent">(kg/kg)</param>
        /// <param name="error">Errortype</param>
        /// <returns></returns>
        private static int MoistureContentControl(double moistureContent, ErrorType error)
        {
            // Zero moisture is rejected because the lower test is <=, while 0.05 itself is
            // accepted and 0.051 is not.
            if (moistureContent <= 0 || moistureContent > 0.05) return (int)error;
            return (int)ErrorType.NO_ERROR;
        }
        /// <summary>
        /// Returns an error if defined values is not within allowed range.
        /// </summary>
        /// <param name="pressureDifference"></param>
        /// <returns></returns>
        private static int PressureDifferenceControl(double pressureDifference)
        {
            // The range -2000 to 2000 Pa is inclusive, and either sign is allowed.
            if (pressureDifference < -2000 || pressureDifference > 2000)
                return (int)ErrorType.INVALID_PRESSUREDIFFERENCE;

            return (int)ErrorType.NO_ERROR;
        }
        /// <summary>
        /// Verifies that the defined values for temperature and moisture content are not located below the saturation line.
        /// </summary>
        /// <param name="barometricPressure"></param>
        /// <param name="temperature"></param>
        /// <param name="moistureContent"></param>
        /// <returns></returns>
        private static int SaturationLineCheck(double barometricPressure, double temperature, double moistureContent)
        {
            // The check is done 0.1 above the given temperature: 20.0 is tested at 20.1. Both
            // psychrometric calls use this shifted temperature together with the unshifted
            // moisture.
            double temperatureCheck = temperature + 0.1;
            // The value from htx2 at the raised temperature and the given moisture is passed on to
            // chth as h.
            double enthalpyCheck = Psycro.htx2(t: temperatureCheck, x: moistureContent);
            double pressureCheck = barometricPressure;

            // Any nonzero status from chth becomes INVALID_SATURATION_LINE, so chth's own code is
            // not passed on.
            if (Psycro.chth(t: temperatureCheck, h: enthalpyCheck, Pt: pressureCheck) != (int)ErrorType.NO_ERROR)
                return (int)ErrorType.INVALID_SATURATION_LINE;

            return (int)ErrorType.NO_ERROR;
        }

        /// <summary>
        /// Returns error in combination with certain diameters and foil spacings. This is to prevent unreal funcion and visual results.
        /// </summary>
        /// <param name="design"></param>
        /// <param name="diameter"></param>
        /// <param name="foilSpacing"></param>
        /// <returns></returns>
        private static int CompositeControl(int design, double diameter, int foilSpacing)
        {
            // Only the hygroscopic composite design is restricted. For it, the diameter must lie
            // from 0.6 to 4.2 inclusive and the foil spacing must be EfficiencyVariant_5. For
            // example, diameter 0.5 or any other variant returns INVALID_COMBINATION.
            DesignType t1 = (DesignType)design;
            FoilSpacingType sT2 = (FoilSpacingType)foilSpacing;
            if (t1 == DesignType._HYGROSCOPIC_COMPOSITE)
            {
                if (diameter < 0.6 || diameter > 4.2 || sT2 != FoilSpacingType.EfficiencyVariant_5)
                    return (int)ErrorType.INVALID_COMBINATION; //H-comp
            }

            // Every other design passes this check regardless of diameter or foil spacing, because
            // their limits are enforced by DiameterControl and FoilSpacingControl alone.
            return (int)ErrorType.NO_ERROR;
        }
    }
}
