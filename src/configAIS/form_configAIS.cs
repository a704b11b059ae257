using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Deployment;
using System.Deployment.Application;
using System.Reflection;
using System.IO.Ports;
using System.IO.Compression;
using System.Globalization;
using System.Text.RegularExpressions;

namespace configAIS
{
	public partial class form_configAIS : Form
	{
        private string m_NMEA_Data = "";

        private readonly Color light_red = ControlPaint.LightLight(Color.Red);

        /// <summary>
        /// A new session starts unvalidated, so the first send goes through checkPassword.
        /// </summary>
        ePasswordStatus m_PasswordStatus = ePasswordStatus.E_PASSWORD_NEEDS_VALIDATION;

        string m_ReceivedSerialData = "";
        private readonly object m_ReceivedSerialDataLock = new object();

        private eLogFileState m_LogFileStatus = eLogFileState.E_LOGGING_NOT_IN_PROGRESS;

        /// <summary>
        /// Each entry starts with its four-digit code followed by ':'. composePIWWSSD sends the
        /// first four characters of the ERI combobox text as the code.
        /// </summary>
        private string[] ERI_ShipType = 
            {  
                "8000: Vessel, type unknown",
                "8010: Motor freighter",
                "8020: Motor tanker",
                "8021: Motor tanker, liquid cargo, type N",
                "8022: Motor tanker, liquid cargo, type C",
                "8023: Motor tanker, dry cargo",
                "8030: Container vessel",
                "8040: Gas tanker",
                "8050: Motor freighter, tug",
                "8060: Motor tanker, tug",
                "8070: Motor freighter with one or more ships alongside",
                "8080: Motor freighter with tanker",
                "8090: Motor freighter pushing one or more freighters",
                "8100: Motor freighter pushing at least one tank-ship",
                "8130: Tug, freighter, coupled",
                "8140: Tug, freighter/tanker, coupled",
                "8150: Freightbarge",
                "8160: Tankbarge",
                "8161: Tankbarge, liquid cargo, type N",
                "8162: Tankbarge, liquid cargo, type C",
                "8163: Tankbarge, dry cargo as if liquid (e.g. cement)",
                "8170: Freightbarge with containers",
                "8180: Tankbarge, gas",
                "8210: Pushtow, one cargo barge",
                "8220: Pushtow, two cargo barges",
                "8230: Pushtow, three cargo barges",
                "8240: Pushtow, four cargo barges",
                "8250: Pushtow, five cargo barges",
                "8260: Pushtow, six cargo barges",
                "8270: Pushtow, seven cargo barges",
                "8280: Pushtow, eight cargo barges",
                "8290: Pushtow, nine cargo barges",
                "8310: Pushtow, one tank/gas barge",
                "8320: Pushtow, two barges at least one tanker or gas barge",
                "8330: Pushtow, three barges at least one tanker or gas barge",
                "8340: Pushtow, four barges at least one tanker or gas barge",
                "8350: Pushtow, five barges at least one tanker or gas barge",
                "8360: Pushtow, six barges at least one tanker or gas barge",
                "8370: Pushtow, seven barges at least one tanker or gas barge",
                "8380: Pushtow, eight barges at least one tanker or gas barge",
                "8390: Pushtow, nine or more barges at least one tanker or gas barge",
                "8400: Tug, single",
                "8420: Tug, assisting a vessel or linked combination",
                "8430: Pushboat, single",
                "8440: Passenger ship, ferry, red cross ship, cruise ship",
                "8441: Ferry",
                "8443: Cruise ship",
                "8444: Passenger ship without accommodation on board",
                "8450: Service vessel, police patrol, port services",
                "8460: Vessel, work maintenance craft, floating derrick, cable-ship ... ",
                "8470: Object, towed, not otherwise specified",
                "8490: Bunkership",
                "8500: Barge, tanker, chemical",
                "8510: Object, not otherwise specified",
                "1500: General cargo vessel (Maritime)",
                "1510: Unit carrier (Maritime)",
                "1520: Bulk carrier (Maritime)",
                "1530: Tanker (Maritime)",
                "1540: Liquefied gas tanker ",
                "1850: Craft, pleasure, longer than 20 metres",
                "1900: Fast ship",
                "1910: Hydrofoil",
                "1920: Catamaran"
            };

        private string[] digit_one_items =  
        {
            "",                             
            "Reserved, for future use",     
            "WIG: ",                        
            "Vessel: ",                     
            "HSC: ",                        
            "Special craft: ",              
            "Passenger ships: ",            
            "Cargo ships: ",                
            "Tanker(s): ",                  
            "Other types of ship: "         
        };

        public form_configAIS() 
        {
            InitializeComponent();
            // The tab layout and control state are set up after InitializeComponent, because they
            // act on the designer-created controls.
            switchDimensionsTabToSolasSettings();
            // All controls except the COM port ones stay disabled until a port is connected.
            enableAllNonComPortControls(false);
            suppressDimensionsNumUpDownLimits();
        }


        private void form_configAIS_Load(object sender, EventArgs e)
        {
            this.Text += " " + this.version;
            txt_Debug.Visible = false;                 //Only visible for debugging
            btn_InputTestSentence.Visible = false;     //Only visible for debugging.
            txt_InputTestSentence.Visible = false;     //Only visible for debugging
            displayAvailableSerialPorts();             //Fill combobox with list of avaialble COM ports
            cmb_NavStatus.SelectedIndex = 0;           //Set Navigation status combobox to "default" entry
            setupShipTypeComboBoxes();                  //Fill the ship type combobox
            setupERI_ShipTypeComboBox();               //Fill ERI combo box
            maskTxt_Password.Text = c_DefaultPassword; //Fill Configure AIS Unit Password mask text box
        }


        private void displayAvailableSerialPorts()
        {
            string[] comPortsList = ListAvailableSerialPorts();
            cmb_SerialPortSelector.Items.Clear();
            int index = -1;
            foreach (string s in comPortsList)
            {
                cmb_SerialPortSelector.Items.Add(s);
                index++;
            }
            // index ends one below the port count, so index >= 0 means at least one port was
            // listed.
            if (index >= 0) //if at least one valid COM port was found, the set the first item as the selected text.
            {
                cmb_SerialPortSelector.SelectedIndex = 0;
            }
            else
            {
                cmb_SerialPortSelector.SelectedIndex = -1; //else select none.
            }
        }


