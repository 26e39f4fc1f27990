// Stand-in for the DataReceived event of System.IO.Ports.SerialPort, which Mono declares but never
// raises. Compiled into EVRORA off Windows only: while the window lives, a background thread raises
// the event whenever the open port has bytes to read, as the .NET Framework does on its own thread.
using System;
using System.IO.Ports;
using System.Reflection;
using System.Threading;

namespace EVRORA
{
    public partial class SerialPort
    {
        partial void StartDataReceivedEvents()
        {
            MethodInfo raise = typeof(System.IO.Ports.SerialPort).GetMethod("OnDataReceived",
                BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[] { typeof(SerialDataReceivedEventArgs) }, null);
            object args = Activator.CreateInstance(typeof(SerialDataReceivedEventArgs),
                BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { SerialData.Chars }, null);
            Thread watcher = new Thread(delegate ()
            {
                while (!IsDisposed)
                {
                    if (serialPort1.IsOpen && serialPort1.BytesToRead > 0)
                    {
                        raise.Invoke(serialPort1, new object[] { args });
                    }
                    Thread.Sleep(10);
                }
            });
            watcher.IsBackground = true;
            watcher.Start();
        }
    }
}
