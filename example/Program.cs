/*
 * Builds one recuperator from supply and exhaust inputs and prints the values it derives. It then
 * saves it as XML to the path given as the first argument, or to recuperator.xml, and reads that
 * file into a fresh instance to print it again. Returns 1 when either writeXml or readXml reports
 * failure, otherwise 0.
 */
using System;
using RekPlus;
using RekPlus_AP;

namespace RekPlus.Example
{
	/// <summary>
	/// Ukázka: jeden rekuperátor, odvozené hodnoty, uložení do XML a opětovné načtení
	/// </summary>
	public static class Program
	{
		public static int Main(string[] args)
		{
			string file = args.Length > 0 ? args[0] : "recuperator.xml";

			Recuperator rek = new Recuperator();
			rek.type = 13;
			rek.packageWidth = 600;
			rek.altitude = 300;
			rek.relHumidity_supplyIn = 80;
			rek.stdAirVolume_supplyIn = 2000;
			rek.temperature_supplyIn = -5;
			rek.absHumidity_exhaustIn = 7.5;
			rek.airVolume_exhaustIn = 1800;
			rek.temperature_exhaustIn = 22;
			// The bypass fields are bytes, so the enum members are cast; together these two
			// settings fill in the bypass code printed next.
			rek.bypassBlindedSite = (byte)BypassTypes_AP.WaterPipes_withWall;
			rek.bypassMountingEdgeSize = (byte)BypassTypes_AP.B_moveable;

			Console.WriteLine("Bypass code:        " + rek.bypassCode);
			print("Calculated", rek);

			if (!rek.writeXml(file)) return 1;
			Console.WriteLine("Saved to " + file);

			// A separate instance is loaded, so the second printout shows only what came back from
			// the file.
			Recuperator loaded = new Recuperator();
			if (!loaded.readXml(file)) return 1;
			print("Loaded", loaded);
			return 0;
		}

		/// <summary>
		/// Only reads properties, with fixed decimal places, so tiny differences between calculated
		/// and loaded values can disappear in rounding.
		/// </summary>
		private static void print(string title, Recuperator rek)
		{
			Console.WriteLine(title + ":");
			Console.WriteLine("  Exchanger code:   " + rek.Exchanger_CODE + "   combi: " + rek.Combi_Exchanger_CODE);
			Console.WriteLine("  Air pressure:     {0:F0} Pa at {1:F0} m", rek.airPressure, rek.altitude);
			Console.WriteLine("  Supply flow:      {0:F1} m3/h actual, {1:F1} m3/h standard", rek.airVolume_supplyIn, rek.stdAirVolume_supplyIn);
			Console.WriteLine("  Exhaust flow:     {0:F1} m3/h actual, {1:F1} m3/h standard", rek.airVolume_exhaustIn, rek.stdAirVolume_exhaustIn);
			Console.WriteLine("  Face velocity:    supply {0:F3} m/s, exhaust {1:F3} m/s", rek.faceAirVelocity_supplyIn, rek.faceAirVelocity_exhaustIn);
			Console.WriteLine("  Supply humidity:  {0:F1} %, {1:F3} g/kg", rek.relHumidity_supplyIn, rek.absHumidity_supplyIn);
			Console.WriteLine("  Exhaust humidity: {0:F1} %, {1:F3} g/kg", rek.relHumidity_exhaustIn, rek.absHumidity_exhaustIn);
			Console.WriteLine("  Enthalpy:         supply {0:F2} kJ/kg, exhaust {1:F2} kJ/kg", rek.enthalpy_supplyIn, rek.enthalpy_exhaustIn);
		}
	}
}
