/*
 * Checks the homing page in both directions. Objects set on the drive with app.Drive must show in
 * the page's boxes, selectors and check box once polled. Typing, picking or pressing the write
 * button must give the matching log entries and raw values. The constructor opens the page and
 * Dispose hides it, so each fact starts with the page shown. Control access goes through app.Ui,
 * and AppFixture.Until waits for results that arrive with the poll.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ComTest.Tests
{
    // The homing page (Homing_form) against the stand-in drive's homing objects.
    [Collection("app")]
    public class HomingTests : IDisposable
    {
        readonly AppFixture app;

        // Double-clicks "Homing Definition" in the work-area tree.
        public HomingTests(AppFixture app)
        {
            this.app = app;
            app.Ui(() => AppFixture.OpenPage("home_node"));
        }

        /// <summary>
        /// The focus moves onto the write button before the page is hidden, so no box a test typed
        /// into still has the focus when the next test opens the page.
        /// </summary>
        public void Dispose() => app.Ui(() => { F<Button>("w_home_bt").Focus(); Amps.home_form.Hide(); });

        static T F<T>(string name) => AppFixture.Field<T>(Amps.home_form, name);
        string Text(string box) => app.Ui(() => F<Control>(box).Text);

        // Types into a field and presses Enter, as the user does (the field has the focus).
        void Enter(string box, string text) => app.Ui(() =>
        {
            TextBox tb = F<TextBox>(box);
            tb.Focus();
            tb.Text = text;
            AppFixture.Raise(tb, "OnKeyPress", new KeyPressEventArgs('\r'));
        });

        /// <summary>
        /// The description box must read 'Description:', then a line break, then the whole file
        /// from HomePic under the base directory. The picture, in contrast, is expected under
        /// Application.StartupPath.
        /// </summary>
        void Method(string number, string picture, string description)
        {
            string pic = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HomePic");
            Assert.Equal(number, Text("w_home_tb"));
            Assert.Equal(Path.Combine(Application.StartupPath, "HomePic", picture), app.Ui(() => F<PictureBox>("home_pb").ImageLocation));
            Assert.Equal("Description:\r\n" + File.ReadAllText(Path.Combine(pic, description)), Text("describe_tb"));
        }

        [Fact]
        public void PolledValuesAreShown()
        {
            // Read as a signed byte, 0xEF in 6098:00 is -17. 27307 in 6099:01 is
            // 27307*1875/512/10000 ≈ 10.000 rpm, and 5461 in 6099:02 is ≈ 2.000. 4096 in 609A:00
            // shows as 25.000, and 512 in 6099:04 as 2.500.
            foreach (string s in new[] { "607C00 -100", "609A00 4096", "609901 27307", "609902 5461", "609904 512", "609905 1", "609903 1", "609800 0xEF" })
                app.Drive("set " + s);
            AppFixture.Until(() => Text("r_home_tb") == "-17" && Text("home_offset_tb") == "-100" && Text("home_acc_tb") == "25.000"
                && Text("turn_spd_tb") == "10.000" && Text("home_spd_tb") == "2.000" && Text("home_i_tb") == "2.500"
                && app.Ui(() => F<ComboBox>("home_o_m_cbb").SelectedIndex == 1 && F<CheckBox>("auto_home").Checked));
            foreach (string s in new[] { "607C00 0", "609A00 2048", "609904 1024", "609905 0", "609903 0", "609800 1" })
                app.Drive("set " + s);
            AppFixture.Until(() => Text("r_home_tb") == "1" && Text("home_offset_tb") == "0" && app.Ui(() => !F<CheckBox>("auto_home").Checked));
        }

        [Fact]
        public void MethodFromChoicesIsShownAndWritten()
        {
            // Method runs after each single selector change, so number, picture and description
            // are checked after every step, not only at the end.
            app.Do(() => { F<ComboBox>("home_sign_cbb").SelectedIndex = 0; F<ComboBox>("home_turn_cbb").SelectedIndex = 1; });
            app.Do(() => F<CheckBox>("limit_cb").Checked = false);
            app.Do(() => F<ComboBox>("ini_direct_cbb").SelectedIndex = 1);
            Method("5", "5_En.jpg", "5_6_En.txt");
            app.Do(() => F<ComboBox>("stop_pos_cbb").SelectedIndex = 1);
            Method("6", "6_En.jpg", "5_6_En.txt");
            app.Do(() => F<ComboBox>("home_sign_cbb").SelectedIndex = 3);
            Method("17", "17_En.jpg", "17_30_En.txt");
            app.Do(() => F<ComboBox>("home_sign_cbb").SelectedIndex = 5);
            Method("-18", "-17_-18_En.jpg", "-17_-18_En.txt");
            app.Do(() => F<ComboBox>("ini_direct_cbb").SelectedIndex = 1);
            Method("-17", "-17_-18_En.jpg", "-17_-18_En.txt");

            app.ClearLog();
            app.Ui(() => F<Button>("w_home_bt").PerformClick());
            // -17 goes out sign-extended to 32 bits as 0xFFFFFFEF. The object keeps the low byte
            // 0xEF, and the poll turns that back into -17.
            AppFixture.Until(() => app.Log("write 6098:00") == "write 6098:00 = 0xFFFFFFEF");
            Assert.Equal(0xEFu, app.Get("609800"));
            AppFixture.Until(() => Text("r_home_tb") == "-17");

            app.Do(() => F<ComboBox>("home_sign_cbb").SelectedIndex = 0);
            app.Drive("set 609800 1");
            AppFixture.Until(() => Text("r_home_tb") == "1");
        }

        [Fact]
        public void FieldsWriteTheirObjects()
        {
            // Speeds in rpm and acceleration in rps/s scale with 6410:03 (10000 inc/r), the current in A with 6510:03 (10.0 A).
            foreach (var (box, value, obj, raw) in new[] { ("home_offset_tb", "1234", "607C00", 1234u), ("home_acc_tb", "25", "609A00", 4096u),
                ("turn_spd_tb", "5", "609901", 13653u), ("home_spd_tb", "20", "609902", 54613u), ("home_i_tb", "2.5", "609904", 512u) })
            {
                app.ClearLog();
                Enter(box, value);
                string write = $"write {obj.Substring(0, 4)}:{obj.Substring(4)}";
                AppFixture.Until(() => app.Log(write) != null);
                // Worked through the scales: 20 rpm is 20*512*10000/1875 = 54613.3 and 5 rpm is
                // 13653.3, both cut to whole counts. 2.5 A of the 10.0 A is 512.
                Assert.Equal(raw, app.Get(obj));
            }
            // The selector and the check box are focused before each change, as a user's click
            // would leave them.
            app.Ui(() => { ComboBox c = F<ComboBox>("home_o_m_cbb"); c.Focus(); c.SelectedIndex = 1; });
            app.Ui(() => { CheckBox c = F<CheckBox>("auto_home"); c.Focus(); c.Checked = true; });
            AppFixture.Until(() => app.Get("609905") == 1 && app.Get("609903") == 1);

            app.Ui(() => { ComboBox c = F<ComboBox>("home_o_m_cbb"); c.Focus(); c.SelectedIndex = 0; });
            app.Ui(() => { CheckBox c = F<CheckBox>("auto_home"); c.Focus(); c.Checked = false; });
            foreach (string s in new[] { "607C00 0", "609A00 2048", "609901 27307", "609902 5461", "609904 1024" })
                app.Drive("set " + s);
            AppFixture.Until(() => app.Get("609905") == 0 && app.Get("609903") == 0);
        }

        [Fact]
        public void NonNumberOffsetOrMethodIsNotSentAndPollingGoesOn()
        {
            app.ClearLog();
            Enter("home_offset_tb", "abc");
            // The state stays 1 after the non-number offset and after the empty method write, and
            // neither 6098 nor 607C reaches the log. Later polls of 609A:00 still update
            // home_acc_tb.
            Assert.Equal(1, Amps.UartSendState);
            app.Ui(() => { F<TextBox>("w_home_tb").Text = ""; F<Button>("w_home_bt").PerformClick(); });
            Assert.Equal(1, Amps.UartSendState);
            Assert.Null(app.Log("write 6098"));
            app.Drive("set 609A00 4096");
            AppFixture.Until(() => Text("home_acc_tb") == "25.000");
            Assert.Null(app.Log("write 607C"));
            app.Drive("set 609A00 2048");
            AppFixture.Until(() => Text("home_acc_tb") == "12.500");
        }
    }
}
