using System;
using System.Collections.Generic;

using RekPlus_AP;
using RekMath = RekPlus_AP.RekMath_AP;

namespace RekPlus
{
	/// <summary>
	/// Webová vrstva aplikace: Model pro REKUPLUS 8.1
	/// </summary>
	[Serializable]
	public class Recuperator: IDisposable
	{
		/// <summary>
		///Initialize recuperator to standard pyhsical conditions
		/// 
		/// [Pa]
		/// </summary>
		private double PressureStdPhysical = 101325;
		public double TemperatureStdPhysical=293.15;

		private double pressureStdPhysical
		{
			get { return PressureStdPhysical;}
		}
		private double temperatureStdPhysical
		{
			get { return TemperatureStdPhysical;}
		}

		/// <summary>
		/// Chybový status vnitřních výpočtů (včetně chyb, varování, hlášení). Některé jsou i nechtěné a očekávané při iteraci.
		/// </summary>
		public ushort status = 0;

		/// <summary>
		/// Výčet závažných chyb vzniklých při výpočtu - divergence atd.
		/// </summary>
		public List<Message> errors = new List<Message>();

		/// <summary>
		/// Výčet běžných chyb a varování důležitých pro uživatele
		/// </summary>
		public List<Message> warnings = new List<Message>();

		/// <summary>
		/// SI/US units
		/// </summary>
		private bool Si = true;
		public bool si
		{
			get { return Si; }
			set { Si = value; }
		}

		public bool modeOptimist_inToleranceEurovent = true;

		private bool ModeAHRI = false;
		public bool modeAHRI
		{
			get { return ModeAHRI; }
			set { ModeAHRI = value; }
		}

		private double AirPressure = 100140;
		public double airPressure
		{
			get { return AirPressure; }
			set
			{
				// Zero or negative pressures are ignored, leaving pressure, altitude and every
				// derived value as they were.
				if (value > 0)
				{
					try
					{
						// Pressure is stored first and the altitude is derived from it, so the two
						// stay consistent; the air state is then recomputed in dependency order:
						// humidity (which depends on pressure), then enthalpy (which uses absolute
						// humidity), then flows (whose density uses humidity), then face
						// velocities (which use the flows).
						AirPressure = value;

						//Posunu výpočet výšky vzladuse tlaku (jinak nekonzistence).
						double tmp_airPressure = AirPressure;
						// In US mode the value is converted to SI before the conversion; the
						// pressure is then divided by 1000 because AirPressure2Altitude is called
						// with kPa here, while Altitude2AirPressure in the altitude setter returns
						// Pa.
						if (Si == false) tmp_airPressure = RekMath.SIunit(tmp_airPressure, 11);   //from [Pa] to [kPa]
						Altitude = RekMath.AirPressure2Altitude(tmp_airPressure/1000);
						if (Si == false) Altitude = RekMath.USunit(Altitude, 10);    //from [m n. m.] to [ft naMSL]

						//dopočet fyzikálních veličin vzduchu
						calculateHumidity_supplyIn();
						calculateHumidity_exhaustIn();
						calculateEnthalpy_supplyIn();
						calculateEnthalpy_exhaustIn();

						calculateAirVolume_supplyIn();
						calculateAirVolume_exhaustIn();

						calculateFaceAirVelocity_supplyIn();
						calculateFaceAirVelocity_exhaustIn();

						calculateSt_FaceAirVelocity_supplyIn();
						calculateSt_FaceAirVelocity_exhaustIn();

					}
					catch (DivideByZeroException e)
					{ errors.Add(new Message(0, "Divide by zero\n" + e.ToString())); }
					catch (Exception e)
					{
						logException.dump(e);
						throw;
					}
				}
			}
		}

		/// <summary>
		/// [SI unit: m]
		/// [non SI unit: ft]
		/// </summary>
		private double Altitude = 100;
		public double altitude
		{
			get { return Altitude; }
			set
			{
				// Altitude zero is allowed, unlike pressure, but a negative altitude is ignored.
				if (value >= 0)
				{
					try
					{
						// This mirrors the pressure setter: the altitude drives the pressure, and
						// the recalculation order afterwards is the same.
						Altitude = value;

						//Posunu výpočet tlaku vzladuse výšky (jinak nekonzistence).
						double tmp_Altitude = Altitude;
						// In US mode the value is converted from feet to metres before the call
						// and the resulting pressure is converted back to US units.
						if (Si == false) tmp_Altitude = RekMath.SIunit(tmp_Altitude, 10);   //from [ft naMSL] to [m]
						AirPressure = RekMath.Altitude2AirPressure(tmp_Altitude);
						if (Si == false) AirPressure = RekMath.USunit(AirPressure, 11);

						//dopočet fyzikálních veličin vzduchu

						calculateHumidity_supplyIn();
						calculateHumidity_exhaustIn();
						calculateEnthalpy_supplyIn();
						calculateEnthalpy_exhaustIn();


						calculateAirVolume_supplyIn();
						calculateAirVolume_exhaustIn();

						calculateFaceAirVelocity_supplyIn();
						calculateFaceAirVelocity_exhaustIn();

						calculateSt_FaceAirVelocity_supplyIn();
						calculateSt_FaceAirVelocity_exhaustIn();
					}
					catch (DivideByZeroException e)
					{ errors.Add(new Message(0, "Divide by zero\n" + e.ToString())); }
					catch (Exception e)
					{
						logException.dump(e);
						throw;
					}
				}
			}
		}

