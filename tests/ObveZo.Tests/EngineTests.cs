using System;
using System.Collections.Generic;
using System.Reflection;
using Velratia;
using Velratia.DataTypes;
using Xunit;

namespace ObveZo.Tests
{
    // The engine's calculations behind the serial check: apiQuavevel and the unchecked AHRI calls.
    public class EngineTests
    {
        const double Pabs = 101325;
        static readonly double Area = DataResources.GetRotorArea(1.2);

        class Thermal
        {
            public double Wtot, Wsen, EtS, ExS, t2, x2, t4, x4, v02, v03, dp12, dp34, qmH, qmC, TE, LE, TEE, TEEf, tFrost, dxmax;
        }

        static Thermal Calculate(int finishing, double speed, double t1, double x1, double t3, double x3, double qm2, double qm3)
        {
            var r = new Thermal();
            apiQuavevel.ThermalCalculation(1.2, finishing, 1, 5, speed, Area, 0, Pabs, qm2, t1, x1, qm3, t3, x3, false,
                ref r.Wtot, ref r.Wsen, ref r.EtS, ref r.ExS, ref r.t2, ref r.x2, ref r.t4, ref r.x4, ref r.v02, ref r.v03, ref r.dp12, ref r.dp34,
                ref r.qmH, ref r.qmC, ref r.TE, ref r.LE, ref r.TEE, ref r.TEEf, ref r.tFrost, ref r.dxmax);
            return r;
        }

        [Fact]
        public void CalculateRotorRefusesEverySerialNumber()
        {
            double d = 0;
            bool frost = false;
            int result = apientry.CalculateRotor("ANY-SERIAL", 1.2, 1, 5, 12, Pabs, -10, 0.0015, 22, 0.0072, 1.2, 1.2, 0,
                ref d, ref d, ref d, ref d, ref d, ref d, ref d, ref d, ref d, ref d, ref d, ref d, ref d, ref d, ref d, ref d, ref d, ref d, ref d,
                ref d, ref d, ref d, ref d, ref d, ref d, ref d, ref frost, ref d);

            Assert.Equal(-15, result);
        }

        [Fact]
        public void WinterCalculationUsesTheTablePolynomialAndBalancesEnergy()
        {
            // Balanced flows at 20 rpm: no speed or flow-ratio correction, so the efficiency is the
            // winter table value plus the Eurovent adaptation.
            double w = DataResources.GetStdDensityFrontAreaVelocity(1.2, 1.2, Area, Area, 0);
            double table = DataResources.EtaTemperature_Winter(1, 5, 1, w) + DataResources.TemperatureMarketAdaptationEurovent(false, 5, w);

            var r = Calculate(1, 20, -10, 0.0015, 22, 0.0072, 1.2, 1.2);

            Assert.Equal(table, r.EtS, 6);
            Assert.InRange(r.t2, -10, 22);
            Assert.InRange(r.t4, -10, 22);
            Assert.Equal(1.2 * (r.t2 + 10), 1.2 * (22 - r.t4), 6);
            Assert.Equal(1.2 * (r.x2 - 0.0015), 1.2 * (0.0072 - r.x4) - r.qmC, 9);
            Assert.True(r.Wtot > r.Wsen && r.Wsen > 0);
            // Non-hygroscopic: moisture moves only through the condensate of the cold exhaust side.
            Assert.True(r.x4 <= Synefen.Fenlazo.Mollier.Psycro.xst(r.t4, Pabs) + 1e-12);
            Assert.True(r.tFrost > -10 && r.tFrost < 0);
        }

        [Fact]
        public void SummerCalculationWithUnbalancedFlowsAndSlowRotor()
        {
            var hygroscopic = Calculate(4, 10, 32, 0.014, 24, 0.0093, 1.2, 0.9);
            var plain = Calculate(1, 10, 32, 0.014, 24, 0.0093, 1.2, 0.9);

            Assert.InRange(hygroscopic.t2, 24, 32);
            Assert.InRange(hygroscopic.x2, 0.0093, 0.014);
            Assert.True(hygroscopic.qmH < 0);                       // dehumidifies the supply air
            Assert.Equal(0, plain.ExS);                             // no sorption, no condensation
            Assert.True(hygroscopic.Wtot > plain.Wtot);
            // The smaller exhaust flow limits the supply side: the effectiveness on the smaller
            // flow is above the supply-side efficiency.
            Assert.True(plain.TE > plain.EtS);
            var balanced = Calculate(1, 10, 32, 0.014, 24, 0.0093, 1.2, 1.2);
            Assert.True(plain.EtS < balanced.EtS);
        }

