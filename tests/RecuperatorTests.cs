/*
 * Checks Recuperator through its public properties. Setting one input recomputes the values that
 * depend on it, and out-of-range inputs are ignored so the previous value stays. Type codes pick
 * the geometry and the exchanger codes, and XML save and load carry inputs and messages across
 * instances. A new instance sits at an altitude of 100 m, so the expected numbers use 100140 Pa
 * unless a test changes altitude or pressure.
 */
using System;
using System.IO;
using RekPlus;
using RekPlus_AP;
using Xunit;

namespace RekPlus.Tests
{
	public class RecuperatorTests
	{
		// type 13, width 600, supply 80 %, 2000 m3/h standard at -5 °C
		private static Recuperator supplyAt600()
		{
			Recuperator rek = new Recuperator();
			// Altitude and the exhaust side keep their defaults, so results from this helper
			// assume 100140 Pa.
			rek.type = 13;
			rek.packageWidth = 600;
			rek.relHumidity_supplyIn = 80;
			rek.stdAirVolume_supplyIn = 2000;
			rek.temperature_supplyIn = -5;
			return rek;
		}

		private static string tempFile()
		{
			// Each call creates its own temporary directory, so tests that write XML never share a
			// file.
			return Path.Combine(Directory.CreateTempSubdirectory().FullName, "rek.xml");
		}

		[Fact]
		public void TypeWidthAndSupplyAirGiveCodeFlowAndFaceVelocity()
		{
			Recuperator rek = supplyAt600();

			// Type 13 gives the REC family code with the package width in the middle.
			Assert.Equal("REC+27-600-25", rek.Exchanger_CODE);
			// 2000 * 268.15 * 101325 / (293.15 * 100140) * Density(x = 0) / Density(x), where
			// x = 0.622 * 0.8 ps / (p - 0.8 ps), ps = exp(23.58 - 4044.2 / 230.6), p = 100140 Pa
			Assert.Equal(1853.4429, rek.airVolume_supplyIn, 0.001);
			// 1853.4429 / 3600 / (0.600 * 0.1628)
			Assert.Equal(5.270733, rek.faceAirVelocity_supplyIn, 0.00001);
		}

		[Fact]
		public void SiteAltitudeAndPressureDriveEachOther()
		{
			Recuperator rek = new Recuperator();
			rek.relHumidity_supplyIn = 50;
			rek.stdAirVolume_supplyIn = 1000;
			rek.temperature_supplyIn = 20;

			// Changing altitude recomputes pressure, and the new pressure carries through to the
			// supply humidity and the actual supply flow.
			rek.altitude = 500;
			// 101.4 * 15500 / 16500 * 1000
			Assert.Equal(95254.5455, rek.airPressure, 0.001);
			// humidity and actual flow at 20 °C and the new pressure
			Assert.Equal(7.732727, rek.absHumidity_supplyIn, 0.00001);
			Assert.Equal(1068.6892, rek.airVolume_supplyIn, 0.001);

			rek.airPressure = 90000;
			// (90 * 16000 - 1622400) / (-90 - 101.4)
			Assert.Equal(952.97806, rek.altitude, 0.0001);

			// Zero or negative pressure and negative altitude are ignored without an exception, so
			// 90000 Pa and the altitude derived from it stay.
			rek.airPressure = 0;
			rek.airPressure = -1;
			rek.altitude = -1;
			Assert.Equal(90000, rek.airPressure);
			Assert.Equal(952.97806, rek.altitude, 0.0001);

			Recuperator us = new Recuperator();
			// With si false, altitude is read in feet and pressure is returned in atmospheres, as
			// the expected value's formula shows.
			us.si = false;
			us.altitude = 1000;
			// 1000 ft = 304.8 m; 101.4 * (16000 - 304.8) / (16000 + 304.8) * 1000 / 101325 atm
			Assert.Equal(0.963325, us.airPressure, 0.000001);
		}

		[Fact]
		public void TypeCodeSetsGeometryCodesAndVelocity()
		{
			Recuperator rek = new Recuperator();
			// Type 201 is accepted but reads back as 1, and the exchanger code gains an EP suffix.
			rek.type = 201;
			rek.packageWidth = 600;
			Assert.Equal(1, rek.type);
			Assert.Equal("REK+27-600-22-EP", rek.Exchanger_CODE);

			// An unknown type reads back as 0; after that the plate material is Balsa and
			// unit_supported is false.
			rek.type = 999;
			Assert.Equal(0, rek.type);
			Assert.Equal((byte)MaterialEnum.Balsa, rek.plateMaterial);
			Assert.False(rek.unit_supported);

			rek.packageWidth = 750;
			rek.airVolume_supplyIn = 1000;
			// Setting type after the flow still recomputes face velocity, so here the order of
			// these setters does not change the result.
			rek.type = 13;
			// 1000 / 3600 / (0.750 * 0.1628)
			Assert.Equal(2.275002, rek.faceAirVelocity_supplyIn, 0.000001);
		}

