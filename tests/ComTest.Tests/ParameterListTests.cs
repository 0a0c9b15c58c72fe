/*
 * Works the parameter page as a user would, mostly on the UI thread through app.Ui. Group nodes
 * are clicked through the form's private tree handler, set values are typed into grid cells and
 * committed with Enter, and rows are added and deleted through the right-click menu and the
 * add-object dialog. Custom groups are created and removed. The grid columns used are 1 for the
 * object, 6 for the set value, 7 for the polled actual value and 9 for the unit. The last tests
 * save a project to a temp file, reopen it through the wizard and compare every group's rows
 * before and after.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ComTest.Tests
{
    // The parameter list (Parameter_form, Base_control, addObj_form, DataGridViewEx) against the
    // stand-in drive, and the project file written by Prj_form and read by the wizard.
    [Collection("app")]
    public class ParameterListTests
    {
        readonly AppFixture app;
        public ParameterListTests(AppFixture app) { this.app = app; }

        static Parameter_form Para => Amps.para_form;

        // Clicks the group's node in the tree, as a user does.
        Base_control Show(Func<Base_control> group) => app.Ui(() =>
        {
            Base_control c = group();
            // The group's node is looked up among the root's grandchildren by the control's Name.
            // The private NodeMouseClick handler is then invoked by reflection with a left click,
            // which switches the page as a real click does.
            TreeNode node = Para.para_tv.Nodes[0].Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).First(n => n.Text == c.Name);
            typeof(Parameter_form).GetMethod("para_tv_NodeMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(Para, new object[] { Para.para_tv, new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, 0, 0) });
            return c;
        });

        /// <summary>
        /// Searches column 1 of the grid and gives -1 when the object is absent.
        /// </summary>
        static int Row(Base_control c, string obj) => myMethod.SearchIndex(obj, c.base_dgv, 1);
        string Cell(Base_control c, int col, string obj) => app.Ui(() => c.base_dgv[col, Row(c, obj)].FormattedValue?.ToString());

        // Picks a unit from the row's unit list, as the drop-down does.
        static void Unit(Base_control c, string obj, string text)
        {
            var cell = (DataGridViewComboBoxCell)c.base_dgv[9, Row(c, obj)];
            // The cell takes the unit's RealValue, found by its DisplayText in the cell's data
            // source; an unknown text throws from First.
            cell.Value = ((IList)cell.DataSource).Cast<myUnit>().First(u => u.DisplayText == text).RealValue;
        }

        // Types text into the set-value cell of the row and presses Enter.
        void Enter(Base_control c, string obj, string text) => app.Ui(() =>
        {
            DataGridViewEx g = c.base_dgv;
            g.CurrentCell = g[6, Row(c, obj)];
            g.BeginEdit(true);
            g.EditingControl.Text = text;
            var msg = new Message();
            // The editor is opened and filled first. The grid's non-public ProcessCmdKey with
            // Enter then commits the edit, and an empty Message is enough for that call.
            typeof(DataGridViewEx).GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(g, new object[] { msg, Keys.Enter });
        });

        // Right-clicks a row of the group's grid; the menu it opens is closed again.
        void RightClick(Base_control c, int row) => app.Ui(() =>
        {
            // The mouse-up lands 5 px inside column 3 of the row, so the handler picks that row.
            // Closing the menu keeps it from covering later clicks.
            var r = c.base_dgv.GetCellDisplayRectangle(3, row, false);
            c.base_dgv_MouseUp(c.base_dgv, new MouseEventArgs(MouseButtons.Right, 1, r.X + 5, r.Y + 5, 0));
            Para.dgv_add_cms.Close();
        });

        // Opens the add-object dialog with a menu item, moves the given objects over and presses OK.
        void AddObjects(string menuItem, string name, params string[] objs)
        {
            // Posted rather than run through app.Ui, because the dialog is modal and would hold
            // the UI call. The wait then finds the dialog among the open forms.
            app.Post(() => AppFixture.Field<ToolStripMenuItem>(Para, menuItem).PerformClick());
            addObj_form f = null;
            AppFixture.Until(() => (f = app.Ui(() => Application.OpenForms.OfType<addObj_form>().FirstOrDefault(x => x.Visible))) != null);
            app.Ui(() =>
            {
                if (name != null) f.name_tb.Text = name;
                DataGridViewEx list = AppFixture.Field<DataGridViewEx>(f, "add_dgv");
                list.ClearSelection();
                // Only the rows whose column-1 object is in objs end up selected; add_bt moves
                // them over and ensure_bt confirms.
                foreach (DataGridViewRow r in list.Rows) r.Selected = objs.Contains((string)r.Cells[1].Value);
                AppFixture.Click(f, "add_bt");
                AppFixture.Click(f, "ensure_bt");
            });
            AppFixture.Until(() => app.Ui(() => !f.Visible));
        }

        /// <summary>
        /// Custom groups are the children of the root's second node; the result is null when none
        /// has the name.
        /// </summary>
        TreeNode CustomNode(string name) => app.Ui(() => Para.para_tv.Nodes[0].Nodes[1].Nodes.Cast<TreeNode>().FirstOrDefault(n => n.Text == name));

        void DeleteCustom(string name) => app.Ui(() =>
        {
            Para.para_tv.SelectedNode = Para.para_tv.Nodes[0].Nodes[1].Nodes.Cast<TreeNode>().First(n => n.Text == name);
            AppFixture.Field<ToolStripMenuItem>(Para, "删除自定义组ToolStripMenuItem").PerformClick();
        });

        // Starts the wizard as the program's start does, and presses Finish on "Open Project" with the path.
        Prj_Wizard OpenProject(string path)
        {
            // ShowDialog and finish_bt are both posted, so the test thread stays free while the
            // wizard, or a message box it raises, is modal.
            app.Post(() => new Prj_Wizard().ShowDialog());
            Prj_Wizard w = null;
            AppFixture.Until(() => (w = app.Ui(() => Application.OpenForms.OfType<Prj_Wizard>().FirstOrDefault(x => x.Visible))) != null);
            app.Ui(() =>
            {
                AppFixture.Field<RadioButton>(w, "openprj_rb").Checked = true;
                AppFixture.Field<TextBox>(w, "path_tb").Text = path;
            });
            app.Post(() => AppFixture.Click(w, "finish_bt"));
            return w;
        }

        // Every group as the tree holds it: name, then per row the object, set value and unit shown.
        string Groups() => app.Ui(() =>
        {
            string[] fixedNames = { "base_con", "position_con", "velocity_con", "current_con", "motor_con", "analog_con",
                "mulpos_con", "mulvel_con", "pulse_con", "tpdo_con", "rpdo_con" };
            var groups = fixedNames.Select(n => AppFixture.Field<Base_control>(Para, n)).Concat(Para.custom_con.Take(Para.custom_count));
            // Fixed groups are taken by field name and custom ones from custom_con up to
            // custom_count, and null groups are skipped. Comparing this string before saving and
            // after opening checks every row at once.
            return string.Join("\n", groups.Where(c => c != null).Select(c => c.Name + ":" + string.Join(";",
                c.base_dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value + "," + r.Cells[6].Value + "," + r.Cells[9].FormattedValue))));
        });

        [Fact]
        public void ActualValueIsPolledInTheRowUnit()
        {
            Base_control v = Show(() => Para.velocity_con);
            app.Ui(() => Unit(v, "60FF00", "rpm"));
            // 81920*1875/512/10000 = 30 rpm; with 6410:03 at 20000, the same count gives 15.
            app.Drive("set 60FF0020 81920");
            // rpm = N*1875/512/[64100320], the encoder resolution from the first library (10000);
            // the polled values are written on the UI thread.
            Assert.False(app.ChangedOffUi(v.base_dgv, () => AppFixture.Until(() => Cell(v, 7, "60FF00") == "30")));
            app.Drive("set 64100320 20000");
            // The resolution is set back in finally, because the rpm values in the other tests
            // depend on 10000.
            try
            {
                AppFixture.Until(() => Cell(v, 7, "60FF00") == "15");
            }
            finally
            {
                app.Drive("set 64100320 10000");
            }
            AppFixture.Until(() => Cell(v, 7, "60FF00") == "30");
        }

        [Fact]
        public void EnterWritesTheSetValueThroughTheUnit()
        {
            Base_control v = Show(() => Para.velocity_con);
            app.Ui(() => Unit(v, "60FF00", "rpm"));
            Assert.Equal("rpm", Cell(v, 9, "60FF00"));
            app.ClearLog();
            Enter(v, "60FF00", "100");
            AppFixture.Until(() => app.Log("write 60FF:00") != null);
            Assert.Equal("write 60FF:00 = 0x00042AAA", app.Log("write 60FF:00"));   // 100*512*10000/1875
            Assert.Equal(273066u, app.Get("60FF00"));
            // Read back, 273066*1875/512/10000 = 99.99987 is shown as 99.999, so the shown value
            // is cut, not rounded, to three decimals. In DEC the same cell shows the raw 273066.
            AppFixture.Until(() => Cell(v, 7, "60FF00") == "99.999");
            app.Ui(() => Unit(v, "60FF00", "DEC"));
            AppFixture.Until(() => Cell(v, 7, "60FF00") == "273066");

            // A non-number in a DEC row is not sent.
            app.ClearLog();
            Enter(v, "60FF00", "abc");
            // Nothing can be awaited when nothing is sent, so a fixed pause gives any write time
            // to appear before the check.
            System.Threading.Thread.Sleep(300);
            Assert.Null(app.Log("write 60FF:00"));

            // A HEX row takes hex digits.
            Base_control b = Show(() => Para.base_con);
            Assert.Equal("HEX", Cell(b, 9, "604000"));
            Enter(b, "604000", "1f");
            AppFixture.Until(() => app.Log("write 6040:00") != null);
            Assert.Equal("write 6040:00 = 0x0000001F", app.Log("write 6040:00"));
            // A HEX row shows its actual value as lower-case hex digits without a prefix.
            AppFixture.Until(() => Cell(b, 7, "604000") == "1f");
        }

        [Fact]
        public void AddAndDeleteRows()
        {
            Base_control p = Show(() => Para.pulse_con);
            int n = app.Ui(() => p.base_dgv.RowCount);
            RightClick(p, 0);
            // The two objects are appended after the n existing rows: 100000 at row n and 100100
            // at row n+1.
            AddObjects("添加ToolStripMenuItem", null, "100000", "100100");
            Assert.Equal(n + 2, app.Ui(() => p.base_dgv.RowCount));
            Assert.Equal(n, app.Ui(() => Row(p, "100000")));
            AppFixture.Until(() => Cell(p, 7, "100000") == "20192");   // device type 0x00020192, HEX

            RightClick(p, n);
            // Deleting row n removes 100000, moves 100100 up into row n and renumbers column 0 as
            // 1..n+1.
            app.Ui(() => Para.删除ToolStripMenuItem.PerformClick());
            Assert.Equal(-1, app.Ui(() => Row(p, "100000")));
            Assert.Equal(n, app.Ui(() => Row(p, "100100")));
            Assert.Equal(Enumerable.Range(1, n + 1), app.Ui(() => p.base_dgv.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToInt32(r.Cells[0].Value)).ToArray()));

            RightClick(p, n);
            app.Ui(() => Para.删除ToolStripMenuItem.PerformClick());
            Assert.Equal(n, app.Ui(() => p.base_dgv.RowCount));
        }

        [Fact]
        public void CustomGroupIsCreatedPolledAndDeleted()
        {
            int count = app.Ui(() => Para.custom_count);
            // The new group goes into custom_con at the old count with the given name. Its control
            // is the first in para_gb, so it is the one shown.
            AddObjects("新建自定义组ToolStripMenuItem", "Job4", "60FF00", "604000");
            Assert.NotNull(CustomNode("Job4"));
            Base_control c = app.Ui(() => Para.custom_con[count]);
            Assert.Equal("Job4", c.Name);
            Assert.Equal(count + 1, app.Ui(() => Para.custom_count));
            Assert.Same(c, app.Ui(() => Para.para_gb.Controls[0]));
            uint control = app.Get("604000");
            AppFixture.Until(() => Cell(c, 7, "604000") == Convert.ToString(control, 16));

            DeleteCustom("Job4");
            Assert.Null(CustomNode("Job4"));
            Assert.Equal(count, app.Ui(() => Para.custom_count));
        }

        // The PDO groups' rows are coloured by PDO (PDO 1 of the shipped lists: all Azure), not row by row.
        bool PdoColours() => app.Ui(() => new[] { Para.tpdo_con, Para.rpdo_con }.All(c =>
            c.base_dgv.Rows.Count > 1 && c.base_dgv.Rows.Cast<DataGridViewRow>().All(r => r.DefaultCellStyle.BackColor == Color.Azure)));

        [Fact]
        public void SavedProjectOpensWithTheSameGroups()
        {
            string path = Path.Combine(Path.GetTempPath(), "comtest-" + Guid.NewGuid().ToString("N") + ".prj");
            Assert.True(PdoColours());
            Base_control v = Show(() => Para.velocity_con);
            // The velocity group gets set value 123 in DEC, and Job5 gets its own 60FF00 row with
            // 7. The file must therefore keep set values and units per group.
            app.Ui(() => { v.base_dgv[6, Row(v, "60FF00")].Value = "123"; Unit(v, "60FF00", "DEC"); });
            AddObjects("新建自定义组ToolStripMenuItem", "Job5", "60FF00", "606C00");
            Base_control c = app.Ui(() => Para.custom_con[Para.custom_count - 1]);
            app.Ui(() => c.base_dgv[6, Row(c, "60FF00")].Value = "7");
            string before = Groups();

            // The project page's save button and its file box.
            app.Ui(() => AppFixture.Field<TabControl>(Main.amps, "tabControl_mu").SelectedIndex = 0);
            // Posted because the save box is modal. Once the dialog form is up, its private file
            // name box and save button, taken by reflection from FileDialog, receive the path and
            // the press.
            app.Post(() => Amps.prj_form.save_prj_bt.PerformClick());
            AppFixture.Until(() => app.Ui(() => Application.OpenForms.Cast<Form>().Any(f => f.GetType().Name == "DialogForm" && f.Visible)));
            app.Ui(() =>
            {
                SaveFileDialog d = AppFixture.Field<SaveFileDialog>(Amps.prj_form, "prjSaveDlg");
                FieldInfo F(string name) => typeof(FileDialog).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
                ((ComboBox)F("fileNameComboBox").GetValue(d)).Text = path;
                ((Button)F("openSaveButton").GetValue(d)).PerformClick();
            });
            AppFixture.Until(() => File.Exists(path) && new FileInfo(path).Length > 0 && app.Ui(() => Main.amps.Enabled));
            app.Ui(() => AppFixture.Field<TabControl>(Main.amps, "tabControl_mu").SelectedIndex = 1);
            string[] lines = File.ReadAllLines(path);
            Assert.Equal("product:servo", lines[0]);
            // A fixed group is written as a [3:...] header built from NodeName row 2. It is
            // followed by lines of row position (grid row plus one), object, set value and unit.
            Assert.Contains(app.Ui(() => "[3:" + Para.NodeName[2, 0] + "," + Para.NodeName[2, 1] + "]"), lines);
            Assert.Contains(app.Ui(() => Row(v, "60FF00") + 1) + ",60FF00,123,DEC", lines);
            // A custom group uses a [C:name] header, and Job5's rows come as 606C00 then 60FF00.
            // An unset value is written as ---. Each row keeps its own unit, here rpm, not the
            // velocity group's DEC.
            Assert.Equal(new[] { "[C:Job5]", "1,606C00,---,rpm", "2,60FF00,7,rpm" }, lines.SkipWhile(l => l != "[C:Job5]").Take(3));

            // Job5 is deleted before opening, so its return can only come from the file.
            DeleteCustom("Job5");
            Prj_Wizard w = OpenProject(path);
            AppFixture.Until(() => app.Ui(() => !w.Visible));
            try
            {
                Assert.Equal(before, Groups());
                Assert.True(PdoColours());
                Assert.NotNull(CustomNode("Job5"));
                DeleteCustom("Job5");
            }
            finally
            {
                File.Delete(path);
                // app.Connect runs whether or not the asserts passed, so the tests that follow
                // find the link up.
                app.Connect();
            }
        }

        [Fact]
        public void ProjectOfUnknownFamilyKeepsTheWizardOpen()
        {
            string path = Path.Combine(Path.GetTempPath(), "comtest-" + Guid.NewGuid().ToString("N") + ".prj");
            File.WriteAllText(path, "product:robot\r\n[1:a,b]\r\n");
            try
            {
                Prj_Wizard w = OpenProject(path);
                // The message is read through app.Message, and afterwards the wizard must still be
                // open so the user can go on.
                Assert.Contains("There is an error in the opened file", app.Message());
                Assert.True(app.Ui(() => w.Visible));
                // The user goes on in the wizard with a new Servo project.
                app.Ui(() => AppFixture.Field<RadioButton>(w, "asdb_rb").Checked = true);
                app.Post(() => AppFixture.Click(w, "finish_bt"));
                AppFixture.Until(() => app.Ui(() => !w.Visible));
            }
            finally
            {
                File.Delete(path);
                app.Connect();
            }
        }
    }
}
