using System;

namespace RekPlus_AP
{
    /// <summary>
    /// RekPlus matematika
    /// </summary>
    public static class RekMath_AP
    {
        /// <summary>
        /// Not referenced by any method shown here; Altitude2AirPressure uses 101.4 and returns Pa,
        /// so this kPa value is not interchangeable with those results.
        /// </summary>
        private const double StandardPressure = 101.3;

        /// <summary>
        /// Temp prestupu tepla - primy protocesni nebo V protiproudu, pocitani tepelneho vykonu
        /// </summary>
        public static double T1_Out(double T1_in, double Air1_in, double cp1, double T2_in, double Air2_in, double cp2, double Plocha, double hustota_1, double hustota_2, double k, double psi)
        {
            // Airflow is taken per hour; dividing by 3600 gives mass flow per second, e.g. 3600
            // m3/h at 1.2 kg/m3 gives 1.2 kg/s.
            double m1 = Air1_in * hustota_1 / 3600d;
            double m2 = Air2_in * hustota_2 / 3600d;
            if (m1 == 0d) throw new DivideByZeroException("m1");
            if (m2 == 0d) throw new DivideByZeroException("m2");
            if (cp1 == 0d) throw new DivideByZeroException("cp1");
            if (cp2 == 0d) throw new DivideByZeroException("cp2");
            double E1 = 1d / (m1 * cp1);
            double E2 = 1d / (m2 * cp2);
            double M = cp1 * m1 / (cp2 * m2);
            // NTU is the difference of the two inverse heat-capacity rates times k, area and the
            // correction psi; equal streams give NTU = 0.
            double NTU = (E2 - E1) * k * Plocha * psi;
            // With equal capacity rates M = 1 and NTU = 0, so this is exactly zero and the guard
            // below throws rather than returning the limiting value.
            double calculation = M * Math.Exp(NTU) - 1;
            if (calculation == 0d) throw new DivideByZeroException("calculation");
            return T1_in - (T1_in - T2_in) * (Math.Exp(NTU) - 1) / calculation;
        }

        /// <summary>
        /// Vystupni teplota druheho proudu z energeticke bilance (bez kondenzace)
        /// </summary>
        public static double T2_Out_NoCond(double T1_in, double T1_out, double Air1_in, double cp1, double T2_in, double Air2_in, double cp2, double hustota_1, double hustota_2)
        {
            double m1 = Air1_in * hustota_1 / 3600d;
            double m2 = Air2_in * hustota_2 / 3600d;
            if (m2 == 0d) throw new DivideByZeroException("m2");
            if (cp2 == 0d) throw new DivideByZeroException("cp2");
            // Energy balance: the heat given up by stream 1 is added to stream 2; with no
            // condensation both streams carry only sensible heat.
            return (m1 * cp1 * (T1_in - T1_out) + m2 * cp2 * T2_in) / (m2 * cp2);
        }

