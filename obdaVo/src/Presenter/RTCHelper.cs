/*
 * Maps Windows time zone IDs to one-byte numbers and back, and turns Unix timestamps into DateTime
 * values. The constructor fills a Hashtable with 98 names numbered 1 to 98, each name and number
 * used once. Both lookups scan every entry rather than using the table's key lookup, so the two
 * directions behave the same way. Unknown inputs give fixed fallbacks, an empty string for an
 * unknown number and 255 for an unknown name, so callers must check for these. The two static
 * timestamp helpers do not use the table.
 */
using System;
using System.Collections;
namespace obdaVo.Presenter
{
  public class RTCHelper
  {
    /// <summary>
    /// Keys are time zone ID strings and values are boxed ints; Hashtable enumeration order is
    /// unspecified, which the lookups do not rely on.
    /// </summary>
    Hashtable timezonetable;
    public RTCHelper()
    {
      // Hashtable.Add throws on a repeated key, so a duplicate name added here would make the
      // constructor fail.
      timezonetable = new Hashtable();
      timezonetable.Add("Morocco Standard Time", 1);
      timezonetable.Add("GMT Standard Time", 2);
      timezonetable.Add("UTC", 3);
      timezonetable.Add("Greenwich Standard Time", 4);
      timezonetable.Add("W. Europe Standard Time", 5);
      timezonetable.Add("Central Europe Standard Time", 6);
      timezonetable.Add("Romance Standard Time", 7);
      timezonetable.Add("Central European Standard Time", 8);
      timezonetable.Add("W. Central Africa Standard Time", 9);
      timezonetable.Add("Namibia Standard Time", 10);
      timezonetable.Add("Jordan Standard Time", 11);
      timezonetable.Add("GTB Standard Time", 12);
      timezonetable.Add("Middle East Standard Time", 13);
      timezonetable.Add("Syria Standard Time", 14);
      timezonetable.Add("South Africa Standard Time", 15);
      timezonetable.Add("FLE Standard Time", 16);
      timezonetable.Add("Israel Standard Time", 17);
      timezonetable.Add("Egypt Standard Time", 18);
      timezonetable.Add("E. Europe Standard Time", 19);
      timezonetable.Add("Arabic Standard Time", 20);
      timezonetable.Add("Arab Standard Time", 21);
      timezonetable.Add("Russian Standard Time", 22);
      timezonetable.Add("E. Africa Standard Time", 23);
      timezonetable.Add("Iran Standard Time", 24);
      timezonetable.Add("Arabian Standard Time", 25);
      timezonetable.Add("Azerbaijan Standard Time", 26);
      timezonetable.Add("Caucasus Standard Time", 27);
      timezonetable.Add("Mauritius Standard Time", 28);
      timezonetable.Add("Georgian Standard Time", 29);
      timezonetable.Add("Afghanistan Standard Time", 30);
      timezonetable.Add("Pakistan Standard Time", 31);
      timezonetable.Add("Ekaterinburg Standard Time", 32);
      timezonetable.Add("West Asia Standard Time", 33);
      timezonetable.Add("India Standard Time", 34);
      timezonetable.Add("Sri Lanka Standard Time", 35);
      timezonetable.Add("Nepal Standard Time", 36);
      timezonetable.Add("Central Asia Standard Time", 37);
      timezonetable.Add("Bangladesh Standard Time", 38);
      timezonetable.Add("N. Central Asia Standard Time", 39);
      timezonetable.Add("Myanmar Standard Time", 40);
      timezonetable.Add("SE Asia Standard Time", 41);
      timezonetable.Add("North Asia Standard Time", 42);
      timezonetable.Add("North Asia East Standard Time", 43);
      timezonetable.Add("Singapore Standard Time", 44);
      timezonetable.Add("China Standard Time", 45);
      timezonetable.Add("W. Australia Standard Time", 46);
      timezonetable.Add("Taipei Standard Time", 47);
      timezonetable.Add("Ulaanbaatar Standard Time", 48);
      timezonetable.Add("Yakutsk Standard Time", 49);
      timezonetable.Add("Tokyo Standard Time", 50);
      timezonetable.Add("Korea Standard Time", 51);
      timezonetable.Add("Cen. Australia Standard Time", 52);
      timezonetable.Add("AUS Central Standard Time", 53);
      timezonetable.Add("E. Australia Standard Time", 54);
      timezonetable.Add("AUS Eastern Standard Time", 55);
      timezonetable.Add("West Pacific Standard Time", 56);
      timezonetable.Add("Tasmania Standard Time", 57);
      timezonetable.Add("Vladivostok Standard Time", 58);
      timezonetable.Add("Magadan Standard Time", 59);
      timezonetable.Add("Central Pacific Standard Time", 60);
      timezonetable.Add("New Zealand Standard Time", 61);
      timezonetable.Add("Fiji Standard Time", 62);
      timezonetable.Add("UTC+12", 63);
      timezonetable.Add("Kamchatka Standard Time", 64);
      timezonetable.Add("Tonga Standard Time", 65);
      timezonetable.Add("Azores Standard Time", 66);
      timezonetable.Add("Cape Verde Standard Time", 67);
      timezonetable.Add("UTC-02", 68);
      timezonetable.Add("Mid-Atlantic Standard Time", 69);
      timezonetable.Add("E. South America Standard Time", 70);
      timezonetable.Add("Argentina Standard Time", 71);
      timezonetable.Add("SA Eastern Standard Time", 72);
      timezonetable.Add("Greenland Standard Time", 73);
      timezonetable.Add("Montevideo Standard Time", 74);
      timezonetable.Add("Newfoundland Standard Time", 75);
      timezonetable.Add("Paraguay Standard Time", 76);
      timezonetable.Add("Atlantic Standard Time", 77);
      timezonetable.Add("Central Brazilian Standard Time", 78);
      timezonetable.Add("SA Western Standard Time", 79);
      timezonetable.Add("Pacific SA Standard Time", 80);
      timezonetable.Add("Venezuela Standard Time", 81);
      timezonetable.Add("SA Pacific Standard Time", 82);
      timezonetable.Add("Eastern Standard Time", 83);
      timezonetable.Add("US Eastern Standard Time", 84);
      timezonetable.Add("Central Standard Time", 85);
      timezonetable.Add("Central Standard Time (Mexico)", 86);
      timezonetable.Add("Central America Standard Time", 87);
      timezonetable.Add("Canada Central Standard Time", 88);
      timezonetable.Add("US Mountain Standard Time", 89);
      timezonetable.Add("Mountain Standard Time (Mexico)", 90);
      timezonetable.Add("Mountain Standard Time", 91);
      timezonetable.Add("Pacific Standard Time (Mexico)", 92);
      timezonetable.Add("Pacific Standard Time", 93);
      timezonetable.Add("Alaskan Standard Time", 94);
      timezonetable.Add("Hawaiian Standard Time", 95);
      timezonetable.Add("UTC-11", 96);
      timezonetable.Add("Samoa Standard Time", 97);
      timezonetable.Add("Dateline Standard Time", 98);
    }


