// Stand-in for System.IO.Ports.SerialPort, compiled only in the non-Windows build: Mono's SerialPort never
// raises DataReceived, and there is no AIS transponder here. It offers one port, COM1, with a simulated AIS
// unit (AisUnit) behind it, and raises DataReceived from a background thread as the real class does.
// Only the members that form_configAIS calls.
using System;
using System.ComponentModel;
using System.Threading;
using configAIS.Stubs;

namespace System.IO.Ports
{
    internal class SerialPort : Component
    {
        private const string c_SimulatedPortName = "COM1";

        private static AisUnit m_Unit = new AisUnit();

        private readonly object m_ReceivedLock = new object();
        private readonly object m_RaiseLock = new object();
        private string m_Received = "";

        public event SerialDataReceivedEventHandler DataReceived;

        public SerialPort(IContainer container)
        {
            container.Add(this);
            PortName = c_SimulatedPortName;
        }

        public int BaudRate { get; set; }
        public bool DtrEnable { get; set; }
        public bool RtsEnable { get; set; }
        public string PortName { get; set; }
        public bool IsOpen { get; private set; }

        public static string[] GetPortNames()
        {
            return new string[] { c_SimulatedPortName };
        }

        public void Open()
        {
            if (PortName != c_SimulatedPortName)
            {
                throw new IOException("The port '" + PortName + "' does not exist.");
            }
            IsOpen = true;
        }

        public void Close()
        {
            IsOpen = false;
            ReadExisting(); /* what was not read is lost with the port */
        }

        //! Hand each line of the text to the unit; its replies are read with ReadExisting.
        public void WriteLine(string text)
        {
            string replies = "";

            foreach (string sentence in text.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries))
            {
                replies += m_Unit.receive(sentence);
            }

            if (replies != "")
            {
                lock (m_ReceivedLock)
                {
                    m_Received += replies;
                }
                ThreadPool.QueueUserWorkItem(raiseDataReceived);
            }
        }

        public string ReadExisting()
        {
            lock (m_ReceivedLock)
            {
                string received = m_Received;
                m_Received = "";
                return received;
            }
        }

        private void raiseDataReceived(object state)
        {
            lock (m_RaiseLock)
            {
                SerialDataReceivedEventHandler handler = DataReceived;
                if ((handler != null) && IsOpen)
                {
                    handler(this, null);
                }
            }
        }
    }
}
