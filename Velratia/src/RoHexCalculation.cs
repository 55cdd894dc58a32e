using System;
using Synefen.Fenlazo.Mollier;
using Velratia.DataTypes;

namespace Velratia
{
    /// <summary>
    /// The thermal calculation of a rotor. Air 1 is the supply inlet, 2 the supply outlet, 3 the
    /// exhaust inlet and 4 the exhaust outlet. Mass flows in kg/s, temperatures in °C, moisture
    /// contents in kg/kg, pressures in Pa, areas in m². The efficiencies eta and etaX are the table
    /// values for balanced flows at the standard-density face velocity; the speed, season and flow
    /// ratio corrections are applied here.
    /// </summary>
    internal class RoHexCalculation
    {
        /// <summary>
        /// Outputs: powers (kW), supply-side temperature and humidity efficiencies, outlet states,
        /// face velocities (m/s), pressure drops and their AHRI rating variants (Pa), the water
        /// taken up by the supply air and the excess (condensed) water (kg/s), the AHRI
        /// effectiveness figures, the supply inlet temperature below which the exhaust side
        /// frosts (°C) and the largest moisture difference the rotor can transfer (kg/kg).
        /// calcOnOffControl is passed as false by every caller and does not change the result.
        /// </summary>
        public void ThermalCalculation(double Diam, int iFinishing, int Material, int FoilSpacing, double Speed, double A02, double A03, double Screening, double Pabs,
            double qm2, double t1, double x1, double qm3, double t3, double x3, double eta, double etaX, bool calcOnOffControl,
            ref double Wtot, ref double Wsen, ref double EtS, ref double ExS, ref double t2, ref double x2, ref double t4, ref double x4,
            ref double v02, ref double v03, ref double dp12, ref double dp34, ref double dp12_AHRI, ref double dp34_AHRI, ref double qmH, ref double qmC,
            ref double TemperatureEffectiveness, ref double LatentEffectiveness, ref double TotalEnthalphyEffectiveness, ref double TotalEnthalphyEfficiency,
            ref double tFrosting, ref double dxmax)
        {
            var L1 = MoistAirServices.Builder().t(t1).x(x1).Pabs(Pabs).Build();
            var L3 = MoistAirServices.Builder().t(t3).x(x3).Pabs(Pabs).Build();
            // The summer case is a warmer supply inlet; the speed correction tables call the other one winter.
            bool summer = t1 > t3;

            double etaT = eta * DataResources.etSpeedKorr(!summer, Speed);
            if (summer)
                etaT += DataResources.TempSummerKorr(FoilSpacing, DataResources.GetSummerTemperatureRange(L1), DataResources.GetSummerHumidityRange(L1));
            EtS = SupplySideEfficiency(etaT, qm2, qm3);

            double etaH = 0;
            if (etaX > 0)
            {
                double range = DataResources.GetHumidityCorrectionRange(L1, L3);
                double temperatureRange = DataResources.GetHumidityCorrectionTemperatureRange(L1, L3);
                etaH = etaX * DataResources.exSpeedKorr(!summer, Speed) +
                       (summer ? DataResources.HumidityCorrection_Summer(FoilSpacing, range, temperatureRange) : DataResources.HumidityCorrection_Winter(FoilSpacing, range, temperatureRange));
            }
            ExS = SupplySideEfficiency(etaH, qm2, qm3);

            // Sensible and moisture balances between the two streams.
            t2 = t1 + EtS * (t3 - t1);
            x2 = x1 + ExS * (x3 - x1);
            t4 = t3 - qm2 / qm3 * (t2 - t1);
            x4 = x3 - qm2 / qm3 * (x2 - x1);
            double x4Balance = x4;

            // Water that condenses on the foil in one stream is taken up by the other stream up to
            // its saturation; what neither stream can hold is excess water.
            double condensedExhaust = Math.Max(0, x4 - Psycro.xst(t4, Pabs)) * qm3;
            double condensedSupply = Math.Max(0, x2 - Psycro.xst(t2, Pabs)) * qm2;
            x4 -= condensedExhaust / qm3;
            x2 -= condensedSupply / qm2;
            double toSupply = Math.Min(condensedExhaust, Math.Max(0, Psycro.xst(t2, Pabs) - x2) * qm2);
            double toExhaust = Math.Min(condensedSupply, Math.Max(0, Psycro.xst(t4, Pabs) - x4) * qm3);
            x2 += toSupply / qm2;
            x4 += toExhaust / qm3;
            qmC = condensedExhaust - toSupply + condensedSupply - toExhaust;
            ExS = Ratio(x2 - x1, x3 - x1);

            double h1 = L1.h, h3 = L3.h, h2 = Psycro.htx2(t2, x2);
            Wtot = Math.Abs(qm2 * (h2 - h1));
            Wsen = Math.Abs(qm2 * (Psycro.htx2(t2, x1) - h1));
            qmH = qm2 * (x2 - x1);

            double qmMin = Math.Min(qm2, qm3);
            TemperatureEffectiveness = Ratio(qm2 * (t2 - t1), qmMin * (t3 - t1));
            LatentEffectiveness = Ratio(qm2 * (x2 - x1), qmMin * (x3 - x1));
            TotalEnthalphyEffectiveness = Ratio(qm2 * (h2 - h1), qmMin * (h3 - h1));
            TotalEnthalphyEfficiency = Ratio(h2 - h1, h3 - h1);

            // Face velocities and pressure drops at the mean state of each stream.
            double t12 = (t1 + t2) / 2, x12 = (x1 + x2) / 2, t34 = (t3 + t4) / 2, x34 = (x3 + x4) / 2;
            v02 = qm2 / MoistAirServices.Builder().t(t12).x(x12).Pabs(Pabs).Build().Density / A02;
            v03 = qm3 / MoistAirServices.Builder().t(t34).x(x34).Pabs(Pabs).Build().Density / A03;
            dp12 = DataResources.SupplyPressureDrop(iFinishing, Material, FoilSpacing, A02, Screening, qm2, t12, x12, Pabs);
            dp34 = DataResources.ExtractPressureDrop(iFinishing, Material, FoilSpacing, A03, Screening, qm3, t34, x34, Pabs);
            dp12_AHRI = DataResources.SupplyPressureDrop_AHRI(iFinishing, Material, FoilSpacing, A02, Screening, qm2, t12, x12, Pabs);
            dp34_AHRI = DataResources.ExtractPressureDrop_AHRI(iFinishing, Material, FoilSpacing, A03, Screening, qm3, t34, x34, Pabs);

            // The exhaust side frosts once its outlet falls below 0 °C and below the dew point of
            // the moisture it keeps after the sorption transfer; tFrosting is the supply inlet
            // temperature at which that happens.
            double exhaustEfficiency = EtS * qm2 / qm3;
            double frostLimit = Math.Min(0, Psycro.tdp(x4Balance, Pabs));
            tFrosting = exhaustEfficiency > 0 ? t3 - (t3 - frostLimit) / exhaustEfficiency : double.NegativeInfinity;
            dxmax = Math.Abs(x3 - x1);
        }

