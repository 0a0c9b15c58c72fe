/*
 * Shows live faults, a fault history and a fault-code lookup for a drive connected over UART, in a
 * dockable window. On Load, the form fills a hidden dictionary grid from ErrorDictionary.xlsx and
 * adds eight rows each to the fault table, the history table and Main.amps.myUartData.errList.
 * ProcessErrUI turns the two 16-bit error words into rows of that dictionary: bit j of err1 maps
 * to dictionary row j, and bit j of err2 to row j+16. Clicking a fault row fills the cause and
 * solution boxes. SwitchLang relabels the window and clears the table, and closing only hides the
 * form, so its state survives.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using SysApp = System.Windows.Forms.Application;

namespace ComTest
{
    public partial class Err_form : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// Column widths are set after SwitchLang, and each design width is multiplied by
        /// Amps.cWidthScale.
        /// </summary>
        public Err_form()
        {
            InitializeComponent();
            // This runs before Load, so err_dgv has no rows yet; InitErrDgv clears nothing and
            // only captions and headers change here.
            SwitchLang();
            // 故障码表
            Number.Width = (int)(30 * Amps.cWidthScale);
            // Example: with a scale of 1.25, (int)(100 * 1.25) gives 125 pixels; the cast
            // truncates any fraction.
            Err_Code.Width = (int)(100 * Amps.cWidthScale);
            Err_Name.Width = (int)(200 * Amps.cWidthScale);
            Err_State.Width = (int)(160 * Amps.cWidthScale);
            reserve.Width = (int)(370 * Amps.cWidthScale);
            // 历史故障表
            Num.Width = (int)(30 * Amps.cWidthScale);
            code.Width = (int)(80 * Amps.cWidthScale);
            dcbus.Width = (int)(80 * Amps.cWidthScale);
            speed.Width = (int)(120 * Amps.cWidthScale);
            Err_Iq.Width = (int)(120 * Amps.cWidthScale);
            temperature.Width = (int)(60 * Amps.cWidthScale);
            Opera_Mode.Width = (int)(130 * Amps.cWidthScale);
            Time.Width = (int)(130 * Amps.cWidthScale);
            PWM.Width = (int)(110 * Amps.cWidthScale);
        }
        public void SwitchLang()
        {
            // Language 0 selects Chinese text; any other value selects English.
            if (Amps.language == 0)
            {
                this.Text = "故障管理";
                errDgns.Text = "故障诊断";
                solution_lb.Text = "解决方案";
                err_reason_lb.Text = "故障原因";
                errHistory.Text = "历史故障";
                code.HeaderText = "故障代码";
                speed.HeaderText = "转速(rpm)";
                Err_Iq.HeaderText = "电流(Ap)";
                Opera_Mode.HeaderText = "工作模式";
                Time.HeaderText = "时间(min)";
                PWM.HeaderText = "PWM状态";
                tabPage1.Text = "错误代码";
                reset_bt.Text = "复位";
                Err_Code.HeaderText = "错误代码";
                Err_Name.HeaderText = "故障名称";
                Err_State.HeaderText = "是否可复位";
                err1.HeaderText = "错误字1";
                err2.HeaderText = "错误字2";
            }
            else
            {
                this.Text = "Error Management";
                errDgns.Text = "Diagnosis";
                solution_lb.Text = "Solution";
                err_reason_lb.Text = "Error Cause";
                errHistory.Text = "Error History";
                code.HeaderText = "Code";
                speed.HeaderText = "Speed(rpm)";
                Err_Iq.HeaderText = "Current(Ap)";
                Opera_Mode.HeaderText = "Operation Mode";
                Time.HeaderText = "Time(min)";
                PWM.HeaderText = "PWM State";
                tabPage1.Text = "Code";
                reset_bt.Text = "Reset";
                Err_Code.HeaderText = "Code";
                Err_Name.HeaderText = "Error Name";
                Err_State.HeaderText = "Resettable?";
                err1.HeaderText = "Error1";
                err2.HeaderText = "Error2";
            }
            // Clears every fault row, so faults already shown stay blank until the next
            // ProcessErrUI call with a nonzero word.
            InitErrDgv();
            // A negative result means the key was not found and leaves the text box unchanged;
            // otherwise column 13 of that object-dictionary row is shown.
            int index = myMethod.SearchIndex("603F00", Amps.obj_dict.Obj_dgv, 0);
            if (index > -1)
            {
                errCode_tb.Text = Amps.obj_dict.Obj_dgv[13, index].Value.ToString();
            }
        }
        private void Err_form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling the close and hiding keeps this instance alive, so the same grids and
            // dictionary are reused when the form is shown again.
            e.Cancel = true;
            this.Hide();
        }
        private void Err_form_Load(object sender, EventArgs e)
        {
            // 故障码表,还有一个错误码表，关联ErrorDictionary.xlsx表，上午数据手册确定错误码意义           
            err_dgv.Rows.Add(8);
            for (int i = 0; i < 8; i++)
            {
                // The first column holds row numbers 1 to 8; row 0 starts with the marker text
                // that ProcessErrUI compares against.
                err_dgv[0, i].Value = (i + 1).ToString();
            }
            if (Amps.language == 0)
            {
                err_dgv[1, 0].Value = "无";
                err_dgv[2, 0].Value = "无";
                err_dgv[3, 0].Value = "无";
            }
            else
            {
                err_dgv[1, 0].Value = "None";
                err_dgv[2, 0].Value = "None";
                err_dgv[3, 0].Value = "None";
            }
            err_dgv[4, 0].Value = "";
            err_dgv[5, 0].Value = "";
            // 历史故障表
            for (int i = 0; i < 8; i++)
            {
                // Each Load adds eight entries; sortHisErrDgv reads the first eight of errList.
                Main.amps.myUartData.errList.Add(new myErrList());
            }
            hisErr_dgv.Rows.Add(8);
            for (int i = 0; i < 8; i++)
            {
                hisErr_dgv[0, i].Value = (i + 1).ToString();
            }
            // 加载错误索引表
            LoadErrDictionary();
            int index = myMethod.SearchIndex("603F00", Amps.obj_dict.Obj_dgv, 0);
            if (index > -1)
            {
                errCode_tb.Text = Amps.obj_dict.Obj_dgv[13, index].Value.ToString();
            }
        }

        /// <summary>
        /// Typed delegates let methods be passed to Control.Invoke.
        /// </summary>
        private delegate void dgvInitDelegate();
        private void InitErrDgv()
        {
            for (int i = 0; i < err_dgv.Rows.Count; i++)
            {
                err_dgv[1, i].Value = "";
                err_dgv[2, i].Value = "";
                err_dgv[3, i].Value = "";
                err_dgv[4, i].Value = "";
                err_dgv[5, i].Value = "";
                err_dgv[6, i].Value = "";
                err_dgv[7, i].Value = "";
                err_dgv[8, i].Value = "";
                // Row 0 gets the language's "none" marker, which ProcessErrUI uses to detect that
                // the table is already cleared.
                if (i == 0)
                {
                    if (Amps.language == 0)
                    {
                        err_dgv[1, 0].Value = "无";
                        err_dgv[2, 0].Value = "无";
                        err_dgv[3, 0].Value = "无";
                    }
                    else
                    {
                        err_dgv[1, 0].Value = "None";
                        err_dgv[2, 0].Value = "None";
                        err_dgv[3, 0].Value = "None";
                    }
                }
            }
        }
        private void LoadErrDictionary()
        {
            // Example: with prjProductName "X", the path is
            // <StartupPath>\sys\X\ErrorDictionary.xlsx.
            string datafilepath = SysApp.StartupPath + "\\sys\\" + Amps.prjProductName + "\\ErrorDictionary.xlsx";
            try
            {
                using FileStream fs = new FileStream(datafilepath, FileMode.Open, FileAccess.Read);
                IWorkbook work_book = new XSSFWorkbook(fs);
                ISheet sheet = work_book.GetSheet("Sheet1");
                // The first row is skipped as a header. Rows that GetRow returns as null are
                // skipped, so dictionary grid row n is the nth non-empty sheet row. The fault
                // mapping needs the rows in bit order, with err1 bits 0–15 followed by err2 bits
                // 0–15.
                for (int i = (sheet.FirstRowNum + 1); i <= sheet.LastRowNum; i++)
                {
                    IRow? row = sheet.GetRow(i);
                    if (row == null) continue;
                    int rowIndex = errDict_dgv.Rows.Add();
                    // A missing (blank) cell returns null from GetCell and leaves its column empty.
                    errDict_dgv[0, rowIndex].Value = row.GetCell(0)?.ToString();
                    errDict_dgv[1, rowIndex].Value = row.GetCell(1)?.ToString();
                    errDict_dgv[2, rowIndex].Value = row.GetCell(2)?.ToString();
                    errDict_dgv[3, rowIndex].Value = row.GetCell(3)?.ToString();
                    string str = row.GetCell(4)?.ToString();
                    // The multiline cause and solution text boxes need CRLF to break lines, so the
                    // bare LF line breaks in the cells are widened.
                    if (str != null) str = str.Replace("\n", "\r\n");
                    errDict_dgv[4, rowIndex].Value = str;
                    str = row.GetCell(5)?.ToString();
                    if (str != null) str = str.Replace("\n", "\r\n");
                    errDict_dgv[5, rowIndex].Value = str;
                    str = row.GetCell(6)?.ToString();
                    if (str != null) str = str.Replace("\n", "\r\n");
                    errDict_dgv[6, rowIndex].Value = str;
                    str = row.GetCell(7)?.ToString();
                    if (str != null) str = str.Replace("\n", "\r\n");
                    errDict_dgv[7, rowIndex].Value = str;
                    errDict_dgv[8, rowIndex].Value = row.GetCell(8)?.ToString();
                    errDict_dgv[9, rowIndex].Value = row.GetCell(9)?.ToString();
                }
                work_book.Close();
            }
            catch (Exception e)
            {
                // A missing file or any read error shows this message. Any rows already added stay
                // in the dictionary.
                MessageBox.Show("ErrorDictionary Error\r\n" + e.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private delegate void cellClickDelegate(object sender, DataGridViewCellEventArgs e);
        private delegate void tbTextDelegate(System.Windows.Forms.TextBox tb, string text);
        /// <summary>
        /// Handles three cases. If both words are zero and the table is not already showing the
        /// marker, the table and boxes are cleared. If both are zero and the marker is already
        /// shown, nothing happens. If either word is nonzero, the table is rebuilt.
        /// </summary>
        public void ProcessErrUI(myUart myData)
        {
            if ((myData.err1 == 0) && (myData.err2 == 0) && ((string)err_dgv[1, 0].Value != ((Amps.language == 0) ? "无" : "None")))
            {
                // Amps hands this method to the UI thread, so these Invoke calls run directly.
                this.Invoke(new tbTextDelegate(myMethod.setTbText), err_reason_tb, "");
                this.Invoke(new tbTextDelegate(myMethod.setTbText), solution_tb, "");
                this.Invoke(new dgvInitDelegate(InitErrDgv));
            }
            else if ((myData.err1 != 0) || (myData.err2 != 0))
            {
                int i = 0;
                // Bits are scanned in interleaved order, with err1 bit j before err2 bit j.
                // Example: err1 = 0x0005 and err2 = 0x0002 give rows from dictionary rows 0, 17
                // and 2, in that order.
                for (int j = 0; j < 16; j++)
                {
                    // err_dgv has only 8 rows; once 8 faults are shown the scan stops and the cause
                    // and solution boxes are refreshed below.
                    if (i >= 8) break;
                    if ((myData.err1 & (1 << j)) != 0)
                    {
                        err_dgv[1, i].Value = errDict_dgv[1, j].Value;
                        // Every filled row shows both whole words as four-digit hex, for example
                        // "0x0005" and "0x0002", not just the bit that caused the row.
                        err_dgv[4, i].Value = "0x" + myData.err1.ToString("X4");
                        err_dgv[5, i].Value = "0x" + myData.err2.ToString("X4");

                        // Chinese uses dictionary columns 2, 8, 4 and 6 for name, resettable,
                        // cause and solution; English uses 3, 9, 5 and 7.
                        if (Amps.language == 0)
                        {
                            err_dgv[2, i].Value = errDict_dgv[2, j].Value;
                            err_dgv[3, i].Value = errDict_dgv[8, j].Value;
                            err_dgv[6, i].Value = errDict_dgv[4, j].Value;
                            err_dgv[7, i].Value = errDict_dgv[6, j].Value;
                        }
                        else
                        {
                            err_dgv[2, i].Value = errDict_dgv[3, j].Value;
                            err_dgv[3, i].Value = errDict_dgv[9, j].Value;
                            err_dgv[6, i].Value = errDict_dgv[5, j].Value;
                            err_dgv[7, i].Value = errDict_dgv[7, j].Value;
                        }
                        i++;
                    }
                    if (i >= 8) break;
                    if ((myData.err2 & (1 << j)) != 0)
                    {
                        err_dgv[1, i].Value = errDict_dgv[1, j + 16].Value;
                        err_dgv[4, i].Value = "0x" + myData.err1.ToString("X4");
                        err_dgv[5, i].Value = "0x" + myData.err2.ToString("X4");

                        if (Amps.language == 0)
                        {
                            err_dgv[2, i].Value = errDict_dgv[2, j + 16].Value;
                            err_dgv[3, i].Value = errDict_dgv[8, j + 16].Value;
                            err_dgv[6, i].Value = errDict_dgv[4, j + 16].Value;
                            err_dgv[7, i].Value = errDict_dgv[6, j + 16].Value;
                        }
                        else
                        {
                            err_dgv[2, i].Value = errDict_dgv[3, j + 16].Value;
                            err_dgv[3, i].Value = errDict_dgv[9, j + 16].Value;
                            err_dgv[6, i].Value = errDict_dgv[5, j + 16].Value;
                            err_dgv[7, i].Value = errDict_dgv[7, j + 16].Value;
                        }
                        i++;
                    }
                }
                // Rows below the last fault are blanked, including the last column, which the fill
                // loop does not write.
                for (int j = i; j < 8; j++)
                {
                    err_dgv[1, j].Value = "";
                    err_dgv[2, j].Value = "";
                    err_dgv[3, j].Value = "";
                    err_dgv[4, j].Value = "";
                    err_dgv[5, j].Value = "";
                    err_dgv[6, j].Value = "";
                    err_dgv[7, j].Value = "";
                    err_dgv[8, j].Value = "";
                }

                int index = 0;
                int k = 8;
                // The scan runs from the bottom row upward and keeps the highest selected row;
                // MultiSelect is off, so at most one row matches. With no selection, row 0 is
                // used.
                if (err_dgv.SelectedRows.Count != 0)
                {
                    for (; k > 0; k--)
                    {
                        if (err_dgv.Rows[k - 1].Selected)
                        {
                            index = k - 1;
                            break;
                        }
                    }
                }
                // Calls the click handler as if column 2 of that row were clicked, so the cause
                // and solution boxes follow the rebuilt table.
                this.Invoke(new cellClickDelegate(err_dgv_CellClick), err_dgv, new DataGridViewCellEventArgs(2, index));
            }
        }
        private void reset_bt_Click(object sender, EventArgs e)
        {
            // Nothing is sent unless UartSendState is 1. The flag is dropped to 0 during the two
            // sends and restored to 1 afterward.
            if (Amps.UartSendState == 1)
            {
                Amps.UartSendState = 0;
                // Each 5 ms sleep runs on the UI thread, so the form is blocked for about 10 ms
                // per click.
                Thread.Sleep(5);
                myMethod.UartSend("60400010", true, 6, Main.amps.myUartData);
                Thread.Sleep(5);
                myMethod.UartSend("60400010", true, 134, Main.amps.myUartData);
                Amps.UartSendState = 1;
            }
        }
        private void err_dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                DataGridView dgv;
                dgv = (DataGridView)sender;
                if (dgv.Rows.Count > 0)
                {
                    int paraRowIndex = e.RowIndex;
                    // A row index of -1 is a header click and is ignored.
                    if (paraRowIndex != -1)
                    {
                        // The cause and solution come from the hidden columns 6 and 7 that
                        // ProcessErrUI fills. Any cast or lookup failure is reported in a message
                        // box.
                        err_reason_tb.Text = (string)dgv[6, paraRowIndex].Value;
                        solution_tb.Text = (string)dgv[7, paraRowIndex].Value;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Fills the eight history rows by selection sort on element 6 of each entry, largest
        /// first. Elements 0–7 of each entry go to columns 1–8.
        /// </summary>
        public void sortHisErrDgv()
        {
            double time1;
            double time2;
            int index;
            myErrList? err1V;
            myErrList? err2V;
            System.Collections.ArrayList erAL = new System.Collections.ArrayList();
            // Entries are copied into a separate list, so removing sorted entries leaves errList
            // itself unchanged.
            foreach (myErrList er in Main.amps.myUartData.errList)
            {
                erAL.Add(er);
            }
            for (int i = 0; i < 8; i++)
            {
                index = 0;
                // Pass i has 8 - i entries left. The loop compares the current best at index
                // against entries 1 to 7 - i.
                for (int j = 0; j < (7 - i); j++)
                {
                    err1V = (myErrList?)erAL[index];
                    err2V = (myErrList?)erAL[j + 1];
                    if (err1V != null)
                    {
                        time1 = Convert.ToDouble(err1V[6]);
                    }
                    else
                    {
                        // A null entry ends the sort at once. History rows already written keep
                        // their values, and later rows keep their old contents.
                        return;
                    }
                    if (err2V != null)
                    {
                        time2 = Convert.ToDouble(err2V[6]);
                    }
                    else
                    {
                        return;
                    }
                    // A strictly greater time is needed to move the best index, so ties keep the
                    // earlier entry. Example: times 3, 9, 9 pick the first 9.
                    if (time1 < time2)
                    {
                        index = j + 1;
                    }
                }
                err1V = (myErrList?)erAL[index];
                if (err1V != null)
                {
                    for (int j = 0; j < 8; j++)
                    {
                        hisErr_dgv[j + 1, i].Value = err1V[j];
                    }
                }
                // Removing the chosen entry shrinks the list, so the next pass finds the next
                // largest time.
                erAL.RemoveAt(index);
            }
        }
        private void err_dgv_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
    }
}
