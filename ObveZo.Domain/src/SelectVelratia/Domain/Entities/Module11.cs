/*
 * Computes moist-air properties in °F, grains per pound of dry air, feet and psia: pressure from
 * altitude, density, enthalpy, dewpoint, relative humidity, humidity from RH or wet-bulb,
 * saturation values and wet-bulb. SI_ variants convert °C, g/kg, meters and kPa into those units,
 * reuse the same formulas, and convert the result back where the units differ. Altitude variants
 * turn feet into psia with AlttoPSIL and then apply the same relation as their P-prefixed pressure
 * variants. Saturation pressure comes from Xpws, multiplied by the enhancement factor XFs in
 * Xpwsapp; XTdp and XTdpapp invert it by iteration, while PWetbulbL and PWB_RHtoGrainsL search
 * stepwise over temperature. Out-of-range inputs throw ModuleElevenException with text from
 * ExceptionText, whereas Xpws, XTdp and XTdpapp return -9999 instead of throwing.
 */
using System;

namespace SelectVelratia.Domain.Entities;

/// <summary>
/// Has no fields, so each result depends only on the arguments of the call.
/// </summary>
public class Module11
{
    /// <summary>
    /// Converts feet to meters (12/39.37 per foot), evaluates a cubic that gives pressure in kPa
    /// and equals 101.325 at 0 m, and scales that by 29.921/101.325 to get inches of mercury.
    /// Example: 5000 ft = 1524 m gives about 84.34 kPa, or about 24.9 inHg. The altitude is not
    /// range-checked here.
    /// </summary>
    public double AlttoHgL(double feet)
    {
        double num = feet * 12.0 / 39.37;
        return (-8.9107E-12 * num * num * num + 5.3401E-07 * num * num - 0.011938 * num + 101.325) * 29.921 / 101.325;
    }

    /// <summary>
    /// Uses the same cubic as AlttoHgL but scales by 14.696/101.325 to get psia. Every
    /// altitude-based method in the class gets its pressure here. Example: 0 ft gives 14.696; 5000
    /// ft gives about 84.34 kPa, or about 12.23 psia.
    /// </summary>
    public double AlttoPSIL(double feet)
    {
        double num = feet * 12.0 / 39.37;
        return (-8.9107E-12 * num * num * num + 5.3401E-07 * num * num - 0.011938 * num + 101.325) * 14.696 / 101.325;
    }

    /// <summary>
    /// Moist-air density in lb/ft³. g is grains of water per pound of dry air, so g/7000 is the
    /// humidity ratio. psia × 144 gives lbf/ft², 53.352 is the dry-air gas constant in
    /// ft·lbf/(lb·°R), temperature becomes absolute by adding 460, and 1.6078 is 1/0.62198.
    /// Example: 70°F, g = 0, 0 ft gives 14.696×144/(53.352×530) ≈ 0.0748.
    /// </summary>
    public double DensityL(double temprature, double g, double feet)
    {
        // Only negative humidity and altitudes above 65000 ft are rejected; temperature and
        // negative altitudes pass unchecked.
        if (g < 0.0)
        {
            throw new SelectVelratia.Domain.Exceptions.ModuleElevenException(ExceptionText(System.Reflection.MethodBase.GetCurrentMethod().Name, "g", g));
        }

        if (feet > 65000.0)
        {
            throw new SelectVelratia.Domain.Exceptions.ModuleElevenException(ExceptionText(System.Reflection.MethodBase.GetCurrentMethod().Name, "feet", feet));
        }

        return AlttoPSIL(feet) * 144.0 / (53.352 * (temprature + 460.0) * (1.0 + 1.6078 * g / 7000.0)) / (1.0 - g / 7000.0);
    }

    /// <summary>
    /// Uses the same density relation as DensityL, but takes the pressure directly in psia and
    /// accepts it only from 0.7 to 400.
    /// </summary>
    public double PDensityL(double temprature, double g, double psia)
    {
        if (g < 0.0)
        {
            throw new SelectVelratia.Domain.Exceptions.ModuleElevenException(ExceptionText(System.Reflection.MethodBase.GetCurrentMethod().Name, "g", g));
        }

        if (psia < 0.7 || psia > 400.0)
        {
            throw new SelectVelratia.Domain.Exceptions.ModuleElevenException(ExceptionText(System.Reflection.MethodBase.GetCurrentMethod().Name, "psia", psia));
        }

        return 144.0 * psia / (53.352 * (temprature + 460.0) * (1.0 + 1.6078 * g / 7000.0)) / (1.0 - g / 7000.0);
    }

    /// <summary>
    /// Converts °C to °F, meters to feet (39.37/12 per meter) and g/kg to grains (×7, since 7000
    /// grains/lb over 1000 g/kg). It then applies the DensityL formula inline and converts lb/ft³
    /// to kg/m³ with 35.31/2.205. Example: 21.11°C, 0 g, 0 m gives 70°F and about 0.0748 lb/ft³,
    /// which is about 1.198 kg/m³.
    /// </summary>
    public double SI_DensityL(double tempratureInCelcius, double grams, double meters)
    {
        double num = tempratureInCelcius * 9.0 / 5.0 + 32.0;
        double num2 = meters * 39.37 / 12.0;
        double num3 = grams * 7.0;

        // The checks run on the converted values, so the messages report grains and feet rather
        // than the grams and meters passed in.
        if (num3 < 0.0)
        {
            throw new SelectVelratia.Domain.Exceptions.ModuleElevenException(ExceptionText(System.Reflection.MethodBase.GetCurrentMethod().Name, "g", num3));
        }

        if (num2 > 65000.0)
        {
            throw new SelectVelratia.Domain.Exceptions.ModuleElevenException(ExceptionText(System.Reflection.MethodBase.GetCurrentMethod().Name, "feets", num2));
        }

        return AlttoPSIL(num2) * 144.0 / (53.352 * (num + 460.0) * (1.0 + 1.6078 * num3 / 7000.0)) / (1.0 - num3 / 7000.0) * 35.31 / 2.205;
    }

    /// <summary>
    /// Converts kPa to psia by dividing by 6.8948, so the 0.7 to 400 psia limits correspond to
    /// about 4.83 to 2758 kPa.
    /// </summary>
    public double SI_PDensityL(double tempratureInCelcius, double grams, double kPa)
    {
        double num = tempratureInCelcius * 9.0 / 5.0 + 32.0;
        double num2 = kPa / 6.8948;
        double num3 = grams * 7.0;

        if (num3 < 0.0)
        {
            throw new SelectVelratia.Domain.Exceptions.ModuleElevenException(ExceptionText(System.Reflection.MethodBase.GetCurrentMethod().Name, "g", num3));
        }

        if (num2 < 0.7 || num2 > 400.0)
        {
            throw new SelectVelratia.Domain.Exceptions.ModuleElevenException(ExceptionText(System.Reflection.MethodBase.GetCurrentMethod().Name, "psia", num2));
        }

        return 144.0 * num2 / (53.352 * (num + 460.0) * (1.0 + 1.6078 * num3 / 7000.0)) / (1.0 - num3 / 7000.0) * 35.31 / 2.20462;
    }

