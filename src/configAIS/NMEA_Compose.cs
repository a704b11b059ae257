using System;
using System.Text;

using NMEA_Functions;

namespace configAIS
{
    /// <summary>
    /// Static builders for the sentences sent to the AIS unit. Every sentence ends up in
    /// composeNMEAMsg, which passes the finished text to NMEA_DLL to append the checksum.
    /// </summary>
    public class NMEA_Compose
    {
        /// <summary>
        /// Chooses whether composeNMEAMsg puts an AISPW password sentence in front of the command.
        /// </summary>
        public enum eNMEA_Password  /* set device Security Password */
        {
            E_SEND_PASSWORD = 0,    /* user is authorized - send password */
            E_DO_NOT_SEND_PASSWORD, /* user is not authorized - don't send password */
        };


        #region Public Constants
        // *************************************************
        //  PUBLIC VARIABLES
        //  NMEA command strings
        //   PSRT
        //   PRODU
        // *************************************************
        public const string c_SRT_CMD_INLANDMODE = "IMS";

        /* Inland mode */
        private const int c_Inland_SolasMode = 1;
        /// <summary>
        /// Value of the mode field in the $PSRT,IMS sentence built by composeInlandModeStatus: 1
        /// leaves inland mode and 2 enters it.
        /// </summary>
        private const int c_Inland_InlandMode = 2;

        /* Blue Sign Switch */
        public const int c_Inland_BlueSignSwitchNotConnected = 0;
        public const int c_Inland_BlueSignSwitchInUse = 1;

        /// <summary>
        /// These already hold the sub-command and an empty field. composeNMEAMsg adds "$" in front
        /// and one more comma, so the data lands after three commas, e.g. "$PSRT,010,,,000012345".
        /// </summary>
        private const string c_NMEA_CMD_SET_MMSI = "PSRT,010,,";	/* SPW requires password */
        private const string c_NMEA_CMD_SET_IMO = "PSRT,006,,";		/* SPW requires password */

        public const string c_MSG_SSD = "AISSD";  /* AIVDM/AIVDO message 5, Ship Static and Voyage Related Data */
        public const string c_MSG_VSD = "AIVSD";  /* Least-common denominator message, this combines class A and class B fields */
        public const string c_MSG_PIWWSSD = "PIWWSSD";  /* IWW specific static data receive */
        public const string c_MSG_PIWWIVD = "PIWWIVD";  /* IWW specific voyage data received */
        private const string c_NMEA_CMD_SET_SPW = "AISPW";  /* DUAL override password */
        private const string c_NMEA_CMD_SET_PIWWSPW = "PIWWSPW"; /* IWW override password */
        /// <summary>
        /// Used as the command in composeInlandModeStatus, where the sub-command travels in the
        /// data.
        /// </summary>
        private const string c_NMEA_CMD_PSRT = "PSRT";	/* set product configuration request */
        /// <summary>
        /// Queries come out as "$DUAIQ,&lt;item&gt;" plus checksum, with the item naming what the
        /// unit should report, e.g. "$DUAIQ,010" for the MMSI.
        /// </summary>
        private const string c_NMEA_CMD_PRODUAIQ = "DUAIQ";	/* product AIS* query */

        public const char c_CommaDeliminator = ',';
        #endregion

        #region Public Commands and Properties
        public const string c_PROP_CMD_MMSI = "010";
        public const string c_PROP_CMD_IMO = "006";
        public const string c_COMMAND_SELECT_ALARMS = "ALS";
        public const string c_COMMAND_SENSOR_REPEAT = "SSR";
        #endregion

        public const string c_PROP_SET_ALS = "PSRT,ALS,,";   /* Select alarms and sensor repeat */
        public const string c_PROP_SET_SSR = "PSRT,SSR,,";   /* Select sensor repeat */
        /* Select Alarm */
        //----------------------------
        //--  AIS Query Commands
        //----------------------------
        #region Query commands
        //! Query transponders - SSD
        public static string ComposeQueryTranspondersSSD()
        {
            return (composeNMEAMsg('$', c_NMEA_CMD_PRODUAIQ, "SSD"));
        }//QueryTranspondersSSD

        //! Query Inland Waterway Configuration
        public static string ComposeQueryInlandWaterwayEnabled()
        {
            return (composeNMEAMsg('$', c_NMEA_CMD_PRODUAIQ, c_SRT_CMD_INLANDMODE));
        }//QueryInlandWaterwayEnabled