		/// <summary>
		/// 0 - REK-23
		/// 1 - REK-27
		/// 2 - REK-31
		/// 3 - REK-39
		/// 4 - REK-53
		/// 5 - ECONO plus 120/350
		/// 6 - REK-81
		/// 7 - REK-67
		/// 8 - REK-95
		/// 9 - XXX-104
		/// 10 - XXX-130
		/// 11 - REKO
		/// 12 - REKO
		/// 13 - RECO
		/// 14 - RECO
		/// 15 - RECO
		/// 16 - RECO
		/// 17 - RECO
		/// 18 - RECO
		/// 19 - RECO
		/// 20 - RSP+10
		/// 21 - RSP+20
		/// 22 - RSP+30
		/// 23 - RSP+16
		/// 24 - RSP+05
		/// 25 - ECONO plus 120/250
		/// 26 - REP+23
		/// 27 - REP+27
		/// 28 - REP+31
		/// 29 - REP+39
		/// 30 - RSP+10_Vario_29
		/// 31 - RSP+16_Vario_29
		/// 32 - RSP+10_Vario_32
		/// 33 - RSP+16_Vario_32
		/// 34 - RSP+15
		/// 35 - RSF+16
		/// 36 - RSC+120
		/// 40 - RFK+17
		/// 41 - RFK+23
		/// 42 - RFC+27
		/// 43 - RSP+16_APA_vrsta2012
		/// 50 - RFC+23_vlakno4
		/// 51 - RFC+23_vlakno5
		/// 52 - RFK+16
		/// 53 - RED+39
		/// 54 - RSK+16
		/// 55 - RFC+27_pasivni
		/// 56 - SREP
		/// 57 - SRED
		/// 58 - SRPW
		/// 59 - SRPD
		/// 60 - RFC+81_doplnkova
		/// 61 - RFC+95_doplnkova
		/// 
		/// 20-21-30-31-34-35 paraleleni vrstva v prutoku vzduchu
		/// 100-111 ostatni konstrukce
		/// </summary>
		private int Type=0;
		public int type
		{
			get { return Type; }
			set
			{
				// Each case sets the whole geometry set as a unit (package length and height,
				// combi size, PackageD, PackageF, plate distance, material, nominal 5x pressure
				// drops, support flags and code parts). Fields a case leaves out keep the previous
				// type's values: cases 9 and 10 do not set PackageF, PlateDistance, the combi
				// sizes, pressure drops or codes, and cases 5 and 25 do not set Code_1 or Code_2.
				switch (value)
				{
					case 0:
						Type = 0;
						PackageLength = 455;
						PackageHeight = 230;
						PackageLength_combi = 708;
						PackageHeight_combi = 483;
						PackageD = 246;
						PackageF = 133.8;
						PlateDistance = 2.2;
						PlateMaterial = (byte)MaterialEnum.Aluminium;
						pressureDrop_supplyOut_5xpnom = 215;
						pressureDrop_exhaustOut_5xpnom = 215;
						unit_supported = true;
						AI_supported = true;
						Code_1 = "REK+23-";
						Code_2 = "-22";
						break;
					// Codes 200 and up alias their base type: Type is stored as the base number,
					// and only Code_2 differs, gaining the "-EP" suffix. Reading type back
					// therefore returns the base number, not the alias.
					case 200:
						Type = 0;
						PackageLength = 455;
						PackageHeight = 230;
						PackageLength_combi = 708;
						PackageHeight_combi = 483;
						PackageD = 246;
						PackageF = 133.8;
						PlateDistance = 2.2;
						PlateMaterial = (byte)MaterialEnum.Aluminium;
						pressureDrop_supplyOut_5xpnom = 215;
						pressureDrop_exhaustOut_5xpnom = 215;
						unit_supported = true;
						AI_supported = true;
						Code_1 = "REK+23-";
						Code_2 = "-22-EP";
						break;
					case 1:
						Type = 1;	 //1300+
						PackageLength = 496;
						PackageHeight = 271;
						PackageLength_combi = 790;
						PackageHeight_combi = 565;
						PackageD = 246;
						PackageF = 162.8;
						PlateDistance = 2.2;
						PlateMaterial = (byte)MaterialEnum.Aluminium;
						pressureDrop_supplyOut_5xpnom = 240;
						pressureDrop_exhaustOut_5xpnom = 240;
						unit_supported = true;
						AI_supported = true;
						Code_1 = "REK+27-";
						Code_2 = "-22";
						break;
					case 201:
						Type = 1;	 //1300+
						PackageLength = 496;
						PackageHeight = 271;
						PackageLength_combi = 790;
						PackageHeight_combi = 565;
						PackageD = 246;
						PackageF = 162.8;
						PlateDistance = 2.2;
						PlateMaterial = (byte)MaterialEnum.Aluminium;
						pressureDrop_supplyOut_5xpnom = 240;
						pressureDrop_exhaustOut_5xpnom = 240;
						unit_supported = true;
						AI_supported = true;
						Code_1 = "REK+27-";
						Code_2 = "-22-EP";
						break;
					case 2:
						Type = 2;	 //1560+
						PackageLength = 537;
						PackageHeight = 312;
						PackageLength_combi = 872;
						PackageHeight_combi = 647;
						PackageD = 246;
						PackageF = 191.8;
						PlateDistance = 2.2;
						PlateMaterial = (byte)MaterialEnum.Aluminium;
						pressureDrop_supplyOut_5xpnom = 240;
						pressureDrop_exhaustOut_5xpnom = 240;
						unit_supported = true;
						AI_supported = true;
						Code_1 = "REK+31-";
						Code_2 = "-22";
						break;
					case 202:
						Type = 2;	 //1560+
						PackageLength = 537;
						PackageHeight = 312;
						PackageLength_combi = 872;
						PackageHeight_combi = 647;
						PackageD = 246;
						PackageF = 191.8;
						PlateDistance = 2.2;
						PlateMaterial = (byte)MaterialEnum.Aluminium;
						pressureDrop_supplyOut_5xpnom = 240;
						pressureDrop_exhaustOut_5xpnom = 240;
						unit_supported = true;
						AI_supported = true;
						Code_1 = "REK+31-";
						Code_2 = "-22-EP";
						break;
					case 3:
						Type = 3;	 //2200+
						PackageLength = 619;
						PackageHeight = 394;
						PackageLength_combi = 1036;
						PackageHeight_combi = 811;
						PackageD = 246;
						PackageF = 249.8;
						PlateDistance = 2.2;
						PlateMaterial = (byte)MaterialEnum.Aluminium;
						pressureDrop_supplyOut_5xpnom = 240;
						pressureDrop_exhaustOut_5xpnom = 240;

						unit_supported = false;
						AI_supported = false;
						Code_1 = "REK+39-";   //pouziti pro dopocet nejblizsi knihovni jednotky
						Code_2 = "-22";
						break;
					case 4:
						Type = 4;	 //3000+
						PackageLength = 758;
						PackageHeight = 533;
						PackageLength_combi = 1314;
						PackageHeight_combi = 1089;
						PackageD = 246;
						PackageF = 348.0;
						PlateDistance = 2.2;
						PlateMaterial = (byte)MaterialEnum.Aluminium;
						pressureDrop_supplyOut_5xpnom = 226;	 //[Pa] pouzivano pro vypocet REK više než jednoho rekuperátoru v paralelním režimu
						pressureDrop_exhaustOut_5xpnom = 226;

						unit_supported = false;
						AI_supported = false;
						Code_1 = "REK+53-";   //pouziti pro dopocet nejblizsi knihovni jednotky
						Code_2 = "-22";
						break;
					case 5:
						Type = 5;	 //ECONO+true- kod vypusten z dokumentace 09/2014
						PackageLength = 397;
						PackageHeight = 172;
						PackageLength_combi = 397;
						PackageHeight_combi = 172;
						PackageD = 246;
						PackageF = 94.0;
						PlateDistance = 2.2;
						PlateMaterial = (byte)MaterialEnum.Aluminium;
						pressureDrop_supplyOut_5xpnom = 213.7;
						pressureDrop_exhaustOut_5xpnom = 213.7;

						unit_supported = true;
						AI_supported = true;

						// kod nema
						break;
					case 6:
						Type = 6;	 //4400+
						PackageLength = 1040;
						PackageHeight = 815;
						PackageLength_combi = 1878;
						PackageHeight_combi = 1652;
						PackageD = 246;
						PackageF = 561.44;
						PlateDistance = 2.6;
						PlateMaterial = (byte)MaterialEnum.Aluminium;
						pressureDrop_supplyOut_5xpnom = 230;	 //[Pa] pouzivano pro vypocet REK více než jednoho rekuperátoru v paralelním režimu
						pressureDrop_exhaustOut_5xpnom = 230;

						unit_supported = true;
						AI_supported = true;
						Code_1 = "REK+81-";   //pouziti pro dopocet nejblizsi knihovni jednotky
						Code_2 = "-26";
						break;
					case 206:
						Type = 6;	 //4400+
						PackageLength = 1040;
						PackageHeight = 815;
						PackageLength_combi = 1878;
						PackageHeight_combi = 1652;
						PackageD = 246;
						PackageF = 561.44;
						PlateDistance = 2.6;
						PlateMaterial = (byte)MaterialEnum.Aluminium;
						pressureDrop_supplyOut_5xpnom = 230;	 //[Pa] pouzivano pro vypocet REK více než jednoho rekuperátoru v paralelním režimu
						pressureDrop_exhaustOut_5xpnom = 230;

						unit_supported = true;
						AI_supported = true;
						Code_1 = "REK+81-";   //pouziti pro dopocet nejblizsi knihovni jednotky
						Code_2 = "-26-EP";
						break;
					case 7:
						Type = 7;	 //3500+
						PackageLength = 899;
						PackageHeight = 674;
						PackageLength_combi = 1596;
						PackageHeight_combi = 1371;
						PackageD = 246;
						PlateDistance = 2.6;
						PackageF = 461.74;
						PlateMaterial = (byte)MaterialEnum.Aluminium;
						pressureDrop_supplyOut_5xpnom = 228;
						pressureDrop_exhaustOut_5xpnom = 228;

						unit_supported = true;
						AI_supported = true;
						Code_1 = "REK+67-";
						Code_2 = "-26";
						break;
					case 207:
						Type = 7;	 //3500+
						PackageLength = 899;
						PackageHeight = 674;
						PackageLength_combi = 1596;
						PackageHeight_combi = 1371;
						PackageD = 246;
						PlateDistance = 2.6;
						PackageF = 461.74;
						PlateMaterial = (byte)MaterialEnum.Aluminium;
						pressureDrop_supplyOut_5xpnom = 228;
						pressureDrop_exhaustOut_5xpnom = 228;

						unit_supported = true;
						AI_supported = true;
						Code_1 = "REK+67-";
						Code_2 = "-26-EP";
						break;
					case 8:
						Type = 8;	 //5500+
						PackageLength = 1182;
						PackageHeight = 957;
						PackageLength_combi = 2167;
						PackageHeight_combi = 1942;
						PackageD = 246;
						PackageF = 661.9;
						PlateDistance = 2.6;
						PlateMaterial = (byte)MaterialEnum.Aluminium;
						pressureDrop_supplyOut_5xpnom = 244;	 //[Pa] pouzivano pro vypocet REK více než jednoho rekuperátoru v paralelním režimu
						pressureDrop_exhaustOut_5xpnom = 244;

						unit_supported = true;
						AI_supported = true;
						Code_1 = "REK+95-";   //pouziti pro dopocet nejblizsi knihovni jednotky
						Code_2 = "-26";
						break;
					case 208:
						Type = 8;	 //5500+
						PackageLength = 1182;
						PackageHeight = 957;
						PackageLength_combi = 2167;
						PackageHeight_combi = 1942;
						PackageD = 246;
						PackageF = 661.9;
						PlateDistance = 2.6;
						PlateMaterial = (byte)MaterialEnum.Aluminium;
						pressureDrop_supplyOut_5xpnom = 244;	 //[Pa] pouzivano pro vypocet REK více než jednoho rekuperátoru v paralelním režimu
						pressureDrop_exhaustOut_5xpnom = 244;

						unit_supported = true;
						AI_supported = true;
						Code_1 = "REK+95-";   //pouziti pro dopocet nejblizsi knihovni jednotky
						Code_2 = "-26-EP";
						break;
					case 9:
						Type = 9;	 //7500+
						PackageLength = 1182;
						PackageHeight = 957;
						PackageD = 246;
						PlateMaterial = (byte)MaterialEnum.Aluminium;

						unit_supported = false;
						AI_supported = false;
						break;
					case 10:
						Type = 10;	 //7500+ na serii
						PackageLength = 1182;
						PackageHeight = 957;
						PackageD = 246;
						PlateMaterial = (byte)MaterialEnum.Aluminium;

						unit_supported = false;
						AI_supported = false;
						break;
					case 11:
						Type = 11;	 //2400+
						PackageLength = 758;
						PackageHeight = 533;
						PackageLength_combi = 1314;
						PackageHeight_combi = 1089;
						PackageD = 246;
						PackageF = 348.0;
						PlateDistance = 2.4;
						PlateMaterial = (byte)MaterialEnum.Aluminium;
						pressureDrop_supplyOut_5xpnom = 226;	 //[Pa] pouzivano pro vypocet REK více než jednoho rekuperátoru v paralelním režimu
						pressureDrop_exhaustOut_5xpnom = 226;

						unit_supported = true;
						AI_supported = true;
						Code_1 = "REK+53-";   //pouziti pro dopocet nejblizsi knihovni jednotky
						Code_2 = "-24";
						break;
					case 211:
						Type = 11;	 //2400+
						PackageLength = 758;
						PackageHeight = 533;
						PackageLength_combi = 1314;
						PackageHeight_combi = 1089;
						PackageD = 246;
						PackageF = 348.0;
						PlateDistance = 2.4;
						PlateMaterial = (byte)MaterialEnum.Aluminium;
						pressureDrop_supplyOut_5xpnom = 226;	 //[Pa] pouzivano pro vypocet REK více než jednoho rekuperátoru v paralelním režimu
						pressureDrop_exhaustOut_5xpnom = 226;

						unit_supported = true;
						AI_supported = true;
						Code_1 = "REK+53-";   //pouziti pro dopocet nejblizsi knihovni jednotky
						Code_2 = "-24-EP";
						break;
					case 12:
						Type = 12;	 //2200+
						PackageLength = 619;
						PackageHeight = 394;
						PackageLength_combi = 1036;
						PackageHeight_combi = 811;
						PackageD = 246;
						PackageF = 249.8;
						PlateDistance = 2.4;
						PlateMaterial = (byte)MaterialEnum.Aluminium;
						pressureDrop_supplyOut_5xpnom = 240;
						pressureDrop_exhaustOut_5xpnom = 240;

						unit_supported = true;
						AI_supported = true;
						Code_1 = "REK+39-";   //pouziti pro dopocet nejblizsi knihovni jednotky
						Code_2 = "-24";
						break;
					case 212:
						Type = 12;	 //2200+
						PackageLength = 619;
						PackageHeight = 394;
						PackageLength_combi = 1036;
						PackageHeight_combi = 811;
						PackageD = 246;
						PackageF = 249.8;
						PlateDistance = 2.4;
						PlateMaterial = (byte)MaterialEnum.Aluminium;
						pressureDrop_supplyOut_5xpnom = 240;
						pressureDrop_exhaustOut_5xpnom = 240;

						unit_supported = true;
						AI_supported = true;
						Code_1 = "REK+39-";   //pouziti pro dopocet nejblizsi knihovni jednotky
						Code_2 = "-24-EP";
						break;
					case 13:
						Type = 13;	 //1300+ rekuperační vrstva
						PackageLength = 496;
						PackageHeight = 271;
						PackageLength_combi = 790;
						PackageHeight_combi = 565;
						PackageD = 246;
						PackageF = 162.8;
						PlateDistance = 2.5;
						PlateMaterial = (byte)MaterialEnum.Aluminium;
						pressureDrop_supplyOut_5xpnom = 207;	//[Pa] pouzivano pro vypocet REK více než jednoho rekuperátoru v paralelním režimu
						pressureDrop_exhaustOut_5xpnom = 207;

						unit_supported = true;
						AI_supported = true;
						Code_1 = "REC+27-";
						Code_2 = "-25";
						break;
					case 213:
						Type = 13;	 //1300+ rekuperační vrstva
						PackageLength = 496;
						PackageHeight = 271;
						PackageLength_combi = 790;
						PackageHeight_combi = 565;
						PackageD = 246;
						PackageF = 162.8;
						PlateDistance = 2.5;
						PlateMaterial = (byte)MaterialEnum.Aluminium;
						pressureDrop_supplyOut_5xpnom = 207;	//[Pa] pouzivano pro vypocet REK více než jednoho rekuperátoru v paralelním režimu
						pressureDrop_exhaustOut_5xpnom = 207;

						unit_supported = true;
						AI_supported = true;
						Code_1 = "REC+27-";
						Code_2 = "-25-EP";
						break;
					case 14:
						Type = 14;	 //1560+ rekuperační vrstva
						PackageLength = 537;
						PackageHeight = 312;
						PackageLength_combi = 872;
						PackageHeight_combi = 647;
						PackageD = 246;
						PackageF = 191.8;
						PlateDistance = 2.5;
						PlateMaterial = (byte)MaterialEnum.Aluminium;
						pressureDrop_supplyOut_5xpnom = 210;	//[Pa] pouzivano pro vypocet REK více než jednoho rekuperátoru v paralelním režimu
						pressureDrop_exhaustOut_5xpnom = 210;

						unit_supported = true;
						AI_supported = true;
						Code_1 = "REC+14-";
						Code_2 = "-25";
						break;
					case 214:
						Type = 14;	 //1560+ rekuperační vrstva
						PackageLength = 537;
						PackageHeight = 312;
						PackageLength_combi = 872;
						PackageHeight_combi = 647;
						PackageD = 246;
						PackageF = 191.8;
						PlateDistance = 2.5;
						PlateMaterial = (byte)MaterialEnum.Aluminium;
						pressureDrop_supplyOut_5xpnom = 210;	//[Pa] pouzivano pro vypocet REK více než jednoho rekuperátoru v paralelním režimu
						pressureDrop_exhaustOut_5xpnom = 210;

						unit_supported = true;
						AI_supported = true;
						Code_1 = "REC+14-";
						Code_2 = "-25-EP";
						break;
					case 15:
						Type = 15;	 //2200+ rekuperační vrstva
						PackageLength = 619;
						PackageHeight = 394;
						PackageLength_combi = 1036;
						PackageHeight_combi = 811;
						PackageD = 246;
						PackageF = 249.8;
						PlateDistance = 3.0;
						PlateMaterial = (byte)MaterialEnum.Aluminium;
						pressureDrop_supplyOut_5xpnom = 213;	//[Pa] pouzivano pro vypocet REK více než jednoho rekuperátoru v paralelním režimu
						pressureDrop_exhaustOut_5xpnom = 213;

						unit_supported = true;
						AI_supported = true;
						Code_1 = "REC+39-";
						Code_2 = "-30";
						break;
					case 215:
						Type = 15;	 //2200+ rekuperační vrstva
						PackageLength = 619;
						PackageHeight = 394;
						PackageLength_combi = 1036;
						PackageHeight_combi = 811;
						PackageD = 246;
						PackageF = 249.8;
						PlateDistance = 3.0;
						PlateMaterial = (byte)MaterialEnum.Aluminium;
						pressureDrop_supplyOut_5xpnom = 213;	//[Pa] pouzivano pro vypocet REK více než jednoho rekuperátoru v paralelním režimu
						pressureDrop_exhaustOut_5xpnom = 213;

						unit_supported = true;
						AI_supported = true;
						Code_1 = "REC+39-";
						Code_2 = "-30-EP";
						break;
					case 16:
						Type = 16;	 //3000+ rekuperační vrstva
						PackageLength = 758;
						PackageHeight = 533;
						PackageLength_combi = 1314;
						PackageHeight_combi = 1089;
						PackageD = 246;
						PackageF = 348.0;
						PlateDistance = 3.0;
						PlateMaterial = (byte)MaterialEnum.Aluminium;
						pressureDrop_supplyOut_5xpnom = 216;	//[Pa] pouzivano pro vypocet REK více než jednoho rekuperátoru v paralelním režimu
						pressureDrop_exhaustOut_5xpnom = 216;

						unit_supported = true;
						AI_supported = true;
						Code_1 = "REC+53-";
						Code_2 = "-30";
						break;
					case 216:
						Type = 16;	 //3000+ rekuperační vrstva
						PackageLength = 758;
						PackageHeight = 533;
						PackageLength_combi = 1314;
						PackageHeight_combi = 1089;
						PackageD = 246;
						PackageF = 348.0;
						PlateDistance = 3.0;
						PlateMaterial = (byte)MaterialEnum.Aluminium;
						pressureDrop_supplyOut_5xpnom = 216;	//[Pa] pouzivano pro vypocet REK více než jednoho rekuperátoru v paralelním režimu
						pressureDrop_exhaustOut_5xpnom = 216;

						unit_supported = true;
						AI_supported = true;
						Code_1 = "REC+53-";
						Code_2 = "-30-EP";
						break;
					case 17:
						Type = 17;	 //3500+ vrstva
						PackageLength = 899;
						PackageHeight = 674;
						PackageLength_combi = 1596;
						PackageHeight_combi = 1371;
						PackageD = 246;
						PackageF = 461.74;
						PlateDistance = 2.9;
						PlateMaterial = (byte)MaterialEnum.Aluminium;
						pressureDrop_supplyOut_5xpnom = 220;
						pressureDrop_exhaustOut_5xpnom = 220;

						unit_supported = true;
						AI_supported = true;
						Code_1 = "REC+67-";
						Code_2 = "-39";
						break;
					case 217:
						Type = 17;	 //3500+ vrstva
						PackageLength = 899;
						PackageHeight = 674;
						PackageLength_combi = 1596;
						PackageHeight_combi = 1371;
						PackageD = 246;
						PackageF = 461.74;
						PlateDistance = 2.9;
						PlateMaterial = (byte)MaterialEnum.Aluminium;
						pressureDrop_supplyOut_5xpnom = 220;
						pressureDrop_exhaustOut_5xpnom = 220;

						unit_supported = true;
						AI_supported = true;
						Code_1 = "REC+67-";
						Code_2 = "-39-EP";
						break;
					case 18:
						Type = 18;	 //4400+ vrstva
						PackageLength = 1040;
						PackageHeight = 815;
						PackageLength_combi = 1878;
						PackageHeight_combi = 1652;
						PackageD = 246;
						PackageF = 561.44;
						PlateDistance = 3.1;
						PlateMaterial = (byte)MaterialEnum.Aluminium;
						pressureDrop_supplyOut_5xpnom = 225;	//[Pa] pouzivano pro vypocet REK více než jednoho rekuperátoru v paralelním režimu
						pressureDrop_exhaustOut_5xpnom = 225;

						unit_supported = true;
						AI_supported = true;
						Code_1 = "REC+81-";
						Code_2 = "-31";
						break;
					case 218:
						Type = 18;	 //4400+ vrstva
						PackageLength = 1040;
						PackageHeight = 815;
						PackageLength_combi = 1878;
						PackageHeight_combi = 1652;
						PackageD = 246;
						PackageF = 561.44;
						PlateDistance = 3.1;
						PlateMaterial = (byte)MaterialEnum.Aluminium;
						pressureDrop_supplyOut_5xpnom = 225;	//[Pa] pouzivano pro vypocet REK více než jednoho rekuperátoru v paralelním režimu
						pressureDrop_exhaustOut_5xpnom = 225;

						unit_supported = true;
						AI_supported = true;
						Code_1 = "REC+81-";
						Code_2 = "-31-EP";
						break;
					case 19:
						Type = 19;	 //5500+ vrstva
						PackageLength = 1182;
						PackageHeight = 957;
						PackageLength_combi = 2167;
						PackageHeight_combi = 1942;
						PackageD = 246;
						PackageF = 661.9;
						PlateDistance = 3.1;
						PlateMaterial = (byte)MaterialEnum.Aluminium;
						pressureDrop_supplyOut_5xpnom = 249;	//[Pa] pouzivano pro vypocet REK více než jednoho rekuperátoru v paralelním režimu
						pressureDrop_exhaustOut_5xpnom = 249;

						unit_supported = true;
						AI_supported = true;
						Code_1 = "REC+95-";
						Code_2 = "-31";
						break;
					case 219:
						Type = 19;	 //5500+ vrstva
						PackageLength = 1182;
						PackageHeight = 957;
						PackageLength_combi = 2167;
						PackageHeight_combi = 1942;
						PackageD = 246;
						PackageF = 661.9;
						PlateDistance = 3.1;
						PlateMaterial = (byte)MaterialEnum.Aluminium;
						pressureDrop_supplyOut_5xpnom = 249;	//[Pa] pouzivano pro vypocet REK více než jednoho rekuperátoru v paralelním režimu
						pressureDrop_exhaustOut_5xpnom = 249;

						unit_supported = true;
						AI_supported = true;
						Code_1 = "REC+95-";
						Code_2 = "-31-EP";
						break;
					case 20:
						Type = 20;	 //paralelni vrstva RSP+10
						PackageLength = 366;
						PackageHeight = 366;
						PackageLength_combi = 366;
						PackageHeight_combi = 366;
						PackageD = 161;
						PackageF = 210.0;
						PlateDistance = 3.2;
						PlateMaterial = (byte)MaterialEnum.Balsa;
						pressureDrop_supplyOut_5xpnom = 215;	//[Pa] pouzivano pro vypocet REK více než jednoho rekuperátoru v paralelním režimu
						pressureDrop_exhaustOut_5xpnom = 215;

						unit_supported = false;
						AI_supported = true;
						Code_1 = "RSP+10-";
						Code_2 = "-32";
						break;
					case 21:
						Type = 21;	 //paralelni vrstva RSP+20
						PackageLength = 318;
						PackageHeight = 138;
						PackageLength_combi = 318;
						PackageHeight_combi = 138;
						PackageD = 245;
						PackageF = 78.0;
						PlateDistance = 3.2;
						PlateMaterial = (byte)MaterialEnum.Balsa;
						pressureDrop_supplyOut_5xpnom = 215;	//[Pa] pouzivano pro vypocet REK více než jednoho rekuperátoru v paralelním režimu
						pressureDrop_exhaustOut_5xpnom = 215;

						unit_supported = false;
						AI_supported = true;
						Code_1 = "RSP+20-";
						Code_2 = "-32";
						break;
					case 22:
						Type = 22;	 //paralelni vrstva RSP+30
						PackageLength = 461;		 //pusuvno 500
						PackageHeight = 232;		 //puvodne 230
						PackageLength_combi = 461;		 //pusuvno 500
						PackageHeight_combi = 232;		 //puvodne 230
						PackageD = 333;
						PackageF = 132.5;
						PlateDistance = 3.2;
						PlateMaterial = (byte)MaterialEnum.Balsa;
						pressureDrop_supplyOut_5xpnom = 245;	//[Pa] pouzivano pro vypocet REK více než jednoho rekuperátoru v paralelním režimu
						pressureDrop_exhaustOut_5xpnom = 245;

						unit_supported = true;
						AI_supported = true;
						Code_1 = "RSP+30-";
						Code_2 = "-32";
						break;
					case 23:
						Type = 23;	 //paralelni vrstva RSP+16
						PackageLength = 366;
						PackageHeight = 366;
						PackageLength_combi = 366;
						PackageHeight_combi = 366;
						PackageD = 195;
						PackageF = 210.0;
						PlateDistance = 3.2;
						PlateMaterial = (byte)MaterialEnum.Balsa;
						pressureDrop_supplyOut_5xpnom = 245;	//[Pa] pouzivano pro vypocet REK více než jednoho rekuperátoru v paralelním režimu
						pressureDrop_exhaustOut_5xpnom = 245;			 //puvodne 253

						unit_supported = false;
						AI_supported = true;
						Code_1 = "RSP+16-";
						Code_2 = "-32";
						break;
					case 24:
						Type = 24;	 //paralelni vrstva RSP+5
						PackageLength = 224;
						PackageHeight = 222;
						PackageLength_combi = 224;
						PackageHeight_combi = 222;
						PackageD = 107;
						PackageF = 116.0;
						PlateDistance = 3.2;
						PlateMaterial = (byte)MaterialEnum.Balsa;
						pressureDrop_supplyOut_5xpnom = 215;	//[Pa] pouzivano pro vypocet REK více než jednoho rekuperátoru v paralelním režimu
						pressureDrop_exhaustOut_5xpnom = 215;

						unit_supported = false;
						AI_supported = true;
						Code_1 = "RSP+05-";
						Code_2 = "-32";
						break;
					case 30:
						Type = 30;	 //paralelni vrstva RSP+10 Vario_29
						PackageLength = 366;
						PackageHeight = 366;
						PackageLength_combi = 366;
						PackageHeight_combi = 366;
						PackageD = 161;
						PackageF = 210.0;
						PlateDistance = 2.9;
						PlateMaterial = (byte)MaterialEnum.Balsa;
						pressureDrop_supplyOut_5xpnom = 235;	//[Pa] pouzivano pro vypocet REK více než jednoho rekuperátoru v paralelním režimu
						pressureDrop_exhaustOut_5xpnom = 235;
						unit_supported = false;
						AI_supported = true;
						Code_1 = "RSP+10-";
						Code_2 = "-29";
						break;
					case 31:
						Type = 31;	 //paralelni vrstva RSP+16 Vario_29
						PackageLength = 366;
						PackageHeight = 366;
						PackageLength_combi = 366;
						PackageHeight_combi = 366;
						PackageD = 195;
						PackageF = 210.0;
						PlateDistance = 2.9;
						PlateMaterial = (byte)MaterialEnum.Balsa;
						pressureDrop_supplyOut_5xpnom = 235;	//[Pa] pouzivano pro vypocet REK více než jednoho rekuperátoru v paralelním režimu
						pressureDrop_exhaustOut_5xpnom = 235;
						unit_supported = false;
						AI_supported = true;
						Code_1 = "RSP+16-";
						Code_2 = "-29";
						break;
					case 32:
						Type = 32;	 //paralelni vrstva RSP+10 Vario_32
						PackageLength = 366;
						PackageHeight = 366;
						PackageLength_combi = 366;
						PackageHeight_combi = 366;
						PackageD = 161;
						PackageF = 210.0;
						PlateDistance = 2.9;
						PlateMaterial = (byte)MaterialEnum.Balsa;
						pressureDrop_supplyOut_5xpnom = 235;	//[Pa] pouzivano pro vypocet REK více než jednoho rekuperátoru v paralelním režimu
						pressureDrop_exhaustOut_5xpnom = 235;
						unit_supported = false;
						AI_supported = true;
						// Type 32 reuses Code_2 "-29", the same as type 30, so the two produce
						// identical exchanger codes.
						Code_1 = "RSP+10-";
						Code_2 = "-29";
						break;
					case 33:
						Type = 33;	 //paralelni vrstva RSP+16 Vario_32
						PackageLength = 366;
						PackageHeight = 366;
						PackageLength_combi = 366;
						PackageHeight_combi = 366;
						PackageD = 195;
						PackageF = 210.0;
						PlateDistance = 2.9;
						PlateMaterial = (byte)MaterialEnum.Balsa;
						pressureDrop_supplyOut_5xpnom = 298;	//[Pa] pouzivano pro vypocet REK více než jednoho rekuperátoru v paralelním režimu
						pressureDrop_exhaustOut_5xpnom = 298;
						unit_supported = false;
						AI_supported = true;
						Code_1 = "RSP+16-";
						Code_2 = "-29";
						break;
					case 25:
						Type = 25;			 //ECONO+true200- kod vypusten z dokumentace 09/2014
						PackageLength = 397;
						PackageHeight = 172;
						PackageLength_combi = 397;
						PackageHeight_combi = 172;
						PackageD = 246;
						PackageF = 94.0;
						PlateDistance = 3.0;
						PlateMaterial = (byte)MaterialEnum.Balsa;
						pressureDrop_supplyOut_5xpnom = 210;	//[Pa] pouzivano pro vypocet REK více než jednoho rekuperátoru v paralelním režimu
						pressureDrop_exhaustOut_5xpnom = 210;

						unit_supported = true;
						AI_supported = true;

						// kod nema
						break;
					case 26:
						Type = 26;	 //paralelni vrstva REP+23
						PackageLength = 455;
						PackageHeight = 230;
						PackageLength_combi = 708; //do konvoluce
						PackageHeight_combi = 483; //do konvoluce
						PackageD = 246;
						PackageF = 133.8;
						PlateDistance = 3.0;
						PlateMaterial = (byte)MaterialEnum.Balsa;
						pressureDrop_supplyOut_5xpnom = 210;	//[Pa] pouzivano pro vypocet REK více než jednoho rekuperátoru v paralelním režimu
						pressureDrop_exhaustOut_5xpnom = 210;

						unit_supported = true;
						AI_supported = true;
						Code_1 = "REP+23-";
						Code_2 = "-30";
						break;
					case 27:
						Type = 27;	 //paralelni vrstva
						PackageLength = 496;
						PackageHeight = 271;
						PackageLength_combi = 790;
						PackageHeight_combi = 565;
						PackageD = 246;
						PackageF = 162.8;
						PlateDistance = 3.2;
						PlateMaterial = (byte)MaterialEnum.Balsa;
						pressureDrop_supplyOut_5xpnom = 212;	//[Pa] pouzivano pro vypocet REK více než jednoho rekuperátoru v paralelním režimu
						pressureDrop_exhaustOut_5xpnom = 212;

						unit_supported = true;
						AI_supported = true;
						Code_1 = "REP+27-";
						Code_2 = "-32";
						break;
					case 28:
						Type = 28;
						PackageLength = 537;
						PackageHeight = 312;
						PackageLength_combi = 872; //do konvoluce
						PackageHeight_combi = 647; //do konvoluce
						PackageD = 246;
						PackageF = 191.8;
						PlateDistance = 3.2;
						PlateMaterial = (byte)MaterialEnum.Balsa;
						pressureDrop_supplyOut_5xpnom = 218;	//[Pa] pouzivano pro vypocet REK více než jednoho rekuperátoru v paralelním režimu
						pressureDrop_exhaustOut_5xpnom = 218;

						unit_supported = false;
						AI_supported = false;
						Code_1 = "REP+31-";
						Code_2 = "-32";
						break;
					case 29:
						Type = 29;
						PackageLength = 619;
						PackageHeight = 394;
						PackageLength_combi = 1036; //do konvoluce
						PackageHeight_combi = 811; //do konvoluce
						PackageD = 246;
						PackageF = 249.8;
						PlateDistance = 2.2;
						PlateMaterial = (byte)MaterialEnum.Balsa;
						pressureDrop_supplyOut_5xpnom = 218;	//[Pa] pouzivano pro vypocet REK více než jednoho rekuperátoru v paralelním režimu
						pressureDrop_exhaustOut_5xpnom = 218;

						unit_supported = false;
						AI_supported = true;
						Code_1 = "REP+39-";
						Code_2 = "-22";
						break;
					case 34:
						Type = 34;	 //paralelni vrstva REP+15
						PackageLength = 496;
						PackageHeight = 151;
						PackageLength_combi = 496;
						PackageHeight_combi = 151;
						PackageD = 246;
						PackageF = 90.0;
						PlateDistance = 3.2;
						PlateMaterial = (byte)MaterialEnum.Balsa;
						pressureDrop_supplyOut_5xpnom = 210;	//[Pa] pouzivano pro vypocet REK více než jednoho rekuperátoru v paralelním režimu
						pressureDrop_exhaustOut_5xpnom = 210;

						unit_supported = false;
						AI_supported = true;
						Code_1 = "REP+15-";
						Code_2 = "-32";
						break;
					case 35:
						Type = 35;	 //paralelni vrstva RSF+16
						PackageLength = 366;
						PackageHeight = 366;
						PackageLength_combi = 366;
						PackageHeight_combi = 366;
						PackageD = 195;
						PackageF = 210.0;
						PlateDistance = 2.9;
						PlateMaterial = (byte)MaterialEnum.Balsa;
						pressureDrop_supplyOut_5xpnom = 235;	//[Pa] pouzivano pro vypocet REK více než jednoho rekuperátoru v paralelním režimu
						pressureDrop_exhaustOut_5xpnom = 235;

						unit_supported = false;
						AI_supported = true;
						Code_1 = "RSF+16-";
						Code_2 = "-29";
						break;
					case 36:
						Type = 36;	 //rekuperacni vrstva RSC120
						PackageLength = 1425;
						PackageHeight = 1200;
						PackageLength_combi = 1425;	//do konvoluce
						PackageHeight_combi = 1200;	//do konvoluce
						PackageD = 246;
						PackageF = 823;
						PlateDistance = 3.3;
						PlateMaterial = (byte)MaterialEnum.Aluminium;
						pressureDrop_supplyOut_5xpnom = 249;	//[Pa] pouzivano pro vypocet REK více než jednoho rekuperátoru v paralelním režimu
						pressureDrop_exhaustOut_5xpnom = 249;

						unit_supported = true;
						AI_supported = true;
						Code_1 = "REC+120-";
						Code_2 = "-33";
						break;
					case 37:
						Type = 37;	 //rekuperacni vrstva
						PackageLength = 1425;
						PackageHeight = 1200;
						PackageLength_combi = 1425;	//do konvoluce
						PackageHeight_combi = 1200;	//do konvoluce
						PackageD = 246;
						PackageF = 823;
						PlateDistance = 3.6;
						PlateMaterial = (byte)MaterialEnum.Aluminium;
						pressureDrop_supplyOut_5xpnom = 249;	//[Pa] pouzivano pro vypocet REK více než jednoho rekuperátoru v paralelním režimu
						pressureDrop_exhaustOut_5xpnom = 249;

						unit_supported = false;
						AI_supported = true;
						Code_1 = "REK+120-";
						Code_2 = "-36";
						break;
					case 38:
						Type = 38;	 //rekuperacni vrstva
						PackageLength = 1719;
						PackageHeight = 1494;
						PackageLength_combi = 1719;	//do konvoluce
						PackageHeight_combi = 1494;	//do konvoluce
						PackageD = 246;
						PackageF = 1028;
						PlateDistance = 3.3;
						PlateMaterial = (byte)MaterialEnum.Aluminium;
						pressureDrop_supplyOut_5xpnom = 249;	//[Pa] pouzivano pro vypocet REK více než jednoho rekuperátoru v paralelním režimu
						pressureDrop_exhaustOut_5xpnom = 249;

						unit_supported = false;
						AI_supported = true;
						Code_1 = "REK+150-";
						Code_2 = "-33";
						break;
					case 39:
						Type = 39;	 //rekuperacni vrstva
						PackageLength = 1719;
						PackageHeight = 1494;
						PackageLength_combi = 1719;	//do konvoluce
						PackageHeight_combi = 1494;	//do konvoluce
						PackageD = 246;
						PackageF = 1028;
						PlateDistance = 3.8;
						PlateMaterial = (byte)MaterialEnum.Aluminium;
						pressureDrop_supplyOut_5xpnom = 249;	//[Pa] pouzivano pro vypocet REK více než jednoho rekuperátoru v paralelním režimu
						pressureDrop_exhaustOut_5xpnom = 249;

						unit_supported = false;
						AI_supported = true;
						Code_1 = "REC+150-";
						Code_2 = "-38";
						break;
					case 40:
						Type = 40;	 //deskovy rekuperator z fialoveho materialu
						PackageLength = 397;
						PackageHeight = 172;
						PackageLength_combi = 397;
						PackageHeight_combi = 172;
						PackageD = 246;
						PackageF = 94.0;
						PlateDistance = 2.2;
						PlateMaterial = (byte)MaterialEnum.Hostalen; //fialove
						pressureDrop_supplyOut_5xpnom = 250;	//[Pa] pouzivano pro vypocet REK více než jednoho rekuperátoru v paralelním režimu
						pressureDrop_exhaustOut_5xpnom = 250;

						unit_supported = true;
						AI_supported = true;
						Code_1 = "RFK+17-";
						Code_2 = "-22";
						break;
					case 41:
						Type = 41;	 //deskovy rekuperator z fialoveho materialu
						PackageLength = 455;
						PackageHeight = 230;
						PackageLength_combi = 708;
						PackageHeight_combi = 483;
						PackageD = 246;
						PackageF = 133.8;
						PlateDistance = 2.2;
						PlateMaterial = (byte)MaterialEnum.Hostalen; //fialove
						pressureDrop_supplyOut_5xpnom = 250;	//[Pa] pouzivano pro vypocet REK více než jednoho rekuperátoru v paralelním režimu
						pressureDrop_exhaustOut_5xpnom = 250;

						unit_supported = true;
						AI_supported = true;
						Code_1 = "RFK+23-";
						Code_2 = "-22";
						break;
					case 42:
						Type = 42;	 //paralelni vrstva RFC+27
						PackageLength = 496;
						PackageHeight = 271;
						PackageLength_combi = 790;
						PackageHeight_combi = 565;
						PackageD = 246;
						PackageF = 162.8;
						PlateDistance = 3.2;
						PlateMaterial = (byte)MaterialEnum.Hostalen; //fialove
						pressureDrop_supplyOut_5xpnom = 265;	//[Pa] pouzivano pro vypocet REK více než jednoho rekuperátoru v paralelním režimu
						pressureDrop_exhaustOut_5xpnom = 265;

						unit_supported = true;
						AI_supported = true;
						Code_1 = "RFC+27-";
						Code_2 = "-32";
						break;
					case 43:
						Type = 43;	 //paralelni vrstva RSP+16 APA
						PackageLength = 366;
						PackageHeight = 366;
						PackageLength_combi = 366;
						PackageHeight_combi = 366;
						PackageD = 195;
						PackageF = 210.0;
						PlateDistance = 3.2;
						PlateMaterial = (byte)MaterialEnum.Balsa;
						pressureDrop_supplyOut_5xpnom = 235;	//[Pa] pouzivano pro vypocet REK více než jednoho rekuperátoru v paralelním režimu
						pressureDrop_exhaustOut_5xpnom = 235;

						unit_supported = true;
						AI_supported = true;
						Code_1 = "RSP+16-";
						Code_2 = "-32";
						break;
					case 44:
						Type = 44;	 //deskovy rekuperator z hostalenu 200HT
						PackageLength = 619;
						PackageHeight = 394;
						PackageLength_combi = 1036;
						PackageHeight_combi = 811;
						PackageD = 246;
						PackageF = 249.8;
						PlateDistance = 3.0;
						PlateMaterial = (byte)MaterialEnum.Hostalen;
						pressureDrop_supplyOut_5xpnom = 280;	//[Pa] pouzivano pro vypocet REK více než jednoho rekuperátoru v paralelním režimu
						pressureDrop_exhaustOut_5xpnom = 280;

						unit_supported = true;
						AI_supported = true;
						Code_1 = "RFC+39-";
						Code_2 = "-30";
						break;
					case 45:
						Type = 45;	 //deskovy rekuperator z hostalenu 200HT
						PackageLength = 537;
						PackageHeight = 312;
						PackageLength_combi = 872; //do konvoluce
						PackageHeight_combi = 647; //do konvoluce
						PackageD = 246;
						PackageF = 191.8;
						PlateDistance = 2.5;
						PlateMaterial = (byte)MaterialEnum.Hostalen;
						pressureDrop_supplyOut_5xpnom = 280;	//[Pa] pouzivano pro vypocet REK více než jednoho rekuperátoru v paralelním režimu
						pressureDrop_exhaustOut_5xpnom = 280;

						unit_supported = true;
						AI_supported = true;
						Code_1 = "RFC+31-";
						Code_2 = "-25";
						break;
					case 46:
						Type = 46;	 //dvojrekuperator ze hostalenove vlny
						PackageLength = 758;
						PackageHeight = 533;
						PackageLength_combi = 1314;
						PackageHeight_combi = 1089;
						PackageD = 246;
						PackageF = 348.0;
						PlateDistance = 3.0;
						PlateMaterial = (byte)MaterialEnum.Hostalen;
						pressureDrop_supplyOut_5xpnom = 280;	//[Pa] pouzivano pro vypocet REK více než jednoho rekuperátoru v paralelním režimu
						pressureDrop_exhaustOut_5xpnom = 280;

						unit_supported = true;
						AI_supported = true;
						Code_1 = "RFC+53-";
						Code_2 = "-30";
						break;
					case 47:
						Type = 47;	 //deskovy rekuperator z hostalenu 200HT doplňková vrstva
						PackageLength = 899;
						PackageHeight = 674;
						PackageLength_combi = 1596; //do konvoluce
						PackageHeight_combi = 1371; //do konvoluce
						PackageD = 246;
						PackageF = 461.74;
						PlateDistance = 2.9;
						PlateMaterial = (byte)MaterialEnum.Hostalen;
						pressureDrop_supplyOut_5xpnom = 285;	//[Pa] pouzivano pro vypocet REK více než jednoho rekuperátoru v paralelním režimu
						pressureDrop_exhaustOut_5xpnom = 285;

						unit_supported = true;
						AI_supported = true;
						Code_1 = "RFC+67-";
						Code_2 = "-29";
						break;
					case 48:
						Type = 48;	 //deskovy rekuperator z hostalenu 200HT doplňková vrstva
						PackageLength = 1040;
						PackageHeight = 815;
						PackageLength_combi = 1878; //do konvoluce
						PackageHeight_combi = 1652; //do konvoluce
						PackageD = 246;
						PackageF = 561.44;
						PlateDistance = 3.1;
						PlateMaterial = (byte)MaterialEnum.Hostalen;
						pressureDrop_supplyOut_5xpnom = 290;	//[Pa] pouzivano pro vypocet REK více než jednoho rekuperátoru v paralelním režimu
						pressureDrop_exhaustOut_5xpnom = 290;

						unit_supported = false;
						AI_supported = true;
						Code_1 = "RFC+81-";
						Code_2 = "-31";
						break;
					case 49:
						Type = 49;	 //deskovy rekuperator z hostalenu 200HT doplňková vrstva
						PackageLength = 1182;
						PackageHeight = 957;
						PackageLength_combi = 2167; //do konvoluce vypocitano 3.12.25
						PackageHeight_combi = 1942; //do konvoluce vypocitano 3.12.25
						PackageD = 246;
						PackageF = 661.9;
						PlateDistance = 3.1;
						PlateMaterial = (byte)MaterialEnum.Hostalen;
						pressureDrop_supplyOut_5xpnom = 310;	//[Pa] pouzivano pro vypocet REK více než jednoho rekuperátoru v paralelním režimu
						pressureDrop_exhaustOut_5xpnom = 310;

						unit_supported = true;
						AI_supported = true;
						Code_1 = "RFC+95-";
						Code_2 = "-31";
						break;
					case 50:
						Type = 50;
						PackageLength = 455;
						PackageHeight = 230;
						PackageLength_combi = 708; //do konvoluce
						PackageHeight_combi = 483; //do konvoluce
						PackageD = 246;
						PackageF = 133.8;
						PlateDistance = 2.5;
						PlateMaterial = (byte)MaterialEnum.Aluminium;
						pressureDrop_supplyOut_5xpnom = 215;	//[Pa] pouzivano pro vypocet REK více než jednoho rekuperátoru v paralelním režimu
						pressureDrop_exhaustOut_5xpnom = 215;

						unit_supported = false;
						AI_supported = true;
						Code_1 = "RFC+23-";
						Code_2 = "-25";
						break;
					case 51:
						Type = 51;	 //deskovy rekuperator z fialoveho materialu
						PackageLength = 455;
						PackageHeight = 230;
						PackageLength_combi = 708; //do konvoluce
						PackageHeight_combi = 483; //do konvoluce
						PackageD = 246;
						PackageF = 133.8;
						PlateDistance = 2.5;
						PlateMaterial = (byte)MaterialEnum.Hostalen;
						pressureDrop_supplyOut_5xpnom = 250;	//[Pa] pouzivano pro vypocet REK více než jednoho rekuperátoru v paralelním režimu
						pressureDrop_exhaustOut_5xpnom = 250;

						unit_supported = false;
						AI_supported = true;
						Code_1 = "RFC+23-";
						Code_2 = "-25";
						break;
					case 52:
						Type = 52;
						//typ 52 kombinuje primo a S-vlakna (z plasticu i z hliniku)
						PackageLength = 366;
						PackageHeight = 366;
						PackageLength_combi = 366;
						PackageHeight_combi = 366;
						PackageD = 195;
						PackageF = 210.0;
						PlateDistance = 2.8;
						PlateMaterial = (byte)MaterialEnum.Hostalen;
						pressureDrop_supplyOut_5xpnom = 235;	//[Pa] pouzivano pro vypocet REK více než jednoho rekuperátoru v paralelním režimu
						pressureDrop_exhaustOut_5xpnom = 235;

						unit_supported = true;
						AI_supported = true;
						Code_1 = "RFK+16-";
						Code_2 = "-28";
						break;
					case 53:
						Type = 53;	 //RED
						PackageLength = 500;
						PackageHeight = 394;
						PackageLength_combi = 1036;
						PackageHeight_combi = 811;
						PackageD = 246;
						PackageF = 249.8;
						PlateDistance = 2.6;
						PlateMaterial = (byte)MaterialEnum.Balsa;
						pressureDrop_supplyOut_5xpnom = 223;
						pressureDrop_exhaustOut_5xpnom = 223;

						unit_supported = true;
						AI_supported = true;
						Code_1 = "RED+39-";
						Code_2 = "-26";
						break;
					case 54:
						Type = 54;	 //RSP+16K
						PackageLength = 366;
						PackageHeight = 366;
						PackageLength_combi = 366;
						PackageHeight_combi = 366;
						PackageD = 195;
						PackageF = 210.0;
						PlateDistance = 2.5;
						PlateMaterial = (byte)MaterialEnum.Aluminium;
						pressureDrop_supplyOut_5xpnom = 235;	//[Pa] pouzivano pro vypocet REK více než jednoho rekuperátoru v paralelním režimu
						pressureDrop_exhaustOut_5xpnom = 235;

						unit_supported = true;
						AI_supported = true;
						Code_1 = "RSK+16-";
						Code_2 = "-25";
						break;
					case 55:
						Type = 55;	 //paralelni vrstva RFC+27
						PackageLength = 496;
						PackageHeight = 271;
						PackageLength_combi = 790;
						PackageHeight_combi = 565;
						PackageD = 246;
						PackageF = 162.8;
						PlateDistance = 3.2;
						PlateMaterial = (byte)MaterialEnum.Hostalen; //fialove
						pressureDrop_supplyOut_5xpnom = 265;	//[Pa] pouzivano pro vypocet REK více než jednoho rekuperátoru v paralelním režimu
						pressureDrop_exhaustOut_5xpnom = 265;

						unit_supported = true;
						AI_supported = true;
						Code_1 = "RFC+27-";
						Code_2 = "-32";
						break;
					case 56:
						Type = 56;			 //deskovy rekuperator z fialoveho materialu
						PackageLength = 537;
						PackageHeight = 312;
						PackageLength_combi = 872;
						PackageHeight_combi = 647;
						PackageD = 246;
						PackageF = 191.8;
						PlateDistance = 2.5;
						PlateMaterial = (byte)MaterialEnum.Hostalen; //fialove
						pressureDrop_supplyOut_5xpnom = 280;	//[Pa] pouzivano pro vypocet REK více než jednoho rekuperátoru v paralelním režimu
						pressureDrop_exhaustOut_5xpnom = 280;

						unit_supported = true;
						AI_supported = true;
						Code_1 = "RFC+31-";
						Code_2 = "-25";
						break;
					case 57:
						Type = 57;			 //deskovy rekuperator z fialoveho materialu
						PackageLength = 619;
						PackageHeight = 394;
						PackageLength_combi = 1036;
						PackageHeight_combi = 811;
						PackageD = 246;
						PackageF = 249.8;
						PlateDistance = 3.0;
						PlateMaterial = (byte)MaterialEnum.Hostalen;
						pressureDrop_supplyOut_5xpnom = 280;	//[Pa] pouzivano pro vypocet REK více než jednoho rekuperátoru v paralelním režimu
						pressureDrop_exhaustOut_5xpnom = 280;

						unit_supported = true;
						AI_supported = true;
						Code_1 = "RFC+39-";
						Code_2 = "-30";
						break;
					case 58:
						Type = 58;	 //deskovy rekuperator z fialoveho materialu
						PackageLength = 758;
						PackageHeight = 533;
						PackageLength_combi = 1314;
						PackageHeight_combi = 1089;
						PackageD = 246;
						PackageF = 348.0;
						PlateDistance = 3.0;
						PlateMaterial = (byte)MaterialEnum.Hostalen;
						pressureDrop_supplyOut_5xpnom = 280;	//[Pa] pouzivano pro vypocet REK více než jednoho rekuperátoru v paralelním režimu
						pressureDrop_exhaustOut_5xpnom = 280;

						unit_supported = true;
						AI_supported = true;
						Code_1 = "RFC+53-";
						Code_2 = "-30";
						break;
					case 59:
						Type = 59;	 //deskovy rekuperator z hostalenu 200HT doplňková vrstva
						PackageLength = 899;
						PackageHeight = 674;
						PackageLength_combi = 1596; //do konvoluce
						PackageHeight_combi = 1371; //do konvoluce
						PackageD = 246;
						PackageF = 461.74;
						PlateDistance = 2.9;
						PlateMaterial = (byte)MaterialEnum.Hostalen;
						pressureDrop_supplyOut_5xpnom = 285;	//[Pa] pouzivano pro vypocet REK více než jednoho rekuperátoru v paralelním režimu
						pressureDrop_exhaustOut_5xpnom = 285;

						unit_supported = true;
						AI_supported = true;
						Code_1 = "RFC+67-";
						Code_2 = "-29";
						break;
					case 60:
						Type = 60;	 //deskovy rekuperator z hostalenu 200HT doplňková vrstva
						PackageLength = 1040;
						PackageHeight = 815;
						PackageLength_combi = 1878; //do konvoluce
						PackageHeight_combi = 1652; //do konvoluce
						PackageD = 246;
						PackageF = 561.44;
						PlateDistance = 3.1;
						PlateMaterial = (byte)MaterialEnum.Hostalen;
						pressureDrop_supplyOut_5xpnom = 290;	//[Pa] pouzivano pro vypocet REK více než jednoho rekuperátoru v paralelním režimu
						pressureDrop_exhaustOut_5xpnom = 290;

						unit_supported = false;
						AI_supported = true;
						Code_1 = "RFC+81-";
						Code_2 = "-31";
						break;
					case 61:
						Type = 61;	 //deskovy rekuperator z hostalenu 200HT doplňková vrstva
						PackageLength = 1182;
						PackageHeight = 957;
						PackageLength_combi = 2167; //do konvoluce vypocitano 3.12.25
						PackageHeight_combi = 1942; //do konvoluce vypocitano 3.12.25
						PackageD = 246;
						PackageF = 661.9;
						PlateDistance = 3.1;
						PlateMaterial = (byte)MaterialEnum.Hostalen;
						pressureDrop_supplyOut_5xpnom = 310;	//[Pa] pouzivano pro vypocet REK více než jednoho rekuperátoru v paralelním režimu
						pressureDrop_exhaustOut_5xpnom = 310;

						unit_supported = true;
						AI_supported = true;
						Code_1 = "RFC+95-";
						Code_2 = "-31";
						break;
					case 62:
						Type = 62;	 //paralelni vrstva RSP+16
						PackageLength = 366;
						PackageHeight = 366;
						PackageLength_combi = 366;
						PackageHeight_combi = 366;
						PackageD = 195;
						PackageF = 210.0;
						PlateDistance = 4.5;
						PlateMaterial = (byte)MaterialEnum.Balsa;
						pressureDrop_supplyOut_5xpnom = 235;	//[Pa] pouzivano pro vypocet REK více než jednoho rekuperátoru v paralelním režimu
						pressureDrop_exhaustOut_5xpnom = 235;

						unit_supported = true;
						AI_supported = true;
						Code_1 = "RSP+16-";
						Code_2 = "-45";
						break;
					case 100:
						Type = 100;
						PackageLength = 759;
						PackageHeight = 610;
						PackageLength_combi = 759;
						PackageHeight_combi = 610;
						PackageD = 195;
						PackageF = 261.0;
						// PlateDistance -1 marks the 100 series, which has no plate spacing value;
						// any code that uses PlateDistance as a length must handle this negative
						// value.
						PlateDistance = -1;
						PlateMaterial = (byte)MaterialEnum.Balsa;

						pressureDrop_supplyOut_5xpnom = 235;	//[Pa] pouzivano pro vypocet REK více než jednoho rekuperátoru v paralelním režimu
						pressureDrop_exhaustOut_5xpnom = 235;

						unit_supported = true;
						AI_supported = false;
						Code_1 = "RCR+10-";
						Code_2 = "---";
						break;
					case 101:
						Type = 101;
						PackageLength = 1861;
						PackageHeight = 980;
						PackageLength_combi = 1861;
						PackageHeight_combi = 980;
						PackageD = 195;
						PackageF = 261.0;
						PlateDistance = -1;
						PlateMaterial = (byte)MaterialEnum.Balsa;

						pressureDrop_supplyOut_5xpnom = 235;	//[Pa] pouzivano pro vypocet REK více než jednoho rekuperátoru v paralelním režimu
						pressureDrop_exhaustOut_5xpnom = 235;

						unit_supported = true;
						AI_supported = false;
						Code_1 = "RCO+10S-";
						Code_2 = "---";
						break;
					case 102:
						Type = 102;
						PackageLength = 1209;
						PackageHeight = 960;
						PackageLength_combi = 1209;
						PackageHeight_combi = 960;
						PackageD = 195;
						PackageF = 327.0;
						PlateDistance = -1;
						PlateMaterial = (byte)MaterialEnum.Balsa;

						pressureDrop_supplyOut_5xpnom = 235;	//[Pa] pouzivano pro vypocet REK více než jednoho rekuperátoru v paralelním režimu
						pressureDrop_exhaustOut_5xpnom = 235;

						unit_supported = true;
						AI_supported = false;
						Code_1 = "RCR+15-";
						Code_2 = "---";
						break;
					case 103:
						Type = 103;
						PackageLength = 2393;
						PackageHeight = 1500;
						PackageLength_combi = 2393;
						PackageHeight_combi = 1500;
						PackageD = 195;
						PackageF = 327.0;
						PlateDistance = -1;
						PlateMaterial = (byte)MaterialEnum.Balsa;

						pressureDrop_supplyOut_5xpnom = 235;	//[Pa] pouzivano pro vypocet REK více než jednoho rekuperátoru v paralelním režimu
						pressureDrop_exhaustOut_5xpnom = 235;

						unit_supported = true;
						AI_supported = false;
						Code_1 = "RCO+15S-";
						Code_2 = "---";
						break;
					case 104:
						Type = 104;
						PackageLength = 1609;
						PackageHeight = 1310;
						PackageLength_combi = 1609;
						PackageHeight_combi = 1310;
						PackageD = 195;
						PackageF = 535.0;
						PlateDistance = -1;
						PlateMaterial = (byte)MaterialEnum.Balsa;

						pressureDrop_supplyOut_5xpnom = 235;	//[Pa] pouzivano pro vypocet REK více než jednoho rekuperátoru v paralelním režimu
						pressureDrop_exhaustOut_5xpnom = 235;

						unit_supported = true;
						AI_supported = false;
						Code_1 = "RCR+20-";
						Code_2 = "---";
						break;
					case 105:
						Type = 105;
						PackageLength = 2937;
						PackageHeight = 2050;
						PackageLength_combi = 2937;
						PackageHeight_combi = 2050;
						PackageD = 195;
						PackageF = 535.0;
						PlateDistance = -1;
						PlateMaterial = (byte)MaterialEnum.Balsa;

						pressureDrop_supplyOut_5xpnom = 235;	//[Pa] pouzivano pro vypocet REK více než jednoho rekuperátoru v paralelním režimu
						pressureDrop_exhaustOut_5xpnom = 235;

						unit_supported = true;
						AI_supported = false;
						Code_1 = "RCO+20S-";
						Code_2 = "---";
						break;
					case 106:
						Type = 106;
						PackageLength = 1989;
						PackageHeight = 1600;
						PackageLength_combi = 1989;
						PackageHeight_combi = 1600;
						PackageD = 195;
						PackageF = 677.0;
						PlateDistance = -1;
						PlateMaterial = (byte)MaterialEnum.Balsa;

						pressureDrop_supplyOut_5xpnom = 235;	//[Pa] pouzivano pro vypocet REK více než jednoho rekuperátoru v paralelním režimu
						pressureDrop_exhaustOut_5xpnom = 235;

						unit_supported = true;
						AI_supported = false;
						Code_1 = "RCO+25L-";
						Code_2 = "---";
						break;
					case 107:
						Type = 107;
						PackageLength = 1989;
						PackageHeight = 1600;
						PackageLength_combi = 1989;
						PackageHeight_combi = 1600;
						PackageD = 195;
						PackageF = 677.0;
						PlateDistance = -1;
						PlateMaterial = (byte)MaterialEnum.Balsa;

						pressureDrop_supplyOut_5xpnom = 235;	//[Pa] pouzivano pro vypocet REK více než jednoho rekuperátoru v paralelním režimu
						pressureDrop_exhaustOut_5xpnom = 235;

						unit_supported = true;
						AI_supported = false;
						Code_1 = "RCO+25S-";
						Code_2 = "---";
						break;
					case 109:
						Type = 109;
						PackageLength = 2821;
						PackageHeight = 980;
						PackageLength_combi = 2821;
						PackageHeight_combi = 980;
						PackageD = 195;
						PackageF = 261.0;
						PlateDistance = -1;
						PlateMaterial = (byte)MaterialEnum.Balsa;

						pressureDrop_supplyOut_5xpnom = 235;	//[Pa] pouzivano pro vypocet REK více než jednoho rekuperátoru v paralelním režimu
						pressureDrop_exhaustOut_5xpnom = 235;

						unit_supported = true;
						AI_supported = false;
						Code_1 = "RCO+10L-";
						Code_2 = "---";
						break;
					case 110:
						Type = 110;
						PackageLength = 3353;
						PackageHeight = 1500;
						PackageLength_combi = 3353;
						PackageHeight_combi = 1500;
						PackageD = 195;
						PackageF = 327.0;
						PlateDistance = -1;
						PlateMaterial = (byte)MaterialEnum.Balsa;

						pressureDrop_supplyOut_5xpnom = 235;	//[Pa] pouzivano pro vypocet REK více než jednoho rekuperátoru v paralelním režimu
						pressureDrop_exhaustOut_5xpnom = 235;

						unit_supported = true;
						AI_supported = false;
						Code_1 = "RCO+15L-";
						Code_2 = "---";
						break;
					case 111:
						Type = 111;
						PackageLength = 3897;
						PackageHeight = 2050;
						PackageLength_combi = 3897;
						PackageHeight_combi = 2050;
						PackageD = 195;
						PackageF = 535.0;
						PlateDistance = -1;
						PlateMaterial = (byte)MaterialEnum.Balsa;

						pressureDrop_supplyOut_5xpnom = 235;	//[Pa] pouzivano pro vypocet REK více než jednoho rekuperátoru v paralelním režimu
						pressureDrop_exhaustOut_5xpnom = 235;

						unit_supported = true;
						AI_supported = false;
						Code_1 = "RCO+20L-";
						Code_2 = "---";
						break;
					// An unknown code falls back to type 0 geometry, but with Balsa material and
					// unit_supported false. AI_supported and the combi sizes are left as they
					// were.
					default:
						Type = 0;
						PackageLength = 455;
						PackageHeight = 230;
						PackageD = 246;
						PackageF = 133.8;
						PlateDistance = 2.2;
						PlateMaterial = (byte)MaterialEnum.Balsa;
						pressureDrop_supplyOut_5xpnom = 215;
						pressureDrop_exhaustOut_5xpnom = 215;
						unit_supported = false;
						Code_1 = "REK+23-";
						Code_2 = "-22";
						break;
				}

				//prepocet rychlosti na projektovem typu jednotky
				try
				{
					// Face velocities depend on PackageF, which the type just changed, so both
					// actual and standard velocities are recomputed. Flows and humidity do not
					// depend on the type and are not touched.
					calculateFaceAirVelocity_supplyIn();
					calculateFaceAirVelocity_exhaustIn();

					calculateSt_FaceAirVelocity_supplyIn();
					calculateSt_FaceAirVelocity_exhaustIn();
				}
				catch (DivideByZeroException e)
				{ errors.Add(new Message(0, "Divide by zero\n" + e.ToString())); }
				catch (Exception e)
				{
					logException.dump(e);
					throw;
				}
			}
		}


