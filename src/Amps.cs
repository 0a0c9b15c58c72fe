/*
 * Runs the main window of a servo-drive tool and drives all of its serial traffic. The constructor
 * sets up the port and reads language, baud rate and drive ID from sys.ini. Amps_Load docks the
 * child forms, runs the project wizard, and then starts a polling timer (UartRead) and a counter
 * timer (tickTime). UartRead walks a numbered state machine kept in myUartData and sends requests
 * one at a time, marking each one in flight with sendFlag. The DataReceived handler, through
 * DataReceProcess, matches each reply to the state and row that asked for it, clears the flag and
 * stamps connectTimeSmp with timeBase; resends and the offline timeout are measured from that
 * stamp. In firmware mode (UartSendState 2), incoming bytes go to the firmware form's text box and
 * to FwReceStateProcess instead.
 */
using ComTest.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using Timer = System.Windows.Forms.Timer;

namespace ComTest
{
    /// <summary>
    /// Main form. It hosts the project and driver tabs, docks the child pages in dp_work, shows the
    /// firmware version, fault and connection state on the bottom tool strip, and owns the port
    /// polling loop. The child-form fields are static, so other forms and the receive path can
    /// reach one another through this class.
    /// </summary>
    public class Amps : Form
    {
        /// <summary>
        /// The delegates below let the timer code and the receive code hand work to the form's
        /// thread through Invoke or BeginInvoke. Each one matches a single target: cbStateDel
        /// matches myMethod.changeCbState, getTabPageDelegate matches getTabIndex, and
        /// tbTextDelegate matches myMethod.setTbText.
        /// </summary>
        private delegate void cbStateDel(CheckBox cb, bool state);
        delegate void ctrEnDel(bool state);
        private delegate int getTabPageDelegate(TabControl tcl);
        /// <summary>
        /// Used to add inc_val to an extended-parameter progress bar once for each reply in states
        /// 17 and 18.
        /// </summary>
        private delegate void pbIncDel(ProgressBar pb, int inc_val);
        private delegate void rDirectDel(string rece);
        private delegate void receDataDel(string rece_str, short send_rowNum);
        delegate void setComDelegate();
        /// <summary>
        /// Sets the maximum of scope_form.read_pb to the data length announced in the state 15
        /// reply.
        /// </summary>
        delegate void setPbMaxDel(ProgressBar pb, int value);
        delegate void tbTextDelegate(TextBox tb, string text);

        /// <summary>
        /// No case of UartRead's switch names this value, so the default branch turns it into 1 on
        /// the next tick and a new poll round begins. Any stage that ends the round stores it.
        /// </summary>
        private const ushort ENDREAD = 21;
        /// <summary>
        /// Prefix for ver_tsl, chosen by SwitchLang. The state 4 row 0 reply is appended to it.
        /// </summary>
        private string verText;
        // 基于对象字典表的宽度倍数
        public static float cWidthScale;
        // 时间戳
        public static uint timeBase;
        // 串口收发状态（1：通讯，2：固件升级）
        public static ushort UartSendState;
        public static string trgDataType;
        public static string trgDisplayType;
        /// <summary>
        /// Set in Amps_Load when the OS major version is below 10. The scope wait loop in state 16
        /// then sleeps 1 ms per pass instead of spinning.
        /// </summary>
        public static bool NotWin10;
        public static string prjProductName;
        // 语言
        public static byte language;
        /// <summary>
        /// Kept as the raw string from sys.ini; nothing in this file parses it.
        /// </summary>
        public static string baudrate;
        public static string driverID;
        // 各子窗口
        public static FwDl_form fwdl_form;
        public static work_Form work_area;
        public static Uart_Form uart_page;
        public static Can_Form can_page;
        public static Save_form save_form;
        public static Prj_form prj_form;
        public static ObjDictionary obj_dict;
        public static Parameter_form para_form;
        public static Io_form io_form;
        public static Easy_form easy_form;
        public static Scope_form scope_form;
        public static Err_form err_form;
        public static ExPara_form expara_form;
        public static Homing_form home_form;
        // 串口收发数据
        public myUart myUartData = new myUart();