        /// <summary>
        /// Vypocet teploty rosneho bodu a absolutni vlhkosti
        /// </summary>
        public static void TCondensation_and_AbsVlhkost(double T2_in, double Rel_Vlhkost, double hustota, out double T_condens, out double AbsVlhkost)
        {
            const double R = 8314.3; // J/(kmol . K)
            const double M = 18.016; // kg/kmol
            double a, b;
            // Exactly 0 °C falls into the below-zero (over-ice) coefficients.
            if (T2_in > 0) //nad nulou
            {
                a = 7.5;
                b = 237.3;
            }
            else //pod nulou
            {
                a = 7.6;
                b = 240.7;
            }
            //v
            if ((b + T2_in) == 0d) throw new DivideByZeroException("T2_in");
            // Magnus exponent; p below is saturation pressure in hPa, about 6.1 hPa at 0 °C.
            double v = a * T2_in / (b + T2_in);
            //p
            double p = 6.1078 * Math.Pow(10, v);
            // Zero humidity would make the log below minus infinity, so it is replaced by 0.1 %
            // before use.
            if (Rel_Vlhkost == 0d) Rel_Vlhkost = 0.1; //clovek by nemel zadat nulovou vlhkost
            //pv
            double pw = Rel_Vlhkost / 100d * p;

            //Td
            double vv = Math.Log10(pw / 6.1078);
            if ((a - vv) == 0d) throw new DivideByZeroException("vv");
            // This guard and the density guard come after vv is used but before anything divides
            // by these values, so they still prevent the divisions below.
            if (T2_in == -273.15) throw new DivideByZeroException("T2_in");
            if (hustota == 0d) throw new DivideByZeroException("hustota");
            // Dew point in °C from inverting the same Magnus formula; at 100 % humidity it equals
            // T2_in.
            T_condens = b * vv / (a - vv);

            //Absolute humidity.
            AbsVlhkost = 1e5*(M/R) * pw/(T2_in+273.15);
            // Dividing by air density turns grams per cubic metre into grams per kilogram of air.
            AbsVlhkost = AbsVlhkost / hustota;
        }

        /// <summary>
        /// Vypocet prirustku/uberu tepelne energie pri zmene teploty a na zaklade kondenzace.
        /// </summary>
        /// <param name="Temp">Teplota (°C) vzduchu nebo vody (pokud Temp = 0 ... tak se pocita jen prirustek na zaklade kondenzace)</param>
        /// <param name="ca">Merna tepelna kapacita suchého vzduchu nebo suché páry</param>
        /// <param name="cv">Merna tepelna kapacita vody v plynném stavu (vodni pary) nebo v kapalné fázi</param>
        /// <param name="AbsVlhkost">Absolutni vlhkost (kg/kg)</param>
        public static double Entalpie(double Temp, double ca, double cv, double AbsVlhkost)
        {
            // Latent heat of vaporization at 0 °C in J/kg, so the result is in J per kg of dry air
            // when ca and cv are in J/(kg.K).
            double r0 = 2.5E+06;
            return ca * Temp + AbsVlhkost * (r0 + cv * Temp);
        }

        /// <summary>
        /// Entalpie UK - náhrada za EntalpieTab
        /// </summary>
        /// <param name="OAT">venkovní teplota ve °F</param>
        /// <param name="RH">Relativní vlhkost (RH) ve %</param>
        public static double Entalpie_UK_Fh(double OAT, double RH)
        {
            // The quartic polynomial gives saturation pressure in psi at OAT °F; 14.7 psi is
            // sea-level pressure and 0.6219 the ratio of molar masses, giving humidity ratio; the
            // result is in BTU/lb.
            double return_value = (0.24 * OAT) + (0.6219 *
                (((0.01 * (7.401234E-09 * Math.Pow(OAT, 4.0) -
                4.93526794E-07 * Math.Pow(OAT, 3.0) + 7.1281097208E-05
                * Math.Pow(OAT, 2.0) - 0.000489806163078 * OAT +
                0.039762055806989)) * RH) / (14.7 - (0.01 * (7.401234E-09 *
                Math.Pow(OAT, 4.0) - 4.93526794E-07 * Math.Pow(OAT, 3.0) +
                7.1281097208E-05 * Math.Pow(OAT, 2.0) - 0.000489806163078 *
                OAT + 0.039762055806989)) * RH)) * (1061.2 + (0.444 * OAT)));
            return return_value;
        }