    /// <summary>
    /// Enthalpy in Btu per pound of dry air: 0.24 per °F for the air, plus the humidity ratio times
    /// (1061 + 0.444 T) for the vapor. There are no range checks. Example: 70°F with 70 grains
    /// gives 16.8 + 0.01×1092.08 ≈ 27.72.
    /// </summary>
    public double EnthalpyL(double temprature, double g)
    {
        return 0.24 * temprature + g / 7000.0 * (1061.0 + 0.444 * temprature);
    }

    /// <summary>
    /// Shifts the IP enthalpy down by 7.712 Btu/lb, then multiplies by 2.326 (kJ/kg per Btu/lb).
    /// Example: 20°C and 10 g/kg become 68°F and 70 grains; 16.32 + 10.912 − 7.712 = 19.52, and
    /// 19.52 × 2.326 ≈ 45.40 kJ/kg.
    /// </summary>
    public double SI_EnthalpyL(double tempratureInCelcius, double grams)
    {
        double num = tempratureInCelcius * 9.0 / 5.0 + 32.0;
        double num2 = grams * 7.0;
        return (0.24 * num + num2 / 7000.0 * (1061.0 + 0.444 * num) - 7.712) * 2.326;
    }

    /// <summary>
    /// X is grains per pound of dry air. The humidity ratio W = X/7000 and the altitude pressure
    /// give the vapor partial pressure p·W/(0.62198 + W), which XTdpapp turns into a dewpoint in
    /// °F. Example: 70 grains at 0 ft gives W = 0.01 and 14.696×0.01/0.63198 ≈ 0.2325 psia.
    /// </summary>
    public double DewpointL(double X, double ft)
    {
        if (X < 0.0 || X > 16300.0)
        {
            throw new SelectVelratia.Domain.Exceptions.ModuleElevenException(ExceptionText(System.Reflection.MethodBase.GetCurrentMethod().Name, "X", X));
        }

        if (ft < -500.0 || ft > 65000.0)
        {
            throw new SelectVelratia.Domain.Exceptions.ModuleElevenException(ExceptionText(System.Reflection.MethodBase.GetCurrentMethod().Name, "ft", ft));
        }

        double num = X / 7000.0;
        double num2 = AlttoPSIL(ft);
        double num3 = num2 * num / (0.62198 + num);
        return XTdpapp(num2, num3);
    }

    /// <summary>
    /// Pressure variant of DewpointL, with the same 0 to 16300 grains limit and psia accepted only
    /// from 0.7 to 400.
    /// </summary>
    public double PDewpointL(double X, double psia)
    {
        if (X < 0.0 || X > 16300.0)
        {
            throw new SelectVelratia.Domain.Exceptions.ModuleElevenException(ExceptionText(System.Reflection.MethodBase.GetCurrentMethod().Name, "X", X));
        }

        if (psia < 0.7 || psia > 400.0)
        {
            throw new SelectVelratia.Domain.Exceptions.ModuleElevenException(ExceptionText(System.Reflection.MethodBase.GetCurrentMethod().Name, "psia", psia));
        }

        double num = X / 7000.0;
        double num2 = psia * num / (0.62198 + num);
        return XTdpapp(psia, num2);
    }

    /// <summary>
    /// Converts g/kg and meters before the checks, so the limits apply to grains and feet; 16300
    /// grains is about 2328.6 g/kg, and −500 to 65000 ft is about −152.4 to 19812 m. The °F
    /// dewpoint is converted back to °C.
    /// </summary>
    public double SI_DewpointL(double grams, double meters)
    {
        double num = grams * 7.0;
        double num2 = meters * 39.37 / 12.0;

        if (num < 0.0 || num > 16300.0)
        {
            throw new SelectVelratia.Domain.Exceptions.ModuleElevenException(ExceptionText(System.Reflection.MethodBase.GetCurrentMethod().Name, "X", num));
        }

        if (num2 < -500.0 || num2 > 65000.0)
        {
            throw new SelectVelratia.Domain.Exceptions.ModuleElevenException(ExceptionText(System.Reflection.MethodBase.GetCurrentMethod().Name, "ft", num2));
        }

        double num3 = num / 7000.0;
        double num4 = AlttoPSIL(num2);
        double num5 = num4 * num3 / (0.62198 + num3);
        return (XTdpapp(num4, num5) - 32.0) * 5.0 / 9.0;
    }

    /// <summary>
    /// Same as SI_DewpointL, but the kPa input is converted to psia and checked against 0.7 to 400.
    /// </summary>
    public double SI_PDewpointL(double grams, double kPa)
    {
        double num = grams * 7.0;
        double num2 = kPa / 6.8948;

        if (num < 0.0 || num > 16300.0)
        {
            throw new SelectVelratia.Domain.Exceptions.ModuleElevenException(ExceptionText(System.Reflection.MethodBase.GetCurrentMethod().Name, "X", num));
        }

        if (num2 < 0.7 || num2 > 400.0)
        {
            throw new SelectVelratia.Domain.Exceptions.ModuleElevenException(ExceptionText(System.Reflection.MethodBase.GetCurrentMethod().Name, "psia", num2));
        }

        double num3 = num / 7000.0;
        double num4 = num2 * num3 / (0.62198 + num3);
        return (XTdpapp(num2, num4) - 32.0) * 5.0 / 9.0;
    }

    /// <summary>
    /// Returns relative humidity in percent (0 to 100), unlike RHtoGRL, which takes RH as a
    /// fraction from 0 to 1. The steps are: saturation pressure with enhancement at temp, then
    /// saturation humidity Ws in grains, then the degree of saturation μ = g/Ws, then RH = μ/(1 −
    /// (1 − μ)·pws/p).
    /// </summary>
    public double RHL(double temp, double g, double ft)
    {
        if (temp < -80.0 || temp > 400.0)
        {
            throw new SelectVelratia.Domain.Exceptions.ModuleElevenException(ExceptionText(System.Reflection.MethodBase.GetCurrentMethod().Name, "temp", temp));
        }

        if (g < 0.0 || g > 16300.0)
        {
            throw new SelectVelratia.Domain.Exceptions.ModuleElevenException(ExceptionText(System.Reflection.MethodBase.GetCurrentMethod().Name, "g", g));
        }

        if (ft < -500.0 || ft > 65000.0)
        {
            throw new SelectVelratia.Domain.Exceptions.ModuleElevenException(ExceptionText(System.Reflection.MethodBase.GetCurrentMethod().Name, "ft", ft));
        }

        double num = AlttoPSIL(ft);
        double num2 = Xpwsapp(num, temp);
        // Saturation humidity in grains. Example at 0 ft and 70°F, taking pws ≈ 0.363 psia:
        // 0.62198×0.363×7000/(14.696 − 0.363) ≈ 110.3 grains.
        double num3 = 0.62198 * num2 * 7000.0 / (num - num2);
        double num4 = num2 / num;
        double num5 = g / num3;
        // Continuing the example with 70 grains: μ ≈ 0.635, pws/p ≈ 0.0247, and the denominator is
        // 1 − 0.365×0.0247 ≈ 0.991, giving about 64.1%.
        double num6 = num5 / (1.0 - (1.0 - num5) * num4) * 100.0;

        // Humidity above saturation yields more than 100% and is rejected rather than capped.
        if (num6 > 100.0)
        {
            throw new SelectVelratia.Domain.Exceptions.ModuleElevenException(ExceptionText(System.Reflection.MethodBase.GetCurrentMethod().Name, "rhl", num6));
        }

        return num6;
    }