		private double PackageWidth=750;
		public double packageWidth
		{
			get { return PackageWidth; }
			set
			{
				// Zero or negative widths are ignored. The width is stored rounded to a whole
				// number.
				if (value > 0)
				{
					PackageWidth= Math.Round(value);

					try
					{
						calculateFaceAirVelocity_supplyIn();
						calculateFaceAirVelocity_exhaustIn();

						calculateSt_FaceAirVelocity_supplyIn();
						calculateSt_FaceAirVelocity_exhaustIn();

						// The code is built from the stored, rounded width, so 749.6 mm gives
						// "750"; for example, type 0 with a width of 750 gives "REK+23-750-22".
						// The combi code always appends "-CXS".
						Exchanger_CODE = Code_1 + Convert.ToString(PackageWidth) + (Code_2);
						Combi_Exchanger_CODE = Exchanger_CODE + "-CXS";
					}
					catch (DivideByZeroException e)
					{ errors.Add(new Message(0, "Divide by zero\n" + e.ToString())); }
					catch (Exception e)
					{
						logException.dump(e);
						throw;
					}
				}
			}
		}
		
		private double Row_rotor_depth	 = 200.0;							//mm
		public double row_rotor_depth
		{
			get { return Row_rotor_depth; }
			set
			{
				// The rotor depth is stored, and any value above 300 is capped at 300.
				Row_rotor_depth= value;
				//rotor je limitovany na 300mm vyska 
				if (value > 300.0)
				{
					Row_rotor_depth= 300.0;

					try
					{
					}
					catch (DivideByZeroException e)
					{ errors.Add(new Message(0, "Divide by zero\n" + e.ToString())); }
					catch (Exception e)
					{
						logException.dump(e);
						throw;
					}
				}
			}
		}