        /// <summary>
        /// InitializeComponent has to run first, because SwitchLang at the end renames controls it
        /// creates. The port is set to 115200 baud, 8 data bits, no parity, one stop bit and no
        /// handshake. sys.ini must sit in the sys folder under the start-up path, and its lang
        /// value must convert to a byte, or the constructor throws.
        /// </summary>
        public Amps()
        {
            InitializeComponent();
            // 初始化串口参数
            serialPort.BaudRate = 115200;
            serialPort.DataBits = 8;
            serialPort.DiscardNull = false;
            serialPort.DtrEnable = false;
            serialPort.Handshake = System.IO.Ports.Handshake.None;
            serialPort.NewLine = "\n";
            serialPort.Parity = System.IO.Ports.Parity.None;
            serialPort.ParityReplace = 63;
            serialPort.PortName = "COM1";
            serialPort.ReadBufferSize = 4096;
            serialPort.ReadTimeout = -1;
            // With a threshold of one byte, DataReceived can fire before a whole reply has
            // arrived. A reply may therefore reach DataReceProcess in several pieces, and its
            // fragment path joins them.
            serialPort.ReceivedBytesThreshold = 1;
            serialPort.RtsEnable = false;
            serialPort.StopBits = System.IO.Ports.StopBits.One;
            serialPort.WriteBufferSize = 4096;
            serialPort.WriteTimeout = -1;
            // 绑定串口接收数据事件
            serialPort.DataReceived += new SerialDataReceivedEventHandler(serialPort_DataReceived);
            // 读取系统配置
            IniFile ini_file = new IniFile(Application.StartupPath + "\\sys\\sys.ini");
            // 0 selects the Chinese texts in SwitchLang and in UartRead's message boxes; any other
            // value selects English.
            language = Convert.ToByte(ini_file.IniReadValue("sys", "lang"));
            baudrate = ini_file.IniReadValue("sys", "baudrate");
            driverID = ini_file.IniReadValue("sys", "driverid");

            // 语言切换
            SwitchLang();
        }
        // 语言切换
        public void SwitchLang()
        {
            // 中文
            if (language == 0)
            {
                // Only these five captions and verText change here. ver_tsl is assigned after the
                // branch, so both languages share that line.
                this.ComPage.Text = "工程";
                this.DriverPage.Text = "驱动器";
                verText = "伺服软件版本:";
                this.err_tsb.Text = "无故障";
                this.connect_tsl.Text = "连接状态:离线";
            }
            // 英文
            else
            {
                this.ComPage.Text = "Project";
                this.DriverPage.Text = "Driver";
                verText = "Servo Firmware Ver:";
                this.err_tsb.Text = "No Error";
                this.connect_tsl.Text = "Connect State:Off";
            }
            // 主窗口与各子窗口刷新
            this.ver_tsl.Text = verText;
        }
        /// <summary>
        /// Builds the child forms in a fixed order, because some layout lines read forms created
        /// earlier. save_form is placed to the right of uart_page, and para_form uses the
        /// cWidthScale computed from obj_dict. Several forms are shown into dp_work and then hidden
        /// at once, so they exist with a dock state ready for later use. The timers start only
        /// after the modal project wizard closes.
        /// </summary>
        private void Amps_Load(object sender, EventArgs e)
        {
            // 当前系统版本
            NotWin10 = (Environment.OSVersion.Version.Major < 10);
            // work窗口
            work_area = new work_Form();
            // Docked at the left edge of dp_work, whose DockLeftPortion of 0.12 sets the share of
            // the panel width it takes.
            work_area.Show(dp_work, DockState.DockLeft);

            // 调试页面
            prj_form = new Prj_form(); ;
            // A Form must have TopLevel set to false before it can be added to a TabPage's
            // Controls; WinForms rejects a top-level control as a child.
            prj_form.TopLevel = false;
            this.ComPage.Controls.Add(prj_form);
            prj_form.Show();

            uart_page = new Uart_Form(); ;
            uart_page.TopLevel = false;
            this.DriverPage.Controls.Add(uart_page);
            uart_page.Show();

            // 非主窗体窗口
            // 保存页面
            save_form = new Save_form();
            save_form.TopLevel = false;
            this.DriverPage.Controls.Add(save_form);
            // Sums the save toolbar's item widths with a 1% margin and adds the fault button at
            // its raw width. The form can only grow here, never shrink. For example, items summing
            // to 500 and a fault button of 80 give (int)(505.0 + 80) = 585.
            int width_value = (int)(1.01 * (save_form.reboot_bt.Width
                + save_form.save_ctr_bt.Width
                + save_form.save_mot_bt.Width
                + save_form.init_bt.Width
                + save_form.tsspe.Width
                + save_form.direct_bt.Width)
                + save_form.fault_tsb.Width);
            if (width_value > save_form.Width)
            {
                save_form.Width = width_value;
            }
            // Placed to the right of uart_page with a 2-pixel gap, at the top of DriverPage.
            save_form.Location = new Point(uart_page.Width + 2, 0);
            save_form.Show();
            
            // 固件升级（外部窗口）
            fwdl_form = new FwDl_form();
            // The float rectangle starts at 1.05 times the progress bar's right edge and 1.25
            // times its bottom, and takes the form's own size. For example, fw_pb.Right 400 and
            // Bottom 200 place it at (420, 250).
            Rectangle float_rect = new Rectangle(Convert.ToInt32(1.05 * fwdl_form.fw_pb.Right),
                           Convert.ToInt32(1.25 * fwdl_form.fw_pb.Bottom), fwdl_form.Width, fwdl_form.Height);
            fwdl_form.Show(dp_work, float_rect);
            fwdl_form.DockState = DockState.Float;
            // Showing and then hiding creates the firmware form's float window in dp_work without
            // leaving it on screen.
            fwdl_form.Hide();

            // 对象字典（主窗体的可关闭窗口）
            // 对象字典
            obj_dict = new ObjDictionary();
            // Docked as a document and hidden at once; its columns and splitters below are still
            // read and set while it is hidden.
            obj_dict.Show(dp_work, DockState.Document);
            obj_dict.Hide();

            // Sub copies Index's width, and cWidthScale measures Index against 60 pixels. So an
            // Index of 90 gives a scale of 1.5, and Variable becomes 300. para_form's splitter
            // below also uses this scale, so it must be set first.
            obj_dict.Sub.Width = obj_dict.Index.Width;
            // 基于对象字典表的宽度倍数
            cWidthScale = obj_dict.Index.Width / 60f;
            obj_dict.Variable.Width = (int)(200 * cWidthScale);
            int row_width_sum = obj_dict.Index.Width + obj_dict.Sub.Width + obj_dict.Variable.Width;
            // The splitter sits after the three columns plus 0.6 of Sub's width. With Index 90,
            // Sub 90 and Variable 300, that is 480 + 54 = 534.
            obj_dict.Obj_spc.SplitterDistance = row_width_sum + (int)(0.6 * obj_dict.Sub.Width);
            // Puts the comment splitter just below the index label, at 1.08 times its bottom edge.
            obj_dict.comment_spc.SplitterDistance = (int)(1.08 * obj_dict.index_lb.Bottom);
            // Bounds: Mono reports Height 0 for a SplitterPanel of a form that is not shown.
            obj_dict.comment_tb.Height = (int)(0.98 * obj_dict.comment_spc.Panel2.Bounds.Height);

            // 参数页面
            para_form = new Parameter_form();
            para_form.Show(dp_work, DockState.Document);
            // 230 pixels, scaled like the object dictionary; a scale of 1.5 gives 345.
            para_form.para_spc.SplitterDistance = (int)(230 * cWidthScale);

            // 简易页面
            easy_form = new Easy_form();
            easy_form.Show(dp_work, DockState.Document);
            easy_form.Hide();
            // Each splitter sits a little past a reference control: 5% past autocnt_lb2's right
            // edge, 20% past jog_dece_tb's bottom, and 5% past real_speed_tb's bottom.
            easy_form.easy_spc1.SplitterDistance = (int)(easy_form.autocnt_lb2.Right * 1.05);
            easy_form.easy_spc2.SplitterDistance = (int)(easy_form.jog_dece_tb.Bottom * 1.2);
            easy_form.easy_spc3.SplitterDistance = (int)(easy_form.real_speed_tb.Bottom * 1.05);

            // 通讯扩展页面
            expara_form = new ExPara_form();
            expara_form.Show(dp_work, DockState.Document);
            expara_form.Hide();
            // Each grid takes 90% of the space from its own top to the bottom of its tab page. A
            // page bottom of 500 and a grid top of 100 give 360.
            expara_form.write_para_dgv.Height = (int)(0.9 * (expara_form.w_para_tp.Bottom - expara_form.write_para_dgv.Top));
            expara_form.read_para_dgv.Height = (int)(0.9 * (expara_form.read_para_tp.Bottom - expara_form.read_para_dgv.Top));

            // 找零界面
            home_form = new Homing_form();
            home_form.Show(dp_work, DockState.Document);
            home_form.Hide();

            // 默认显示设备驱动窗体
            tabControl_mu.SelectTab(1);
            // Selecting tab 1 shows DriverPage. ShowDialog is modal, so Amps_Load waits here until
            // the wizard closes, and the polling timers below cannot start before then.
            Prj_Wizard frm = new Prj_Wizard();
            frm.ShowDialog();
            
            // 1、串口收发定时器
            StopWatchTick stopWatch = new StopWatchTick();
            // UartRead runs on each tick of this timer. Each call advances the poll state machine
            // and sends at most one request, except in state 16, which loops inside one call.
            stopWatch.Interval=10;
            stopWatch.TimeTick += UartRead;
            stopWatch.Start();
            // 2、当前时间定时器 5ms
            StopWatchTick tickTimer = new StopWatchTick();
            // tickTime counts this timer's ticks into timeBase. Every timeout in UartRead and
            // DataReceProcess is a count of these ticks; at the 5 ms the comment gives, the
            // 330-tick offline limit is about 1.65 s.
            tickTimer.Interval=5;
            tickTimer.TimeTick += tickTime;
            tickTimer.Start();
        }
        // 时间戳计数器
        private void tickTime()
        {
            // timeBase is the only clock behind the poll intervals, resend delays and offline
            // timeout. Stamps such as connectTimeSmp and ioTimeSmp are earlier copies of it.
            timeBase++;
        }
        /// <summary>
        /// Each call has two parts. First the switch picks the stage: an odd state checks whether
        /// its page is visible and due, then either resets sendRowNum and moves to the even sending
        /// state or skips to the next odd state. Then, if the port is open and sendFlag is clear,
        /// the branch for the current state sends its next row. If sendFlag is still set on the
        /// next tick, it is cleared without sending. So in most states a lost reply costs one tick,
        /// and the row is not resent.
        /// </summary>
        private void UartRead()
        {
            try
            {
                // Only communication mode 1 polls. In any other mode the else branch keeps
                // connectTimeSmp current, so switching back to mode 1 does not trip the offline
                // timeout at once.
                if (UartSendState == 1)
                {
                    // 状态机自动切换
                    switch (myUartData.sendMachine)
                    {
                        // 第一次字典表发送
                        case 1:
                            // A full round runs 2 (firstObj), 4 (stateObj), 6 (Base grid), 8 (IO),
                            // 10 (easy page), 12 (fault history), then either 14 (scope) or 20
                            // (homing), and ends at 21. Each stage runs only when its page is due.
                            // readsStrLength is reset to 0 at the start of every round.
                            myUartData.sendRowNum = 0;
                            myUartData.sendMachine = 2;
                            myUartData.readsStrLength = 0;
                            break;
                        // 状态信息轮询
                        case 3:
                            myUartData.sendRowNum = 0;
                            myUartData.sendMachine = 4;
                            break;
                        // Base控件参数刷新
                        case 5:
                            // 参数页面可见时
                            if (para_form.Visible)
                            {
                                // 查找当前控件
                                foreach (Control con in para_form.para_gb.Controls)
                                {
                                    // Every Base_control in para_gb is visited, and each one
                                    // overwrites SendBaseCon. When several are present, the last
                                    // one in Controls order is the one polled.
                                    if (con is Base_control)
                                    {
                                        myUartData.SendBaseCon = (Base_control)con;
                                        myUartData.sendMachine = 6;
                                        myUartData.sendRowNum = 0;
                                    }
                                }
                                // sendMachine is still 5 here only when no Base_control was found,
                                // which sends the round on to the IO stage.
                                if (myUartData.sendMachine != 6)
                                {
                                    myUartData.sendMachine = 7;
                                }
                            }
                            else
                            {
                                myUartData.sendMachine = 7;
                            }
                            break;
                        case 7:
                            // The IO page is polled only when it is visible and more than 100
                            // ticks have passed since its last poll; otherwise the stage is
                            // skipped for this round. The easy and homing pages use 33 ticks, and
                            // the scope uses 100.
                            if (io_form.Visible && timeBase - myUartData.ioTimeSmp > 100)
                            {
                                myUartData.ioTimeSmp = timeBase;
                                myUartData.sendRowNum = 0;
                                myUartData.sendMachine = 8;
                            }
                            else
                            {
                                myUartData.sendMachine = 9;
                            }
                            break;
                        case 9:
                            if (easy_form.Visible && timeBase - myUartData.easyTimeSmp > 33)
                            {
                                myUartData.easyTimeSmp = timeBase;
                                myUartData.sendRowNum = 0;
                                myUartData.sendMachine = 10;
                            }
                            else
                            {
                                myUartData.sendMachine = 11;
                            }
                            break;
                        case 11:
                            // Visibility alone is not enough: the fault history is read only while
                            // err_tc shows tab index 1. Invoke runs getTabIndex on the form's
                            // thread and waits for its value.
                            if (err_form.Visible && (int)Invoke(new getTabPageDelegate(getTabIndex),err_form.err_tc) == 1)
                            {
                                myUartData.sendRowNum = 0;
                                myUartData.sendMachine = 12;
                            }
                            else
                            {
                                myUartData.sendMachine = 13;
                            }
                            break;
                        case 13:
                            if (scope_form.Visible && timeBase - myUartData.scopeTimeSmp > 100)
                            {
                                myUartData.scopeTimeSmp = timeBase;
                                myUartData.sendRowNum = 0;
                                myUartData.sendMachine = 14;
                            }
                            else
                            {
                                // The homing page gets its turn only when the scope is not due.
                                // After a scope poll, the round ends at state 14 instead, so the
                                // two are never both polled in one round.
                                myUartData.sendMachine = 19;
                            }
                            break;
                        // 找零轮询状态
                        case 19:
                            if (home_form.Visible && timeBase - myUartData.homeTimeSmp > 33)
                            {
                                myUartData.homeTimeSmp = timeBase;
                                myUartData.sendRowNum = 0;
                                myUartData.sendMachine = 20;
                            }
                            else
                            {
                                myUartData.sendMachine = ENDREAD;
                            }
                            break;
                        // 发送中的状态保持不变
                        case 2:
                        case 4:
                        case 6:
                        case 8:
                        case 10:
                        case 12:
                        case 14:
                        case 15:
                        case 16:
                        case 17:
                        case 18:
                        case 20:
                            break;
                        // 一轮结束，状态机回到起始
                        default:
                            // Catches 21 (ENDREAD), 0 and any other value, and starts the next
                            // round at 1.
                            myUartData.sendMachine = 1;
                            break;
                    }
                    if (serialPort.IsOpen)
                    {
                        // A set sendFlag means the last request has not yet been answered, so
                        // nothing is sent on this tick.
                        if (!myUartData.sendFlag)
                        {
                            // 从表头信息发送
                            if (myUartData.sendMachine == 2)
                            {
                                // Rows run from 0 to firstObjCnt - 1. When firstObjCnt is 0, the
                                // stage passes straight to 3.
                                if (myUartData.sendRowNum < myUartData.firstObjCnt)
                                {
                                    // Only the first 8 characters of each firstObj entry are sent
                                    // as the object index.
                                    // Marked sent first: the reply can be handled before the lines after the send run.
                                    myUartData.sendFlag = true;
                                    myUartData.sendRowNum++;
                                    myMethod.UartSend(myUartData.firstObj[myUartData.sendRowNum - 1].Substring(0, 8),
                                                false, 0, myUartData);
                                }
                                else
                                {
                                    myUartData.sendMachine = 3;
                                }
                            }
                            // 状态信息发送
                            else if (myUartData.sendMachine == 4)
                            {
                                // Every list follows this pattern: sendRowNum counts the rows
                                // already sent, so row sendRowNum - 1 is the one just sent, and
                                // DataReceProcess uses it as last_row. For example, after three
                                // rows sendRowNum is 3, and the reply is matched to stateObj[2].
                                if (myUartData.sendRowNum < myUartData.stateObj.Length)
                                {
                                    myUartData.sendFlag = true;
                                    myUartData.sendRowNum++;
                                    myMethod.UartSend(myUartData.stateObj[myUartData.sendRowNum - 1], false, 0, myUartData);
                                }
                                else
                                {
                                    myUartData.sendMachine = 5;
                                }
                            }
                            // Base控件（电流环、速度环、位置环、一球位置 + 所有TabPage）
                            else if(myUartData.sendMachine == 6)
                            {
                                // Column 10 of base_dgv holds each row's index. DataReceProcess
                                // writes the answer into column 7 of the same row.
                                if(myUartData.SendBaseCon!=null)
                                {
                                    // 发送object数组
                                    // 电流环、速度环、位置环 Base控件
                                    if (myUartData.sendRowNum < myUartData.SendBaseCon.base_dgv.RowCount)
                                    {
                                        myUartData.sendFlag = true;
                                        myUartData.sendRowNum++;
                                        myMethod.UartSend((string)myUartData.SendBaseCon.base_dgv[10,
                                            myUartData.sendRowNum - 1].Value, false, 0, myUartData);
                                    }
                                    else
                                    {
                                        myUartData.sendMachine = 7;
                                    }
                                }
                            }
                            else if(myUartData.sendMachine == 8)
                            {
                                // IO窗口
                                if (myUartData.sendRowNum < myUartData.ioObj.Length)
                                {
                                    myUartData.sendFlag = true;
                                    myUartData.sendRowNum++;
                                    myMethod.UartSend(myUartData.ioObj[myUartData.sendRowNum - 1], false, 0, myUartData);
                                }
                                else
                                {
                                    myUartData.sendMachine = 9;
                                }
                            }
                            else if(myUartData.sendMachine == 10)
                            {
                                // Three fixed indices are sent in order. DataReceProcess case 10
                                // shows row 0's answer in real_speed_tb, row 1's in actual_pos_tb
                                // and row 2's in autocnt_tb.
                                if (myUartData.sendRowNum < 3)
                                {
                                    string index =
                                        myUartData.sendRowNum == 0 ? "606C0020" :
                                        (myUartData.sendRowNum == 1 ? "60630020" : "23100510");
                                    myUartData.sendFlag = true;
                                    myUartData.sendRowNum++;
                                    myMethod.UartSend(index, false, 0, myUartData);
                                }
                                else
                                {
                                    myUartData.sendMachine = 11;
                                }
                            }
                            else if(myUartData.sendMachine == 12)
                            {
                                // The 64 reads cover 8 records of 8 fields each: field row % 8 of
                                // record row / 8. The index is hisErrObj[field] plus 0x10000 per
                                // record, written as lowercase hex without leading zeros. For
                                // example, row 19 is field 3 of record 2, giving hisErrObj[3] +
                                // 0x20000.
                                if (myUartData.sendRowNum < 64)
                                {
                                    string index = Convert.ToString(myUartData.hisErrObj[myUartData.sendRowNum % 8]
                                        + (0x10000 * (myUartData.sendRowNum / 8)), 16);
                                    myUartData.sendFlag = true;
                                    myUartData.sendRowNum++;
                                    myMethod.UartSend(index, false, 0, myUartData);
                                }
                                else
                                {
                                    myUartData.sendMachine = 13;
                                }
                            }
                            // 示波器
                            else if (myUartData.sendMachine == 14)
                            {
                                // Up to 13 scope parameters are read from scopeObj. If
                                // scopeImportFlag is set, the stage ends at once and the round
                                // closes.
                                if (myUartData.sendRowNum < 13 && !myUartData.scopeImportFlag)
                                {
                                    myUartData.sendFlag = true;
                                    myUartData.sendRowNum++;
                                    myMethod.UartSend(Convert.ToString(myUartData.scopeObj[myUartData.sendRowNum - 1], 16), false, 0, myUartData);
                                }
                                else
                                {
                                    myUartData.sendMachine = ENDREAD;
                                }
                            }
                            // 触发示波器读取
                            else if(myUartData.sendMachine == 15)
                            {
                                // While run_cb stays checked, this request is sent again each time
                                // sendFlag has been cleared. That continues until DataReceProcess
                                // case 15 accepts a reply and moves to 16. Unchecking run_cb ends
                                // the round instead.
                                if(scope_form.run_cb.Checked)
                                {
                                    myUartData.readsStrLength = 0;
                                    myMethod.UartSend("23001008", false, 0, myUartData);
                                    myUartData.sendFlag = true;
                                }
                                else
                                {
                                    myUartData.sendMachine = ENDREAD;
                                }
                            }
                            else if (myUartData.sendMachine == 16)
                            {
                                // 变长数据发送（25 + n个数据 + 加校验，期间加ID++指令延时，应答）
                                while (scope_form.run_cb.Checked && myUartData.readsStrLength > 0)
                                {
                                    // This loop and the wait below stay inside a single timer call
                                    // until run_cb is unchecked or readsStrLength drops to 0 or
                                    // below. Each pass sends a request and waits for
                                    // DataReceProcess case 16 to clear scopeSendFlag, so no other
                                    // page is polled meanwhile.
                                    myMethod.UartSend("23001008", false, 0, myUartData);
                                    myUartData.sendFlag = true;
                                    myUartData.scopeSendFlag = true;
                                    myUartData.scopeFailCnt = 0;
                                    while (myUartData.scopeSendFlag)
                                    {
                                        // If more than 20 ticks pass with no reply, the request is
                                        // sent again with toggleBit flipped. (0 + 0x10) & 0x10
                                        // gives 0x10, and (0x10 + 0x10) & 0x10 gives 0, so the bit
                                        // alternates. Restamping connectTimeSmp keeps the resends
                                        // 20 ticks apart.
                                        if (timeBase - myUartData.connectTimeSmp > 20)
                                        {
                                            myUartData.connectTimeSmp = timeBase;
                                            myUartData.toggleBit = (byte)((myUartData.toggleBit + 0x10) & 0x10);
                                            myMethod.UartSend("23001008", false, 0, myUartData);
                                            myUartData.scopeFailCnt++;
                                        }
                                        // The eighth unanswered resend brings scopeFailCnt to 8
                                        // and ends the read. readsStrLength becomes 0, so both
                                        // loops exit, and run_cb is unchecked on the form's
                                        // thread.
                                        if (myUartData.scopeFailCnt > 7)
                                        {
                                            myUartData.scopeSendFlag = false;
                                            myUartData.readsStrLength = 0;
                                            this.BeginInvoke(new cbStateDel(myMethod.changeCbState), scope_form.run_cb, false);
                                        }
                                        // Before Windows 10 the wait sleeps 1 ms per pass; on
                                        // Windows 10 and later it spins without sleeping.
                                        if (NotWin10)
                                        {
                                            Thread.Sleep(1);
                                        }

                                    }
                                    if (NotWin10)
                                    {
                                        Thread.Sleep(1);
                                    }
                                }
                                // Reached when the scope read finishes, fails or is stopped; the
                                // round then ends.
                                myUartData.sendMachine = ENDREAD;
                            }
                            // 读取扩展参数
                            else if (myUartData.sendMachine == 17)
                            {
                                // 读取扩展参数
                                if (myUartData.sendRowNum < expara_form.read_para_dgv.Rows.Count)
                                {
                                    // 上一条已应答
                                    if (!myUartData.rwParaFlag)
                                    {
                                        // Marked sent first: the reply can be handled before the lines after the send run.
                                        myUartData.sendFlag = true;
                                        // rwParaFlag holds back the next row until DataReceProcess
                                        // case 17 clears it, so rows go out strictly one per
                                        // reply. Column 1 of the grid holds the index.
                                        myUartData.rwParaFlag = true;
                                        myUartData.sendRowNum++;
                                        myMethod.UartSend((string)expara_form.read_para_dgv[1, myUartData.sendRowNum - 1]
                                                            .Value, false, 0, myUartData);
                                    }
                                }
                                // 读参数结束
                                else
                                {
                                    // 上一条已应答
                                    if (!myUartData.rwParaFlag)
                                    {
                                        // Runs only once the last reply is in. The controls are
                                        // enabled again, and r_finish_tb shows the failure count;
                                        // for example, Fail:2 when two rows came back as ???.
                                        this.BeginInvoke(new ctrEnDel(expara_form.controlEnable), true);
                                        string finish_text = "Finished!\r\nFail:" + myUartData.failCnt.ToString();
                                        this.BeginInvoke(new tbTextDelegate(myMethod.setTbText), expara_form.r_finish_tb, finish_text);
                                        myUartData.sendMachine = ENDREAD;
                                    }

                                }
                            }
                            else if (myUartData.sendMachine == 18)
                            {
                                // 写扩展参数
                                if (myUartData.sendRowNum < expara_form.write_para_dgv.Rows.Count)
                                {
                                    // 上一条已应答
                                    if (!myUartData.rwParaFlag)
                                    {
                                        // Rows whose column 4 reads Invalid are skipped. For
                                        // example, with rows 0 and 1 Invalid, sendRowNum moves
                                        // from 0 to 2 and row 2 is written. If every remaining row
                                        // is Invalid, the loop stops at Rows.Count and nothing is
                                        // sent.
                                        while ((string)expara_form.write_para_dgv[4, myUartData.sendRowNum].Value == "Invalid")
                                        {
                                            myUartData.sendRowNum++;
                                            if (myUartData.sendRowNum >= expara_form.write_para_dgv.Rows.Count)
                                            {
                                                break;
                                            }
                                        }
                                        if(myUartData.sendRowNum < expara_form.write_para_dgv.Rows.Count)
                                        {
                                            string index = (string)expara_form.write_para_dgv[1, myUartData.sendRowNum].Value;
                                            // Column 2 must hold a decimal that fits a uint.
                                            // Otherwise Convert.ToUInt32 throws, and UartRead's
                                            // catch shows its message and exits the process.
                                            uint data = Convert.ToUInt32((string)expara_form.write_para_dgv[2, myUartData.sendRowNum].Value);
                                            myUartData.sendFlag = true;
                                            myUartData.rwParaFlag = true;
                                            myUartData.sendRowNum++;
                                            // Unlike the read stages, this call passes true and
                                            // the column 2 value. DataReceProcess case 18 then
                                            // compares the answer with that same column.
                                            myMethod.UartSend(index, true, data, myUartData);
                                        }
                                    }
                                }
                                // 写参数结束
                                else
                                {
                                    // 上一条已应答
                                    if (!myUartData.rwParaFlag)
                                    {
                                        string finish_text = "Finished!\r\nFail:" + myUartData.failCnt.ToString();
                                        this.BeginInvoke(new tbTextDelegate(myMethod.setTbText), expara_form.w_finish_tb, finish_text);
                                        this.BeginInvoke(new ctrEnDel(expara_form.controlEnable), true);
                                        myUartData.sendMachine = ENDREAD;
                                    }

                                }
                            }
                            // 找零轮询数据发送
                            else if (myUartData.sendMachine == 20)
                            {
                                if (myUartData.sendRowNum < myUartData.homeObj.Length)
                                {
                                    myUartData.sendFlag = true;
                                    myUartData.sendRowNum++;
                                    myMethod.UartSend(myUartData.homeObj[myUartData.sendRowNum - 1], false, 0, myUartData);
                                }
                                else
                                {
                                    myUartData.sendMachine = ENDREAD;
                                }
                            }
                        }
                        else
                        {
                            myUartData.sendFlag = false;
                        }
                    }
                    // 串口断开处理
                    if (myUartData.sendMachine == 17 || myUartData.sendMachine == 18)
                    {
                        // 扩展序列赋值时串口掉线
                        if (timeBase - myUartData.connectTimeSmp > 20)
                        {
                            // Resend for the parameter stages. Once 20 ticks pass with no reply,
                            // rwParaFlag is released and sendRowNum is stepped back, so the same
                            // row is sent again. connectTimeSmp is not stamped here, so this
                            // repeats on later ticks until a reply arrives or the 330-tick limit
                            // closes the port.
                            myUartData.rwParaFlag = false;
                            if (myUartData.sendRowNum > 0)
                            {
                                myUartData.sendRowNum--;
                            }
                        }
                    }
                    // 串口检测，超时无应答，串口关闭
                    if (timeBase - myUartData.connectTimeSmp > 33 * 10)
                    {
                        // 相关状态机回归
                        myUartData.sendMachine = 1;

                        // More than 330 ticks have passed with no accepted reply. The round
                        // restarts at 1, the port closes, and uart_page is told through setCom.
                        // Restamping connectTimeSmp stops the warning from firing again on the
                        // very next tick.
                        serialPort.Close();
                        this.BeginInvoke(new setComDelegate(setCom));
                        myUartData.connectTimeSmp = timeBase;
                        // Invoke waits for the delegate to finish, including the modal message
                        // box, so this timer call blocks until the user dismisses it.
                        Invoke((Action)(() =>
                        {
                            if (language == 0)
                            {
                                MessageBox.Show("没有找到驱动器,请检查串口或驱动器", "串口掉线提示",
                                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            else
                            {
                                MessageBox.Show("No drive found,please check the COM or drive",
                                                "COM Offline Tips", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }));
                        
                    }
                }
                else
                {
                    myUartData.connectTimeSmp = timeBase;
                }
            }
            catch
            {
                // Any exception thrown during a tick shows this message on the form's thread and
                // then ends the process through Environment.Exit.
                Invoke((Action)(() =>
                {
                    if (language == 0)
                    {
                        MessageBox.Show("串口数据发送出错，请重启软件");
                    }
                    else
                    {
                        MessageBox.Show("The COM data fails to sent，please restart the software");
                    }
                    Environment.Exit(Environment.ExitCode);
                    Dispose();
                    Close();
                }));

            }
        }

        /// <summary>
        /// Lets uart_page react to the closed port. UartRead calls it through BeginInvoke after the
        /// offline timeout.
        /// </summary>
        private void setCom()
        {
            uart_page.SetComPropertyToClose();
        }

        /// <summary>
        /// Routes each DataReceived event by UartSendState: mode 1 parses protocol replies, and
        /// mode 2 handles firmware upload bytes. In any other mode this handler leaves the bytes
        /// unread. Any exception is caught and dropped, so a bad reply ends only this one event.
        /// </summary>
        private void serialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                if (UartSendState == 1)
                {
                    DataReceProcess();
                }
                else if (UartSendState == 2)
                {
                    // In firmware mode the raw bytes are echoed as UTF-8 text into fw_tb, decoded
                    // here before the next read can overwrite them. The same buffer is then handed
                    // to the upgrade state handler.
                    int read_byte = serialPort.Read(UartReceBuff, 0, 1024);
                    string fw_text = Encoding.UTF8.GetString(UartReceBuff, 0, read_byte);
                    BeginInvoke((MethodInvoker)delegate ()
                    {
                        fwdl_form.fw_tb.AppendText(fw_text);
                    });
                    FwReceStateProcess(read_byte);
                }
            }
            catch (Exception)
            {

            }
        }

        // 收到的数据处理
        private void DataReceProcess()
        {
            // 读取发送的ID
            byte[] read_buffer = new byte[20];
            // Cleared first, even when only a fragment has arrived, so UartRead may send its next
            // request on the next tick.
            myUartData.sendFlag = false;
            // 接收数据
            int read_byte = serialPort.Read(read_buffer, 0, 20);
            // A single read shorter than 10 bytes is treated as a fragment: it is appended to
            // UartReceBuff at readByteCnt and nothing is parsed until at least 10 bytes have
            // built up. A read of 10 or more bytes drops any pending fragment and is parsed on its
            // own.
            if (read_byte < 10)
            {
                // Worked example: reads of 4 bytes, then 6. The first read lands at 0..3,
                // readByteCnt becomes 4, and the method returns. The second lands at 4..9, so
                // readByteCnt reaches 10 and is reset to 0, and read_byte = 10 is parsed.
                for (int i = 0; i < read_byte; i++)
                {
                    UartReceBuff[myUartData.readByteCnt + i] = read_buffer[i];
                }
                myUartData.readByteCnt += read_byte;
                read_byte = myUartData.readByteCnt;
                if (myUartData.readByteCnt >= 10)
                {
                    myUartData.readByteCnt = 0;
                }
                else
                {
                    return;
                }
            }
            else
            {
                myUartData.readByteCnt = 0;
                for (int i = 0; i < read_byte; i++)
                {
                    UartReceBuff[i] = read_buffer[i];
                }
            }

            // 上一次发送的数组行
            short last_row = (short)((myUartData.sendRowNum >= 1) ? (myUartData.sendRowNum - 1) : 0);
            // Each send increments sendRowNum first, so sendRowNum - 1 is the row of the latest
            // request; for example, sendRowNum 1 gives row 0. When sendRowNum is 0, last_row is
            // also 0.
            string index;
            // 上次发送对象表信息
            switch (myUartData.sendMachine)
            {
                // 裸机数据读取
                case 2:
                    // The reply is parsed for sendMachine as it stands now, so a reply that
                    // arrives after UartRead has moved on is read against the new state and row.
                    // This overload of UartReceive only reports success or failure.
                    if (!myMethod.UartReceive(UartReceBuff, read_byte, myUartData))
                    {
                        break;
                    }
                    myUartData.connectTimeSmp = timeBase;
                    break;
                // 状态\故障码
                case 4:
                    // 上一轮询状态
                    if (last_row < myUartData.stateObj.Length)
                    {
                        // The string overloads of UartReceive return null when the buffer holds no
                        // usable answer for index. Only in that case is connectTimeSmp left
                        // unstamped.
                        index = myUartData.stateObj[last_row];
                        // 读接收数据
                        string rece = myMethod.UartReceive(UartReceBuff, read_byte, index, myUartData);
                        // 接收缓存满足条件
                        if (rece == null)
                        {
                            break;
                        }
                        // 数组中ID对应值近似赋值(启动传入控件 or 直接赋值)
                        myUartData.connectTimeSmp = timeBase;
                        switch (last_row)
                        {
                            // 固件版本信息接收
                            case 0:
                                // Row 0 carries the firmware version text, which is appended to
                                // verText on the status strip.
                                this.BeginInvoke((MethodInvoker)delegate () { ver_tsl.Text = verText + rece; });
                                break;
                            // 状态和故障信息接收
                            case 1:
                                ushort err = Convert.ToUInt16(rece);
                                string strErrOccur,strOk;
                                if (language == 0)
                                {
                                    strErrOccur = "有故障";
                                    strOk = "无故障";
                                }
                                else
                                {
                                    strErrOccur = "error";
                                    strOk = "no error";
                                }
                                // A non-zero code raises the fault indicator only if the indicator
                                // still reads no fault or the code differs from err1. Bytes 3 and
                                // 2 of the reply must also equal the first and second hex pairs of
                                // index; for index 12345678, that means 0x12 and 0x34. A later
                                // answer of 0 clears the indicator.
                                if (rece != "0" && rece != "???"
                                    && (this.err_tsb.Text == strOk || err != myUartData.err1)
                                    && UartReceBuff[3] == Convert.ToByte(index.Substring(0, 2), 16)
                                    && UartReceBuff[2] == Convert.ToByte(index.Substring(2, 2), 16))
                                {
                                    err_tsb.Image = Resources.exclamation;
                                    err_tsb.Text = strErrOccur;
                                    save_form.fault_tsb.Text = strErrOccur;
                                    save_form.fault_tsb.Image = Resources.fault_appear;
                                    myUartData.err1 = err;
                                }
                                else if (rece == "0" && this.err_tsb.Text == strErrOccur)
                                {
                                    err_tsb.Image = Resources.led_on;
                                    err_tsb.Text = strOk;
                                    save_form.fault_tsb.Text = strOk;
                                    save_form.fault_tsb.Image = Resources.fault_disappear;
                                    myUartData.err1 = 0;
                                }
                                break;
                            // 故障码处理
                            case 2:
                                // Stores the code in err2 and passes the whole myUart to
                                // err_form.ProcessErrUI on the form's thread.
                                myUartData.err2 = Convert.ToUInt16(rece);
                                this.BeginInvoke(new Action<myUart>(err_form.ProcessErrUI), myUartData);
                                break;
                            // 状态字接收（简易调试界面）
                            case 3:
                                this.BeginInvoke(new tbTextDelegate(myMethod.setTbText), easy_form.stateWord_tb, rece);
                                break;
                            case 4:
                                // Row 4's text goes to save_form.readMotDirect on the form's
                                // thread.
                                this.BeginInvoke(new rDirectDel(save_form.readMotDirect), rece);
                                break;
                        }
                    }
                    break;
                // Base变量接收
                case 6:
                    // 指定Base控件
                    if (myUartData.SendBaseCon != null && last_row < myUartData.SendBaseCon.base_dgv.RowCount)
                    {
                        index = (string)myUartData.SendBaseCon.base_dgv[10, last_row].Value;
                        string rece_err = myMethod.UartReceive(UartReceBuff, read_byte, index, myUartData, true);
                        // 错误发送接收重发
                        if (rece_err == "???")
                        {
                            // A ??? answer becomes an empty string, so the cell is blanked and
                            // still counts as an answer that stamps connectTimeSmp.
                            rece_err = "";
                        }
                        // 接收缓存满足条件
                        if (rece_err == null)
                        {
                            break;
                        }
                        // 数组中ID对应值近似赋值(启动传入控件 or 直接赋值)
                        myUartData.connectTimeSmp = timeBase;
                        // The grid is changed on the UI thread, in the control that was polled.
                        Base_control con = myUartData.SendBaseCon;
                        this.BeginInvoke((MethodInvoker)delegate () { con.base_dgv[7, last_row].Value = rece_err; });
                    }
                    
                    
                    break;
                // IO变量接收
                case 8:
                    if (last_row < myUartData.ioObj.Length)
                    {
                        index = myUartData.ioObj[last_row];
                        // 读接收数据
                        string rece_io = myMethod.UartReceive(UartReceBuff, read_byte, index, myUartData);
                        // 接收缓存满足条件
                        if (rece_io == null)
                        {
                            break;
                        }
                        myUartData.connectTimeSmp = timeBase;
                        // Called directly on the receiving thread with the reply text and its row.
                        io_form.IoReceData(rece_io, last_row);
                    }
                    break;
                // 简易界面数据接收
                case 10:
                    if (last_row < 4)
                    {
                        // Rebuilt from last_row exactly as UartRead built it for state 10, so it
                        // names the index that was asked for.
                        index =
                            last_row == 0 ? "606C0020" :
                            (last_row == 1 ? "60630020" : "23100510");
                        // 接收缓存满足条件
                        string rece_easy = myMethod.UartReceive(UartReceBuff, read_byte, index, myUartData);
                        if (rece_easy == null)
                        {
                            break;
                        }
                        // 数组中ID对应值近似赋值(启动传入控件 or 直接赋值)
                        myUartData.connectTimeSmp = timeBase;
                        if (last_row == 0)
                        {
                            // The reply is a 32-bit value read as signed, so 4294967196 becomes
                            // -100. It is scaled by 1875/512, divided by the value stored under
                            // 64100320, and multiplied by the ratio of the values under 60940120
                            // and 60940220, each taken as 1 when missing. For example, spd 512
                            // with 1875 stored and a ratio of 1 gives 1.000. If the first stored
                            // value is missing, nothing is shown.
                            uint vel = Convert.ToUInt32(rece_easy);
                            int spd = (int)vel;
                            string? encoder = myMethod.searchForValue("64100320");
                            if (encoder == null)
                            {
                                break;
                            }
                            else
                            {
                                vel = Convert.ToUInt32(encoder);
                            }
                            string? x = myMethod.searchForValue("60940120");
                            string? y = myMethod.searchForValue("60940220");
                            int x1 = x == null ? 1 : Convert.ToInt32(x);
                            int y1 = y == null ? 1 : Convert.ToInt32(y);
                            rece_easy = (spd * 1875.0 / 512.0 / vel * x1 / y1).ToString("F3");
                            this.BeginInvoke(new tbTextDelegate(myMethod.setTbText), easy_form.real_speed_tb, rece_easy);
                        }
                        else if (last_row == 1)
                        {
                            uint pos = Convert.ToUInt32(rece_easy);
                            // Values above int.MaxValue are shown in their signed 32-bit form, so
                            // 4294967295 appears as -1. Other values pass through as received.
                            if (pos > 2147483647)
                            {
                                int pos1 = (int)pos;
                                rece_easy = pos1.ToString();
                            }
                            this.BeginInvoke(new tbTextDelegate(myMethod.setTbText), easy_form.actual_pos_tb, rece_easy);
                        }
                        else
                        {
                            // Row 2's text goes to autocnt_tb unchanged.
                            this.BeginInvoke(new tbTextDelegate(myMethod.setTbText), easy_form.autocnt_tb, rece_easy);
                        }
                    }
                    break;
                // 历史故障接收
                case 12:
                    if (last_row < 64)
                    {
                        // Splits the row back into record and field, the reverse of UartRead's
                        // mapping, and rebuilds the same hex index so it matches the request.
                        int err_index = last_row / 8;
                        int err_offset = last_row % 8;
                        index = Convert.ToString(myUartData.hisErrObj[err_offset]
                                    + (0x10000 * err_index), 16);
                        // 读接收数据
                        string rece_err = myMethod.UartReceive(UartReceBuff, read_byte, index, myUartData);
                        // 接收缓存满足条件
                        if (rece_err == null)
                        {
                            break;
                        }
                        myUartData.connectTimeSmp = timeBase;
                        // Error
                        if (err_offset==0||err_offset==7)
                        {
                            // Fields 0 and 7 are shown in hex; for example, 255 becomes ff.
                            rece_err = Convert.ToString(Convert.ToUInt32(rece_err, 10), 16);
                        }
                        // speed_value rpm
                        if (err_offset == 2)
                        {
                            // Field 2 is read as a signed 16-bit value, multiplied by 4000 and 60,
                            // and divided by the value stored under 64100320. For example, 65535
                            // becomes -1, and with 4000 stored the text is -60.000. If no value is
                            // stored, the field is left unset.
                            int err = Convert.ToUInt16(rece_err, 10);
                            err =(short)err;
                            string? encoder = myMethod.searchForValue("64100320");
                            uint vel;
                            double vel2;
                            if (encoder != null)
                            {
                                vel = Convert.ToUInt32(encoder);
                            }
                            else
                            {
                                break;
                            }
                            vel2 = (err * 4000.0) / vel * 60.0;
                            rece_err = vel2.ToString("F3");
                        }
                        // cur_value m/s
                        if (err_offset == 3)
                        {
                            // Field 3 is a signed 16-bit value divided by 2048, multiplied by the
                            // value stored under 65100310, then divided by 10. For example, 1024
                            // with 20 stored gives 1.000.
                            int err = Convert.ToUInt16(rece_err, 10);
                            err = (short)err;
                            string? encoder = myMethod.searchForValue("65100310");
                            uint vel;
                            double vel2;
                            if (encoder != null)
                            {
                                vel = Convert.ToUInt32(encoder);
                            }
                            else
                            {
                                break;
                            }
                            vel2 = (err / 2048.0) * vel / 10 ;
                            rece_err = vel2.ToString("F3");
                        }
                        // rank 16->8反变换
                        if (err_offset == 5)
                        {
                            // Field 5 keeps only its low byte, read as signed; 254 becomes -2.
                            int err = Convert.ToUInt16(rece_err, 10);
                            rece_err = ((sbyte)err).ToString();
                        }
                        // 时间戳
                        if (err_offset == 6)
                        {
                            // Field 6 is divided by 60 and shown with three decimals; 90 gives
                            // 1.500.
                            double err = Convert.ToUInt32(rece_err, 10) / 60.0;
                            rece_err = err.ToString("F3");
                        }
                        // 数组添加暂存
                        myErrList errList = (myErrList)(myUartData.errList[err_index]);
                        // errList holds one myErrList per record. A null slot simply drops the
                        // field.
                        if(errList!=null)
                        {
                            errList[err_offset] = rece_err;
                        }
                        // Row 63 is the last field of the last record, so the history grid is
                        // sorted once, when that reply arrives.
                        if (last_row == 63)
                        {
                            this.BeginInvoke(new MethodInvoker(err_form.sortHisErrDgv));
                        }
                    }
                    break;
                // 示波器扫描序列
                case 14:
                    if (last_row < 13)
                    {
                        // Rebuilt as hex from scopeObj[last_row], the same way UartRead's state 14
                        // formed the request.
                        index = Convert.ToString((int)myUartData.scopeObj[last_row], 16);
                        // 接收缓存满足条件
                        string rece_scope = myMethod.UartReceive(UartReceBuff, read_byte, index, myUartData);
                        if (rece_scope == null)
                        {
                            break;
                        }
                        myUartData.connectTimeSmp = timeBase;
                        // 接收通用寄存器值
                        scope_form.scopeParaRece(rece_scope, last_row, myUartData);
                    }
                    break;
                // 示波器写通用寄存器发送
                case 15:
                    if (scope_form.run_cb.Checked)
                    {
                        // 校验
                        byte bcc = 0x00;
                        // A valid length reply is exactly 10 bytes long, and its byte sum wraps to
                        // 0 modulo 256. It starts with Com_ID and has 0x41 or 0x4F as its second
                        // byte. Byte 3 and byte 2 hold the first two hex pairs of the sent index
                        // 23001008, as in case 4, and byte 4 holds the third pair.
                        for (int i = 0; i < 10; i++)
                        {
                            bcc += UartReceBuff[i];
                        }
                        if (read_byte == 10 && UartReceBuff[0] == Uart_Form.Com_ID && bcc == 0x00
                            &&(UartReceBuff[1] == 0x41|| UartReceBuff[1] == 0x4F) && UartReceBuff[2] == 0x00 
                            && UartReceBuff[3] == 0x23 && UartReceBuff[4] == 0x10)
                        {
                            // 0x4F fixes the length at 40000. 0x41 takes it little-endian from
                            // bytes 5 to 8; for example, 10 27 00 00 gives 0x2710 = 10000.
                            if (UartReceBuff[1] == 0x4F)
                            {
                                myUartData.readsStrLength = 40000;
                            }
                            else
                            {
                                myUartData.readsStrLength = (UartReceBuff[8] << 24) + (UartReceBuff[7] << 16)
                                                       + (UartReceBuff[6] << 8) + UartReceBuff[5];
                            }
                            // A positive length resets scopeDataCnt and toggleBit, switches
                            // UartRead into the state 16 loop and sizes read_pb. A length of zero
                            // or less unchecks run_cb, so state 15 ends on a later tick.
                            if (myUartData.readsStrLength > 0)
                            {
                                myUartData.scopeDataCnt = 0;
                                myUartData.toggleBit = 0;
                                myUartData.sendMachine = 16;
                                this.BeginInvoke(new setPbMaxDel(scope_form.setPbMax), scope_form.read_pb,
                                                        myUartData.readsStrLength);
                            }
                            else
                            {
                                this.BeginInvoke(new cbStateDel(myMethod.changeCbState), scope_form.run_cb, false);
                            }
                        }
                    }
                    break;
                // 示波器数据接收
                case 16:
                    if (scope_form.run_cb.Checked)
                    {
                        // Each scope chunk stamps connectTimeSmp and goes to scopeDataRece.
                        // Clearing scopeSendFlag then releases UartRead's wait loop so the next
                        // request can go out.
                        myUartData.connectTimeSmp = timeBase;
                        scope_form.scopeDataRece(UartReceBuff, read_byte, myUartData);
                        myUartData.scopeSendFlag = false;
                    }
                    break;
                // 扩展参数数据接收
                case 17:
                    myUartData.connectTimeSmp = timeBase;
                    // Every reply, failed ones included, advances read_para_pb by one. rwParaFlag
                    // is cleared in every case, so UartRead can send again.
                    this.BeginInvoke(new pbIncDel(myMethod.progressBarInc), expara_form.read_para_pb, 1);
                    index = (string)expara_form.read_para_dgv[1, last_row].Value;
                    // 读接收数据
                    string rece_para = myMethod.UartReceive(UartReceBuff, read_byte, index, myUartData);
                    myUartData.rwParaFlag = false;
                    // 读取出错
                    // The grid is changed on the UI thread.
                    if (rece_para == "???")
                    {
                        this.BeginInvoke((MethodInvoker)delegate ()
                        {
                            expara_form.read_para_dgv[2, last_row].Value = "0";
                            expara_form.read_para_dgv[3, last_row].Value = "False";
                            expara_form.read_para_dgv.Rows[last_row].DefaultCellStyle.BackColor = Color.Red;
                        });
                        myUartData.failCnt += 1;
                    }
                    // 读取成功
                    else if (rece_para != null)
                    {
                        this.BeginInvoke((MethodInvoker)delegate ()
                        {
                            expara_form.read_para_dgv[2, last_row].Value = rece_para;
                            expara_form.read_para_dgv[3, last_row].Value = "True";
                            expara_form.read_para_dgv.Rows[last_row].DefaultCellStyle.BackColor = Color.White;
                        });
                    }
                    // 串口重发
                    if (rece_para == null)
                    {
                        // null means no usable answer, so sendRowNum steps back and UartRead sends
                        // this row again. A ??? answer is counted as a failure above and is not
                        // resent.
                        if (myUartData.sendRowNum != 0)
                        {
                            myUartData.sendRowNum--;
                        }
                    }
                    break;
                // 扩展参数发送接收
                case 18:
                    myUartData.connectTimeSmp = timeBase;
                    index = (string)expara_form.write_para_dgv[1, last_row].Value;
                    // 读接收数据
                    rece_para = myMethod.UartReceive(UartReceBuff, read_byte, index, myUartData);
                    myUartData.rwParaFlag = false;
                    // 串口重发
                    if (rece_para == null)
                    {
                        if (myUartData.sendRowNum != 0)
                        {
                            myUartData.sendRowNum--;
                        }
                    }
                    // 出错及校验错误
                    else if (rece_para == "???" || rece_para != (string)expara_form.write_para_dgv[2, last_row].Value)
                    {
                        // A read-back that differs from column 2, such as 99 for a written 100,
                        // counts as a failure just like ???. The received text is shown in column
                        // 3.
                        this.BeginInvoke((MethodInvoker)delegate ()
                        {
                            expara_form.write_para_dgv[3, last_row].Value = rece_para;
                            expara_form.write_para_dgv[4, last_row].Value = "False";
                            expara_form.write_para_dgv.Rows[last_row].DefaultCellStyle.BackColor = Color.Red;
                        });
                        myUartData.failCnt += 1;
                    }
                    // 无问题的
                    else
                    {
                        this.BeginInvoke((MethodInvoker)delegate ()
                        {
                            expara_form.write_para_dgv[3, last_row].Value = rece_para;
                            expara_form.write_para_dgv[4, last_row].Value = "True";
                            expara_form.write_para_dgv.Rows[last_row].DefaultCellStyle.BackColor = Color.White;
                        });
                    }
                    // Advanced once per reply, whatever its outcome.
                    this.BeginInvoke(new pbIncDel(myMethod.progressBarInc), expara_form.write_para_pb, 1);
                    break;
                // 找零界面
                case 20:
                    if (last_row < myUartData.homeObj.Length)
                    {
                        index = myUartData.homeObj[last_row];
                        string rece_home = myMethod.UartReceive(UartReceBuff, read_byte, index, myUartData);
                        // Only usable replies reach HomeReceData, which gets the text and row on
                        // the form's thread. Other replies leave connectTimeSmp unchanged.
                        if (rece_home != null)
                        {
                            myUartData.connectTimeSmp = timeBase;
                            this.BeginInvoke(new receDataDel(home_form.HomeReceData), rece_home, last_row);
                        }
                    }
                    break;
            }
        }

        // 收到的固件升级数据处理
        private void FwReceStateProcess(int read_byte)
        {
            // Advances fwdl_form.sendState from the bytes just read; states not listed here ignore
            // incoming data. Each accepted answer stamps checktimeBase with fwdl_form.timeBase.
            // States 3, 4 and 6 also increment packNum when they move to 5.
            switch (fwdl_form.sendState)
            {
                case 1:
                    // State 1 accepts byte value 67 in either of the first two positions and moves
                    // to 2. Otherwise, if more than 100 ticks have passed since checktimeBase and
                    // fewer than 5 retries were made, it returns to 0 and counts a retry. Once
                    // retranCnt reaches 5, finishState becomes 4. These checks run only when bytes
                    // arrive.
                    if (UartReceBuff[0] == 67 || UartReceBuff[1] == 67)
                    {
                        fwdl_form.checktimeBase = fwdl_form.timeBase;
                        fwdl_form.sendState = 2;
                    }
                    else
                    {
                        if (fwdl_form.timeBase - fwdl_form.checktimeBase > 100 && fwdl_form.retranCnt < 5)
                        {
                            fwdl_form.sendState = 0;
                            fwdl_form.retranCnt++;
                        }
                        else if (fwdl_form.retranCnt >= 5)
                        {
                            fwdl_form.finishState = 4;
                        }
                    }
                    break;
                case 3:
                    // Scans for the pair 6 then 67, which moves on to 5 and the next packet, or 6
                    // then 21, which goes back to 2. The first pair found in this read wins.
                    for (short i = 0; i < read_byte; i++)
                    {
                        // The byte after i is looked at only where this read received it.
                        if (UartReceBuff[i] == 06 && i + 1 < read_byte && UartReceBuff[i + 1] == 67)
                        {
                            fwdl_form.sendState = 5;
                            fwdl_form.checktimeBase = fwdl_form.timeBase;
                            fwdl_form.packNum += 1;
                            break;
                        }
                        if (UartReceBuff[i] == 06 && i + 1 < read_byte && UartReceBuff[i + 1] == 21)
                        {
                            fwdl_form.checktimeBase = fwdl_form.timeBase;
                            fwdl_form.sendState = 2;
                            break;
                        }
                    }
                    break;
                case 4:
                    // State 4 moves on to 5 and the next packet when byte value 67 is in either of
                    // the first two positions.
                    if (UartReceBuff[0] == 67 || UartReceBuff[1] == 67)
                    {
                        fwdl_form.sendState = 5;
                        fwdl_form.checktimeBase = fwdl_form.timeBase;
                        fwdl_form.packNum += 1;
                    }
                    break;
                case 6:
                    // The first byte equal to 6 or 67 moves on to 5 and the next packet. A 21 that
                    // comes before either of them moves to 7.
                    for (short i = 0; i < read_byte; i++)
                    {
                        if (UartReceBuff[i] == 06 || UartReceBuff[i] == 67)
                        {
                            fwdl_form.sendState = 5;
                            fwdl_form.checktimeBase = fwdl_form.timeBase;
                            fwdl_form.packNum += 1;
                            break;
                        }
                        if (UartReceBuff[i] == 21)
                        {
                            fwdl_form.checktimeBase = fwdl_form.timeBase;
                            fwdl_form.sendState = 7;
                            break;
                        }
                    }
                    break;
                case 9:
                    // States 9 and 10 each advance one step, to 10 and then to 11, when byte 0 is
                    // 6 or byte 1 is 67.
                    if (UartReceBuff[0] == 06 || UartReceBuff[1] == 67)
                    {
                        fwdl_form.sendState = 10;
                        fwdl_form.checktimeBase = fwdl_form.timeBase;
                    }
                    break;
                case 10:
                    if (UartReceBuff[0] == 06 || UartReceBuff[1] == 67)
                    {
                        fwdl_form.sendState = 11;
                        fwdl_form.checktimeBase = fwdl_form.timeBase;

                    }
                    break;
            }

        }

        private void toolStrip_MouseUp(object sender, MouseEventArgs e)
        {
            // A right click on the status strip opens ss_hide_cms at the cursor, where each status
            // item can be hidden or shown.
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                ss_hide_cms.Show(MousePosition.X, MousePosition.Y);
            }
        }
        // 伺服软件版本
        private void 伺服软件版本it_Click(object sender, EventArgs e)
        {
            // The check mark is flipped here because the designer leaves CheckOnClick at its
            // default. The version label and its separator are hidden or shown to match.
            if (伺服软件版本it.Checked)
            {
                伺服软件版本it.Checked = false;
                ver_tsl.Visible = false;
                ver_tssep.Visible = false;
            }
            else
            {
                伺服软件版本it.Checked = true;
                ver_tsl.Visible = true;
                ver_tssep.Visible = true;
            }
            
        }
        // 连接状态
        private void 连接状态it_Click(object sender, EventArgs e)
        {
            // Same toggle as above, for the connection label and its separator.
            if (连接状态it.Checked)
            {
                连接状态it.Checked = false;
                connect_tsl.Visible = false;
                connect_tssep.Visible = false;
            }
            else
            {
                连接状态it.Checked = true;
                connect_tsl.Visible = true;
                connect_tssep.Visible = true;
            }
        }
        // 关闭后软件完全退出（不会出现进程）
        private void Amps_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Environment.Exit ends the whole process, timer callbacks included, once the main
            // window has closed.
            Environment.Exit(Environment.ExitCode);
            Dispose();
            Close();
        }

