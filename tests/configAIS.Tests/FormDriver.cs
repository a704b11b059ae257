/*
 * Tests run one at a time because the system mode and the simulated unit are static and shared by
 * every form. The driver reads and calls form members by name through reflection and runs the
 * form's messages itself with Application.DoEvents. A 50 ms WinForms timer handles every other
 * window: a modal box blocks inside Click until a tick, fired from the box's own message loop,
 * closes it. Click therefore returns with the box already recorded in Messages.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace configAIS.Tests
{
    // Shows a form_configAIS, reaches its private members, pumps its messages and closes the message boxes
    // it shows (recording their captions and texts). A fresh driver starts as the program does: SOLAS mode,
    // and a simulated AIS unit in its factory state behind the stand-in serial port.
    internal sealed class FormDriver : IDisposable
    {
        private const BindingFlags c_Member = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public readonly form_configAIS Form = new form_configAIS();
        public readonly List<string> Messages = new List<string>();
        public string SaveAs;  /* typed into the next save file dialog the form shows */
        private readonly Timer m_Timer = new Timer { Interval = 50 };

        public FormDriver(bool fresh = true)
        {
            if (fresh)
            {
                Model.cMainModel.setSystemMode(Model.cMainModel.eMode.E_SOLAS);
                // m_Unit is static, so replacing it with a new AisUnit puts every port back to
                // factory state. Passing false keeps the previous driver's unit and whatever it
                // was sent.
                FieldInfo unit = Get<object>("serial_port").GetType().GetField("m_Unit", BindingFlags.Static | BindingFlags.NonPublic);
                unit.SetValue(null, Activator.CreateInstance(unit.FieldType, true));
            }
            m_Timer.Tick += closeMessageBoxes;
            m_Timer.Start();
            Form.Show();
            Application.DoEvents();
        }

        public T Get<T>(string name)
        {
            return (T)Form.GetType().GetField(name, c_Member).GetValue(Form);
        }

        public object Call(string method, params object[] args)
        {
            // Single throws unless exactly one method has this name and argument count.
            return Form.GetType().GetMethods(c_Member).Single(m => m.Name == method && m.GetParameters().Length == args.Length).Invoke(Form, args);
        }

        public void Click(string handler)
        {
            // Event handlers take a sender and EventArgs; the sender is passed as null.
            Call(handler, null, EventArgs.Empty);
        }

        public void Feed(string sentence)
        {
            Get<TextBox>("txt_InputTestSentence").Text = sentence;
            Click("btn_InputTestSentence_Click");
        }

        // Connects to the simulated unit's port and waits until the unit's answers have filled the form.
        public void Connect()
        {
            Get<ComboBox>("cmb_SerialPortSelector").Text = "COM1";
            Click("btn_Connect_Click");
            // Waits for the password sentence, then pumps 200 ms more for the other replies. A
            // timeout is left for the test's own asserts to catch.
            PumpUntil(() => Get<TextBox>("txt_SerialData").Text.Contains("$AISPW"));
            Pump(200);
        }

        public bool PumpUntil(Func<bool> done, int milliseconds = 5000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            // DoEvents lets the UI thread handle what the thread-pool DataReceived raised. done()
            // is checked again on return, so a condition met on the last pass still counts.
            while (!done() && watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            return done();
        }

        public void Pump(int milliseconds)
        {
            PumpUntil(() => false, milliseconds);
        }

        private void closeMessageBoxes(object sender, EventArgs e)
        {
            // ToList copies the list because closing boxes changes OpenForms.
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != Form).ToList())
            {
                if (SaveAs != null)
                {
                    FileDialog dialog = Get<SaveFileDialog>("saveFileDialog1");
                    ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", c_Member).GetValue(dialog)).Text = SaveAs;
                    // SaveAs is cleared before the click so a later tick does not type it again
                    // into the next dialog.
                    SaveAs = null;
                    ((Button)typeof(FileDialog).GetField("openSaveButton", c_Member).GetValue(dialog)).PerformClick();
                    continue;
                }
                FieldInfo text = box.GetType().GetField("msgbox_text", c_Member);
                Messages.Add(box.Text + ": " + (text == null ? "" : text.GetValue(box)));
                box.Close();
            }
        }

        public void Dispose()
        {
            m_Timer.Stop();
            Form.Close();
            Form.Dispose();
            Application.DoEvents();
        }
    }
}