    /// <summary>
    /// Performs the same computation as RHL, with the pressure given directly in psia.
    /// PWB_RHtoGrainsL calls this repeatedly during its dry-bulb search.
    /// </summary>
    public double PRHL(double temp, double g, double psia)
    {
        if (temp < -80.0 || temp > 400.0)
        {
            throw new SelectVelratia.Domain.Exceptions.ModuleElevenException(ExceptionText(System.Reflection.MethodBase.GetCurrentMethod().Name, "temp", temp));
        }

        if (g < 0.0 || g > 16300.0)
        {
            throw new SelectVelratia.Domain.Exceptions.ModuleElevenException(ExceptionText(System.Reflection.MethodBase.GetCurrentMethod().Name, "g", g));
        }

        if (psia < 0.7 || psia > 400.0)
        {
            throw new SelectVelratia.Domain.Exceptions.ModuleElevenException(ExceptionText(System.Reflection.MethodBase.GetCurrentMethod().Name, "psia", psia));
        }

        double num = Xpwsapp(psia, temp);
        double num2 = 0.62198 * num * 7000.0 / (psia - num);
        double num3 = num / psia;
        double num4 = g / num2;
        double num5 = num4 / (1.0 - (1.0 - num4) * num3) * 100.0;

        if (num5 > 100.0)
        {
            throw new SelectVelratia.Domain.Exceptions.ModuleElevenException(ExceptionText(System.Reflection.MethodBase.GetCurrentMethod().Name, "prhl", num5));
        }

        return num5;
    }

    /// <summary>
    /// Only converts to °F, grains and feet; all range checks happen in RHL, and the result stays a
    /// percentage.
    /// </summary>
    public double SI_RHL(double tempratureToCelcius, double grams, double meters)
    {
        double temp = tempratureToCelcius * 9.0 / 5.0 + 32.0;
        double g = grams * 7.0;
        double ft = meters * 39.37 / 12.0;
        return RHL(temp, g, ft);
    }

    /// <summary>
    /// Converts to °F, grains and psia and defers all checks to PRHL; the result is a percentage.
    /// </summary>
    public double SI_PRHL(double tempratureToCelcius, double grams, double kPa)
    {
        double temp = tempratureToCelcius * 9.0 / 5.0 + 32.0;
        double g = grams * 7.0;
        double psia = kPa / 6.8948;
        return PRHL(temp, g, psia);
    }

    /// <summary>
    /// Goes from RH to grains. RH is a fraction here and scales the saturation pressure directly:
    /// pw = RH·pws, then grains = 0.62198·pw·7000/(p − pw). Example: 70°F, RH 0.5, 0 ft, pws ≈
    /// 0.363 gives pw ≈ 0.1815 and about 54.4 grains.
    /// </summary>
    public double RHtoGRL(double temp, double RH, double ft)
    {
        if (temp < -80.0 || temp > 400.0)
        {
            throw new SelectVelratia.Domain.Exceptions.ModuleElevenException(ExceptionText(System.Reflection.MethodBase.GetCurrentMethod().Name, "temp", temp));
        }

        if (RH < 0.0 || RH > 1.0)
        {
            throw new SelectVelratia.Domain.Exceptions.ModuleElevenException(ExceptionText(System.Reflection.MethodBase.GetCurrentMethod().Name, "RH", RH));
        }

        if (ft < -500.0 || ft > 65000.0)
        {
            throw new SelectVelratia.Domain.Exceptions.ModuleElevenException(ExceptionText(System.Reflection.MethodBase.GetCurrentMethod().Name, "ft", ft));
        }

        double num = AlttoPSIL(ft);
        double num2 = Xpwsapp(num, temp) * RH;
        return 0.62198 * num2 * 7000.0 / (num - num2);
    }

    /// <summary>
    /// Pressure variant of RHtoGRL, with psia accepted only from 0.7 to 400.
    /// </summary>
    public double PRHtoGRL(double temp, double RH, double psia)
    {
        if (temp < -80.0 || temp > 400.0)
        {
            throw new SelectVelratia.Domain.Exceptions.ModuleElevenException(ExceptionText(System.Reflection.MethodBase.GetCurrentMethod().Name, "temp", temp));
        }

        if (RH < 0.0 || RH > 1.0)
        {
            throw new SelectVelratia.Domain.Exceptions.ModuleElevenException(ExceptionText(System.Reflection.MethodBase.GetCurrentMethod().Name, "RH", RH));
        }

        if (psia < 0.7 || psia > 400.0)
        {
            throw new SelectVelratia.Domain.Exceptions.ModuleElevenException(ExceptionText(System.Reflection.MethodBase.GetCurrentMethod().Name, "psia", psia));
        }

        double num = Xpwsapp(psia, temp) * RH;
        return 0.62198 * num * 7000.0 / (psia - num);
    }

    /// <summary>
    /// Checks the converted °F and feet here, and again inside RHtoGRL. Grains are divided by 7 to
    /// give g/kg.
    /// </summary>
    public double SI_RHtoGramsL(double tempratureInCelcius, double RH, double meters)
    {
        double num = tempratureInCelcius * 9.0 / 5.0 + 32.0;
        double num2 = meters * 39.37 / 12.0;

        if (num < -80.0 || num > 400.0)
        {
            throw new SelectVelratia.Domain.Exceptions.ModuleElevenException(ExceptionText(System.Reflection.MethodBase.GetCurrentMethod().Name, "T", num));
        }

        if (RH < 0.0 || RH > 1.0)
        {
            throw new SelectVelratia.Domain.Exceptions.ModuleElevenException(ExceptionText(System.Reflection.MethodBase.GetCurrentMethod().Name, "RH", RH));
        }

        if (num2 < -500.0 || num2 > 65000.0)
        {
            throw new SelectVelratia.Domain.Exceptions.ModuleElevenException(ExceptionText(System.Reflection.MethodBase.GetCurrentMethod().Name, "F", num2));
        }

        return RHtoGRL(num, RH, num2) / 7.0;
    }