		private double RekAndBypass_Width = 750;  //puvodne podle toho jak je vysoky REK a bypass (nove je celkova sirka a ostatni se dopocita z hodnot nominalni velikosti)
		public double rekAndBypass_Width
		{
			get { return RekAndBypass_Width; }
			set
			{
				if (value > 0)
				{
					RekAndBypass_Width= Math.Round(value);

					try
					{
					}
					catch (DivideByZeroException e)
					{ errors.Add(new Message(0, "Divide by zero\n" + e.ToString())); }
					catch (Exception e)
					{
						logException.dump(e);
						throw;
					}
				}
			}
		}

		/// <summary>
		/// This is a Darcy-type drop: dp = lambda * density * w^2 * L / (2 * Dh). L is the diagonal
		/// of AaA by BbB and Dh is the hydraulic diameter of a BbB by depth rectangle. For example,
		/// with BbB 0.115, depth 0.075, w 5, density 1002 and L 0.482, Dh is about 0.0908 and dp is
		/// about 66.5. The value uu is computed but never enters the result, and lambda is fixed at
		/// 0.001.
		/// </summary>
		private double dp_bypass(double AaA, double BbB, double hloublabBypass, double w_rychl, double hust)
		{
			double LL;
			double Dh;
			double KKa0;
			double uu;
			double lambda;
			double dp;

			LL = Math.Sqrt(Math.Pow(AaA, 2) + Math.Pow(BbB, 2));
			// If BbB plus hloublabBypass is zero, the division yields NaN or infinity in floating
			// point rather than throwing.
			Dh = (2 * BbB * hloublabBypass) / (BbB+hloublabBypass);

			//vazkost vzduchu
			KKa0 = (double)1400 / 100000000;
			uu = (w_rychl * Dh) / KKa0;

			lambda = 0.001;

			dp = (lambda * hust * Math.Pow(w_rychl, 2) * LL) / (Dh * 2);
			return dp;
		}

