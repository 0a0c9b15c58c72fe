/*
 * Checks the save toolbar's fault, direction, save and initialise buttons. Drive objects set with
 * app.Drive must show on the buttons. Clicks must give the expected writes or, when declined or
 * offline, none. Buttons that raise a message box are clicked through app.Post, and app.Message
 * reads and answers the box.
 */
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ComTest.Tests
{
    // The save toolbar (Save_form) beside the connection page.
    [Collection("app")]
    public class SaveToolbarTests
    {
        readonly AppFixture app;
        public SaveToolbarTests(AppFixture app) { this.app = app; }

        static Save_form Bar => Amps.save_form;
        bool Enabled() => app.Ui(() => Bar.save_ctr_bt.Enabled && Bar.init_bt.Enabled && Bar.direct_bt.Enabled);

        [Fact]
        public void FaultButtonStaysOnTheToolbarInCcwShowsErrorAndOpensTheFaultPage()
        {
            // Going offline, setting 607E:00 and reconnecting makes the direction be read afresh
            // on connect: 0xC0 shows CCW and 0 shows CW.
            app.Ui(() => Amps.uart_page.com_cnct_bt.PerformClick());
            app.Drive("set 607E00 0xC0");
            app.Connect();
            AppFixture.Until(() => app.Ui(() => Bar.direct_bt.Text) == "Direction:CCW");
            AppFixture.Until(() => app.Ui(() => Bar.fault_tsb.Text) != "error");
            // The image is kept to check that a fault swaps it for another.
            var before = app.Ui(() => Bar.fault_tsb.Image);
            app.Ui(() => Amps.err_form.Hide());
            app.Drive("fault1 0x0008");
            AppFixture.Until(() => app.Ui(() => Bar.fault_tsb.Text) == "error");
            Assert.NotSame(before, app.Ui(() => Bar.fault_tsb.Image));
            // Placement Main means the button sits on the toolbar itself, not in its overflow.
            Assert.Equal(ToolStripItemPlacement.Main, app.Ui(() => Bar.fault_tsb.Placement));
            app.Ui(() => Bar.fault_tsb.PerformClick());
            Assert.True(app.Ui(() => Amps.err_form.Visible && Amps.err_form.Pane.ActiveContent == Amps.err_form));
            app.Drive("fault1 0");
            AppFixture.Until(() => app.Ui(() => Bar.fault_tsb.Text) == "no error");
            app.Ui(() => Amps.err_form.Hide());
            app.Drive("set 607E00 0");
        }

        [Fact]
        public void DirectionButtonShowsAndFlips607E()
        {
            app.Drive("set 607E00 0");
            AppFixture.Until(() => app.Ui(() => Bar.direct_bt.Text) == "Direction:CW");
            app.ClearLog();
            app.Ui(() => Bar.direct_bt.PerformClick());
            AppFixture.Until(() => app.Ui(() => Bar.direct_bt.Text) == "Direction:CCW");
            Assert.Equal("write 607E:00 = 0x000000C0", app.Log("write 607E:00"));
            app.Ui(() => Bar.direct_bt.PerformClick());
            AppFixture.Until(() => app.Ui(() => Bar.direct_bt.Text) == "Direction:CW");
            Assert.Equal("write 607E:00 = 0x00000000", app.Log("write 607E:00"));
        }

        [Fact]
        public void SaveSendsStoreCommandAndGreysTheToolbarForAWhile()
        {
            app.ClearLog();
            app.Post(() => Bar.save_ctr_bt.PerformClick());
            // After Yes, the store command is written to 1010:01 and the three buttons go grey,
            // then come back within 4000 ms.
            Assert.Contains("save all parameters", app.Message("Yes"));
            AppFixture.Until(() => app.Log("write 1010:01") != null);
            Assert.Equal("write 1010:01 = 0x65766173", app.Log("write 1010:01"));
            AppFixture.Until(() => !Enabled());
            AppFixture.Until(Enabled, 4000);
        }

        [Fact]
        public void InitAnsweredNoAndSaveOfflineSendNothing()
        {
            app.ClearLog();
            app.Post(() => Bar.init_bt.PerformClick());
            Assert.Contains("restore the default parameters", app.Message("No"));
            // After No nothing is sent, so a fixed pause gives any write time to show before the
            // log check.
            Thread.Sleep(300);
            Assert.Null(app.Log("write 1011:01"));
            Assert.True(Enabled());

            // The connect button disconnects here. With the port closed, the toolbar still greys
            // and comes back, but no write reaches the log; app.Connect then restores the link.
            app.Ui(() => Amps.uart_page.com_cnct_bt.PerformClick());
            Assert.False(Amps.serialPort.IsOpen);
            app.ClearLog();
            app.Post(() => Bar.save_ctr_bt.PerformClick());
            app.Message("Yes");
            AppFixture.Until(() => !Enabled());
            AppFixture.Until(Enabled, 4000);
            Assert.Null(app.Log("write"));
            app.Connect();
        }
    }
}
