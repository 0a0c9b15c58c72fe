/*
 * Starts a hidden main form that opens the visible Amps window, and defines the data holders and
 * custom WinForms controls used by that window. Main keeps the Amps instance in a static field,
 * and the controls reach the shared serial data through Main.amps.myUartData. Button, combo box
 * and grid controls turn a user action into a value and an entry from myUartData.ioObj or a grid
 * cell, then send it through myMethod.UartSend. Every send is gated the same way: only when
 * Amps.UartSendState is 1, which is set to 0 during a 5 ms sleep and the send, then set back to 1.
 * The remaining controls adjust drop-down width, filter key presses through myMethod, or
 * custom-paint trapezoid tabs.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace ComTest
{
    /// <summary>
    /// Startup form that never shows itself; its only job is to create and show the Amps window.
    /// </summary>
    public class Main : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Set only in Main's constructor, so Main.amps is null until Main has been built.
        /// myButton, DataGridViewEx and both sending combo boxes dereference it to reach
        /// myUartData.
        /// </summary>
        public static Amps amps;
        public Main()
        {
            InitializeComponent();

            // The Amps window is shown after InitializeComponent, so Main's own designer settings,
            // including Opacity 0, are already applied.
            amps = new Amps();
            amps.Show();
            // Minimized, no taskbar entry, and SetVisibleCore(false) together with Opacity 0 keep
            // Main out of sight, leaving Amps as the window the user sees.
            this.WindowState = FormWindowState.Minimized;
            this.ShowInTaskbar = false;
            this.SetVisibleCore(false);

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Designer layout: Opacity 0D makes the form fully transparent even if it is ever made
        /// visible.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "Main";
            this.Opacity = 0D;
            this.Text = "Main";
            this.ResumeLayout(false);

        }
    }



    /// <summary>
    /// Pairs a label with a value; both are fixed at construction and have no setters.
    /// </summary>
    public class myUnit
    {
        string _RealValue = "";
        string _DisplayText = "";
        //构造函数 
        public myUnit(string ShowText, string RealVal)
        {
            _DisplayText = ShowText;
            _RealValue = RealVal;

        }

        public string DisplayText
        {
            get { return _DisplayText; }
        }
        public string RealValue
        {
            get { return _RealValue; }
        }
        //指定进行显示的文本（重写虚方法，转自基类object） 
        public override string ToString()
        {
            // Returns the real value, not the display text, so a list control that falls back to
            // ToString (no DisplayMember set) shows RealValue.
            return _RealValue;
        }
    }

    /// <summary>
    /// One record of eight string fields, readable and writable either by name or by position 0 to
    /// 7 through the indexer.
    /// </summary>
    public class myErrList
    {
        public string Code = "";
        public string Dcbus = "";
        public string Speed = "";
        public string Iq = "";
        public string Temp = "";
        public string Mode = "";
        public string Time = "";
        public string PWM = "";

        /// <summary>
        /// Positions map in declaration order: 0 Code, 1 Dcbus, 2 Speed, 3 Iq, 4 Temp, 5 Mode, 6
        /// Time, 7 PWM. Any other index reads "" and a write to it is ignored without an exception,
        /// e.g. this[8] = "x" changes nothing.
        /// </summary>
        public string this[int index]
        {
            get
            {
                switch (index)
                {
                    case 0:
                        return this.Code;
                    case 1:
                        return this.Dcbus;
                    case 2:
                        return this.Speed;
                    case 3:
                        return this.Iq;
                    case 4:
                        return this.Temp;
                    case 5:
                        return this.Mode;
                    case 6:
                        return this.Time;
                    case 7:
                        return this.PWM;
                    default:
                        return "";
                }

            }
            set
            {
                switch (index)
                {
                    case 0:
                        this.Code = value; break;
                    case 1:
                        this.Dcbus = value; break;
                    case 2:
                        this.Speed = value; break;
                    case 3:
                        this.Iq = value; break;
                    case 4:
                        this.Temp = value; break;
                    case 5:
                        this.Mode = value; break;
                    case 6:
                        this.Time = value; break;
                    case 7:
                        this.PWM = value; break;
                    default:
                        break;
                }
            }
        }
    }

    /// <summary>
    /// 串口用到的数据
    /// </summary>
    public class myUart
    {
        public ushort err1;
        public ushort err2;
        public uint ioTimeSmp;
        public uint easyTimeSmp;
        public uint scopeTimeSmp;
        public uint homeTimeSmp;
        public uint connectTimeSmp;
        public ushort sendMachine = 1;
        public int readByteCnt;
        public ushort sendRowNum;
        public int readsStrLength;
        /// <summary>
        /// Each entry in these tables is eight hex digits. They are stored as strings in stateObj,
        /// ioObj and homeObj, and as uint in hisErrObj and scopeObj.
        /// </summary>
        public Base_control SendBaseCon;
        public ushort firstObjCnt = 0;
        public byte toggleBit = 0;
        public bool sendFlag = false;
        public string readStr;
        /// <summary>
        /// Fixed length of 16, so any index above 15 throws.
        /// </summary>
        public string[] firstObj = new string[16];
        public string[] imWaveObj = new string[16];
        public ArrayList errList = new ArrayList();
        public string[] stateObj = new string[] { "100A0008", "26010010", "26020010", "60410010", "607E0008" };
        /// <summary>
        /// Indexed by control position: myComboBox uses ioObj[TabIndex], myButton uses [9] and
        /// [19], and myComboBox2 uses [8] and [18]. With 21 entries, valid indexes are 0 to 20.
        /// </summary>
        public string[] ioObj = new string[] { "20100A10", "20100410", "20100510", "20100610", "20100710", "20100810", "20100910", "20100310", "20100110", "20100210", "20100B10", "20100C10", "20101010", "20101110", "20101210", "20101310", "20101410", "20101510", "20100E10", "20100F10", "20101810" };
        public uint[] hisErrObj = new uint[] { 0x26100110, 0x26100210, 0x26100310, 0x26100410, 0x26100508, 0x26100608, 0x26100720, 0x26100808 };
        public uint[] scopeObj = new uint[] { 0x23000810, 0x23000910, 0x23000A10, 0x23000D20, 0x23000B08, 0x23000C20, 0x23000120, 0x23000220, 0x23000320, 0x23000420, 0x23000520, 0x23000620, 0x23000708 };
        public string[] scopeObjStr = new string[] { "", "", "", "", "", "" };
        public byte scopeFailCnt = 0;
        public uint scopeDataCnt = 0;
        public bool scopeSendFlag = false;
        public bool scopeImportFlag = false;
        /// <summary>
        /// Fixed 32768-byte buffer; it is allocated once per myUart and never resized here.
        /// </summary>
        public byte[] scopeData = new byte[32768];
        public uint rParaFailCnt = 0;
        public bool rwParaFlag;
        public ushort failCnt = 0;
        public string[] homeObj = new string[] { "607C0020", "609A0020", "60990120", "60990220", "60990410", "60990508", "60990308", "60980008" };

    }

    /// <summary>
    /// 带有图片状态的状态按钮
    /// </summary>
    [ToolboxItem(true)]
    public class myButton : Button
    {
        /// <summary>
        /// Chooses what stateChange swaps: true swaps BackgroundImage, false swaps ImageIndex. The
        /// constructor sets it to true.
        /// </summary>
        public bool isBackgroundImage
        {
            get;
            set;
        }

        /// <summary>
        /// false selects image 0 of ImageList and true selects image 1, so a list used with this
        /// button needs at least two images.
        /// </summary>
        public bool pictureState = false;
        private System.ComponentModel.IContainer components = null;
        public myButton()
        {
            isBackgroundImage = true;
            InitializeComponent();
        }

        /// <summary>
        /// Does nothing when ImageList is null. Otherwise it reads Images[0] or Images[1], which
        /// throws if the list holds fewer images than that.
        /// </summary>
        public void stateChange()
        {
            if (this.ImageList != null)
            {
                if (pictureState == false)
                {
                    if (isBackgroundImage)
                    {
                        this.BackgroundImage = this.ImageList.Images[0];
                    }
                    else
                    {
                        this.ImageIndex = 0;
                    }
                }
                else
                {
                    if (isBackgroundImage)
                    {
                        this.BackgroundImage = this.ImageList.Images[1];
                    }
                    else
                    {
                        this.ImageIndex = 1;
                    }
                }
            }
        }

        /// <summary>
        /// pictureState is flipped and redrawn before the mask is built. If this button is one of
        /// the buttons read below, the mask carries its new state.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            try
            {
                uint aimValue = 0;
                pictureState = !pictureState;
                this.stateChange();

                string sObj;
                if (this.TabIndex == 9)
                {
                    // Each button adds its own bit, so += acts as OR. For example, din1 and din3
                    // on give 0x0001 + 0x0004 = 5.
                    if (Amps.io_form.din1_sim_pb.pictureState) { aimValue += 0x0001; }
                    if (Amps.io_form.din2_sim_pb.pictureState) { aimValue += 0x0002; }
                    if (Amps.io_form.din3_sim_pb.pictureState) { aimValue += 0x0004; }
                    if (Amps.io_form.din4_sim_pb.pictureState) { aimValue += 0x0008; }
                    if (Amps.io_form.din5_sim_pb.pictureState) { aimValue += 0x0010; }
                    if (Amps.io_form.din6_sim_pb.pictureState) { aimValue += 0x0020; }
                    if (Amps.io_form.din7_sim_pb.pictureState) { aimValue += 0x0040; }
                    if (Amps.io_form.din8_sim_pb.pictureState) { aimValue += 0x0080; }

                    // The object is taken from fixed slot 9, not from this.TabIndex.
                    sObj = Main.amps.myUartData.ioObj[9];
                    // Nothing is sent unless UartSendState is 1; in that case the click only
                    // changes the picture. During the 5 ms sleep and the send the state is 0, and
                    // it is set back to 1 afterwards.
                    if (Amps.UartSendState == 1)
                    {
                        Amps.UartSendState = 0;
                        Thread.Sleep(5);
                        myMethod.UartSend(sObj, true, aimValue, Main.amps.myUartData);
                        Amps.UartSendState = 1;
                    }
                }

                else if (this.TabIndex == 19)
                {
                    // Six output bits, 0x0001 to 0x0020, built the same way as the input mask. For
                    // example, out2 and out6 on give 0x0002 + 0x0020 = 0x22.
                    if (Amps.io_form.out1_sim_pb.pictureState) { aimValue += 0x0001; }
                    if (Amps.io_form.out2_sim_pb.pictureState) { aimValue += 0x0002; }
                    if (Amps.io_form.out3_sim_pb.pictureState) { aimValue += 0x0004; }
                    if (Amps.io_form.out4_sim_pb.pictureState) { aimValue += 0x0008; }
                    if (Amps.io_form.out5_sim_pb.pictureState) { aimValue += 0x0010; }
                    if (Amps.io_form.out6_sim_pb.pictureState) { aimValue += 0x0020; }

                    sObj = Main.amps.myUartData.ioObj[19];
                    if (Amps.UartSendState == 1)
                    {
                        Amps.UartSendState = 0;
                        Thread.Sleep(5);
                        myMethod.UartSend(sObj, true, aimValue, Main.amps.myUartData);
                        Amps.UartSendState = 1;
                    }
                }


            }
            catch (Exception ex)
            {
                // Any exception from the image swap or the send ends up here as a message box with
                // its text. base.OnClick still runs after it, so Click subscribers fire either
                // way.
                MessageBox.Show("该按钮未添加背景图\r\n" + ex.Message);
            }
            base.OnClick(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the container so that Dispose has an instance to release.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }

    /// <summary>
    /// Grid that sends the edited set_value cell when Enter is pressed.
    /// </summary>
    public class DataGridViewEx : DataGridView
    {
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Enter always returns true, so the grid's default Enter handling never runs; all
            // other keys go to the base class.
            if (keyData == Keys.Enter)
            {
                if (this.CurrentRow != null)
                {
                    int aim_row = this.CurrentRow.Index;
                    try
                    {
                        // Acts only on the set_value column. EditedFormattedValue is the text as
                        // currently typed, which may not yet be committed to Value.
                        if (this.CurrentCell.OwningColumn.Name == "set_value" && this.CurrentCell.RowIndex != -1)
                        {
                            uint aimValue;
                            string t = (string)this.CurrentCell.EditedFormattedValue;
                            // The object to write is read from column 10 of the same row, so the
                            // grid needs at least 11 columns.
                            string sObj = (string)this[10, aim_row].Value;//tag
                            // If wFormulaConvert returns false, nothing is sent; focus still moves
                            // below.
                            if (myMethod.wFormulaConvert(Main.amps.myUartData, this, t, out aimValue) == true)
                            {
                                if (Amps.UartSendState == 1)
                                {
                                    Amps.UartSendState = 0;
                                    Thread.Sleep(5);
                                    myMethod.UartSend(sObj, true, aimValue, Main.amps.myUartData);
                                    Amps.UartSendState = 1;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.ToString());
                    }
                    // Moving CurrentCell to another cell ends the edit on set_value. While
                    // editing, focus goes to column 3; otherwise it goes to column 6, always in
                    // the same row.
                    if (this.IsCurrentCellInEditMode)
                    {
                        this.CurrentCell = this[3, aim_row];
                    }
                    else
                        if (this.CurrentRow != null && this.IsCurrentCellInEditMode == false)
                    {
                        this.CurrentCell = this[6, aim_row];
                    }
                }
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }

    /// <summary>
    /// 用于选择的下拉框
    /// </summary>
    public class myComboBox : ComboBox
    {
        /// <summary>
        /// Sends only while the box has focus, so setting SelectedValue from code while focus is
        /// elsewhere sends nothing.
        /// </summary>
        protected override void OnSelectedValueChanged(EventArgs e)
        {
            try
            {
                if (this.Focused)
                {
                    uint aimValue;
                    // TabIndex doubles as the ioObj slot, so it must be 0 to 20. A larger value
                    // throws and is dropped by the empty catch.
                    string sObj = Main.amps.myUartData.ioObj[this.TabIndex];
                    string data = (string)this.SelectedValue;
                    // SelectedValue must be a decimal string; a non-numeric value throws and is
                    // dropped by the empty catch.
                    aimValue = Convert.ToUInt32(data, 10);
                    if (Amps.UartSendState == 1)
                    {
                        Amps.UartSendState = 0;
                        Thread.Sleep(5);
                        myMethod.UartSend(sObj, true, aimValue, Main.amps.myUartData);
                        Amps.UartSendState = 1;
                    }
                }
            }
            catch (Exception)
            {

            }
            base.OnSelectedValueChanged(e);
        }
    }

    /// <summary>
    /// 用于选择的下拉框
    /// </summary>
    public class myComboBox2 : ComboBox
    {
        /// <summary>
        /// Packs the selections of several sibling combo boxes into one value and sends it, only
        /// while this box has focus.
        /// </summary>
        protected override void OnSelectedValueChanged(EventArgs e)
        {
            try
            {
                if (this.Focused)
                {
                    uint aimValue = 0;
                    string sObj;
                    if (this.TabIndex == 8)
                    {
                        // Each SelectedIndex is shifted into its own bit position. With indexes of
                        // 0 or 1 the sum is a bitmask; for example, din2 = 1 and din4 = 1 give 2 +
                        // 8 = 10.
                        aimValue += (ushort)(Amps.io_form.din1_cbb.SelectedIndex + (Amps.io_form.din2_cbb.SelectedIndex << 1));
                        aimValue += (ushort)((Amps.io_form.din3_cbb.SelectedIndex << 2) + (Amps.io_form.din4_cbb.SelectedIndex << 3));
                        aimValue += (ushort)((Amps.io_form.din5_cbb.SelectedIndex << 4) + (Amps.io_form.din6_cbb.SelectedIndex << 5));
                        aimValue += (ushort)((Amps.io_form.din7_cbb.SelectedIndex << 6) + (Amps.io_form.din8_cbb.SelectedIndex << 7));

                        // Input mask goes to ioObj[8]; the output branch below uses ioObj[18].
                        sObj = Main.amps.myUartData.ioObj[8];
                        if (Amps.UartSendState == 1)
                        {
                            Amps.UartSendState = 0;
                            Thread.Sleep(5);
                            myMethod.UartSend(sObj, true, aimValue, Main.amps.myUartData);
                            Amps.UartSendState = 1;
                        }
                    }
                    else if (this.TabIndex == 18)
                    {
                        // Same packing for six outputs, so the highest bit used is 1 << 5 = 32.
                        aimValue += (ushort)(Amps.io_form.out1_cbb.SelectedIndex + (Amps.io_form.out2_cbb.SelectedIndex << 1));
                        aimValue += (ushort)((Amps.io_form.out3_cbb.SelectedIndex << 2) + (Amps.io_form.out4_cbb.SelectedIndex << 3));
                        aimValue += (ushort)((Amps.io_form.out5_cbb.SelectedIndex << 4) + (Amps.io_form.out6_cbb.SelectedIndex << 5));

                        sObj = Main.amps.myUartData.ioObj[18];
                        if (Amps.UartSendState == 1)
                        {
                            Amps.UartSendState = 0;
                            Thread.Sleep(5);
                            myMethod.UartSend(sObj, true, aimValue, Main.amps.myUartData);
                            Amps.UartSendState = 1;
                        }
                    }
                }
                // The base call sits inside the try after the send. If anything above throws, the
                // empty catch skips it and SelectedValueChanged subscribers are not raised.
                base.OnSelectedValueChanged(e);
            }
            catch (Exception)
            {
            }
        }
    }


    /// <summary>
    /// 下拉列表宽度随选项文字自动调整的组合框
    /// </summary>
    public class myComboBox3 : ComboBox
    {
        /// <summary>
        /// Width is recomputed every time the list opens, after the base class has raised DropDown.
        /// </summary>
        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            this.AdjustComboBoxDropDownListWidth();
        }

        private void AdjustComboBoxDropDownListWidth()
        {
            Graphics g = null;
            Font font = null;
            try
            {
                // maxWidth starts at the box width, so the list is never narrower than the control
                // itself.
                int maxWidth = this.Width, temp = 0;
                //创建DropDownList的Graphics对象，以便计算字符串长度
                g = this.CreateGraphics();
                //获取DropDownList的字体
                font = this.Font;
                //计算出垂直滚动条的宽度
                int vertScrollBarWidth =
                    (this.Items.Count > this.MaxDropDownItems)
                        ? SystemInformation.VerticalScrollBarWidth : 0;

                //循环遍历，计算出每个字符串的长度（长度加上滚动条的宽度）        
                foreach (var s in Items)
                {
                    // Null items are skipped. Others are measured by their trimmed ToString text,
                    // so for myUnit items RealValue is what gets measured.
                    if (s != null)
                    {
                        temp = (int)g.MeasureString(s.ToString().Trim(), font).Width + vertScrollBarWidth;
                        if (maxWidth < temp)
                            maxWidth = temp;
                    }
                }
                //设置DropDownList的宽度
                DropDownWidth = maxWidth;
            }
            catch
            {
            }
            finally
            {
                //释放Graphics对象
                if (g != null)
                    g.Dispose();
            }
        }
    }

    /// <summary>
    /// 用于输入数据的文本框
    /// </summary>
    public class myTextBox : TextBox
    {
        /// <summary>
        /// Named values for InputFormat; the constructor's default of 0 has no name here.
        /// </summary>
        public static class format
        {
            public const byte unsign16 = 2;
            public const byte signed = 3;
        }
        public byte InputFormat
        {
            get;
            set;
        }
        public myTextBox()
        {
            InputFormat = 0;
        }

        /// <summary>
        /// myMethod.InputFormatRestriction receives Text as it was before this key and runs before
        /// base.OnKeyPress, so any change it makes to e is already in place when KeyPress
        /// subscribers run.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            myMethod.InputFormatRestriction(this.Text, e, InputFormat);
            base.OnKeyPress(e);
        }
    }

    /// <summary>
    /// 自绘梯形标签的选项卡控件
    /// </summary>
    public class myTabControl : TabControl
    {
        /// <summary>
        /// UserPaint hands all tab drawing to OnPaint; double buffering with AllPaintingInWmPaint
        /// draws off-screen to avoid flicker on ResizeRedraw.
        /// </summary>
        public myTabControl()
        {
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            UpdateStyles();
        }

        /// <summary>
        /// Draws the unselected tabs first, then the selected tab last so it lies on top of its
        /// neighbours. w = 8 is the corner radius of the arcs.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Brush bb, fb;
            Font drawFont;
            Pen p;
            int w = 8;

            Rectangle tabRect;
            Point[] pointLst = new Point[4];

            fb = new SolidBrush(Color.Black);
            drawFont = new Font("Microsoft YaHei UI", 9, FontStyle.Regular, GraphicsUnit.Point);
            p = new Pen(Color.Gray);
            // Text is centred both ways in each tab rectangle, with right-to-left reading
            // direction set.
            StringFormat drawFormat = new StringFormat(StringFormatFlags.DirectionRightToLeft);
            drawFormat.Alignment = StringAlignment.Center;
            drawFormat.LineAlignment = StringAlignment.Center;

            for (int i = 0; i < TabPages.Count; i++)
            {
                if (i != SelectedIndex)
                {
                    bb = new SolidBrush(SystemColors.Control);
                    tabRect = GetTabRect(i);
                    // Each tab is shifted left by Height*i/2 and right by 2, so tabs overlap more
                    // the further right they are. For example, Height 24 and i = 2 give an offset
                    // of -48/2 + 2 = -22 px.
                    tabRect.Offset(-tabRect.Height * i / 2 + 2, 0);

                    // Slant inset of the trapezoid's top corners; integer math with Height 24
                    // gives 72/5 = 14 px.
                    int delta = tabRect.Height * 3 / 5;
                    pointLst[0] = new Point(tabRect.Left, tabRect.Bottom);
                    pointLst[1] = new Point(tabRect.Left + delta, tabRect.Top);
                    pointLst[2] = new Point(tabRect.Right - delta, tabRect.Top);
                    pointLst[3] = new Point(tabRect.Right, tabRect.Bottom);
                    e.Graphics.FillPolygon(bb, pointLst);
                    bb.Dispose();
                    // Controls[i] of a TabControl is its i-th TabPage, so the page's Text is drawn
                    // as the label.
                    e.Graphics.DrawString(Controls[i].Text, drawFont, fb, tabRect, drawFormat);
                    e.Graphics.DrawLine(p, new Point(tabRect.Left, tabRect.Bottom), new Point(tabRect.Left + delta - w, tabRect.Top + w));//左斜边
                    // Quarter arcs from 180 to 270 degrees and from 270 to 360 degrees round the
                    // top-left and top-right corners where the slants meet the top edge.
                    e.Graphics.DrawArc(p, tabRect.Left + delta - w, tabRect.Top, 2 * w, 2 * w, 180, 90);
                    e.Graphics.DrawLine(p, new Point(tabRect.Left + delta, tabRect.Top), new Point(tabRect.Right - delta, tabRect.Top));//上边
                    e.Graphics.DrawArc(p, tabRect.Right - delta - w, tabRect.Top, 2 * w, 2 * w, 270, 90);
                    e.Graphics.DrawLine(p, new Point(tabRect.Right - delta + w, tabRect.Top + w), new Point(tabRect.Right, tabRect.Bottom));//右斜边
                    e.Graphics.DrawLine(p, new Point(tabRect.Right - delta + w, tabRect.Top + w), new Point(tabRect.Right, tabRect.Bottom));//右斜边
                }
            }
            // SelectedIndex is -1 when no tab is selected. The shared drawing objects are released
            // and the selected-tab drawing is skipped.
            if (SelectedIndex < 0)
            {
                drawFont.Dispose();
                fb.Dispose();
                p.Dispose();
                drawFormat.Dispose();
                return;
            }
            // The selected tab is filled with the Window colour, and its bottom points sit one
            // pixel lower than those of the unselected tabs.
            bb = new SolidBrush(SystemColors.Window);
            tabRect = GetTabRect(SelectedIndex);
            tabRect.Offset(-tabRect.Height * SelectedIndex / 2 + 2, 0);

            int deltaBig = tabRect.Height * 3 / 5;
            pointLst[0] = new Point(tabRect.Left, tabRect.Bottom + 1);
            pointLst[1] = new Point(tabRect.Left + deltaBig, tabRect.Top);
            pointLst[2] = new Point(tabRect.Right - deltaBig, tabRect.Top);
            pointLst[3] = new Point(tabRect.Right, tabRect.Bottom + 1);
            e.Graphics.FillPolygon(bb, pointLst);
            // The full-circle pies fill the rounded corner areas in the background colour before
            // the outline arcs are drawn over them.
            e.Graphics.FillPie(bb, tabRect.Left + deltaBig - w, tabRect.Top, 2 * w + 1, 2 * w + 1, 180, 360);
            e.Graphics.FillPie(bb, tabRect.Right - deltaBig - w, tabRect.Top, 2 * w + 1, 2 * w + 1, 270, 360);
            e.Graphics.DrawString(Controls[SelectedIndex].Text, drawFont, fb, tabRect, drawFormat);
            e.Graphics.DrawLine(p, new Point(tabRect.Left, tabRect.Bottom), new Point(tabRect.Left + deltaBig - w, tabRect.Top + w));//左斜边
            e.Graphics.DrawArc(p, tabRect.Left + deltaBig - w, tabRect.Top, 2 * w, 2 * w, 180, 90);
            e.Graphics.DrawLine(p, new Point(tabRect.Left + deltaBig, tabRect.Top), new Point(tabRect.Right - deltaBig, tabRect.Top));//上边
            e.Graphics.DrawArc(p, tabRect.Right - deltaBig - w, tabRect.Top, 2 * w, 2 * w, 270, 90);
            e.Graphics.DrawLine(p, new Point(tabRect.Right - deltaBig + w, tabRect.Top + w), new Point(tabRect.Right, tabRect.Bottom));//右斜边

            bb.Dispose();
            drawFont.Dispose();
            fb.Dispose();
            p.Dispose();
            drawFormat.Dispose();
        }
    }


}