    /// <summary>
    /// Same as SI_RHtoGramsL, using kPa converted to psia; the psia range is checked here and again
    /// in PRHtoGRL.
    /// </summary>
    public double SI_PRHtoGramsL(double tempratureInCelcius, double RH, double kPa)
    {
        double num = tempratureInCelcius * 9.0 / 5.0 + 32.0;
        double num2 = kPa / 6.8948;

        if (num < -80.0 || num > 400.0)
        {
            throw new SelectVelratia.Domain.Exceptions.ModuleElevenException(ExceptionText(System.Reflection.MethodBase.GetCurrentMethod().Name, "T", num));
        }

        if (RH < 0.0 || RH > 1.0)
        {
            throw new SelectVelratia.Domain.Exceptions.ModuleElevenException(ExceptionText(System.Reflection.MethodBase.GetCurrentMethod().Name, "RH", RH));
        }

        if (num2 < 0.7 || num2 > 400.0)
        {
            throw new SelectVelratia.Domain.Exceptions.ModuleElevenException(ExceptionText(System.Reflection.MethodBase.GetCurrentMethod().Name, "p", num2));
        }

        return PRHtoGRL(num, RH, num2) / 7.0;
    }

    /// <summary>
    /// Saturation humidity in grains per pound of dry air, for temperatures up to 200°F only. When
    /// the saturation pressure reaches the total pressure, the denominator p − pws would be zero or
    /// negative, so that case throws with the generic "Return data not valid" text. Because
    /// pressure falls with altitude, this happens at lower temperatures at high altitude than at
    /// sea level.
    /// </summary>
    public double SatGrainsL(double temp, double ft)
    {
        if (temp < -80.0 || temp > 200.0)
        {
            throw new SelectVelratia.Domain.Exceptions.ModuleElevenException(ExceptionText(System.Reflection.MethodBase.GetCurrentMethod().Name, "temp", temp));
        }

        if (ft < -500.0 || ft > 65000.0)
        {
            throw new SelectVelratia.Domain.Exceptions.ModuleElevenException(ExceptionText(System.Reflection.MethodBase.GetCurrentMethod().Name, "ft", ft));
        }

        double num = AlttoPSIL(ft);
        double num2 = Xpwsapp(num, temp);

        if (num2 < num && temp <= 200.0)
        {
            return 0.62198 * num2 * 7000.0 / (num - num2);
        }

        throw new SelectVelratia.Domain.Exceptions.ModuleElevenException(ExceptionText(System.Reflection.MethodBase.GetCurrentMethod().Name));
    }

    /// <summary>
    /// Same as SatGrainsL, but takes the total pressure directly in psia from 0.7 to 400.
    /// </summary>
    public double PSatGrainsL(double temp, double psia)
    {
        if (temp < -80.0 || temp > 200.0)
        {
            throw new SelectVelratia.Domain.Exceptions.ModuleElevenException(ExceptionText(System.Reflection.MethodBase.GetCurrentMethod().Name, "temp", temp));
        }

        if (psia < 0.7 || psia > 400.0)
        {
            throw new SelectVelratia.Domain.Exceptions.ModuleElevenException(ExceptionText(System.Reflection.MethodBase.GetCurrentMethod().Name, "psia", psia));
        }

        double num = Xpwsapp(psia, temp);

        if (num < psia && temp <= 200.0)
        {
            return 0.62198 * num * 7000.0 / (psia - num);
        }

        throw new SelectVelratia.Domain.Exceptions.ModuleElevenException(ExceptionText(System.Reflection.MethodBase.GetCurrentMethod().Name));
    }

    /// <summary>
    /// All checks happen in SatGrainsL on the converted values, so the 200°F limit is about 93.3°C.
    /// Grains are divided by 7 to give g/kg.
    /// </summary>
    public double SI_SatGramsL(double tempratureInCelcius, double meters)
    {
        double temp = tempratureInCelcius * 9.0 / 5.0 + 32.0;
        double ft = meters * 39.37 / 12.0;
        return SatGrainsL(temp, ft) / 7.0;
    }

    /// <summary>
    /// Same as SI_SatGramsL, with kPa converted to psia and checked in PSatGrainsL.
    /// </summary>
    public double SI_PSatGramsL(double tempratureInCelcius, double kPa)
    {
        double temp = tempratureInCelcius * 9.0 / 5.0 + 32.0;
        double psia = kPa / 6.8948;
        return PSatGrainsL(temp, psia) / 7.0;
    }

    /// <summary>
    /// Saturation vapor pressure without the enhancement factor. Xpws gives psia, and dividing by
    /// 0.491154 psi per inHg gives inches of mercury. Because this range check matches the one in
    /// Xpws, its −9999 result never reaches the caller. Example: 70°F, about 0.363 psia, gives
    /// about 0.740 inHg.
    /// </summary>
    public double SatVPL(double temp)
    {
        if (temp < -148.0 || temp > 400.0)
        {
            throw new SelectVelratia.Domain.Exceptions.ModuleElevenException(ExceptionText(System.Reflection.MethodBase.GetCurrentMethod().Name, "temp", temp));
        }

        return Xpws(temp) / 0.491154;
    }

    /// <summary>
    /// Multiplies inches of mercury by 25.4 to give millimetres of mercury, after checking the
    /// converted °F against the same range.
    /// </summary>
    public double SI_SatVPL(double tempratureInCelcius)
    {
        double num = 32.0 + tempratureInCelcius * 9.0 / 5.0;

        if (num < -148.0 || num > 400.0)
        {
            throw new SelectVelratia.Domain.Exceptions.ModuleElevenException(ExceptionText(System.Reflection.MethodBase.GetCurrentMethod().Name, "temp", num));
        }

        return 25.4 * Xpws(num) / 0.491154;
    }

    /// <summary>
    /// Only converts altitude to psia. No argument is range-checked, either here or in PWetbulbL.
    /// </summary>
    public double WetbulbL(double temp, double grains, double ft)
    {
        double psia = AlttoPSIL(ft);
        return PWetbulbL(temp, grains, psia);
    }

