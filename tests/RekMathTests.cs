/*
 * Checks the static RekMath_AP formulas against hand-evaluated values: exchanger outlet
 * temperatures, enthalpy, humidity, air properties, pressure drops, unit and altitude conversions,
 * and wet-bulb psychrometrics. Pairs of inverse functions are tested by round trips instead of
 * fixed numbers. Inputs that make a denominator zero must throw DivideByZeroException, while some
 * humidity and pressure-drop formulas clamp results to 0 or 100.
 */
using System;
using RekPlus_AP;
using Xunit;

namespace RekPlus.Tests
{
    public class RekMathTests
    {
        [Fact]
        public void OutletTemperaturesConserveHeat()
        {
            // m = V * 1.2 / 3600, E = 1 / (m cp), M = m1 / m2, NTU = (E2 - E1) * 30 * 20,
            // T1out = 25 - 20 * (exp(NTU) - 1) / (M exp(NTU) - 1)
            double t1 = RekMath_AP.T1_Out(25, 1000, 1005, 5, 800, 1005, 20, 1.2, 1.2, 30, 1);
            Assert.Equal(13.184073, t1, 0.00001);
            // T2 takes the T1 result as input, and the next assertion checks that the heat given
            // up by one stream equals the heat taken by the other at equal cp and density.
            double t2 = RekMath_AP.T2_Out_NoCond(25, t1, 1000, 1005, 5, 800, 1005, 1.2, 1.2);
            Assert.Equal(1000 * (25 - t1), 800 * (t2 - 5), 0.000001);

            // Equal flows with equal cp give M = 1 and E2 - E1 = 0, so NTU = 0 and M exp(NTU) - 1
            // is zero.
            Assert.Throws<DivideByZeroException>(() => RekMath_AP.T1_Out(25, 1000, 1005, 5, 1000, 1005, 20, 1.2, 1.2, 30, 1));
            // A zero first flow makes m zero, so E = 1 / (m cp) divides by zero.
            Assert.Throws<DivideByZeroException>(() => RekMath_AP.T1_Out(25, 0, 1005, 5, 800, 1005, 20, 1.2, 1.2, 30, 1));
            // A zero second flow divides by zero in T2 in the same way.
            Assert.Throws<DivideByZeroException>(() => RekMath_AP.T2_Out_NoCond(25, t1, 1000, 1005, 5, 0, 1005, 1.2, 1.2));
        }

        [Fact]
        public void EnthalpyFormulas()
        {
            // 1005 * 20 + 0.008 * (2.5e6 + 1840 * 20)
            Assert.Equal(40394.4, RekMath_AP.Entalpie(20, 1005, 1840, 0.008), 0.000001);
            // 68 °F is 20 °C, so the Fahrenheit and Celsius variants must agree.
            Assert.Equal(24.240544, RekMath_AP.Entalpie_UK_Fh(68, 50), 0.00001);
            Assert.Equal(RekMath_AP.Entalpie_UK_Fh(68, 50), RekMath_AP.Entalpie_UK_Cels(20, 50), 0.000000001);
        }

        [Fact]
        public void RelativeHumidityInvertsAbsolute()
        {
            double x = RekMath_AP.AbsVlhkost_NoCond(20, 101325, 0.5);
            // Relative humidity goes in as the fraction 0.5 and must come back as the same
            // fraction.
            Assert.Equal(0.5, RekMath_AP.RelVlhkost_NoCond(20, 101325, x), 0.000000001);
        }

        [Fact]
        public void AirProperties()
        {
            // (1000 + 0.01 * 1810) / 1.01
            Assert.Equal(1008.0198, RekMath_AP.cp(0.01), 0.0001);
            // 101325 / (461.5 * 293.15) / 0.622
            Assert.Equal(1.204106, RekMath_AP.Density(101325, 20, 0), 0.000001);
            Assert.Equal(2, RekMath_AP.VelocityFromStandardVolume(3600, 1000, 500), 0.000000001);
            // A zero second argument throws instead of returning infinity.
            Assert.Throws<DivideByZeroException>(() => RekMath_AP.VelocityFromStandardVolume(3600, 0, 500));
        }