        /// <summary>
        /// Entalpie UK - náhrada za EntalpieTab
        /// </summary>
        /// <param name="TgrdC">teploata ve °C</param>
        /// <param name="RH">Relativní vlhkost (RH) ve %</param>
        public static double Entalpie_UK_Cels(double TgrdC, double RH)
        {
            // Converts to °F so the same imperial formula as Entalpie_UK_Fh applies; 20 °C becomes
            // 68 °F.
            double TgrdF = (1.8 * TgrdC) + 32;
            double return_value = (0.24 * TgrdF) + (0.6219 *
                (((0.01 * (7.401234E-09 * Math.Pow(TgrdF, 4.0) -
                4.93526794E-07 * Math.Pow(TgrdF, 3.0) + 7.1281097208E-05
                * Math.Pow(TgrdF, 2.0) - 0.000489806163078 * TgrdF +
                0.039762055806989)) * RH) / (14.7 - (0.01 * (7.401234E-09 *
                Math.Pow(TgrdF, 4.0) - 4.93526794E-07 * Math.Pow(TgrdF, 3.0) +
                7.1281097208E-05 * Math.Pow(TgrdF, 2.0) - 0.000489806163078 *
                TgrdF + 0.039762055806989)) * RH)) * (1061.2 + (0.444 * TgrdF)));
            return return_value;
        }

        /// <summary>
        /// Výpočet relační vlhkosti na základě teploty ,absolutni vlhkosti a tlaku
        /// </summary>
        public static double RelVlhkost_NoCond(double Temp, double Pressure, double AbsVlhkost)
        {
            if (Temp == -235.6) throw new DivideByZeroException("Temp");
            // Antoine-type saturation pressure in Pa via exp; Pressure must then be in Pa too, and
            // AbsVlhkost in kg/kg.
            double a = 23.58 - 4044.2 / (235.6 + Temp);
            double b = Math.Exp(a);
            double c = 0.622 * b + AbsVlhkost * b;
            if (c == 0d) throw new DivideByZeroException("calculation");
            // Returns a 0-1 fraction, not a percentage, since 0.622 uses the kg/kg molar ratio.
            return Pressure * AbsVlhkost / c;
        }

        /// <summary>
        /// Výpočet absolutni vlhkost na základě teploty, relační vlhkosti a tlaku
        /// </summary>
        public static double AbsVlhkost_NoCond(double Temp, double Pressure, double RelVlhkost)
        {
            if (Temp == -235.6) throw new DivideByZeroException("Temp");
            double a = 23.58 - 4044.2 / (235.6 + Temp);
            double b = Math.Exp(a);
            // If RelVlhkost times saturation pressure reaches Pressure, the result goes infinite
            // or negative; only exact equality is guarded.
            double c = Pressure - RelVlhkost * b;
            if (c == 0d) throw new DivideByZeroException("calculation");
            return 0.622 * (RelVlhkost * b / c);
        }
      
        /// <summary>
        /// Vypocet rychlosti vzduchu ze standardního objemu
        /// </summary>
        public static double VelocityFromStandardVolume(double Air, double RekWidth, double VstupniDelka)
        {
            if (VstupniDelka == 0d) throw new DivideByZeroException("VstupniDelka");
            if (RekWidth == 0d) throw new DivideByZeroException("RekWidth");
            // Width and length are in millimetres, so they are divided by 1000 to give area in m2;
            // 3600 m3/h through 1000 x 500 mm gives 2 m/s.
            return (Air/3600) * (1/((RekWidth/1000)*(VstupniDelka/1000)));
        }

        /// <summary>
        /// Vypocet merne tepelne kapacity pro vlhky(y) vzduch(cp1)
        /// </summary>
        public static double cp(double x)
        {
            if (x == -1) throw new DivideByZeroException("x");
            // 1000 and 1810 J/(kg.K) are weighted by dry air and vapour mass; x = 0.01 gives about
            // 1008 J/(kg.K).
            return (1000 + x * 1810) / (1 + x);
        }

        /// <summary>
        /// Vypocet mernej hustoty (kg/m^3) na zaklade teploty, mereneho tlaku a absolutni vlhkosti
        /// </summary>
        public static double Density(double Pressure, double Temp, double x)
        {
            if (Temp == -273.15) throw new DivideByZeroException("Temp");
            if (x == -0.622) throw new DivideByZeroException("x");
            // 461.5 is the vapour gas constant; together with the (1 + x)/(0.622 + x) factor it
            // gives moist air density, so Pressure is in Pa.
            return (Pressure / (461.5 * (Temp + 273.15))) * ((1 + x) / (0.622 + x));
        }