    /// <summary>
    /// Finds the wet-bulb t* in °F by searching for the temperature at which the wet-bulb relation
    /// W = ((1093 − 0.556 t*)·Ws(t*) − 0.24(t − t*))/(1093 + 0.444 t − t*) equals the target
    /// grains/7000. W grows with t*, so the method steps down by 10°F, then by 1°F, then refines
    /// with a secant iteration. The result is capped at the dry-bulb.
    /// </summary>
    public double PWetbulbL(double temp, double grains, double psia)
    {
        double num = 0.0;
        double num2 = psia;
        double num3 = grains / 7000.0;
        double num4 = num2 * 1.0;
        // Starts 10°F above the dry-bulb, but no higher than 5°F below XTdp(psia), the temperature
        // whose saturation pressure equals the total pressure. At and beyond that point, the Ws
        // denominator p − pws would be zero or negative. At 14.696 psia the cap is about 207°F.
        double num5 = temp + 10.0;
        double num6 = XTdp(num4) - 5.0;

        if (num5 > num6)
        {
            num5 = num6;
        }

        double num7 = 0.0;
        double num8 = 0.0;
        double num9 = 0.0;

        // Each pass lowers t* before evaluating, so the first trial is the start minus 10. The
        // loop ends at the first t* whose W falls below the target, which brackets the answer
        // within one step.
        do
        {
            num5 -= 10.0;
            num7 = Xpwsapp(num2, num5);
            num8 = 0.62198 * num7 / (num2 - num7);
            num9 = ((1093.0 - 0.556 * num5) * num8 - 0.24 * (temp - num5)) / (1093.0 + 0.444 * temp - num5);
        }
        while (!(num9 < num3));

        // Backs up to the last t* whose W was still at or above the target, then repeats the
        // search at 1°F resolution.
        num5 += 10.0;

        do
        {
            num5 -= 1.0;
            num7 = Xpwsapp(num2, num5);
            num8 = 0.62198 * num7 / (num2 - num7);
            num9 = ((1093.0 - 0.556 * num5) * num8 - 0.24 * (temp - num5)) / (1093.0 + 0.444 * temp - num5);
        }
        while (!(num9 < num3));

        // Recomputes W at the bracketing point, because the secant iteration uses it as its first
        // point.
        num5 += 1.0;
        num7 = Xpwsapp(num2, num5);
        num8 = 0.62198 * num7 / (num2 - num7);
        num9 = ((1093.0 - 0.556 * num5) * num8 - 0.24 * (temp - num5)) / (1093.0 + 0.444 * temp - num5);
        // Secant refinement: the first trial is 0.1°F above the bracket, and each later step is
        // (Δt/ΔW)·(target − W_new). It stops when two successive W values differ by less than 1e-5
        // or the step drops below 1e-5°F. num holds the latest estimate. The loop has no iteration
        // cap.
        double num10 = 0.1;
        do
        {
            num = num5 + num10;
            num7 = Xpwsapp(num2, num);
            num8 = 0.62198 * num7 / (num2 - num7);
            double num11 = ((1093.0 - 0.556 * num) * num8 - 0.24 * (temp - num)) / (1093.0 + 0.444 * temp - num);
            if (Math.Abs(num11 - num9) < 1E-05)
            {
                break;
            }

            num10 = (num - num5) / (num11 - num9) * (num3 - num11);
            if (Math.Abs(num10) < 1E-05 || Math.Abs(num11 - num9) < 1E-05)
            {
                break;
            }

            num5 = num;
            num9 = num11;
        }
        while (true);
        // A wet-bulb above the dry-bulb, such as one produced by supersaturated input, is clamped
        // to the dry-bulb.
        if (num > temp)
        {
            num = temp;
        }

        return num;
    }

    /// <summary>
    /// Converts to °F, grains and feet, then converts the °F wet-bulb back to °C.
    /// </summary>
    public double SI_WetbulbL(double tempratureInCelcius, double grams, double meters)
    {
        double temp = tempratureInCelcius * 9.0 / 5.0 + 32.0;
        double grains = grams * 7.0;
        double ft = meters * 39.37 / 12.0;
        return (WetbulbL(temp, grains, ft) - 32.0) * 5.0 / 9.0;
    }

    /// <summary>
    /// Converts to °F, grains and psia, then converts the °F wet-bulb back to °C.
    /// </summary>
    public double SI_PWETBULBL(double tempratureInCelcius, double grams, double kPa)
    {
        double temp = tempratureInCelcius * 9.0 / 5.0 + 32.0;
        double grains = grams * 7.0;
        double psia = kPa / 6.8948;
        return (PWetbulbL(temp, grains, psia) - 32.0) * 5.0 / 9.0;
    }

    /// <summary>
    /// Humidity in grains from dry-bulb and wet-bulb, solving the PWetbulbL relation directly for W
    /// using the saturation humidity at the wet-bulb. The wet-bulb must not exceed the dry-bulb,
    /// and its −80 to 200°F range is enforced through SatGrainsL. Example: 80°F dry and 70°F wet at
    /// 0 ft, with Ws ≈ 110.3 grains, gives (1054.08×0.01575 − 2.4)/1058.52 ≈ 0.01342, about 93.9
    /// grains.
    /// </summary>
    public double WBtoGrL(double temp_db, double temp_wb, double feet)
    {
        if (feet < -500.0 || feet > 65000.0)
        {
            throw new SelectVelratia.Domain.Exceptions.ModuleElevenException(ExceptionText(System.Reflection.MethodBase.GetCurrentMethod().Name, "feet", feet));
        }

        if (temp_db < -80.0 || temp_db > 400.0)
        {
            throw new SelectVelratia.Domain.Exceptions.ModuleElevenException(ExceptionText(System.Reflection.MethodBase.GetCurrentMethod().Name, "temp_db", temp_db));
        }

        if (temp_wb > temp_db)
        {
            throw new SelectVelratia.Domain.Exceptions.ModuleElevenException(ExceptionText(System.Reflection.MethodBase.GetCurrentMethod().Name, "temp_wb > temp_db"));
        }

        double num = SatGrainsL(temp_wb, feet) / 7000.0;
        double num2 = ((1093.0 - 0.556 * temp_wb) * num - 0.24 * (temp_db - temp_wb)) / (1093.0 + 0.444 * temp_db - temp_wb);

        // A wet-bulb depression large enough to drive W to zero or below throws instead of
        // returning a non-physical humidity.
        if (num2 <= 0.0)
        {
            throw new SelectVelratia.Domain.Exceptions.ModuleElevenException(ExceptionText(System.Reflection.MethodBase.GetCurrentMethod().Name, "W", num2));
        }

        return num2 * 7000.0;
    }

    /// <summary>
    /// Same relation as WBtoGrL, taking psia directly. Temperatures are checked before pressure,
    /// and the wet-bulb range is checked in PSatGrainsL.
    /// </summary>
    public double PWBtoGrL(double temp_db, double temp_wb, double psia)
    {
        if (temp_db < -80.0 || temp_db > 400.0)
        {
            throw new SelectVelratia.Domain.Exceptions.ModuleElevenException(ExceptionText(System.Reflection.MethodBase.GetCurrentMethod().Name, "temp_db", temp_db));
        }

        if (temp_wb > temp_db)
        {
            throw new SelectVelratia.Domain.Exceptions.ModuleElevenException(ExceptionText(System.Reflection.MethodBase.GetCurrentMethod().Name, "temp_wb > temp_db"));
        }

        if (psia < 0.7 || psia > 400.0)
        {
            throw new SelectVelratia.Domain.Exceptions.ModuleElevenException(ExceptionText(System.Reflection.MethodBase.GetCurrentMethod().Name, "psia", psia));
        }

        double num = PSatGrainsL(temp_wb, psia) / 7000.0;
        double num2 = ((1093.0 - 0.556 * temp_wb) * num - 0.24 * (temp_db - temp_wb)) / (1093.0 + 0.444 * temp_db - temp_wb);

        if (num2 <= 0.0)
        {
            throw new SelectVelratia.Domain.Exceptions.ModuleElevenException(ExceptionText(System.Reflection.MethodBase.GetCurrentMethod().Name, "W", num2));
        }

        return num2 * 7000.0;
    }

