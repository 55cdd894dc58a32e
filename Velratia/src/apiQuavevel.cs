/*
 * Exposes static wrappers that turn a caller's air-flow state into efficiency, pressure-drop and
 * related rotor figures by forwarding to DataResources and RoHexCalculation. ThermalCalculation
 * picks efficiency curves by comparing the supply and extract temperatures, then hands everything
 * to RoHexCalculation. The other methods forward to one or two DataResources routines. Results
 * come back through ref parameters or the return value, and the int-returning methods always
 * return 0.
 */
using Velratia.DataTypes;

namespace Velratia {
    public static class apiQuavevel {
        public static int ThermalCalculation(double Diam, int iFinishing, int Material, int FoilSpacing, double Speed, double A0, double Screening, double Pabs, double qm2, double t1, double x1, double qm3, double t3, double x3, bool calcOnOffControl, ref double Wtot, ref double Wsen, ref double EtS, ref double ExS, ref double t2, ref double x2, ref double t4, ref double x4, ref double v02, ref double v03, ref double dp12, ref double dp34, ref double qmH, ref double qmC, ref double TemperatureEffectiveness, ref double LatentEffectiveness, ref double TotalEnthalphyEffectiveness, ref double TotalEnthalphyEfficiency, ref double tFrosting, ref double dxmax) {
            RoHexCalculation roHexCalculation = new RoHexCalculation();
            // HumFlagSummer is true exactly when t1 < t3, the reverse comparison; when t1 equals
            // t3 both flags are false.
            bool tempFlagSummer = (t1 > t3);
            bool HumFlagSummer = (t1 < t3);

            // The same A0 is passed for both area arguments, here and in the inner call, so the
            // supply and extract sides share one front area.
            double StdDensityFrontAreaVelocity = DataResources.GetStdDensityFrontAreaVelocity(qm2, qm3, A0, A0, Screening);
            double eta = tempFlagSummer ? DataResources.EtaTemperature_Summer(iFinishing, FoilSpacing, Material, StdDensityFrontAreaVelocity) : DataResources.EtaTemperature_Winter(iFinishing, FoilSpacing, Material, StdDensityFrontAreaVelocity);
            // Each efficiency is its base curve value plus an additive adaptation term, and both
            // depend on the same front-area velocity.
            eta = eta + DataResources.TemperatureMarketAdaptationEurovent(tempFlagSummer, FoilSpacing, StdDensityFrontAreaVelocity);
            double etaX = tempFlagSummer ? DataResources.EtaHumidity_Summer(iFinishing, Material, FoilSpacing, StdDensityFrontAreaVelocity) : DataResources.EtaHumidity_Winter(iFinishing, Material, FoilSpacing, StdDensityFrontAreaVelocity);
            etaX = etaX + DataResources.HumidityMarketAdaptation(HumFlagSummer, iFinishing, StdDensityFrontAreaVelocity);
            double tdp2 = 0.0;
            double tdp4 = 0.0;
            // The adjusted eta and etaX are passed in explicitly. Results reach the caller only
            // through the forwarded ref parameters, because this method returns 0 regardless.
            roHexCalculation.ThermalCalculation(Diam, iFinishing, Material, FoilSpacing, Speed, A0, A0, Screening, Pabs, qm2, t1, x1, qm3, t3, x3, eta, etaX, calcOnOffControl, ref Wtot, ref Wsen, ref EtS, ref ExS, ref t2, ref x2, ref t4, ref x4, ref v02, ref v03, ref dp12, ref dp34, ref tdp2, ref tdp4, ref qmH, ref qmC, ref TemperatureEffectiveness, ref LatentEffectiveness, ref TotalEnthalphyEffectiveness, ref TotalEnthalphyEfficiency, ref tFrosting, ref dxmax);
            return 0;
        }

        public static int PressureDrop(int Finishing, int Material, int FoilSpacing, double Area, double Screening, double pabs, double qm2, double t12, double x12, double qm3, double t34, double x34, ref double dp12, ref double dp34) {
            // Supply and extract drops are computed independently, each from its own mass flow,
            // temperature and humidity, against the same area and screening.
            dp12 = DataResources.SupplyPressureDrop(Finishing, Material, FoilSpacing, Area, Screening, qm2, t12, x12, pabs);
            dp34 = DataResources.ExtractPressureDrop(Finishing, Material, FoilSpacing, Area, Screening, qm3, t34, x34, pabs);
            return 0;
        }

        public static double GetOACF(double diameter, bool purgingSector, double qm2, double dpSup, double dpExt, double dP22_11) {
            return DataResources.GetOACF(diameter, purgingSector, qm2, dpSup, dpExt, dP22_11);
        }

        public static double GetEATRwithPurge(int foilSpacing, double rpm, double dP22_11, double qm2, double qm3, double A0, double screening) {
            // Front-area velocity is computed as in ThermalCalculation, with A0 for both sides,
            // before the Eurovent EATR lookup.
            double StdDensityFrontAreaVelocity = DataResources.GetStdDensityFrontAreaVelocity(qm2, qm3, A0, A0, screening);
            return DataResources.GetEATR_with_purge_Eurovent(foilSpacing, rpm, dP22_11, StdDensityFrontAreaVelocity);
        }

        public static double GetEATR_without_purge_REF(int foilSpacing, double rpm, double dP22_11, double rotorDiameter, double rotorWidth, double q02) {
            return DataResources.GetEATR_new(foilSpacing, rpm, dP22_11, false, rotorDiameter, rotorWidth, null, q02);
        }

        public static double GetQmFlowTransfer(double diameter, bool purgingSector, double supplyAirOutletMassFlow, double supplyAirPressureDrop, double exhaustAirPressureDrop, double pressureDifference) {
            return DataResources.GetQmFlowTransfer(diameter, purgingSector, supplyAirOutletMassFlow, supplyAirPressureDrop, exhaustAirPressureDrop, pressureDifference);
        }
    }
}
