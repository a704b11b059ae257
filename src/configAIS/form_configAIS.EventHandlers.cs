/*
 * Handles form events for configuring an AIS unit over a serial link: it upper-cases masked text
 * entries, switches controls between SOLAS and Inland Waterways modes, fills the two ship-type
 * digit combo boxes, and sends password, alarm-mask and sensor-repeat sentences. The set and reset
 * buttons follow one sequence. StartProgressBar disables the tabs and the non-tab groups, and a
 * composed sentence goes to send_sentence_to_serial_port. The thread then sleeps for
 * c_DelayBeforeQueryingUnitsData, a query sentence asks the unit for its status, and
 * EndProgressBar re-enables the controls and re-runs areDimensionsValid. m_LogFileStream is opened
 * by the logging button and closed by both its stop path and exit_application. When the form
 * closes, closing the serial port is handed to a thread-pool work item.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using System.Deployment.Application;
using NMEA_Functions;

namespace configAIS {
    public partial class form_configAIS : Form {

        #region EventHandler
        /*===========================================================================*/
        /* COMMON EVENT HANDLER FUNCTIONS                                            */
        /*===========================================================================*/

        /*======================= Masked Text boxes =================================*/

        private void maskTxt_ENI_KeyPress( object sender, KeyPressEventArgs e ) {

            // Only Enter ('\r') triggers the conversion here; when the control loses focus, the
            // Leave handler does the same conversion, so the text ends up upper-case either way.
            if ( e.KeyChar == '\r' ) {
                convertTextToUpperCase( maskTxt_ENI );
            }
        }

        private void maskTxt_ENI_Leave( object sender, EventArgs e ) {

            convertTextToUpperCase( maskTxt_ENI );
        }

        private void maskTxt_Destination_KeyPress( object sender, KeyPressEventArgs e ) {

            if ( e.KeyChar == '\r' ) {
                convertTextToUpperCase( maskTxt_Destination );
            }
        }

        private void maskTxt_Destination_Leave( object sender, EventArgs e ) {
            convertTextToUpperCase( maskTxt_Destination );
        }

        /// <summary>
        /// Shared by the ENI and Destination handlers; the whole Text is replaced with its ToUpper
        /// form, which uses the current culture's casing rules.
        /// </summary>
        private void convertTextToUpperCase( MaskedTextBox masked_text_box ) {

            masked_text_box.Text = masked_text_box.Text.ToUpper();
        }

        private void maskTxt_Password_TextChanged( object sender, EventArgs e ) {
            // Any edit, even one that restores the earlier text, marks the password as needing
            // validation again; checkPassword does not change this status itself.
            m_PasswordStatus = ePasswordStatus.E_PASSWORD_NEEDS_VALIDATION;
        }

        private void checkPassword() {

            String sentence = "";

            // composeSPW_Password takes no argument, so the password reaches the SPW sentence only
            // through this preceding formatAndSetPassword call; swapping the two calls would
            // compose the sentence before the password is set.
            NMEA_Compose.formatAndSetPassword( maskTxt_Password.Text );
            sentence = NMEA_Compose.composeSPW_Password();
            send_sentence_to_serial_port( sentence );
        }


        /*======================= Query Data Button =================================*/

        private void btn_QueryData_Click( object sender, EventArgs e ) {

            // Both queries run between StartProgressBar and EndProgressBar, so the tabs and groups
            // stay disabled while SOLAS data and then Inland data are requested.
            StartProgressBar();
            QueryAIS_SOLAS_DataFromUnit();
            QueryAIS_Inland_DataFromUnit();
            EndProgressBar();
        }

        /*======================= SOLAS / Inland Mode Switch =================================*/

        private void disableInlandWaterwaysFormControls() {

            // Disables the Inland-only fields and re-enables the two ship-type digits and the IMO
            // number. It also gives the call-sign label, the dimensions tab and the group title
            // their SOLAS wording, and sets the button caption to the mode it switches to next.
            maskTxt_ENI.Enabled                 = false;
            cmb_QualityOfSpeed.Enabled          = false;
            cmb_QualityOfCourse.Enabled         = false;
            cmb_QualityOfHeading.Enabled        = false;
            cmb_LoadStatus.Enabled              = false;
            cmb_BlueCones.Enabled               = false;
            numUpDwn_StaticDraught.Enabled      = false;
            numUpDwn_AirDraught.Enabled         = false;
            numUpDwn_Crew.Enabled               = false;
            numUpDwn_Passengers.Enabled         = false;
            numUpDwn_ShipboardPersonnel.Enabled = false;
            numUpDwn_AssistingTugBoats.Enabled  = false;
            cmbBox_ERI.Enabled                  = false;
            cmb_BlueSignSwitch.Enabled          = false;
            cmb_ShipTypeDigitOne.Enabled        = true;
            cmb_ShipTypeDigitTwo.Enabled        = true;
            lbl_CallSign.Text                   = c_CallSignLabelText_CallSign;
            switchDimensionsTabToSolasSettings();
            grp_SOLAS_InlandWaterwaysMode.Text  = "Mode: SOLAS";
            btn_UpdateMode.Text                 = "Switch to Inland mode";
            maskTxt_IMO_Number.Enabled          = true;
        }

        private void enableInlandWaterwaysFormControls() {

            // Mirror of disableInlandWaterwaysFormControls: every control listed there gets the
            // opposite Enabled value, and the call-sign label shows the ATIS code text instead.
            maskTxt_ENI.Enabled                 = true;
            cmb_QualityOfSpeed.Enabled          = true;
            cmb_QualityOfCourse.Enabled         = true;
            cmb_QualityOfHeading.Enabled        = true;
            cmb_LoadStatus.Enabled              = true;
            cmb_BlueCones.Enabled               = true;
            numUpDwn_StaticDraught.Enabled      = true;
            numUpDwn_AirDraught.Enabled         = true;
            numUpDwn_Crew.Enabled               = true;
            numUpDwn_Passengers.Enabled         = true;
            numUpDwn_ShipboardPersonnel.Enabled = true;
            numUpDwn_AssistingTugBoats.Enabled  = true;
            cmbBox_ERI.Enabled                  = true;
            cmb_BlueSignSwitch.Enabled          = true;
            cmb_ShipTypeDigitOne.Enabled        = false;
            cmb_ShipTypeDigitTwo.Enabled        = false;
            lbl_CallSign.Text                   = c_CallSignLabelText_ATIS_Code; 
            switchDimensionsTabToInlandSettings();
            grp_SOLAS_InlandWaterwaysMode.Text  = "Mode: Inland Waterways";
            btn_UpdateMode.Text                 = "Switch to SOLAS mode";
            maskTxt_IMO_Number.Enabled          = false;
        }

        /*======================= SOLAS / Inland Ship Type Combo boxes =================================*/


        private void setupShipTypeComboBoxes() {

            cmb_ShipTypeDigitOne.Items.Clear();
            cmb_ShipTypeDigitOne.Items.AddRange( digit_one_items );
            cmb_ShipTypeDigitTwo.Items.Clear();
            cmb_ShipTypeDigitTwo.Items.Add( "" );
            cmb_ShipTypeDigitOne.SelectedIndex = 0;
            cmb_ShipTypeDigitTwo.SelectedIndex = 0;

            updateShipTypeComboBoxes();
        }

        private void cmb_ShipTypeDigitOne_SelectionChangeCommitted( object sender, EventArgs e ) {

            try {
                // Runs only on user-committed changes, not on changes made in code, and any
                // exception from the rebuild is discarded.
                updateShipTypeComboBoxes();
            }
            catch { };
        }
        private void updateShipTypeComboBoxes() {
            int ship_type_one_selection;
            int ship_type_two_selection;

            // Both indices are saved first because Items.Clear on the next lines resets each
            // SelectedIndex to -1.
            ship_type_one_selection = cmb_ShipTypeDigitOne.SelectedIndex;
            ship_type_two_selection = cmb_ShipTypeDigitTwo.SelectedIndex;

            cmb_ShipTypeDigitOne.Items.Clear();
            cmb_ShipTypeDigitTwo.Items.Clear();

            cmb_ShipTypeDigitOne.Items.AddRange( digit_one_items );
            // Digit one is restored before shipTypeDigitOneChanged because that method switches on
            // its SelectedIndex. For example, if the user picks index 3, it is saved as 3, the
            // list is refilled, the index is set back to 3, and the vessel list (Fishing, Towing
            // and so on) is loaded into digit two.
            cmb_ShipTypeDigitOne.SelectedIndex = ship_type_one_selection;


            shipTypeDigitOneChanged();

            try {
                cmb_ShipTypeDigitOne.SelectedIndex = ship_type_one_selection;
            }
            catch {
                cmb_ShipTypeDigitOne.SelectedIndex = 0;
            }

            try {
                // The digit-two index carries over when digit one changes. Every list that
                // shipTypeDigitOneChanged builds has ten entries, so a saved index from 0 to 9
                // stays valid: position 2 under first digit 3 becomes position 2 under first digit
                // 5. An out-of-range value throws and falls back to 0.
                cmb_ShipTypeDigitTwo.SelectedIndex = ship_type_two_selection;
            }
            catch {
                cmb_ShipTypeDigitTwo.SelectedIndex = 0;
            }
        }

        private void shipTypeDigitOneChanged() {

            // These nine shared entries are hazard categories A to D, four reserved entries and
            // "no additional information". A leading entry is added in front of them, giving ten
            // positions, 0 to 9.
            String[] shipType_digit_two_items = new String[] {  c_ShipType_CarryingDG_HS_or_MP_IMO_hazardOrPollutantCategoryA, 
															     c_ShipType_CarryingDG_HS_or_MP_IMO_hazardOrPollutantCategoryB, 
															     c_ShipType_CarryingDG_HS_or_MP_IMO_hazardOrPollutantCategoryC, 
															     c_ShipType_CarryingDG_HS_or_MP_IMO_hazardOrPollutantCategoryD, 
                                                                 c_ShipType_ReservedForFutureUse,
                                                                 c_ShipType_ReservedForFutureUse,
                                                                 c_ShipType_ReservedForFutureUse,
                                                                 c_ShipType_ReservedForFutureUse,
                                                                 c_ShipType_NoAdditionalInformation };

									 
            int ship_type_one_selection;
            int ship_type_two_selection;

            ship_type_one_selection = cmb_ShipTypeDigitOne.SelectedIndex;
            ship_type_two_selection = cmb_ShipTypeDigitTwo.SelectedIndex;

            // Index 0 gets the "not available" leading entry, while 1, 2, 4 and 6–9 get "all ships
            // of this type". 3 and 5 use their own ten-entry lists, and any other index matches no
            // case, leaving digit two as it was.
            switch ( ship_type_one_selection ) {

                case 0: {
                        cmb_ShipTypeDigitTwo.Items.Clear();
                        cmb_ShipTypeDigitTwo.Items.Add( c_ShipType_NotAvailable );
                        cmb_ShipTypeDigitTwo.Items.AddRange( shipType_digit_two_items );
                     }
                    break;

                case 1: 
                case 2:
                case 4:
                case 6:
                case 7:
                case 8:
                case 9: {
                        cmb_ShipTypeDigitTwo.Items.Clear();
                        cmb_ShipTypeDigitTwo.Items.Add( c_ShipType_AllShipsOfThisType );
                        cmb_ShipTypeDigitTwo.Items.AddRange( shipType_digit_two_items );
                   }
                    break;

                case 3: {
                        setupShipTypeComboFirstDigit3_Vessel();
                }
                    break;

                case 5: {
                        setupShipTypeComboFirstDigit5_SpecialCraft();
                }
                    break;
            }
        }

        private void setupShipTypeComboFirstDigit1_2_4_6_7_8_or_9() {
            // Builds in one array the same ten entries that the 1, 2, 4, 6–9 case of
            // shipTypeDigitOneChanged builds from a leading entry plus the shared tail.
            String[] shipType_digit_two_items = new String[] { c_ShipType_AllShipsOfThisType,
                                                            c_ShipType_CarryingDG_HS_or_MP_IMO_hazardOrPollutantCategoryA, 
                                                            c_ShipType_CarryingDG_HS_or_MP_IMO_hazardOrPollutantCategoryB, 
                                                            c_ShipType_CarryingDG_HS_or_MP_IMO_hazardOrPollutantCategoryC, 
                                                            c_ShipType_CarryingDG_HS_or_MP_IMO_hazardOrPollutantCategoryD, 
                                                            c_ShipType_ReservedForFutureUse,
                                                            c_ShipType_ReservedForFutureUse,
                                                            c_ShipType_ReservedForFutureUse,
                                                            c_ShipType_ReservedForFutureUse,
                                                            c_ShipType_NoAdditionalInformation };

            cmb_ShipTypeDigitTwo.Items.Clear();
            cmb_ShipTypeDigitTwo.Items.AddRange( shipType_digit_two_items );
        }

        private void setupShipTypeComboFirstDigit3_Vessel() {
            // Ten entries, so a digit-two index from 0 to 9 carried over by
            // updateShipTypeComboBoxes stays valid; the last two positions are reserved.
            String[] shipType_digit_two_items = new String[] { c_ShipType_Fishing, 
                                                            c_ShipType_Towing, 
                                                            c_ShipType_TowingAndLengthOfTheTowExceeds200mOrBreadthExceeds25m, 
                                                            c_ShipType_EngagedInDredgingOrUnderwaterOperations, 
                                                            c_ShipType_EngagedInDivingOperations, 
                                                            c_ShipType_EngagedInMilitaryOperations, 
                                                            c_ShipType_Sailing, 
                                                            c_ShipType_PleasureCraft,
                                                            c_ShipType_ReservedForFutureUse,
                                                            c_ShipType_ReservedForFutureUse };

            cmb_ShipTypeDigitTwo.Items.Clear();
            cmb_ShipTypeDigitTwo.Items.AddRange( shipType_digit_two_items );
        }

        private void setupShipTypeComboFirstDigit5_SpecialCraft() {
            // Ten entries; the spare-for-local-vessels caption appears at both positions 6 and 7,
            // so those two indices show the same text.
            String[] shipType_digit_two_items = new String[] { c_ShipType_PilotVessel,
                                                            c_ShipType_SearchAndRescueVessels, 
                                                            c_ShipType_Tugs, 
                                                            c_ShipType_PortTenders, 
                                                            c_ShipType_VesselWithAntiPollutionFacilitiesOrEquipment, 
                                                            c_ShipType_LawEnforcementVessels, 
                                                            c_ShipType_SpareForAssignmentsToLocalVessels, 
                                                            c_ShipType_SpareForAssignmentsToLocalVessels,
                                                            c_ShipType_MedicalTransportsAsDefinedInThe1949GenevaConventionsAndAdditionalPrototcals,
                                                            c_ShipType_ShipsAccordingToRR_ResolutionNo18Mob83 };

            cmb_ShipTypeDigitTwo.Items.Clear();
            cmb_ShipTypeDigitTwo.Items.AddRange( shipType_digit_two_items );
        }

        /*======================= Inland ERI Ship Type Combo boxes =================================*/
        private void setupERI_ShipTypeComboBox() {
            // Clearing first means repeated setup does not duplicate the ERI_ShipType entries.
            cmbBox_ERI.Items.Clear();
            cmbBox_ERI.Items.AddRange( ERI_ShipType );
        }
        /*======================= Alarm Settings =================================*/
        private void btn_QueryAlarmMask_Click( object sender, EventArgs e ) {

            StartProgressBar();

            // Sends only the status query with no set sentence before it, so no delay is needed;
            // this handler does not read the reply.
            send_sentence_to_serial_port( NMEA_Compose.ComposeQueryAlarmMaskStatus() );

            EndProgressBar();
        }

        private void btn_SetAlarmMaskSelection_Click( object sender, EventArgs e ) {

            String sentence = "";

            StartProgressBar();

            // composeALS builds the alarm-mask sentence from the form; after it is sent, the sleep
            // separates it from the status query, and because the sleep runs on the UI thread the
            // form does not repaint during it.
            sentence = composeALS();
            send_sentence_to_serial_port( sentence );
            Thread.Sleep( c_DelayBeforeQueryingUnitsData );

            send_sentence_to_serial_port( NMEA_Compose.ComposeQueryAlarmMaskStatus() );

            EndProgressBar();

        }

        private void btn_ResetAlarmMaskDefaults_Click( object sender, EventArgs e ) {

            String sentence = "";

            StartProgressBar();

            // Same sequence as the set button, with composeALS_ResetDefaults in place of
            // composeALS.
            sentence = composeALS_ResetDefaults();
            send_sentence_to_serial_port( sentence );
            Thread.Sleep( c_DelayBeforeQueryingUnitsData );

            send_sentence_to_serial_port( NMEA_Compose.ComposeQueryAlarmMaskStatus() );

            EndProgressBar();
        }


        /*======================= Sensor Settings =================================*/
        private void btn_QuerySensorRepeat_Click( object sender, EventArgs e ) {

            StartProgressBar();

            send_sentence_to_serial_port( NMEA_Compose.ComposeQuerySensorRepeatStatus() );

            EndProgressBar();
        }

        private void btn_SetSensorRepeat_Click( object sender, EventArgs e ) {

            String sentence = "";

            StartProgressBar();

            // Same set, wait and query sequence as the alarm-mask button, using the SSR sentence
            // and the sensor-repeat status query.
            sentence = composeSSR();
            send_sentence_to_serial_port( sentence );
            Thread.Sleep( c_DelayBeforeQueryingUnitsData );

            send_sentence_to_serial_port( NMEA_Compose.ComposeQuerySensorRepeatStatus() );

            EndProgressBar();
        }

        private void btn_ResetSensorRepeatDefaults_Click( object sender, EventArgs e ) {

            String sentence = "";

            StartProgressBar();

            // Same sequence as the sensor-repeat set button, with composeSSR_ResetDefaults in
            // place of composeSSR.
            sentence = composeSSR_ResetDefaults();
            send_sentence_to_serial_port( sentence );
            Thread.Sleep( c_DelayBeforeQueryingUnitsData );

            send_sentence_to_serial_port( NMEA_Compose.ComposeQuerySensorRepeatStatus() );

            EndProgressBar();
        }


        /*======================= Serial Port Log =================================*/

        private void btn_StartStopLogSerialData_Click( object sender, EventArgs e ) {

            String filename = "";

            // m_LogFileStatus decides whether this click opens a file or stops logging; cancelling
            // the dialog leaves the state unchanged.
            if ( m_LogFileStatus == eLogFileState.E_LOGGING_NOT_IN_PROGRESS ) {

                if ( DialogResult.OK == saveFileDialog1.ShowDialog() ) {

                    filename = saveFileDialog1.FileName;

                    try {
                        // FileMode.Create truncates an existing file of the same name. The status
                        // changes to in-progress only after the stream opens, and the timestamp
                        // checkbox is locked while logging so the setting stays fixed for this
                        // file.
                        this.m_LogFileStream = new System.IO.StreamWriter( new System.IO.FileStream( filename, System.IO.FileMode.Create, System.IO.FileAccess.Write ) );

                        m_LogFileStatus = eLogFileState.E_LOGGING_IN_PROGRESS;

                        btn_StartStopLogSerialData.Text = "Stop Logging";
                        chk_TimeStamp.Enabled = false;
                    }
                    catch {
                        // If the file cannot be opened, the state, caption and checkbox go back to
                        // their idle values and a message box is shown; m_LogFileStream keeps
                        // whatever it held before.
                        m_LogFileStatus = eLogFileState.E_LOGGING_NOT_IN_PROGRESS;

                        btn_StartStopLogSerialData.Text = "Log Serial Data";
                        chk_TimeStamp.Enabled = true;

                        MessageBox.Show( c_MsgBox_SerialDataLogging_FileError, c_MsgBox_SerialDataLogging );
                    }
                }
            }
            else {
                // On the stop path the status changes before the stream is closed; Close flushes
                // buffered text to the file. The field is not cleared, so exit_application calls
                // Close on the same writer again.
                m_LogFileStatus = eLogFileState.E_LOGGING_NOT_IN_PROGRESS;

                btn_StartStopLogSerialData.Text = "Log Serial Data";
                chk_TimeStamp.Enabled = true;

                if ( this.m_LogFileStream != null )
                    m_LogFileStream.Close();
            }

        }


        /*======================= Form Progress Bar =================================*/

        private void StartProgressBar() {

            // Disables tab_Main and the three non-tab groups, then resets the bar to 0 and shows
            // it.
            enableAllNonComPortControls( false );

            toolStripProgressBar.Value = 0;
            toolStripProgressBar.Visible = true;
        }

        private void EndProgressBar() {

            // The bar jumps straight from 0 to Maximum, with no values in between; the sleep then
            // adds c_SerialDataSendDelay after the last send before the controls come back.
            toolStripProgressBar.Value = toolStripProgressBar.Maximum;

            Thread.Sleep( c_SerialDataSendDelay );

            toolStripProgressBar.Visible = false;

            enableAllNonComPortControls( true );

            // areDimensionsValid runs again after every progress-bar operation, once the controls
            // are enabled; its return value is not used here.
            areDimensionsValid();
        }

        /*======================= Window Close button Click =================================*/

        private void exitToolStripMenuItem_Click( object sender, EventArgs e ) {
            // Application.Exit raises FormClosing on the open form, so exit_application also runs
            // on this path.
            Application.Exit();
        }

        private void form_configAIS_FormClosing( object sender, FormClosingEventArgs e ) {
            exit_application();
        }

        private void exit_application() {

            int count = 0;

            // The port close is queued to the thread pool, and the loop below waits for IsOpen to
            // turn false or for 60000 iterations; that limit is a loop count, not a time.
            CloseSerialPortWorkerThread();

            if ( this.m_LogFileStream != null ) {
                m_LogFileStream.Close();
            }

            while ( serial_port.IsOpen && count < 60000 ) {
                count++;
            };

        }

        private void CloseSerialPortWorkerThread() {
            // Queues ThreadProc so that the port closes on a pool thread rather than the UI
            // thread; this method returns without waiting for it.
            ThreadPool.QueueUserWorkItem( new WaitCallback( ThreadProc ) );
        }

        private void ThreadProc( object stateInfo ) {
            // Any exception from Close is swallowed, so a failure leaves IsOpen true and the wait
            // loop in exit_application runs to its count limit.
            try {
                if ( serial_port.IsOpen ) {
                    serial_port.Close();
                }
            }
            catch {
            }
        }

        private void enableAllNonComPortControls( bool state ) {

            // false disables tab_Main plus the mode, send/query and password groups, and true
            // enables them again; the COM-port controls are not touched.
            tab_Main.Enabled = state;

            enableNonTabPageControls( state );
        }

        private void enableNonTabPageControls( bool state ) {
            
            grp_SOLAS_InlandWaterwaysMode.Enabled   = state;
            grpBox_SendQueryData.Enabled            = state;            
            grpBox_Password.Enabled                 = state;

        }

        /*======================= tab_Configuration Enter Leave =================================*/
        private void tab_Configuration_Enter( object sender, EventArgs e ) {

            // While the configuration tab has focus, the mode, send/query and password groups are
            // disabled; the Leave handler enables them again.
            enableNonTabPageControls( false );
        }

        private void tab_Configuration_Leave( object sender, EventArgs e ) {

            enableNonTabPageControls( true );
        }

        /*======================= Input Test =================================*/
        private void btn_InputTestSentence_Click( object sender, EventArgs e ) {

            String check_sum_stripped_sentence = "";

            check_sum_stripped_sentence = txt_InputTestSentence.Text;

            // Empty text is ignored. Otherwise a checksum is computed and appended, and the result
            // goes to Build_NMEA0183_Sentence.
            if ( check_sum_stripped_sentence != "" ) {

                check_sum_stripped_sentence = NMEA_DLL.calculateAndAddChecksum( check_sum_stripped_sentence );
                Build_NMEA0183_Sentence( check_sum_stripped_sentence );
            }
        }
        #endregion

        protected override void Dispose( bool disposing ) {
            // The designer components are disposed only when disposing is true and components
            // exists; base.Dispose runs in every case.
            if ( disposing && ( components != null ) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
    }
}