    /// <summary>
    /// Compares the Celsius inputs directly for the wet-bulb limit. It returns the humidity ratio ×
    /// 1000, i.e. g/kg, without passing through grains. The wet-bulb and altitude ranges are
    /// enforced in SatGrainsL.
    /// </summary>
    public double SI_WBtoGrL(double temp_Cdb, double temp_Cwb, double meters)
    {
        double num = temp_Cwb * 9.0 / 5.0 + 32.0;
        double num2 = temp_Cdb * 9.0 / 5.0 + 32.0;
        double num3 = meters * 39.37 / 12.0;

        if (temp_Cdb < temp_Cwb)
        {
            throw new SelectVelratia.Domain.Exceptions.ModuleElevenException(ExceptionText(System.Reflection.MethodBase.GetCurrentMethod().Name, "temp_Cdb < temp_Cwb"));
        }

        double num4 = SatGrainsL(num, num3) / 7000.0;
        double num5 = ((1093.0 - 0.556 * num) * num4 - 0.24 * (num2 - num)) / (1093.0 + 0.444 * num2 - num);

        if (num5 <= 0.0)
        {
            throw new SelectVelratia.Domain.Exceptions.ModuleElevenException(ExceptionText(System.Reflection.MethodBase.GetCurrentMethod().Name, "W", num5));
        }

        return num5 * 1000.0;
    }

    /// <summary>
    /// Same as SI_WBtoGrL, but with kPa converted to psia and checked in PSatGrainsL.
    /// </summary>
    public double SI_PWBtoGrL(double temp_Cdb, double temp_Cwb, double kPa)
    {
        double num = temp_Cwb * 9.0 / 5.0 + 32.0;
        double num2 = temp_Cdb * 9.0 / 5.0 + 32.0;
        double num3 = kPa / 6.8948;

        if (temp_Cdb < temp_Cwb)
        {
            throw new SelectVelratia.Domain.Exceptions.ModuleElevenException(ExceptionText(System.Reflection.MethodBase.GetCurrentMethod().Name, "temp_Cdb < temp_Cwb"));
        }

        double num4 = PSatGrainsL(num, num3) / 7000.0;
        double num5 = ((1093.0 - 0.556 * num) * num4 - 0.24 * (num2 - num)) / (1093.0 + 0.444 * num2 - num);

        if (num5 <= 0.0)
        {
            throw new SelectVelratia.Domain.Exceptions.ModuleElevenException(ExceptionText(System.Reflection.MethodBase.GetCurrentMethod().Name, "W", num5));
        }

        return num5 * 1000.0;
    }

    /// <summary>
    /// Only converts altitude to psia; RH and the pressure range are checked in PWB_RHtoGrainsL.
    /// </summary>
    public double WB_RHtoGrainsL(double tw, double RH, double ft)
    {
        double psia = AlttoPSIL(ft);
        return PWB_RHtoGrainsL(tw, RH, psia);
    }

    /// <summary>
    /// Finds the humidity in grains of air with wet-bulb tw and relative humidity RH (a fraction)
    /// by raising the dry-bulb from tw. At each trial dry-bulb, PWBtoGrL gives the grains on that
    /// wet-bulb line and PRHL gives their RH in percent, which falls as the dry-bulb rises. Five
    /// passes, with steps of 10, 1, 0.1, 0.01 and 0.001°F, each run until RH first drops below the
    /// target and then back up one step.
    /// </summary>
    public double PWB_RHtoGrainsL(double tw, double RH, double psia)
    {
        if (RH > 1.0 || RH < 0.0)
        {
            throw new SelectVelratia.Domain.Exceptions.ModuleElevenException(ExceptionText(System.Reflection.MethodBase.GetCurrentMethod().Name, "RH", RH));
        }

        if (psia < 0.7 || psia > 400.0)
        {
            throw new SelectVelratia.Domain.Exceptions.ModuleElevenException(ExceptionText(System.Reflection.MethodBase.GetCurrentMethod().Name, "psia", psia));
        }

        // The search starts at the wet-bulb itself, where the air is saturated.
        double num = tw;
        double num2;

        // A target of 0 is never reached. Steps keep rising until PWBtoGrL throws, either because
        // W turns non-positive or because the dry-bulb passes 400°F.
        do
        {
            num += 10.0;
            num2 = PWBtoGrL(num, tw, psia);
        }
        while (!(PRHL(num, num2, psia) / 100.0 < RH));

        // Backing up leaves num at the last dry-bulb where RH was still at or above the target, so
        // the next, finer pass starts from there.
        num -= 10.0;

        do
        {
            num += 1.0;
            num2 = PWBtoGrL(num, tw, psia);
        }
        while (!(PRHL(num, num2, psia) / 100.0 < RH));

        num -= 1.0;

        do
        {
            num += 0.1;
            num2 = PWBtoGrL(num, tw, psia);
        }
        while (!(PRHL(num, num2, psia) / 100.0 < RH));

        num -= 0.1;

        do
        {
            num += 0.01;
            num2 = PWBtoGrL(num, tw, psia);
        }
        while (!(PRHL(num, num2, psia) / 100.0 < RH));

        num -= 0.01;

        do
        {
            num += 0.001;
            num2 = PWBtoGrL(num, tw, psia);
        }
        while (!(PRHL(num, num2, psia) / 100.0 < RH));

        // The returned grains come from the last trial point, which is the first 0.001°F step
        // whose RH fell below the target.
        num -= 0.001;
        return num2;
    }

    /// <summary>
    /// Converts °C and meters for the grains search, and divides the result by 7 to give g/kg.
    /// </summary>
    public double SI_WB_RHtoGramsL(double temp_Cwb, double RH, double meters)
    {
        double tw = temp_Cwb * 9.0 / 5.0 + 32.0;
        double ft = meters * 39.37 / 12.0;
        return WB_RHtoGrainsL(tw, RH, ft) / 7.0;
    }

    /// <summary>
    /// Converts °C and kPa for the grains search, and divides the result by 7 to give g/kg.
    /// </summary>
    public double SI_PWB_RHtoGramsL(double temp_Cwb, double RH, double kPa)
    {
        double tw = temp_Cwb * 9.0 / 5.0 + 32.0;
        double psia = kPa / 6.8948;
        return PWB_RHtoGrainsL(tw, RH, psia) / 7.0;
    }

    /// <summary>
    /// Multiplies the saturation pressure at Tf (°F) by the enhancement factor for total pressure
    /// atm (psia). That factor is at least 1.0.
    /// </summary>
    public double Xpwsapp(double atm, double Tf)
    {
        return XFs(atm, Tf) * Xpws(Tf);
    }

    /// <summary>
    /// Saturation vapor pressure in psia for temp in °F, from ln p = C1/T + C2 + C3·T + C4·T² +
    /// C5·T³ + C6·T⁴ + C7·ln T with T in °R (°F + 459.67). One coefficient set is used below 32°F
    /// and another at or above it; C6 is zero in the second set. Outside −148 to 400°F it returns
    /// −9999 instead of throwing.
    /// </summary>
    public double Xpws(double temp)
    {
        if (temp < -148.0 || temp > 400.0)
        {
            return -9999.0;
        }

        double num = 0.0;
        double num2 = 0.0;
        double num3 = 0.0;
        double num4 = 0.0;
        double num5 = 0.0;
        double num6 = 0.0;
        double num7 = 0.0;
        double num8 = temp + 459.67;

        if (temp < 32.0)
        {
            num = -10214.165;
            num2 = -4.8932428;
            num3 = -0.0053765794;
            num4 = 1.9202377E-07;
            num5 = 3.5575832E-10;
            num6 = -9.0344688E-14;
            num7 = 4.1635019;
        }
        else
        {
            num = -10440.397;
            num2 = -11.29465;
            num3 = -0.027022355;
            num4 = 1.289036E-05;
            num5 = -2.4780681E-09;
            num6 = 0.0;
            num7 = 6.5459673;
        }

        return Math.Exp(num / num8 + num2 + num3 * num8 + num4 * num8 * num8 + num5 * Math.Pow(num8, 3.0) + num6 * Math.Pow(num8, 4.0) + num7 * Math.Log(num8));
    }

