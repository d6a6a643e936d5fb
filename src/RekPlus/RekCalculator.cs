/*
 * Turns a numeric message code into a fixed English text describing a calculation error or warning
 * (temperatures, humidities, air volumes, pressure drop, package width, iteration, recuperator
 * type). The class is declared partial and has an empty parameterless constructor.
 */
using System;

namespace RekPlus{
  public partial class RekCalculator{

  	// Initialisierung
  	public RekCalculator(){
  	}

    /// <summary>
    /// Looks the code up in a switch with no state. Codes 0 to 24 each return a fixed text. Any
    /// other value, such as 25, returns an empty string rather than throwing.
    /// </summary>
    protected string msgCode(System.UInt16 msgcode){
      switch(msgcode){
        case 0: return "Divide by zero";
        case 1: return "Condensation";
        case 2: return "Freezing limit";
        case 3: return "The ratio of the air quantities is not in the recommended range (10:1 or 1:10)";
        case 4: return "Temperature Supply Input = Temperature Exhaust Input";
        case 5: return "Temperature Supply Input < -40 °C or > 80 °C";
        case 6: return "Temperature Exhaust Input < -40 °C or > 80 °C";
        case 7: return "Pressure Drop > 400 Pa";
        case 8: return "Package Width > 1000mm";
        case 9: return "Package Width < 100mm or > 2000m";
        case 10: return "Iteration error";
        case 11: return "Recuperator type is not defined";
        case 12: return "Air Volume Supply Input <= 0";
        case 13: return "Standard Air Volume Supply Input <= 0";
        case 14: return "Air Volume Exhaust Input <= 0";
        case 15: return "Standard Air Volume Exhaust Input <= 0";
        case 16: return "Absolute Humidity Supply Input <= 0";
        case 17: return "Relative Humidity Supply Input < 0 or > 100";
        case 18: return "Absolute Humidity Exhaust Input <= 0";
        case 19: return "Relative Humidity Exhaust Input < 0 or > 100";
        // Codes 5 and 20 both concern supply input temperature but with different limits (-40 to
        // 80 °C versus -50 to 90 °C). Codes 6 and 21 do the same for exhaust input temperature.
        case 20: return "Temperature Supply Input < -50 °C or > 90 °C";
        case 21: return "Temperature Exhaust Input < -50 °C or > 90 °C";
        case 22: return "Unsupported heat exchanger";
        case 23: return "AV to low";
        case 24: return "AV to high";
        default: return "";
      }
    }


  }
}
