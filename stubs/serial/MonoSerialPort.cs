// Stands in for three System.IO.Ports.SerialPort settings that Mono leaves unimplemented on Linux:
// the setters of DiscardNull, ParityReplace and ReceivedBytesThreshold throw NotImplementedException.
// The program sets them to their default values, so this port only keeps them; everything else is
// the ordinary SerialPort.
using System.IO.Ports;

namespace ComTest
{
    public class MonoSerialPort : SerialPort
    {
        public new bool DiscardNull { get; set; }
        public new byte ParityReplace { get; set; } = 63;
        public new int ReceivedBytesThreshold { get; set; } = 1;
    }
}
