/*
 * Each test gives the form's save dialog a path through driver.SaveAs, which the driver's timer
 * types in and accepts. Log files get a new GUID name in the temp folder. They are read and
 * deleted only after the driver is disposed.
 */
using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace configAIS.Tests
{
    // The Serial Data tab: live view and logging to a file; closing the program.
    public class SerialDataTests
    {
        /// <summary>
        /// A received line as logged ends in \r; the serial view follows it with \n.
        /// </summary>
        private const string c_AlarmMaskReply = "$PSRT,ALS,,,FFFEFFFF*58\r";

        [Fact]
        public void LoggingWritesReceivedLinesWithTimeStampsUntilStopped()
        {
            string log = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".log");
            using (FormDriver driver = new FormDriver())
            {
                driver.Connect();
                TextBox serialData = driver.Get<TextBox>("txt_SerialData");
                Button logButton = driver.Get<Button>("btn_StartStopLogSerialData");
                driver.Get<CheckBox>("chk_TimeStamp").Checked = true;

                driver.SaveAs = log;
                driver.Click("btn_StartStopLogSerialData_Click");
                Assert.Equal("Stop Logging", logButton.Text);

                driver.Click("btn_QueryAlarmMask_Click");
                Assert.True(driver.PumpUntil(() => serialData.Text.EndsWith(c_AlarmMaskReply + "\n")));
                // The sensor repeat query is sent after logging stops, so its reply must be
                // missing from the file.
                driver.Click("btn_StartStopLogSerialData_Click");
                Assert.Equal("Log Serial Data", logButton.Text);
                driver.Click("btn_QuerySensorRepeat_Click");
                Assert.True(driver.PumpUntil(() => serialData.Text.Contains("$PSRT,SSR")));
            }

            string logged = File.ReadAllText(log);
            File.Delete(log);
            Assert.StartsWith(c_AlarmMaskReply + "\n", logged);
            // The rest of the file must be one time stamp, with trailing spaces trimmed.
            // DateTime.Parse throws, failing the test, if it is not.
            DateTime.Parse(logged.Substring(c_AlarmMaskReply.Length + 1).TrimEnd(' '), CultureInfo.CurrentCulture);
            Assert.DoesNotContain("SSR", logged);
        }

        [Fact]
        public void LogFileThatCannotBeOpenedIsReported()
        {
            using (FormDriver driver = new FormDriver())
            {
                // Files cannot be created under /proc on Linux, so opening the log fails.
                driver.SaveAs = "/proc/configAIS.log";
                driver.Click("btn_StartStopLogSerialData_Click");

                Assert.Contains(driver.Messages, m => m.Contains("Unable to use file to log serial data"));
                Assert.Equal("Log Serial Data", driver.Get<Button>("btn_StartStopLogSerialData").Text);
                // The logging state must stay as it was when the file could not be used.
                Assert.Equal("E_LOGGING_NOT_IN_PROGRESS", driver.Get<object>("m_LogFileStatus").ToString());
            }
        }

        [Fact]
        public void ExitClosesThePortAndTheLogFile()
        {
            string log = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".log");
            using (FormDriver driver = new FormDriver())
            {
                driver.Connect();
                driver.SaveAs = log;
                driver.Click("btn_StartStopLogSerialData_Click");
                object port = driver.Get<object>("serial_port");

                driver.Click("exitToolStripMenuItem_Click");
                Assert.True(driver.PumpUntil(() => !(bool)port.GetType().GetProperty("IsOpen").GetValue(port)));
                // A closed StreamWriter reports a null BaseStream, so this proves the log was
                // closed.
                Assert.Null(driver.Get<StreamWriter>("m_LogFileStream").BaseStream);
            }
            File.Delete(log);
        }
    }
}