        /// <summary>
        /// The EN 308 temperature efficiency: the winter efficiency at the given speed and flows.
        /// </summary>
        public void ThermalCalculationEN308(double Diam, int iFinishing, int Material, int FoilSpacing, double Speed, double A02, double A03, double Pabs,
            double qm2, double qm3, double eta, double etaX, ref double TemperatureEfficiencyEn308)
        {
            TemperatureEfficiencyEn308 = SupplySideEfficiency(eta * DataResources.etSpeedKorr(true, Speed), qm2, qm3);
        }

        /// <summary>
        /// Turns a balanced-flow efficiency into the supply-side one for the actual flows, through
        /// the counterflow relation at the same number of transfer units. The result lies in 0..1.
        /// </summary>
        private static double SupplySideEfficiency(double balanced, double qm2, double qm3)
        {
            double eps = Math.Max(0, Math.Min(balanced, 0.999));
            if (eps == 0 || DataResources.IsBalancedFlow(qm2, qm3))
                return eps;

            double ntu = eps / (1 - eps);
            double cr = Math.Min(qm2, qm3) / Math.Max(qm2, qm3);
            double e = Math.Exp(-ntu * (1 - cr));
            double epsMin = (1 - e) / (1 - cr * e);
            return DataResources.HasHigherSupplyFlow(qm2, qm3) ? epsMin * qm3 / qm2 : epsMin;
        }

        private static double Ratio(double numerator, double denominator)
        {
            return Math.Abs(denominator) < 1e-12 ? 0 : numerator / denominator;
        }
    }
}
