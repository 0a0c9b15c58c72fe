/*
 * Tests the oscilloscope page end to end. Channel and trigger objects in 2300 set through
 * app.Drive must appear on the page, and picks from the object dictionary must write them back. A
 * run must upload a capture into the form's private arrays: Ys1..Ys4 hold raw values and
 * Yss1..Yss4 hold values in each channel's unit, drawn as the ScatterPlot fields Signal1..Signal4.
 * Helpers open the page with the plot focused, start a run and wait for its upload, and turn axis
 * values into pixels by probing the plot with mouse moves. Each test closes the page in finally.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ScottPlot;
using ScottPlot.Plottable;
using Xunit;

namespace ComTest.Tests
{
    // The oscilloscope page against the stand-in drive: its registers, channel objects, a capture
    // uploaded and drawn, the read-outs, the .wave file, and a start with no channel.
    [Collection("app")]
    public class ScopeTests
    {
        readonly AppFixture app;
        public ScopeTests(AppFixture app) { this.app = app; }

        static Scope_form S => Amps.scope_form;
        static T F<T>(string name) => AppFixture.Field<T>(S, name);
        static string Text(string control) => F<Control>(control).Text;
        static FormsPlot Plot => F<FormsPlot>("scope");
        static double[] Data(string name) => F<double[]>(name);

        // Shows the page as the work tree does, with the focus on the plot (a focused field is not
        // refreshed by the poll).
        void Open()
        {
            app.Ui(() => S.Activate());
            FocusOn("scope");
        }

        // Mono gives the focus through the message loop; the channel settings act only when focused.
        void FocusOn(string control)
        {
            app.Ui(() => F<Control>(control).Focus());
            // Focus() can return before the control has the focus, so the wait polls Focused on
            // the UI thread.
            AppFixture.Until(() => app.Ui(() => F<Control>(control).Focused));
        }

        void Close() => app.Ui(() => S.Hide());

        // Picks a dictionary row for a channel or the trigger as the user does: its button, then a
        // double-click on the row (on the UI thread).
        static void Pick(string button, int row)
        {
            // The button must open the dictionary. The double-click on column 2 of the given row
            // must close it and leave the page visible. Callers get the row from SearchIndex on
            // column 0 of Obj_dgv.
            AppFixture.Click(S, button);
            Assert.True(Amps.obj_dict.Visible);
            AppFixture.Raise(Amps.obj_dict.Obj_dgv, "OnCellMouseDoubleClick", new DataGridViewCellMouseEventArgs(2, row, 5, 5, new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0)));
            Assert.True(S.Visible && !Amps.obj_dict.Visible);
        }

        // The drive's channel registers 2300:01..06 (16-bit slots, then the 32-bit pair slots).
        void Channels(params string[] codes)
        {
            // Each code packs index, subindex and bit width. 0x60770010 is 6077:00 with 0x10 = 16
            // bits, and 0x60640020 is 6064:00 with 0x20 = 32 bits. A code of 0 leaves the slot
            // empty.
            for (int i = 0; i < codes.Length; i++)
                app.Drive($"set 23000{i + 1} {codes[i]}");
        }

        // Torque (16-bit) on ch1, status word on ch2, position (32-bit) on ch3; 100 samples of 1 ms.
        void ThreeChannels()
        {
            // Slot 6 is the 32-bit pair for channels 3 and 4, so 6064:00 lands on ch3 and ch4
            // stays unselected. 2300:08 = 16 gives the 1 ms sample time, and 2300:0A = 100 gives
            // the count.
            Channels("0x60770010", "0x60410010", "0", "0", "0", "0x60640020");
            app.Drive("set 23000A 100");
            app.Drive("set 230008 16");
            AppFixture.Until(() => app.Ui(() => Text("smp_c_tb") == "100" && Text("smp_t_tb") == "16" && Text("ch1_obj_cbb") == "Torque actual value"
                && Text("ch2_obj_cbb") == "Statusword" && Text("ch3_obj_cbb") == "Position actual value"
                && F<CheckBox>("ch1_select_cb").Checked && F<CheckBox>("ch2_select_cb").Checked && F<CheckBox>("ch3_select_cb").Checked
                && !F<CheckBox>("ch4_select_cb").Checked));
        }

        // Clicks the run button (or Re-read) and waits until the run has ended.
        void Run(bool reread = false)
        {
            app.ClearLog();
            double[] before = app.Ui(() => Data("Ys1"));
            app.Ui(() =>
            {
                // OnClick is raised on run_cb directly. Its text must turn to Collecting at once
                // and back to Start when the run ends, which may take up to 15 s.
                if (reread) AppFixture.Click(S, "rerun_bt");
                else AppFixture.Raise(S.run_cb, "OnClick", EventArgs.Empty);
                Assert.Equal("Collecting", S.run_cb.Text);
            });
            AppFixture.Until(() => app.Ui(() => !S.run_cb.Checked), 15000);
            Assert.Equal("Start", app.Ui(() => S.run_cb.Text));
            // The receive thread decodes the last packet 600 ms later, on the UI thread.
            string log = app.Log("scope ");
            // Only a re-read, or a run that uploaded bytes, replaces Ys1. After ', 0 bytes' the
            // array stays, so waiting for a new one would only time out.
            if (reread || (log != null && !log.EndsWith(", 0 bytes")))
                AppFixture.Until(() => app.Ui(() => Data("Ys1") != before));
        }

        // Pixel column / row of an axis value (the plot maps mouse positions linearly).
        static PointF Px(double x, double y, int xAxis, int yAxis)
        {
            Move(100, 100);
            var a = Plot.GetMouseCoordinates(xAxis, yAxis);
            Move(300, 300);
            var b = Plot.GetMouseCoordinates(xAxis, yAxis);
            // The two probe moves give the axis values at pixels 100 and 300, and the mapping is
            // linear between them. For example, if 100 px is 0 and 300 px is 20, the value 50
            // lands at 100 + 50/20*200 = 600 px.
            return new PointF((float)(100 + (x - a.x) / (b.x - a.x) * 200), (float)(100 + (y - a.y) / (b.y - a.y) * 200));
        }

        static void Mouse(string on, MouseButtons b, PointF p) =>
            AppFixture.Raise(Plot, on, new MouseEventArgs(b, 1, (int)Math.Round(p.X), (int)Math.Round(p.Y), 0));

        static void Move(float x, float y, MouseButtons b = MouseButtons.None) => Mouse("OnMouseMove", b, new PointF(x, y));

        [Fact]
        public void SettingsShowAndFollowTheDriveRegisters()
        {
            Open();
            try
            {
                foreach (string c in new[] { "set 230008 32", "set 230009 7", "set 23000A 200", "set 23000D 123", "set 23000B 2", "set 23000C 0x60410010" })
                    app.Drive(c);
                Channels("0x60770010", "0", "0", "0", "0", "0x60640020");
                // 2300:08 = 32 shows as 2.00ms, and 16 later shows as 1.00ms. 2300:0D = 123 is
                // shown in hex as 7b. 2300:0B = 2 must leave the edge selector on index 0 and the
                // compare selector on index 1.
                AppFixture.Until(() => app.Ui(() => Text("smp_t_tb") == "32" && Text("s_unit_lb") == "2.00ms" && Text("smp_offset_tb") == "7"
                    && Text("smp_c_tb") == "200" && Text("trg_cbb") == "Statusword" && Text("trg_level_tb") == "7b"
                    && F<ComboBox>("trg_edge_cbb").SelectedIndex == 0 && F<ComboBox>("compare_cbb").SelectedIndex == 1
                    && Text("ch1_obj_cbb") == "Torque actual value" && F<CheckBox>("ch1_select_cb").Checked && !F<CheckBox>("ch2_select_cb").Checked
                    && Text("ch3_obj_cbb") == "Position actual value" && F<CheckBox>("ch3_select_cb").Checked));
                app.Drive("set 230008 16");
                // 2300:0C = 0 means no trigger object and shows as None.
                app.Drive("set 23000C 0");
                AppFixture.Until(() => app.Ui(() => Text("smp_t_tb") == "16" && Text("s_unit_lb") == "1.00ms" && Text("trg_cbb") == "None"));
            }
            finally { Close(); }
        }

        [Fact]
        public void DictionaryPickBecomesTheChannelOrTriggerObject()
        {
            Open();
            try
            {
                Channels("0", "0", "0", "0", "0x606C0020", "0");   // a 32-bit object holds channels 1/2
                app.Drive("set 23000C 0");
                AppFixture.Until(() => app.Ui(() => Text("ch1_obj_cbb") == "Velocity actual value" && Text("trg_cbb") == "None"));
                foreach (var pick in new[] { ("ch1_obj_bt", "604100"), ("ch2_obj_bt", "607700"), ("trg_bt", "604100") })
                    app.Ui(() => Pick(pick.Item1, myMethod.SearchIndex(pick.Item2, Amps.obj_dict.Obj_dgv, 0)));
                // Picking 16-bit objects for ch1 and ch2 writes 2300:01 and 2300:02 and clears the
                // 32-bit pair slot 2300:05 that held both. The trigger pick writes 2300:0C.
                Assert.Equal(0x60410010u, app.Get("230001"));
                Assert.Equal(0x60770010u, app.Get("230002"));
                Assert.Equal(0u, app.Get("230005"));
                Assert.Equal(0x60410010u, app.Get("23000C"));
                AppFixture.Until(() => app.Ui(() => Text("ch1_obj_cbb") == "Statusword" && F<CheckBox>("ch1_select_cb").Checked
                    && Text("ch2_obj_cbb") == "Torque actual value" && F<CheckBox>("ch2_select_cb").Checked && Text("ch2_unit_cbb") == "A"));
                Assert.Equal("Statusword", app.Ui(() => Text("trg_cbb")));
                // The trigger is cleared again so the other tests start without one.
                app.Drive("set 23000C 0");
            }
            finally { Close(); }
        }

        [Fact]
        public void StartUploadsTheCaptureAndDrawsEachChannelOnItsAxis()
        {
            Open();
            try
            {
                ThreeChannels();
                Run();
                // Channels of 16, 16 and 32 bits make 2+2+4 = 8 bytes a sample, so 100 samples
                // give 800 bytes, which is also the progress bar's maximum.
                Assert.Equal("scope 100 samples, 800 bytes", app.Log("scope "));
                double[] ys1 = null, ys3 = null;
                app.Ui(() =>
                {
                    Assert.Equal(800, S.read_pb.Maximum);
                    Assert.False(S.read_pb.Visible);
                    ys1 = Data("Ys1"); ys3 = Data("Ys3");
                    Assert.Equal(100, ys1.Length);
                    Assert.True(ys3.Distinct().Count() > 10);                                           // a moving value
                    Assert.All(Data("Ys2"), v => Assert.Equal(0x237, v));                               // status word
                    Assert.All(Data("Ys4"), v => Assert.Equal(0, v));
                    Assert.Equal(ys1.Select(v => v * 100 / 20480), Data("Yss1"));                      // unit A
                    Assert.Null(F<ScatterPlot>("Signal4"));
                    // Each selected channel is drawn on the Y axis numbered as the channel, over
                    // that channel's own Yss array. Its trace spans at least a tenth of that axis
                    // while staying inside it.
                    for (int ch = 1; ch <= 3; ch++)
                    {
                        ScatterPlot s = F<ScatterPlot>("Signal" + ch);
                        AxisLimits l = Plot.Plot.GetAxisLimits(1, ch);
                        Assert.Equal(ch, s.YAxisIndex);
                        Assert.Same(Data("Yss" + ch), s.Ys);
                        Assert.True(s.Ys.Min() >= l.YMin && s.Ys.Max() <= l.YMax && s.Ys.Max() - s.Ys.Min() >= (l.YMax - l.YMin) / 10 - 1e-5);
                    }
                    // For 100 samples the X axis runs from -5 to 105, 5 beyond each end.
                    Assert.Equal(new[] { -5.0, 105 }, new[] { Plot.Plot.GetAxisLimits(1, 1).XMin, Plot.Plot.GetAxisLimits(1, 1).XMax });
                });
                Run(reread: true);
                Assert.Null(app.Log("scope "));                                                        // nothing new captured
                app.Ui(() =>
                {
                    // The re-read builds new arrays from the capture already held, equal in value
                    // to the first ones.
                    Assert.NotSame(ys1, Data("Ys1"));
                    Assert.Equal(ys1, Data("Ys1"));
                    Assert.Equal(ys3, Data("Ys3"));
                });
            }
            finally { Close(); }
        }

        [Fact]
        public void MouseCursorsZoomAndChannelSettingsReadTheTrace()
        {
            Open();
            try
            {
                ThreeChannels();
                Run();
                app.Ui(() =>
                {
                    // The pointer over sample 50 fills the read-outs: ch1 in its unit to three
                    // decimals, ch2's status word as hex 237, and nothing for the unselected ch4.
                    Move(Px(50, 0, 1, 1).X, 200);
                    Assert.Equal(Data("Yss1")[50].ToString("F3"), Text("ch1_val_tb"));
                    Assert.Equal("237", Text("ch2_val_tb"));
                    Assert.Equal("", Text("ch4_val_tb"));

                    F<ComboBox>("cursor_cbb").SelectedIndex = 0;
                    foreach (string c in new[] { "cursor_x1", "cursor_x2", "cursor_y1", "cursor_y2" })
                        F<CheckBox>(c).Checked = true;
                    AxisLimits y = Plot.Plot.GetAxisLimits(0, 1);
                    double y1 = 0.25 * (y.YMax - y.YMin) + y.YMin, y2 = 0.75 * (y.YMax - y.YMin) + y.YMin;
                    Text label = F<Text>("CursorText");
                    Assert.True(label.IsVisible && F<VLine>("CursorX1").IsVisible && F<HLine>("CursorY2").IsVisible);
                    // Axis 0 runs 0..1 across the plot while axis 1 shows -5..105 ms, so a
                    // fraction f is f*110 − 5 ms. Cursors at 0.25 and 0.75 give 22.5 and 77.5,
                    // shown as 22.000 and 77.000. The Y cursors sit at a quarter and three
                    // quarters of axis 1's height.
                    Assert.Equal($"X1 = 22.000ms\r\nX2 = 77.000ms\r\ndX = 55.000ms\r\nY1 = {y1:F3}A\r\nY2 = {y2:F3}A\r\ndY = {y2 - y1:F3}A", label.Label);

                    PointF from = Px(0.25, 0, 0, 0), to = Px(0.5, 0, 0, 0);                          // drag X1 to the middle
                    Mouse("OnMouseDown", MouseButtons.Left, from);
                    Move(to.X, 200, MouseButtons.Left);
                    Mouse("OnMouseUp", MouseButtons.Left, to);
                    Assert.Equal(0.5, F<VLine>("CursorX1").X, 2);
                    // The cursor lands at 0.5 within two decimals, so pos is 0.5*110 − 5 = 50 and
                    // dX is 77 − 50 = 27.
                    int pos = (int)(F<VLine>("CursorX1").X * 110 - 5);
                    Assert.StartsWith($"X1 = {pos}.000ms\r\nX2 = 77.000ms\r\ndX = {77 - pos}.000ms", label.Label);

                    PointF p20 = Px(20, 0, 1, 1), p60 = Px(60, 0, 1, 1);
                    Mouse("OnMouseDown", MouseButtons.Middle, p20);                                   // zoom to 20..60
                    Mouse("OnMouseUp", MouseButtons.Middle, p60);
                    AxisLimits x = Plot.Plot.GetAxisLimits(1, 1);
                    Assert.InRange(x.XMin, 19, 21);
                    Assert.InRange(x.XMax, 59, 61);
                    // The pixels are probed again, because the zoom changed the mapping.
                    p20 = Px(20, 0, 1, 1); p60 = Px(60, 0, 1, 1);
                    Mouse("OnMouseDown", MouseButtons.Middle, p60);                                   // back to all
                    Mouse("OnMouseUp", MouseButtons.Middle, p20);
                    x = Plot.Plot.GetAxisLimits(1, 1);
                    Assert.Equal(new[] { -5.0, 105 }, new[] { x.XMin, x.XMax });

                    F<CheckBox>("ch1_hide_cb").Checked = true;
                    Assert.False(F<ScatterPlot>("Signal1").IsVisible);
                    F<CheckBox>("ch1_hide_cb").Checked = false;
                    Assert.True(F<ScatterPlot>("Signal1").IsVisible);
                });
                PointF beforeStart = app.Ui(() => Px(-3, 0, 1, 1)), pastEnd = app.Ui(() => Px(104, 0, 1, 1));  // a drag past both ends zooms to the trace
                app.Do(() => { Mouse("OnMouseDown", MouseButtons.Middle, beforeStart); Mouse("OnMouseUp", MouseButtons.Middle, pastEnd); });
                Assert.Equal(new[] { 0.0, 100 }, app.Ui(() => new[] { Plot.Plot.GetAxisLimits(1, 1).XMin, Plot.Plot.GetAxisLimits(1, 1).XMax }));
                FocusOn("ch1_unit_cbb");
                app.Ui(() => F<ComboBox>("ch1_unit_cbb").SelectedIndex = 1);                          // DEC: the raw values
                Assert.Equal(app.Ui(() => Data("Ys1")), app.Ui(() => F<ScatterPlot>("Signal1").Ys));
                foreach (string dud in new[] { "ch1_scale_dud", "ch1_offset_dud" })
                {
                    FocusOn(dud);
                    app.Ui(() => { F<DomainUpDown>(dud).UpButton(); F<DomainUpDown>(dud).UpButton(); });
                }
                app.Ui(() =>
                {
                    // After two up-steps on scale and offset, the axis spans ±5 scale around
                    // −offset; scale 2 and offset 1 would give -11..9.
                    double scale = double.Parse(Text("ch1_scale_dud")), offset = double.Parse(Text("ch1_offset_dud"));
                    AxisLimits y = Plot.Plot.GetAxisLimits(0, 1);
                    Assert.Equal(-offset - 5 * scale, y.YMin, 6);
                    Assert.Equal(-offset + 5 * scale, y.YMax, 6);
                });
                // The focus goes back to the plot so the unit and scale boxes are refreshed by the
                // poll again.
                FocusOn("scope");
            }
            finally
            {
                app.Ui(() =>
                {
                    // The cursors are switched off even after a failed assert, so later tests
                    // start without them.
                    foreach (string c in new[] { "cursor_x1", "cursor_x2", "cursor_y1", "cursor_y2" })
                        F<CheckBox>(c).Checked = false;
                });
                Close();
            }
        }

        // Answers the open/save box with a file name.
        void FileBox(string path, string button)
        {
            Form box = null;
            // The file box is found among the open forms by its type name. Its file name box is
            // the plain ComboBox whose text has no '*.' pattern, and the button is matched by its
            // caption.
            AppFixture.Until(() => (box = app.Ui(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "DialogForm"))) != null);
            app.Ui(() =>
            {
                Control[] all = Descendants(box).ToArray();
                all.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && !c.Text.Contains("*.")).Text = path;
                all.OfType<Button>().First(b => b.Text == button).PerformClick();
            });
        }

        static System.Collections.Generic.IEnumerable<Control> Descendants(Control c) =>
            c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(Descendants(k)));

        [Fact]
        public void CopyAndWaveFileRoundTrip()
        {
            string path = app.Near + "-scope.wave";
            // The old file is deleted so the wait below cannot see one left from an earlier run.
            File.Delete(path);
            Open();
            try
            {
                ThreeChannels();
                Run();
                double[][] ys = app.Ui(() => new[] { Data("Ys1"), Data("Ys2"), Data("Ys3"), Data("Ys4") });
                // A clipboard row is the four raw values joined by tabs, with a tab after the
                // last.
                string row0 = string.Join("\t", ys.Select(y => y[0])) + "\t";

                app.Ui(() => AppFixture.Click(S, "copy_bt"));
                string[] clip = app.Ui(() => Clipboard.GetText()).Split('\n');
                Assert.Equal(101, clip.Length);
                Assert.Equal(row0, clip[0]);

                app.Post(() => AppFixture.Click(S, "export_bt"));
                FileBox(path, "Save");
                // Mono refuses a read while the program still has the file open for writing.
                AppFixture.Until(() => { try { return File.ReadAllLines(path).Length == 106; } catch (IOException) { return false; } });
                string[] lines = File.ReadAllLines(path);
                Assert.Equal(new[] { "16,100", "True,60770010", "True,60410010", "True,60640020", "False,0" }, lines.Take(1).Concat(lines.Skip(2).Take(4)));
                Assert.Equal(row0.Replace('\t', ',').TrimEnd(','), lines[6]);

                ScatterPlot before = app.Ui(() => F<ScatterPlot>("Signal1"));
                app.Post(() => AppFixture.Click(S, "import_bt"));
                FileBox(path, "Open");
                // The import replaces Signal1, which is what the wait looks for. The raw arrays
                // must match the exported ones and be redrawn in each channel's unit, with ch4
                // still undrawn.
                AppFixture.Until(() => app.Ui(() => F<ScatterPlot>("Signal1") != before));
                app.Ui(() =>
                {
                    Assert.True(Main.amps.myUartData.scopeImportFlag);
                    for (int ch = 1; ch <= 4; ch++)
                        Assert.Equal(ys[ch - 1], Data("Ys" + ch));
                    Assert.Equal(Data("Ys1").Select(v => v * 100 / 20480), F<ScatterPlot>("Signal1").Ys);
                    Assert.Equal(Data("Ys3"), F<ScatterPlot>("Signal3").Ys);
                    Assert.Null(F<ScatterPlot>("Signal4"));
                    Assert.Equal("Position actual value", Text("ch3_obj_cbb"));
                });
            }
            finally
            {
                Run(reread: true);                                                                     // back to the drive's capture
                Close();
            }
        }

        // The project's dictionary with a unit formula whose bracket is not an 8-character object
        // reference (one digit short): choosing that unit for a channel, and a trigger level typed in
        // it, leave the program answering.
        [Fact]
        public void UnitWithAnOddReferenceLeavesTheProgramAnswering()
        {
            string servo = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sys", "servo", "servo.dat"), dat = app.Near + "-dict.dat";
            // servo.dat is decrypted into rows split on line breaks and fields split on '$'. Field
            // 9 of row 0 gets the odd formula, and DictionaryWriter writes the result to a
            // separate file.
            string[] rows = ((string)myMethod.DecryptObject(servo)).Split('\n'), row0 = rows[0].Split('$');    // row 0: Device type
            row0[9] = "[HEX]N￥[DEC]N*1/[1234567]";
            rows[0] = string.Join("$", row0);
            DictionaryWriter.Write(dat, rows);
            bool answered = true;
            // Each risky step runs through BeginInvoke with a 5 s wait. If the wait runs out,
            // answered becomes false and the assert fails with the message.
            void Answers(Action a) => Assert.True(answered = Main.amps.BeginInvoke(a).AsyncWaitHandle.WaitOne(5000), "the program hangs");
            Open();
            app.Ui(() => Amps.uart_page.com_cnct_bt.PerformClick());                                  // offline, as the wizard replaces a dictionary
            try
            {
                // Loading the edited dictionary makes row 0 of the pick list the entry with the
                // odd formula.
                app.Do(() => myMethod.LoadObjDictionary(dat));
                foreach (var (button, unit) in new[] { ("ch1_obj_bt", "ch1_unit_cbb"), ("trg_bt", "trg_unit_cbb") })
                {
                    app.Ui(() => Pick(button, 0));
                    FocusOn(unit);
                    Answers(() => F<ComboBox>(unit).SelectedIndex = 1);                              // DEC
                }
                FocusOn("trg_level_tb");
                Answers(() => { F<TextBox>("trg_level_tb").Text = "5"; AppFixture.Raise(F<TextBox>("trg_level_tb"), "OnKeyPress", new KeyPressEventArgs('\r')); });
            }
            finally
            {
                if (answered)                                                                          // a hung program cannot be set back
                {
                    // Loading servo.dat again and reconnecting put the page back for the other
                    // tests.
                    app.Do(() => myMethod.LoadObjDictionary(servo));
                    FocusOn("scope");
                    Close();
                    app.Connect();
                }
            }
        }

        [Fact]
        public void StartWithNoChannelCapturesNothing()
        {
            Open();
            try
            {
                Channels("0", "0", "0", "0", "0", "0");
                AppFixture.Until(() => app.Ui(() => new[] { 1, 2, 3, 4 }.All(ch => !F<CheckBox>($"ch{ch}_select_cb").Checked)));
                double[] ys1 = app.Ui(() => Data("Ys1"));
                Run();
                // With all six slots at 0 no channel is selected, so the run uploads 0 bytes. Ys1
                // stays the same instance and the progress bar stays hidden.
                Assert.EndsWith(", 0 bytes", app.Log("scope "));
                Assert.Same(ys1, app.Ui(() => Data("Ys1")));
                Assert.False(app.Ui(() => S.read_pb.Visible));
            }
            finally { Close(); }
        }
    }
}
