using System;
using RekPlus;
using Xunit;

namespace RekPlus.Tests
{
	public class RecuperatorTests
	{
		[Fact]
		public void TypeWidthAndSupplyAirGiveCodeFlowAndFaceVelocity()
		{
			Recuperator rek = new Recuperator();
			rek.type = 13;
			rek.packageWidth = 600;
			rek.relHumidity_supplyIn = 80;
			rek.stdAirVolume_supplyIn = 2000;
			rek.temperature_supplyIn = -5;

			Assert.Equal("REC+27-600-25", rek.Exchanger_CODE);
			// 2000 * 268.15 * 101325 / (293.15 * 100140) * Density(x = 0) / Density(x), where
			// x = 0.622 * 0.8 ps / (p - 0.8 ps), ps = exp(23.58 - 4044.2 / 230.6), p = 100140 Pa
			Assert.Equal(1853.443, rek.airVolume_supplyIn, 2);
			// 1853.443 / 3600 / (0.600 * 0.1628)
			Assert.Equal(5.27073, rek.faceAirVelocity_supplyIn, 4);
		}
	}
}
