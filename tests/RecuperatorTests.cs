using System;
using System.IO;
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

		[Fact]
		public void WaterCoilBalanceTakesBothFlowsPerSecond()
		{
			// 20 - (100 / 3600 * 4186 * 5) / (3600 * 1.2 / 3600 * 1000)
			double t = new Recuperator().Solve_T1_out_bezKondenzace(20, 3600, 1000, 10, 15, 100, 4186, 1.2, 1000);
			Assert.Equal(19.51551, t, 4);
		}

		[Fact]
		public void RotorDepthAboveThreeHundredIsCappedAndWidthKept()
		{
			Recuperator rek = new Recuperator();
			rek.row_rotor_depth = 350;
			Assert.Equal(300.0, rek.row_rotor_depth);
			Assert.Equal(750.0, rek.packageWidth);
		}

		[Fact]
		public void CodeIsBuiltFromRoundedWidth()
		{
			Recuperator rek = new Recuperator();
			rek.type = 0;
			rek.packageWidth = 749.6;
			Assert.Equal("REK+23-750-22", rek.Exchanger_CODE);
			Assert.Equal("REK+23-750-22-CXS", rek.Combi_Exchanger_CODE);
		}

		[Fact]
		public void LoadedWidthRebuildsCodes()
		{
			string file = Path.Combine(Directory.CreateTempSubdirectory().FullName, "rek.xml");
			Recuperator rek = new Recuperator();
			rek.type = 13;
			rek.packageWidth = 600;
			Assert.True(rek.writeXml(file));

			Recuperator loaded = new Recuperator();
			Assert.True(loaded.readXml(file));
			Assert.Equal("REC+27-600-25", loaded.Exchanger_CODE);
			Assert.Equal("REC+27-600-25-CXS", loaded.Combi_Exchanger_CODE);
		}
	}
}
