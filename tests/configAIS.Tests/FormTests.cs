/*
 * Each test builds a fresh driver and never connects. It either puts a sentence through the form's
 * parser, with Feed or a direct Build_NMEA0183_Sentence call, or sets controls itself, and then
 * reads the form's private controls back. Since no unit answers, every value checked comes only
 * from the parser or the form's own handlers.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace configAIS.Tests
{
    // Jobs that need no AIS unit: start, the sentence parser through the hidden debug input,
    // the Dimensions tab and the ship type lists.
    public class FormTests
    {
        [Fact]
        public void StartFillsPortsListsAndDefaultPassword()
        {
            using (FormDriver driver = new FormDriver())
            {
                object port = driver.Get<object>("serial_port");
                // GetPortNames is static, so it is invoked with a null target; the list must hold
                // exactly the simulated port's names.
                string[] ports = (string[])port.GetType().GetMethod("GetPortNames").Invoke(null, null);

                Assert.Equal(ports, driver.Get<ComboBox>("cmb_SerialPortSelector").Items.Cast<string>());
                Assert.Equal(0, driver.Get<ComboBox>("cmb_NavStatus").SelectedIndex);
                Assert.Equal(10, driver.Get<ComboBox>("cmb_ShipTypeDigitOne").Items.Count);
                Assert.Equal("8000: Vessel, type unknown", driver.Get<ComboBox>("cmbBox_ERI").Items[0]);
                // This matches the factory password the simulated unit accepts.
                Assert.Equal("00000000", driver.Get<MaskedTextBox>("maskTxt_Password").Text);
                Assert.False(driver.Get<TabControl>("tab_Main").Enabled);
            }
        }

        [Fact]
        public void VoyageSentenceFillsVoyageFields()
        {
            using (FormDriver driver = new FormDriver())
            {
                // Ship type 36 gives first digit 3 and second digit 6, and 123000 gives 12:30.
                // '^21' becomes '!' and the trailing '@' padding is dropped.
                driver.Feed("$AIVSD,36,5.5,12,HAMBURG^21@@@@@@@@@@@@,123000,15,06,5,");

                Assert.Equal(5.5m, driver.Get<NumericUpDown>("numUpDwn_Draught").Value);
                Assert.Equal(12m, driver.Get<NumericUpDown>("numUpDn_NumberOnBoard").Value);
                Assert.Equal("HAMBURG!", driver.Get<MaskedTextBox>("maskTxt_Destination").Text);
                Assert.Equal("15", driver.Get<ComboBox>("cmb_ETA_Day").Text);
                Assert.Equal("06", driver.Get<ComboBox>("cmb_ETA_Month").Text);
                Assert.Equal("12", driver.Get<ComboBox>("cmb_ETA_Hours").Text);
                Assert.Equal("30", driver.Get<ComboBox>("cmb_ETA_Minutes").Text);
                Assert.Equal(5, driver.Get<ComboBox>("cmb_NavStatus").SelectedIndex);
                Assert.Equal(3, driver.Get<ComboBox>("cmb_ShipTypeDigitOne").SelectedIndex);
                Assert.Equal(6, driver.Get<ComboBox>("cmb_ShipTypeDigitTwo").SelectedIndex);
            }
        }

        [Fact]
        public void StaticSentenceFillsNameCallSignAndDimensions()
        {
            using (FormDriver driver = new FormDriver())
            {
                // Length is A + B = 100 + 20 and beam is C + D = 5 + 10; the AI source fills the
                // internal GPS fields.
                driver.Feed("$AISSD,DEAB^21@@,NORDIC STAR@@@@@@@@@,100,20,5,10,,AI");

                Assert.Equal("DEAB!", driver.Get<MaskedTextBox>("maskTxt_CallSign_ATISCode").Text);
                Assert.Equal("NORDIC STAR", driver.Get<MaskedTextBox>("maskTxt_Name").Text);
                Assert.Equal(120m, driver.Get<NumericUpDown>("numUpDwn_Length").Value);
                Assert.Equal(15m, driver.Get<NumericUpDown>("numUpDwn_Beam").Value);
                Assert.Equal(100m, driver.Get<NumericUpDown>("numUpDwn_IntGpsDimA").Value);
                Assert.Equal(10m, driver.Get<NumericUpDown>("numUpDwn_IntGpsDimD").Value);
            }
        }

        [Fact]
        public void SentenceWithWrongChecksumChangesNothing()
        {
            using (FormDriver driver = new FormDriver())
            {
                // The checksum does not match the body, so the sentence is dropped and the MMSI
                // stays empty. The same body with its computed checksum fills it.
                driver.Call("Build_NMEA0183_Sentence", "$PSRT,010,,,123456789*00\r\n");
                Assert.Equal("", driver.Get<MaskedTextBox>("maskTxt_MMSI").Text);

                driver.Call("Build_NMEA0183_Sentence", NMEA_Functions.NMEA_DLL.calculateAndAddChecksum("$PSRT,010,,,123456789") + "\r\n");
                Assert.Equal("123456789", driver.Get<MaskedTextBox>("maskTxt_MMSI").Text);
            }
        }

        [Fact]
        public void DimensionsComputeBowAndPortAndFlagValuesOutOfRange()
        {
            using (FormDriver driver = new FormDriver())
            {
                // Worked example: A = length − B = 50 − 15 = 35 and D = beam − C = 12 − 4 = 8.
                driver.Get<NumericUpDown>("numUpDwn_Length").Value = 50;
                driver.Get<NumericUpDown>("numUpDwn_Beam").Value = 12;
                driver.Get<NumericUpDown>("numUpDwn_IntGpsDimB").Value = 15;
                driver.Get<NumericUpDown>("numUpDwn_IntGpsDimC").Value = 4;

                Assert.Equal(35m, driver.Get<NumericUpDown>("numUpDwn_IntGpsDimA").Value);
                Assert.Equal(8m, driver.Get<NumericUpDown>("numUpDwn_IntGpsDimD").Value);
                Assert.True((bool)driver.Call("areDimensionsValid"));

                NumericUpDown dimC = driver.Get<NumericUpDown>("numUpDwn_IntGpsDimC");
                // A C of 64 fails the check, and the box is shaded light red.
                dimC.Value = 64;
                Assert.False((bool)driver.Call("areDimensionsValid"));
                Assert.Equal(ControlPaint.LightLight(Color.Red), dimC.BackColor);
            }
        }

        [Fact]
        public void ShipTypeDigitOneChoosesDigitTwoList()
        {
            using (FormDriver driver = new FormDriver())
            {
                ComboBox digitOne = driver.Get<ComboBox>("cmb_ShipTypeDigitOne");
                ComboBox digitTwo = driver.Get<ComboBox>("cmb_ShipTypeDigitTwo");

                digitOne.SelectedIndex = 3;
                // Setting SelectedIndex from code does not raise SelectionChangeCommitted, so the
                // handler is called by hand.
                driver.Click("cmb_ShipTypeDigitOne_SelectionChangeCommitted");
                Assert.Equal(new[] { "Fishing", "Towing" }, digitTwo.Items.Cast<string>().Take(2));

                digitOne.SelectedIndex = 5;
                driver.Click("cmb_ShipTypeDigitOne_SelectionChangeCommitted");
                Assert.Equal("Pilot vessel", digitTwo.Items[0]);
                // Rebuilding the second list leaves the first digit as chosen.
                Assert.Equal(5, digitOne.SelectedIndex);
            }
        }
    }
}