        /// <summary>
        /// Vypocet tlakove ztraty
        /// </summary>
        public static double PressureDrop(double TlakOdpor, double rychlost, double hustota)
        {
            // Empirical power law in velocity; the 1.3872 exponent is tied to the TlakOdpor
            // coefficients and cannot be changed independently.
            return TlakOdpor * Math.Pow(rychlost, 1.3872) * hustota;
        }

        /// <summary>
        /// Pri Variante Kk1,2,3 se pocita tlakova ztrata polymerovym rekuperatorem - je to takova "kaliberacni krivka"
        /// </summary>
        public static double PressureDrop_Definice_2VV(double VzduchMnozstvi, double kk1, double kk2, double kk3, double hustota_vzduchu)
        {
            double pocit_dp = kk1 * VzduchMnozstvi * VzduchMnozstvi + kk2 * VzduchMnozstvi + kk3;
            // The quadratic fit can dip below zero at low airflow, so negative drops are clipped
            // to zero; hustota_vzduchu is not used.
            if (pocit_dp < 0) return 0; else return pocit_dp;
        }

        /// <summary>
        /// Vypocet uzitneho topneho vykonu (na základě Kwh spotrebovaneho plynu a hodnoty stability kotle)
        /// </summary>
        public static double Efficiency(double Tepolta, double HodnotaStaProcent)
        {
            if (HodnotaStaProcent == 0d) throw new DivideByZeroException("HodnotaStaProcent");
            return Tepolta / (HodnotaStaProcent / 100);
        }

        /// <summary>
        /// Vypocet mnozstvi kondenzovane vody
        /// </summary>
        public static double MnozstviVody(double deltaT, double TeploProKondenzaci, double T_kondenzace)
        {
            // Latent heat in kJ/kg as a function of condensing temperature, about 2500 at 0 °C.
            double a = (2500 + (2.0425 * T_kondenzace) - (0.003813 * T_kondenzace * T_kondenzace));
            a = 1000 * a; //v J
            // 4186 J/(kg.K) is the specific heat of liquid water, adding the sensible heat for
            // deltaT to the latent heat.
            double b = 4186 * deltaT + a;
            if (b == 0d) throw new DivideByZeroException("calculation");
            return TeploProKondenzaci / b;
        }

        /// <summary>
        /// Prevod na US jednotky
        /// </summary>
        public static double USunit(double NR, byte Typ)
        {
            // The type codes must match SIunit so each case is an exact inverse; any unknown code
            // returns 0, not the input.
            switch (Typ)
            {
                case 1:
                    return NR * 0.58857; //Teplota K >F
                case 2:
                    return NR * 1.8 + 32;  //Teplota °C >°F
                case 3:
                    return NR * 6.99999; //rychlost m/s>fpm
                case 4:
                    return NR / 0.43021; //Plocha m² na ft²
                case 5:
                    return NR * 2.20462; //Hmotnost kg na lb
                case 6:
                    return NR * 3412.1415; //USmereny[W>[BTU / hr]
                case 7:
                    return NR * 196.850393701; //US mereny [m/s>ft/min]
                case 8:
                    return NR * 0.004014631; //U[W / (m² . K)>[BTU / (ft² . hr . °F)]
                case 9:
                    return NR / 0.00098692; //Výkon[kW>[hp]
                case 10:
                    return NR * 3.28084; //Rozměr[m>[ft]
                case 11:
                    return NR / 101325.0; //Tlak[Pa>[atm]
                case 12:
                    return NR * 2.2046226; //Vlhkost[g/kg]>[g/lb]
                default:
                    return 0d;
            }
        }