        private void 故障it_Click(object sender, EventArgs e)
        {
            // Same toggle as above, for the fault button and its separator.
            if (故障it.Checked)
            {
                故障it.Checked = false;
                err_tsb.Visible = false;
                err_tssep.Visible = false;
            }
            else
            {
                故障it.Checked = true;
                err_tsb.Visible = true;
                err_tssep.Visible = true;
            }
        }
        // 故障按钮显示故障页面
        private void err_tsb_Click(object sender, EventArgs e)
        {
            // err_form may not exist yet; in that case the button does nothing.
            if (err_form!=null)
            {
                err_form.Activate();
            }
        }

        /// <summary>
        /// Called through Invoke in UartRead's state 11, so SelectedIndex is read on the form's
        /// thread.
        /// </summary>
        int getTabIndex(TabControl tcl)
        {
            return (tcl.SelectedIndex);
        }

        // 收发数组
        public static byte[] UartReceBuff = new byte[1024];
        
        // 串口
        public static MonoSerialPort serialPort = new MonoSerialPort();

        #region 窗体设计器生成的代码

        private System.ComponentModel.IContainer components = null;
        private WeifenLuo.WinFormsUI.Docking.VS2015LightTheme vS2015LightTheme1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TabControl tabControl_mu;
        private System.Windows.Forms.TabPage ComPage;
        private System.Windows.Forms.TabPage DriverPage;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ContextMenuStrip ss_hide_cms;
        private System.Windows.Forms.ToolStripMenuItem 伺服软件版本it;
        private System.Windows.Forms.ToolStripMenuItem 连接状态it;
        private System.Windows.Forms.ToolStripLabel ver_tsl;
        private System.Windows.Forms.ToolStripSeparator ver_tssep;
        public System.Windows.Forms.ToolStripLabel connect_tsl;
        private System.Windows.Forms.ToolStripSeparator connect_tssep;
        private System.Windows.Forms.ToolStripButton err_tsb;
        private System.Windows.Forms.ToolStripSeparator err_tssep;
        private System.Windows.Forms.ToolStripMenuItem 故障it;
        public WeifenLuo.WinFormsUI.Docking.DockPanel dp_work;