		private double BypassWidth = 190;   //mm, v AI se pouziva i realny typ
		public double bypassWidth
		{
			get { return BypassWidth; }
			set
			{
				// Zero or negative widths are ignored, and the value is stored rounded to a whole
				// number.
				if (value > 0)
				{
					BypassWidth = Math.Round(value);
				}
			}
		}

		private byte BypassBlindedSite = 99;    //slepena strana, vybirac zustava jen pro ojediněke případy. V AI není použit, nedá se vybrat ani na GUI, na RGUI se vykresluje stejné pro všechny jednotky-nemá to v AI smysl
		public byte bypassBlindedSite
		{
			get { return BypassBlindedSite; }
			set{BypassBlindedSite = value;}
		}

		private byte BypassMountingEdgeSize = 99;   //koncovka vody nebo mineralni vaty A|B, v AI je default A vysunuto, není zpetně podporováno nastavení B contraflow jednotky pro REK desky BUILDIN (invertovat BOTTOM MountingEdge)
		public byte bypassMountingEdgeSize
		{
			get { return BypassMountingEdgeSize; }
			set{BypassMountingEdgeSize = value;}
		}

		private int ROW_rotorSpeed = 15;		//mot/h
		public int rOW_rotorSpeed
		{
			get { return ROW_rotorSpeed; }
			set{ROW_rotorSpeed = value;}
		}



		private double OACF = 1.1;		//koeficient pro výpočet VMH OA z VMH SUP
		public double oOACF
		{
			get { return OACF; }
			set{OACF = value;}
		}

		private double EATR = 1.1;		//koeficient pro výpočet VMH ETA z VMH EHA
		public double eEATR
		{
			get { return EATR; }
			set{EATR = value;}
		}

		private string BypassCode="...";   //bude vznikat ve funkci jako B ---{99,00,14,23}-{99,A,B}
		public string bypassCode
		{
			// The code is rebuilt on every read from the width and both selectors. A value of 99
			// means "not chosen" and leaves the placeholders "xx" and "x"; unmatched values also
			// keep the placeholders. The result is stored back into BypassCode as a side effect.
			get {
				string tempbp = "xx";
				string tempmes = "x";
				if (BypassBlindedSite != 99) switch (BypassBlindedSite)
				{
					case (byte)BypassTypes_AP.None: tempbp="00"; break;
					case (byte)BypassTypes_AP.WaterPipes_withWall: tempbp="14"; break;
					case (byte)BypassTypes_AP.MineralWool_moveable: tempbp="23"; break;
				}
				if (BypassMountingEdgeSize != 99) switch (BypassMountingEdgeSize)
				{
					// As the code stands, the enum member named B_WaterPipes_withWall maps to "A"
					// and B_moveable maps to "B".
					case (byte)BypassTypes_AP.B_WaterPipes_withWall: tempmes="A"; break;
					case (byte)BypassTypes_AP.B_moveable: tempmes="B"; break;
				}
				BypassCode = "...-BP" + Convert.ToString(BypassWidth) + "-" + tempbp + "-" + tempmes;
				return BypassCode;
			}
		}

		/// <summary>
		/// This scans bypass shares from 10 to 35 percent of the package width and stops at the
		/// first share whose computed drop reaches the current supply pressure drop. If none
		/// reaches it, bypassWidth is left unchanged. The velocity is scaled as ind_PV * 100 / i,
		/// so at i = 20 and a face velocity of 2.0, dualvelw is 10.
		/// </summary>
		public void solve_bypassWidth()
		{
			double BB = PackageLength;		// zakladni rozmer rekuperace A
			BB = BB / 1000;
			// PackageHeight is an int, so dividing by 2 truncates: 271 gives 135, not 135.5.
			double CC = PackageHeight / 2;		// zakladni rozmer rekuperace B
			CC = CC / 1000;	

			double ind_PV = Math.Round(faceAirVelocity_supplyIn, 1);
			double dualvelw = 0;

			//pokud tra*stv prenese strana 1,75m vede to k existenci 35% bypassu, v podstate vetsinu vykonu !!!!!
			double dp_bypsCL = 0;
			double dp_bypss_demand = pressureDrop_supplyOut;
			double vetsiODP = 0;
			int bypassw_int_tunning = 0;
			//tady pokud sirka rovna a vetsi 5 % musi se jit cele vyse a to do polohy az takove aby to drzelo
			for (int i = 10; i <= 35; i++)
			{
				dualvelw = ind_PV * 100 / i;
				// packageWidth * i / 100 is in millimetres and is passed in metres like BB and CC;
				// density is fixed at 1002.
				dp_bypsCL = dp_bypass(BB, CC, packageWidth * i / 100 / 1000, dualvelw, 1002);
				if (dp_bypsCL >= dp_bypss_demand)
				{
					//pokud vychazi 31 cm musim dat 32cm
					bypassWidth = (i * 0.015) * packageWidth;
					vetsiODP = bypassWidth;
					bypassw_int_tunning = (int)vetsiODP;
					while (bypassw_int_tunning % 5 != 0) bypassw_int_tunning += 1;
					bypassWidth = bypassw_int_tunning;
					return;
				}
			}
		}

