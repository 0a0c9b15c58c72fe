/*
 * Tests firmware download from FwDl_form over the serial link to the drive's YMODEM bootloader.
 * Open puts a file on the page as the file dialog would. The download button starts the transfer,
 * and the tests check the file the drive stored and the page's progress and text. They also check
 * that fault polling resumes afterwards. One test writes raw bytes through a PtyPair while the
 * program's port is closed, setting UartSendState and sendState by hand and restoring them in
 * finally.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ComTest.Tests
{
    // Firmware download: FwDl_form's sender, Amps' firmware receive path and FwReceStateProcess
    // against the stand-in drive's YMODEM bootloader.
    [Collection("app")]
    public class FirmwareTests
    {
        readonly AppFixture app;
        public FirmwareTests(AppFixture app) { this.app = app; }

        // Double-clicks "Load Firmware" in the work-area tree and takes the file as the file dialog does.
        FwDl_form Open(string file)
        {
            // szBinPath is static and is set directly; the button is enabled as it would be after
            // a file is chosen.
            return app.Ui(() =>
            {
                AppFixture.OpenPage("down_node");
                FwDl_form.szBinPath = file;
                Amps.fwdl_form.dl_bt.Enabled = true;
                return Amps.fwdl_form;
            });
        }

        static string BinFile(int length, out byte[] bytes)
        {
            bytes = new byte[length];
            // Seeding Random with the length gives the same content for each length.
            new Random(length).NextBytes(bytes);
            // The name carries the length and the process id; the drive log reports it by this
            // name.
            string file = Path.Combine(Path.GetTempPath(), $"fw{length}-{System.Diagnostics.Process.GetCurrentProcess().Id}.Bin");
            File.WriteAllBytes(file, bytes);
            return file;
        }

        // The program polls the drive again after the firmware page is done.
        void PollingGoesOn()
        {
            // Polling must be back in state 1: a fault bit set on the drive must show on the
            // status bar and then clear again.
            Assert.Equal(1, Amps.UartSendState);
            app.Drive("fault1 0x0004");
            AppFixture.Until(() => app.Status("err_tsb") == "error");
            app.Drive("fault1 0");
            AppFixture.Until(() => app.Status("err_tsb") == "no error");
        }

        [Theory]
        [InlineData(3000)]   // 1024-byte blocks, the last one part-filled
        [InlineData(100)]    // one 128-byte block
        public void DownloadLeavesTheSameFileOnTheDrive(int length)
        {
            string file = BinFile(length, out byte[] bytes), name = Path.GetFileName(file);
            FwDl_form fw = Open(file);
            app.ClearLog();
            // Right after the click the page stays visible, with both buttons disabled while the
            // transfer runs.
            Assert.True(app.Ui(() => { fw.dl_bt.PerformClick(); return fw.Visible && !fw.dl_bt.Enabled && !fw.open_bin_bt.Enabled; }));
            // Allows up to 10 s for the completion message.
            Assert.Equal("Finish Download", app.Message(ms: 10000));
            Assert.Equal($"firmware {name} {length}", app.Log("firmware"));
            // The drive stores received files in the folder app.Near + "-fw"; the stored bytes
            // must equal the random file.
            Assert.Equal(bytes, File.ReadAllBytes(Path.Combine(app.Near + "-fw", name)));
            // The text and buttons are updated after the message, so they are polled.
            AppFixture.Until(() => app.Ui(() => fw.fw_tb.Text.EndsWith("Finish Download\r\n") && fw.dl_bt.Enabled && fw.open_bin_bt.Enabled));
            app.Ui(() =>
            {
                Assert.Equal(fw.fw_pb.Maximum, fw.fw_pb.Value);
                Assert.Equal("100%", AppFixture.Field<Label>(fw, "fw_per_lb").Text);
                Assert.Contains("Bootloader", fw.fw_tb.Text);
                fw.Hide();
            });
            PollingGoesOn();
            Assert.Equal("Connect State:On", app.Status("connect_tsl"));
        }

        [Fact]
        public void DownloadOfAFileGoneSinceItWasChosenIsReportedAndPollingGoesOn()
        {
            string file = BinFile(100, out _);
            FwDl_form fw = Open(file);
            // Deleted after it was chosen, so the download finds it gone.
            File.Delete(file);
            // Posted, since the click shows a message naming the missing file.
            app.Post(() => fw.dl_bt.PerformClick());
            Assert.Contains(Path.GetFileName(file), app.Message());
            AppFixture.Until(() => app.Ui(() => fw.dl_bt.Enabled && fw.open_bin_bt.Enabled));
            app.Ui(() => fw.Hide());
            PollingGoesOn();
        }

        // An ACK that ends a read is not paired with a byte left in the buffer by an earlier read.
        [Fact]
        public void AckAfterTheFirstBlockIsTakenOnlyWithTheCThatFollowsIt()
        {
            // Toggles the program's port closed, so the PtyPair below is used in its place.
            app.Ui(() => Amps.uart_page.com_cnct_bt.PerformClick());
            using (var pty = new PtyPair())
            {
                // Sets the firmware receive path by hand, with the sender at state 3.
                Amps.UartSendState = 2;
                Amps.fwdl_form.sendState = 3;
                try
                {
                    // A stray 0x00 and a 'C' (0x43) arrive together and are left over from that
                    // read.
                    pty.Write(new byte[] { 0x00, 0x43 });
                    Thread.Sleep(300);
                    // An ACK alone in a later read must not be paired with that earlier C, so
                    // sendState stays 3.
                    pty.Write(new byte[] { 0x06 });
                    Thread.Sleep(300);
                    Assert.Equal(3, Amps.fwdl_form.sendState);
                    // An ACK followed by C in one read moves the sender on to state 5.
                    pty.Write(new byte[] { 0x06, 0x43 });
                    AppFixture.Until(() => Amps.fwdl_form.sendState == 5);
                }
                finally
                {
                    // Restored even when an assertion fails, so later tests start with polling in
                    // state 1 and the sender at 0.
                    Amps.UartSendState = 1;
                    Amps.fwdl_form.sendState = 0;
                }
            }
            app.Connect();
        }

        [Fact]
        public void DownloadWithThePortClosedIsReported()
        {
            FwDl_form fw = Open(BinFile(100, out _));
            // Closes the port after the page is set up, so the download starts with it closed.
            app.Ui(() => Amps.uart_page.com_cnct_bt.PerformClick());
            try
            {
                app.Ui(() => fw.dl_bt.PerformClick());
                Assert.Equal("COM is not open", app.Message());
                AppFixture.Until(() => app.Ui(() => fw.dl_bt.Enabled && fw.open_bin_bt.Enabled && fw.fw_tb.Text.EndsWith("COM is not open\r\n")));
                // The closed port is not taken for a drive that stopped answering.
                Thread.Sleep(2500);
                Assert.Null(app.Ui(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm")));
                Assert.Equal("Connect State:Off", app.Status("connect_tsl"));
            }
            finally
            {
                app.Ui(() => fw.Hide());
                app.Connect();
            }
        }
    }
}
