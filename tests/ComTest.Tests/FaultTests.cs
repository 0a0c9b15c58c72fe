/*
 * Sets fault words and history records on the drive through app.Drive and checks how Err_form
 * shows them. It covers the current-fault table with cause and remedy, the status labels, the
 * writes made by Reset, the history tab and the error dictionary loaded from an xlsx workbook.
 * Checks poll with AppFixture.Until, because the program picks up drive changes through its own
 * polling. ChangedOffUi asserts that the grids are filled on the UI thread. The tests that raise
 * faults end with Clear, which zeroes both fault words, waits until the page shows no error, and
 * hides the page on its first tab.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Xunit;

namespace ComTest.Tests
{
    // The fault page (Err_form) fed by the polled fault words and history records of the stand-in drive.
    [Collection("app")]
    public class FaultTests
    {
        readonly AppFixture app;
        public FaultTests(AppFixture app) { this.app = app; }

        /// <summary>
        /// The Err_form instance kept in Amps; every helper below works on it.
        /// </summary>
        static Err_form Page => Amps.err_form;
        DataGridView Grid(string name) => AppFixture.Field<DataGridView>(Page, name);
        /// <summary>
        /// Reads a cell on the UI thread; a null value reads as "" so it can be compared directly.
        /// </summary>
        string Cell(string grid, int c, int r) => app.Ui(() => Grid(grid)[c, r].Value?.ToString() ?? "");
        string Text(string box) => app.Ui(() => AppFixture.Field<TextBox>(Page, box).Text);

        void Clear()
        {
            // Zeroes both fault words on the drive, then waits until the table's first row reads
            // None and the status reads no error.
            app.Drive("fault1 0");
            app.Drive("fault2 0");
            AppFixture.Until(() => Cell("err_dgv", 1, 0) == "None" && app.Status("err_tsb") == "no error");
            // Back to the first tab, and the page hidden.
            app.Ui(() => { AppFixture.Field<TabControl>(Page, "err_tc").SelectedIndex = 0; Page.Hide(); });
        }

        [Fact]
        public void FaultWordsListNamedFaultsWithCauseAndRemedy()
        {
            app.Ui(() => Page.Activate());
            // The fault rows are filled on the UI thread.
            Assert.False(app.ChangedOffUi(Grid("err_dgv"), () =>
            {
                // Bit 2 of the first fault word and bit 1 of the second.
                app.Drive("fault1 0x0004");
                app.Drive("fault2 0x0002");
                // err1 bit 2 is dictionary row 2, err2 bit 1 is row 17; bit 1 is taken before bit 2.
                AppFixture.Until(() => Cell("err_dgv", 1, 1) == "0x7306");
            }));
            // Row 0 holds the first-word fault: its code, name and a Yes in columns 1 to 3, and
            // both raw fault words in columns 4 and 5.
            Assert.Equal(new[] { "0x3130", "Mains phase loss", "Yes", "0x0004", "0x0002" },
                new[] { 1, 2, 3, 4, 5 }.Select(c => Cell("err_dgv", c, 0)));
            Assert.Equal(new[] { "0x7306", "Encoder data error", "No" }, new[] { 1, 2, 3 }.Select(c => Cell("err_dgv", c, 1)));
            // Only two bits are set, so the third row has no code.
            Assert.Equal("", Cell("err_dgv", 1, 2));
            Assert.Equal("error", app.Status("err_tsb"));
            // The save form's fault label follows the same state.
            Assert.Equal("error", app.Ui(() => Amps.save_form.fault_tsb.Text));

            app.Ui(() =>
            {
                // Selecting column 2 of row 1 and calling the private CellClick handler by
                // reflection fills the cause and remedy boxes for that fault.
                Grid("err_dgv").CurrentCell = Grid("err_dgv")[2, 1];
                typeof(Err_form).GetMethod("err_dgv_CellClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(Page, new object[] { Grid("err_dgv"), new DataGridViewCellEventArgs(2, 1) });
            });
            // Multi-line cause and remedy texts come out with CRLF between their lines.
            Assert.Equal("Noise on the encoder line\r\nEncoder damaged", Text("err_reason_tb"));
            Assert.Equal("Check shielding and grounding\r\nReplace the encoder", Text("solution_tb"));
            Clear();
        }

        [Fact]
        public void ResetSendsFaultResetAndClearsTheTable()
        {
            app.Ui(() => Page.Activate());
            // Two faults, so Reset has more than one row to clear.
            app.Drive("fault1 0x0010");
            app.Drive("fault2 0x0001");
            AppFixture.Until(() => app.Status("err_tsb") == "error" && Cell("err_dgv", 1, 1) == "0x4210");
            // Empties the log, so only writes caused by Reset are matched.
            app.ClearLog();
            app.Ui(() => AppFixture.Click(Page, "reset_bt"));
            // Waits until the drive logs both fault objects, 2601 and 2602, set to zero.
            AppFixture.Until(() => Log("fault 2602 = 0x0000") && Log("fault 2601 = 0x0000"));
            // Both 0x06 and 0x86 reach control word 6040; the prefix lookup on the next line must
            // yield the 0x86 write.
            Assert.NotNull(app.Log("write 6040:00 = 0x00000006"));
            Assert.Equal("write 6040:00 = 0x00000086", app.Log("write 6040:00"));
            AppFixture.Until(() => Cell("err_dgv", 1, 0) == "None" && app.Status("err_tsb") == "no error");
            Assert.Equal("", Cell("err_dgv", 1, 1));
            Assert.Equal("no error", app.Ui(() => Amps.save_form.fault_tsb.Text));
            Clear();
        }

        /// <summary>
        /// True when the drive's log has a line matching the text.
        /// </summary>
        bool Log(string line) => app.Log(line) != null;

        [Fact]
        public void HistoryListsRecordsNewestFirstAndRefreshes()
        {
            // Switches to the history tab before any fault is set.
            app.Ui(() => { AppFixture.Field<TabControl>(Page, "err_tc").SelectedIndex = 1; Page.Activate(); });
            app.Drive("fault2 0x0008");
            // History column 1 shows the fault word in hex without a prefix: 0x0008 shows as 8.
            AppFixture.Until(() => Cell("hisErr_dgv", 1, 0) == "8");
            Thread.Sleep(1100);                 // the stand-in stamps records in whole seconds
            // The history rows are filled on the UI thread.
            Assert.False(app.ChangedOffUi(Grid("hisErr_dgv"), () =>
            {
                // Adding bit 4 makes record 18; it takes row 0 and pushes the older 8 down to row
                // 1.
                app.Drive("fault2 0x0018");
                AppFixture.Until(() => Cell("hisErr_dgv", 1, 0) == "18" && Cell("hisErr_dgv", 1, 1) == "8");
            }));
            for (int r = 0; r < 2; r++)
            {
                // Row r shows history record 0x2610+r; r = 1 gives key prefix 2611.
                string rec = (0x2610 + r).ToString("X4");
                Assert.Equal(app.Get(rec + "02").ToString(), Cell("hisErr_dgv", 2, r));
                Assert.Equal(app.Get(rec + "05").ToString(), Cell("hisErr_dgv", 5, r));
                // Column 7 is subindex 07 divided by 60, with three decimals; 150 shows as 2.500.
                Assert.Equal((app.Get(rec + "07") / 60.0).ToString("F3"), Cell("hisErr_dgv", 7, r));
                // Column 8 is subindex 08 in lower-case hex; 255 shows as ff.
                Assert.Equal(Convert.ToString(app.Get(rec + "08"), 16), Cell("hisErr_dgv", 8, r));
            }
            // The newer record in row 0 has the larger column-7 value, since the two records were
            // made over a second apart.
            Assert.True(double.Parse(Cell("hisErr_dgv", 7, 0)) > double.Parse(Cell("hisErr_dgv", 7, 1)));
            Clear();
        }

        [Fact]
        public void BlankDictionaryCellLeavesItsColumnEmptyAndLaterRowsLoaded()
        {
            // A product folder named per process under sys; LoadErrDictionary is pointed at it
            // through prjProductName.
            string product = "blank-" + System.Diagnostics.Process.GetCurrentProcess().Id, dir = Path.Combine(Application.StartupPath, "sys", product);
            Directory.CreateDirectory(dir);
            IWorkbook book = new XSSFWorkbook();
            ISheet sheet = book.CreateSheet("Sheet1");
            // 33 sheet rows of 10 cells, each cell holding "row.column". They load as 32 grid
            // rows, sheet row r going to grid row r-1, so sheet row 3 lands in grid row 2.
            for (int r = 0; r <= 32; r++)
            {
                IRow row = sheet.CreateRow(r);
                for (int c = 0; c < 10; c++)
                    if (r != 3 || c != 7) row.CreateCell(c).SetCellValue(r + "." + c);   // row 3 has no English solution
            }
            using (var fs = File.Create(Path.Combine(dir, "ErrorDictionary.xlsx"))) book.Write(fs);
            // Kept so the product's own dictionary can be loaded again afterwards.
            string shown = Amps.prjProductName;
            void Load(string name)
            {
                Amps.prjProductName = name;
                // Emptied first, so the row count afterwards covers only the rows this load adds.
                Grid("errDict_dgv").Rows.Clear();
                // Calls the private loader by reflection; it reads the ErrorDictionary.xlsx of the
                // product named in prjProductName.
                typeof(Err_form).GetMethod("LoadErrDictionary", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Page, null);
            }
            try
            {
                app.Do(() => Load(product));
                Assert.Equal(32, app.Ui(() => Grid("errDict_dgv").RowCount));
                // Grid row 2 comes from sheet row 3: its missing column 7 reads empty, while
                // columns 6 and 8 still load.
                Assert.Equal(new[] { "3.6", "", "3.8" }, new[] { 6, 7, 8 }.Select(c => Cell("errDict_dgv", c, 2)));
                // The last sheet row, 32, fills grid row 31 out to column 9.
                Assert.Equal("32.9", Cell("errDict_dgv", 9, 31));
            }
            finally
            {
                // Reloads the product that was shown before, then removes the written folder.
                app.Ui(() => Load(shown));
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void ErrorCodeTabShowsTheDictionaryTextOf603F()
        {
            // Row of key 603F00, searched in column 0 of the dictionary grid.
            int row = app.Ui(() => myMethod.SearchIndex("603F00", Amps.obj_dict.Obj_dgv, 0));
            // The Error Code tab's text must equal column 13 of that row.
            Assert.Equal(app.Ui(() => (string)Amps.obj_dict.Obj_dgv[13, row].Value), Text("errCode_tb"));
            Assert.StartsWith("Error codes (hex):\r\n0000 No error\r\n5510 Internal error", Text("errCode_tb"));
        }

        [Fact]
        public void ResetWhileNotConnectedSendsNothing()
        {
            // The click toggles the connection; here it takes the port offline.
            app.Ui(() => Amps.uart_page.com_cnct_bt.PerformClick());
            Assert.False(Amps.serialPort.IsOpen);
            app.ClearLog();
            app.Ui(() => AppFixture.Click(Page, "reset_bt"));
            // Leaves time for any write to reach the log before checking that none did.
            Thread.Sleep(300);
            Assert.Null(app.Log("write"));
            Assert.Equal("Connect State:Off", app.Ui(() => Main.amps.connect_tsl.Text));
            // Reconnects for later tests.
            app.Connect();
        }
    }
}
