/*
 * Tests the import/export page by writing list files into a folder under the temp path and
 * answering the page's file dialogs through reflection. Each list entry is eight hex digits. Its
 * first six digits form the key that app.Get takes to read the drive's value, for example
 * "606500". Read results are compared with app.Get, and writes are checked through app.Get and the
 * command log. The constructor shows the page and Dispose hides it, so each test starts with the
 * page active.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ComTest.Tests
{
    // The import/export page (ExPara_form) reading and writing object lists through Amps' states 17/18.
    [Collection("app")]
    public class TransferTests : IDisposable
    {
        readonly AppFixture app;
        /// <summary>
        /// The process id in the folder name keeps concurrent test runs from sharing files.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "comtest-transfer-" + Process.GetCurrentProcess().Id);
        static readonly string[] List = { "60810020", "60650020", "60F90110", "20300110", "607E0008" };   // 2030:01 is not in the drive

        public TransferTests(AppFixture app)
        {
            this.app = app;
            Directory.CreateDirectory(dir);
            app.Ui(() => Page.Activate());
        }

        public void Dispose() => app.Ui(() => Page.Hide());

        static ExPara_form Page => Amps.expara_form;
        /// <summary>
        /// Empty cells read as "", so they can be compared with expected empty names.
        /// </summary>
        string Cell(DataGridView g, int c, int r) => app.Ui(() => g[c, r].Value?.ToString() ?? "");
        /// <summary>
        /// Reusing a name overwrites the file; the last test relies on this to reopen a mended
        /// file.
        /// </summary>
        string File(string name, params string[] lines)
        {
            string path = Path.Combine(dir, name);
            System.IO.File.WriteAllLines(path, lines);
            return path;
        }

        // Clicks a page button that opens a file dialog, and answers the dialog with a path.
        void Pick(string button, string dialog, string path)
        {
            // Part reads the dialog's private members by name, so the test can type a path and
            // press the dialog's own open/save button.
            FileDialog d = AppFixture.Field<FileDialog>(Page, dialog);
            object Part(string name) => typeof(FileDialog).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(d);
            // The tab holding the button is selected first, as a user would have to do before
            // clicking.
            app.Ui(() => { TabPage tab = (TabPage)AppFixture.Field<Button>(Page, button).Parent; ((TabControl)tab.Parent).SelectedTab = tab; });
            // Post is used because the dialog is modal and would block a waiting call until
            // answered.
            app.Post(() => AppFixture.Click(Page, button));
            // The path is only typed once the dialog's form is visible.
            AppFixture.Until(() => app.Ui(() => ((Form)Part("form")).Visible));
            app.Ui(() => { ((ComboBox)Part("fileNameComboBox")).Text = path; ((Button)Part("openSaveButton")).PerformClick(); });
        }

        [Fact]
        public void ReadListGivesValuesAndAFailureAndSavesThem()
        {
            Pick("open_read_bt", "rParaOpenDlg", File("list.oparam", List));
            DataGridView g = Page.read_para_dgv;
            AppFixture.Until(() => app.Ui(() => g.Rows.Count) == 5);
            Assert.Equal(List, Enumerable.Range(0, 5).Select(r => Cell(g, 1, r)));
            // Known objects show their name in column 4, while 2030:01, which the drive lacks,
            // shows none.
            Assert.Equal(new[] { "Profile velocity", "", "Polarity" }, new[] { 0, 3, 4 }.Select(r => Cell(g, 4, r)));
            // The replies fill the grid on the UI thread.
            Assert.False(app.ChangedOffUi(g, () =>
            {
                app.Ui(() => AppFixture.Click(Page, "read_bt"));
                AppFixture.Until(() => app.Ui(() => Page.r_finish_tb.Text) != "");
            }));
            // The single failure is the row for 2030:01.
            Assert.Equal("Finished!\r\nFail:1", app.Ui(() => Page.r_finish_tb.Text));
            foreach (int r in new[] { 0, 1, 2, 4 })
            {
                // Column 2 holds the value read, which must match the drive's value, and column 3
                // holds the success flag.
                Assert.Equal(app.Get(List[r].Substring(0, 6)).ToString(), Cell(g, 2, r));
                Assert.Equal("True", Cell(g, 3, r));
            }
            // The failed row gets "0", "False" and a red background.
            Assert.Equal(new[] { "0", "False" }, new[] { 2, 3 }.Select(c => Cell(g, c, 3)));
            Assert.Equal(Color.Red, app.Ui(() => g.Rows[3].DefaultCellStyle.BackColor));
            // The progress bar ends at the row count, five.
            Assert.Equal(5, app.Ui(() => Page.read_para_pb.Value));
            Assert.True(app.Ui(() => AppFixture.Field<Button>(Page, "read_bt").Enabled));

            string saved = Path.Combine(dir, "saved.iparam");
            // The file is deleted first, so the wait below only sees the newly saved file.
            System.IO.File.Delete(saved);
            Pick("save_read_bt", "rParaSaveDlg", saved);
            AppFixture.Until(() => System.IO.File.Exists(saved) && new FileInfo(saved).Length > 0);
            // Each saved line is the object, value and flag, in grid order.
            Assert.Equal(Enumerable.Range(0, 5).Select(r => List[r] + "," + Cell(g, 2, r) + "," + Cell(g, 3, r)), System.IO.File.ReadAllLines(saved));
        }

        [Fact]
        public void WriteFileWritesChecksAndSkipsTheInvalidRow()
        {
            // 2030:01 is marked Invalid when the file loads, before any write.
            Pick("open_write_bt", "wParaOpenDlg", File("w.iparam", "60650020,1500,True", "20300110,0,False", "60F90110,350,True", "607E0008,0,True"));
            DataGridView g = Page.write_para_dgv;
            AppFixture.Until(() => app.Ui(() => g.Rows.Count) == 4);
            Assert.Equal("Invalid", Cell(g, 4, 1));
            // The log is cleared so the check for a missing 2030:01 write covers only this run.
            app.ClearLog();
            app.Ui(() => AppFixture.Click(Page, "write_bt"));
            AppFixture.Until(() => app.Ui(() => Page.w_finish_tb.Text) != "");
            Assert.Equal("Finished!\r\nFail:0", app.Ui(() => Page.w_finish_tb.Text));
            Assert.Equal(1500u, app.Get("606500"));
            Assert.Equal(350u, app.Get("60F901"));
            // After writing, columns 3 and 4 hold the value and the result for each valid row.
            Assert.Equal(new[] { "1500", "True", "350", "True", "0", "True" }, new[] { 0, 2, 3 }.SelectMany(r => new[] { Cell(g, 3, r), Cell(g, 4, r) }));
            Assert.Equal("Invalid", Cell(g, 4, 1));
            Assert.Null(app.Log("write 2030:01"));
            // The progress maximum counts all four rows, including the skipped one.
            Assert.Equal(4, app.Ui(() => Page.write_para_pb.Maximum));
        }

        [Fact]
        public void SaveInEepromSendsStoreCommandAndGreysTheSaveToolbar()
        {
            app.ClearLog();
            // Post is used because the confirmation is modal; Message("Yes") answers it.
            app.Post(() => Page.driver_save_bt.PerformClick());
            Assert.Contains("Are you sure", app.Message("Yes"));
            AppFixture.Until(() => app.Log("write 1010:01") != null);
            Assert.Equal("write 1010:01 = 0x65766173", app.Log("write 1010:01"));
            // The save toolbar button greys out while the store runs and must come back within
            // four seconds.
            AppFixture.Until(() => !app.Ui(() => Amps.save_form.save_ctr_bt.Enabled));
            AppFixture.Until(() => app.Ui(() => Amps.save_form.save_ctr_bt.Enabled), 4000);
        }

        [Fact]
        public void FileWithShortLineReportsAnErrorAndThePageGoesOn()
        {
            Pick("open_write_bt", "wParaOpenDlg", File("bad.iparam", "60650020,1500,True", "60F90110,350"));
            // A line with only two fields is reported, while the rows before it stay loaded.
            Assert.Contains("Open file have error", app.Message());
            Assert.Equal("1500", Cell(Page.write_para_dgv, 2, 0));
            // Both buttons stay usable after the error.
            Assert.True(app.Ui(() => AppFixture.Field<Button>(Page, "write_bt").Enabled && Page.driver_save_bt.Enabled));
            // The file is not held: the user mends the line and opens it again.
            Pick("open_write_bt", "wParaOpenDlg", File("bad.iparam", "60650020,1500,True", "60F90110,350,True"));
            AppFixture.Until(() => Cell(Page.write_para_dgv, 2, 1) == "350");
        }
    }
}