        /// <summary>
        /// Prevod na ZPU jednotky
        /// </summary>
        public static double SIunit(double NR, byte Typ)
        {
            // Each case undoes the same-numbered case in USunit.
            switch (Typ)
            {
                case 1:
                    return NR / 0.58857; //Teplota K >F
                case 2:
                    return (NR - 32) / 1.8; //Teplota °C >°F
                case 3:
                    return NR / 6.99999; //rychlost m/s>fpm
                case 4:
                    return NR * 0.43021; //Plocha m² na ft²
                case 5:
                    return NR / 2.20462; //Hmotnost kg na lb
                case 6:
                    return NR / 3412.1415; //USmereny[W>[BTU / hr]
                case 7:
                    return NR / 196.850393701; //US mereny [m/s>ft/min]
                case 8:
                    return NR / 0.004014631; //U[W / (m² . K)>[BTU / (ft² . hr . °F)]
                case 9:
                    return NR * 0.00098692; //Výkon[kW>[hp]
                case 10:
                    return NR / 3.28084; //Rozměr[m>[ft]
                case 11:
                    return NR * 101325.0; //Tlak[Pa>[atm]
                case 12:
                    return NR / 2.2046226; //Vlhkost[g/kg]>[g/lb]
                default:
                    return 0d;
            }
        }

        /// <summary>
        /// Vypocet barometrickeho (vzdušného) tlaku na zaklade nadmorske vysky
        /// </summary>
        public static double Altitude2AirPressure(double altitude)
        {
            if (altitude == -16000.0) throw new DivideByZeroException("altitude");
            // Linear-fraction approximation that returns Pa: altitude 0 gives 101400 Pa, and at
            // 16000 m it reaches zero.
            return ((101.4 * ((16000.0 - altitude) / (16000.0 + altitude)) * 1000.0));
        }

        /// <summary>
        /// Vypocet nadmorske vysky na zaklade barometrickeho (vzdušného) tlaku
        /// </summary>
        public static double AirPressure2Altitude(double airPressure)
        {
            if (airPressure == -101.4) throw new DivideByZeroException("airPressure");
            // Inverse of Altitude2AirPressure but takes kPa; 101.4 kPa gives 0 m.
            return ((airPressure * 16000.0 - 1.6224E+06) / (-(airPressure) - 101.4));
        }

        /// <summary>
        /// Vypocet tlakove ztraty bypassu
        /// </summary>
        public static double dp_bypass(double AaA, double BbB, double hloublabBypass, double w_rychl, double hust)
        {
            double a = Math.Sqrt(Math.Pow(AaA, 2) + Math.Pow(BbB, 2));
            // Hydraulic diameter of the rectangle BbB by hloublabBypass: 2ab/(a+b).
            double b = (2 * BbB * hloublabBypass) / (BbB + hloublabBypass);

            //tady to není moc jasne, co se myslelo pod bezrozmerny funkci, proto lepsi pouzit tohuto vyraz
            double d = 0.02881217 * a * a * a * a - 0.10400376 * a * a * a + 0.13609512 * a * a - 0.07525781 * a + 0.01580331;
            return d * hust * Math.Pow(w_rychl, 2) * a / (b * 2);
        }

        /// <summary>
        /// Vypocet tlakove ztraty bypassu bez zadane plochy
        /// </summary>
        public static double dp_bypass_BezPlochy(double AaA, double BbB, double w_rychl, double hust)
        {
            double a = Math.Sqrt(Math.Pow(AaA, 2) + Math.Pow(BbB, 2));
            // A fixed 0.4 stands in for the hydraulic diameter when no depth is given.
            double b = 0.4;

            //tady to není moc jasne, co se myslelo pod bezrozmerny funkci, proto lepsi pouzit tohuto vyraz
            double d = 0.02881217 * a * a * a * a - 0.10400376 * a * a * a + 0.13609512 * a * a - 0.07525781 * a + 0.01580331;
            return d * hust * Math.Pow(w_rychl, 2) * a / (b * 2);
        }