        /// <summary>
        /// Disposes the designer's component container, which holds the context menu, before the
        /// base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a one-column table: a 140-pixel tab strip on top, the dock panel filling the
        /// middle and a 30-pixel status strip at the bottom. The form is an MDI container, scales
        /// by DPI from a 120-dpi design and opens maximized. Load and FormClosed are wired here,
        /// and every status menu item starts checked.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Amps));
            this.dp_work = new WeifenLuo.WinFormsUI.Docking.DockPanel();
            this.vS2015LightTheme1 = new WeifenLuo.WinFormsUI.Docking.VS2015LightTheme();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tabControl_mu = new System.Windows.Forms.TabControl();
            this.ComPage = new System.Windows.Forms.TabPage();
            this.DriverPage = new System.Windows.Forms.TabPage();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.ver_tsl = new System.Windows.Forms.ToolStripLabel();
            this.ver_tssep = new System.Windows.Forms.ToolStripSeparator();
            this.err_tsb = new System.Windows.Forms.ToolStripButton();
            this.err_tssep = new System.Windows.Forms.ToolStripSeparator();
            this.connect_tsl = new System.Windows.Forms.ToolStripLabel();
            this.connect_tssep = new System.Windows.Forms.ToolStripSeparator();
            this.ss_hide_cms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.伺服软件版本it = new System.Windows.Forms.ToolStripMenuItem();
            this.故障it = new System.Windows.Forms.ToolStripMenuItem();
            this.连接状态it = new System.Windows.Forms.ToolStripMenuItem();
            this.tableLayoutPanel1.SuspendLayout();
            this.tabControl_mu.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.ss_hide_cms.SuspendLayout();
            this.SuspendLayout();
            // 
            // dp_work
            // 
            this.dp_work.DefaultFloatWindowSize = new System.Drawing.Size(1300, 640);
            this.dp_work.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dp_work.DockBackColor = System.Drawing.Color.FromArgb(238, 238, 242);
            this.dp_work.DockLeftPortion = 0.12D;
            this.dp_work.DockRightPortion = 0.15D;
            this.dp_work.Location = new System.Drawing.Point(1, 140);
            this.dp_work.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.dp_work.Name = "dp_work";
            this.dp_work.Padding = new System.Windows.Forms.Padding(6);
            this.dp_work.ShowAutoHideContentOnHover = false;
            this.dp_work.Size = new System.Drawing.Size(1374, 477);
            this.dp_work.TabIndex = 1;
            this.dp_work.Theme = this.vS2015LightTheme1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.dp_work, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tabControl_mu, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.toolStrip, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1376, 647);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // tabControl_mu
            // 
            this.tabControl_mu.Controls.Add(this.ComPage);
            this.tabControl_mu.Controls.Add(this.DriverPage);
            this.tabControl_mu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_mu.HotTrack = true;
            this.tabControl_mu.Location = new System.Drawing.Point(3, 0);
            this.tabControl_mu.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tabControl_mu.Name = "tabControl_mu";
            this.tabControl_mu.SelectedIndex = 0;
            this.tabControl_mu.Size = new System.Drawing.Size(1370, 140);
            this.tabControl_mu.TabIndex = 2;
            // 
            // ComPage
            // 
            this.ComPage.BackColor = System.Drawing.SystemColors.Control;
            this.ComPage.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ComPage.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ComPage.Location = new System.Drawing.Point(4, 29);
            this.ComPage.Name = "ComPage";
            this.ComPage.Padding = new System.Windows.Forms.Padding(3);
            this.ComPage.Size = new System.Drawing.Size(1362, 107);
            this.ComPage.TabIndex = 0;
            this.ComPage.Text = " 工程";
            // 
            // DriverPage
            // 
            this.DriverPage.BackColor = System.Drawing.SystemColors.Control;
            this.DriverPage.Location = new System.Drawing.Point(4, 29);
            this.DriverPage.Name = "DriverPage";
            this.DriverPage.Padding = new System.Windows.Forms.Padding(3);
            this.DriverPage.Size = new System.Drawing.Size(1362, 107);
            this.DriverPage.TabIndex = 1;
            this.DriverPage.Text = "驱动器";
            // 
            // toolStrip
            // 
            this.toolStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ver_tsl,
            this.ver_tssep,
            this.err_tsb,
            this.err_tssep,
            this.connect_tsl,
            this.connect_tssep});
            this.toolStrip.Location = new System.Drawing.Point(0, 617);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(1376, 27);
            this.toolStrip.TabIndex = 3;
            this.toolStrip.Text = "toolStrip1";
            this.toolStrip.MouseUp += new System.Windows.Forms.MouseEventHandler(this.toolStrip_MouseUp);
            // 
            // ver_tsl
            // 
            this.ver_tsl.AccessibleName = "";
            this.ver_tsl.Name = "ver_tsl";
            this.ver_tsl.Size = new System.Drawing.Size(114, 24);
            this.ver_tsl.Text = "伺服软件版本：";
            // 
            // ver_tssep
            // 
            this.ver_tssep.Name = "ver_tssep";
            this.ver_tssep.Size = new System.Drawing.Size(6, 27);
            // 
            // err_tsb
            // 
            this.err_tsb.Image = Resources.led_on;
            this.err_tsb.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.err_tsb.Name = "err_tsb";
            this.err_tsb.Size = new System.Drawing.Size(78, 24);
            this.err_tsb.Text = "无故障";
            this.err_tsb.Click += new System.EventHandler(this.err_tsb_Click);
            // 
            // err_tssep
            // 
            this.err_tssep.Name = "err_tssep";
            this.err_tssep.Size = new System.Drawing.Size(6, 27);
            // 
            // connect_tsl
            // 
            this.connect_tsl.Image = Resources.user_red;
            this.connect_tsl.Name = "connect_tsl";
            this.connect_tsl.Size = new System.Drawing.Size(123, 24);
            this.connect_tsl.Text = "连接状态:离线";
            // 
            // connect_tssep
            // 
            this.connect_tssep.Name = "connect_tssep";
            this.connect_tssep.Size = new System.Drawing.Size(6, 27);
            // 
            // ss_hide_cms
            // 
            this.ss_hide_cms.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.ss_hide_cms.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.伺服软件版本it,
            this.故障it,
            this.连接状态it});
            this.ss_hide_cms.Name = "ss_hide_cms";
            this.ss_hide_cms.ShowCheckMargin = true;
            this.ss_hide_cms.Size = new System.Drawing.Size(191, 82);
            // 
            // 伺服软件版本it
            // 
            this.伺服软件版本it.Checked = true;
            this.伺服软件版本it.CheckState = System.Windows.Forms.CheckState.Checked;
            this.伺服软件版本it.Name = "伺服软件版本it";
            this.伺服软件版本it.Size = new System.Drawing.Size(190, 26);
            this.伺服软件版本it.Text = "伺服软件版本";
            this.伺服软件版本it.Click += new System.EventHandler(this.伺服软件版本it_Click);
            // 
            // 故障it
            // 
            this.故障it.Checked = true;
            this.故障it.CheckState = System.Windows.Forms.CheckState.Checked;
            this.故障it.Name = "故障it";
            this.故障it.Size = new System.Drawing.Size(190, 26);
            this.故障it.Text = "故障";
            this.故障it.Click += new System.EventHandler(this.故障it_Click);
            // 
            // 连接状态it
            // 
            this.连接状态it.Checked = true;
            this.连接状态it.CheckState = System.Windows.Forms.CheckState.Checked;
            this.连接状态it.Name = "连接状态it";
            this.连接状态it.Size = new System.Drawing.Size(190, 26);
            this.连接状态it.Text = "连接状态";
            this.连接状态it.Click += new System.EventHandler(this.连接状态it_Click);
            // 
            // Amps
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1376, 647);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Name = "Amps";
            this.Text = "Northwind Servo";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Amps_FormClosed);
            this.Load += new System.EventHandler(this.Amps_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tabControl_mu.ResumeLayout(false);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.ss_hide_cms.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