		/// <summary>
		/// Lengths are taken in millimetres and converted to metres. The flow is turned into a
		/// velocity through the bypass section (bypass width by the diagonal Alpha, in millimetres)
		/// before the drop is computed with a fixed density of 1002.
		/// </summary>
		public double solve_dp_bypass(double A_PackageLength, double B_PackageHeight , double C_bypassWidth, double AirDensity, double AV_bypass)
		{
			double dp_bypass = 0; //vystup funkce.

			double LL;
			LL = A_PackageLength / 1000;		// zakladni rozmer rekuperace A
			double BB = B_PackageHeight / 2;		// zakladni rozmer rekuperace B
			BB = BB / 1000 ;	
			double CC = C_bypassWidth / 1000;

			double Alpha;		//prametr pro vypocet rychlosti pri skupence 
			Alpha = Math.Sqrt(Math.Pow(LL, 2) + Math.Pow(BB, 2));

			//prepocet prutoku na rychlost v bypassu
			double W_bypass = RekMath.VelocityFromStandardVolume(AV_bypass, C_bypassWidth, Alpha * 1000);
			dp_bypass = RekMath_AP.dp_bypass(LL, BB, CC, W_bypass, 1002);
			return dp_bypass;
		}

		/// <summary>
		/// This is an energy balance without condensation: the heat the water side gains equals the
		/// heat the air side loses. WaterFlow in l/h is treated as kg/h and, like the air mass flow,
		/// divided by 3600. Air1_in, Hustota_1 or cp1 at zero divides by zero; for doubles that
		/// yields infinity or NaN, not an exception.
		/// </summary>
		public double Solve_T1_out_bezKondenzace(double T1_in, double Air1_in, double cp1, double T2_in, double T2_out, double WaterFlow, double cp2, double Hustota_1, double Hustota_2)
		{
			double T1_out;
			double Air_massFlow = Air1_in * Hustota_1 / 3600;
			double vodak = WaterFlow / 3600;  //litry za hodinu, jinak na kilo je cislo stejne, je to jakoby kg
			// For example, with T1_in 20, air flow 3600 and density 1.2 (1.2 kg/s), cp1 1000,
			// water 100 l/h with cp2 4186 and a 5 K rise, the result is 20 - 581.4 / 1200, which
			// is about 19.516.
			T1_out = T1_in - ((vodak * cp2 * (T2_out - T2_in)) / (Air_massFlow * cp1));
			return T1_out;
		}

		/// <summary>
		/// This is a piecewise term in three width bands: up to 700, above 700 up to 1050, and
		/// above 1050. The result is (pi * w - a / w) / 2; for example, w = 600 gives a = 35268.23
		/// and a result of about 913.1. A width of 0 divides by zero and returns NaN or infinity.
		/// </summary>
		public double rota_KotaF(double reWidth)
		{
			double a = 0;
			if (reWidth <= 700)
			{
				a = 2268.22798;
				a = a + (55 * reWidth);
			}
			if ((reWidth > 700) && (reWidth <= 1050))
			{
				a = 8835.721875;
				a = a + (98 * reWidth);
			}
			if (reWidth > 1050)
			{
				a = 35342.8875;
				a = a + (98 * reWidth);
			}
			return ((reWidth * 3.14159) - (a / reWidth)) / 2;
		}

		/// <summary>
		/// The package dimensions are read-only outside the class; only the type setter changes
		/// them, apart from PackageF, which also has a public setter.
		/// </summary>
		private int PackageHeight = 230;
		public int packageHeight
		{
			get { return PackageHeight; }
		}
		private int PackageLength = 455;
		public int packageLength
		{
			get { return PackageLength; }
		}
		private int PackageHeight_combi = 230;
		public int packageHeight_combi
		{
			get { return PackageHeight_combi; }
		}
		private int PackageLength_combi = 455;
		public int packageLength_combi
		{
			get { return PackageLength_combi; }
		}

		private int PackageD = 246;
		public int packageD
		{
			get { return PackageD; }
		}

		private double PackageF = 133.8;
		public double packageF
		{
			get { return PackageF; }
			set { PackageF = value; }
		}

		protected string Code_1 = "REK";
		protected string Code_2 = "-22";
		public string Exchanger_CODE = "";
		public string Combi_Exchanger_CODE = "";
		public string V_RILL_NRint = "72011_ap20240128";

		private double PlateDistance = 2.2;
		public double plateDistance
		{
			get { return PlateDistance; }
			set{PlateDistance = value;}
		}

		private int Row_waveLength = 380;   //mm;  (Plaste: 380, Alu: 780)
		public int row_waveLength
		{
			get { return Row_waveLength; }
			set { Row_waveLength=value; }
		}

		private int Row_type = 0;
		public int row_type
		{
			get { return Row_type; }
			set { Row_type=value; }
		}

		private byte PlateMaterial = 0;
		public byte plateMaterial
		{
			get { return PlateMaterial; }
			set{PlateMaterial=value;}
		}
		private double Distance_MainCHannel=0;
		public double distance_MainCHannel
		{
			get { return Distance_MainCHannel; }
			set { Distance_MainCHannel=value; }
		}

		private double Distance_reinforcementCHannel=0;
		public double distance_reinforcementCHannel
		{
			get { return Distance_reinforcementCHannel; }
			set { Distance_reinforcementCHannel=value; }
		}


		/// <summary>
		/// protekajici vzduch 
		/// </summary>
		private double StdAirVolume_supplyIn = 0.0;
		public double stdAirVolume_supplyIn
		{
			get { return StdAirVolume_supplyIn; }
			set
			{
				if (value > 0)
				{
					StdAirVolume_supplyIn = value;
					uiAirVolume_supply = false;

					try
					{
						calculateAirVolume_supplyIn();
						calculateFaceAirVelocity_supplyIn();
						calculateSt_FaceAirVelocity_supplyIn();
					}
					catch (DivideByZeroException e)
					{ errors.Add(new Message(0, "Divide by zero\n" + e.ToString())); }
					catch (Exception e)
					{
						logException.dump(e);
						throw;
					}
				}
			}
		}

		private double AirVolume_supplyIn=0.0;
		public double airVolume_supplyIn
		{
			get { return AirVolume_supplyIn; }
			set
			{
				if (value > 0)
				{
					AirVolume_supplyIn = value;
					uiAirVolume_supply = true;

					try
					{
						calculateAirVolume_supplyIn();
						calculateFaceAirVelocity_supplyIn();
						calculateSt_FaceAirVelocity_supplyIn();
					}
					catch (DivideByZeroException e)
					{ errors.Add(new Message(0, "Divide by zero\n" + e.ToString())); }
					catch (Exception e)
					{
						logException.dump(e);
						throw;
					}
				}
			}
		}

		private double StdAirVolume_exhaustIn=0.0;
		public double stdAirVolume_exhaustIn
		{
			get { return StdAirVolume_exhaustIn; }
			set
			{
				if (value > 0)
				{
					StdAirVolume_exhaustIn = value;
					uiAirVolume_exhaust = false;

					try
					{
						calculateAirVolume_exhaustIn();
						calculateFaceAirVelocity_exhaustIn();
						calculateSt_FaceAirVelocity_exhaustIn();
					}
					catch (DivideByZeroException e)
					{ errors.Add(new Message(0, "Divide by zero\n" + e.ToString())); }
					catch (Exception e)
					{
						logException.dump(e);
						throw;
					}
				}
			}
		}

		private double AirVolume_exhaustIn=0.0;
		public double airVolume_exhaustIn
		{
			get { return AirVolume_exhaustIn; }
			set
			{
				if (value > 0)
				{
					AirVolume_exhaustIn = value;
					uiAirVolume_exhaust = true;

					try
					{
						calculateAirVolume_exhaustIn();
						calculateFaceAirVelocity_exhaustIn();
						calculateSt_FaceAirVelocity_exhaustIn();
					}
					catch (DivideByZeroException e)
					{ errors.Add(new Message(0, "Divide by zero\n" + e.ToString())); }
					catch (Exception e)
					{
						logException.dump(e);
						throw;
					}
				}
			}
		}

		public bool co_current_Exchanger = false;
		public double pressureDrop_supplyOut_dry = 0.0;
		public double pressureDrop_exhaustOut_dry = 0.0;

		private double Temperature_supplyIn = 0.0;
		public double temperature_supplyIn
		{
			get { return Temperature_supplyIn; }
			set
			{
				Temperature_supplyIn = Math.Round(value, 6);
				try
				{
					calculateHumidity_supplyIn();
					calculateEnthalpy_supplyIn();

					calculateAirVolume_supplyIn();
					calculateFaceAirVelocity_supplyIn();
					calculateSt_FaceAirVelocity_supplyIn();
				}
				catch (DivideByZeroException e)
				{ errors.Add(new Message(0, "Divide by zero\n" + e.ToString())); }
				catch (Exception e)
				{
					logException.dump(e);
					throw;
				}
			}
		}

		private double Temperature_exhaustIn=0.0;
		public double temperature_exhaustIn
		{
			get { return Temperature_exhaustIn; }
			set
			{
				Temperature_exhaustIn = Math.Round(value, 6);
				try
				{
					calculateHumidity_exhaustIn();
					calculateEnthalpy_exhaustIn();

					calculateAirVolume_exhaustIn();
					calculateFaceAirVelocity_exhaustIn();
					calculateSt_FaceAirVelocity_exhaustIn();
				}
				catch (DivideByZeroException e)
				{ errors.Add(new Message(0, "Divide by zero\n" + e.ToString())); }
				catch (Exception e)
				{
					logException.dump(e);
					throw;
				}
			}
		}


		/// <summary>
		/// relativní vlhkost
		/// </summary>
		private double RelHumidity_supplyIn=0.0;
		public double relHumidity_supplyIn
		{
			get { return RelHumidity_supplyIn; }
			set
			{
				if ((value >= 0) && (value <= 100))
				{
					try
					{
						RelHumidity_supplyIn = value;
						uiAbsHumidity_supply = false;

						calculateHumidity_supplyIn();
						calculateEnthalpy_supplyIn();
					}
					catch (DivideByZeroException e)
					{ errors.Add(new Message(0, "Divide by zero\n" + e.ToString())); }
					catch (Exception e)
					{
						logException.dump(e);
						throw;
					}
				}
			}
		}

		private double AbsHumidity_supplyIn=0.0;
		public double absHumidity_supplyIn
		{
			get { return AbsHumidity_supplyIn; }
			set
			{
				if (value >= 0)
				{
					AbsHumidity_supplyIn = value;
					uiAbsHumidity_supply = true;

					try
					{
						if (si == true)
						{
							calculateHumidity_supplyIn();
							calculateEnthalpy_supplyIn();
						}
					}
					catch (DivideByZeroException e)
					{ errors.Add(new Message(0, "Divide by zero\n" + e.ToString())); }
					catch (Exception e)
					{
						logException.dump(e);
						throw;
					}
				}
			}
		}

		private double RelHumidity_exhaustIn=0.0;
		public double relHumidity_exhaustIn
		{
			get { return RelHumidity_exhaustIn; }
			set
			{
				if ((value >= 0) && (value <= 100))
				{
					RelHumidity_exhaustIn = value;
					uiAbsHumidity_exhaust = false;

					try
					{
						calculateHumidity_exhaustIn();
						calculateEnthalpy_exhaustIn();
					}
					catch (DivideByZeroException e)
					{ errors.Add(new Message(0, "Divide by zero\n" + e.ToString())); }
					catch (Exception e)
					{
						logException.dump(e);
						throw;
					}
				}
			}
		}

		private double AbsHumidity_exhaustIn=0.0;
		public double absHumidity_exhaustIn
		{
			get { return AbsHumidity_exhaustIn; }
			set
			{
				if (value >= 0)
				{
					AbsHumidity_exhaustIn = value;
					uiAbsHumidity_exhaust = true;

					try
					{
						if (si == true)
						{
							calculateHumidity_exhaustIn();
							calculateEnthalpy_exhaustIn();
						}
					}
					catch (DivideByZeroException e)
					{ errors.Add(new Message(0, "Divide by zero\n" + e.ToString())); }
					catch (Exception e)
					{
						logException.dump(e);
						throw;
					}
				}
			}
		}

		private double FaceAirVelocity_supplyIn=0.0;
		public double faceAirVelocity_supplyIn
		{
			get { return FaceAirVelocity_supplyIn; }
			set
			{
				if (value >= 0)
				{
					FaceAirVelocity_supplyIn = value;
				}
			}
		}

		private double FaceAirVelocity_exhaustIn=0.0;
		public double faceAirVelocity_exhaustIn
		{
			get { return FaceAirVelocity_exhaustIn; }
			set
			{
				if (value >= 0)
				{
					FaceAirVelocity_exhaustIn = value;
				}
			}
		}

		private double St_faceAirVelocity_supplyIn=0.0;
		public double st_faceAirVelocity_supplyIn
		{
			get { return St_faceAirVelocity_supplyIn; }
			set
			{
				if (value >= 0)
				{
					St_faceAirVelocity_supplyIn = value;
				}
			}
		}

		private double St_faceAirVelocity_exhaustIn=0.0;
		public double st_faceAirVelocity_exhaustIn
		{
			get { return St_faceAirVelocity_exhaustIn; }
			set
			{
				if (value >= 0)
				{
					St_faceAirVelocity_exhaustIn = value;
				}
			}
		}

		public bool uiAirVolume_supply = false;
		public bool uiAirVolume_exhaust = false;
		public bool uiAbsHumidity_supply = false;
		public bool uiAbsHumidity_exhaust = false;

		private double Enthalpy_supplyIn=0.0;
		public double enthalpy_supplyIn
		{
			get { return Enthalpy_supplyIn; }
			set { Enthalpy_supplyIn = value; }
		}

		private double Enthalpy_exhaustIn=0.0;
		public double enthalpy_exhaustIn
		{
			get { return Enthalpy_exhaustIn; }
			set { Enthalpy_exhaustIn = value; }
		}


		private double FaceAirVelocity_supplyOut = 0.0;
		public double faceAirVelocity_supplyOut
		{
			get { return FaceAirVelocity_supplyOut; }
			set
			{
				if (value >= 0)
				{
					FaceAirVelocity_supplyOut = value;
				}
			}
		}

		private double FaceAirVelocity_exhaustOut=0.0;
		public double faceAirVelocity_exhaustOut
		{
			get { return FaceAirVelocity_exhaustOut; }
			set
			{
				if (value >= 0)
				{
					FaceAirVelocity_exhaustOut = value;
				}
			}
		}

		private double PressureDrop_supplyOut=0.0;
		public double pressureDrop_supplyOut
		{
			get { return PressureDrop_supplyOut; }
			set
			{
				if (value >= 0)
				{
					PressureDrop_supplyOut = value;
				}
			}
		}

		private double PressureDrop_exhaustOut=0.0;
		public double pressureDrop_exhaustOut
		{
			get { return PressureDrop_exhaustOut; }
			set
			{
				if (value >= 0)
				{
					PressureDrop_exhaustOut = value;
				}
			}
		}


		private double PressureDrop_supplyOut_5xpnom=0.0;
		public double pressureDrop_supplyOut_5xpnom
		{
			get { return PressureDrop_supplyOut_5xpnom; }
			set
			{
				if (value >= 0)
				{
					PressureDrop_supplyOut_5xpnom = value;
				}
			}
		}

		private double PressureDrop_exhaustOut_5xpnom=0.0;
		public double pressureDrop_exhaustOut_5xpnom
		{
			get { return PressureDrop_exhaustOut_5xpnom; }
			set
			{
				if (value >= 0)
				{
					PressureDrop_exhaustOut_5xpnom = value;
				}
			}
		}