		[Fact]
		public void ActualAndStandardExhaustFlowConvertBothWays()
		{
			Recuperator rek = new Recuperator();
			rek.temperature_exhaustIn = 22;
			rek.relHumidity_exhaustIn = 40;
			rek.airVolume_exhaustIn = 1800;
			// 1800 * 293.15 * 100140 / (295.15 * 101325) * Density(x) / Density(x = 0)
			Assert.Equal(1759.8378, rek.stdAirVolume_exhaustIn, 0.001);

			// Assigning the derived standard flow back recomputes the actual flow, which must
			// return to exactly 1800, so the two conversions invert each other.
			rek.stdAirVolume_exhaustIn = rek.stdAirVolume_exhaustIn;
			Assert.Equal(1800, rek.airVolume_exhaustIn, 0.000001);

			// Zero and negative flows are ignored by both setters, so the earlier 1800 remains.
			rek.airVolume_exhaustIn = 0;
			rek.airVolume_exhaustIn = -5;
			rek.stdAirVolume_exhaustIn = 0;
			Assert.Equal(1800, rek.airVolume_exhaustIn, 0.000001);
		}

		[Fact]
		public void HumidityAndEnthalpyFollowAirState()
		{
			Recuperator rek = new Recuperator();
			rek.temperature_exhaustIn = 22;
			rek.relHumidity_exhaustIn = 40;
			// 1000 * 0.622 * 0.4 ps / (100140 - 0.4 ps), ps = exp(23.58 - 4044.2 / 257.6)
			Assert.Equal(6.641996, rek.absHumidity_exhaustIn, 0.00001);
			// (cp(x) * 22 + x * (2.5e6 + 1840 * 22)) / 1000, x in kg/kg
			Assert.Equal(38.99144, rek.enthalpy_exhaustIn, 0.0001);

			// Values above 100 and below 0 are both rejected, so 40 % stays.
			rek.relHumidity_exhaustIn = 101;
			rek.relHumidity_exhaustIn = -1;
			Assert.Equal(40, rek.relHumidity_exhaustIn);

			// Setting absolute humidity recomputes relative humidity at the same temperature and
			// pressure.
			rek.absHumidity_exhaustIn = 5;
			// 100 * 100140 * 0.005 / (ps * (0.622 + 0.005))
			Assert.Equal(30.190286, rek.relHumidity_exhaustIn, 0.00001);
		}

		[Fact]
		public void BypassCodeAndSizing()
		{
			Recuperator rek = new Recuperator();
			// With no bypass settings, the side and edge parts of the code are placeholders.
			Assert.Equal("...-BP190-xx-x", rek.bypassCode);
			rek.bypassBlindedSite = (byte)BypassTypes_AP.WaterPipes_withWall;
			rek.bypassMountingEdgeSize = (byte)BypassTypes_AP.B_moveable;
			// Once both bypass fields are set, both placeholders are replaced.
			Assert.Equal("...-BP190-14-B", rek.bypassCode);

			// face velocity 1500 / 3600 / (0.75 * 0.1338) rounds to 4.2; at 10 % (a depth of
			// 0.075 m) the drop is about 4568 Pa, so 10 * 1.5 % of 750 = 112.5 mm, rounded up to 115
			rek.airVolume_supplyIn = 1500;
			// solve_bypassWidth reads the current supply flow and pressureDrop_supplyOut, so both
			// must be set before each call.
			rek.pressureDrop_supplyOut = 5000;
			rek.solve_bypassWidth();
			Assert.Equal(190, rek.bypassWidth);
			rek.pressureDrop_supplyOut = 3000;
			rek.solve_bypassWidth();
			Assert.Equal(115, rek.bypassWidth);

			// w = 1000 / 3600 / (0.115 * L), L = hypot(0.455, 0.115), Dh = 0.115,
			// dp = d(L) * 1002 * w^2 * L / (2 * Dh)
			Assert.Equal(59.92787, rek.solve_dp_bypass(455, 230, 115, 1.2, 1000), 0.0001);
		}

		[Fact]
		public void RotorTermInEachWidthBand()
		{
			Recuperator rek = new Recuperator();
			// One width from each band of rota_KotaF, so every branch is covered once.
			Assert.Equal(913.08681, rek.rota_KotaF(600), 0.0001);
			Assert.Equal(1359.80677, rek.rota_KotaF(900), 0.0001);
			Assert.Equal(1821.22780, rek.rota_KotaF(1200), 0.0001);
		}

		[Fact]
		public void WaterCoilBalanceTakesBothFlowsPerSecond()
		{
			// 20 - (100 / 3600 * 4186 * 5) / (3600 * 1.2 / 3600 * 1000)
			double t = new Recuperator().Solve_T1_out_bezKondenzace(20, 3600, 1000, 10, 15, 100, 4186, 1.2, 1000);
			Assert.Equal(19.515509, t, 0.00001);
		}

