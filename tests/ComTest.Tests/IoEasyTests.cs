/*
 * Checks the I/O and easy-debug pages in both directions. Values put into drive objects with
 * app.Drive must reach the pages' selectors, simulate pictures and boxes once the page is active
 * and polling. The I/O page's own controls must write the matching values and bits back. Each test
 * activates its page and hides it again at the end.
 */
using System.Windows.Forms;
using Xunit;

namespace ComTest.Tests
{
    // The I/O page and the easy-debug page against the stand-in drive.
    [Collection("app")]
    public class IoEasyTests
    {
        readonly AppFixture app;
        public IoEasyTests(AppFixture app) { this.app = app; }

        myComboBox Function(string name) => AppFixture.Field<myComboBox>(Amps.io_form, name);

        [Fact]
        public void IoPageShowsTheDrivesValues()
        {
            // 0x400 in 2010:03 is din1's function value 1024. Bit 1 of 2010:01 puts din2's
            // selector on index 1 while din1 stays at 0. Bit 2 of 2010:02 lights din3's picture
            // and leaves din1's dark.
            app.Drive("set 201003 0x400");
            app.Drive("set 201001 0x02");
            app.Drive("set 201002 0x04");
            app.Ui(() => Amps.io_form.Activate());
            AppFixture.Until(() => app.Ui(() => (string)Function("din1_fun_cbb").SelectedValue == "1024"
                && Amps.io_form.din2_cbb.SelectedIndex == 1 && Amps.io_form.din1_cbb.SelectedIndex == 0
                && Amps.io_form.din3_sim_pb.pictureState && !Amps.io_form.din1_sim_pb.pictureState));
            app.Drive("set 201002 0");
            AppFixture.Until(() => app.Ui(() => !Amps.io_form.din3_sim_pb.pictureState));
            app.Ui(() => Amps.io_form.Hide());
        }

        [Fact]
        public void IoSelectorsAndButtonsWriteTheDrive()
        {
            app.Drive("set 201002 0");
            app.Drive("set 20100F 0");
            app.Ui(() => Amps.io_form.Activate());
            // Only a selector that has the focus sends, as when a user picks from it.
            AppFixture.Until(() => app.Ui(() => Function("din1_fun_cbb").Focus() && Function("din1_fun_cbb").Focused));
            app.Ui(() =>
            {
                Function("din1_fun_cbb").SelectedValue = "2048";
                Amps.io_form.din2_cbb.Focus();
                // Flipping between 0 and 1 makes a change whatever index the poll left.
                Amps.io_form.din2_cbb.SelectedIndex = 1 - Amps.io_form.din2_cbb.SelectedIndex;
                Amps.io_form.din1_sim_pb.PerformClick();
                Amps.io_form.din3_sim_pb.PerformClick();
                Amps.io_form.out2_sim_pb.PerformClick();
            });
            // Starting from 2010:02 = 0 and 2010:0F = 0, the din1 and din3 clicks set bits 0 and 2
            // (giving 5), and the out2 click sets bit 1 (giving 2). din2's flipped index must
            // equal bit 1 of 2010:01.
            Assert.Equal(0x800u, app.Get("201003"));
            Assert.Equal(5u, app.Get("201002"));
            Assert.Equal(2u, app.Get("20100F"));
            uint din2 = app.Ui(() => (uint)Amps.io_form.din2_cbb.SelectedIndex);
            Assert.Equal(din2, (app.Get("201001") >> 1) & 1);
            Assert.True(app.Ui(() => Amps.io_form.din1_sim_pb.pictureState && Amps.io_form.din3_sim_pb.pictureState));
            app.Ui(() => Amps.io_form.Hide());
        }

        [Fact]
        public void EasyPageFollowsTheDrive()
        {
            app.Drive("set 231005 42");
            app.Ui(() => Amps.easy_form.Activate());
            AppFixture.Until(() => app.Ui(() => Amps.easy_form.autocnt_tb.Text == "42" && Amps.easy_form.stateWord_tb.Text == "567"
                && Amps.easy_form.real_speed_tb.Text != "" && Amps.easy_form.actual_pos_tb.Text != ""));
            app.Drive("set 231005 43");
            // A second count shows the page keeps polling rather than showing a single read.
            AppFixture.Until(() => app.Ui(() => Amps.easy_form.autocnt_tb.Text == "43"));
            app.Ui(() => Amps.easy_form.Hide());
        }
    }
}
