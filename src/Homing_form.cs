/*
 * Lets the user set up motor homing. The choices of signal, turn signal, direction, limit switch
 * and stop position are turned into a homing mode number in w_home_tb, and a matching picture and
 * gb2312 description file are loaded from a HomePic folder under the startup path. The choices
 * cascade through selection events: the signal combo fills the turn combo, the turn combo fills
 * the direction combo, directChange either sets the mode or fills the stop-position combo, and
 * getHomeMode sets the mode from the stop position. Parameters go out through myMethod.UartSend on
 * Enter, on a click or on a box change, each guarded by the shared Amps.UartSendState flag.
 * HomeReceData goes the other way, scaling raw values by row into the controls, with Amps.language
 * choosing Chinese (0) or English text and the '_En' file suffix.
 */
using System.Drawing;
using System.Text;
using System;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using WeifenLuo.WinFormsUI.Docking;
using System.ComponentModel;

namespace ComTest
{
    public partial class Homing_form : DockContent
    {
        /// <summary>
        /// Builds the designer controls first, because SwitchLang writes to them. Its final
        /// SelectedIndex assignment already runs the chain of selection handlers that fills the
        /// other combos and loads the first picture.
        /// </summary>
        public Homing_form()
        {
            InitializeComponent();

            SwitchLang();
        }