    /// <summary>
    /// For an id outside 1 to 98, including 0, the result is the empty string; e.g. 5 returns "W.
    /// Europe Standard Time".
    /// </summary>
    public string GetTimezoneByID(byte id)
    {
      string res = "";
      foreach (DictionaryEntry entry in timezonetable)
      {
        // The boxed value must be unboxed as int before comparing; the byte argument is widened to
        // int for the comparison.
        if ((int)entry.Value == id)
        {
          res = (string)entry.Key;
        }
      }
      return res;
    }

    /// <summary>
    /// Names must match exactly, case included, because string == is ordinal; e.g. "UTC" gives 3
    /// while "utc" gives 255.
    /// </summary>
    public byte GetIDByTimezone(string timezoneName)
    {
      byte id = 255;
      foreach (DictionaryEntry entry in timezonetable)
      {
        if ((string)entry.Key == timezoneName)
        {
          // Unboxing must go to int first; casting the boxed value straight to byte would throw
          // InvalidCastException. All stored numbers fit in a byte.
          id = (byte)(int)entry.Value;
        }
      }
      return id;
    }



    /// <summary>
    /// Converts the system UTC to local time
    /// </summary>
    public static DateTime UnixTimeStampToDateTime(UInt32 unixTimeStamp)
    {
      // The epoch is marked as UTC so that ToLocalTime below knows what to convert from.
      System.DateTime dtDateTime = new DateTime(1970, 1, 1, 0, 0, 0, 0, System.DateTimeKind.Utc);
      // Converts with the PC's own time zone, not any zone from the table; e.g. 86400 gives one
      // day after the epoch, shifted by the local offset.
      dtDateTime = dtDateTime.AddSeconds(unixTimeStamp).ToLocalTime();
      return dtDateTime;
    }

    /// <summary>
    /// Converts the system UTC to a UTC DateTime
    /// </summary>
    public static DateTime UnixTimeStampToDateTimeUTC(UInt32 unixTimeStamp)
    {
      System.DateTime dtDateTime = new DateTime(1970, 1, 1, 0, 0, 0, 0, System.DateTimeKind.Utc);
      // The Kind stays Utc and no offset is applied, so 0 returns the epoch itself; UInt32 input
      // means instants before the epoch cannot be passed.
      dtDateTime = dtDateTime.AddSeconds(unixTimeStamp);
      return dtDateTime;
    }
  }
}