    /// <summary>
    /// Enhancement factor for total pressure atm (psia) and temperature T (°F), used as a
    /// multiplier on the saturation pressure. It returns 1.0 at once when atm is below 98% of a
    /// quartic in T. That quartic is about 14.73 at 212°F, so at that temperature any pressure
    /// below about 14.44 psia skips the calculation.
    /// </summary>
    public double XFs(double atm, double T)
    {
        double num = 1.9578E-08 * Math.Pow(T, 4.0) - 6.1977E-06 * Math.Pow(T, 3.0) + 0.0010557 * Math.Pow(T, 2.0) - 0.069597 * T + 1.5286;

        if (atm < 0.98 * num)
        {
            return 1.0;
        }

        double[] array = new double[11];
        double[] array2 = new double[11];
        // From here on the work is in SI: pressures in Pa (6894.8 per psi) and an absolute
        // temperature num3 = °C + 273.67, floored at 173.
        double num2 = atm * 6894.8;
        double num3 = (T - 32.0) * 5.0 / 9.0 + 273.67;

        if (num3 < 173.0)
        {
            num3 = 173.0;
        }

        // num4 is the saturation pressure in Pa. num5 through num13 depend only on temperature and
        // are computed once, before the iteration.
        double num4 = Xpws(T) * 6894.8;
        double num5 = 34.9568 - 6687.72 / num3 - 2101410.0 / num3 / num3 + 92474700.0 / num3 / num3 / num3;
        double num6 = 1259.75 - 190905.0 / num3 + 63246700.0 / num3 / num3;
        double num7 = 8314410.0;
        double num8 = 7E-09 - 1.47184E-09 * Math.Exp(1734.29 / num3);
        double num9 = 1.04E-15 - 3.35297E-18 * Math.Exp(3645.09 / num3);
        double num10 = num7 * num3 * num8;
        double num11 = 32.366097 - 14113.8 / num3 - 1244535.0 / num3 / num3 - 2348789000.0 / Math.Pow(num3, 4.0);
        double num12 = 483.737 + 105678.0 / num3 - 65639400.0 / num3 / num3 + 29444200000.0 / Math.Pow(num3, 3.0) - 3193170000000.0 / Math.Pow(num3, 4.0);
        double num13 = -1000000.0 * Math.Exp(-10.728876 + 3478.02 / num3 - 383383.0 / num3 / num3 + 33406000.0 / Math.Pow(num3, 3.0));
        array[0] = 0.0;
        // num14 starts with a temperature-linear form. Between 273.16 and 373.16 inclusive, and
        // above 373.16, it is replaced by a rational function using the matching coefficient set;
        // array[0] being nonzero signals that a set was loaded.
        double num14 = (8.875 + 0.0165 * num3) * Math.Pow(10.0, -11.0);

        if (273.16 <= num3 && num3 <= 373.16)
        {
            array[0] = 50.88496;
            array[1] = 0.6163813;
            array[2] = 0.001459187;
            array[3] = 2.008438E-05;
            array[4] = -5.847727E-08;
            array[5] = 4.10411E-10;
            array[6] = 0.01967348;
        }

        if (373.16 < num3)
        {
            array[0] = 50.884917;
            array[1] = 0.62590623;
            array[2] = 0.0013848668;
            array[3] = 2.1603427E-05;
            array[4] = -7.2087667E-08;
            array[5] = 4.6545054E-10;
            array[6] = 0.019859983;
        }

        if (array[0] > 0.0)
        {
            double num15 = array[0];

            for (int i = 1; i <= 5; i++)
            {
                num15 += array[i] * Math.Pow(num3, i);
            }

            num14 = num15 / (1.0 + array[6] * num3) * Math.Pow(10.0, -11.0);
        }

        // num16 stays zero at or below 273.16, which makes the logarithmic term in the iteration
        // vanish. Above that temperature it is built from two quadratic-root expressions combined
        // in 0.22/0.78 proportion.
        double num16 = 0.0;

        if (num3 > 273.16)
        {
            double num17 = -0.0005943;
            double num18 = -0.147;
            double num19 = -0.0512;
            double num20 = -0.1076;
            double num21 = 0.8447;
            double c = num17;
            double num22 = num19 * 1000.0 / num3 + num20;
            double num23 = num18 * Math.Pow(1000.0 / num3, 2.0) + num21 * 1000.0 / num3 - 1.0;
            double num24 = Math.Exp((0.0 - num22 + Math.Sqrt(Math.Pow(num22, 2.0) - 4.0 * c * num23)) / 2.0 * c * Math.Log(10.0));
            num17 = -0.1021;
            double num25 = -0.1482;
            double num26 = -0.019;
            num20 = -0.03741;
            num21 = 0.851;
            c = num17;
            num22 = num26 * 1000.0 / num3 + num20;
            num23 = num25 * Math.Pow(1000.0 / num3, 2.0) + num21 * 1000.0 / num3 - 1.0;
            double num27 = Math.Exp((0.0 - num22 + Math.Sqrt(Math.Pow(num22, 2.0) - 4.0 * c * num23)) / 2.0 * c * Math.Log(10.0));
            double num28 = 1.0 / (0.22 / num24 + 0.78 / num27);
            num16 = 0.0001 / num28 / 101325.0;
        }

        // num29 uses a quadratic below 273.16 and a rational function from 273.16 upward, and is
        // then scaled by 18015.28.
        double num29 = 0.0;

        if (num3 < 273.16)
        {
            num29 = 0.001070003 - 0.249936E-07 * num3 + 0.371611E-09 * num3 * num3;
        }
        else
        {
            array2[0] = -2403.60201;
            array2[1] = -1.40758895;
            array2[2] = 0.1068287657;
            array2[3] = -0.0002914492351;
            array2[4] = 0.373497936E-06;
            array2[5] = -2.1203787E-10;
            array2[6] = -3.424442728;
            array2[7] = 0.01619785;
            num29 = array2[0];

            for (int j = 1; j <= 5; j++)
            {
                num29 += array2[j] * Math.Pow(num3, j);
            }

            num29 = (array2[6] + array2[7] * num3) / num29;
        }

        num29 *= 18015.28;
        double num30 = num7 * num7 * num3 * num3;
        // Fixed-point iteration starting from a factor of 1.0. Each pass recomputes num33 = (P −
        // f·pws)/P from the current factor and takes the exponential of the correction as the new
        // factor. It stops when the factor changes by less than 1e-6, or after 1001 passes.
        double num31 = 1.0;

        for (int k = 0; k <= 1000; k++)
        {
            double num32 = num31;
            double num33 = (num2 - num31 * num4) / num2;
            num31 = Math.Exp((((1 + Convert.ToInt32(num14 * num4)) * (num2 - num4) - 0.5 * num14 * (Math.Pow(num2, 2.0) - Math.Pow(num4, 2.0))) * num29 * num7 * num3 + Math.Log(1.0 - num16 * num33 * num2) * num30 + Math.Pow(num33, 2.0) * num2 * num5 * num7 * num3 - 2.0 * Math.Pow(num33, 2.0) * num2 * num11 * num7 * num3 - (num2 - num4 - num33 * num33 * num2) * num10 * num7 * num3 + Math.Pow(num33, 3.0) * num2 * num2 * num6 + 3.0 * num33 * num33 * (1.0 - 2.0 * num33) * num2 * num2 * 0.5 * num12 - 3.0 * num33 * num33 * (1.0 - num33) * num2 * num2 * num13 - ((1.0 + 2.0 * num33) * Math.Pow(1.0 - num33, 2.0) * num2 * num2 - num4 * num4) * 0.5 * 0.0 - num33 * num33 * (1.0 - 3.0 * num33) * (1.0 - num33) * num2 * num2 * num5 * num10 - 2.0 * Math.Pow(num33, 3.0) * (2.0 - 3.0 * num33) * num2 * num2 * num5 * num11 + 6.0 * num33 * num33 * Math.Pow(1.0 - num33, 2.0) * num2 * num2 * num10 * num11 - 3.0 * Math.Pow(num33, 4.0) * num2 * num2 * 0.5 * num5 * num5 - 2.0 * num33 * num33 * (1.0 - num33) * (1.0 - 3.0 * num33) * num2 * num2 * num11 * num11 - (num4 * num4 - (1.0 + 3.0 * num33) * Math.Pow(1.0 - num33, 3.0) * num2 * num2) * 0.5 * num10 * num10) / num7 / num7 / num3 / num3);

            if (Math.Abs(num32 - num31) < 1E-06)
            {
                break;
            }
        }

        // Results at or below 1.0, including a NaN from the iteration (the comparison fails for
        // NaN), are replaced by 1.0.
        if (num31 > 1.0)
        {
            return num31;
        }

        return 1.0;
    }