        /// <summary>
        /// Applies Amps.language to every label and rebuilds the two language-dependent combo
        /// lists. A value of 0 gives Chinese text with 9-point fonts; any other value gives English
        /// text with 7-point fonts.
        /// </summary>
        public void SwitchLang()
        {
            // Both lists are emptied first, so repeated calls do not append a second copy of the
            // entries; clearing also drops the current selection to -1.
            home_sign_cbb.Items.Clear();
            home_o_m_cbb.Items.Clear();
            if (Amps.language == 0 )
            {
                this.Text = "原点定义";
                home_sign_lb.Text = "原点信号";
                home_sign_lb.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
                home_turn_lb.Text = "原点转折信号";
                home_turn_lb.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
                ini_direct_lb.Text = "初始搜寻方向";
                ini_direct_lb.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
                stop_pos_lb.Text = "电机停止位置";
                stop_pos_lb.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
                limit_cb.Text = "使用限位开关";
                limit_cb.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
                home_meth_gb.Text = "回原曲线配置";
                home_meth_gb.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
                w_home_bt.Text = "写入";
                w_home_bt.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
                w_home_lb.Text = "预设原点模式";
                w_home_lb.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
                r_home_lb.Text = "实际原点模式";
                r_home_lb.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
                groupBox1.Text = "回原参数设置";
                groupBox1.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
                auto_home.Text = "上电自动找原点";
                auto_home.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
                home_o_m_lb.Text = "原点偏移模式";
                home_o_m_lb.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
                home_i_lb.Text = "找原点电流(Ap)";
                home_i_lb.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
                home_spd_lb.Text = "低速搜索原点速度(rpm)";
                home_spd_lb.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
                turn_spd_lb.Text = "搜索原点转折速度(rpm)";
                turn_spd_lb.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
                home_acc_lb.Text = "原点加速度(rps/s)";
                home_acc_lb.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
                home_offset_lb.Text = "原点偏移(DEC)";
                home_offset_lb.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
                // The entry order is what the handlers test: 0 index signal, 1 home switch, 2 and
                // 3 positive and negative limit, 4 current position, 5 mechanical limit, 6
                // disabled. The English list below keeps the same order.
                home_sign_cbb.Items.AddRange(new object[] {
                    "电机Z信号",
                    "原点开关信号",
                    "正限位信号",
                    "负限位信号",
                    "当前位置",
                    "机械极限",
                    "无效模式"});

                // home_o_m_cbb_SelectedIndexChanged sends the index itself, 0 or 1, so the digit
                // at the start of each entry matches its position.
                home_o_m_cbb.Items.AddRange(new object[] {
                    "0：运行到原点偏移",
                    "1：运行到触发位置"});
            }
            else
            {
                this.Text = "Homing Definition";
                home_sign_lb.Text = "Home Trig";
                home_sign_lb.Font = new System.Drawing.Font("Microsoft YaHei UI", 7F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
                home_turn_lb.Text = "Homing Switch";
                home_turn_lb.Font = new System.Drawing.Font("Microsoft YaHei UI", 7F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
                ini_direct_lb.Text = "Org Search Dir";
                ini_direct_lb.Font = new System.Drawing.Font("Microsoft YaHei UI", 7F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
                stop_pos_lb.Text = "Mot Stop Pos";
                stop_pos_lb.Font = new System.Drawing.Font("Microsoft YaHei UI", 7F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
                limit_cb.Text = "Use Limit Switch";
                limit_cb.Font = new System.Drawing.Font("Microsoft YaHei UI", 7F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
                home_meth_gb.Text = "Homing Curve Config";
                home_meth_gb.Font = new System.Drawing.Font("Microsoft YaHei UI", 7F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
                w_home_bt.Text = "Write Down";
                w_home_bt.Font = new System.Drawing.Font("Microsoft YaHei UI", 7F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
                w_home_lb.Text = "Pre-Set Home Method";
                w_home_lb.Font = new System.Drawing.Font("Microsoft YaHei UI", 7F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
                r_home_lb.Text = "Actual Home Method";
                r_home_lb.Font = new System.Drawing.Font("Microsoft YaHei UI", 7F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
                groupBox1.Text = "Homing Parameters Setting";
                groupBox1.Font = new System.Drawing.Font("Microsoft YaHei UI", 7F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
                auto_home.Text = "Homing When Power on";
                auto_home.Font = new System.Drawing.Font("Microsoft YaHei UI", 7F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
                home_o_m_lb.Text = "Home Offset Method";
                home_o_m_lb.Font = new System.Drawing.Font("Microsoft YaHei UI", 7F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
                home_i_lb.Text = "Home Current(Ap)";
                home_i_lb.Font = new System.Drawing.Font("Microsoft YaHei UI", 7F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
                home_spd_lb.Text = "Home Speed(rpm)";
                home_spd_lb.Font = new System.Drawing.Font("Microsoft YaHei UI", 7F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
                turn_spd_lb.Text = "Home Back Speed(rpm)";
                turn_spd_lb.Font = new System.Drawing.Font("Microsoft YaHei UI", 7F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
                home_acc_lb.Text = "Home Acc(rps/s)";
                home_acc_lb.Font = new System.Drawing.Font("Microsoft YaHei UI", 7F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
                home_offset_lb.Text = "Home Offset(DEC)";
                home_offset_lb.Font = new System.Drawing.Font("Microsoft YaHei UI", 7F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
                home_sign_cbb.Items.AddRange(new object[]{
                    "Use Index Signal",
                    "Use Home Switch",
                    "Use Positive Limit",
                    "Use Negative Limit",
                    "Use Current Position",
                    "Use Mechanical Limit",
                    "Disabled"});

                home_o_m_cbb.Items.AddRange(new object[] {
                    "0：Run to Home-Offset",
                    "1：Run to Trig Position"});
            }

            // The clear above left the index at -1, so this assignment is a change and raises
            // home_sign_cbb_SelectedIndexChanged, which rebuilds the dependent combos and the
            // picture in the new language.
            home_sign_cbb.SelectedIndex = 0;
        }

        private void Homing_form_Load(object sender, EventArgs e)
        {
            // Stretches the description box from its top edge to the bottom of the client area as
            // loaded; its top-bottom anchor then keeps it sized on later resizes.
            describe_tb.Height = this.ClientSize.Height - describe_tb.Top;
            // When SwitchLang has already left index 0 selected, this assignment raises no event.
            home_sign_cbb.SelectedIndex = 0; //尽量以后不要改变，一直原点设置为上电后电机找Z信号
        }

        /// <summary>
        /// First step of the cascade. The chosen signal decides which turn-signal entries exist,
        /// and for signals that need no further choice it sets the homing mode, picture and
        /// description directly.
        /// </summary>
        private void home_sign_cbb_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Folder for the pictures and description files; both paths start here and get a
                // mode-specific file name appended below.
                String path = Path.Combine(Application.StartupPath, "HomePic") + Path.DirectorySeparatorChar;
                String path2 = path;
                // Encoding.GetEncoding("gb2312") below needs the code-page provider, which .NET
                // Core and later do not register by default.
                Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);//编码魔幻指令
                ComboBox sender_cb = (ComboBox)sender;

                string describe;
                string limit_switch;
                string home_switch;
                string none;
                string positive_dir;
                string negative_dir;
                string describe_title;
                string pic_str;
                // Localised combo texts. pic_str picks the file variant, '' for Chinese and '_En'
                // for English, so mode 18 loads 18.jpg or 18_En.jpg.
                if (Amps.language == 0)
                {
                    limit_switch = "限位开关";
                    home_switch = "原点开关";
                    none = "无";
                    positive_dir = "正方向";
                    negative_dir = "负方向";
                    describe_title = "描述:";
                    pic_str = "";
                }
                else
                {
                    limit_switch = "Limit Switch";
                    home_switch = "Home Switch";
                    none = "None";
                    positive_dir = "Positive Dir";
                    negative_dir = "Negative Dir";
                    describe_title = "Description:";
                    pic_str = "_En";
                }
                // Only cases 0 and 1 refill this list; for the other signals it stays empty with
                // SelectedIndex -1.
                home_turn_cbb.Items.Clear();
                switch (sender_cb.SelectedIndex)
                {
                    case 0://Index Sigal
                        // This entry order fixes the turn indices that
                        // home_turn_cbb_SelectedIndexChanged and directChange test: 0 limit
                        // switch, 1 home switch, 2 none.
                        home_turn_cbb.Items.Add(limit_switch);
                        home_turn_cbb.Items.Add(home_switch);
                        home_turn_cbb.Items.Add(none);
                        // Going from -1 to 0 raises home_turn_cbb_SelectedIndexChanged, which
                        // fills the direction combo and through it runs directChange.
                        home_turn_cbb.SelectedIndex = 0;

                        break;
                    case 1://Home Switch
                        // There is a single entry here, and the turn handler's signal-1 branch
                        // does not look at the turn index.
                        home_turn_cbb.Items.Add(home_switch);
                        home_turn_cbb.SelectedIndex = 0;

                        // The turn handler raised by the line above has already filled this list.
                        // It is rebuilt here with the same two entries, and selecting 0 again runs
                        // directChange through the direction handler.
                        ini_direct_cbb.Items.Clear();
                        ini_direct_cbb.Items.Add(positive_dir);
                        ini_direct_cbb.Items.Add(negative_dir);
                        ini_direct_cbb.SelectedIndex = 0;
                        break;
                    case 2://Positive Limit Switch
                        // Limit-switch signals use a fixed mode with no direction or stop choice,
                        // so both combos are emptied.
                        ini_direct_cbb.Items.Clear();
                        stop_pos_cbb.Items.Clear();

                        // Fixed mode: 18 here for the positive limit and 17 in the next case for
                        // the negative limit; both show the 17_30 description.
                        w_home_tb.Text = "18";
                        path = path + "18"+pic_str+".jpg";
                        home_pb.Load(path);

                        // The box is forced on and locked. The change raises
                        // limit_cb_CheckedChanged, but with signal index 2 neither directChange
                        // nor getHomeMode has a matching branch, so the mode set here stands.
                        limit_cb.Checked = true;
                        limit_cb.Enabled = false;

                        path2 = path2 + "17_30"+pic_str+".txt";
                        // Reads the whole description file. A missing file throws into the catch
                        // message and leaves the controls as set so far.
                        StreamReader sr = new System.IO.StreamReader(path2, Encoding.GetEncoding("gb2312"));
                        describe = sr.ReadToEnd();
                        sr.Close();
                        // Title line, CRLF, then the file text; every description in this file
                        // uses this layout.
                        describe_tb.Text = describe_title + "\r\n" + describe;
                        break;
                    case 3://Negative Limit Switch
                        ini_direct_cbb.Items.Clear();
                        stop_pos_cbb.Items.Clear();

                        w_home_tb.Text = "17";
                        path = path + "17"+pic_str+".jpg";
                        home_pb.Load(path);

                        limit_cb.Checked = true;
                        limit_cb.Enabled = false;

                        path2 = path2 + "17_30"+pic_str+".txt";
                        StreamReader sr2 = new System.IO.StreamReader(path2, Encoding.GetEncoding("gb2312"));
                        describe = sr2.ReadToEnd();
                        sr2.Close();
                        describe_tb.Text = describe_title + "\r\n" + describe;
                        break;
                    case 4://Current Position
                        ini_direct_cbb.Items.Clear();
                        stop_pos_cbb.Items.Clear();

                        // Current position as home: mode 35, with no picture and only its own
                        // description file.
                        w_home_tb.Text = "35";
                        home_pb.Image = null;

                        // The box is unchecked and locked; with signal index 4 the handlers raised
                        // by this change match no branch.
                        limit_cb.Checked = false;
                        limit_cb.Enabled = false;

                        path2 = path2 + "35"+pic_str+".txt";
                        StreamReader sr3 = new System.IO.StreamReader(path2, Encoding.GetEncoding("gb2312"));
                        describe = sr3.ReadToEnd();
                        sr3.Close();
                        describe_tb.Text = describe_title + "\r\n" + describe;
                        break;
                    case 5://模式5 不在手册中 即 使用正负限位开关作为机械极限
                        ini_direct_cbb.Items.Clear();
                        ini_direct_cbb.Items.Add(positive_dir);
                        ini_direct_cbb.Items.Add(negative_dir);
                        // Only the direction is chosen for the mechanical limit. Selecting it runs
                        // directChange, whose signal-5 branch sets -18 or -17 and loads the
                        // -17_-18 files.
                        ini_direct_cbb.SelectedIndex = 0;

                        // directChange does not read this box for signal 5, so the change has no
                        // effect on the mode.
                        limit_cb.Checked = false;
                        limit_cb.Enabled = false;
                        break;
                    // Index 6 ('disabled') and any other value give mode 0, no picture and only
                    // the description title.
                    default:
                        ini_direct_cbb.Items.Clear();
                        stop_pos_cbb.Items.Clear();
                        w_home_tb.Text = "0";
                        home_pb.Image = null;
                        limit_cb.Checked = false;
                        limit_cb.Enabled = false;
                        describe_tb.Text = describe_title;
                        break;
                }
            }
            catch (Exception)
            {
                // Any exception from the block, such as a missing HomePic file from Load or from
                // the StreamReader, ends here with a message in the current language.
                if (Amps.language == 0)
                {
                    MessageBox.Show("原点模式图片资源缺失");
                }
                else
                {
                    MessageBox.Show("Homing mode image resource is missing");
                }
            }
        }
        /// <summary>
        /// Second step of the cascade: rebuilds the direction combo and sets the limit box for the
        /// signal and turn pair. Selecting direction 0 after the clear raises
        /// ini_direct_cbb_SelectedIndexChanged, so directChange runs before the limit box is
        /// changed.
        /// </summary>
        private void home_turn_cbb_SelectedIndexChanged(object sender, EventArgs e)
        {
            string positive_dir;
            string negative_dir;
            if (Amps.language == 0)
            {
                positive_dir = "正方向";
                negative_dir = "负方向";
            }
            else
            {
                positive_dir = "Positive Dir";
                negative_dir = "Negative Dir";
            }
            // Both indices are read back from the controls, so this works the same whether the
            // user or home_sign_cbb_SelectedIndexChanged changed the turn combo. Signal indices 2
            // to 6 reach no branch and leave the controls as the signal handler set them.
            int sign_cbb = home_sign_cbb.SelectedIndex;
            int turn_cbb = home_turn_cbb.SelectedIndex;
            // Index signal with limit-switch turn: the limit box must be on and is locked. The
            // stop list is not used, because directChange sets mode 1 or 2 directly for this pair.
            if ((sign_cbb == 0) && (turn_cbb == 0))
            {
                ini_direct_cbb.Items.Clear();
                ini_direct_cbb.Items.Add(positive_dir);
                ini_direct_cbb.Items.Add(negative_dir);
                ini_direct_cbb.SelectedIndex = 0;
                // A change here raises limit_cb_CheckedChanged, which runs directChange again; for
                // this pair its result does not depend on the box.
                limit_cb.Checked = true;
                limit_cb.Enabled = false;
                stop_pos_cbb.Items.Clear();
            }
            else if ((sign_cbb == 0) && (turn_cbb == 1))
            {
                // Index signal with home-switch turn: the user may decide whether limit switches
                // are used. The box keeps its last state, and that state decides between the
                // two-entry and four-entry stop list in directChange.
                ini_direct_cbb.Items.Clear();
                ini_direct_cbb.Items.Add(positive_dir);
                ini_direct_cbb.Items.Add(negative_dir);
                ini_direct_cbb.SelectedIndex = 0;
                limit_cb.Enabled = true;
            }
            else if ((sign_cbb == 0) && (turn_cbb == 2))
            {
                // No turn signal: the limit box is turned off and locked and the stop list is
                // cleared, and directChange picks mode 33 or 34.
                ini_direct_cbb.Items.Clear();
                ini_direct_cbb.Items.Add(positive_dir);
                ini_direct_cbb.Items.Add(negative_dir);
                ini_direct_cbb.SelectedIndex = 0;
                limit_cb.Checked = false;
                limit_cb.Enabled = false;
                stop_pos_cbb.Items.Clear();
            }
            else if (sign_cbb == 1)
            {
                // Home-switch signal: like the home-switch turn above, the limit box is left to
                // the user.
                ini_direct_cbb.Items.Clear();
                ini_direct_cbb.Items.Add(positive_dir);
                ini_direct_cbb.Items.Add(negative_dir);
                ini_direct_cbb.SelectedIndex = 0;
                limit_cb.Enabled = true;
            }

        }
        /// <summary>
        /// A direction change recomputes the mode through directChange, and file errors are shown
        /// in a message.
        /// </summary>
        private void ini_direct_cbb_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                directChange();
            }
            catch (Exception)
            {
                if (Amps.language == 0)
                {
                    MessageBox.Show("原点模式图片资源缺失");
                }
                else
                {
                    MessageBox.Show("Homing mode image resource is missing");
                }
            }
        }
        /// <summary>
        /// The stop position is the last input, so getHomeMode turns the full set of selections
        /// into a mode number, a picture and a description.
        /// </summary>
        private void stop_pos_cbb_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                getHomeMode();
            }
            catch (Exception)
            {
                if (Amps.language == 0)
                {
                    MessageBox.Show("原点模式图片资源缺失");
                }
                else
                {
                    MessageBox.Show("Homing mode image resource is missing");
                }
            }
        }
        /// <summary>
        /// directChange first rebuilds the stop-position list for the new limit state; its
        /// selection of entry 0 already runs getHomeMode through the stop handler. getHomeMode then
        /// runs once more on the resulting selections.
        /// </summary>
        private void limit_cb_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                directChange();
                getHomeMode();
            }
            catch (Exception)
            {
                if (Amps.language == 0)
                {
                    MessageBox.Show("原点模式图片资源缺失");
                }
                else
                {
                    MessageBox.Show("Homing mode image resource is missing");
                }
            }

        }
        /// <summary>
        /// Third step, using the signal, turn and direction indices. For the index signal with a
        /// limit-switch turn or with no turn, and for the mechanical limit, it sets the final mode
        /// directly. For the two home-switch setups it fills the stop-position combo and leaves the
        /// mode to getHomeMode, and signal indices 2, 3, 4 and 6 match no branch.
        /// </summary>
        private void directChange()
        {
            int signcbb_index = home_sign_cbb.SelectedIndex;
            int tncbb_index = home_turn_cbb.SelectedIndex;
            int indcbb_index = ini_direct_cbb.SelectedIndex;

            String path = Path.Combine(Application.StartupPath, "HomePic") + Path.DirectorySeparatorChar;
            String path2 = path;
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance); //编码魔幻指令

            string describe;
            string describe_title;
            string sign_pos_begin_neg;
            string sign_pos_begin_pos;
            string sign_pos_end_pos;
            string sign_pos_end_neg;
            string sign_begin;
            string sign_end;
            string sign_neg_begin;
            string sign_pos_end;
            string sign_pos_begin;
            string sign_neg_end;
            string pic_str;
            // getHomeMode reads only the stop index. What counts below is the order in which these
            // texts are added, not which variable holds which text.
            if (Amps.language == 0)
            {
                describe_title = "描述:";
                sign_pos_begin_neg = "负方向遇到原点信号下降沿后,电机Z信号处";
                sign_pos_begin_pos = "正方向遇到原点信号上升沿后,电机Z信号处";
                sign_pos_end_pos = "正方向遇到原点信号下降沿后,电机Z信号处";
                sign_pos_end_neg = "负方向遇到原点信号上升沿后,电机Z信号处";
                sign_begin = "原点信号下降沿处";
                sign_end = "原点信号上升沿处";
                sign_neg_begin = "负方向原点信号下降沿处";
                sign_pos_begin = "正方向原点信号上升沿处";
                sign_neg_end = "负方向原点信号上升沿处";
                sign_pos_end = "正方向原点信号下降沿处";
                pic_str = "";
            }
            else
            {
                describe_title = "Description:";
                sign_pos_begin_neg = "After encountering the falling edge of the home signal in the negative direction, the motor is at the index signal position.";
                sign_pos_begin_pos = "After encountering the rising edge of the home signal in the positive direction, the motor is at the index signal position.";
                sign_pos_end_pos = "After encountering the falling edge of the home signal in the positive direction, the motor is at the index signal position.";
                sign_pos_end_neg = "After encountering the rising edge of the home signal in the negative direction, the motor is at the index signal position.";
                sign_begin = "The falling edge of the home signal";
                sign_end = "The rising edge of the home signal";
                sign_neg_begin = "At the falling edge of the negative direction home signal.";
                sign_pos_begin = "At the rising edge of the positive direction home signal.";
                sign_neg_end = "At the rising edge of the negative direction home signal.";
                sign_pos_end = "At the falling edge of the positive direction home signal.";
                pic_str = "_En";
            }
            // Direction 0 gives mode 2; any other direction index (1, or -1 when the list is
            // empty) gives mode 1. Each of the two modes has its own picture and text.
            if (signcbb_index == 0 && tncbb_index == 0)
            {
                if (indcbb_index == 0)
                {
                    w_home_tb.Text = "2";
                    path = path + "2"+ pic_str +".jpg";
                    path2 = path2 + "2"+ pic_str +".txt";
                }
                else
                {
                    w_home_tb.Text = "1";
                    path = path + "1"+ pic_str +".jpg";
                    path2 = path2 + "1"+ pic_str +".txt";
                }
                home_pb.Load(path);

                StreamReader sr = new System.IO.StreamReader(path2, Encoding.GetEncoding("gb2312"));
                describe = sr.ReadToEnd();
                sr.Close();
                describe_tb.Text = describe_title + "\r\n" + describe;
            }
            else if (signcbb_index == 0 && tncbb_index == 1)
            {
                // Only the stop list is rebuilt here. Selecting entry 0 raises
                // stop_pos_cbb_SelectedIndexChanged, and getHomeMode then sets the mode.
                stop_pos_cbb.Items.Clear();
                // There are two stop choices without limit switches and four with them;
                // getHomeMode maps stop index 0..1 or 0..3 onto modes 3 to 6 or 7 to 14.
                if (limit_cb.Checked == false)
                {
                    if (indcbb_index == 0)
                    {
                        stop_pos_cbb.Items.Add(sign_pos_begin_neg);
                        stop_pos_cbb.Items.Add(sign_pos_begin_pos);
                    }
                    else
                    {
                        stop_pos_cbb.Items.Add(sign_pos_end_pos);
                        stop_pos_cbb.Items.Add(sign_pos_end_neg);
                    }
                    stop_pos_cbb.SelectedIndex = 0;
                }
                else
                {
                    // Direction 1 lists the same four texts as direction 0 in reverse order, so
                    // stop index 0 names a different edge for each direction.
                    if (indcbb_index == 0)
                    {
                        stop_pos_cbb.Items.Add(sign_pos_begin_neg);
                        stop_pos_cbb.Items.Add(sign_pos_begin_pos);
                        stop_pos_cbb.Items.Add(sign_pos_end_neg);
                        stop_pos_cbb.Items.Add(sign_pos_end_pos);
                    }
                    else
                    {
                        stop_pos_cbb.Items.Add(sign_pos_end_pos);
                        stop_pos_cbb.Items.Add(sign_pos_end_neg);
                        stop_pos_cbb.Items.Add(sign_pos_begin_pos);
                        stop_pos_cbb.Items.Add(sign_pos_begin_neg);
                    }
                    stop_pos_cbb.SelectedIndex = 0;
                }
            }
            else if (signcbb_index == 0 && tncbb_index == 2)
            {
                // Direction 0 gives 34 and any other gives 33; both modes share one picture and
                // one text.
                if (indcbb_index == 0)
                {
                    w_home_tb.Text = "34";
                }
                else
                {
                    w_home_tb.Text = "33";
                }
                path = path + "33_34"+ pic_str +".jpg";
                path2 = path2 + "33_34"+ pic_str +".txt";
                home_pb.Load(path);

                StreamReader sr = new System.IO.StreamReader(path2, Encoding.GetEncoding("gb2312"));
                describe = sr.ReadToEnd();
                sr.Close();
                describe_tb.Text = describe_title + "\r\n" + describe;
            }
            else if (signcbb_index == 1)
            {
                // As with the index signal, the stop list feeds getHomeMode, which maps it here
                // onto modes 19 to 30.
                stop_pos_cbb.Items.Clear();
                // Without limit switches both directions offer the same two edge texts, so only
                // the direction index seen by getHomeMode tells the modes apart.
                if (limit_cb.Checked == false)
                {
                    if (indcbb_index == 0)
                    {
                        stop_pos_cbb.Items.Add(sign_begin);
                        stop_pos_cbb.Items.Add(sign_end);
                    }
                    else
                    {
                        stop_pos_cbb.Items.Add(sign_begin);
                        stop_pos_cbb.Items.Add(sign_end);
                    }
                    stop_pos_cbb.SelectedIndex = 0;
                }
                else
                {
                    // With limit switches direction 1 lists these four texts in reverse order,
                    // which is how stop index 0 points to a different edge for each direction.
                    if (indcbb_index == 0)
                    {
                        stop_pos_cbb.Items.Add(sign_neg_begin);
                        stop_pos_cbb.Items.Add(sign_pos_begin);
                        stop_pos_cbb.Items.Add(sign_neg_end);
                        stop_pos_cbb.Items.Add(sign_pos_end);
                    }
                    else
                    {
                        stop_pos_cbb.Items.Add(sign_pos_end);
                        stop_pos_cbb.Items.Add(sign_neg_end);
                        stop_pos_cbb.Items.Add(sign_pos_begin);
                        stop_pos_cbb.Items.Add(sign_neg_begin);
                    }
                    stop_pos_cbb.SelectedIndex = 0;

                }
            }
            else if (signcbb_index == 5)
            {
                // One picture and one text cover both directions. The mode text is set only after
                // both files have loaded, so a missing file leaves the previous mode in w_home_tb.
                path = path + "-17_-18"+ pic_str +".jpg";
                home_pb.Load(path);

                path2 = path2 + "-17_-18"+ pic_str +".txt";
                home_pb.Load(path);
                StreamReader sr = new System.IO.StreamReader(path2, Encoding.GetEncoding("gb2312"));
                describe = sr.ReadToEnd();
                sr.Close();
                describe_tb.Text = describe_title + "\r\n" + describe;

                if (indcbb_index == 0)
                {
                    w_home_tb.Text = "-18";
                }
                else
                {
                    w_home_tb.Text = "-17";
                }
            }
        }
        /// <summary>
        /// Final step for the two setups that have a stop-position list, the index signal with
        /// home-switch turn and the home-switch signal; any other combination returns without
        /// change. Example: index signal, home-switch turn, direction 1, limit box checked and stop
        /// index 2 give mode 13, picture 13.jpg (13_En.jpg in English) and text 7_14.
        /// </summary>
        private void getHomeMode()
        {
            int signcbb_index = home_sign_cbb.SelectedIndex;
            int tncbb_index = home_turn_cbb.SelectedIndex;
            int indcbb_index = ini_direct_cbb.SelectedIndex;
            int stopcbb_index = stop_pos_cbb.SelectedIndex;

            String path = Path.Combine(Application.StartupPath, "HomePic") + Path.DirectorySeparatorChar;
            String path2 = path;
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance); //编码魔幻指令

            string describe;
            string describe_title;
            string pic_str;
            if (Amps.language == 0)
            {
                describe_title = "描述:";
                pic_str = "";
            }
            else
            {
                describe_title = "Description:";
                pic_str = "_En";
            }
            // Without limit switches, stop index 0 picks the lower mode of each pair; any other
            // index, including -1 from an empty list, picks the higher one.
            if (signcbb_index == 0 && tncbb_index == 1)
            {//电机Z信号 + 原点开关
                if (limit_cb.Checked == false)
                {
                    if (indcbb_index == 0)
                    {
                        if (stopcbb_index == 0)
                        {
                            w_home_tb.Text = "3";
                            path = path + "3"+ pic_str +".jpg";
                        }
                        else
                        {
                            w_home_tb.Text = "4";
                            path = path + "4"+ pic_str +".jpg";
                        }
                        // Each pair shares one text file: 3_4 for direction 0 and 5_6 otherwise.
                        path2 = path2 + "3_4"+ pic_str +".txt";
                    }
                    else
                    {
                        if (stopcbb_index == 0)
                        {
                            w_home_tb.Text = "5";
                            path = path + "5"+ pic_str +".jpg";
                        }
                        else
                        {
                            w_home_tb.Text = "6";
                            path = path + "6"+ pic_str +".jpg";
                        }
                        path2 = path2 + "5_6"+ pic_str +".txt";
                    }
                }
                else
                {
                    // With limit switches, direction 0 gives modes 7 to 10 and direction 1 gives
                    // 11 to 14. Stop indices 0 to 2 pick the first three, and anything else picks
                    // the fourth.
                    if (indcbb_index == 0)
                    {
                        if (stopcbb_index == 0)
                        {
                            w_home_tb.Text = "7";
                            path = path + "7"+ pic_str +".jpg";
                        }
                        else if (stopcbb_index == 1)
                        {
                            w_home_tb.Text = "8";
                            path = path + "8"+ pic_str +".jpg";
                        }
                        else if (stopcbb_index == 2)
                        {
                            w_home_tb.Text = "9";
                            path = path + "9"+ pic_str +".jpg";
                        }
                        else
                        {
                            w_home_tb.Text = "10";
                            path = path + "10"+ pic_str +".jpg";
                        }
                    }
                    else
                    {
                        if (stopcbb_index == 0)
                        {
                            w_home_tb.Text = "11";
                            path = path + "11"+ pic_str +".jpg";
                        }
                        else if (stopcbb_index == 1)
                        {
                            w_home_tb.Text = "12";
                            path = path + "12"+ pic_str +".jpg";
                        }
                        else if (stopcbb_index == 2)
                        {
                            w_home_tb.Text = "13";
                            path = path + "13"+ pic_str +".jpg";
                        }
                        else
                        {
                            w_home_tb.Text = "14";
                            path = path + "14"+ pic_str +".jpg";
                        }
                    }
                    // One text covers all modes 7 to 14.
                    path2 = path2 + "7_14"+ pic_str +".txt";
                }
                home_pb.Load(path);

                StreamReader sr = new System.IO.StreamReader(path2, Encoding.GetEncoding("gb2312"));
                describe = sr.ReadToEnd();
                sr.Close();
                describe_tb.Text = describe_title + "\r\n" + describe;
            }
            else if (signcbb_index == 1)
            {//原点
                // Same layout shifted to 19 to 22 without limit switches and 23 to 30 with them;
                // for example direction 0, limit checked and stop index 3 give 26.
                if (limit_cb.Checked == false)
                {
                    if (indcbb_index == 0)
                    {
                        if (stopcbb_index == 0)
                        {
                            w_home_tb.Text = "19";
                            path = path + "19"+ pic_str +".jpg";
                        }
                        else
                        {
                            w_home_tb.Text = "20";
                            path = path + "20"+ pic_str +".jpg";
                        }
                    }
                    else
                    {
                        if (stopcbb_index == 0)
                        {
                            w_home_tb.Text = "21";
                            path = path + "21"+ pic_str +".jpg";
                        }
                        else
                        {
                            w_home_tb.Text = "22";
                            path = path + "22"+ pic_str +".jpg";
                        }
                    }
                }
                else
                {
                    if (indcbb_index == 0)
                    {
                        if (stopcbb_index == 0)
                        {
                            w_home_tb.Text = "23";
                            path = path + "23"+ pic_str +".jpg";
                        }
                        else if (stopcbb_index == 1)
                        {
                            w_home_tb.Text = "24";
                            path = path + "24"+ pic_str +".jpg";
                        }
                        else if (stopcbb_index == 2)
                        {
                            w_home_tb.Text = "25";
                            path = path + "25"+ pic_str +".jpg";
                        }
                        else
                        {
                            w_home_tb.Text = "26";
                            path = path + "26"+ pic_str +".jpg";
                        }
                    }
                    else
                    {
                        if (stopcbb_index == 0)
                        {
                            w_home_tb.Text = "27";
                            path = path + "27"+ pic_str +".jpg";
                        }
                        else if (stopcbb_index == 1)
                        {
                            w_home_tb.Text = "28";
                            path = path + "28"+ pic_str +".jpg";
                        }
                        else if (stopcbb_index == 2)
                        {
                            w_home_tb.Text = "29";
                            path = path + "29"+ pic_str +".jpg";
                        }
                        else
                        {
                            w_home_tb.Text = "30";
                            path = path + "30"+ pic_str +".jpg";
                        }
                    }
                }
                home_pb.Load(path);

                // Modes 19 to 30 all reuse the 17_30 text, the same file shown for the
                // limit-switch modes 17 and 18.
                path2 = path2 + "17_30"+ pic_str +".txt";
                StreamReader sr2 = new System.IO.StreamReader(path2, Encoding.GetEncoding("gb2312"));
                describe = sr2.ReadToEnd();
                sr2.Close();
                describe_tb.Text = describe_title + "\r\n" + describe;
            }
        }

        /// <summary>
        /// Sends the integer in w_home_tb, whether set by the cascade or typed by the user. Text
        /// that is not an integer throws in Convert.ToInt32, the empty catch drops it, and nothing
        /// is sent.
        /// </summary>
        private void w_home_bt_Click(object sender, EventArgs e)
        {
            string str_text = w_home_tb.Text;

            try
            {
                int value = Convert.ToInt32(str_text);
                // Sends only while the shared Amps.UartSendState flag is 1; the flag is held at 0
                // during the 5 ms pause and the send, then set back. When the flag is 0 the click
                // does nothing, and every sender below uses the same guard.
                if (Amps.UartSendState == 1)
                {
                    Amps.UartSendState = 0;
                    Thread.Sleep(5);
                    // A negative mode such as -17 goes out as its 32-bit two's-complement pattern,
                    // 4294967279, under the default unchecked cast.
                    myMethod.UartSend("60980008", true, (uint)value, Main.amps.myUartData);
                    Amps.UartSendState = 1;
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Takes values read back from the device; send_rowNum picks the target control for
        /// rece_str. The rows are 0 offset, 1 acceleration, 2 turn speed, 3 search speed, 4
        /// current, 5 offset mode, 6 power-on homing and 7 actual mode, and any parse failure is
        /// swallowed, leaving the control unchanged.
        /// </summary>
        public void HomeReceData(string rece_str, Int16 send_rowNum)
        {
            try
            {
                // Rows 1 to 3 are scaled by this value, so a missing entry drops only those rows.
                string limit_p_str = myMethod.searchForValue("64100320");
                // Stays 0 when the lookup fails for rows outside 1 to 3, which never read it.
                UInt32 limit_p = 0;
                if (limit_p_str != null)
                {
                    limit_p = Convert.ToUInt32(limit_p_str);
                }
                else if (send_rowNum >= 1 && send_rowNum <= 3)
                {
                    return;
                }

                // Parsed for every row, so a rece_str that is not a number throws even for rows 5
                // to 7, and that row is skipped.
                double temp_value = Convert.ToDouble(rece_str);
                switch (send_rowNum)
                {
                    case 0:
                        // Row 0 arrives as unsigned 32-bit text and is reinterpreted as signed, so
                        // '4294967196' shows as -100. This is the inverse of the (uint) cast in
                        // home_offset_tb_KeyPress.
                        myMethod.setTbTextIfUnfocused(home_offset_tb, ((int)Convert.ToUInt32(rece_str)).ToString());
                        break;
                    case 1:
                        // Raw value to rps/s: raw * 15625 / 256 / limit_p. Example: raw 16384 with
                        // limit_p 1000 gives 1,000,000 / 1000 = '1000.000'.
                        temp_value = temp_value * 15625.0d / 256.0d / limit_p;
                        myMethod.setTbTextIfUnfocused(home_acc_tb, temp_value.ToString("F3"));
                        break;
                    case 2:
                        // Raw value to rpm: raw * 1875 / 512 / limit_p. Example: raw 512000 with
                        // limit_p 1000 gives 1,875,000 / 1000 = '1875.000'; row 3 uses the same
                        // factor.
                        temp_value = temp_value * 1875.0d / 512.0d / limit_p;
                        myMethod.setTbTextIfUnfocused(turn_spd_tb, temp_value.ToString("F3"));
                        break;
                    case 3:
                        temp_value = temp_value * 1875.0d / 512.0d / limit_p;
                        myMethod.setTbTextIfUnfocused(home_spd_tb, temp_value.ToString("F3"));
                        break;
                    case 4://找原点电流
                        // Row 4 is scaled by a second stored value instead of limit_p; if that
                        // value is missing, the row is skipped.
                        string temp_current_str = myMethod.searchForValue("65100310");
                        UInt32 temp_current;
                        if (temp_current_str != null)
                        {
                            temp_current = Convert.ToUInt32(temp_current_str);
                        }
                        else
                        {
                            return;
                        }

                        // Raw value to amperes: raw * temp_current / 10 / 2048. Example: raw 2048
                        // with temp_current 50 gives 50 / 10 = '5.000'.
                        temp_value = temp_value * temp_current / 10.0d / 2048.0d;
                        myMethod.setTbTextIfUnfocused(home_i_tb, temp_value.ToString("F3"));
                        break;
                    case 5:
                        int offset_mode;
                        // Only the exact text '1' gives mode 1; any other numeric text, even
                        // '1.0', gives 0.
                        if (rece_str == "1")
                        {
                            offset_mode = 1;
                        }
                        else
                        {
                            offset_mode = 0;
                        }

                        // The combo is not updated while it has focus. Otherwise a changed index
                        // raises home_o_m_cbb_SelectedIndexChanged, which sends the index back to
                        // the device when the send flag is 1.
                        if (home_o_m_cbb.Focused == false)
                        {
                            home_o_m_cbb.SelectedIndex = offset_mode;
                        }

                        break;
                    case 6:
                        bool temp_isHome;
                        // '1' turns the power-on homing box on and any other value turns it off.
                        if (rece_str == "1")
                        {
                            temp_isHome = true;
                        }
                        else
                        {
                            temp_isHome = false;
                        }

                        myMethod.changeCbStateIfUnfocused(auto_home, temp_isHome);
                        break;
                    case 7:
                        // The actual mode arrives as one unsigned byte and is shown as signed:
                        // '239' becomes -17 and '238' becomes -18. Values above 255 throw in
                        // ToByte.
                        rece_str = ((sbyte)Convert.ToByte(rece_str)).ToString();
                        myMethod.setTbTextIfUnfocused(r_home_tb, rece_str);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception)
            {

            }


        }

        /// <summary>
        /// Enter commits the offset. The text is parsed as a signed integer and sent as its 32-bit
        /// pattern, so -100 goes out as 4294967196; other keys pass through untouched, and invalid
        /// text is dropped by the empty catch.
        /// </summary>
        private void home_offset_tb_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                try
                {
                    int value = Convert.ToInt32(home_offset_tb.Text);
                    if (Amps.UartSendState == 1)
                    {
                        Amps.UartSendState = 0;
                        Thread.Sleep(5);
                        myMethod.UartSend("607C0020", true, (uint)value, Main.amps.myUartData);
                        Amps.UartSendState = 1;
                    }
                }
                catch (Exception)
                {

                }
            }
        }

        /// <summary>
        /// Enter converts rps/s back to the raw unit, the inverse of HomeReceData row 1: value *
        /// 256 / 15625 * limit_p. Example: 1000 with limit_p 1000 gives 16384, and nothing is sent
        /// if no limit_p is stored.
        /// </summary>
        private void home_acc_tb_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                try
                {
                    double value = Convert.ToDouble(home_acc_tb.Text);

                    string limit_p_str = myMethod.searchForValue("64100320");
                    UInt32 limit_p;
                    if (limit_p_str != null)
                    {
                        limit_p = Convert.ToUInt32(limit_p_str);
                    }
                    else
                    {
                        return;
                    }

                    // The cast to uint drops the fraction, so 1000.01 with limit_p 1000 sends
                    // 16384 rather than 16384.16.
                    value = value * 256.0d / 15625.0d * limit_p;
                    if (Amps.UartSendState == 1)
                    {
                        Amps.UartSendState = 0;
                        Thread.Sleep(5);
                        myMethod.UartSend("609A0020", true, (uint)value, Main.amps.myUartData);
                        Amps.UartSendState = 1;
                    }
                }
                catch (Exception)
                {

                }
            }
        }

        /// <summary>
        /// Inverse of HomeReceData row 2: rpm * 512 / 1875 * limit_p. For example 1875 rpm with
        /// limit_p 1000 sends 512000.
        /// </summary>
        private void turn_spd_tb_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                try
                {
                    double value = Convert.ToDouble(turn_spd_tb.Text);


                    string limit_p_str = myMethod.searchForValue("64100320");
                    UInt32 limit_p;
                    if (limit_p_str != null)
                    {
                        limit_p = Convert.ToUInt32(limit_p_str);
                    }
                    else
                    {
                        return;
                    }

                    value = value * 512.0d / 1875.0d * limit_p;
                    if (Amps.UartSendState == 1)
                    {
                        Amps.UartSendState = 0;
                        Thread.Sleep(5);
                        myMethod.UartSend("60990120", true, (uint)value, Main.amps.myUartData);
                        Amps.UartSendState = 1;
                    }
                }
                catch (Exception)
                {

                }
            }
        }

        /// <summary>
        /// Same conversion as the turn speed, the inverse of HomeReceData row 3; only the key
        /// passed to UartSend differs.
        /// </summary>
        private void home_spd_tb_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                try
                {
                    double value = Convert.ToDouble(home_spd_tb.Text);

                    string limit_p_str = myMethod.searchForValue("64100320");
                    UInt32 limit_p;
                    if (limit_p_str != null)
                    {
                        limit_p = Convert.ToUInt32(limit_p_str);
                    }
                    else
                    {
                        return;
                    }

                    value = value * 512.0d / 1875.0d * limit_p;
                    if (Amps.UartSendState == 1)
                    {
                        Amps.UartSendState = 0;
                        Thread.Sleep(5);
                        myMethod.UartSend("60990220", true, (uint)value, Main.amps.myUartData);
                        Amps.UartSendState = 1;
                    }
                }
                catch (Exception)
                {

                }
            }
        }

        /// <summary>
        /// Inverse of HomeReceData row 4: amperes * 2048 * 10 / home_i_p. Example: 5 A with
        /// home_i_p 50 gives 102400 / 50 = 2048, and nothing is sent if home_i_p is not stored.
        /// </summary>
        private void home_i_tb_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                try
                {
                    double value = Convert.ToDouble(home_i_tb.Text);

                    string home_i_p_str = myMethod.searchForValue("65100310");
                    UInt32 home_i_p;
                    if (home_i_p_str != null)
                    {
                        home_i_p = Convert.ToUInt32(home_i_p_str);
                    }
                    else
                    {
                        return;
                    }

                    value = value * 2048.0d * 10.0d / home_i_p;
                    if (Amps.UartSendState == 1)
                    {
                        Amps.UartSendState = 0;
                        Thread.Sleep(5);
                        myMethod.UartSend("60990410", true, (uint)value, Main.amps.myUartData);
                        Amps.UartSendState = 1;
                    }
                }
                catch (Exception)
                {

                }
            }
        }

