/*
 * Each test connects a driver to the simulated unit and drives the form through its buttons. Tests
 * that check what the unit kept use two drivers in turn. The first starts a fresh unit and sends;
 * the second is made with fresh set to false, so it connects to the same unit and reads back what
 * the first left there. The unit keeps settings only after a password sentence carrying its
 * factory password, so a refused password shows up as values that do not come back.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using configAIS.Model;
using Xunit;

namespace configAIS.Tests
{
    // Jobs that talk to the AIS unit: connect and disconnect, Send Data, the SOLAS / Inland mode switch.
    public class SerialLineTests
    {
        [Fact]
        public void ConnectReadsTheUnitAndDisconnectClosesThePort()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Connect();

                // The factory replies carry zeros for both numbers and leave the form in SOLAS
                // mode.
                Assert.Equal("000000000", driver.Get<MaskedTextBox>("maskTxt_MMSI").Text);
                Assert.Equal("000000000", driver.Get<MaskedTextBox>("maskTxt_IMO_Number").Text);
                Assert.Equal("Mode: SOLAS", driver.Get<GroupBox>("grp_SOLAS_InlandWaterwaysMode").Text);
                // While connected, the tabs are enabled and Connect is disabled; Disconnect
                // reverses both.
                Assert.True(driver.Get<TabControl>("tab_Main").Enabled);
                Assert.False(driver.Get<Button>("btn_Connect").Enabled);

                driver.Click("btn_Disconnect_Click");
                object port = driver.Get<object>("serial_port");
                // IsOpen is read by reflection because the port type is internal to the program.
                Assert.True(driver.PumpUntil(() => !(bool)port.GetType().GetProperty("IsOpen").GetValue(port)));
                Assert.False(driver.Get<TabControl>("tab_Main").Enabled);
                Assert.True(driver.Get<Button>("btn_Connect").Enabled);
                // The chosen port name stays after disconnecting.
                Assert.Equal("COM1", driver.Get<ComboBox>("cmb_SerialPortSelector").Text);
            }
        }

        [Fact]
        public void ConnectToMissingPortFails()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Get<ComboBox>("cmb_SerialPortSelector").Text = "COM7";
                // Only COM1 opens; any other name makes Open throw, and the form reports it and
                // stays disconnected.
                driver.Click("btn_Connect_Click");

                Assert.Contains(driver.Messages, m => m.Contains("Failed to open com port"));
                Assert.True(driver.Get<Button>("btn_Connect").Enabled);
                Assert.False(driver.Get<TabControl>("tab_Main").Enabled);
            }
        }

        [Fact]
        public void SentSolasDataComesBackOnTheNextConnect()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Connect();
                driver.Get<MaskedTextBox>("maskTxt_MMSI").Text = "211234560";
                driver.Get<MaskedTextBox>("maskTxt_IMO_Number").Text = "907472900";
                driver.Get<MaskedTextBox>("maskTxt_Name").Text = "NORDIC STAR";
                driver.Get<MaskedTextBox>("maskTxt_CallSign_ATISCode").Text = "DEAB";
                // Length 120, beam 18, B 30 and C 6 give A = 120 − 30 = 90 and D = 18 − 6 = 12.
                driver.Get<NumericUpDown>("numUpDwn_Length").Value = 120;
                driver.Get<NumericUpDown>("numUpDwn_Beam").Value = 18;
                driver.Get<NumericUpDown>("numUpDwn_IntGpsDimB").Value = 30;
                driver.Get<NumericUpDown>("numUpDwn_IntGpsDimC").Value = 6;
                driver.Get<ComboBox>("cmb_ShipTypeDigitOne").SelectedIndex = 7;
                // The handler fills the second digit list, which must exist before index 1 is
                // chosen; together the two digits give ship type 71.
                driver.Click("cmb_ShipTypeDigitOne_SelectionChangeCommitted");
                driver.Get<ComboBox>("cmb_ShipTypeDigitTwo").SelectedIndex = 1;
                driver.Get<MaskedTextBox>("maskTxt_Destination").Text = "ROTTERDAM \u20AC"; // no one-byte code: sent as '?'
                foreach (var eta in new[] { Tuple.Create("cmb_ETA_Day", "15"), Tuple.Create("cmb_ETA_Month", "06"), Tuple.Create("cmb_ETA_Hours", "12"), Tuple.Create("cmb_ETA_Minutes", "30") })
                {
                    ComboBox box = driver.Get<ComboBox>(eta.Item1);
                    // FindStringExact selects the matching list item, so the ETA boxes hold real
                    // entries.
                    box.SelectedIndex = box.FindStringExact(eta.Item2);
                }
                driver.Get<NumericUpDown>("numUpDwn_Draught").Value = 7.5m;
                driver.Get<NumericUpDown>("numUpDn_NumberOnBoard").Value = 21;
                driver.Get<ComboBox>("cmb_NavStatus").SelectedIndex = 5;

                TextBox serialData = driver.Get<TextBox>("txt_SerialData");
                // The connect already showed the factory $AIVSD reply, so only text after this
                // point counts as the read back.
                int before_send = serialData.TextLength;
                driver.Click("btn_SendData_Click");
                // The message is recorded during the click because its modal box blocks there
                // until the driver's timer closes it.
                Assert.Contains("Configure AIS Unit: Data sent to AIS unit and read back", driver.Messages);
                Assert.True(driver.PumpUntil(() => serialData.Text.Substring(before_send).Contains("$AIVSD,")));
            }

            // This driver keeps the unit and what it stored, so the new form learns every value
            // from the unit alone.
            using (FormDriver driver = new FormDriver(false))
            {
                driver.Connect();

                Assert.Equal("211234560", driver.Get<MaskedTextBox>("maskTxt_MMSI").Text);
                Assert.Equal("907472900", driver.Get<MaskedTextBox>("maskTxt_IMO_Number").Text);
                Assert.Equal("NORDIC STAR", driver.Get<MaskedTextBox>("maskTxt_Name").Text);
                Assert.Equal("DEAB", driver.Get<MaskedTextBox>("maskTxt_CallSign_ATISCode").Text);
                Assert.Equal(120m, driver.Get<NumericUpDown>("numUpDwn_Length").Value);
                Assert.Equal(18m, driver.Get<NumericUpDown>("numUpDwn_Beam").Value);
                // A was never typed in; it comes back as 120 − 30.
                Assert.Equal(90m, driver.Get<NumericUpDown>("numUpDwn_IntGpsDimA").Value);
                Assert.Equal(6m, driver.Get<NumericUpDown>("numUpDwn_IntGpsDimC").Value);
                Assert.Equal(7, driver.Get<ComboBox>("cmb_ShipTypeDigitOne").SelectedIndex);
                Assert.Equal(1, driver.Get<ComboBox>("cmb_ShipTypeDigitTwo").SelectedIndex);
                // The sign with no one-byte code is stored and read back as '?'.
                Assert.Equal("ROTTERDAM ?", driver.Get<MaskedTextBox>("maskTxt_Destination").Text);
                Assert.Equal("15/06 12:30", driver.Get<ComboBox>("cmb_ETA_Day").Text + "/" + driver.Get<ComboBox>("cmb_ETA_Month").Text
                                            + " " + driver.Get<ComboBox>("cmb_ETA_Hours").Text + ":" + driver.Get<ComboBox>("cmb_ETA_Minutes").Text);
                Assert.Equal(7.5m, driver.Get<NumericUpDown>("numUpDwn_Draught").Value);
                Assert.Equal(21m, driver.Get<NumericUpDown>("numUpDn_NumberOnBoard").Value);
                Assert.Equal(5, driver.Get<ComboBox>("cmb_NavStatus").SelectedIndex);
            }
        }

        [Fact]
        public void SendDataWithWrongPasswordOrInvalidDimensionsSendsNothing()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Connect();
                driver.Get<MaskedTextBox>("maskTxt_MMSI").Text = "211234560";
                driver.Get<MaskedTextBox>("maskTxt_Password").Text = "12345678";
                driver.Click("maskTxt_Password_TextChanged"); // typing raises it; Mono's MaskedTextBox.Text setter does not

                driver.Click("btn_SendData_Click");
                // The message may follow replies from the unit, so the test pumps until it
                // appears.
                Assert.True(driver.PumpUntil(() => driver.Messages.Any(m => m.Contains("Please enter a valid password"))));

                driver.Get<MaskedTextBox>("maskTxt_Password").Text = "00000000";
                driver.Click("maskTxt_Password_TextChanged");
                // The right password is back, but a C of 64 makes the dimensions invalid.
                driver.Get<NumericUpDown>("numUpDwn_IntGpsDimC").Value = 64;
                int sent = driver.Get<TextBox>("txt_SerialData").TextLength;

                driver.Click("btn_SendData_Click");
                driver.Pump(300);
                Assert.Contains(driver.Messages, m => m.Contains("Invalid Dimensions"));
                // An unchanged serial view length after 300 ms shows that nothing was sent and
                // nothing came back.
                Assert.Equal(sent, driver.Get<TextBox>("txt_SerialData").TextLength);
            }

            using (FormDriver driver = new FormDriver(false))
            {
                driver.Connect();
                // The MMSI is still the factory value: neither Send stored 211234560, as one was
                // refused by password and the other stopped by the dimensions check.
                Assert.Equal("000000000", driver.Get<MaskedTextBox>("maskTxt_MMSI").Text);
            }
        }

        [Fact]
        public void InlandModeSendsAndQueriesInlandData()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Connect();
                driver.Click("btn_UpdateMode_Click");
                // Waits for the caption. The static system mode must then be Inland, and it stays
                // so until the next fresh driver resets it to SOLAS.
                Assert.True(driver.PumpUntil(() => driver.Get<GroupBox>("grp_SOLAS_InlandWaterwaysMode").Text == "Mode: Inland Waterways"));
                Assert.Equal(cMainModel.eMode.E_INLAND, cMainModel.getSystemMode());
                Assert.True(driver.Get<MaskedTextBox>("maskTxt_ENI").Enabled);

                driver.Get<MaskedTextBox>("maskTxt_ENI").Text = "02334455";
                driver.Get<ComboBox>("cmbBox_ERI").SelectedIndex = 1;
                // Fractional length and beam must survive the round trip.
                driver.Get<NumericUpDown>("numUpDwn_Length").Value = 85.5m;
                driver.Get<NumericUpDown>("numUpDwn_Beam").Value = 9.5m;
                driver.Get<ComboBox>("cmb_LoadStatus").SelectedIndex = 1;
                driver.Get<NumericUpDown>("numUpDwn_StaticDraught").Value = 2.5m;
                driver.Get<NumericUpDown>("numUpDwn_Crew").Value = 4;
                driver.Get<NumericUpDown>("numUpDwn_ConvoyExtA").Value = 12;
                driver.Click("btn_SendData_Click");
                Assert.Contains(driver.Messages, m => m.Contains("Inland data sent"));

                // Every field is cleared so that only the query reply can fill it again.
                driver.Get<MaskedTextBox>("maskTxt_ENI").Text = "";
                driver.Get<ComboBox>("cmbBox_ERI").SelectedIndex = 0;
                driver.Get<NumericUpDown>("numUpDwn_Length").Value = 0;
                driver.Get<ComboBox>("cmb_LoadStatus").SelectedIndex = 0;
                driver.Get<NumericUpDown>("numUpDwn_StaticDraught").Value = 0;
                driver.Get<NumericUpDown>("numUpDwn_Crew").Value = 0;
                driver.Get<NumericUpDown>("numUpDwn_ConvoyExtA").Value = 0;
                driver.Click("btn_QueryData_Click");
                Assert.True(driver.PumpUntil(() => driver.Get<MaskedTextBox>("maskTxt_ENI").Text == "02334455"));
                // ENI arriving first does not mean every reply has been read, so the test pumps
                // 300 ms more.
                driver.Pump(300);

                Assert.Equal(1, driver.Get<ComboBox>("cmbBox_ERI").SelectedIndex);
                Assert.Equal(85.5m, driver.Get<NumericUpDown>("numUpDwn_Length").Value);
                Assert.Equal(9.5m, driver.Get<NumericUpDown>("numUpDwn_Beam").Value);
                Assert.Equal(1, driver.Get<ComboBox>("cmb_LoadStatus").SelectedIndex);
                Assert.Equal(2.5m, driver.Get<NumericUpDown>("numUpDwn_StaticDraught").Value);
                Assert.Equal(4m, driver.Get<NumericUpDown>("numUpDwn_Crew").Value);
                Assert.Equal(12m, driver.Get<NumericUpDown>("numUpDwn_ConvoyExtA").Value);
            }
        }
    }
}
