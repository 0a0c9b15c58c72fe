/*
 * Checks the product data the program loads. For each product family, finishing the wizard's New
 * project must set the product name and I/O mapping, fill the object dictionary, the parameter
 * groups and the error dictionary, and enable the tree and buttons; each is compared with the
 * family's own files under the sys folder. WithDictionary loads a small dictionary written by
 * DictionaryWriter and runs a check against it. It then reloads the servo dictionary, restores
 * firstObjCnt and reconnects, so the shared AppFixture is left as the other tests expect. UI work
 * goes through app.Ui, app.Do or app.Post, and the modal wizard is found by polling
 * Application.OpenForms.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ComTest.Tests
{
    // Product data: the wizard's New project per family, the object dictionary page and its search,
    // the parameter groups, and a bad Open Project path.
    [Collection("app")]
    public class DataTests
    {
        /// <summary>
        /// Shared fixture of the "app" collection; the tests here put back the project, dictionary
        /// and connection they change before they end.
        /// </summary>
        readonly AppFixture app;
        public DataTests(AppFixture app) { this.app = app; }

        /// <summary>
        /// Path under the sys folder beside the test binaries, one subfolder per family;
        /// Sys("servo", "servo.dat") gives &lt;base&gt;/sys/servo/servo.dat.
        /// </summary>
        static string Sys(string family, string file) => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sys", family, file);

        // Opens the project wizard (modal, as at the program's start) and waits for it.
        Prj_Wizard Wizard()
        {
            // ShowDialog does not return until the wizard closes, so it is posted rather than
            // waited on, leaving the test thread free to find and drive the wizard.
            app.Post(() => new Prj_Wizard().ShowDialog());
            Prj_Wizard w = null;
            // Polls until a visible wizard is among the open forms; the assignment inside the
            // lambda keeps the form that was found for the return.
            AppFixture.Until(() => (w = app.Ui(() => Application.OpenForms.OfType<Prj_Wizard>().FirstOrDefault(f => f.Visible))) != null);
            return w;
        }

        [Fact]
        public void NewProjectOfEachFamily()
        {
            // Each pair is the family name expected in prjProductName and the wizard radio button
            // that selects it.
            var radio = new[] { ("brushless", "bsdb_rb"), ("wheel", "l2db_rb"), ("servo", "asdb_rb") };   // servo last: the fixture's project
            foreach (var (family, rb) in radio)
            {
                Prj_Wizard w = Wizard();
                app.Ui(() =>
                {
                    // Disabled first, so the check after Finish proves that finishing the wizard
                    // enabled them again.
                    Amps.work_area.drv_tv.Enabled = Amps.uart_page.com_cnct_bt.Enabled = Amps.prj_form.save_prj_bt.Enabled = false;
                    AppFixture.Field<RadioButton>(w, rb).Checked = true;
                });
                // Do waits for the click; the next line then polls until no wizard form is open
                // before any check runs.
                app.Do(() => AppFixture.Click(w, "finish_bt"));
                AppFixture.Until(() => app.Ui(() => !Application.OpenForms.OfType<Prj_Wizard>().Any()));
                app.Ui(() =>
                {
                    Assert.Equal(family, Amps.prjProductName);
                    // ioObj[0] is the first I/O mapping key; in this loop only the wheel family
                    // gets a different one.
                    Assert.Equal(family == "wheel" ? "20101D10" : "20100A10", Main.amps.myUartData.ioObj[0]);   // the wheel's I/O mapping
                    Assert.True(Amps.work_area.drv_tv.Enabled && Amps.uart_page.com_cnct_bt.Enabled && Amps.prj_form.save_prj_bt.Enabled);
                    // Decrypts the family's own .dat into LF-separated rows; empty entries are not
                    // counted, so a trailing LF does not add a row.
                    string rows = (string)myMethod.DecryptObject(Sys(family, family + ".dat"));
                    Assert.Equal(rows.Split('\n').Count(r => r != ""), Amps.obj_dict.Obj_dgv.RowCount);
                    // Groups are the children of the first child of the tree's first node; in
                    // order, their texts must equal keys 1 to 11 of SysConfigEn in the family's
                    // SysConfig.ini.
                    var groups = Amps.para_form.para_tv.Nodes[0].Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text);
                    var ini = new IniFile(Sys(family, "SysConfig.ini"));
                    Assert.Equal(Enumerable.Range(1, 11).Select(i => ini.IniReadValue("SysConfigEn", i.ToString())), groups);
                    Assert.Equal(32, AppFixture.Field<DataGridView>(Amps.err_form, "errDict_dgv").RowCount);
                });
            }
            // The loop ends on servo, the fixture's project; Connect brings the program back
            // online for later tests.
            app.Connect();
        }

        // Loads a small dictionary written here and double-clicks "Object Dictionary", runs f, then
        // loads the project's dictionary again.
        void WithDictionary(Action f)
        {
            // The process id in the name keeps concurrent runs apart in the shared temp folder.
            string dat = Path.Combine(Path.GetTempPath(), $"dict-{System.Diagnostics.Process.GetCurrentProcess().Id}.dat");
            // Rows keep file order. 6040 and 6041 share the prefix 604 that the search test walks.
            // 6081's unit field has two '￥'-separated choices whose formulas refer to another key.
            // 6040's comment holds a '￥' between its two lines.
            DictionaryWriter.Write(dat, new[]
            {
                "6040$00$控制字$Controlword$Unsigned16$h$RW$控制字$Bit 0 switch on￥bit 1 enable voltage$[HEX]N￥[DEC]N$2$60400010",
                "6081$00$轮廓速度$Profile velocity$Unsigned32$d$RW$$Speed of a move$[DEC rpm]N*1875/512/[64100320]￥[rpm DEC]N*512*[64100320]/1875$4$60810020",
                "100A$00$软件版本$Software version$VisibleString$s$RO$$Firmware text$[ASCII]N$0$100A0008",
                "6041$00$状态字$Statusword$Unsigned16$h$RO$$State bits$[HEX]N$2$60410010",
            });
            // Saved so the finally block can write it back after the servo dictionary is reloaded.
            ushort first = Main.amps.myUartData.firstObjCnt;
            // Offline first, as the wizard closes the port before it replaces the dictionary.
            app.Ui(() => { if (Amps.serialPort.IsOpen) Amps.uart_page.com_cnct_bt.PerformClick(); });
            // The finally block runs even when f's assertions fail, so later tests find the servo
            // dictionary, a hidden page and a connection.
            try
            {
                // Do waits until loading ends, so the page opens on the new rows.
                app.Do(() => myMethod.LoadObjDictionary(dat));
                app.Ui(() => AppFixture.OpenPage("obj_dictionary_node"));
                f();
            }
            finally
            {
                // Reloads the servo dictionary shipped for the fixture's project.
                app.Do(() => myMethod.LoadObjDictionary(Sys("servo", "servo.dat")));
                Main.amps.myUartData.firstObjCnt = first;
                app.Ui(() => Amps.obj_dict.Hide());
                app.Connect();
            }
        }

        [Fact]
        public void DictionaryPageShowsTheLoadedObjects()
        {
            WithDictionary(() => app.Ui(() =>
            {
                ObjDictionary d = Amps.obj_dict;
                // Rows appear in file order, not sorted by index: 100A stays third.
                Assert.Equal(new[] { "6040", "6081", "100A", "6041" }, d.Obj_dgv.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value));
                // Selecting row 1 (6081) fills the detail labels from that row.
                d.Obj_dgv.CurrentCell = d.Obj_dgv[0, 1];
                string L(string name) => AppFixture.Field<Label>(d, name).Text;
                Assert.Equal(new[] { "6081", "00", "Profile velocity", "Unsigned32", "RW" }, new[] { L("index_lb"), L("sub_lb"), L("variable_lb"), L("datatype_lb"), L("pro_lb") });
                // Column 9's combo cell lists the row's unit choices; for 6081 they show as rpm
                // and DEC.
                Assert.Equal(new[] { "rpm", "DEC" }, ((IEnumerable)((DataGridViewComboBoxCell)d.Obj_dgv[9, 1]).DataSource).Cast<myUnit>().Select(u => u.DisplayText));
                d.Obj_dgv.CurrentCell = d.Obj_dgv[0, 0];
                // Back on row 0 (6040), the '￥' in the comment field is shown as a CRLF line
                // break.
                Assert.Equal("Bit 0 switch on\r\nbit 1 enable voltage", d.comment_tb.Text);
                // The box must also be laid out with a nonzero height, not only filled.
                Assert.True(d.comment_tb.Height > 0);
            }));
        }

        // Types into the dictionary page's search box and presses Search.
        static void Search(ObjDictionary d, string text)
        {
            // The search box is private, so it is set through AppFixture.Field before the button
            // is clicked.
            AppFixture.Field<TextBox>(d, "search_tb").Text = text;
            AppFixture.Click(d, "search_bt");
        }

        [Fact]
        public void SearchFindsTheNextRowAndWrapsRound()
        {
            WithDictionary(() => app.Ui(() =>
            {
                ObjDictionary d = Amps.obj_dict;
                int Find(string text)
                {
                    Search(d, text);
                    // Search moves the grid's current cell, so the current row index is the match.
                    return d.Obj_dgv.CurrentRow.Index;
                }
                // From row 0 the next row holding 604 is 6041 at index 3, since 6081 and 100A do
                // not match; searching again from 3 runs past the end and wraps to 6040 at 0.
                d.Obj_dgv.CurrentCell = d.Obj_dgv[0, 0];
                Assert.Equal(3, Find("604"));
                Assert.Equal(0, Find("604"));            // wraps round
            }));
        }

        [Fact]
        public void SearchFindsTheShippedDictionaryByItsShownEnglishName()
        {
            app.Ui(() =>
            {
                // Uses the shipped servo dictionary already loaded, not a written one.
                AppFixture.OpenPage("obj_dictionary_node");
                ObjDictionary d = Amps.obj_dict;
                string Find(string text)
                {
                    Search(d, text);
                    // Reports the match as index:subindex taken from the detail labels.
                    return d.index_lb.Text + ":" + AppFixture.Field<Label>(d, "sub_lb").Text;
                }
                d.Obj_dgv.CurrentCell = d.Obj_dgv[0, 0];
                // The search matches the English names the page shows.
                Assert.Equal("2010:01", Find("Input polarity"));
                Assert.Equal("6041:00", Find("Statusword"));
                // Text found nowhere leaves the selection on the last match, 6041:00.
                Assert.Equal("6041:00", Find("ZZZZ"));
                // Hidden so later tests start with the page closed.
                d.Hide();
            });
        }

        [Fact]
        public void ParameterGroupShowsItsRows()
        {
            app.Ui(() =>
            {
                AppFixture.OpenPage("parameter_node");
                TreeNodeCollection groups = Amps.para_form.para_tv.Nodes[0].Nodes[0].Nodes;
                // Raises the tree's OnNodeMouseClick for group 1 through AppFixture.Raise; para_gb
                // then holds that group's control as its first child.
                AppFixture.Raise(Amps.para_form.para_tv, "OnNodeMouseClick", new TreeNodeMouseClickEventArgs(groups[1], MouseButtons.Left, 1, 0, 0));
                var con = (Base_control)Amps.para_form.para_gb.Controls[0];
                Assert.Equal("Position Loop", con.Name);
                var ini = new IniFile(Sys("servo", "Sheet2.ini"));
                // num is the row count of the PositionLoop section; the first six characters of
                // each key 1..num must equal column 1 of the matching grid row.
                int n = int.Parse(ini.IniReadValue("PositionLoop", "num"));
                Assert.Equal(Enumerable.Range(1, n).Select(i => ini.IniReadValue("PositionLoop", i.ToString()).Substring(0, 6)),
                    con.base_dgv.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[1].Value));
                // First and last rows; with num 5 these are rows 0 and 4.
                DataGridViewRow kp = con.base_dgv.Rows[0], pos = con.base_dgv.Rows[n - 1];
                // Kp is row number 1, read-write, with nothing in column 6; the last row is
                // read-only, with "---" in column 6 and its unit in column 8.
                Assert.Equal(new object[] { 1, "Position loop Kp", "RW", null }, new[] { kp.Cells[0].Value, kp.Cells[3].Value, kp.Cells[5].Value, kp.Cells[6].Value });
                Assert.Equal(new object[] { "Position actual value", "RO", "---", "Unit inc" }, new[] { pos.Cells[3].Value, pos.Cells[5].Value, pos.Cells[6].Value, pos.Cells[8].Value });
                // The read-only last row still gets a unit choice list in column 9.
                Assert.NotNull(((DataGridViewComboBoxCell)pos.Cells[9]).DataSource);
                // Clicks group 0 again, so the parameter page is left on its first group.
                AppFixture.Raise(Amps.para_form.para_tv, "OnNodeMouseClick", new TreeNodeMouseClickEventArgs(groups[0], MouseButtons.Left, 1, 0, 0));
            });
        }

        [Fact]
        public void OpenProjectWithABadPathIsReported()
        {
            Prj_Wizard w = Wizard();
            app.Ui(() =>
            {
                AppFixture.Field<RadioButton>(w, "openprj_rb").Checked = true;
                // A path that cannot exist, so opening the project must fail.
                AppFixture.Field<TextBox>(w, "path_tb").Text = "/nonexistent/project.prj";
            });
            // Posted rather than waited on, since the failed open shows a message that app.Message
            // then reads.
            app.Post(() => AppFixture.Click(w, "finish_bt"));
            Assert.Contains("There is an error in the opened file", app.Message());
            // After the error the wizard stays open for another choice.
            Assert.True(app.Ui(() => w.Visible));
            // The user goes on with a new servo project.
            app.Ui(() => AppFixture.Field<RadioButton>(w, "asdb_rb").Checked = true);
            // Finishing with servo closes the wizard and leaves the fixture's servo project
            // loaded.
            app.Do(() => AppFixture.Click(w, "finish_bt"));
            AppFixture.Until(() => app.Ui(() => !Application.OpenForms.OfType<Prj_Wizard>().Any()));
            Assert.Equal("servo", Amps.prjProductName);
            app.Connect();
        }
    }
}
