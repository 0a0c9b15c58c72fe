/*
 * Sends a chosen .bin firmware file over the shared serial port in YMODEM-style frames, and shows
 * progress and results in a floating dock page. The download button resets the counters, opens the
 * file, sizes the progress bar and starts a BackgroundWorker. Its SendFirmware loop steps through
 * sendState: a control word, block 0 with the file name and size, 128- or 1024-byte data frames
 * with CRC-16, EOT, an empty closing block and a second control word. The loop and the UI share
 * public fields. sendState picks the next step, finishState ends the loop with a result code, and
 * timeBase, counted by a WinForms timer, is compared with checktimeBase for the timeout.
 * FinishSendFirmware then reports the result on the UI thread, and ChangeFwUI gives the controls
 * back.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;
using WeifenLuo.WinFormsUI.Docking;
using static ComTest.Amps;
using System.IO.Ports;
using System.Data;
using System.Drawing.Drawing2D;
using System.Text;
using System.ComponentModel;

namespace ComTest
{
    /// <summary>
    /// Docks only as a floating window. Closing it hides it instead of destroying it, so the path
    /// list, log and fields survive between uses.
    /// </summary>
    public class FwDl_form : DockContent
    {

        //要下载的Firmware
        public static string szBinPath = "";
        //升级状态
        public UInt16 sendState = 0;        
        //下载状态
        public UInt16 finishState = 0;
        //时标
        public uint timeBase = 0;
        //用于发送数据超时检测
        public uint checktimeBase = 0;
        //包重发计数
        public UInt16 retranCnt = 0;
        //FW文件
        private FileStream? fileStream = null;
        //用于读Firmware文件的对象
        private BinaryReader? binReader = null;
        //数据包计数
        public byte packNum = 0;

        //uart发送数据的索链
        private byte[] SendBuff = new byte[1029];

        /// <summary>
        /// Holds the file name as ASCII bytes for block 0. It is replaced by a new array each time
        /// block 0 is built, so its starting length does not limit the name.
        /// </summary>
        private byte[] fileNameByte = new byte[50];      

        private IContainer components = null;
        private Label mssg_lb;
        public Button open_bin_bt;
        public Button dl_bt;
        private OpenFileDialog openBinDlg;
        public TextBox fw_tb;
        private ComboBox fw_path_cbb;
        /// <summary>
        /// Enabled from construction, so timeBase counts up even when no transfer runs. Only the
        /// difference from checktimeBase matters.
        /// </summary>
        private System.Windows.Forms.Timer check_fw_tmr;
        private Label fw_per_lb;
        /// <summary>
        /// Maximum is set per transfer in dl_bt_Click, and the bar moves one step for each frame
        /// the worker reports through FwDlProgress.
        /// </summary>
        public ProgressBar fw_pb;

        public FwDl_form()
        {
            InitializeComponent();
            SwitchLang();
        }

        /// <summary>
        /// language (from Amps) equal to 0 selects the Chinese captions and larger fonts. Any other
        /// value selects English captions at 8 pt so that they fit the same buttons.
        /// </summary>
        public void SwitchLang()
        {
            if (language == 0)
            {
                this.Text = "Firmware更新";
                mssg_lb.Text = "消息";
                open_bin_bt.Text = "文件";
                open_bin_bt.Font = new Font("Microsoft YaHei UI", 12F, FontStyle.Regular, GraphicsUnit.Point);
                dl_bt.Text = "烧录";
                dl_bt.Font = new Font("Microsoft YaHei UI", 10F, FontStyle.Regular, GraphicsUnit.Point);
            }
            else
            {
                this.Text = "Load Firmware";
                mssg_lb.Text = "Info";
                open_bin_bt.Text = "Load File";
                open_bin_bt.Font = new Font("Microsoft YaHei UI", 8F, FontStyle.Regular, GraphicsUnit.Point);
                dl_bt.Text = "Download";
                dl_bt.Font = new Font("Microsoft YaHei UI", 8F, FontStyle.Regular, GraphicsUnit.Point);
            }
        }

        /// <summary>
        /// szBinPath is static, so the chosen file is shared by every instance of this form. Each
        /// path is added to the drop-down list only once.
        /// </summary>
        private void open_bin_bt_Click(object sender, EventArgs e)
        {
            try
            {
                if (openBinDlg.ShowDialog() == DialogResult.OK)
                {
                    szBinPath = openBinDlg.FileName;
                    fw_path_cbb.Text = szBinPath;
                    if (!fw_path_cbb.Items.Contains(szBinPath))
                    {
                        fw_path_cbb.Items.Add(szBinPath);
                    }
                    dl_bt.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void FwDl_form_Load(object sender, EventArgs e)
        {
            // The designer already starts dl_bt disabled. A path kept in the static field from
            // earlier use leaves the button as it was.
            if (szBinPath == "")
            {
                dl_bt.Enabled = false;
            }
        }

        private void FwDl_form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // An empty string re-enables the controls without writing to the log.
            ChangeFwUI("");
            if (binReader != null)
            {
                binReader.Close();
            }
            // Cancelling the close and hiding keeps this instance alive, so it can be shown again
            // with its state intact.
            e.Cancel = true;
            this.Hide();
        }

        private void dl_bt_Click(object sender, EventArgs e)
        {
            // Covers a path cleared since the button was enabled: the button is switched off again
            // and nothing is sent.
            if (szBinPath == "")
            {
                dl_bt.Enabled = false;
                return;
            }
            if (language == 0)
            {
                fw_tb.AppendText("\r\n开始烧录");
            }
            else
            {
                fw_tb.AppendText("\r\nStart Download");
            }
            dl_bt.Enabled = false;
            open_bin_bt.Enabled = false;
            fw_path_cbb.Enabled = false;
            // Set to 2 for the whole transfer; SendFirmware sets it back to 1 (0 with the port
            // closed) when it stops, on success or failure.
            UartSendState = 2;
            // sendState 0 makes the worker's first pass send the opening control word. finishState
            // 0 keeps its loop running.
            sendState = 0;
            finishState = 0;
            // Starts the timeout window from now, so time that passed before the click does not
            // count.
            checktimeBase = timeBase;
            packNum = 0;           
            // The file is only read. If it has gone or cannot be opened since it was chosen, the
            // page and the polling are given back, as at the end of a transfer.
            try
            {
                fileStream = new FileStream(szBinPath, FileMode.Open, FileAccess.Read);
            }
            catch (Exception ex)
            {
                UartSendState = (ushort)(serialPort.IsOpen ? 1 : 0);
                MessageBox.Show(ex.Message);
                ChangeFwUI("\r\n" + ex.Message);
                return;
            }
            binReader = new BinaryReader(fileStream);
            long FileLength = fileStream.Length;

            // Rounds up to whole 1024-byte reads. For example, 2100 bytes gives 2 full blocks plus
            // 52 bytes, so 3 blocks.
            int BinTotalBlock = (int)(FileLength / 1024);
            if (FileLength % 1024 != 0)
            {
                BinTotalBlock++;
            }           
            fw_pb.Value = 0;
            // Two steps more than the block count: one for the opening control word and one for
            // EOT. With 3 blocks, Maximum is 5, and the fifth step (EOT) reaches 100%.
            fw_pb.Maximum = BinTotalBlock + 2;

            using var worker = new BackgroundWorker();
            //在线程完成后
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(FinishSendFirmware);
            //在线程中执行
            worker.DoWork += new DoWorkEventHandler(SendFirmware);
            // Returns at once. SendFirmware runs on a pool thread, and FinishSendFirmware runs
            // after it returns.
            worker.RunWorkerAsync("Tank");
        }

        /// <summary>
        /// 烧录Firmware线程
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SendFirmware(object? sender, DoWorkEventArgs e)
        {
            retranCnt = 0;
            // One pass per step, with about 1 ms of sleep between passes. The loop leaves only
            // through the break below, once finishState is non-zero.
            while (true)
            {
                if (serialPort.IsOpen)
                {
                    try
                    {
                        // There is no case for states 1, 3, 4, 6, 9 or 10, and no default. In
                        // those states a pass sends nothing and only checks the port and the
                        // timeout. sendState is public, so something other than this loop must
                        // move it on to a state listed here.
                        switch (sendState)
                        {                            
                            case 0:
                                //发送控制字，开始IAP升级
                                checktimeBase = timeBase;
                                byte[] tempBuff = new byte[] { 0x37, 0x38, 0x39, 0x0D };
                                // The four control bytes are written one at a time with 20 ms
                                // between them, rather than in a single Write.
                                serialPort.Write(tempBuff, 0, 1);
                                Thread.Sleep(20);
                                serialPort.Write(tempBuff, 1, 1);
                                Thread.Sleep(20);
                                serialPort.Write(tempBuff, 2, 1);
                                Thread.Sleep(20);
                                serialPort.Write(tempBuff, 3, 1);
                                // BeginInvoke queues the update on the progress bar's thread,
                                // because the bar must not be touched from this worker thread.
                                fw_pb.BeginInvoke(new fwProgressDelegate(this.FwDlProgress), new object[] { 1 });
                                sendState = 1;
                                break;
                            case 2:
                                //发数据包第0包，初始化
                                string fileName = Path.GetFileName(szBinPath);
                                // The size is read from the file on disk again, not from
                                // fileStream.
                                long FileLength = new FileInfo(szBinPath).Length;
                                SendBuff[0] = 0x01;
                                SendBuff[1] = packNum;
                                // The block number is followed by its one's complement. For
                                // example, packNum 0 gives 0x00 then 0xFF.
                                SendBuff[2] = (byte)~packNum;
                                // Encoding.ASCII replaces any character outside ASCII with '?'.
                                // The name is followed by one 0x00 byte, and the size digits start
                                // after it.
                                fileNameByte = Encoding.ASCII.GetBytes(fileName);
                                for (int i = 0; i < fileNameByte.Length; i++)
                                {
                                    SendBuff[i + 3] = fileNameByte[i];
                                }
                                SendBuff[fileNameByte.Length + 3] = 0x00;
                                byte leadingZero = 1;
                                int skipLen = 0;
                                byte[] temp = new byte[8];
                                for (int i = 0; i < 8; i++)
                                {
                                    // Extracts the 8 decimal digits of FileLength, most
                                    // significant first. temp[i] is (FileLength mod 10^(8-i)) /
                                    // 10^(7-i). For 5120 that gives 0,0,0,0,5,1,2,0.
                                    temp[i] = (byte)((FileLength % (100000000L / (long)Math.Pow(10, i))) / (10000000L / (long)Math.Pow(10, i)));
                                }
                                for (int i = 0; i < 8; i++)
                                {
                                    var val = temp[i];
                                    // Leading zeros are counted in skipLen and not written, so the
                                    // digits start right after the name's 0x00. For 5120, skipLen
                                    // is 4 and "5120" lands at n+4 through n+7, where n is the
                                    // name length.
                                    if (val == 0 && leadingZero == 1)
                                    {
                                        skipLen++;
                                        continue;
                                    }
                                    leadingZero = 0;
                                    if (val >= 0 && val < 10)
                                    {
                                        SendBuff[fileNameByte.Length + i + 4 - skipLen] = (byte)(val + '0');
                                    }
                                    else if (val > 9 && val < 16)
                                    {
                                        SendBuff[fileNameByte.Length + i + 4 - skipLen] = (byte)(val - 10 + 'A');
                                    }
                                }
                                // Zero-fills from just past the last digit, n+4+(8-skipLen), up to
                                // the end of the 128-byte payload at index 130.
                                for (int i = fileNameByte.Length + 12 - skipLen; i < 131; i++)
                                {
                                    SendBuff[i] = 0x00;
                                }
                                // The CRC covers payload indices 3..130 and is stored high byte
                                // first at 131 and 132. That makes a 133-byte frame: 3 header
                                // bytes, 128 data bytes and 2 CRC bytes.
                                UInt16 crcAdd2 = Cal_crc16(SendBuff, 128, 3);
                                SendBuff[131] = (byte)((crcAdd2 & 0xFF00) >> 8);
                                SendBuff[132] = (byte)(crcAdd2 & 0x00FF);
                                serialPort.Write(SendBuff, 0, 133);
                                sendState = 3;
                                break;
                            case 5:
                                //发送数据包                                
                                if (binReader != null)
                                {
                                    byte[] fileData = new byte[1024];
                                    // ReadBytes returns fewer than 1024 bytes for the file's tail
                                    // and an empty array at end of file. The empty array is what
                                    // leads to EOT.
                                    fileData = binReader.ReadBytes(1024);
                                    int fileDataLength = fileData.Length;
                                    if (fileDataLength > 0)
                                    {
                                        // A chunk longer than 128 bytes goes in a 1029-byte frame
                                        // with header 0x02. For example, 452 bytes are padded with
                                        // 572 zeros. A chunk of 128 bytes or fewer uses a 133-byte
                                        // frame with header 0x01. For example, 52 bytes are padded
                                        // with 76 zeros.
                                        if (fileDataLength > 128)
                                        {
                                            SendBuff[0] = 0x02;
                                            SendBuff[1] = packNum;
                                            SendBuff[2] = (byte)~packNum;
                                            for (int i = 0; i < fileDataLength; i++)
                                            {
                                                SendBuff[i + 3] = fileData[i];
                                            }
                                            if (1024 - fileDataLength > 0)
                                            {
                                                for (int i = 3 + fileDataLength; i < 1027; i++)
                                                {
                                                    SendBuff[i] = 0x00;
                                                }
                                            }
                                            UInt16 crcAdd1 = Cal_crc16(SendBuff, 1024, 3);
                                            SendBuff[1027] = (byte)((crcAdd1 & 0xFF00) >> 8);
                                            SendBuff[1028] = (byte)(crcAdd1 & 0x00FF);
                                            serialPort.Write(SendBuff, 0, 1029);
                                        }
                                        else
                                        {
                                            SendBuff[0] = 0x01;
                                            SendBuff[1] = packNum;
                                            SendBuff[2] = (byte)~packNum;
                                            for (int i = 0; i < fileDataLength; i++)
                                            {
                                                SendBuff[i + 3] = fileData[i];
                                            }
                                            if (128 - fileDataLength > 0)
                                            {
                                                for (int i = 3 + fileDataLength; i < 131; i++)
                                                {
                                                    SendBuff[i] = 0x00;
                                                }
                                            }
                                            UInt16 crcAdd1 = Cal_crc16(SendBuff, 128, 3);
                                            SendBuff[131] = (byte)((crcAdd1 & 0xFF00) >> 8);
                                            SendBuff[132] = (byte)(crcAdd1 & 0x00FF);
                                            serialPort.Write(SendBuff, 0, 133);
                                        }
                                        fw_pb.BeginInvoke(new fwProgressDelegate(this.FwDlProgress), new object[] { 1 });
                                        // State 6 has no case, so the loop waits after each frame.
                                        sendState = 6;
                                    }
                                    else
                                    {
                                        sendState = 8;
                                    }
                                }
                                break;
                            case 7:
                                //发数据帧
                                if (SendBuff[0] == 0x01)
                                {
                                    serialPort.Write(SendBuff, 0, 133);
                                }
                                else
                                {
                                    serialPort.Write(SendBuff, 0, 1029);
                                }
                                sendState = 6;
                                break;
                            case 8:
                                //发送EOT结束标志
                                SendBuff[0] = 0x04;
                                // EOT is a single byte, and its progress step brings the bar to
                                // Maximum.
                                serialPort.Write(SendBuff, 0, 1);
                                fw_pb.BeginInvoke(new fwProgressDelegate(this.FwDlProgress), new object[] { 1 });
                                sendState = 9;
                                break;
                            case 11:
                                //发送结束数据包
                                SendBuff[0] = 0x01;
                                SendBuff[1] = 0x00;
                                SendBuff[2] = 0xFF;
                                for (int i = 0; i < 130; i++)
                                {
                                    SendBuff[i + 3] = 0x00;
                                }
                                serialPort.Write(SendBuff, 0, 133);
                                sendState = 12;
                                break;
                            case 12:
                                //发控制字，串口进入main APP
                                Thread.Sleep(500);
                                byte[] tempBuff1 = new byte[] { 0x31, 0x32, 0x33, 0x0D };
                                serialPort.Write(tempBuff1, 0, 1);
                                Thread.Sleep(20);
                                serialPort.Write(tempBuff1, 1, 1);
                                Thread.Sleep(20);
                                serialPort.Write(tempBuff1, 2, 1);
                                Thread.Sleep(20);
                                serialPort.Write(tempBuff1, 3, 1);
                                sendState = 13;
                                break;
                            case 13:
                                // Ends the loop with success in the checks below.
                                finishState = 1;
                                break;                           
                        }
                    }
                    catch (Exception)
                    {
                        // Any exception in a pass, such as a failed port write, ends the transfer
                        // with code 10.
                        finishState = 10;
                    }
                }
                else
                {
                    // Code 2 is set when the port is closed at the start of a pass, including the
                    // first pass.
                    finishState = 2;
                }
                // The check runs after the switch, so a timeout replaces any finishState set in
                // the same pass. checktimeBase is reset only at the start of the transfer and in
                // state 0 here.
                if (timeBase - checktimeBase > 500)
                {
                    //检测发送数据超时
                    finishState = 3;
                }
                if (finishState != 0)
                {
                    // Releases the port from transfer mode (2): 1 if it is still open, otherwise
                    // 0.
                    UartSendState = (ushort)(serialPort.IsOpen ? 1 : 0);
                    if (binReader != null)
                    {
                        binReader.Close();
                    }
                    if (fileStream != null)
                    {
                        fileStream.Close();
                    }
                    break;
                }
                Thread.Sleep(1);
            }
            // The loop always closes both streams before breaking, so these Dispose calls release
            // the same objects a second time.
            if (binReader != null)
            {
                binReader.Dispose();
            }               
            if (fileStream != null)
            {
                fileStream.Dispose();
            }
        }

        /// <summary>
        /// 烧录Firmware线程结束
        /// </summary>        
        private void FinishSendFirmware(object? sender, RunWorkerCompletedEventArgs e)
        {
            // Marshals the result display and ChangeFwUI onto the form's thread. For example,
            // finishState 3 shows the timeout message in the chosen language.
            Invoke(new Action(() =>
            {
                if (language == 0)
                {
                    switch (finishState)
                    {
                        case 1:
                            MessageBox.Show("烧录结束");
                            ChangeFwUI("\r\n烧录结束");
                            break;
                        case 2:
                            MessageBox.Show("串口未打开，请打开窗口再操作");
                            ChangeFwUI("\r\n烧录失败：串口未打开");
                            break;
                        case 3:
                            MessageBox.Show("烧录失败：数据发送超时");
                            ChangeFwUI("\r\n烧录失败：数据发送超时");
                            break;
                        case 4:
                            MessageBox.Show("烧录失败：无法进入bootload");
                            ChangeFwUI("\r\n烧录失败：无法进入bootload");
                            break;
                        case 10:
                            MessageBox.Show("发送出错，请检查串口通讯是否正常，或者bin文件是否正确");
                            ChangeFwUI("\r\n发送出错，请重试，或检查串口通讯是否正常，或者bin文件是否正确");
                            break;
                    }
                }
                else
                {
                    switch (finishState)
                    {
                        case 1:
                            MessageBox.Show("Finish Download");
                            ChangeFwUI("\r\nFinish Download");
                            break;
                        case 2:
                            MessageBox.Show("COM is not open");
                            ChangeFwUI("\r\nDownload fail：COM is not open");
                            break;
                        case 3:
                            MessageBox.Show("Download fail：Timeout");
                            ChangeFwUI("\r\nDownload fail：Timeout");
                            break;
                        case 4:
                            MessageBox.Show("Download fail：Unable to enter bootload");
                            ChangeFwUI("\r\nDownload fail：Unable to enter bootload");
                            break;
                        case 10:
                            MessageBox.Show("Fail，Check whether the COM is normal，or the Bin file is correct");
                            ChangeFwUI("\r\nFail，Check whether the COM is normal，or the Bin file is correct");
                            break;
                    }
                }

            }));
        }

        /// <summary>
        /// Shared by closing, open failures and every reported result. It appends a message with a
        /// trailing line break, then unlocks the three controls that dl_bt_Click disabled.
        /// </summary>
        private void ChangeFwUI(string tb_data)
        {
            if (tb_data != "")
            {
                fw_tb.AppendText(tb_data + "\r\n");
            }            
            dl_bt.Enabled = true;
            open_bin_bt.Enabled = true;
            fw_path_cbb.Enabled = true;
        }

        private void check_fw_tmr_Tick(object sender, EventArgs e)
        {
            // Each tick is one unit of the timeout count that SendFirmware compares with
            // checktimeBase.
            timeBase++;
        }

        /// <summary>
        /// 计算CRC
        /// </summary>        
        public UInt16 Cal_crc16(byte[] data, int size, byte data_shift)
        {
            UInt32 i;
            UInt16 crcIn = 0;
            // The loop index starts at the offset, so the frame header is left out of the CRC.
            i = data_shift;
            // Feeds data[data_shift] through data[data_shift + size - 1]. For a 128-byte frame
            // that is indices 3..130.
            for (; i < size + data_shift; i++)
            {
                crcIn = UpdateCRC16(crcIn, data[i]);
            }
            // Two zero bytes (16 bits, the CRC width) flush the shift register. The result then
            // equals the usual direct CRC-16 with polynomial 0x1021 and initial value 0.
            crcIn = UpdateCRC16(crcIn, 0);
            crcIn = UpdateCRC16(crcIn, 0);
            return crcIn;
        }

        /// <summary>
        /// 计算CRC
        /// </summary>        
        public UInt16 UpdateCRC16(UInt16 crcIn, byte bytee)
        {
            UInt32 crc = crcIn;
            // Bit 0x100 is a marker above the eight data bits. Each pass shifts it left once, so
            // after 8 passes it reaches 0x10000 and the loop ends.
            UInt32 In = (UInt32)(bytee | 0x100);
            do
            {
                crc <<= 1;
                In <<= 1;
                // After each shift, bit 0x100 holds the next data bit, starting from the data's
                // most significant bit, and that bit is shifted into the CRC's low end.
                if ((In & 0x100) == 0x100)
                {
                    ++crc;
                }
                // A bit pushed out past bit 15 triggers the polynomial XOR. Higher bits stay in
                // the 32-bit value but never reach the low 16 bits, and the cast drops them.
                if ((crc & 0x10000) == 0x10000)
                {
                    crc ^= 0x1021;
                }
            }
            while (!((In & 0x10000) == 0x10000));

            return (UInt16)crc;
        }

        /// <summary>
        /// Matches FwDlProgress, so the worker can queue progress steps with BeginInvoke.
        /// </summary>
        private delegate void fwProgressDelegate(int progress);

        private void FwDlProgress(int progress)
        {
            // Update ProgressBar
            fw_pb.Increment(progress);
            // Update lable
            // Integer percent, rounded down. For example, 3 of 5 steps shows 60%.
            fw_per_lb.Text = fw_pb.Value * 100 / fw_pb.Maximum + "%";
        }

        private void fw_path_cbb_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Picking an earlier path from the list makes it the file to send. This does not
            // change whether the download button is enabled.
            szBinPath = fw_path_cbb.Text;
        }

        /// <summary>
        /// 在析构前释放资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mssg_lb = new System.Windows.Forms.Label();
            this.open_bin_bt = new System.Windows.Forms.Button();
            this.dl_bt = new System.Windows.Forms.Button();
            this.fw_pb = new System.Windows.Forms.ProgressBar();
            this.openBinDlg = new System.Windows.Forms.OpenFileDialog();
            this.fw_tb = new System.Windows.Forms.TextBox();
            this.fw_path_cbb = new System.Windows.Forms.ComboBox();
            this.check_fw_tmr = new System.Windows.Forms.Timer(this.components);
            this.fw_per_lb = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // mssg_lb
            this.mssg_lb.AutoSize = true;
            this.mssg_lb.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.mssg_lb.Location = new System.Drawing.Point(12, 4);
            this.mssg_lb.Name = "mssg_lb";
            this.mssg_lb.Size = new System.Drawing.Size(52, 27);
            this.mssg_lb.TabIndex = 40;
            this.mssg_lb.Text = "消息";
            // open_bin_bt
            this.open_bin_bt.BackColor = System.Drawing.SystemColors.ControlLight;
            this.open_bin_bt.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.open_bin_bt.Location = new System.Drawing.Point(12, 211);
            this.open_bin_bt.Name = "open_bin_bt";
            this.open_bin_bt.Size = new System.Drawing.Size(94, 44);
            this.open_bin_bt.TabIndex = 42;
            this.open_bin_bt.Text = "文件";
            this.open_bin_bt.UseVisualStyleBackColor = false;
            this.open_bin_bt.Click += new System.EventHandler(this.open_bin_bt_Click);
            // dl_bt
            this.dl_bt.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dl_bt.Enabled = false;
            this.dl_bt.Font = new System.Drawing.Font("Microsoft YaHei UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.dl_bt.Location = new System.Drawing.Point(12, 262);
            this.dl_bt.Name = "dl_bt";
            this.dl_bt.Size = new System.Drawing.Size(94, 44);
            this.dl_bt.TabIndex = 51;
            this.dl_bt.Text = "烧录";
            this.dl_bt.UseVisualStyleBackColor = false;
            this.dl_bt.Click += new System.EventHandler(this.dl_bt_Click);
            // fw_pb
            this.fw_pb.Location = new System.Drawing.Point(122, 267);
            this.fw_pb.Name = "fw_pb";
            this.fw_pb.Size = new System.Drawing.Size(744, 35);
            this.fw_pb.TabIndex = 53;
            // openBinDlg
            this.openBinDlg.Filter = "BIN文件(*.Bin)|*.Bin";
            // fw_tb
            this.fw_tb.BackColor = System.Drawing.SystemColors.Window;
            this.fw_tb.Location = new System.Drawing.Point(12, 34);
            this.fw_tb.Multiline = true;
            this.fw_tb.Name = "fw_tb";
            this.fw_tb.ReadOnly = true;
            this.fw_tb.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.fw_tb.Size = new System.Drawing.Size(854, 171);
            this.fw_tb.TabIndex = 54;
            // fw_path_cbb
            this.fw_path_cbb.Font = new System.Drawing.Font("Microsoft YaHei UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.fw_path_cbb.FormattingEnabled = true;
            this.fw_path_cbb.ItemHeight = 23;
            this.fw_path_cbb.Location = new System.Drawing.Point(122, 219);
            this.fw_path_cbb.Name = "fw_path_cbb";
            this.fw_path_cbb.Size = new System.Drawing.Size(744, 31);
            this.fw_path_cbb.TabIndex = 55;
            this.fw_path_cbb.SelectedIndexChanged += new System.EventHandler(this.fw_path_cbb_SelectedIndexChanged);
            // check_fw_tmr
            this.check_fw_tmr.Enabled = true;
            this.check_fw_tmr.Interval = 1;
            this.check_fw_tmr.Tick += new System.EventHandler(this.check_fw_tmr_Tick);
            // fw_per_lb
            this.fw_per_lb.AutoSize = true;
            this.fw_per_lb.BackColor = System.Drawing.Color.Transparent;
            this.fw_per_lb.Location = new System.Drawing.Point(470, 275);
            this.fw_per_lb.Name = "fw_per_lb";
            this.fw_per_lb.Size = new System.Drawing.Size(31, 20);
            this.fw_per_lb.TabIndex = 56;
            this.fw_per_lb.Text = "0%";
            // FwDl_form
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(888, 319);
            this.Controls.Add(this.fw_per_lb);
            this.Controls.Add(this.fw_path_cbb);
            this.Controls.Add(this.fw_tb);
            this.Controls.Add(this.fw_pb);
            this.Controls.Add(this.dl_bt);
            this.Controls.Add(this.open_bin_bt);
            this.Controls.Add(this.mssg_lb);
            this.DockAreas = WeifenLuo.WinFormsUI.Docking.DockAreas.Float;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.HideOnClose = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FwDl_form";
            this.Text = "Firmware更新";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FwDl_form_FormClosing);
            this.Load += new System.EventHandler(this.FwDl_form_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
