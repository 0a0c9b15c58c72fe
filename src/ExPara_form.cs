/*
 * Loads parameter lists from text files into two grids, one for reading values from the drive and
 * one for writing them, and hands each transfer to shared state in Main.amps.myUartData. The read
 * and write buttons move no data themselves: they reset the shared counters, set sendMachine to 17
 * or 18, size the progress bar to the row count and disable the buttons, and nothing here calls
 * controlEnable(true), so filling the grids and re-enabling happens elsewhere. The read tab's list
 * file holds one index per line; saving writes index, value and result as comma lines, the same
 * three-field layout the write tab parses. Both tabs find a row's name by matching its index in
 * column 11 of Amps.obj_dict.Obj_dgv and copying column 12.
 */
using System;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace ComTest
{
    public partial class ExPara_form : DockContent
    {
        public ExPara_form()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the language choice overrides the texts the
            // designer set.
            SwitchLang();
            // Designer widths are multiplied by the shared scale and truncated, e.g. a scale of
            // 1.5 turns the Name width of 200 into 300; this must follow InitializeComponent,
            // which assigns the unscaled widths.
            this.w_num.Width = (int)(50 * Amps.cWidthScale);
            this.w_index.Width = (int)(90 * Amps.cWidthScale);
            this.w_s_value.Width = (int)(150 * Amps.cWidthScale);
            this.w_c_value.Width = (int)(150 * Amps.cWidthScale);
            this.w_result.Width = (int)(70 * Amps.cWidthScale);
            this.w_name.Width = (int)(200 * Amps.cWidthScale);

            this.r_num.Width = (int)(50 * Amps.cWidthScale);
            this.r_index.Width = (int)(90 * Amps.cWidthScale);
            this.r_value.Width = (int)(300 * Amps.cWidthScale);
            this.r_result.Width = (int)(70 * Amps.cWidthScale);
            this.r_name.Width = (int)(200 * Amps.cWidthScale);
        }

        public void SwitchLang()
        {
            // Only 0 selects the Chinese texts; any other value gives English.
            if (Amps.language == 0)
            {
                this.Text = "读写参数配置";
                this.w_para_tp.Text = "写驱动器参数";
                this.driver_save_bt.Text = " 存储写入的 参数";
                this.write_bt.Text = "写数据";
                this.open_write_bt.Text = "打开文件";
                this.read_para_tp.Text = "读驱动器参数";
                this.save_read_bt.Text = "保存文件";
                this.read_bt.Text = "读数据";
                this.open_read_bt.Text = "打开列表";
            }
            else
            {
                this.Text = "Transfer Setting";
                this.w_para_tp.Text = "Write Setting";
                this.driver_save_bt.Text = " Save in EEPROM";
                this.write_bt.Text = "Write";
                this.open_write_bt.Text = "Open File";
                this.read_para_tp.Text = "Read Setting";
                this.save_read_bt.Text = "Save to File";
                this.read_bt.Text = "Read";
                this.open_read_bt.Text = "Open List";
            }
        }

        private void open_read_bt_Click(object sender, EventArgs e)
        {
            try
            {
                // Cancelling the dialog leaves the grid and path untouched.
                if (rParaOpenDlg.ShowDialog() == DialogResult.OK)
                {
                    string file_name = rParaOpenDlg.FileName;
                    FileStream fs = File.Open(file_name, FileMode.Open, FileAccess.Read);
                    StreamReader sr = new StreamReader(fs);
                    r_path_tb.Text = file_name;
                    // Earlier rows are dropped only after the file has opened, so a new list
                    // replaces the old one.
                    read_para_dgv.Rows.Clear();
                    while (true)
                    {
                        string line = sr.ReadLine();
                        if (line == null)
                        {
                            break;
                        }
                        int row = read_para_dgv.Rows.Add();
                        // The whole line is the index; SearchIndex gives -1 when no row in column
                        // 11 matches, which leaves the name empty.
                        int index = myMethod.SearchIndex(line, Amps.obj_dict.Obj_dgv, 11);
                        // The N column is 1-based, so the first line shows 1.
                        read_para_dgv[0, row].Value = row + 1;
                        read_para_dgv[1, row].Value = line;
                        if (index == -1)
                        {
                            read_para_dgv[4, row].Value = "";
                        }
                        else
                        {
                            read_para_dgv[4, row].Value = Amps.obj_dict.Obj_dgv[12, index].Value;
                        }                        
                    }
                    sr.Close();
                    fs.Close();
                    sr.Dispose();
                    fs.Dispose();
                    // Clears the finish message of an earlier pass so it is not read as the state
                    // of the new list.
                    r_finish_tb.Clear();
                }
            }
            catch (Exception er)
            {
                if (Amps.language == 0) MessageBox.Show("打开的文件有错\r\n" + er.Message);
                else MessageBox.Show("Open file have error\r\n" + er.Message);
            }
        }

        private void save_read_bt_Click(object sender, EventArgs e)
        {
            try
            {
                if (rParaSaveDlg.ShowDialog() == DialogResult.OK)
                {
                    FileStream fs = File.Open(rParaSaveDlg.FileName, FileMode.Create);
                    StreamWriter sw = new StreamWriter(fs);
                    for (int i = 0; i < read_para_dgv.Rows.Count; i++)
                    {
                        // Writes Index, Value and Result; an unread cell is null and concatenates
                        // as empty, so index 6040 with value 10 and result True gives
                        // "6040,10,True", and an unread row gives "6040,,".
                        sw.Write(read_para_dgv[1, i].Value + "," + read_para_dgv[2, i].Value + "," + read_para_dgv[3, i].Value + "\r\n");
                    }
                    sw.Close();
                    fs.Close();
                    sw.Dispose();
                    fs.Dispose();
                }
            }
            catch (Exception er)
            {
                if (Amps.language == 0) MessageBox.Show("保存文件出错\r\n" + er.Message);
                else MessageBox.Show("Error saving to file\r\n" + er.Message);
            }
        }

        private void read_bt_Click(object sender, EventArgs e)
        {
            Main.amps.myUartData.rwParaFlag = false;
            Main.amps.myUartData.sendRowNum = 0;
            // 17 is the state for reading the list; 18 is used for writing.
            Main.amps.myUartData.sendMachine = 17;
            Main.amps.myUartData.failCnt = 0;
            // An upload of 100A cut off by the switch would send the list reads as segment requests.
            Main.amps.myUartData.readsStrLength = 0;
            // The bar's range is the row count, so an empty grid gives a maximum of 0.
            this.read_para_pb.Maximum = read_para_dgv.Rows.Count;
            this.read_para_pb.Value = 0;
            r_finish_tb.Clear();
            controlEnable(false);
        }

        private void open_write_bt_Click(object sender, EventArgs e)
        {
            // Declared outside the try so that the catch can release the file.
            FileStream fs = null;
            try
            {
                if (wParaOpenDlg.ShowDialog() == DialogResult.OK)
                {
                    string file_name = wParaOpenDlg.FileName;
                    fs = File.Open(file_name, FileMode.Open);
                    StreamReader sr = new StreamReader(fs);
                    w_path_tb.Text = file_name;
                    write_para_dgv.Rows.Clear();
                    while (true)
                    {
                        string line = sr.ReadLine();
                        if (line == null)
                        {
                            break;
                        }
                        int row = write_para_dgv.Rows.Add();
                        // A line with fewer than three fields throws at fields[1] or fields[2];
                        // the catch below reports it, and rows loaded before it stay in the grid.
                        string[] fields = line.Split(new[] { "," }, StringSplitOptions.None);
                        int index = myMethod.SearchIndex(fields[0], Amps.obj_dict.Obj_dgv, 11);
                        write_para_dgv[0, row].Value = row + 1;
                        write_para_dgv[1, row].Value = fields[0];
                        write_para_dgv[2, row].Value = fields[1];
                        // Only the exact text True passes, as the read tab's save writes it; any
                        // other result, including an empty one from an unread row, is marked
                        // Invalid and coloured yellow.
                        if (fields[2] != "True")
                        {
                            write_para_dgv[4, row].Value = "Invalid";
                            write_para_dgv.Rows[row].DefaultCellStyle.BackColor = Color.Yellow;
                        }
                        if (index == -1)
                        {
                            write_para_dgv[5, row].Value = "";
                        }
                        else
                        {
                            write_para_dgv[5, row].Value = Amps.obj_dict.Obj_dgv[12, index].Value;
                        }
                    }
                    sr.Close();
                    fs.Close();
                    sr.Dispose();
                    fs.Dispose();
                    w_finish_tb.Clear();
                }
            }
            catch (Exception er)
            {
                // Releases the file handle when parsing fails part-way.
                if (fs != null) fs.Close();
                if (Amps.language == 0) MessageBox.Show("打开的文件有错\r\n" + er.Message);
                else MessageBox.Show("Open file have error\r\n" + er.Message);
            }
        }

        private void write_bt_Click(object sender, EventArgs e)
        {
            Main.amps.myUartData.rwParaFlag = false;
            Main.amps.myUartData.sendRowNum = 0;
            // Selects the write state, mirroring 17 in read_bt_Click.
            Main.amps.myUartData.sendMachine = 18;
            Main.amps.myUartData.failCnt = 0;
            // One progress step per grid row, including rows marked Invalid.
            this.write_para_pb.Maximum = write_para_dgv.Rows.Count;
            this.write_para_pb.Value = 0;
            w_finish_tb.Clear();
            // Clears the check value, result and colour left by the previous pass, so they are not
            // mistaken for this pass's outcome; rows the file marked Invalid keep their mark.
            ClearWriteDgv();
            controlEnable(false);
        }

        private void driver_save_bt_Click(object sender, EventArgs e)
        {
            DialogResult result;
            if (Amps.language == 0)
                result = MessageBox.Show("确认要存储写入的参数？", "存储参数", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
            else
                result = MessageBox.Show("Are you sure All Parameters？", "Save Parameters", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
            // Choosing No leaves everything as it was.
            if (result == DialogResult.Yes)
            {
                // The command goes out only while UartSendState is 1; the state is held at 0
                // during the call, with a 5 ms wait before it, and set back to 1 after.
                if (Amps.UartSendState == 1)
                {
                    Amps.UartSendState = 0;
                    Thread.Sleep(5);
                    myMethod.UartSend("10100120", true, 0x65766173, Main.amps.myUartData);
                    Amps.UartSendState = 1;
                }

                // The save form is disabled and its delay timer started whether or not the command
                // was sent.
                Amps.save_form.controlEnable(false);
                Amps.save_form.delayTick.Start();
            }
        }

        /// <summary>
        /// All six buttons switch together, and both progress bars show exactly while the buttons
        /// are disabled.
        /// </summary>
        public void controlEnable(bool state)
        {
            this.open_write_bt.Enabled = state;
            this.write_bt.Enabled = state;
            this.driver_save_bt.Enabled = state;
            this.open_read_bt.Enabled = state;
            this.read_bt.Enabled = state;
            this.save_read_bt.Enabled = state;
            this.write_para_pb.Visible = !state;
            this.read_para_pb.Visible = !state;
        }

        private void ClearWriteDgv()
        {
            for (int i = 0; i < write_para_dgv.Rows.Count; i++)
            {                
                // Cells set here hold strings or nothing; a null value casts to null, fails the
                // test and the row is cleared.
                if ((string)write_para_dgv[4, i].Value == "Invalid") continue;
                write_para_dgv[3, i].Value = "";
                write_para_dgv[4, i].Value = "";
                // Sets plain white rather than the grid's default style, which also clears a
                // yellow left by a check.
                write_para_dgv.Rows[i].DefaultCellStyle.BackColor = Color.White;
            }
        }
    }
}