        [Fact]
        public void PressureDrops()
        {
            // 10 * 2^1.3872 * 1.2
            Assert.Equal(31.388463, RekMath_AP.PressureDrop(10, 2, 1.2), 0.00001);
            // 1e-4 * 100^2 + 0.01 * 100 + kk3
            Assert.Equal(12, RekMath_AP.PressureDrop_Definice_2VV(100, 1e-4, 0.01, 10, 1.2), 0.000000001);
            // The terms add up to 1 + 1 - 20 = -8, and a negative result is returned as 0.
            Assert.Equal(0, RekMath_AP.PressureDrop_Definice_2VV(100, 1e-4, 0.01, -20, 1.2));
            // L = hypot(0.455, 0.4), d(L) * 1.2 * 5^2 * L / (2 * 0.4)
            Assert.Equal(0.0208131, RekMath_AP.dp_bypass_BezPlochy(0.455, 0.4, 5, 1.2), 0.0000001);
            // a 0.4 by 0.4 section has the hydraulic diameter 0.4 that dp_bypass_BezPlochy assumes
            Assert.Equal(RekMath_AP.dp_bypass_BezPlochy(0.455, 0.4, 5, 1.2), RekMath_AP.dp_bypass(0.455, 0.4, 0.4, 5, 1.2), 0.000000001);
        }

        [Fact]
        public void EfficiencyAndCondensate()
        {
            // The result is in percent, so equal values give 100.
            Assert.Equal(100, RekMath_AP.Efficiency(90, 90), 0.000000001);
            Assert.Throws<DivideByZeroException>(() => RekMath_AP.Efficiency(90, 0));
            // 1e6 / (4186 * 10 + 1000 * (2500 + 2.0425 * 10 - 0.003813 * 100))
            Assert.Equal(0.3903347, RekMath_AP.MnozstviVody(10, 1e6, 10), 0.0000001);
        }

        [Fact]
        public void UnitConversionsInvertEachOther()
        {
            // Codes 1 to 12 each round-trip, and code 13 is outside the table, so both conversions
            // return 0.
            for (byte code = 1; code <= 12; code++)
                Assert.Equal(37.5, RekMath_AP.SIunit(RekMath_AP.USunit(37.5, code), code), 0.000000001);
            Assert.Equal(0, RekMath_AP.USunit(37.5, 13));
            Assert.Equal(0, RekMath_AP.SIunit(37.5, 13));
        }

        [Fact]
        public void AltitudeAndPressureInvertEachOther()
        {
            // Altitude2AirPressure returns pascals but AirPressure2Altitude takes kilopascals, so
            // the round trip divides by 1000.
            Assert.Equal(101400, RekMath_AP.Altitude2AirPressure(0), 0.000001);
            Assert.Equal(0, RekMath_AP.AirPressure2Altitude(101.4), 0.000001);
            Assert.Equal(1500, RekMath_AP.AirPressure2Altitude(RekMath_AP.Altitude2AirPressure(1500) / 1000), 0.000001);
        }

        [Fact]
        public void PsychrometricsFromDryAndWetBulb()
        {
            // 0.611 * exp(17.27 * 20 / 257.3)
            Assert.Equal(2.339047, RekMath_AP.CalculateSaturatedVaporPressure(20), 0.000001);
            // pv = ps(15) - 0.00066 * 101.325 * 5; RH = pv / ps(20) * 100; x = 622 pv / (101.325 - pv)
            Assert.Equal(58.63637, RekMath_AP.CalculateRelativeHumidity(20, 15, 101.325), 0.0001);
            Assert.Equal(8.534901, RekMath_AP.CalculateAbsoluteHumidity(20, 15, 101.325), 0.00001);
            // wet bulb above dry bulb overshoots, a dry 40 °C with 5 °C wet bulb undershoots
            Assert.Equal(100, RekMath_AP.CalculateRelativeHumidity(20, 25, 101.325));
            Assert.Equal(0, RekMath_AP.CalculateRelativeHumidity(40, 5, 101.325));
            Assert.Equal(0, RekMath_AP.CalculateAbsoluteHumidity(40, 5, 101.325));
            // 50 % of a saturation pressure of 2.0 gives a partial pressure of 1.0.
            Assert.Equal(1.0, RekMath_AP.CalculatePartialVaporPressure(50, 2.0), 0.000000001);
        }

        [Fact]
        public void WetBulbReachesRootOfItsEquation()
        {
            // root of ps(tw) - 0.066858 (20 - tw) = 0.5 ps(20), ps(t) = 0.611 exp(17.27 t / (t + 237.3))
            Assert.InRange(RekMath_AP.CalculateWetBulbTemperature(20, 50), 13.8227, 13.8427);
        }

        [Fact]
        public void AbsoluteHumidityIsInGramsPerKilogram()
        {
            // pw = 0.5 * 6.1078 * 10^(7.5 * 20 / 257.3) hPa; x = 1e5 * 18.016 / 8314.3 * pw / 293.15 / 1.2
            RekMath_AP.TCondensation_and_AbsVlhkost(20, 50, 1.2, out double dewPoint, out double absHumidity);
            Assert.Equal(7.20101, absHumidity, 0.0001);
            Assert.Equal(9.26926, dewPoint, 0.0001);
        }
    }
}
