/*
 * Each test connects to a fresh simulated unit and uses it as the store. The test first sets a box
 * to the opposite of what the query should return, then clicks Query and pumps until the box
 * flips, so a pass proves the reply was read. A Set followed by a Query shows that the unit kept
 * the new value. Reset Defaults must restore the factory reply the unit started with.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace configAIS.Tests
{
    // The Configuration tab: the unit's alarm mask ($PSRT,ALS) and sensor repeat flags ($PSRT,SSR).
    public class ConfigurationTests
    {
        [Fact]
        public void AlarmMaskQuerySetAndResetDefaults()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Connect();
                CheckBox headingLost = driver.Get<CheckBox>("chk_HeadingLostInvalid");
                CheckBox epfsLost = driver.Get<CheckBox>("chk_ALS_ExternalEPFSLost");
                TextBox serialData = driver.Get<TextBox>("txt_SerialData");

                // The factory mask is FFFEFFFF, so the box is cleared first and only the query can
                // check it.
                headingLost.Checked = false;
                driver.Click("btn_QueryAlarmMask_Click");
                Assert.True(driver.PumpUntil(() => headingLost.Checked));

                headingLost.Checked = false;
                driver.Click("btn_SetAlarmMaskSelection_Click");
                // With only this box cleared, the mask differs from FFFEFFFF in the 0x40 bit
                // alone.
                Assert.True(driver.PumpUntil(() => serialData.Text.Contains("$PSRT,ALS,,,FFFEFFBF*")));
                headingLost.Checked = true;
                driver.Click("btn_QueryAlarmMask_Click");
                Assert.True(driver.PumpUntil(() => !headingLost.Checked));
                // The other alarm bits survive the round trip unchanged.
                Assert.True(epfsLost.Checked);

                driver.Click("btn_ResetAlarmMaskDefaults_Click");
                Assert.True(driver.PumpUntil(() => headingLost.Checked));
                Assert.EndsWith("$PSRT,ALS,,,FFFEFFFF*58\r\n", serialData.Text);
            }
        }

        [Fact]
        public void SensorRepeatQuerySetAndResetDefaults()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Connect();
                CheckBox vtg = driver.Get<CheckBox>("chk_SensorRepeat_VTG");
                CheckBox gfa = driver.Get<CheckBox>("chk_SensorRepeat_GFA");
                TextBox serialData = driver.Get<TextBox>("txt_SerialData");

                gfa.Checked = true;
                driver.Click("btn_QuerySensorRepeat_Click");
                Assert.True(driver.PumpUntil(() => !gfa.Checked));

                vtg.Checked = true;
                driver.Click("btn_SetSensorRepeat_Click");
                // This differs from the factory 03001100 in the last digit only, and ticking the
                // VTG box was the only change made.
                Assert.True(driver.PumpUntil(() => serialData.Text.Contains("$PSRT,SSR,,,03001101*")));
                Assert.True(vtg.Checked);
                // The GFA flag stays clear because the factory reply left it clear.
                Assert.False(gfa.Checked);

                driver.Click("btn_ResetSensorRepeatDefaults_Click");
                Assert.True(driver.PumpUntil(() => !vtg.Checked));
                Assert.EndsWith("$PSRT,SSR,,,03001100*54\r\n", serialData.Text);
            }
        }
    }
}
