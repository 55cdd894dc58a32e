using SelectVelratia.Domain.Types;
using Synefen.Fenlazo.Mollier;

namespace SelectVelratia.Domain.Model
{
    /// <summary>
    /// A moist-air state in SI: °C, % relative humidity, g/kg absolute humidity, kJ/kg enthalpy,
    /// kg/m³ density, at Pressure in kPa. One humidity form defines the state (AirStateType, set
    /// by whichever form was written last); the others are worked out from it, the temperature
    /// and the pressure with the Mollier library. Writing the enthalpy fixes the absolute
    /// humidity. The flows and velocities are plain values the screens fill in.
    /// </summary>
    public class AirState
    {
        private double _relativeHumidity;
        private double _absoluteHumidity;
        private double _wetBulb;

        public double Pressure { get; set; } = 101.325;

        public double Temperature { get; set; }

        public double Enthalpy
        {
            // The Mollier library's h is in kJ/kg already (its comment says J/kg).
            get => MoistAir().h;
            set => AbsoluteHumidity = MoistAirServices.Builder().Pabs(Pressure * 1000).t(Temperature).h(value).Build().x * 1000.0;
        }

        public double RelativeHumidity
        {
            get => AirStateType == AirStateType.RelativeHumidity ? _relativeHumidity : MoistAir().Phi * 100.0;
            set
            {
                _relativeHumidity = value;
                AirStateType = AirStateType.RelativeHumidity;
            }
        }

        public double AbsoluteHumidity
        {
            get => AirStateType == AirStateType.AbsoluteHumidity ? _absoluteHumidity : MoistAir().x * 1000.0;
            set
            {
                _absoluteHumidity = value;
                AirStateType = AirStateType.AbsoluteHumidity;
            }
        }

        public double WetBulb
        {
            get => AirStateType == AirStateType.WetBulb ? _wetBulb : MoistAir().twb;
            set
            {
                _wetBulb = value;
                AirStateType = AirStateType.WetBulb;
            }
        }

        /// <summary>
        /// Declared after the humidity forms, so a deserialised state ends defined by the form it
        /// was saved with.
        /// </summary>
        public AirStateType AirStateType { get; set; }

        public double Density => MoistAir().Density;

        public double AirFlow { get; set; }

        public double AirFlow_Std { get; set; }

        public double AirFlowNet { get; set; }

        public double AirFlowNet_Std { get; set; }

        public double InletVelocity { get; set; }

        public double InletVelocity_Std { get; set; }

        private MoistAirServices MoistAir()
        {
            var builder = MoistAirServices.Builder().Pabs(Pressure * 1000).t(Temperature);
            switch (AirStateType)
            {
                case AirStateType.AbsoluteHumidity:
                    return builder.x(_absoluteHumidity / 1000.0).Build();
                case AirStateType.WetBulb:
                    return builder.twb(_wetBulb).Build();
                default:
                    return builder.Phi(_relativeHumidity / 100.0).Build();
            }
        }
    }
}