		private double St_pressureDrop_supplyOut=0.0;
		public double st_pressureDrop_supplyOut
		{
			get { return St_pressureDrop_supplyOut; }
			set
			{
				if (value >= 0)
				{
					St_pressureDrop_supplyOut = value;
				}
			}
		}

		private double St_pressureDrop_exhaustOut=0.0;
		public double st_pressureDrop_exhaustOut
		{
			get { return St_pressureDrop_exhaustOut; }
			set
			{
				if (value >= 0)
				{
					St_pressureDrop_exhaustOut = value;
				}
			}
		}

		public double PressureDrop_supplyOut_AHRI=0.0;
		public double pressureDrop_supplyOut_AHRI
		{
			get { return PressureDrop_supplyOut_AHRI; }
			set
			{
				if (value >= 0)
					PressureDrop_supplyOut_AHRI = value;
			}
		}

		private double PressureDrop_exhaustOut_AHRI=0.0;
		public double pressureDrop_exhaustOut_AHRI
		{
			get { return PressureDrop_exhaustOut_AHRI; }
			set
			{
				if (value >= 0)
					PressureDrop_exhaustOut_AHRI = value;
			}
		}

		private double St_pressureDrop_supplyOut_AHRI=0.0;
		public double st_pressureDrop_supplyOut_AHRI
		{
			get { return St_pressureDrop_supplyOut_AHRI; }
			set
			{
				if (value >= 0)
					St_pressureDrop_supplyOut_AHRI = value;
			}
		}

		private double St_pressureDrop_exhaustOut_AHRI=0.0;
		public double st_pressureDrop_exhaustOut_AHRI
		{
			get { return St_pressureDrop_exhaustOut_AHRI; }
			set
			{
				if (value >= 0)
					St_pressureDrop_exhaustOut_AHRI = value;
			}
		}

		public bool unit_supported=false;
		public bool AI_supported=false;

		private double ExchangeEfficiencyWet_supply_net=0.0;
		public double exchangeEfficiencyWet_supply_net
		{
			get { return ExchangeEfficiencyWet_supply_net; }
			set
			{
				if (value >= 0)
				{
					ExchangeEfficiencyWet_supply_net = value;
				}
			}
		}

		private double ExchangeEfficiencyWet_exhaust_net=0.0;
		public double exchangeEfficiencyWet_exhaust_net
		{
			get { return ExchangeEfficiencyWet_exhaust_net; }
			set
			{
				if (value >= 0)
				{
					ExchangeEfficiencyWet_exhaust_net = value;
				}
			}
		}

		private double LatentEfficiency_supply = 0.0;
		public double latentEfficiency_supply
		{
			get { return LatentEfficiency_supply; }
			set
			{
				if (value >= 0)
				{ LatentEfficiency_supply = value; }
			}
		}

		private double LatentEfficiency_exhaust = 0.0;
		public double latentEfficiency_exhaust
		{
			get { return LatentEfficiency_exhaust; }
			set
			{
				if (value >= 0)
				{ LatentEfficiency_exhaust = value; }
			}
		}

		private double EneEfficiency_exhaust = 0.0;
		public double eneEfficiency_exhaust
		{
			get { return EneEfficiency_exhaust; }
			set
			{
				if (value >= 0)
				{ EneEfficiency_exhaust = value; }
			}
		}

		private double EneEfficiency_supply = 0.0;
		public double eneEfficiency_supply
		{
			get { return EneEfficiency_supply; }
			set
			{
				if (value >= 0)
				{ EneEfficiency_supply = value; }
			}
		}

		public double temperatureCond_supplyIn = 0.0;
		public double temperatureCond_exhaustIn = 0.0;

		private double ExchangeEfficiencyWet_supply=0.0;
		public double exchangeEfficiencyWet_supply
		{
			get { return ExchangeEfficiencyWet_supply; }
			set
			{
				if (value >= 0)
				{
					ExchangeEfficiencyWet_supply = value;
				}
			}
		}

		private double ExchangeEfficiencyWet_exhaust=0.0;
		public double exchangeEfficiencyWet_exhaust
		{
			get { return ExchangeEfficiencyWet_exhaust; }
			set
			{
				if (value >= 0)
				{
					ExchangeEfficiencyWet_exhaust = value;
				}
			}
		}

		private double ExchangeEfficiencyDry_supply=0.0;
		public double exchangeEfficiencyDry_supply
		{
			get { return ExchangeEfficiencyDry_supply; }
			set
			{
				if (value >= 0)
				{
					ExchangeEfficiencyDry_supply = value;
				}
			}
		}

		private double ExchangeEfficiencyDry_exhaust=0.0;
		public double exchangeEfficiencyDry_exhaust
		{
			get { return ExchangeEfficiencyDry_exhaust; }
			set
			{
				if (value >= 0)
				{
					ExchangeEfficiencyDry_exhaust = value;
				}
			}
		}

		private double Temperature_supplyOut=0.0;
		public double temperature_supplyOut
		{
			get { return Temperature_supplyOut; }
			set { Temperature_supplyOut = value; }
		}

		private double Temperature_exhaustOut=0.0;
		public double temperature_exhaustOut
		{
			get { return Temperature_exhaustOut; }
			set { Temperature_exhaustOut = value; }
		}

		private double RelHumidity_supplyOut=0.0;
		public double relHumidity_supplyOut
		{
			get { return RelHumidity_supplyOut; }
			set
			{
				if (value >= 0)
				{
					RelHumidity_supplyOut = value;
				}
			}
		}

		private double AbsHumidity_exhaustOut=0.0;
		public double absHumidity_exhaustOut
		{
			get { return AbsHumidity_exhaustOut; }
			set { AbsHumidity_exhaustOut = value; }
		}

		private double AbsHumidity_supplyOut=0.0;
		public double absHumidity_supplyOut
		{
			get { return AbsHumidity_supplyOut; }
			set { AbsHumidity_supplyOut = value; }
		}

		private double RelHumidity_exhaustOut=0.0;
		public double relHumidity_exhaustOut
		{
			get { return RelHumidity_exhaustOut; }
			set
			{
				if (value >= 0)
				{
					RelHumidity_exhaustOut = value;
				}
			}
		}
		private double Enthalpy_supplyOut=0.0;
		public double enthalpy_supplyOut
		{
			get { return Enthalpy_supplyOut; }
			set { Enthalpy_supplyOut = value; }
		}

		private double Enthalpy_exhaustOut=0.0;
		public double enthalpy_exhaustOut
		{
			get { return Enthalpy_exhaustOut; }
			set
			{
				Enthalpy_exhaustOut = value;
			}
		}

		private double HeatRecoveryWet_supply=0.0;	// p[-]
		public double heatRecoveryWet_supply
		{
			get {return HeatRecoveryWet_supply;}
			set{HeatRecoveryWet_supply=value;}

		}
		double HeatRecoveryWet_exhaust=0.0;
		public double heatRecoveryWet_exhaust
		{
			get {return HeatRecoveryWet_exhaust;}
			set{HeatRecoveryWet_exhaust=value;}
		}

		private double Condensation_exhaustOut=0.0;
		public double condensation_exhaustOut
		{
			get { return Condensation_exhaustOut; }
			set
			{
				Condensation_exhaustOut = value;
			}
		}
		private double Condensation_supplyOut=0.0;
		public double condensation_supplyOut
		{
			get { return Condensation_supplyOut; }
			set
			{
				Condensation_supplyOut = value;
			}
		}

		private double Condensation_exhaustOut_gkg = 0.0;
		public double condensation_exhaustOut_gkg
		{
			get { return Condensation_exhaustOut_gkg; }
			set
			{
				Condensation_exhaustOut_gkg = value;
			}
		}
		private double Condensation_supplyOut_gkg = 0.0;
		public double condensation_supplyOut_gkg
		{
			get { return Condensation_supplyOut_gkg; }
			set
			{
				Condensation_supplyOut_gkg = value;
			}
		}

		private double AirVolume_supplyOut=0.0;
		public double airVolume_supplyOut
		{
			get { return AirVolume_supplyOut; }
			set
			{
				if (value >= 0)
				{
					AirVolume_supplyOut = value;
				}
			}
		}

		private double AirVolume_exhaustOut = 0.0;
		public double airVolume_exhaustOut
		{
			get { return AirVolume_exhaustOut; }
			set
			{
				if (value >= 0)
				{
					AirVolume_exhaustOut = value;
				}
			}
		}

		private double AirVolume_supplyIn_kgh;
		public double airVolume_supplyIn_kgh
		{
			get { return AirVolume_supplyIn_kgh; }
			set
			{
				if (value >= 0)
				{
					AirVolume_supplyIn_kgh = value;
				}
			}
		}

		private double AirVolume_exhaustIn_kgh;
		public double airVolume_exhaustIn_kgh
		{
			get { return AirVolume_exhaustIn_kgh; }
			set
			{
				if (value >= 0)
				{
					AirVolume_exhaustIn_kgh = value;
				}
			}
		}

		public double hustota_1_ABzero;
		public double hustota_2_ABzero;
		public double hustota_1_proHmPrutok;
		public double hustota_2_proHmPrutok;

		private double Weight = 0.0;
		public double weight
		{
			get { return Weight; }
			set
			{
				if (value >= 0)
				{ Weight = value; }
			}
		}

		private double CCO2_spreadsheet = 0.0;
		public double CO2_spreadsheet
		{
			get { return CCO2_spreadsheet; }
			set
			{
				if (value >= 0)
				{ CCO2_spreadsheet = value; }
			}
		}

		private bool Ext_kond = false;
		public bool ext_kond
		{
			get { return Ext_kond; }
			set { Ext_kond = value;}
		}
		private bool Ext_freez = false;
		public bool ext_freez
		{
			get { return Ext_freez; }
			set { Ext_freez = value; }
		}

		public void calculateFaceAirVelocity_supplyIn()
		{
			// The method does nothing unless flow, width and PackageF are all positive, so a zero
			// input leaves the previous velocity in place rather than resetting it to 0.
			if ((AirVolume_supplyIn > 0) && (PackageWidth > 0) && (PackageF > 0))
			{
				double qv;

				qv = AirVolume_supplyIn;

				faceAirVelocity_supplyIn = RekMath.VelocityFromStandardVolume(qv, PackageWidth, PackageF);
			}
		}

		public void calculateFaceAirVelocity_exhaustIn()
		{
			if ((AirVolume_exhaustIn > 0) && (PackageWidth > 0) && (PackageF > 0))
			{
				double qv;
				qv = AirVolume_exhaustIn;

				faceAirVelocity_exhaustIn = RekMath.VelocityFromStandardVolume(qv, PackageWidth, PackageF);
			}
		}

		private void calculateSt_FaceAirVelocity_supplyIn()
		{
			if ((stdAirVolume_supplyIn > 0) && (PackageWidth > 0) && (PackageF > 0))
			{
				double qv;

				qv = stdAirVolume_supplyIn;
				st_faceAirVelocity_supplyIn = RekMath.VelocityFromStandardVolume(qv, PackageWidth, PackageF);
			}
		}

		private void calculateSt_FaceAirVelocity_exhaustIn()
		{
			if ((stdAirVolume_exhaustIn > 0) && (PackageWidth > 0) && (PackageF > 0))
			{
				double qv;
				qv = stdAirVolume_exhaustIn;
				st_faceAirVelocity_exhaustIn = RekMath.VelocityFromStandardVolume(qv, PackageWidth, PackageF);
			}
		}

		private void calculateAirVolume_supplyIn()
		{
			// At most one branch acts: when uiAirVolume_supply is false, the standard flow drives
			// the actual flow, and when it is true, the reverse. Each side is scaled by the ideal
			// gas law (temperature in kelvin, pressure) and by the ratio of dry to humid density,
			// so the two directions are inverses of each other.
			if ((!uiAirVolume_supply && StdAirVolume_supplyIn > 0) && (AirPressure > 0))
			{
				double tmpTemp = Temperature_supplyIn;
				double tmpStdAirVolume = StdAirVolume_supplyIn;
				// Density is called with airPressure, the public value, which in US mode is in US
				// units, while the gas law ratio uses AirPressure. Humidity is divided by 1000
				// because AbsHumidity is kept in g/kg and Density is called with kg/kg.
				hustota_1_ABzero = RekMath.Density(airPressure, tmpTemp, 0);
				hustota_1_proHmPrutok = RekMath.Density(airPressure, tmpTemp, AbsHumidity_supplyIn / 1000);

				if( temperatureStdPhysical == 0 ) throw new DivideByZeroException("TemperatureStdPhysical");
				// For example, a standard flow of 1000 at 0 °C and 101325 Pa gives 1000 * 273.15 *
				// 101325 / (293.15 * 101325), which is about 931.8 before the density ratio.
				AirVolume_supplyIn = (tmpStdAirVolume * (tmpTemp + 273.15) * pressureStdPhysical) / (temperatureStdPhysical * AirPressure);
				AirVolume_supplyIn *= (hustota_1_ABzero / hustota_1_proHmPrutok); //hotky nebyly ve standardnich podminkach cizi hodnoty, spojitost by mela byt zachaovana ale v pouzivani se nyni jen bude jako dalsi pocitat 

			}

			if ((uiAirVolume_supply && AirVolume_supplyIn > 0) && (AirPressure > 0))
			{
				double tmpTemp = Temperature_supplyIn;
				double tmpAirVolume = AirVolume_supplyIn;
				hustota_1_ABzero = RekMath.Density(airPressure, tmpTemp, 0);
				hustota_1_proHmPrutok = RekMath.Density(airPressure, tmpTemp, AbsHumidity_supplyIn / 1000);
				// Only an exact -273.15 is trapped; this exception is caught by the callers and
				// recorded in errors.
				if (tmpTemp == -273.15) throw new DivideByZeroException("tmpTemp");
				if( pressureStdPhysical == 0 ) throw new DivideByZeroException("PressureStdPhysical");
				StdAirVolume_supplyIn = (tmpAirVolume * (temperatureStdPhysical * AirPressure)) / ((tmpTemp + 273.15) * pressureStdPhysical);
				StdAirVolume_supplyIn *= hustota_1_proHmPrutok / hustota_1_ABzero; //hotky nebyly ve standardnich podminkach cizi hodnoty, spojitost by mela byt zachaovana ale v pouzivani se nyni jen bude jako dalsi pocitat 
			}
		}

		private void calculateAirVolume_exhaustIn()
		{
			if ((!uiAirVolume_exhaust && StdAirVolume_exhaustIn > 0) && (AirPressure > 0))
			{
				double tmpTemp = Temperature_exhaustIn;
				double tmpStdAirVolume = StdAirVolume_exhaustIn;
				hustota_2_ABzero = RekMath.Density(airPressure, tmpTemp, 0);
				hustota_2_proHmPrutok = RekMath.Density(airPressure, tmpTemp, absHumidity_exhaustIn / 1000);

				if( temperatureStdPhysical == 0 ) throw new DivideByZeroException("TemperatureStdPhysical");
				AirVolume_exhaustIn = (tmpStdAirVolume * (tmpTemp + 273.15) * pressureStdPhysical) / (temperatureStdPhysical * AirPressure);
				AirVolume_exhaustIn *= (hustota_2_ABzero / hustota_2_proHmPrutok); //hotky nebyly ve standardnich podminkach cizi hodnoty, spojitost by mela byt zachaovana ale v pouzivani se nyni jen bude jako dalsi pocitat 
			}

			if ((uiAirVolume_exhaust && AirVolume_exhaustIn > 0) && (AirPressure > 0))
			{
				double tmpTemp = Temperature_exhaustIn;
				double tmpAirVolume = AirVolume_exhaustIn;
				hustota_2_ABzero = RekMath.Density(airPressure, tmpTemp, 0);
				hustota_2_proHmPrutok = RekMath.Density(airPressure, tmpTemp, absHumidity_exhaustIn / 1000);
				if (tmpTemp == -273.15) throw new DivideByZeroException("tmpTemp");
				if( pressureStdPhysical == 0 ) throw new DivideByZeroException("PressureStdPhysical");
				StdAirVolume_exhaustIn = (tmpAirVolume * (temperatureStdPhysical * AirPressure)) / ((tmpTemp + 273.15) * pressureStdPhysical);
				// This uses the same density ratio as the supply side: humid over dry density when
				// going from actual to standard flow.
				StdAirVolume_exhaustIn *= hustota_2_proHmPrutok / hustota_2_ABzero;
			}
		}

