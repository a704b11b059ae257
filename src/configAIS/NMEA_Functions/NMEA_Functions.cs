using System;
using System.Globalization;

namespace NMEA_Functions
{
    public class NMEA_DLL
    {
        //! Append the NMEA 0183 checksum
        /*!
         * The checksum is the XOR of every character after the leading '$' or '!',
         * appended as '*' and two upper case hex digits.
         */
        public static string calculateAndAddChecksum(string nmea_sentence)
        {
            int checksum = 0;
            int start = 0;

            if (nmea_sentence.StartsWith("$") || nmea_sentence.StartsWith("!"))
            {
                start = 1;
            }

            for (int i = start; i < nmea_sentence.Length; i++)
            {
                checksum ^= nmea_sentence[i];
            }

            return nmea_sentence + '*' + (checksum & 0xFF).ToString("X2");
        }//calculateAndAddChecksum
    }

    public class NMEA_Parse
    {
        //! Undo NMEA_Compose.composeNMEAtxt: '^' followed by two hex digits becomes that character
        public static string parseNMEAtxt(string nmea_string)
        {
            string result = "";
            int ascii_value;

            for (int i = 0; i < nmea_string.Length; i++)
            {
                if ((nmea_string[i] == '^') && (i + 2 < nmea_string.Length) &&
                    int.TryParse(nmea_string.Substring(i + 1, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out ascii_value))
                {
                    result += (char)ascii_value;
                    i += 2;
                }
                else
                {
                    result += nmea_string[i];
                }
            }//for(i)

            return result;
        }//parseNMEAtxt
    }
}
