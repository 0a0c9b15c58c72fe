/*
 * Tests the serial connection page, the status strip and the polling clock against the running
 * program held by AppFixture, which the "app" collection shares with other test classes. Any test
 * that takes the link down ends with app.Connect, so the next test starts connected again.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ComTest.Tests
{
    // The connection page and the polling of Amps against the stand-in drive.
    [Collection("app")]
    public class SerialLinkTests
    {
        readonly AppFixture app;
        public SerialLinkTests(AppFixture app) { this.app = app; }

        [Fact]
        public void ConnectedPollShowsVersionAndFaultWord()
        {
            // Waiting for the version label first means at least one poll has been answered before
            // the connection state is checked.
            AppFixture.Until(() => app.Status("ver_tsl").EndsWith("V1.02"));
            Assert.Equal("Connect State:On", app.Status("connect_tsl"));
            // The id box is locked while the link is open, so the id cannot change under a live
            // connection.
            Assert.False(app.Ui(() => Amps.uart_page.id_tb.Enabled));
            // A nonzero fault word is expected to show as "error" both in the main status strip
            // and on the save form's toolbar.
            app.Drive("fault1 0x0004");
            AppFixture.Until(() => app.Status("err_tsb") == "error");
            Assert.Equal("error", app.Ui(() => Amps.save_form.fault_tsb.Text));
            // Clearing the word again keeps the fault from leaking into later tests.
            app.Drive("fault1 0");
            AppFixture.Until(() => app.Status("err_tsb") == "no error");
        }

        [Fact]
        public void DisconnectAndBadIdLeaveThePageOffline()
        {
            // The connect button toggles. Pressed while connected, it disconnects at once, so the
            // checks below need no waiting.
            app.Ui(() => Amps.uart_page.com_cnct_bt.PerformClick());
            Assert.Equal("Connect State:Off", app.Status("connect_tsl"));
            Assert.True(app.Ui(() => Amps.uart_page.id_tb.Enabled));
            Assert.False(Amps.serialPort.IsOpen);

            // Post is used because the refused id raises a modal message, which app.Message then
            // reads.
            app.Post(() => { Amps.uart_page.id_tb.Text = "abc"; Amps.uart_page.com_cnct_bt.PerformClick(); });
            Assert.Contains("0 to 255", app.Message());
            Assert.False(Amps.serialPort.IsOpen);
            Assert.Equal("Connect State:Off", app.Status("connect_tsl"));
            app.Connect();
        }

        // The polling clock: one loop however often it is started, and a handler that throws
        // neither stops it nor the program.
        [Fact]
        public void ClockRunsOneLoopAndOutlivesAThrowingHandler()
        {
            // Each loop takes a pool thread; the program's two clocks already hold two.
            ThreadPool.GetMinThreads(out int workers, out int io);
            // A higher pool minimum lets a second loop start at once if Start wrongly made one, so
            // the single-thread check would catch it.
            ThreadPool.SetMinThreads(Math.Max(workers, 8), io);
            var clock = new StopWatchTick { Interval = 20 };
            var loops = new System.Collections.Concurrent.ConcurrentDictionary<int, bool>();
            int ticks = 0;
            clock.TimeTick += () =>
            {
                // Each loop runs on its own thread, so a second loop would add a second id here.
                loops[Thread.CurrentThread.ManagedThreadId] = true;
                Interlocked.Increment(ref ticks);
                // Every tick throws, so the loop must survive handler exceptions to keep counting.
                throw new InvalidOperationException();
            };
            clock.Start();
            // A second Start while running must not add a loop.
            clock.Start();
            Thread.Sleep(500);
            clock.Stop();
            // Starting again after Stop must also leave a single loop.
            clock.Start();
            Thread.Sleep(500);
            // Ticks are sampled after the restart; further growth shows the loop is still running.
            int seen = ticks;
            Thread.Sleep(300);
            clock.Stop();
            Assert.Single(loops);
            Assert.True(ticks > seen);
        }

        [Fact]
        public void SilentDriveClosesThePort()
        {
            // With the drive silent, the program should report "No drive found" within four
            // seconds, close the port and unlock the port controls.
            app.Pause(true);
            try
            {
                Assert.Contains("No drive found", app.Message(ms: 4000));
                Assert.False(Amps.serialPort.IsOpen);
                Assert.Equal("Connect State:Off", app.Status("connect_tsl"));
                Assert.True(app.Ui(() => Amps.uart_page.com_cnct_bt.Enabled && Amps.uart_page.com_cb.Enabled));
            }
            finally
            {
                // Resuming in finally keeps the drive answering even when an assertion above
                // fails.
                app.Pause(false);
            }
            app.Connect();
        }
    }
}
