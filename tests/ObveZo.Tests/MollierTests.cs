using System;
using Synefen.Fenlazo.Mollier;
using Xunit;

namespace ObveZo.Tests
{
    // Expected values: standard psychrometric formulas (ideal gas, Magnus saturation pressure).
    public class MollierTests
    {
        [Fact]
        public void StateFromTemperatureAndHumidityRatio()
        {
            var air = MoistAirServices.Builder().t(20).x(0.0073).Pabs(101325).Build();

            Assert.Equal(1.190, air.DensityD, 2);      // p / (Ra T (1 + 1.608 x))
            Assert.Equal(1.199, air.Density, 2);       // DensityD (1 + x)
            Assert.Equal(38.6, air.h, 1);              // 1.006 t + x (2501 + 1.86 t), kJ/kg
            Assert.Equal(0.50, air.Phi, 2);            // pv / psat(20) = 1175 / 2339
            Assert.Equal(9.3, air.tD, 1);              // dew point at pv = 1175 Pa
            Assert.Equal(13.8, air.twb, 1);            // wet bulb
            Assert.Equal(0, air.Altitude(), 0);
            Assert.InRange(air.Altitude(89875), 995, 1005);
        }

        [Fact]
        public void StateFromRelativeHumidityAndAltitude()
        {
            var air = MoistAirServices.Builder().t(20).Phi(0.5).Pabs(101325).Build();
            Assert.Equal(0.00726, air.x, 5);           // 0.622 * 1169.5 / (101325 - 1169.5)

            var high = MoistAirServices.Builder().t(20).Phi(0.5).Altitude(1000).Build();
            Assert.InRange(high.Pabs, 89800, 89950);
            Assert.True(high.x > air.x);
            // The table's top row, 10000 m, is inside the table.
            Assert.InRange(MoistAirServices.Builder().t(20).Phi(0.5).Altitude(10000).Build().Pabs, 26000, 27000);

            // x above saturation is clamped to xs
            var over = MoistAirServices.Builder().t(20).x(0.05).Pabs(101325).Build();
            Assert.Equal(over.xs, over.x);
            Assert.Equal(1.0, over.Phi, 3);
        }

        [Fact]
        public void PsycroSaturationAndEnthalpy()
        {
            Assert.Equal(2339, Psycro.psw(20), 0);
            Assert.Equal(0.01470, Psycro.xst(20, 101325), 5);
            Assert.Equal(38.63, Psycro.htx2(20, 0.0073), 2);
            Assert.Equal(20, Psycro.thx(Psycro.htx2(20, 0.0073), 0.0073), 3);
        }

        [Fact]
        public void EvaporationHandsBackTheOutletState()
        {
            double t2 = 0, x2 = 0, h2 = 0, fi2 = 0;
            // Fully evaporated, the air ends saturated at its wet-bulb temperature.
            Assert.Equal(0, Psycro.Evaporate(1, 101325, 20, 0.0073, 0, 0, 0, ref t2, ref x2, ref h2, ref fi2));
            Assert.Equal(Psycro.wbt(20, 0.0073, 101325), t2, 1);
            Assert.Equal(Psycro.xst(t2, 101325), x2, 4);
            Assert.Equal(Psycro.htx2(t2, x2), h2, 1);
            Assert.Equal(1.0, fi2, 2);
        }

        [Fact]
        public void BuilderFromNullStateIsRefused()
        {
            Assert.Throws<ArgumentNullException>(() => MoistAirServices.Builder(null));
        }
    }
}