		/// <summary>
		/// Enthalpy depends on the absolute humidity, so calculateHumidity must run first. The
		/// humidity is converted from g/kg to kg/kg, 1840 is passed as the vapour heat capacity in
		/// J/(kg·K), and the result is divided by 1000 to give kJ/kg.
		/// </summary>
		private void calculateEnthalpy_supplyIn()
		{
			double tmpabshum =	AbsHumidity_supplyIn;
			double tmpTemp = Temperature_supplyIn;
			double cpVzduchu = RekMath.cp(tmpabshum / 1000);
			Enthalpy_supplyIn = RekMath.Entalpie(tmpTemp, cpVzduchu, 1840, (tmpabshum / 1000));
			Enthalpy_supplyIn = Enthalpy_supplyIn / 1000; //aby to bylo [kJ/kg]
		}

		private void calculateEnthalpy_exhaustIn()
		{
			double tmpabshum = AbsHumidity_exhaustIn;
			double tmpTemp = Temperature_exhaustIn;
			double cpVzduchu = RekMath.cp(tmpabshum / 1000);
			Enthalpy_exhaustIn = RekMath.Entalpie(tmpTemp, cpVzduchu, 1840, (tmpabshum / 1000));
			Enthalpy_exhaustIn = Enthalpy_exhaustIn / 1000; //aby to bylo [kJ/kg]
		}

		private void calculateHumidity_supplyIn()
		{
			// The ui flag picks the direction: when it is false, the relative humidity in percent
			// (0 to 100) drives the absolute humidity in g/kg; when it is true, the absolute
			// humidity drives the relative humidity. Both use the current temperature and
			// airPressure, so this runs again after either of them changes.
			if ((!uiAbsHumidity_supply && RelHumidity_supplyIn >= 0) && (RelHumidity_supplyIn <= 100))
			{
				double tmpTemp = Temperature_supplyIn;
				AbsHumidity_supplyIn = RekMath.AbsVlhkost_NoCond(tmpTemp, airPressure, RelHumidity_supplyIn / 100);
				AbsHumidity_supplyIn = AbsHumidity_supplyIn * 1000; //aby to bylo [g/kg]
			}

			if ((uiAbsHumidity_supply && AbsHumidity_supplyIn >= 0))
			{
				double tmpTemp = Temperature_supplyIn;
				double tmpAbsHum = AbsHumidity_supplyIn;
				RelHumidity_supplyIn = RekMath.RelVlhkost_NoCond(tmpTemp, airPressure, tmpAbsHum / 1000);
				RelHumidity_supplyIn = RelHumidity_supplyIn * 100; //abysme meli pak desetinne cislo
			}
		}

		private void calculateHumidity_exhaustIn()
		{
			if ((!uiAbsHumidity_exhaust && RelHumidity_exhaustIn >= 0) && (RelHumidity_exhaustIn <= 100))
			{
				double tmpTemp = Temperature_exhaustIn;
				AbsHumidity_exhaustIn = RekMath.AbsVlhkost_NoCond(tmpTemp, airPressure, RelHumidity_exhaustIn / 100);
				AbsHumidity_exhaustIn = AbsHumidity_exhaustIn * 1000; //aby to bylo [g/kg]
			}

			if ((uiAbsHumidity_exhaust && AbsHumidity_exhaustIn >= 0))
			{
				double tmpTemp = Temperature_exhaustIn;
				double tmpAbsHum = AbsHumidity_exhaustIn;
				RelHumidity_exhaustIn = RekMath.RelVlhkost_NoCond(tmpTemp, airPressure, tmpAbsHum / 1000);
				RelHumidity_exhaustIn = RelHumidity_exhaustIn * 100; //abysme meli pak desetinne cislo
			}
		}

		/// <summary>
		/// Serialize this Recuperator class to XML-file.
		/// </summary>
		public bool writeXml(string file)
		{
			// Argument, unsupported-path, missing-directory and access errors are reported as
			// false; any other exception is logged and rethrown.
			try
			{
				System.Xml.Serialization.XmlSerializer writer = new System.Xml.Serialization.XmlSerializer(typeof(Recuperator));
				using System.IO.TextWriter sw = new System.IO.StreamWriter(file);
				writer.Serialize(sw, this);
				// The writer is also disposed when Serialize throws, so the file is not left open.
				sw.Close();
				return true;
			}
			catch (ArgumentException) { return false; }
			catch (NotSupportedException) { return false; }
			catch (System.IO.DirectoryNotFoundException) { return false; }
			catch (UnauthorizedAccessException) { return false; }
			catch (Exception e)
			{
				logException.dump(e);
				throw;
			}
		}
		/// <summary>
		/// Deserialize XML data and load it into this Recuperator class instance.
		/// </summary>
		public bool readXml(string file)
		{
			try
			{
				using System.IO.FileStream fileStream = new System.IO.FileStream( file, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read); 
				System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(Recuperator));
				System.Xml.XmlReaderSettings readerSettings = new System.Xml.XmlReaderSettings();
				readerSettings.DtdProcessing = System.Xml.DtdProcessing.Ignore;
				readerSettings.XmlResolver = null;
				// DTD processing is ignored and the resolver is null, so the reader resolves no
				// external entities or DTDs while the file is parsed.
				Recuperator recuperator = (Recuperator)serializer.Deserialize(System.Xml.XmlReader.Create(fileStream, readerSettings));
				// Type codes 0 to 111 are accepted on load, the range the type setter stores (the
				// 200 series fold back onto 0 to 19); a file saved with any other type makes this
				// method return false before anything else is copied.
				if ((recuperator.type < 0) || (recuperator.type > 111)) return false; //makra pro typy by nebyla spatna v jednom souboru, nemela by byt zavislost na jedne konkretní verzi knihovny jak rps tak rps_ap
				// The type goes first because its setter overwrites package geometry, codes and
				// nominal pressure drops, and recalculates face velocities from PackageF; the
				// later width and flow setters then work on the right geometry.
				type = recuperator.type;
				status = recuperator.status;
				// A stored pressure wins over a stored altitude; altitude is used only when the
				// pressure is zero or negative, and the load fails if both are non-positive.
				// Either setter recomputes the other quantity, so only one of them is restored.
				if (recuperator.airPressure <= 0)
				{
					if (recuperator.altitude <= 0) return false;
					altitude = recuperator.altitude;
				}
				else
					airPressure = recuperator.airPressure;
				if (recuperator.packageWidth <= 0) return false;
				// The width goes through its setter, which rebuilds Exchanger_CODE and
				// Combi_Exchanger_CODE and recalculates the face velocities.
				packageWidth = recuperator.packageWidth;
				// The four ui flags must be restored before the values they select, because each
				// flag decides which side of a pair (actual or standard flow, absolute or relative
				// humidity) is the input and which is derived.
				uiAirVolume_supply = recuperator.uiAirVolume_supply;
				uiAirVolume_exhaust = recuperator.uiAirVolume_exhaust;
				uiAbsHumidity_supply = recuperator.uiAbsHumidity_supply;
				uiAbsHumidity_exhaust = recuperator.uiAbsHumidity_exhaust;
				// Only the side the user entered is restored; its setter recomputes the other
				// side. Setters ignore zero or negative flows, so a stored zero leaves the current
				// value unchanged.
				if (uiAirVolume_supply)
					airVolume_supplyIn = recuperator.airVolume_supplyIn;
				else
					stdAirVolume_supplyIn = recuperator.stdAirVolume_supplyIn;
				if (uiAirVolume_exhaust)
					airVolume_exhaustIn = recuperator.airVolume_exhaustIn;
				else
					stdAirVolume_exhaustIn = recuperator.stdAirVolume_exhaustIn;
				// The absHumidity setters recompute relative humidity and enthalpy only in SI
				// mode, and si itself is not restored from the file, so the current instance's
				// unit mode decides this step.
				if (uiAbsHumidity_supply)
					absHumidity_supplyIn = recuperator.absHumidity_supplyIn;
				else
					relHumidity_supplyIn = recuperator.relHumidity_supplyIn;
				if (uiAbsHumidity_exhaust)
					absHumidity_exhaustIn = recuperator.absHumidity_exhaustIn;
				else
					relHumidity_exhaustIn = recuperator.relHumidity_exhaustIn;
				// Temperatures are restored after humidity and flow on purpose: their setters
				// recompute humidity, enthalpy, actual or standard flow and face velocity, so the
				// derived values end up consistent with the loaded temperature. Values at or
				// beyond plus or minus 200 reject the whole file, even though some fields were
				// already overwritten.
				if ((recuperator.temperature_supplyIn >= 200) || (recuperator.temperature_supplyIn <= -200)) return false;
				temperature_supplyIn = recuperator.temperature_supplyIn;
				if ((recuperator.temperature_exhaustIn >= 200) || (recuperator.temperature_exhaustIn <= -200)) return false;
				temperature_exhaustIn = recuperator.temperature_exhaustIn;

				// Results are copied as stored without recalculation; setters with a non-negative
				// guard silently keep the old value when the file holds a negative one.
				faceAirVelocity_supplyOut = recuperator.faceAirVelocity_supplyOut;
				faceAirVelocity_exhaustOut = recuperator.faceAirVelocity_exhaustOut;
				pressureDrop_supplyOut = recuperator.pressureDrop_supplyOut;
				pressureDrop_exhaustOut = recuperator.pressureDrop_exhaustOut;
				exchangeEfficiencyWet_supply = recuperator.exchangeEfficiencyWet_supply;
				exchangeEfficiencyWet_exhaust = recuperator.exchangeEfficiencyWet_exhaust;
				exchangeEfficiencyDry_supply = recuperator.exchangeEfficiencyDry_supply;
				exchangeEfficiencyDry_exhaust = recuperator.exchangeEfficiencyDry_exhaust;
				temperature_supplyOut = recuperator.temperature_supplyOut;
				temperature_exhaustOut = recuperator.temperature_exhaustOut;
				temperatureCond_exhaustIn = recuperator.temperatureCond_exhaustIn;
				temperatureCond_supplyIn = recuperator.temperatureCond_supplyIn;
				absHumidity_supplyOut = recuperator.absHumidity_supplyOut;
				relHumidity_supplyOut = recuperator.relHumidity_supplyOut;
				absHumidity_exhaustOut = recuperator.absHumidity_exhaustOut;
				relHumidity_exhaustOut = recuperator.relHumidity_exhaustOut;
				enthalpy_supplyOut = recuperator.enthalpy_supplyOut;
				enthalpy_exhaustOut = recuperator.enthalpy_exhaustOut;
				// Stored inlet enthalpies overwrite the ones the temperature setters just
				// computed.
				enthalpy_supplyIn = recuperator.enthalpy_supplyIn;
				enthalpy_exhaustIn = recuperator.enthalpy_exhaustIn;
				heatRecoveryWet_supply = recuperator.heatRecoveryWet_supply;
				heatRecoveryWet_exhaust = recuperator.heatRecoveryWet_exhaust;
				condensation_exhaustOut = recuperator.condensation_exhaustOut;
				condensation_supplyOut = recuperator.condensation_supplyOut;
				condensation_exhaustOut_gkg = recuperator.condensation_exhaustOut_gkg;
				condensation_supplyOut_gkg = recuperator.condensation_supplyOut_gkg;
				airVolume_supplyOut = recuperator.airVolume_supplyOut;
				airVolume_exhaustOut = recuperator.airVolume_exhaustOut;
				airVolume_supplyIn_kgh = recuperator.airVolume_supplyIn_kgh;
				airVolume_exhaustIn_kgh = recuperator.airVolume_exhaustIn_kgh;
				weight = recuperator.weight;

				// Messages are copied as new Message instances so this object owns them and can
				// dispose of them independently of the deserialized instance.
				deleteWarnings();
				deleteErrors();
				foreach (Message w in recuperator.warnings)
					warnings.Add(new Message(w.id, w.content));
				foreach (Message e in recuperator.errors)
					errors.Add(new Message(e.id, e.content));
				// The stream is also disposed on every early return false and every exception.
				fileStream.Close();

				return true;
			}
			catch (ArgumentException) { return false;}
			catch (NotSupportedException) { return false; }
			catch (System.IO.DirectoryNotFoundException) { return false; }
			catch (UnauthorizedAccessException) { return false; }
			catch (DivideByZeroException e)
			{ errors.Add(new Message(0, "Divide by zero\n" + e.ToString())); return false; }
			catch (Exception e)
			{
				logException.dump(e);
				throw;
			}
		}

		/// <summary>
		/// Delete results only and not warinngs and errors. Often used between iterations.
		/// </summary>
		public void deleteResults()
		{
			faceAirVelocity_supplyOut = 0;
			faceAirVelocity_exhaustOut = 0;
			pressureDrop_supplyOut = 0;
			pressureDrop_exhaustOut = 0;
			st_pressureDrop_supplyOut = 0;
			st_pressureDrop_exhaustOut = 0;
			exchangeEfficiencyWet_supply = 0;
			exchangeEfficiencyWet_exhaust = 0;
			exchangeEfficiencyDry_supply = 0;
			exchangeEfficiencyDry_exhaust = 0;
			temperature_supplyOut = 0;
			temperature_exhaustOut = 0;
			temperatureCond_exhaustIn = 0;
			temperatureCond_supplyIn = 0;
			absHumidity_supplyOut = 0;
			relHumidity_supplyOut = 0;
			absHumidity_exhaustOut = 0;
			relHumidity_exhaustOut = 0;
			enthalpy_supplyOut = 0;
			enthalpy_exhaustOut = 0;
			heatRecoveryWet_supply = 0;
			heatRecoveryWet_exhaust = 0;
			condensation_exhaustOut = 0;
			condensation_supplyOut = 0;
			condensation_exhaustOut_gkg = 0;
			condensation_supplyOut_gkg = 0;
			airVolume_supplyOut = 0;
			airVolume_exhaustOut = 0;
			airVolume_supplyIn_kgh = 0;
			airVolume_exhaustIn_kgh = 0;
			weight = 0;
			exchangeEfficiencyWet_supply_net = 0;
			exchangeEfficiencyWet_exhaust_net = 0;
			latentEfficiency_supply = 0;
			latentEfficiency_exhaust = 0;
			deleteErrors();
			deleteWarnings();
		}

		public void deleteErrors()
		{
			int count = errors.Count;
			// The loop runs from the end backwards so removing an item does not shift the ones
			// still to be visited. Each message is disposed after removal because this list owns
			// it.
			for (int i = count - 1; i >= 0; i--)
			{
				Message aux = errors[i];
				errors.Remove(errors[i]);
				aux.Dispose();
			}
		}
		public void deleteWarnings()
		{
			int count = warnings.Count;
			for (int i = count - 1; i >= 0; i--)
			{
				Message aux = warnings[i];
				warnings.Remove(warnings[i]);
				aux.Dispose();
			}
		}

		public virtual void Dispose()
		{
			deleteWarnings();
			deleteErrors();
			
		}
		/// <summary>
		/// The finalizer calls Dispose again, which walks the same lists; since they are normally
		/// empty by then, a second call does nothing.
		/// </summary>
		~Recuperator() { Dispose(); }
	}
}