        //! Query MMSI
        public static string ComposeQueryMMSI()
        {
            return (composeNMEAMsg('$', c_NMEA_CMD_PRODUAIQ, c_PROP_CMD_MMSI));
        }//QueryMMSI

        //! Query IMO
        public static string ComposeQueryIMO()
        {
            return (composeNMEAMsg('$', c_NMEA_CMD_PRODUAIQ, c_PROP_CMD_IMO));
        }//QueryIMO

        //! Query transponders - VSD
        public static string ComposeQueryVSD()
        {
            return (composeNMEAMsg('$', c_NMEA_CMD_PRODUAIQ, "VSD"));
        }//QueryTranspondersVSD

        //! Query ITU-R official ship's static and voyage data set for inland waterways
        public static string ComposeQueryInlandWaterwayStaticShipData()
        {
            return (composeNMEAMsg('$', c_NMEA_CMD_PRODUAIQ, c_MSG_PIWWSSD));
        }//QueryInlandWaterwayStaticShipDataSet

        //! Query ITU-R official ship's voyage data set for inland waterways
        public static string ComposeQueryInlandWaterwayVoyageData()
        {
            return (composeNMEAMsg('$', c_NMEA_CMD_PRODUAIQ, c_MSG_PIWWIVD));
        }//QueryInlandWaterwayVoyageData


        //! Query Alarm mask status
        public static string ComposeQueryAlarmMaskStatus()
        {
            return (composeNMEAMsg('$', c_NMEA_CMD_PRODUAIQ, c_COMMAND_SELECT_ALARMS));
        }//QueryAlarmMaskStatus

        //! Query Sensor Repeat status
        public static string ComposeQuerySensorRepeatStatus()
        {
            return (composeNMEAMsg('$', c_NMEA_CMD_PRODUAIQ, c_COMMAND_SENSOR_REPEAT));
        }//QuerySensorRepeatStatus

        #endregion
        //----------------------
        //----------------------

        //! Compose Enter Inland Waterways mode
        //!		This command re-configures the Class A Unit for Inland Waterways Mode
        /*!
        /param IsInland_waterways_mode	=true-> enter inland mode, false->leave inland mode
        /param blue_sign_switch_status	=-1 blue sign switch not configured, 0=Blue sign not activated, 1=Blue Sign activated
        */
        public static string composeInlandModeStatus(bool IsInland_waterways_mode, int blue_sign_switch_status)
        {
            // Builds only the data part; composeNMEAMsg adds "$PSRT,". Entering with switch status
            // 1 gives "IMS,2,1". Leaving gives "IMS,1," and ignores the switch status, so the last
            // field is sent empty.
            string product_parameter = "";

            product_parameter = product_parameter + c_SRT_CMD_INLANDMODE + c_CommaDeliminator;
            if (IsInland_waterways_mode)
            {
                product_parameter = product_parameter + c_Inland_InlandMode.ToString() + c_CommaDeliminator;
                // The value is written as given, so -1 produces "IMS,2,-1".
                product_parameter = product_parameter + blue_sign_switch_status.ToString();
            }
            else
            {
                product_parameter = product_parameter + c_Inland_SolasMode.ToString() + c_CommaDeliminator;
            }

            return (composeNMEAMsg('$', c_NMEA_CMD_PSRT, product_parameter));
        }//composeInlandModeStatus

