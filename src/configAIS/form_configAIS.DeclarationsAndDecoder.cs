/*
 * Holds the constants, bitmasks and control fields of the AIS configuration form, and turns a
 * stream of received NMEA 0183 characters into checked sentences that update those controls.
 * Build_NMEA0183_Sentence runs a character-by-character state machine whose progress is kept in
 * instance fields, so a sentence split across several calls is still joined up. It passes each
 * checksum-verified body to Process_NMEA_0183_Sentence. That method splits the body on commas,
 * stores the tokens in shared fields and picks a handler by the sentence ID. ProcessInlandSSD
 * copies the inland static-data fields into the matching controls and then refreshes the dimension
 * controls.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Globalization;
using System.IO;
using System.Deployment.Application;
using configAIS.Model;

namespace configAIS
{
    public partial class form_configAIS : Form
    {
        #region NMEA

        /// <summary>
        /// Decoder state survives between calls to Build_NMEA0183_Sentence, so it starts in
        /// E_NP_WAITSTART to ignore anything received before the first '$' or '!'.
        /// </summary>
        private eSentenceDecodeState state = eSentenceDecodeState.E_NP_WAITSTART;
        /// <summary>
        /// Upper bound on body characters collected between the start character and '*'; on
        /// reaching it the partial sentence is abandoned.
        /// </summary>
        private const int c_NP_MaxNMEA_SentenceLength = 120;
        /// <summary>
        /// ID length that marks a proprietary sentence: a 'P' followed by three characters, the
        /// same length as c_NMEA_PROPRIETARY.
        /// </summary>
        private const int c_ProprietaryCommandLength = 4;

        /// <summary>
        /// Running XOR of every body character, compared with m_Receivedsum once both checksum hex
        /// digits have been read.
        /// </summary>
        private int m_Checksum = 0;
        private int m_CharacterCount = 0;
        /// <summary>
        /// Checksum value built from the two hex digits that follow '*'.
        /// </summary>
        private int m_Receivedsum = 0;

        #region NMEA Command Strings

        /// <summary>
        /// Compared with the sentence ID after its first two characters (the talker prefix) are
        /// removed, e.g. "AISSD" becomes "SSD".
        /// </summary>
        private const string c_NMEA_CMD_SSD = "SSD";
        private const string c_NMEA_CMD_VSD = "VSD";
        private const string c_NMEA_PROPRIETARY = "PSRT";
        private const char c_NMEA_PROPRIETARY_FIRST_CHAR = 'P';

        // Inland specific sentences
        private const string c_NMEA_CMD_PIWWSSD = "PIWWSSD";
        /// <summary>
        /// Inland IDs are compared with the whole ID, because Remove(0, 2) would turn "PIWWSSD"
        /// into "WWSSD".
        /// </summary>
        private const string c_NMEA_CMD_PIWWIVD = "PIWWIVD";

        /// <summary>
        /// Also compared after dropping the two-character talker prefix.
        /// </summary>
        private const string c_NMEA_CMD_SPW = "SPW";        

        #endregion

        #endregion

        private const string c_InlandIMO_NumberDefault = "000000000";

        private const uint ALS_DEFAULTS = 0xFFFEFFFFu;
        /// <summary>
        /// Each alarm flag is a single distinct bit, from bit 0 up to bit 20, so flags combine with
        /// | and are tested with &amp;, e.g. InvalidCOG | InvalidSOG = 4 | 2048 = 2052.
        /// </summary>
        private const uint c_ALS_BitMask_RxA_Error = 1u;
        private const uint c_ALS_BitMask_RxB_Error = 2u;
        private const uint c_ALS_BitMask_InvalidCOG = 4u;
        private const uint c_ALS_BitMask_Rx_DSC_Error = 8u;
        private const uint c_ALS_BitMask_ExternalEPFS = 16u;
        private const uint c_ALS_BitMask_GeneralFailure = 32u;
        private const uint c_ALS_BitMask_HeadingLost = 64u;
        private const uint c_ALS_BitMask_MKD_Lost = 128u;
        private const uint c_ALS_BitMask_NoSensorPos = 256u;
        private const uint c_ALS_BitMask_TX_PA_Malfunction = 512u;
        private const uint c_ALS_BitMask_InvalidROT = 1024u;
        private const uint c_ALS_BitMask_InvalidSOG = 2048u;
        private const uint c_ALS_BitMask_TDMA_SyncLost = 4096u;
        private const uint c_ALS_BitMask_VSWR_Exceeded = 8192u;
        private const uint c_ALS_BitMask_TX_Malfunction = 16384u;
        private const uint ALS_BITMASK_GNSS_MISMATCH = 32768u;
        private const uint ALS_BITMASK_POS_ACCURACY_LOW = 65536u;
        private const uint ALS_BITMASK_NAV_STATUS_MISMATCH = 131072u;
        private const uint ALS_BITMASK_UTC_SYNC_INVALID = 262144u;
        private const uint ALS_BITMASK_HDG_SENSOR_OFFSET = 524288u;
        private const uint ALS_BITMASK_ACTIVE_AIS_SART = 1048576u;

        /// <summary>
        /// Sensor-repeat flags, one bit each from bit 0 (VTG) to bit 26 (GFA); e.g. a mask of 9
        /// means VTG | RMC (1 | 8).
        /// </summary>
        private const int c_SSR_BitMask_VTG = 1;
        private const int c_SSR_BitMask_GLL = 2;
        private const int c_SSR_BitMask_GNS = 4;
        private const int c_SSR_BitMask_RMC = 8;
        private const int c_SSR_BitMask_GGA = 16;
        private const int c_SSR_BitMask_GBS = 32;
        private const int c_SSR_BitMask_VBW = 64;
        private const int c_SSR_BitMask_GSA = 128;
        private const int c_SSR_BitMask_ALR = 256;
        private const int c_SSR_BitMask_HDT = 512;
        private const int c_SSR_BitMask_ROT = 1024;
        private const int c_SSR_BitMask_DTM = 2048;
        private const int c_SSR_BitMask_TXT = 4096;
        private const int c_SSR_BitMask_RTE = 8192;
        private const int c_SSR_BitMask_WPL = 16384;
        private const int c_SSR_BitMask_OSD = 32768;
        private const int c_SSR_BitMask_DPT = 65536;
        private const int c_SSR_BitMask_GSV = 131072;
        private const int c_SSR_BitMask_HDG = 262144;
        private const int c_SSR_BitMask_RMB = 524288;
        private const int c_SSR_BitMask_ZDA = 1048576;
        private const int c_SSR_BitMask_VDR = 2097152;
        private const int c_SSR_BitMask_VHW = 4194304;
        private const int c_SSR_BitMask_HDM = 8388608;
        private const int c_SSR_BitMask_SSD = 16777216;
        private const int c_SSR_BitMask_VSD = 33554432;
        private const int c_SSR_BitMask_GFA = 67108864;
        private const int c_SSR_Defaults = 0x03001100;

        /// <summary>
        /// Token indexes into the comma-split PIWWSSD sentence; index 0 holds the sentence ID
        /// itself, so the data fields start at 1.
        /// </summary>
        private const int PIWWSSD_FIELD_ENI = 1;
        private const int PIWWSSD_FIELD_TYPE_OF_SHIP = 2;
        private const int PIWWSSD_FIELD_LENGTH_OF_SHIP = 3;
        private const int PIWWSSD_FIELD_BEAM_OF_SHIP = 4;
        private const int PIWWSSD_FIELD_QUALITY_OF_SPEED = 5;
        private const int PIWWSSD_FIELD_QUALITY_OF_COURSE = 6;
        private const int PIWWSSD_FIELD_QUALITY_OF_HEADNG = 7;
        private const int PIWWSSD_FIELD_INT_B_REF_POS = 8;
        private const int PIWWSSD_FIELD_INT_C_REF_POS = 9;
        private const int PIWWSSD_FIELD_EXT_B_REF_POS = 10;
        private const int PIWWSSD_FIELD_EXT_C_REF_POS = 11;

        /// <summary>
        /// Token indexes into the comma-split PIWWIVD sentence, numbered the same way from 1.
        /// </summary>
        private const int PIWWIVD_FIELD_REPORT_RATE = 1;
        private const int PIWWIVD_FIELD_HAZARDOUS_CARGO = 2;
        private const int PIWWIVD_FIELD_LOADED_UNLOADED = 3;
        private const int PIWWIVD_FIELD_STATIC_DRAUGHT = 4;
        private const int PIWWIVD_FIELD_AIR_DRAUGHT = 5;
        private const int PIWWIVD_FIELD_TUGBOATS = 6;
        private const int PIWWIVD_FIELD_CREW = 7;
        private const int PIWWIVD_FIELD_PASSENGERS = 8;
        private const int PIWWIVD_FIELD_SHIP_PERSONNEL = 9;
        private const int PIWWIVD_FIELD_CONVOY_EXT_TO_BOW = 10;
        private const int PIWWIVD_FIELD_CONVOY_EXT_TO_STERN = 11;
        private const int PIWWIVD_FIELD_CONVOY_EXT_TO_PORT_SIDE = 12;
        private const int PIWWIVD_FIELD_CONVOY_EXT_TO_STARBOARD_SIDE = 13;

        /// <summary>
        /// Character limits for the ship name, call sign and destination texts.
        /// </summary>
        private const int c_ShipNameMaxLength = 20;
        private const int c_CallSignMaxLength = 7;
        private const int c_DestinationMaxLength = 20;

        /// <summary>
        /// Display texts for ship-type descriptions; several group prefixes end in ": " so that
        /// further text can follow them.
        /// </summary>
        private const string c_ShipType_ReservedForRegionalUse = "Reserved, for regional use";
        private const string c_ShipType_ReservedForFutureUse = "Reserved, for future use";
        private const string c_ShipType_WIG = "WIG: ";
        private const string c_ShipType_Vessel = "Vessel: ";
        private const string c_ShipType_HSC = "HSC: ";
        private const string c_ShipType_SpecialCraft = "Special craft: ";
        private const string c_ShipType_PassengerShips = "Passenger ships: ";
        private const string c_ShipType_CargoShips = "Cargo ships: ";
        private const string c_ShipType_Tankers = "Tanker(s): ";
        private const string c_ShipType_OtherTypesOfShips = "Other types of ship: ";
        private const string c_ShipType_NotAvailable = "Not available";
        private const string c_ShipType_AllShipsOfThisType = "All ships of this type";
        private const string c_CarryingDG_HS_or_MP_IMO_hazardOrPollutantCategory = "Carrying DG, HS, or MP, IMO hazard or pollutant category";
        private const string c_ShipType_CarryingDG_HS_or_MP_IMO_hazardOrPollutantCategoryA = "Carrying DG, HS, or MP, IMO hazard or pollutant category A";
        private const string c_ShipType_CarryingDG_HS_or_MP_IMO_hazardOrPollutantCategoryB = "Carrying DG, HS, or MP, IMO hazard or pollutant category B";
        private const string c_ShipType_CarryingDG_HS_or_MP_IMO_hazardOrPollutantCategoryC = "Carrying DG, HS, or MP, IMO hazard or pollutant category C";
        private const string c_ShipType_CarryingDG_HS_or_MP_IMO_hazardOrPollutantCategoryD = "Carrying DG, HS, or MP, IMO hazard or pollutant category D";
        private const string c_ShipType_NoAdditionalInformation = "No additional information";
        private const string c_ShipType_Fishing = "Fishing";
        private const string c_ShipType_Towing = "Towing";
        private const string c_ShipType_TowingAndLengthOfTheTowExceeds200mOrBreadthExceeds25m = "Towing and length of the tow exceeds 200m or breadth exceeds 25m";
        private const string c_ShipType_EngagedInDredgingOrUnderwaterOperations = "Engaged in dredging or underwater operations";
        private const string c_ShipType_EngagedInDivingOperations = "Engaged in diving operations";
        private const string c_ShipType_EngagedInMilitaryOperations = "Engaged in military operations";
        private const string c_ShipType_Sailing = "Sailing";
        private const string c_ShipType_PleasureCraft = "Pleasure craft";
        private const string c_ShipType_PilotVessel = "Pilot vessel";
        private const string c_ShipType_SearchAndRescueVessels = "Search and rescue vessels";
        private const string c_ShipType_Tugs = "Tugs";
        private const string c_ShipType_PortTenders = "Port tenders";
        private const string c_ShipType_VesselWithAntiPollutionFacilitiesOrEquipment = "Vessels with anti-pollution facilities or equipment";
        private const string c_ShipType_LawEnforcementVessels = "Law enforcement vessels";
        private const string c_ShipType_SpareForAssignmentsToLocalVessels = "Spare – for assignments to local vessels";
        private const string c_ShipType_MedicalTransportsAsDefinedInThe1949GenevaConventionsAndAdditionalPrototcals = "Medical transports";
        private const string c_ShipType_ShipsAccordingToRR_ResolutionNo18Mob83 = "Ships according to RR Resolution No. 18 (Mob-83)";

        /// <summary>
        /// Label, caption and message-box texts shown to the user.
        /// </summary>
        private const string c_CallSignLabelText_CallSign = "Call Sign";
        private const string c_CallSignLabelText_ATIS_Code = "ATIS Code";
        private const string c_InUse = "In Use";
        private const string c_Com_Port = "Com Port";
        private const string c_MsgBox_ComPort_MessageNotSent = "Message not sent, serial port not open";
        private const string c_MsgBox_ComPort_AlreadyInUse = "Com port already in use";
        private const string c_MsgBox_ComPort_FailedToOpen = "Failed to open com port, please try another one";
        private const string c_MsgBox_ComPort_FailedToClose = "Failed to close serial port";
        private const string c_ConfigureAIS_Unit = "Configure AIS Unit";
        private const string c_MsgBox_ConfigAIS_Unit_DataSentAndReadback = "Data sent to AIS unit and read back";
        private const string c_MsgBox_ConfigAIS_Unit_DataSent = "Data sent to AIS unit";
        private const string c_MsgBox_ConfigAIS_Unit_InlandDataSentAndReadback = "Inland data sent to AIS unit and read back";
        private const string c_MsgBox_ConfigAIS_Unit_InlandDataSent = "Inland data sent to AIS unit";
        private const string c_MsgBox_ConfigAIS_Unit_DataNotSent = "Configuration data not sent - ";
        private const string MSG_BOX_CONFIG_AIS_UNIT_INVALID_DIMENSIONS = "Configuration data not sent - Invalid Dimensions";
        private const string c_Password = "Password";
        private const string c_MsgBox_Password_EnterValidPassword = "Please enter a valid password to configure the AIS unit.";
        private const string c_MsgBox_SerialDataLogging = "Serial Data Logging";
        private const string c_MsgBox_SerialDataLogging_FileError = "Unable to use file to log serial data, please try again";
        private const string c_DefaultPassword = "00000000";
        private const int c_DelayBeforeQueryingUnitsData = 500;
        private const int c_SerialDataSendDelay = 100;

        private bool sendDataOnPasswordValidation;
        private StreamWriter m_LogFileStream;

        /// <summary>
        /// Form controls; the sentence handlers write decoded values straight into some of them,
        /// such as maskTxt_ENI and the dimension NumericUpDowns.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private MenuStrip menu_MainMenu;
        private ToolStripMenuItem fileToolStripMenuItem;
        private TabControl tab_Main;
        private TabPage tab_VesselVoyageSOLAS;
        private ComboBox cmb_SerialPortSelector;
        private Button btn_Connect;
        private Button btn_Disconnect;
        private ToolStripMenuItem exitToolStripMenuItem;
        private TabPage tab_SerialData;
        private Label lbl_Port;
        private GroupBox grpBox_VoyageSOLAS;
        private GroupBox grpBox_VesselSOLAS;
        private Label lbl_MMSI_SOLAS;
        private MaskedTextBox maskTxt_MMSI;
        private Label lbl_Name;
        private Label lbl_IMO_Number;
        private Label lbl_CallSign;
        private MaskedTextBox maskTxt_Name;
        private MaskedTextBox maskTxt_IMO_Number;
        private MaskedTextBox maskTxt_CallSign_ATISCode;
        private Label lbl_Draught;
        private Label lbl_ETA;
        private Label lbl_Destination;
        private Label lbl_NavStatus;
        private MaskedTextBox maskTxt_Destination;
        private ComboBox cmb_NavStatus;
        private System.IO.Ports.SerialPort serial_port;
        private TextBox txt_SerialData;
        private GroupBox grpBox_SendQueryData;
        private StatusStrip status_MainAppStatusStrip;
        private Label lbl_Password;
        private Button btn_SendData;
        private GroupBox grp_SOLAS_InlandWaterwaysMode;
        private Button btn_UpdateMode;
        private NumericUpDown numUpDn_NumberOnBoard;
        private Label lbl_NumberOnBoard;
        private Label lbl_ShipType;
        private TabPage tab_VesselVoyageINLAND;
        private GroupBox grpBox_VoyageInland;
        private GroupBox grpBox_VesselInland;
        private Label lbl_BlueCones;
        private Label lbl_LoadStatus;
        private Label lbl_QualityOfHeading;
        private Label lbl_QualityOfCourse;
        private Label lbl_QualityOfSpeed;
        private Label lbl_ERI;
        private Label lbl_ENI;
        private Label lbl_AssistingTugBoats;
        private Label lbl_ShipboardPersonnel;
        private Label lbl_Passengers;
        private Label lbl_Crew;
        private Label lbl_AirDraught;
        private Label lbl_StaticDraught;
        private ComboBox cmb_LoadStatus;
        private ComboBox cmb_QualityOfHeading;
        private ComboBox cmb_QualityOfCourse;
        private ComboBox cmb_QualityOfSpeed;
        private ComboBox cmb_BlueCones;
        private NumericUpDown numUpDwn_AssistingTugBoats;
        private NumericUpDown numUpDwn_Passengers;
        private Label lbl_ShipboardPersonnelUnknown;
        private NumericUpDown numUpDwn_ShipboardPersonnel;
        private Label lbl_AssistingTugBoatsUnknown;
        private Label lbl_PassengersUnknown;
        private Label lbl_CrewUnknown;
        private NumericUpDown numUpDwn_Crew;
        private NumericUpDown numUpDwn_Draught;
        private Label lbl_AirDraughtUnknown;
        private NumericUpDown numUpDwn_AirDraught;
        private Label lbl_StaticDraughtUnknown;
        private NumericUpDown numUpDwn_StaticDraught;
        private Button btn_QueryData;
        private ToolStripProgressBar toolStripProgressBar;
        private MaskedTextBox maskTxt_ENI;
        private MaskedTextBox maskTxt_Password;
        private Label label1;
        private Label label2;
        private GroupBox grpBox_Password;
        private ComboBox cmb_ShipTypeDigitTwo;
        private ComboBox cmb_ShipTypeDigitOne;
        private ComboBox cmbBox_ERI;
        private ComboBox cmb_ETA_Day;
        private ComboBox cmb_ETA_Month;
        private ComboBox cmb_ETA_Hours;
        private ComboBox cmb_ETA_Minutes;
        private TabPage tab_Configuration;
        private GroupBox grpBox_AlarmMaskSelection;
        private Button btn_QueryAlarmMask;
        private Button btn_SetAlarmMaskSelection;
        private CheckBox chk_ALS_NoValidCOG_Info;
        private CheckBox chk_ALS_NoValidSOG_Info;
        private CheckBox chk_ALS_NoValidROT_Info;
        private CheckBox chk_ALS_NoSensorPositionInUse;
        private CheckBox chk_HeadingLostInvalid;
        private Button btn_StartStopLogSerialData;
        private SaveFileDialog saveFileDialog1;
        private CheckBox chk_ALS_ExternalEPFSLost;
        private GroupBox grpBox_LogSerialData;
        private CheckBox chk_TimeStamp;
        private GroupBox grpBox_SensorRepeatSelection;
        private CheckBox chk_SensorRepeat_GBS;
        private CheckBox chk_SensorRepeat_GLL;
        private CheckBox chk_SensorRepeat_GNS;
        private CheckBox chk_SensorRepeat_GGA;
        private CheckBox chk_SensorRepeat_RMC;
        private CheckBox chk_SensorRepeat_VTG;
        private Button btn_QuerySensorRepeat;
        private Button btn_SetSensorRepeat;
        private CheckBox chk_SensorRepeat_VBW;
        private Button btn_ResetSensorRepeatDefaults;
        private CheckBox chk_SensorRepeat_GSV;
        private CheckBox chk_SensorRepeat_ROT;
        private CheckBox chk_SensorRepeat_HDT;
        private CheckBox chk_SensorRepeat_GSA;
        private CheckBox chk_SensorRepeat_HDM;
        private CheckBox chk_SensorRepeat_VHW;
        private CheckBox chk_SensorRepeat_ZDA;
        private CheckBox chk_SensorRepeat_RMB;
        private CheckBox chk_SensorRepeat_HDG;
        private TextBox txt_Debug;
        private Button btn_ResetAlarmMaskDefaults;
        private CheckBox chk_SensorRepeat_GFA;
        private TabPage tab_DimensionsForInland;
        private Label lbl_D;
        private Label lbl_C;
        private Label lbl_B;
        private Label lbl_A;
        private Label lbl_ExternalGPSDimensions;
        private Label lbl_InternalGPSDimensions;
        private PictureBox pictureBox1;
        private NumericUpDown numUpDwn_Length;
        private NumericUpDown numUpDwn_Beam;
        private NumericUpDown numUpDwn_IntGpsDimA;
        private Label lbl_ConvoyExtB;
        private Label lbl_ConvoyExtA;
        private NumericUpDown numUpDwn_ConvoyExtC;
        private NumericUpDown numUpDwn_ConvoyExtA;
        private NumericUpDown numUpDwn_ConvoyExtB;
        private GroupBox grpBox_ShipDimensions;
        private NumericUpDown numUpDwn_ExtGpsDimD;
        private NumericUpDown numUpDwn_ExtGpsDimC;
        private NumericUpDown numUpDwn_ExtGpsDimB;
        private NumericUpDown numUpDwn_ExtGpsDimA;
        private NumericUpDown numUpDwn_IntGpsDimD;
        private NumericUpDown numUpDwn_IntGpsDimC;
        private NumericUpDown numUpDwn_IntGpsDimB;
        private Label lbl_ConvoyExtC;
        private Label lbl_ConvoyExtD;
        private NumericUpDown numUpDwn_ConvoyExtD;
        private GroupBox grpBox_ConvoyExtensions;
        private Label lbl_ShipBeam;
        private Label lbl_ShipLength;
        private GroupBox grpBox_Validation;
        private NumericUpDown numUpDwn_ShipPlusConvoyBeam;
        private Label lbl_OverallBeamShipPlusConvoy;
        private Label lbl_ShipPlusConvoyLength;
        private NumericUpDown numUpDwn_ShipPlusConvoyLength;
        private ComboBox cmb_BlueSignSwitch;
        private Label lbl_BlueSignSwitch;
        private GroupBox grp_BlueSignSwitch;
        private Button btn_InputTestSentence;
        private TextBox txt_InputTestSentence;
        private PictureBox picBox_ConvoyExtensions;

        /// <summary>
        /// Feeds each character of the input through the decoder state machine; the input may hold
        /// part of a sentence, one sentence or several, since all progress lives in fields. A body
        /// is handed on only when it ends with '*' and two hex digits whose value equals the XOR of
        /// the body characters; a CR before '*', an over-long body or a mismatch drops it silently.
        /// Example: "$AB*03" gives 'A' (0x41) ^ 'B' (0x42) = 0x03, received 0x03, so "AB" is
        /// processed.
        /// </summary>
        private void Build_NMEA0183_Sentence(string nmea_sentence)
        {
            foreach (char c in nmea_sentence)
            {
                // A start character always restarts decoding, even in mid-body or in place of a
                // checksum digit, so when a truncated sentence is followed by a new one, only the
                // truncated part is lost.
                if ((c == '$') || (c == '!'))
                {
                    state = eSentenceDecodeState.E_NP_WAITSTART;
                }

                switch (state)
                {
                    case eSentenceDecodeState.E_NP_WAITSTART:
                        if ((c == '$') || (c == '!'))
                        {
                            // The start character itself goes into neither the body nor the
                            // checksum.
                            m_NMEA_Data = "";
                            m_Checksum = 0;
                            m_Receivedsum = 0;
                            m_CharacterCount = 0;

                            state = eSentenceDecodeState.E_NP_RXDATA;
                        }
                    break;

                    case eSentenceDecodeState.E_NP_RXDATA:
                        // check for the * followed by 2 hex digits then CR
                        if (c == '*')
                        {
                            state = eSentenceDecodeState.E_NP_GET1STCHK;
                        }
                        else if (c == '\r')
                        {
                            // A CR before any '*' means the sentence carries no checksum, so the
                            // body is discarded.
                            state = eSentenceDecodeState.E_NP_WAITSTART;
                        }
                        else
                        {
                            // '*' and CR never reach this branch, so only the characters between
                            // the start character and '*' enter the XOR.
                            m_Checksum = m_Checksum ^ c;
                            m_NMEA_Data = m_NMEA_Data + c;

                            m_CharacterCount++;
                            // After 120 body characters the sentence is abandoned; the rest of it
                            // is ignored until the next '$' or '!'.
                            if (m_CharacterCount >= c_NP_MaxNMEA_SentenceLength)
                            {
                                state = eSentenceDecodeState.E_NP_WAITSTART;
                            }
                        }
                    break;

                    case eSentenceDecodeState.E_NP_GET1STCHK:
                        // The first hex digit is the high nibble: '4' gives 4 << 4 = 64. Digits
                        // map through c - '0' and any other character through c - 'A' + 10, so 'A'
                        // to 'F' give 10 to 15.
                        if ((c >= '0') && (c <= '9'))
                        {
                            m_Receivedsum = (c - '0') << 4;
                        }
                        else
                        {
                            m_Receivedsum = (c - 'A' + 10) << 4;
                        }
                        state = eSentenceDecodeState.E_NP_GET2NDCHK;
                    break;

                    case eSentenceDecodeState.E_NP_GET2NDCHK:
                        if ((c >= '0') && (c <= '9'))
                        {
                            // The second digit fills the low nibble, e.g. "*4F" yields 64 | 15 =
                            // 79 = 0x4F.
                            m_Receivedsum |= c - '0';
                        }
                        else
                        {
                            m_Receivedsum |= c - 'A' + 10;
                        }

                        // Only a matching checksum passes the body on; in either case decoding
                        // then waits for a new start character, so any text after the checksum,
                        // such as CR LF, is skipped.
                        if (m_Checksum == m_Receivedsum)
                        {
                            Process_NMEA_0183_Sentence(m_NMEA_Data);
                        }

                        state = eSentenceDecodeState.E_NP_WAITSTART;
                    break;

                    // An unexpected state value recovers by waiting for the next start character.
                    default:
                        state = eSentenceDecodeState.E_NP_WAITSTART;
                    break;
                }
            }
        }

        /// <summary>
        /// Tokens and ID of the most recently processed sentence, overwritten on every call to
        /// Process_NMEA_0183_Sentence.
        /// </summary>
        string[] NMEATokens;
        string SentenceID;

        /// <summary>
        /// Splits a checksum-verified body on commas and dispatches it by ID. Standard sentences
        /// are matched on the ID after its two-character talker prefix, proprietary sentences on a
        /// first letter 'P' and a length of 4, and the inland PIWW sentences on the whole ID. Any
        /// exception, whether from dispatch or from a handler, is caught and ignored, so a bad
        /// sentence leaves the form as the handler left it.
        /// </summary>
        private void Process_NMEA_0183_Sentence(string data)
        {
            // Break the NMEA sentence into its comma delimited elements.
            NMEATokens = data.Split(new char[] { ',' });
            SentenceID = "";

            try
            {
                // Split always returns at least one element, so index 0 exists even for an empty
                // body; an ID shorter than two characters makes Remove(0, 2) throw, and the catch
                // absorbs it.
                SentenceID = NMEATokens[0];

                // check for ssd/vsd sentence
                if (c_NMEA_CMD_SSD == SentenceID.Remove(0, 2))
                {
                    ProcessSSD(NMEATokens);
                }
                else if (c_NMEA_CMD_VSD == SentenceID.Remove(0, 2))
                {
                    ProcessVSD(NMEATokens);
                }

                // Checked separately from the SSD/VSD test above; a 4-character ID has only two
                // characters left once its prefix is stripped, so it cannot also match SSD or VSD.
                if ((c_NMEA_PROPRIETARY_FIRST_CHAR == SentenceID[0]) && (c_ProprietaryCommandLength == SentenceID.Length))
                {
                    ProcessProprietary(NMEATokens);
                }

                // "PIWWSSD" and "PIWWIVD" are 7 characters long, so they never take the
                // proprietary branch.
                if (c_NMEA_CMD_PIWWSSD == SentenceID)
                {
                    ProcessInlandSSD(NMEATokens);
                }
                else if (c_NMEA_CMD_PIWWIVD == SentenceID)
                {
                    ProcessInlandIVD(NMEATokens);
                }
                else if (c_NMEA_CMD_SPW == SentenceID.Remove(0, 2))
                {
                    ProcessSPW(NMEATokens);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Copies the fields of a PIWWSSD sentence into the inland controls, and an empty field
        /// leaves its control unchanged. Length, beam and the B/C reference positions are applied
        /// only when the system mode is E_INLAND. Fields are applied in order, so if one throws
        /// (too few tokens, text that will not convert, or a value outside a NumericUpDown's
        /// range), the earlier fields stay applied and the later ones are skipped;
        /// updateDimensionsControls still runs in every case.
        /// </summary>
        private void ProcessInlandSSD(string[] split_nmea_sentence)
        {
            try
            {
                if ("" != split_nmea_sentence[PIWWSSD_FIELD_ENI])
                {                    
                    maskTxt_ENI.Text = split_nmea_sentence[PIWWSSD_FIELD_ENI];
                }
                if ("" != split_nmea_sentence[PIWWSSD_FIELD_TYPE_OF_SHIP])
                {
                    // FindString returns the first item whose text starts with the received text,
                    // or -1 when none does, and setting SelectedIndex to -1 clears the selection.
                    int index = cmbBox_ERI.FindString(split_nmea_sentence[PIWWSSD_FIELD_TYPE_OF_SHIP]);
                    cmbBox_ERI.SelectedIndex = index;
                }
                if (cMainModel.getSystemMode() == cMainModel.eMode.E_INLAND)
                {
                    if ("" != split_nmea_sentence[PIWWSSD_FIELD_LENGTH_OF_SHIP])
                    {
                        // Invariant culture makes '.' the decimal separator whatever the PC's
                        // regional settings, so "110.5" parses as 110.5.
                        numUpDwn_Length.Value = Convert.ToDecimal(split_nmea_sentence[PIWWSSD_FIELD_LENGTH_OF_SHIP], CultureInfo.InvariantCulture);
                    }
                    if ("" != split_nmea_sentence[PIWWSSD_FIELD_BEAM_OF_SHIP])
                    {
                        numUpDwn_Beam.Value = Convert.ToDecimal(split_nmea_sentence[PIWWSSD_FIELD_BEAM_OF_SHIP], CultureInfo.InvariantCulture);
                    }
                }
                if ("" != split_nmea_sentence[PIWWSSD_FIELD_QUALITY_OF_SPEED])
                {
                    // The received quality code is used directly as the item index, so the combo
                    // items must be in code order; a code outside the item range throws and ends
                    // the update.
                    cmb_QualityOfSpeed.SelectedIndex = Convert.ToInt16(split_nmea_sentence[PIWWSSD_FIELD_QUALITY_OF_SPEED]);
                }
                if ("" != split_nmea_sentence[PIWWSSD_FIELD_QUALITY_OF_COURSE])
                {
                    cmb_QualityOfCourse.SelectedIndex = Convert.ToInt16(split_nmea_sentence[PIWWSSD_FIELD_QUALITY_OF_COURSE]);
                }
                if ("" != split_nmea_sentence[PIWWSSD_FIELD_QUALITY_OF_HEADNG])
                {
                    cmb_QualityOfHeading.SelectedIndex = Convert.ToInt16(split_nmea_sentence[PIWWSSD_FIELD_QUALITY_OF_HEADNG]);
                }
                if (cMainModel.getSystemMode() == cMainModel.eMode.E_INLAND)
                {
                    // Only the B and C reference distances arrive in this sentence; the A and D
                    // controls are left as they are.
                    if ("" != split_nmea_sentence[PIWWSSD_FIELD_INT_B_REF_POS])
                    {
                        numUpDwn_IntGpsDimB.Value = Convert.ToDecimal(split_nmea_sentence[PIWWSSD_FIELD_INT_B_REF_POS], CultureInfo.InvariantCulture);
                    }
                    if ("" != split_nmea_sentence[PIWWSSD_FIELD_INT_C_REF_POS])
                    {
                        numUpDwn_IntGpsDimC.Value = Convert.ToDecimal(split_nmea_sentence[PIWWSSD_FIELD_INT_C_REF_POS], CultureInfo.InvariantCulture);
                    }
                    if ("" != split_nmea_sentence[PIWWSSD_FIELD_EXT_B_REF_POS])
                    {
                        numUpDwn_ExtGpsDimB.Value = Convert.ToDecimal(split_nmea_sentence[PIWWSSD_FIELD_EXT_B_REF_POS], CultureInfo.InvariantCulture);
                    }
                    if ("" != split_nmea_sentence[PIWWSSD_FIELD_EXT_C_REF_POS])
                    {
                        numUpDwn_ExtGpsDimC.Value = Convert.ToDecimal(split_nmea_sentence[PIWWSSD_FIELD_EXT_C_REF_POS], CultureInfo.InvariantCulture);
                    }
                }                    
            }
            catch
            {
            }
            finally
            {
                // Runs even after an exception, so the dimension controls reflect whatever values
                // were set before the failure.
                updateDimensionsControls();
            }
        }
    }
}