        private string[] ListAvailableSerialPorts()
        {
            return SerialPort.GetPortNames();
        }


        /// <summary>
        /// Runs on the SerialPort worker thread, not the UI thread. Every exception is dropped
        /// here, including one from Invoke while the form is closing.
        /// </summary>
        private void serial_port_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                if (serial_port.IsOpen)
                {
                    // This may get called multiple times as more Rx sentences may arrive in between, so as not to
                    // loose any data, copy the existing data into a local string with a += before passinfg onto
                    // another procedure.
                    lock (m_ReceivedSerialDataLock)
                    {
                        // += keeps any earlier data the UI thread has not drained yet. Several
                        // events can queue up before handle_RX_serial_data runs.
                        m_ReceivedSerialData += serial_port.ReadExisting();//Serial port is running in another thread therefore to eElimnate cross threading force Invoke
                    }
                    // Invoke is synchronous, so this worker thread waits until the UI thread has
                    // run the handler. While the UI thread sleeps in send_sentence_to_serial_port,
                    // incoming replies wait too.
                    this.Invoke(new EventHandler(handle_RX_serial_data));
                }
            }
            catch
            {
            }
        }


        // Note, because the SerialPort is running in another thread the SerialDataReceived is fired from another thread not the main thread.
        // We are in a different thread therefore to eliminate cross threading we force the invoke command to jump to this 
        // thread to update any controls or write to file.
        private void handle_RX_serial_data(object sender, EventArgs e)
        {
            String str_recived;
            // The buffer is taken and emptied in one locked step, so bytes arriving during the UI
            // work go into the next call and are never lost or shown twice. A queued call that
            // finds the buffer already drained works on an empty string.
            lock (m_ReceivedSerialDataLock)
            {
                str_recived = m_ReceivedSerialData;
                m_ReceivedSerialData = "";
            }
            txt_SerialData.AppendText(str_recived);

            // If logging is in progress, then copy all incomming serial port data to the log file
            if (m_LogFileStatus == eLogFileState.E_LOGGING_IN_PROGRESS)
            {
                // The log is written before parsing, so it receives the raw chunk exactly as
                // received.
                logSerialDataToFile(str_recived);
            }

            Build_NMEA0183_Sentence(str_recived);

            // Moving the caret to the end before ScrollToCaret keeps the newest data in view.
            txt_SerialData.SelectionStart = txt_SerialData.Text.Length;
            txt_SerialData.ScrollToCaret();
        }


        private void logSerialDataToFile(string serial_data)
        {
            DateTime dt = DateTime.Now;
            // The lookbehind splits after each '\n' and keeps it on its piece, so "A\r\nB" gives
            // "A\r\n" and "B". Data ending in '\n' adds a last empty piece, and a partial line
            // stays as the last piece until more data arrives.
            string[] inputStrings = Regex.Split(serial_data, "(?<=\n)"); // each line keeps its '\n'
            string DateAndTime = dt.ToString();

            foreach (string strTemp in inputStrings)
            {
                m_LogFileStream.Write(strTemp); //remembering that chk_TimeStamp == true means log time stamp

                // The stamp goes after a finished "\r\n" line, so it ends up in front of the next
                // line. A "\r" and "\n" split across two chunks arrive as pieces that never end in
                // "\r\n", so that line gets no stamp. All lines in one chunk share the time read
                // once at the top.
                if (chk_TimeStamp.Checked && strTemp.EndsWith("\r\n"))
                {
                    m_LogFileStream.Write(DateAndTime + "  ");
                }
            }
        }


        /// <summary>
        /// Writes one sentence on the UI thread after sleeping c_SerialDataSendDelay, so each call
        /// blocks the form for that delay. A closed port shows a message instead of writing.
        /// Exceptions are not passed to the caller, so callers see every call as completed and go
        /// on to the next sentence.
        /// </summary>
        private void send_sentence_to_serial_port(string sentence)
        {
            try
            {
                if (serial_port.IsOpen)
                {
                    //only perform the .PerformStep if the button SendData has invoked this method via process of device configuration.
                    if (toolStripProgressBar.Visible)
                    {
                        toolStripProgressBar.PerformStep();
                    }
                    //The AIS units seem to need a delay between body data sentences, hence the reason for below line.
                    //After a sentence is read back, we send another query sentence. So I believe we have to wait to guarentee
                    //that the AIS Unit has released back the comport in time to receive our next sentence.
                    Thread.Sleep(c_SerialDataSendDelay);


                    // WriteLine appends serial_port.NewLine as the sentence terminator.
                    serial_port.WriteLine(sentence);
                }
                else
                {
                    MessageBox.Show(c_MsgBox_ComPort_MessageNotSent, c_Com_Port);
                }
            }
            catch
            {
                // If an exception occurs, don't give up, just try the next sentence in turn that way we'll eventually
                // resolve what message hasn't been sent successfully. 
            }
        }

        
        #region "Event Handlers - COM Port tab"
        private void btn_Connect_Click(object sender, EventArgs e)
        {
            string s = cmb_SerialPortSelector.Text; 
            if (s.Contains(c_InUse))
            {
                // This warning is not being shown as intended due to if a 'tmp'(previously called) Configure AIS instance
                // has successfully opened the com port, hence the COM port is now in use. The interrupt handler then fires
                // into this thread and causes the actions to be taken inside of the catch statment below.
                // Leaving for now in case if in the future we implement more than one Open COM Port simultaneously.
                // In the event that another instance of Configure AIS is already using the COM port, each time we attempt to open it, 
                // VS will throw an exception inside of the catch statement below, flick back to this thread and warn user.
                MessageBox.Show(c_MsgBox_ComPort_AlreadyInUse, c_Com_Port);
                return;
            }
            try
            {
                StartProgressBar();
                // PortName must be set before Open; it cannot change while the port is open.
                serial_port.PortName = cmb_SerialPortSelector.Text;
                // Open throws when another program holds the port, and the catch below then puts
                // the controls back to the disconnected state.
                serial_port.Open(); // a .Open will fail if another applicaton such as myAIS has the COM port open.
                cmb_SerialPortSelector.Enabled = false;
                btn_Connect.Enabled = false;
                btn_Disconnect.Enabled = true;

                // These queries are written before checkPassword. Their replies are only handled
                // through Invoke once the UI thread is free, which is after this click handler
                // returns.
                QueryAIS_SOLAS_DataFromUnit();
                QueryAIS_Inland_DataFromUnit();

                send_sentence_to_serial_port(NMEA_Compose.ComposeQueryAlarmMaskStatus() );//Query present ALS status and uncheck respective checkboxes
                send_sentence_to_serial_port(NMEA_Compose.ComposeQuerySensorRepeatStatus() );//Query present SSR status and uncheck respective checkboxes

                checkPassword();
                EndProgressBar();
            }
            catch
            {
                MessageBox.Show(c_MsgBox_ComPort_FailedToOpen, c_Com_Port);
                this.EndProgressBar();
                cmb_SerialPortSelector.Enabled = true;
                btn_Connect.Enabled = true;
                btn_Disconnect.Enabled = false;
                enableAllNonComPortControls(false);
            }
        }
        #endregion



        private void QueryAIS_SOLAS_DataFromUnit()
        {
            // Query Parameters that are common to both inland and SOLAS AIS units
            send_sentence_to_serial_port(NMEA_Compose.ComposeQueryInlandWaterwayEnabled()); //returns AIQ,-INLAND or AIQ,+INLAND
            send_sentence_to_serial_port(NMEA_Compose.ComposeQueryTranspondersSSD()); //returns AIQ,-SSD or AIQ,+SSD
            send_sentence_to_serial_port(NMEA_Compose.ComposeQueryMMSI());
            send_sentence_to_serial_port(NMEA_Compose.ComposeQueryIMO());
            send_sentence_to_serial_port(NMEA_Compose.ComposeQueryVSD());
        }

        private void QueryAIS_Inland_DataFromUnit()
        {
            // Query Parameters that specific to the inland AIS unit
            send_sentence_to_serial_port(NMEA_Compose.ComposeQueryInlandWaterwayStaticShipData()); //return AIQ,-INSSD or AIQ,+INSSD
            send_sentence_to_serial_port(NMEA_Compose.ComposeQueryInlandWaterwayVoyageData()); //returns either $--VDD or $--VSD
        }


        #region "Event Handlers Com Port Tab"
        private void btn_Disconnect_Click(object sender, EventArgs e)
        {
            try
            {
                StartProgressBar();
                CloseSerialPortWorkerThread();
                cmb_SerialPortSelector.Enabled = true;
                btn_Connect.Enabled = true;
                btn_Disconnect.Enabled = false;
                EndProgressBar();
                enableAllNonComPortControls(false);
                
                //Wait for selected index to be reset to the first COM port again, we do this because since connecting
                //the serial port again will fail because we will attempt to connect to the com port already connected to myAIS or MTS.
                //Let another instance of Configure AIS connect to that COM port if need be.
                string str = cmb_SerialPortSelector.Text;
                displayAvailableSerialPorts();
                try
                {
                    // FindStringExact returns -1 when the previous port is no longer listed, which
                    // clears the selection.
                    cmb_SerialPortSelector.SelectedIndex = cmb_SerialPortSelector.FindStringExact(str);
                }
                catch
                {
                    cmb_SerialPortSelector.SelectedIndex = 0;
                }
            }
            catch
            {
                MessageBox.Show(c_MsgBox_ComPort_FailedToClose, c_Com_Port);
                this.EndProgressBar();
                // If closing fails, the controls stay in the connected state so Disconnect can be
                // tried again.
                cmb_SerialPortSelector.Enabled = false;
                btn_Connect.Enabled = false;
                btn_Disconnect.Enabled = true;
            }
        }
        #endregion



        #region "Event Handlers Config Serial Tab"
        private void btn_UpdateMode_Click(object sender, EventArgs e)
        {
            // Flips the stored mode first; updateInlandSolasMode then sends the new mode to the
            // unit and reads both sets of data back.
            if (Model.cMainModel.getSystemMode() == Model.cMainModel.eMode.E_SOLAS)
            {
                Model.cMainModel.setSystemMode(Model.cMainModel.eMode.E_INLAND);
            }
            else
            {
                Model.cMainModel.setSystemMode(Model.cMainModel.eMode.E_SOLAS);
            }
            updateInlandSolasMode();
        }
        #endregion




        private void send_AIS_SOLAS_Data(eSendQuery send_query_action)
        {
            string str = "";
            bool data_sent = false;

            // Nothing is sent until the password status is E_PASSWORD_VALID. Both the
            // needs-validation state and any other state get the prompt below.
            if (m_PasswordStatus == ePasswordStatus.E_PASSWORD_VALID)
            {
                try
                {
                    StartProgressBar();
                    str = NMEA_Compose.composeUpdateMMSI(maskTxt_MMSI.Text);
                    send_sentence_to_serial_port(str);// Send: S-MSI sentence to com port

                    if (Model.cMainModel.getSystemMode() == Model.cMainModel.eMode.E_SOLAS)
                    {
                        str = NMEA_Compose.composeUpdateIMO_Number(maskTxt_IMO_Number.Text);
                        send_sentence_to_serial_port(str);// Send: S-IMO sentence to com port
                    }

                    str = composeSSD(eSource.E_INTERNAL_GPS);//Create: configAIS_SSD - internal gps
                    send_sentence_to_serial_port(str);//Send: S-SSD - Internal GPS sentence to com port

                    str = composeSSD(eSource.E_EXTERNAL_GPS);//Create: configAIS_SSD - external gps
                    send_sentence_to_serial_port(str);//Send: S-SSD - External GPS sentence to com port

                    str = composeVSD();
                    send_sentence_to_serial_port(str);//Send: S-VSD sentence to com port
                    data_sent = true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(c_MsgBox_ConfigAIS_Unit_DataNotSent + ex.Message, c_ConfigureAIS_Unit);
                }
                finally
                {
                    // Only E_SEND_AND_QUERY waits and reads the SOLAS values back. Both paths fill
                    // the progress bar and release it in this finally.
                    if (eSendQuery.E_SEND_AND_QUERY == send_query_action)
                    {
                        // The wait lets the unit apply the new values before they are queried, so
                        // the readback shows the updated settings.
                        Thread.Sleep(c_DelayBeforeQueryingUnitsData);//wait for AIS unit to digest the above 3 data sentences
                        QueryAIS_SOLAS_DataFromUnit(); //read back from the AIS unit the parameters just configured.
                        toolStripProgressBar.Value = toolStripProgressBar.Maximum;
                        if (data_sent)
                        {
                            MessageBox.Show(c_MsgBox_ConfigAIS_Unit_DataSentAndReadback, c_ConfigureAIS_Unit);
                        }
                    }
                    else
                    {
                        toolStripProgressBar.Value = toolStripProgressBar.Maximum;
                        if (data_sent)
                        {
                            MessageBox.Show(c_MsgBox_ConfigAIS_Unit_DataSent, c_ConfigureAIS_Unit);
                        }
                    }
                    this.EndProgressBar();
                }
            }
            else
            {
                MessageBox.Show(c_MsgBox_Password_EnterValidPassword, c_Password);
            }
       }


        private void btn_SendData_Click(object sender, EventArgs e)
        {
            // Dimensions are checked before any password prompt, so invalid dimensions never
            // trigger one.
            bool valid_dimensions = areDimensionsValid();
            if (valid_dimensions == true)
            {
                if (m_PasswordStatus == ePasswordStatus.E_PASSWORD_NEEDS_VALIDATION)
                {
                    // The flag records that a send is pending, so the data can go out once
                    // checkPassword has validated the password.
                    sendDataOnPasswordValidation = true;
                    checkPassword();
                }
                else
                {
                    sendDataToUnit();
                }
            }
            else
            {
                MessageBox.Show(MSG_BOX_CONFIG_AIS_UNIT_INVALID_DIMENSIONS, c_ConfigureAIS_Unit);
            }
        }


        private void sendDataToUnit()
        {
            string str = "";
            bool data_sent = false;
            // The pending flag is cleared first, so a later password validation does not repeat
            // this send.
            sendDataOnPasswordValidation = false;

            if (m_PasswordStatus == ePasswordStatus.E_PASSWORD_VALID)
            {
                try
                {
                    StartProgressBar();
                    str = NMEA_Compose.composeUpdateMMSI(maskTxt_MMSI.Text);
                    send_sentence_to_serial_port(str);// Send: S-MSI sentence to com port

                    // IMO is only sent in SOLAS mode. MMSI, both SSDs and VSD are sent in both
                    // modes.
                    if (Model.cMainModel.getSystemMode() == Model.cMainModel.eMode.E_SOLAS)
                    {
                        str = NMEA_Compose.composeUpdateIMO_Number(maskTxt_IMO_Number.Text);
                        send_sentence_to_serial_port(str);// Send: S-IMO sentence to com port
                    }

                    str = composeSSD(eSource.E_INTERNAL_GPS);//Create: configAIS_SSD - internal gps
                    send_sentence_to_serial_port(str);//Send: S-SSD - Internal GPS sentence to com port

                    str = composeSSD(eSource.E_EXTERNAL_GPS);//Create: configAIS_SSD - external gps
                    send_sentence_to_serial_port(str);//Send: S-SSD - External GPS sentence to com port

                    str = composeVSD();
                    send_sentence_to_serial_port(str);//Send: S-VSD sentence to com port

                    // The inland sentences are sent after VSD, and the mode status is sent last.
                    if (configAIS.Model.cMainModel.getSystemMode() == configAIS.Model.cMainModel.eMode.E_INLAND)
                    {
                        str = composePIWWSSD();// WSSD - Waterway Static Ship Data
                        send_sentence_to_serial_port(str);

                        str = composePIWWIVD(); // WIVD - Waterway Ship Voyage Data
                        send_sentence_to_serial_port(str);

                        // Inside this branch the mode is always inland, so the first argument is
                        // always true.
                        str = NMEA_Compose.composeInlandModeStatus(configAIS.Model.cMainModel.getSystemMode() ==
                                                                    configAIS.Model.cMainModel.eMode.E_INLAND,
                                                                    blue_sign_switch_status);
                        send_sentence_to_serial_port(str);
                    }
                    data_sent = true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(c_MsgBox_ConfigAIS_Unit_DataNotSent + ex.Message, c_ConfigureAIS_Unit);
                }
                finally
                {
                    // finally always waits and reads the values back, even when composing or
                    // sending failed. The "sent" message only shows when every step ran without
                    // throwing.
                    Thread.Sleep(c_DelayBeforeQueryingUnitsData);//wait for AIS unit to digest the above 3 data sentences
                    QueryAIS_SOLAS_DataFromUnit(); //read back from the AIS unit the parameters just configured.
                    QueryAIS_Inland_DataFromUnit();
                    toolStripProgressBar.Value = toolStripProgressBar.Maximum;
                    if (data_sent)
                    {
                        MessageBox.Show((configAIS.Model.cMainModel.getSystemMode() == configAIS.Model.cMainModel.eMode.E_INLAND) ?
                                        c_MsgBox_ConfigAIS_Unit_InlandDataSentAndReadback : c_MsgBox_ConfigAIS_Unit_DataSentAndReadback,
                                        c_ConfigureAIS_Unit);
                    }
                    this.EndProgressBar();
                }
            }
            else
            {
                MessageBox.Show(c_MsgBox_Password_EnterValidPassword, c_Password);
            }
        }

        
        /// <summary>
        /// Sends the mode status, waits, then queries SOLAS and inland data so the form reflects
        /// what the unit now holds.
        /// </summary>
        private void updateInlandSolasMode()
        {
            this.StartProgressBar();
            string str = NMEA_Compose.composeInlandModeStatus(configAIS.Model.cMainModel.getSystemMode() ==
                                                            configAIS.Model.cMainModel.eMode.E_INLAND,
                                                            blue_sign_switch_status);
            send_sentence_to_serial_port(str);
            Thread.Sleep(c_DelayBeforeQueryingUnitsData);
            QueryAIS_SOLAS_DataFromUnit();
            QueryAIS_Inland_DataFromUnit();
            this.EndProgressBar();
        }

        public int blue_sign_switch_status
        {
            get
            {
                int i;
                // Index 0 maps to 1. Every other index, including -1 for no selection, maps to 0.
                if (this.cmb_BlueSignSwitch.SelectedIndex == 0)
                {
                    i = 1;
                }
                else
                {
                    i = 0;
                }
                return i;
            }
        }

        public String version
        {
            get
            {
                //http://msdn.microsoft.com/en-us/library/39x65hw0.aspx
                string version_id = string.Empty;
                // Outside a network deployment the version is empty, and the title then only gains
                // a trailing space.
                if (ApplicationDeployment.IsNetworkDeployed)
                {
                    version_id = ApplicationDeployment.CurrentDeployment.CurrentVersion.ToString();
                }
                return version_id;
            }
        }

        private void numUpDwn_StaticDraught_ValueChanged(object sender, EventArgs e)
        {
            checkDisplayStaticDraughtUnknownLabel();
        }

        private void checkDisplayStaticDraughtUnknownLabel()
        {
            // A value of 0 shows the "unknown" label.
            if (0 == this.numUpDwn_StaticDraught.Value)
            {
                this.lbl_StaticDraughtUnknown.Visible = true;
            }
            else
            {
                this.lbl_StaticDraughtUnknown.Visible = false;
            }
        }

        private void numUpDwn_AirDraught_ValueChanged(object sender, EventArgs e)
        {
            checkDisplayAirDraughtUnknownLabel();
        }


        private void checkDisplayAirDraughtUnknownLabel()
        {
            if (0 == this.numUpDwn_AirDraught.Value)
            {
                this.lbl_AirDraughtUnknown.Visible = true;
            }
            else
            {
                this.lbl_AirDraughtUnknown.Visible = false;
            }
        }


        private void numUpDwn_Crew_ValueChanged(object sender, EventArgs e)
        {
            checkDisplayCrewUnknownLabel();
        }


        private void checkDisplayCrewUnknownLabel()
        {
            // The cast truncates toward zero. Only a value of exactly 255 after truncation shows
            // the label.
            if (255 == (int)this.numUpDwn_Crew.Value)
            {
                this.lbl_CrewUnknown.Visible = true;
            }
            else
            {
                this.lbl_CrewUnknown.Visible = false;
            }
        }



        private void numUpDwn_Passengers_ValueChanged(object sender, EventArgs e)
        {
            checkDisplayPassengersUnknownLabel();
        }


        private void checkDisplayPassengersUnknownLabel()
        {
            // The label is shown only when the value is exactly 8191.
            if (8191 == (int)this.numUpDwn_Passengers.Value)
            {
                this.lbl_PassengersUnknown.Visible = true;
            }
            else
            {
                this.lbl_PassengersUnknown.Visible = false;
            }
        }

        private void numUpDwn_ShipboardPersonnel_ValueChanged(object sender, EventArgs e)
        {
            checkDisplayShipboardPersonnelUnknownLabel();
        }

        private void checkDisplayShipboardPersonnelUnknownLabel()
        {
            // The label is shown only when the value is exactly 255.
            if (255 == (int)this.numUpDwn_ShipboardPersonnel.Value)
            {
                this.lbl_ShipboardPersonnelUnknown.Visible = true;
            }
            else
            {
                this.lbl_ShipboardPersonnelUnknown.Visible = false;
            }
        }


        private void numUpDwn_AssistingTugBoats_ValueChanged(object sender, EventArgs e)
        {
            checkDisplayAssistingTugBoatsUnknownLabel();
        }


        private void checkDisplayAssistingTugBoatsUnknownLabel()
        {
            // The label is shown only when the value is exactly 7.
            if (7 == (int)this.numUpDwn_AssistingTugBoats.Value)
            {
                this.lbl_AssistingTugBoatsUnknown.Visible = true;
            }
            else
            {
                this.lbl_AssistingTugBoatsUnknown.Visible = false;
            }
        }

        /// <summary>
        /// Event to convert any text the user enters into the mask text box for the Name to uppercase.
        /// This is needed as the standard defintions supplied from IMO DTM tests searches for an upercase
        /// ship name when its been loaded into a test file via the load button or when it is part of a test sequence.
        /// 
        /// [Note: It could be done all in one by setting the masked text box to always have its .TextTransform = TextTransform.UpperCase;
        /// but would prefer to ensure that my unit tests caught this issue first hence going down this route]
        /// </summary>
        /// <param name="sender">Not Used</param>
        /// <param name="e">Only reacts to enter key press</param>
        private void maskTxt_Name_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyChar 13 is carriage return, which is what Enter produces.
            if (e.KeyChar == 13)//Enter key pressed
            {
                convertTextToUpperCase(this.maskTxt_Name);
            }
        }


        /// <summary>
        /// Upper-casing also runs on Leave, so text that was never confirmed with Enter is
        /// converted too.
        /// </summary>
        private void maskTxt_Name_Leave(object sender, EventArgs e)
        {
            convertTextToUpperCase(this.maskTxt_Name);
        }

        private void maskTxt_CallSign_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)//Enter key pressed
            {
                convertTextToUpperCase(this.maskTxt_CallSign_ATISCode);
            }
        }

        private void maskTxt_CallSign_Leave(object sender, EventArgs e)
        {
            convertTextToUpperCase(this.maskTxt_CallSign_ATISCode);
        }



        /// <summary>
        /// Uses helper methods to compose the current host unit's static data i.e. Name, Dimensions, Call Sign etc.
        /// </summary>
        /// <param name="gps_source">What GPS source the static data is composed relative to: internal (antenna located internally), 
        ///                         or external (antenna located externally) GPS source.</param>
        /// <returns></returns>
        private string composeSSD(eSource gps_source)
        {
            // Field order is call sign, name, A, B, C, D, one empty field, then the source. The
            // unit reads fields by position, so none may be dropped or reordered.
            string ssd = ""; 

            //append Ship's ATIS code / Call Sign (padded with @ characters to 7 chars)
            String atis_callSign = NMEA_Compose.composeNMEAtxt(this.maskTxt_CallSign_ATISCode.Text);
            // PadRight only lengthens. A call sign of "ABC" with a length of 7 becomes "ABC@@@@",
            // and text longer than the limit is sent unchanged.
            fillEndOfStringWithAtCharacters(ref atis_callSign, c_CallSignMaxLength);
            ssd += atis_callSign;
            ssd += ',';


            // Append Ship's Name (padded with @ characters)
            String ship_name = NMEA_Compose.composeNMEAtxt(this.maskTxt_Name.Text);
            fillEndOfStringWithAtCharacters(ref ship_name, c_ShipNameMaxLength);//Ship name is padded to 20 chars
            ssd += ship_name;
            ssd += ',';


            // Dimenstions A, B, C, D

            // If SOLAS configuration, include dimensions A B C D
            if (Model.cMainModel.getSystemMode() == Model.cMainModel.eMode.E_SOLAS)
            {
                if (gps_source == eSource.E_INTERNAL_GPS)// Internal GPS so use "AI" and internal dimensions.
                {
                    // InvariantCulture always gives '.' as the decimal separator. A culture that
                    // uses ',' would split one value into two NMEA fields.
                    ssd += Convert.ToString(numUpDwn_IntGpsDimA.Value, CultureInfo.InvariantCulture);
                    ssd += ',';
                    ssd += Convert.ToString(numUpDwn_IntGpsDimB.Value, CultureInfo.InvariantCulture);
                    ssd += ',';
                    ssd += Convert.ToString(numUpDwn_IntGpsDimC.Value, CultureInfo.InvariantCulture);
                    ssd += ',';
                    ssd += Convert.ToString(numUpDwn_IntGpsDimD.Value, CultureInfo.InvariantCulture);
                    ssd += ',';
                }
                else // else external GPS so use "GP" and external dimensions.
                {
                    ssd += Convert.ToString(numUpDwn_ExtGpsDimA.Value, CultureInfo.InvariantCulture);
                    ssd += ',';
                    ssd += Convert.ToString(numUpDwn_ExtGpsDimB.Value, CultureInfo.InvariantCulture);
                    ssd += ',';
                    ssd += Convert.ToString(numUpDwn_ExtGpsDimC.Value, CultureInfo.InvariantCulture);
                    ssd += ',';
                    ssd += Convert.ToString(numUpDwn_ExtGpsDimD.Value, CultureInfo.InvariantCulture);
                    ssd += ',';
                }
            }
            else // if in inland mode then do not include dimensions.
            {
                // Inland mode still writes four empty fields so that the following fields keep
                // their positions.
                ssd += ','; //dim a,
                ssd += ','; //dim b,
                ssd += ','; //dim c,
                ssd += ','; //dim d,
            }

            // No longer used field, default as empty
            ssd += ',';

            // Type - Internal or external GPS source - AI for internal, GP for external.
            if (gps_source == eSource.E_INTERNAL_GPS)
            {
                // The source code is always the last field. There is no trailing comma, unlike
                // VSD.
                ssd += "AI";
            }
            else
            {
                ssd += "GP";
            }

            return NMEA_Compose.composeNMEAMsg('$', NMEA_Compose.c_MSG_SSD, ssd, NMEA_Compose.eNMEA_Password.E_SEND_PASSWORD);
        }



        /// <summary>
        /// Uses helper methods to compose the current host unit's voyage data sentence i.e. Ship type, destination,
        /// Estimated Time of Arrival, Navigation status etc.
        /// </summary>
        /// <returns>Formatted NMEA 0183 message for Ship Static Voyage Data.</returns>
        private string composeVSD()
        {
            string vsd = "";

            // Ship Type
            try
            {
                if (Model.cMainModel.getSystemMode() == Model.cMainModel.eMode.E_SOLAS)
                {
                    // The two selected indices are written as the two digits of the ship type, so
                    // index 7 and index 0 give "70". If either box has nothing selected (-1), the
                    // field is left empty.
                    int item1 = cmb_ShipTypeDigitOne.SelectedIndex;
                    int item2 = cmb_ShipTypeDigitTwo.SelectedIndex;

                    if ((item1 >= 0) && (item2 >= 0))
                    {
                        //The Combo Box List (which is filled at startup refelcts the ship type digits in the correct order
                        //therefore we can safely set the ship type digit combination strings accordingly.
                        vsd += Convert.ToString(cmb_ShipTypeDigitOne.SelectedIndex);
                        vsd += Convert.ToString(cmb_ShipTypeDigitTwo.SelectedIndex);
                    }
                }
            }
            finally
            {
                vsd += ',';
            }

            // Draught
            vsd += this.numUpDwn_Draught.Value.ToString(CultureInfo.InvariantCulture);
            vsd += ',';

            // Number on Board
            vsd += Convert.ToString(numUpDn_NumberOnBoard.Value);
            vsd += ',';

            // Destination
            String destination = NMEA_Compose.composeNMEAtxt(this.maskTxt_Destination.Text);
            fillEndOfStringWithAtCharacters(ref destination, c_DestinationMaxLength);
            vsd += destination;
            vsd += ',';

            // Hour (labelled Minute in the spec. ICD for static data) of estimated time of arrival
            vsd += this.cmb_ETA_Hours.Text;

            // Minute (labelled Second in the spec. ICD for static data) of estimated time of arrival
            vsd += this.cmb_ETA_Minutes.Text;

            vsd += "00";//The combo box handler insists that this must be padded with 2 zeros for AIS unit to digest the sentence correctly
            vsd += ',';

            // Day
            vsd += this.cmb_ETA_Day.Text;
            vsd += ',';

            // Month
            vsd += this.cmb_ETA_Month.Text;
            vsd += ',';

            // Navigtional Status
            //Convert the combo box index cmb_NavStatus.SelectedIndex to a NavStatus value that the AIS unit interprets
            int nav_status_position = convertIndexPosToNavStatusValue(cmb_NavStatus.SelectedIndex);
            // The nav status field is followed by a trailing comma, which leaves an empty last
            // field.
            vsd += (nav_status_position).ToString();
            vsd += ',';

            return NMEA_Compose.composeNMEAMsg('$', NMEA_Compose.c_MSG_VSD, vsd, NMEA_Compose.eNMEA_Password.E_SEND_PASSWORD);
        }


        /// <summary>
        /// Converts cmb_NavStatus.SelectedIndex to a valid value to id the Navigation status of the current ship
        /// </summary>
        /// <param name="index_position">
        /// cmb_NavStatus.SelectedIndex
        /// to be converted to a valid value for the field that eumerates current ship's Navigation status
        /// </param>
        /// <returns>
        /// Navigation status field value that corresponds correctly to the cmb_NavStatus entries by string and position.
        /// </returns>
        private int convertIndexPosToNavStatusValue(int index_position)
        {
            int nav_status_value;
            // Indices 0 to 8 pass through unchanged. Any other index, including -1 for no
            // selection, becomes 15.
            if (index_position >= 0 && index_position <= 8)
            {
                nav_status_value = index_position;
            }
            else
            {
                nav_status_value = 15;//15 = not defined, default value:
            }

            return nav_status_value;
        }

        /// <summary>
        /// Uses helper methods to compose Paris definition for Inland Waterway Ship Static Data (WSSD).
        /// </summary>
        /// <returns></returns>
        private string composePIWWSSD()
        {
            string wssd = "";

            // Unique ID: ENI number
            wssd += maskTxt_ENI.Text;
            wssd += ',';


            // ERI Classification of Ship
            try
            {
                // Takes the first four characters of the ERI text, so "8010: Motor freighter"
                // sends "8010". Text shorter than four characters throws, and that leaves the
                // field empty.
                wssd += cmbBox_ERI.Text.Substring(0, 4);
            }
            catch
            {
                // ERI combobox empty so don't append ERI code to sentence.
            }
            finally
            {
                wssd += ',';
            }


            // Dimensions from Internal GNSS
            wssd += Convert.ToString(numUpDwn_Length.Value, CultureInfo.InvariantCulture); // Overall Length of Ship, default 0, meters
            wssd += ',';
            wssd += Convert.ToString(numUpDwn_Beam.Value, CultureInfo.InvariantCulture); // Overall Beam of Ship, default 0, meters
            wssd += ',';


            // Accurancy of Ship dimension
            wssd += Convert.ToString(cmb_QualityOfSpeed.SelectedIndex);
            wssd += ',';
            wssd += Convert.ToString(cmb_QualityOfCourse.SelectedIndex);
            wssd += ',';
            wssd += Convert.ToString(cmb_QualityOfHeading.SelectedIndex);
            wssd += ',';


            // // Paris specification building Ship dimension for Internal GNSS, course over ground, speed over ground
            wssd += Convert.ToString(numUpDwn_IntGpsDimB.Value, CultureInfo.InvariantCulture); // Distance of GPS antenna to Stern of ship - default 0, meters
            wssd += ',';
            wssd += Convert.ToString(numUpDwn_IntGpsDimC.Value, CultureInfo.InvariantCulture); // Distance of GPS antenna to Starboard of ship - default 0, meters
            wssd += ',';

            // // Paris specification building Ship dimension for External GNSS, course over ground, speed over ground
            wssd += Convert.ToString(numUpDwn_ExtGpsDimB.Value, CultureInfo.InvariantCulture); // Distance of GPS antenna to Stern of ship - default 0, meters
            wssd += ',';
            wssd += Convert.ToString(numUpDwn_ExtGpsDimC.Value, CultureInfo.InvariantCulture);// Distance of GPS antenna to Starboard of ship - default 0, meters
            
            return NMEA_Compose.composeNMEAMsg('$', c_NMEA_CMD_PIWWSSD, wssd, NMEA_Compose.eNMEA_Password.E_SEND_PASSWORD);
        }



        /// <summary>
        /// Uses helper methods to compose Paris definition for Inland Waterway Ship Voyage Data
        /// </summary>
        /// <returns></returns>
        private string composePIWWIVD()
        {
            string wvd = "";

            // Blue Cones or Lights
            wvd += ',';
            wvd += Convert.ToString(cmb_BlueCones.SelectedIndex);


            // Load Status
            wvd += ',';
            wvd += Convert.ToString(cmb_LoadStatus.SelectedIndex);


            // Draught management based on in m / fractions of meters
            wvd += ',';
            wvd += Convert.ToString(numUpDwn_StaticDraught.Value, CultureInfo.InvariantCulture);


            // Air Draught
            wvd += ',';
            wvd += Convert.ToString(numUpDwn_AirDraught.Value, CultureInfo.InvariantCulture);


            // Assisting Tug Boats
            wvd += ',';
            wvd += Convert.ToString(numUpDwn_AssistingTugBoats.Value);


            // Crew on Board
            wvd += ',';
            wvd += Convert.ToString(numUpDwn_Crew.Value);


            // Total number of Passengers and Crew on Board
            wvd += ',';
            wvd += Convert.ToString(numUpDwn_Passengers.Value);


            // Total Ship Board Personnel
            wvd += ',';
            wvd += Convert.ToString(numUpDwn_ShipboardPersonnel.Value);

            // Convoy Dimension - STARBOARD Ship Side Extension
            wvd += ',';
            wvd += Convert.ToString(numUpDwn_ConvoyExtA.Value, CultureInfo.InvariantCulture);

            // Convoy Dimension- PORT Ship Side Extension
            wvd += ',';
            wvd += Convert.ToString(numUpDwn_ConvoyExtB.Value, CultureInfo.InvariantCulture);

            // Convoy Dimension- SHIP Stern Extension
            wvd += ',';
            wvd += Convert.ToString(numUpDwn_ConvoyExtC.Value, CultureInfo.InvariantCulture);

            // Convoy Dimension- SHIP Forward Extension
            wvd += ',';
            wvd += Convert.ToString(numUpDwn_ConvoyExtD.Value, CultureInfo.InvariantCulture);

            return NMEA_Compose.composeNMEAMsg('$', c_NMEA_CMD_PIWWIVD, wvd, NMEA_Compose.eNMEA_Password.E_SEND_PASSWORD);
        }







        // Composes the Alarm Limit Set NMEA 0183 compatible sentence
        private string composeALS()
        {
            // Starts from ALS_DEFAULTS and only clears the bits of unchecked boxes. A checked box
            // leaves its bit as the defaults have it, so it cannot set a bit the defaults lack.
            uint defaults = ALS_DEFAULTS;
            string str = "";

            if (!chk_ALS_NoValidCOG_Info.Checked)
            {
                defaults &= ~c_ALS_BitMask_InvalidCOG; // no valid COG info
            }

            if (!chk_HeadingLostInvalid.Checked)
            {
                defaults &= ~c_ALS_BitMask_HeadingLost; // HDT heading lost / invalid
            }

            if (!chk_ALS_NoSensorPositionInUse.Checked)
            {
                defaults &= ~c_ALS_BitMask_NoSensorPos; // no sensor position in use
            }

            if (!chk_ALS_NoValidROT_Info.Checked)
            {
                defaults &= ~c_ALS_BitMask_InvalidROT; // no valid ROT info
            }

            if(!chk_ALS_NoValidSOG_Info.Checked)
            {
                defaults &= ~c_ALS_BitMask_InvalidSOG; // no valid SOG info
            }

            if (!chk_ALS_ExternalEPFSLost.Checked)
            {
                defaults &= ~c_ALS_BitMask_ExternalEPFS; // external EPFS lost
            }

            // Uppercase hex with no leading zeros, for example 0x2A gives "2A". The SSR sentences
            // are padded to 8 digits instead.
            str = String.Format("{0:X}", defaults);

            return NMEA_Compose.composeNMEAMsg('$', NMEA_Compose.c_PROP_SET_ALS, str, NMEA_Compose.eNMEA_Password.E_SEND_PASSWORD);
        }




        /// <summary>
        /// Composes the Defautl ALS NMEA 818 sentence
        /// </summary>
        /// <returns></returns>
        private string composeALS_ResetDefaults()
        {
            string str = "";

            str = String.Format("{0:X}", ALS_DEFAULTS);

            return NMEA_Compose.composeNMEAMsg('$', NMEA_Compose.c_PROP_SET_ALS, str, NMEA_Compose.eNMEA_Password.E_SEND_PASSWORD);
        }


        /// <summary>
        /// Composes Sensor Repeat Enable Flags NMEA 818 sentence to the defautl values.
        /// </summary>
        /// <returns></returns>
        private string composeSSR_ResetDefaults()
        {
            string str = "";

            str = String.Format("{0:X}", c_SSR_Defaults);
            str = str.PadLeft(8, '0'); //pad the start of the string with non-significant zeros

            return NMEA_Compose.composeNMEAMsg('$', NMEA_Compose.c_PROP_SET_SSR, str, NMEA_Compose.eNMEA_Password.E_SEND_PASSWORD);
        }

        /// <summary>
        /// Compose Sensor Repeat Enable Flags NMEA 818 sentence
        /// </summary>
        /// <returns></returns>
        private string composeSSR()
        {
            // Starts from c_SSR_Defaults and only sets the bits of checked boxes. Unchecking a box
            // cannot clear a bit that the defaults already set.
            int enable_flags = c_SSR_Defaults;
            string str = "";

            if (chk_SensorRepeat_VTG.Checked)
            {
                enable_flags |= c_SSR_BitMask_VTG;
            }

            if (chk_SensorRepeat_GLL.Checked)
            {
                enable_flags |= c_SSR_BitMask_GLL;
            }

            if (chk_SensorRepeat_GNS.Checked)
            {
                enable_flags |= c_SSR_BitMask_GNS;
            }

            if (chk_SensorRepeat_RMC.Checked)
            {
                enable_flags |= c_SSR_BitMask_RMC;
            }

            if (chk_SensorRepeat_GGA.Checked)
            {
                enable_flags |= c_SSR_BitMask_GGA;
            }

            if (chk_SensorRepeat_GBS.Checked)
            {
                enable_flags |= c_SSR_BitMask_GBS;
            }

            if (chk_SensorRepeat_VBW.Checked)
            {
                enable_flags |= c_SSR_BitMask_VBW;
            }

            if (chk_SensorRepeat_GSA.Checked)
            {
                enable_flags |= c_SSR_BitMask_GSA;
            }

            if (chk_SensorRepeat_HDT.Checked)
            {
                enable_flags |= c_SSR_BitMask_HDT;
            }

            if (chk_SensorRepeat_ROT.Checked)
            {
                enable_flags |= c_SSR_BitMask_ROT;
            }

            if (chk_SensorRepeat_GSV.Checked)
            {
                enable_flags |= c_SSR_BitMask_GSV;
            }

            if (chk_SensorRepeat_HDG.Checked)
            {
                enable_flags |= c_SSR_BitMask_HDG;
            }

            if (chk_SensorRepeat_RMB.Checked)
            {
                enable_flags |= c_SSR_BitMask_RMB;
            }

            if (chk_SensorRepeat_ZDA.Checked)
            {
                enable_flags |= c_SSR_BitMask_ZDA;
            }

            if (chk_SensorRepeat_VHW.Checked)
            {
                enable_flags |= c_SSR_BitMask_VHW;
            }

            if (chk_SensorRepeat_HDM.Checked)
            {
                enable_flags |= c_SSR_BitMask_HDM;
            }

            if (chk_SensorRepeat_GFA.Checked)
            {
                enable_flags |= c_SSR_BitMask_GFA;
            }

            str = String.Format("{0:X}", enable_flags);
            // Pads to a fixed 8 hex digits, so 0x1F is sent as "0000001F". A negative int would
            // already format as 8 digits.
            str = str.PadLeft(8, '0'); //pad the start of the string with non-significant zeros

            return NMEA_Compose.composeNMEAMsg('$', NMEA_Compose.c_PROP_SET_SSR, str, NMEA_Compose.eNMEA_Password.E_SEND_PASSWORD);
        }







        /// <summary>
        /// As per Paris documents, provide automated padding in @ characters to strings that need to be fixed length.
        /// </summary>
        /// <param name="sentence">String to be padded at its end up to the given length</param>
        /// <param name="max_sentence_length">Number of characters in total strings needs as attributed in Paris</param>
        private void fillEndOfStringWithAtCharacters(ref string sentence, int max_sentence_length)
        {
            // Pads with '@' up to the given length and never truncates, so text longer than the
            // limit is returned as it was.
            sentence = sentence.PadRight(max_sentence_length, '@');
        }
    }
}