        //! Compose new NMEA message
        /*!
               - Routine composes NMEA message, by placing start_of_string, start of message, command code, and checksum with NMEA message
                         nmea_msg(start_of_string+command+data+checksum);
                   example: $PSRT,065,10.2,File,1*hh
                         nmea_msg("$"+"PSRT,"+"065,10.2,File,1"+"<checksum in hex characters ASCII>")
                   example: !AIQ,TXT*hh
                         nmea_msg("!"+"AIQ,"+"TXT"+"<checksum in hex characters ASCII>")
                         Note: BinaryMessage will have command computed have '$' or '!' will have comma "," after it
                               If it does not have start of string '$' or '!', do not compute command parameter
                 - Used specified start of string

               Output Format | Input Format | Parameter code | Name                        | Description         | Value or range
               ----------------------------------------------------------------------------------------------------------------
               !xx,        ! <cmd>, <data chars>,<checksum>    "!xx,", $<cmd>, nmea_parameter, <checksum>
                           $ <cmd>, <data chars>,<checksum>
               ----------------------------------------------------------------------------------------------------------------
               Parameter of form: !xx, text
               ----------------------------------------------------------------------------------------------------------------
               */
        public static string composeNMEAMsg(char start_of_string, string command, string data, eNMEA_Password send_password)
        {
            string nmea_msg = "";

            // The password sentence goes first and is closed with CR LF, so the unit receives it
            // before the command. The command itself gets no CR LF here.
            switch (send_password)
            {
                // user is authorized - send password
                case eNMEA_Password.E_SEND_PASSWORD:		/* user is authorized - send password */
                    nmea_msg += composeSPW_Password();
                    nmea_msg += "\r\n";
                    break;

                // user is not authorized - don't send password
                case eNMEA_Password.E_DO_NOT_SEND_PASSWORD:
                // Any other value is treated as not authorised.
                default:
                    break;
            }

            nmea_msg += composeNMEAMsg(start_of_string, command, data);

            return nmea_msg;
        }//composeNMEAMsg

        //! Compose new NMEA message
        /*!
               - Routine composes NMEA message, by placing start_of_string, start of message, command code, and checksum with NMEA message
                         nmea_msg(start_of_string+command+data+checksum);
                   example: $PSRT,065,10.2,File,1*hh
                         nmea_msg("$"+"PSRT,"+"065,10.2,File,1"+"<checksum in hex characters ASCII>")
                   example: !AIQ,TXT*hh
                         nmea_msg("!"+"AIQ,"+"TXT"+"<checksum in hex characters ASCII>")
                         Note: BinaryMessage will have command computed have '$' or '!' will have comma "," after it
                               If it does not have start of string '$' or '!', do not compute command parameter
                 - Used specified start of string

               Output Format | Input Format | Parameter code | Name                        | Description         | Value or range
               ----------------------------------------------------------------------------------------------------------------
               !xx,        ! <cmd>, <data chars>,<checksum>    "!xx,", $<cmd>, nmea_parameter, <checksum>
                           $ <cmd>, <data chars>,<checksum>
               ----------------------------------------------------------------------------------------------------------------
               Parameter of form: !xx, text
               ----------------------------------------------------------------------------------------------------------------
               */
        public static string composeNMEAMsg(char start_of_string, string command, string data)
        {
            string nmea_msg = "";

            // Only '$' and '!' get the command and a comma. Any other start character drops the
            // command and goes straight before the data, e.g. ('#', "X", "abc") gives "#abc" plus
            // checksum.
            if ((start_of_string == '$') || (start_of_string == '!'))
            {
                nmea_msg = nmea_msg + start_of_string;
                nmea_msg += command;
                nmea_msg = nmea_msg + NMEA_Compose.c_CommaDeliminator;
            }
            else
            {
                nmea_msg = nmea_msg + start_of_string;
            }

            nmea_msg += data;
            // The checksum covers the complete text built above, so anything appended after this
            // call falls outside it.
            nmea_msg = NMEA_DLL.calculateAndAddChecksum(nmea_msg);
            return (nmea_msg);
        }//composeNMEAMsg

        //! Compose new NMEA update MMSI number
        /*!
         * Commands server (Dual AIS Main) to update MMSI number
         * @param mmsi 9 character MMSI - can start with blanks. Routine left justifies it with zeros
         * @returns NMEA $PSRT,010 message set MMSI
         */
        public static string composeUpdateMMSI(string mmsi)
        {
            string nmea_msg = "";

            // Only leading spaces are removed. PadLeft fills with zeros to 9 characters and never
            // truncates: " 12345" becomes "000012345", while a 10-digit value passes unchanged. A
            // null argument throws here.
            mmsi = mmsi.TrimStart(' ');
            mmsi = mmsi.PadLeft(9, '0');

            // Setting the MMSI always sends the stored password sentence first.
            nmea_msg = composeNMEAMsg('$', c_NMEA_CMD_SET_MMSI, mmsi, eNMEA_Password.E_SEND_PASSWORD);
            return nmea_msg;
        }//composeUpdateMMSI