        /// <summary>
        /// Sends the selected offset mode, 0 or 1, on every index change, including changes made by
        /// HomeReceData row 5.
        /// </summary>
        private void home_o_m_cbb_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (Amps.UartSendState == 1)
                {
                    Amps.UartSendState = 0;
                    Thread.Sleep(5);
                    myMethod.UartSend("60990508", true, (uint)home_o_m_cbb.SelectedIndex, Main.amps.myUartData);
                    Amps.UartSendState = 1;
                }
            }
            catch (Exception)
            {

            }
        }
        //自动回原点
        private void auto_home_CheckedChanged(object sender, EventArgs e)
        {
            // Maps the box state to 1 or 0 and sends it under the same UartSendState guard as the
            // other senders.
            try
            {
                uint value;
                if (auto_home.Checked == true)
                {
                    value = 1;
                }
                else
                {
                    value = 0;
                }
                if (Amps.UartSendState == 1)
                {
                    Amps.UartSendState = 0;
                    Thread.Sleep(5);
                    // This is also sent when the checkbox changes programmatically, for example
                    // through changeCbStateIfUnfocused in HomeReceData, unless that helper suppresses the
                    // event.
                    myMethod.UartSend("60990308", true, value, Main.amps.myUartData);
                    Amps.UartSendState = 1;
                }
            }
            catch (Exception)
            {

            }
        }
    }
}