        [Fact]
        public void PressureDropFollowsTheFoilSpacingCoefficients()
        {
            // Foil spacing 5, aluminium, non-hygroscopic: linear coefficient 49.1 Pa/(m/s), at the
            // reference state and 1 m/s. Supply screening is at least 15 % (+3.75 %), extract 30 % (+15 %).
            double qm = 1.2 * Area;
            double dp12 = 0, dp34 = 0;

            apiQuavevel.PressureDrop(1, 1, 5, Area, 0, Pabs, qm, 20, 0.0073, qm, 20, 0.0073, ref dp12, ref dp34);

            Assert.Equal(49.1 * 1.0375, dp12, 6);
            Assert.Equal(49.1 * 1.15, dp34, 6);
        }

        [Fact]
        public void OacfAndEatrWithAndWithoutPurge()
        {
            // deltaP = 250 + 100 + 100; the correction factor 1 + cfTemp/qm is the purge value, and
            // without purge the cubic in the pressure difference (-0.0306 at 250 Pa) is added.
            Assert.Equal(1.13868, apientry.GetOACF_AHRI(true, 1, 1.2, 100, 100, 250), 5);
            Assert.Equal(1.10812, apientry.GetOACF_AHRI(false, 1, 1.2, 100, 100, 250), 5);

            // Without purge: carried-over volume 3.14·(1.2² - 0.3²)/4·(12/60)·0.2·0.93 over the supply
            // volume flow, times (1 - 0.0008·250), in percent.
            double q02 = DataResources.GetVolumeFlow(1.2, 20, 0.0073, Pabs);
            Assert.Equal(3.14 * 0.3375 * 0.2 * 0.2 * 0.93 / q02 * 0.8 * 100, apientry.GetEATR_AHRI(false, 5, 1.2, 12, 250, 20, 0.0073, Pabs, 1.2, 1.2), 6);
            // With purge the coefficient tables are placeholders at zero, which the 0.15 cutoff reports as 0.
            Assert.Equal(0, apientry.GetEATR_AHRI(true, 5, 1.2, 12, 250, 20, 0.0073, Pabs, 1.2, 1.2));
        }

        [Fact]
        public void PriceExpressionsAreParsed()
        {
            MethodInfo calcPrice = typeof(apientry).Assembly.GetType("Velratia.ProRoHexPrice").GetMethod("CalcPrice", BindingFlags.NonPublic | BindingFlags.Static);
            var symbols = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
            {
                { "PROD_PRICE", "@a*2+BASE-(10-4)/2" },
                { "BASE", "-1.5*2" }
            };

            Assert.Equal(80 * 2 - 3 - 3.0, (double)calcPrice.Invoke(null, new object[] { "PURA-080-2", symbols }), 9);
            symbols["BASE"] = "2+";
            Assert.True(double.IsNaN((double)calcPrice.Invoke(null, new object[] { "PURA-080-2", symbols })));
            // The price table is the maker's encrypted resource and is not here: no price.
            Assert.Equal(-1, (double)calcPrice.Invoke(null, new object[] { "PURA-080-2", new Dictionary<string, string>() }));
        }

        [Fact]
        public void InputRangeChecks()
        {
            int Check(string name, params object[] args) =>
                (int)typeof(apientry).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, args);

            Assert.Equal(0, Check("DiameterControl", 0.25));
            Assert.Equal(-3, Check("DiameterControl", 5.01));
            Assert.Equal(-10, Check("TemperatureControl", -50.1, Velratia.Enums.ErrorType.INVALID_SUPPLYAIRINLETTEMPERATURE));
            Assert.Equal(0, Check("TemperatureControl", 75.0, Velratia.Enums.ErrorType.INVALID_SUPPLYAIRINLETTEMPERATURE));
            Assert.Equal(0, Check("SaturationLineCheck", Pabs, 20.0, 0.0140));
            Assert.Equal(-14, Check("SaturationLineCheck", Pabs, 20.0, 0.0200));
            Assert.Equal(-16, Check("CompositeControl", 14, 1.2, 3));
        }
    }
}
