using System;
using RekPlus_AP;
using Xunit;

namespace RekPlus.Tests
{
    public class RekMathTests
    {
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
            Assert.Equal(7.2010, absHumidity, 3);
            Assert.Equal(9.2693, dewPoint, 3);
        }
    }
}
