/*
 * Contract for a disposable link: open by address, send bytes, flush, close; SioDataReceived fits
 * SerialPort's DataReceived handler signature.
 */
using System;
using System.IO.Ports;

namespace NorviTor
{
    interface ISio : IDisposable
    {
        bool Open(string Adress);
        bool IsOpened();
        bool Send(byte[] byData);
        void Close();
        void Flush();
        void SioDataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e);
        event EventHandler<byteEventArg> DataReceived;
    }


}
