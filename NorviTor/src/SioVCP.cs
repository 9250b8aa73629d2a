/*
 * Opens a serial port at 115200 baud, 8 data bits, no parity and one stop bit, and turns incoming
 * bytes into DataReceived events carrying a byteEventArg. Every read goes through SioDataReceived,
 * whether the port's own event calls it or, under Mono, the poll thread does. SioDataReceived
 * reads whatever is waiting at that moment, so one event may hold part of a frame or several
 * frames. Open must succeed before Send, Flush or reading can work. Close stops the poll thread
 * before it closes the port, and Dispose runs Close and then releases the port.
 */
using System;
using System.IO.Ports;
using System.Threading;

namespace NorviTor
{
    /// <summary>
    /// The USB virtual COM port, opened as a System.IO.Ports.SerialPort on the given name.
    /// Mono on Linux never raises SerialPort.DataReceived, so there a reader thread polls the port
    /// and hands what arrived to SioDataReceived.
    /// </summary>
    class SioVCP : ISio
    {
        /// <summary>
        /// Raised on the serial event thread or on the poll thread, never on the UI thread, so
        /// handlers that touch controls must marshal.
        /// </summary>
        public event EventHandler<byteEventArg> DataReceived;

        private SerialPort m_oPort;
        private Thread m_oPollThread;
        /// <summary>
        /// Volatile so the poll thread sees Close clearing it without a cached copy.
        /// </summary>
        private volatile bool m_bPolling;

        public bool Open(string Adress)
        {
            try
            {
                // If building or opening the port throws, for example for a missing or busy port
                // name, Open returns false and no poll thread starts.
                m_oPort = new SerialPort(Adress, 115200, Parity.None, 8, StopBits.One);
                m_oPort.DataReceived += SioDataReceived;
                m_oPort.Open();
            }
            catch (Exception)
            {
                return false;
            }

            // Mono.Runtime resolves only when running on Mono, so the poll thread starts only
            // there.
            if (Type.GetType("Mono.Runtime") != null)
            {
                m_bPolling = true;
                // A background thread does not keep the process alive when the form exits.
                m_oPollThread = new Thread(PollPort) { IsBackground = true };
                m_oPollThread.Start();
            }
            return true;
        }

        private void PollPort()
        {
            while (m_bPolling)
            {
                try
                {
                    // When bytes are waiting it reads them at once and loops without sleeping, so
                    // a burst drains quickly; only an idle port costs the 2 ms sleep.
                    if (m_oPort.IsOpen && m_oPort.BytesToRead > 0)
                    {
                        // The event arguments are null here; SioDataReceived does not use them.
                        SioDataReceived(m_oPort, null);
                        continue;
                    }
                }
                catch (Exception)
                {
                    // the port was closed under the thread
                }
                Thread.Sleep(2);
            }
        }

        public bool IsOpened()
        {
            return m_oPort != null && m_oPort.IsOpen;
        }

        public bool Send(byte[] byData)
        {
            try
            {
                m_oPort.Write(byData, 0, byData.Length);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public void Close()
        {
            m_bPolling = false;
            // Skips the wait when Close runs on the poll thread itself, which could not finish
            // while waiting for itself; otherwise it waits at most 500 ms.
            if (m_oPollThread != null && m_oPollThread != Thread.CurrentThread)
            {
                m_oPollThread.Join(500);
            }
            m_oPollThread = null;
            if (m_oPort != null && m_oPort.IsOpen)
            {
                m_oPort.Close();
            }
        }

        public void Flush()
        {
            m_oPort.DiscardInBuffer();
            m_oPort.DiscardOutBuffer();
        }

        public void SioDataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // The count is taken once, and bytes that arrive later are picked up by the next event
            // or poll pass.
            int count = m_oPort.BytesToRead;
            if (count <= 0)
            {
                return;
            }
            byte[] buf = new byte[count];
            int read = m_oPort.Read(buf, 0, count);
            // Read may return fewer bytes than counted, so the array is trimmed: with 10 waiting
            // and 7 read, the event carries 7 bytes.
            if (read < count)
            {
                Array.Resize(ref buf, read);
            }
            DataReceived?.Invoke(this, new byteEventArg(buf));
        }

        /// <summary>
        /// Send after Dispose finds no port and returns false, because its try block catches the
        /// failure.
        /// </summary>
        public void Dispose()
        {
            Close();
            if (m_oPort != null)
            {
                m_oPort.Dispose();
                m_oPort = null;
            }
        }
    }
}
