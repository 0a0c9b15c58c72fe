// Stands in for the SerialPort.DataReceived event that Mono never raises on Linux: a background
// thread calls Mono's internal SerialPort.OnDataReceived(SerialDataReceivedEventArgs) while the
// port is open and has bytes waiting, so Amps.serialPort_DataReceived runs as it would on Windows.
using System;
using System.IO.Ports;
using System.Reflection;
using System.Threading;

namespace ComTest
{
    public static class SerialPump
    {
        public static void Start(SerialPort port)
        {
            const BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
            MethodInfo raise = typeof(SerialPort).GetMethod("OnDataReceived", flags, null,
                new[] { typeof(SerialDataReceivedEventArgs) }, null);
            ConstructorInfo ctor = typeof(SerialDataReceivedEventArgs).GetConstructor(flags, null,
                new[] { typeof(SerialData) }, null);
            if (raise == null || ctor == null)
            {
                return;
            }
            object[] args = { ctor.Invoke(new object[] { SerialData.Chars }) };
            // The port is opened and closed later by the connect button; the thread lives as long
            // as the program and only looks at the port while it is open.
            Thread pump = new Thread(() =>
            {
                while (true)
                {
                    try
                    {
                        if (port.IsOpen && port.BytesToRead > 0)
                        {
                            raise.Invoke(port, args);
                        }
                    }
                    catch (Exception)
                    {
                    }
                    Thread.Sleep(1);
                }
            });
            pump.IsBackground = true;
            pump.Name = "SerialPump";
            pump.Start();
        }
    }
}