    /// <summary>
    /// Dewpoint in °F for the vapor partial pressure pwsapp (psia) at total pressure atm, allowing
    /// for the enhancement factor. It seeks the saturation pressure pws with pws·f(Tdp) = pwsapp by
    /// repeating pws = pwsapp/XFs(atm, XTdp(pws)), seeded with pws = pwsapp. Negative input returns
    /// −9999.
    /// </summary>
    public double XTdpapp(double atm, double pwsapp)
    {
        if (pwsapp < 0.0)
        {
            return -9999.0;
        }

        double num = pwsapp;
        double num2 = XTdp(num);
        double num3 = XFs(atm, num2);
        num = pwsapp / num3;
        double num4 = 1.0;

        // Stops when the change in pws, divided by the larger of pws and 1, drops below 1e-6;
        // below 1 psia this is effectively an absolute tolerance. The returned num2 comes from the
        // pws before the last update, so it sits within that tolerance of the final estimate.
        while (!(num4 < 1E-06))
        {
            num2 = XTdp(num);
            num3 = XFs(atm, num2);
            double num5 = pwsapp / num3;
            double num6 = 1.0;

            if (num > num6)
            {
                num6 = num;
            }

            num4 = Math.Abs((num - num5) / num6);
            num = num5;
        }

        return num2;
    }

    /// <summary>
    /// Inverse of Xpws: the temperature in °F whose saturation pressure equals pws (psia), found by
    /// a secant iteration in °R. Negative pws returns −9999. Pressures above the value at 392°F
    /// return 392, and pressures below the value at −148°F use a closed-form expression instead of
    /// iterating.
    /// </summary>
    public double XTdp(double pws)
    {
        double num = 0.0;
        double num2 = 0.0;
        double num3 = 0.0;

        if (pws < 0.0)
        {
            return -9999.0;
        }

        // num3 is the offset to °R; num2 and num are the upper and lower ends of the inverted
        // range in °F.
        num3 = 459.6700134277344;
        num2 = 392.0;
        num = -148.0;
        double num4 = Xpws(num);

        if (pws < num4)
        {
            return 0.0 - num3 + (num + num3) / (num4 - pws) * pws;
        }

        double num5 = Xpws(num2);

        if (pws > num5)
        {
            return num2;
        }

        // The starting guess is a quadratic in ln(pws × 2.036), with separate coefficients for pws
        // at or above 0.08865 and below it.
        double num6 = Math.Log(pws * 2.036);
        double num7;

        if (pws >= 0.08865)
        {
            num7 = 79.047 + 30.579 * num6 + 1.8893 * Math.Pow(num6, 2.0);
        }
        else
        {
            num7 = 71.98 + 24.873 * num6 + 0.87 * Math.Pow(num6, 2.0);
        }

        double num8 = num7 + num3;
        double num9 = num8;
        double xnew = num8;
        double num10 = Xpws(xnew - num3);
        // Secant setup: the first trial is 1°R below the guess, and each later step is
        // (Δx/Δp)·(pws − p_new). It stops when successive pressures differ by less than 1e-5 or
        // the step falls under 1e-5°R. There is no iteration cap.
        double num11 = -1.0;

        while (true)
        {
            double num12 = num9 + num11;
            xnew = num12;
            double num13 = Xpws(xnew - num3);

            if (Math.Abs(num13 - num10) < 1E-05)
            {
                num8 = num12;
                break;
            }

            num11 = (num12 - num9) / (num13 - num10) * (pws - num13);

            if (Math.Abs(num11) < 1E-05)
            {
                num8 = num12;
                break;
            }

            num9 = num12;
            num10 = num13;
        }

        return num8 - num3;
    }

    /// <summary>
    /// Message for a rejected input, in the form "[VelratiaFunction.&lt;method&gt;]
    /// &lt;variable&gt;: &lt;value&gt; is not valid". Callers pass their own name through
    /// MethodBase.GetCurrentMethod().
    /// </summary>
    private string ExceptionText(string methodName, string variableName, object variable)
    {
        return string.Format($"[VelratiaFunction.{methodName}] {variableName}: {variable.ToString()} is not valid");
    }

    /// <summary>
    /// Message with free text after the method tag, used for ordering rules such as a wet-bulb
    /// above the dry-bulb.
    /// </summary>
    private string ExceptionText(string methodName, string text)
    {
        return string.Format($"[VelratiaFunction.{methodName}] {text}");
    }

    /// <summary>
    /// Message used when a computed value rather than an input is out of range, as in SatGrainsL
    /// and PSatGrainsL.
    /// </summary>
    private string ExceptionText(string methodName)
    {
        return string.Format($"[VelratiaFunction.{methodName}] Return data not valid");
    }
}