		[Fact]
		public void RotorDepthAboveThreeHundredIsCappedAndWidthKept()
		{
			Recuperator rek = new Recuperator();
			// A rotor depth above 300 is stored as 300, and packageWidth keeps its default of 750.
			rek.row_rotor_depth = 350;
			Assert.Equal(300.0, rek.row_rotor_depth);
			Assert.Equal(750.0, rek.packageWidth);
		}

		[Fact]
		public void CodeIsBuiltFromRoundedWidth()
		{
			Recuperator rek = new Recuperator();
			rek.type = 0;
			// 749.6 appears as 750 in both codes, and the combi code is the base code followed by
			// CXS.
			rek.packageWidth = 749.6;
			Assert.Equal("REK+23-750-22", rek.Exchanger_CODE);
			Assert.Equal("REK+23-750-22-CXS", rek.Combi_Exchanger_CODE);
		}

		[Fact]
		public void LoadedWidthRebuildsCodes()
		{
			string file = tempFile();
			Recuperator rek = new Recuperator();
			rek.type = 13;
			rek.packageWidth = 600;
			// writeXml reports success as a bool instead of throwing.
			Assert.True(rek.writeXml(file));

			Recuperator loaded = new Recuperator();
			Assert.True(loaded.readXml(file));
			// The codes on the loaded instance match those of the saved one and are rebuilt from
			// the loaded type and width.
			Assert.Equal("REC+27-600-25", loaded.Exchanger_CODE);
			Assert.Equal("REC+27-600-25-CXS", loaded.Combi_Exchanger_CODE);
		}

		[Fact]
		public void LoadRestoresInputsThroughSettersAndCopiesMessages()
		{
			string file = tempFile();
			Recuperator rek = supplyAt600();
			// Messages hold a ushort id and a text, and both lists have to survive the round trip.
			rek.warnings.Add(new Message(3, "ratio"));
			rek.errors.Add(new Message(10, "Iteration error"));
			Assert.True(rek.writeXml(file));

			Recuperator loaded = new Recuperator();
			Assert.True(loaded.readXml(file));
			// Deserializing sets both flow setters, so the stored actual flow is the input and the
			// standard flow is derived from it at the loaded -5 °C, with the pressure that the
			// stored altitude of 100 m gives (101.4 * 15900 / 16100 * 1000 Pa):
			// 1853.4429 * 293.15 * p / (268.15 * 101325) * Density(x) / Density(x = 0)
			Assert.Equal(1853.4429, loaded.airVolume_supplyIn, 0.001);
			Assert.Equal(2000.00744, loaded.stdAirVolume_supplyIn, 0.0001);
			Message w = Assert.Single(loaded.warnings);
			Assert.Equal((ushort)3, w.id);
			Assert.Equal("ratio", w.content);
			Message e = Assert.Single(loaded.errors);
			Assert.Equal((ushort)10, e.id);
			Assert.Equal("Iteration error", e.content);
		}

		[Fact]
		public void SaveAndLoadTakeEveryTypeAndRejectBadPathsAndTemperatures()
		{
			Recuperator rek = new Recuperator();
			string missing = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString(), "rek.xml");
			// A path in a directory that does not exist makes both calls return false.
			Assert.False(rek.writeXml(missing));
			Assert.False(rek.readXml(missing));

			string file = tempFile();
			rek.type = 22;
			Assert.True(rek.writeXml(file));
			Recuperator loaded = new Recuperator();
			Assert.True(loaded.readXml(file));
			Assert.Equal(22, loaded.type);

			// a rejected file is not held open, so it can be opened exclusively
			rek.temperature_supplyIn = 250;
			// A supply temperature of 250 is still written, but readXml rejects the file and
			// returns false.
			Assert.True(rek.writeXml(file));
			Assert.False(loaded.readXml(file));
			new FileStream(file, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Dispose();

			// A missing file in an existing directory throws FileNotFoundException instead of
			// returning false.
			Assert.Throws<FileNotFoundException>(() => rek.readXml(Path.Combine(Path.GetDirectoryName(file), "none.xml")));
		}

		[Fact]
		public void ClearingEmptiesResultsAndMessages()
		{
			Recuperator rek = new Recuperator();
			rek.temperature_supplyOut = 12;
			rek.warnings.Add(new Message(3, "ratio"));
			rek.errors.Add(new Message(10, "Iteration error"));
			// deleteResults sets computed outputs to zero and empties both message lists.
			rek.deleteResults();
			Assert.Equal(0, rek.temperature_supplyOut);
			Assert.Empty(rek.warnings);
			Assert.Empty(rek.errors);

			rek.warnings.Add(new Message(3, "ratio"));
			rek.errors.Add(new Message(10, "Iteration error"));
			// Dispose also empties both message lists, and the instance can still be read
			// afterwards.
			rek.Dispose();
			Assert.Empty(rek.warnings);
			Assert.Empty(rek.errors);
		}
	}
}