        //! Compose new NMEA update IMO number
        /*!
         * Commands server (Dual AIS Main) to update IMO number
         * @param IMO_number 9 character IMO - can start with blanks. Routine left justifies it with zeros
         * @returns NMEA	$PSRT,006 set IMO
         */
        public static string composeUpdateIMO_Number(string IMO_number)
        {
            string nmea_msg = "";

            // Same normalisation as the MMSI: "  1234567" becomes "001234567".
            IMO_number = IMO_number.TrimStart(' ');
            IMO_number = IMO_number.PadLeft(9, '0');

            nmea_msg = composeNMEAMsg('$', c_NMEA_CMD_SET_IMO, IMO_number, eNMEA_Password.E_SEND_PASSWORD);
            return nmea_msg;
        }//composeUpdateIMO_Number

        // Compose Superpassword (DUAL unit password)
        private static string m_Password = "";
        private static string m_InlandPassword = "";
        /// <summary>
        /// Builds "$AISPW,E,1,&lt;password&gt;,,0," plus checksum from the stored password. Until
        /// formatAndSetPassword runs, the password field is empty. The value is static, so every
        /// caller in the process shares it.
        /// </summary>
        public static string composeSPW_Password()
        {
            string password = "E,1," + m_Password + ",,0,";
            return (composeNMEAMsg('$', c_NMEA_CMD_SET_SPW, password));
        }//composeSPW_Password

        /// <summary>
        /// Pads with trailing spaces to 8 characters before storing, so "1234" becomes "1234    ".
        /// Longer input is stored unchanged, and null throws at Length.
        /// </summary>
        public static void formatAndSetPassword(string entered_password)
        {
            string formatted_password = entered_password;

            int password_length = entered_password.Length;

            for (int i = password_length; i < 8; i++)
            {
                formatted_password = formatted_password + " ";
            }//for(i)

            setPassword(formatted_password);
        }//formatAndSetPassword

        // Set superuser password - store it for future
        static void setPassword(string password)
        {
            m_Password = password;
        }//setPassword



        // Set inland user password - store it for future
        public static void setInlandPassword(string password)
        {
            m_InlandPassword = password;
        }//setInlandPassword


        //! Compose a message that passes TXT, text message as part of the sentence
        /*!    Refer to AIS ICD section 5.1.2.
               The ICD allows specific ASCII characters, and also ASCII HEX codes if not allowed
               in the 5.1.2 Table.
        */
        public static string composeNMEAtxt(string nmea_string)
        {
            // Each character IsTextValid rejects becomes '^' plus two upper-case hex digits of its
            // ISO-8859-1 byte: ',' gives "^2C", '*' gives "^2A", 'é' gives "^E9". '^' is itself
            // rejected and becomes "^5E", so a literal caret never looks like the start of an
            // escape. Empty input returns "".
            string result = "";
            char text_character;
            int ascii_value;

            foreach (char c in nmea_string)
            {
                // send allowed characters only
                text_character = c;
                if (IsTextValid(text_character) == true)
                {
                    result = result + text_character;
                }
                else
                // send the invalid character in its unique ascii code ('?' where it has no one-byte code)
                {
                    result = result + '^';
                    // Characters outside ISO-8859-1 therefore all come out as "^3F".
                    ascii_value = Encoding.GetEncoding("iso-8859-1").GetBytes(new char[] { text_character })[0];
                    result += ascii_value.ToString("X2");
                }//if(c)
            }//foreach

            return result;
        }// composeNMEAtxt

        //! Check if character is a valid character to send to AIS over NMEA
        public static bool IsTextValid(char character)
        {
            // Accepted codes are 32, 34, 35, 37-41, 43, 45-91, 93 and 95-125. Rejected codes
            // include '!' 33, '$' 36, '*' 42, ',' 44, '\' 92, '^' 94, '~' 126, control characters
            // and everything above 125, which keeps the NMEA delimiters out of the text.
            bool returnvalue = false;

            // - to [
            if ((character >= 45) && (character <= 91))
            {
                returnvalue = true;
            }

            // ] + <space> " #
            else if (character == 93 || character == 43 || character == 32 || character == 34 || character == 35)
            {
                returnvalue = true;
            }

            // % & ' ( )
            else if (character >= 37 && character <= 41)
            {
                returnvalue = true;
            }

            // _ to }
            else if (character >= 95 && character <= 125)
            {
                returnvalue = true;
            }

            else
            {
                returnvalue = false;
            }

            return (returnvalue);		// valid char_item!  Return
        }// IsTextValid
    }
}
