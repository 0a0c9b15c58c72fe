/*
 * Starts socat with two linked raw pseudo-terminals. Amps.serialPort is opened on the near link
 * and a stream is kept on the far one, so a test reads what the program sends and writes the
 * replies. Dispose closes the port before ending socat.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace ComTest.Tests
{
    // A socat pseudo-terminal pair: Amps.serialPort is opened on one end, the test reads and
    // writes the other end as the drive would.
    sealed class PtyPair : IDisposable
    {
        /// <summary>
        /// The process id in both link names keeps parallel test runs apart.
        /// </summary>
        static readonly string Near = "/tmp/comtest-near-" + Process.GetCurrentProcess().Id, Far = Near + "-far";
        readonly Process socat;
        readonly FileStream far;

        public PtyPair()
        {
            File.Delete(Near);
            File.Delete(Far);
            socat = Process.Start(new ProcessStartInfo("socat", $"pty,raw,echo=0,link={Near} pty,raw,echo=0,link={Far}") { UseShellExecute = false });
            // The links appear some time after socat starts; the loop waits at most 100 × 20 ms =
            // 2 s.
            for (int i = 0; i < 100 && !(File.Exists(Near) && File.Exists(Far)); i++) Thread.Sleep(20);
            far = new FileStream(Far, FileMode.Open, FileAccess.ReadWrite);
            Amps.serialPort.PortName = Near;
            Amps.serialPort.Open();
        }

        public byte[] Read(int count, int timeoutMs = 2000)
        {
            byte[] buf = new byte[count];
            int got = 0;
            while (got < count)
            {
                Task<int> t = far.ReadAsync(buf, got, count - got);
                // Each partial read has its own timeout, and the exception message says how many
                // bytes had come.
                if (!t.Wait(timeoutMs)) throw new TimeoutException($"got {got} of {count} bytes");
                got += t.Result;
            }
            return buf;
        }

        public byte[] ReadFrame() => Read(10);

        public void Write(byte[] data)
        {
            far.Write(data, 0, data.Length);
            far.Flush();
        }

        public void Dispose()
        {
            Amps.serialPort.Close();
            // Kill throws InvalidOperationException if socat has already exited. Ignoring it lets
            // the stream still be disposed.
            try { socat.Kill(); } catch (InvalidOperationException) { }
            far.Dispose();
        }
    }
}