        public static double CalculateSaturatedVaporPressure(double dryBulbTemp)
        {
            // Magnus saturation pressure in kPa, about 2.34 kPa at 20 °C.
            return 0.611 * Math.Exp(17.27 * dryBulbTemp / (dryBulbTemp + 237.3));
        }

        public static double CalculatePartialVaporPressure(double dryBulbTemp, double wetBulbTemp, double pressure)
        {
            double saturatedVaporPressure = CalculateSaturatedVaporPressure(wetBulbTemp);
            // Psychrometer constant 0.00066 per °C, scaled by pressure in kPa.
            double psychrometricFormula = 0.00066 * pressure;
            return saturatedVaporPressure - psychrometricFormula * (dryBulbTemp - wetBulbTemp);
        }

        public static double CalculateRelativeHumidity(double dryBulbTemp, double wetBulbTemp, double pressure)
        {
            double partialVaporPressure = CalculatePartialVaporPressure(dryBulbTemp, wetBulbTemp, pressure);
            double saturatedVaporPressure = CalculateSaturatedVaporPressure(dryBulbTemp);
            double relativeHumidity = (partialVaporPressure / saturatedVaporPressure) * 100.0;
            // The wet-bulb formula can overshoot, so the result is clamped to 0-100 %.
            if (relativeHumidity < 0)
            {
                relativeHumidity = 0;
            }
            if (relativeHumidity > 100)
            {
                relativeHumidity = 100;
            }
            return relativeHumidity;
        }

        /// <summary>
        /// Absolutní vlhkost = 622 . parciální tlak vodní páry / (celkový tlak - parciální tlak vodní páry) v g/kg
        /// </summary>
        public static double CalculateAbsoluteHumidity(double dryBulbTemp, double wetBulbTemp, double pressure)
        {
            double partialVaporPressure = CalculatePartialVaporPressure(dryBulbTemp, wetBulbTemp, pressure);
            // Pressure and the vapour pressure share kPa units; 622 gives g/kg directly.
            double absoluteHumidity = (622 * partialVaporPressure) / (pressure - partialVaporPressure);
            if (absoluteHumidity < 0)
            {
                absoluteHumidity = 0;
            }
            return absoluteHumidity;
        }

        public static double CalculatePartialVaporPressure(double relativeHumidity, double saturatedVaporPressure)
        {
            return relativeHumidity / 100 * saturatedVaporPressure;
        }

        public static double CalculateWetBulbTemperature(double dryBulbTemp, double relativeHumidity)
        {
            double saturatedVaporPressure = CalculateSaturatedVaporPressure(dryBulbTemp);
            double partialVaporPressure = CalculatePartialVaporPressure(relativeHumidity, saturatedVaporPressure);
            double wetBulbTemp = dryBulbTemp;
            int maxIterations = 1000;
            int iteration = 0;
            while (iteration < maxIterations)
            {
                double wetBulbSaturatedVaporPressure = CalculateSaturatedVaporPressure(wetBulbTemp);
                // 0.066858 equals 0.00066 times 101.3 kPa, so this assumes standard pressure.
                double wetBulbPartialVaporPressure = wetBulbSaturatedVaporPressure - 0.066858 * (dryBulbTemp - wetBulbTemp);
                if (Math.Abs(wetBulbPartialVaporPressure - partialVaporPressure) < 0.001)
                {
                    break;
                }
                // A fixed step of 0.1 per kPa of error; if 1000 iterations pass without getting
                // within 0.001 kPa, the last estimate is returned anyway.
                wetBulbTemp = wetBulbTemp - (wetBulbPartialVaporPressure - partialVaporPressure) * 0.1;
                iteration++;
            }
            return wetBulbTemp;
        }
    }
}
