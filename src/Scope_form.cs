/*
 * Drives a four-channel oscilloscope view: it plots sampled waveforms with ScottPlot, reads values
 * with the mouse and with two X and two Y drag cursors, zooms on a middle-button drag, and writes
 * sampling and trigger settings through myMethod.UartSend. Cursor lines live on a hidden 0..1 axis
 * pair, so their positions are view fractions that getCursorXText and getCursorYText map onto the
 * sample axis and the selected channel's Y axis, caching results that showCursorLabel joins. Each
 * write takes its address from scopeObj indexed by the sending control's TabIndex. Most handlers
 * act only while their control has focus, so code-driven changes send nothing.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;
using ScottPlot.Plottable;
using WeifenLuo.WinFormsUI.Docking;

using ScottPlot;


namespace ComTest
{
    public partial class Scope_form : DockContent
    {
        private System.ComponentModel.IContainer components = null;
        private ScottPlot.FormsPlot scope;

        //波形数据:Ys为原始值,Yss为按单位换算后的显示值
        private double[] Xs;
        private double[] Ys1, Ys2, Ys3, Ys4;
        private double[] Yss1, Yss2, Yss3, Yss4;
        private ScatterPlot Signal1, Signal2, Signal3, Signal4;

        //光标:位置为X轴0/Y轴0上0~1的视图比例
        private VLine CursorX1, CursorX2;
        private HLine CursorY1, CursorY2;
        private Text CursorText;
        /// <summary>
        /// Last known cursor positions as view fractions; scope_MouseMove compares them with the
        /// live line positions and recomputes only the cursors that moved.
        /// </summary>
        private double X1Pos, X2Pos, Y1Pos, Y2Pos;
        /// <summary>
        /// X1AxisVal and X2AxisVal hold elapsed time in microseconds, the raw value from
        /// getCursorXText before any s/ms scaling; Y1AxisVal and Y2AxisVal hold values in the
        /// selected channel's display unit. showCursorLabel subtracts each pair for dX and dY.
        /// </summary>
        private double X1AxisVal, X2AxisVal, Y1AxisVal, Y2AxisVal;
        /// <summary>
        /// Lines of the cursor label, each ending in CRLF except dYText; showCursorLabel joins them
        /// in X1, X2, dX, Y1, Y2, dY order, and a line never filled adds nothing.
        /// </summary>
        private string X1Text, X2Text, Y1Text, Y2Text, dXText, dYText;

        //鼠标中键放大:按下/弹起处的采样点,少于ignoreX个点的拖动不放大
        private int downX, upX;
        /// <summary>
        /// Minimum drag width in samples for a middle-button zoom; a drag from sample 100 to 105
        /// does not change the X view and only refits the Y axes.
        /// </summary>
        private int ignoreX = 10;
        private bool isMiddleDown;

        //对象字典双击时填入的通道列表及下拉栏
        public BindingSource recordBs;
        public ComboBox recordCbb;
        /// <summary>
        /// One list per channel object box and one for the trigger box. Each starts with the None
        /// entry added in the constructor, and the object buttons hand one of them to the
        /// dictionary through recordBs.
        /// </summary>
        private BindingSource Ch1Bs = new BindingSource(), Ch2Bs = new BindingSource(), Ch3Bs = new BindingSource(), Ch4Bs = new BindingSource(), TrgBs = new BindingSource();
        /// <summary>
        /// Unit lists for the matching unit boxes; TrgUnitBs is refilled in
        /// trg_cbb_SelectedIndexChanged from the chosen object's unit list.
        /// </summary>
        private BindingSource Ch1UnitBs = new BindingSource(), Ch2UnitBs = new BindingSource(), Ch3UnitBs = new BindingSource(), Ch4UnitBs = new BindingSource(), TrgUnitBs = new BindingSource();

        private delegate void cbStateDel(CheckBox cb, bool state);
        private delegate void funCbbDel(ComboBox cbb, string value);
        private delegate bool tbTextDel(TextBox tb, string text);
        private delegate bool tbFormulaTextDel(TextBox tb, ComboBox cbb, string text);
        private delegate bool getCbStateDel(CheckBox cb);
        private delegate void trgLevelDel(string text);
        private delegate void setPbValueDel(ProgressBar pb, int value);
        private delegate void scopeDel(myUart mUt);
        private delegate void lbTextDel(Label lb, string text);
        private delegate void cbbBdSelDel(ComboBox cbb, string value, BindingSource Bs, myUnit mUt);

        /// <summary>
        /// Builds the controls, translates them if needed, binds the combo boxes, lays out the axes
        /// and creates the hidden cursors. SwitchLang runs before the None entries exist, so those
        /// entries pick their text from Amps.language directly.
        /// </summary>
        public Scope_form()
        {
            InitializeComponent();
            SwitchLang();
            //对象下拉栏首项"无",值-1表示未选对象
            ComboBox[] objCbb = { ch1_obj_cbb, ch2_obj_cbb, ch3_obj_cbb, ch4_obj_cbb, trg_cbb };
            BindingSource[] objBs = { Ch1Bs, Ch2Bs, Ch3Bs, Ch4Bs, TrgBs };
            ComboBox[] unitCbb = { ch1_unit_cbb, ch2_unit_cbb, ch3_unit_cbb, ch4_unit_cbb, trg_unit_cbb };
            BindingSource[] unitBs = { Ch1UnitBs, Ch2UnitBs, Ch3UnitBs, Ch4UnitBs, TrgUnitBs };
            for (int i = 0; i < objCbb.Length; i++)
            {
                // The None entry carries the value "-1": trg_cbb_SelectedIndexChanged sends mask 0
                // for it and processObjSelect sends nothing.
                objBs[i].Add(new myUnit(Amps.language == 0 ? "无" : "None", "-1"));
                objCbb[i].DataSource = objBs[i];
                // SelectedValue is the RealValue string; the object-box handlers parse it as a row
                // number in the dictionary grid.
                objCbb[i].DisplayMember = "DisplayText";
                objCbb[i].ValueMember = "RealValue";
                unitCbb[i].DataSource = unitBs[i];
                unitCbb[i].DisplayMember = "DisplayText";
                unitCbb[i].ValueMember = "RealValue";
            }

            //坐标轴:X轴0/Y轴0为光标用(0~1),X轴1为采样点,Y轴1~4为通道1~4
            scope.Plot.XAxis.IsVisible = false;
            scope.Plot.YAxis.IsVisible = false;
            scope.Plot.YAxis2.Label = "CH1";
            scope.Plot.YAxis2.Color = Color.Red;
            // The channel Y axes must keep indices 1 to 4 in channel order, because the handlers
            // address them by channel number; getCursorYText, for example, reads yAxisIndex 3 for
            // CH3.
            scope.Plot.AddAxis(ScottPlot.Edge.Left, 2, "CH2", Color.Green);
            scope.Plot.AddAxis(ScottPlot.Edge.Right, 3, "CH3", Color.Blue);
            scope.Plot.AddAxis(ScottPlot.Edge.Left, 4, "CH4", Color.SaddleBrown);
            // Only axis 0 gets limits here; the cursor mapping depends on it staying at 0..1,
            // while the sample axis and the channel axes are not set here.
            scope.Plot.SetAxisLimits(0, 1, 0, 1, 0, 0);

            //光标线,可用鼠标左键拖动,初始隐藏
            CursorX1 = scope.Plot.AddVerticalLine(0.25, Color.Green, 1, LineStyle.Dash);
            CursorX2 = scope.Plot.AddVerticalLine(0.75, Color.Red, 1, LineStyle.Dash);
            CursorY1 = scope.Plot.AddHorizontalLine(0.25, Color.Green, 1, LineStyle.Dash);
            CursorY2 = scope.Plot.AddHorizontalLine(0.75, Color.Red, 1, LineStyle.Dash);
            foreach (VLine l in new[] { CursorX1, CursorX2 })
            {
                // Drag limits of 0..1 keep each line inside the cursor axis range, so the fraction
                // passed to getCursorXText or getCursorYText stays between 0 and 1.
                l.DragEnabled = true;
                l.DragLimitMin = 0;
                l.DragLimitMax = 1;
                l.IsVisible = false;
            }
            foreach (HLine l in new[] { CursorY1, CursorY2 })
            {
                l.DragEnabled = true;
                l.DragLimitMin = 0;
                l.DragLimitMax = 1;
                l.IsVisible = false;
            }
            // The label is anchored near the top-left corner of the 0..1 space, at (0.005, 0.995);
            // showCursorLabel fills its text.
            CursorText = scope.Plot.AddText("", 0.005, 0.995, 9, Color.Black);
            CursorText.IsVisible = false;
            // Seeding the cached positions with the starting line positions stops scope_MouseMove
            // from treating the first mouse move as a cursor drag.
            X1Pos = CursorX1.X;
            X2Pos = CursorX2.X;
            Y1Pos = CursorY1.Y;
            Y2Pos = CursorY2.Y;
        }

        //语言切换:设计器中为中文,英文时逐项替换
        private void SwitchLang()
        {
            if (Amps.language == 0)
            {
                return;
            }
            // zh and en are parallel arrays: a control whose Text equals zh[i] exactly, including
            // the trailing space of the cursor entry, becomes en[i]. An entry added to one array
            // must go in at the same index in the other.
            string[] zh = { "触发示波器", "光标 ", "运行控制", "开始采集", "重读数据", "导出", "导入", "复制", "采样设置", "采样间隔", "触发偏移", "采集个数", "触发源", "触发电平", "单位", "触发边沿", "比较类型", "对象", "刻度", "隐藏", "Y轴偏移", "值" };
            string[] en = { "Scope", "Cursor", "Run", "Start", "Re-read", "Export", "Import", "Copy", "Sampling", "Interval", "Offset", "Count", "Trigger", "Level", "Unit", "Edge", "Compare", "Object", "Scale", "Hide", "Y Offset", "Value" };
            // The lambda is declared null first so that it can call itself for child controls; it
            // walks the whole control tree from the form down.
            Action<Control> tr = null;
            tr = c =>
            {
                int i = Array.IndexOf(zh, c.Text);
                if (i >= 0)
                {
                    c.Text = en[i];
                }
                foreach (Control k in c.Controls)
                {
                    tr(k);
                }
            };
            tr(this);
            // Item order matters: trg_edge_cbb_SelectedIndexChanged sends the edge box index as
            // bit 0 and the compare box index as bit 1, so these lists must keep the same order as
            // the designer's lists.
            trg_edge_cbb.Items.Clear();
            trg_edge_cbb.Items.AddRange(new object[] { "Falling", "Rising" });
            compare_cbb.Items.Clear();
            compare_cbb.Items.AddRange(new object[] { "Signed", "Absolute" });
            cursor_tt.SetToolTip(cursor_cbb, "Channel");
        }

        //通道显示鼠标所在点数值
        private void getChMouseValue(int xpos, double[] ys, TextBox val_tb, ComboBox unit_cbb, bool select)
        {
            if (!select || ys == null || xpos >= ys.Length)
            {
                val_tb.Text = "";
            }
            else if (unit_cbb.Text == "HEX")
            {
                // HEX truncates toward zero and prints lowercase digits; a negative value prints
                // as its 64-bit two's complement, so -1 shows as ffffffffffffffff.
                val_tb.Text = Convert.ToString((long)ys[xpos], 16);
            }
            else
            {
                val_tb.Text = ys[xpos].ToString("F3");
            }
        }

        //光标通道切换:按新通道重算显示中的光标值
        private void cursor_cbb_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CursorText == null || !CursorText.IsVisible)
            {
                return;
            }
            try
            {
                (double Xval, double? Yval) results = getCursorXText(1, X1Pos, ref X1Text, ref Y1Text, CursorY1.IsVisible);
                X1AxisVal = results.Xval;
                if (results.Yval != null)
                {
                    Y1AxisVal = (double)results.Yval;
                }
                results = getCursorXText(2, X2Pos, ref X2Text, ref Y2Text, CursorY2.IsVisible);
                X2AxisVal = results.Xval;
                if (results.Yval != null)
                {
                    Y2AxisVal = (double)results.Yval;
                }
                if (CursorY1.IsVisible)
                {
                    Y1AxisVal = getCursorYText(1, Y1Pos, ref Y1Text);
                }
                if (CursorY2.IsVisible)
                {
                    Y2AxisVal = getCursorYText(2, Y2Pos, ref Y2Text);
                }
                showCursorLabel();
                scope.Refresh();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        //关闭时只隐藏窗口
        private void Scope_form_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            Hide();
        }

        //计算游标数值及显示文本
        private (double Xval, double? Yval) getCursorXText(Byte xnum, double xpos, ref String xtext, ref String ytext, bool yvisible)
        {
            int cnt = 0; //波形数据长度
            int i;
            int pos;
            double xval;
            double yval;
            // smp_t_tb must hold a decimal integer, or Convert throws; the cursor_cbb and
            // mouse-move callers catch this and show the message.
            int interval = Convert.ToInt32(smp_t_tb.Text);
            // Index 0, and any value outside 1 to 3 (including -1 when nothing is selected), falls
            // to the default case and uses channel 1.
            i = cursor_cbb.SelectedIndex;
            switch (i)
            {
                default:
                    if (Yss1 != null)
                    {
                        cnt = Yss1.Length;
                    }

                    break;
                case 1:
                    if (Yss2 != null)
                    {
                        cnt = Yss2.Length;
                    }
                    break;
                case 2:
                    if (Yss3 != null)
                    {
                        cnt = Yss3.Length;
                    }
                    break;
                case 3:
                    if (Yss4 != null)
                    {
                        cnt = Yss4.Length;
                    }
                    break;
            }
            double axisMax = scope.Plot.GetAxisLimits(xAxisIndex: 1).XMax;
            double axisMin = scope.Plot.GetAxisLimits(xAxisIndex: 1).XMin;
            double diff = axisMax - axisMin;
            pos = (int)(xpos * diff + axisMin);
            if (pos < 0)
            {
                pos = 0;
            }
            // When the channel array is null, cnt is 0 and pos ends at -1; the null checks below
            // skip the sample lookup in that case.
            if (pos > cnt - 1)
            {
                pos = cnt - 1;
            }
            // Elapsed time is pos × 62.5 × interval, truncated to whole units. Example: pos 200, interval 4
            // gives 50000 and is shown as 50.000ms. The returned Xval is always this raw value,
            // never the scaled display value.
            double xfp = (int)(pos * 62.5 * interval);  //采样周期62.5us
            String str = "us";
            // Picks the unit by magnitude using strict tests: 1500 becomes 1.500ms, 2500000
            // becomes 2.500s, and exactly 1000 stays 1000.000us.
            if (xfp > 1e6 || xfp < -1e6)
            {
                xval = xfp / 1e6;
                str = "s";
            }
            else if (xfp > 1e3 || xfp < -1e3)
            {
                xval = xfp / 1e3;
                str = "ms";
            }
            else
            {
                xval = xfp;
            }
            if (xnum == 2)
            {
                xtext = "X2" + " = " + xval.ToString("F3") + str + "\r\n";
            }
            else
            {
                xtext = "X1" + " = " + xval.ToString("F3") + str + "\r\n";
            }

            // The unit text comes from the selected channel's unit box, so the Y line uses the
            // same unit as Yss, which holds display values.
            if (yvisible == false)
            {
                // If the channel has no data, yval stays 0 and is reported as the Y value.
                yval = 0;
                switch (i)
                {
                    default:
                        str = ch1_unit_cbb.Text;
                        if (Yss1 != null)
                        {
                            // pos was clamped above, so the index is in range whenever the array
                            // is not empty.
                            yval = Yss1[pos];
                        }
                        break;
                    case 1:
                        str = ch2_unit_cbb.Text;
                        if (Yss2 != null)
                        {
                            yval = Yss2[pos];
                        }

                        break;
                    case 2:
                        str = ch3_unit_cbb.Text;
                        if (Yss3 != null)
                        {
                            yval = Yss3[pos];
                        }
                        break;
                    case 3:
                        str = ch4_unit_cbb.Text;
                        if (Yss4 != null)
                        {
                            yval = Yss4[pos];
                        }
                        break;
                }
                if (xnum == 2)
                {
                    ytext = "Y2" + " = ";
                }
                else
                {
                    ytext = "Y1" + " = ";
                }
                // HEX values are truncated to an integer, printed in lowercase hex and followed by
                // the unit text HEX itself.
                if (str == "HEX")
                {
                    ytext += Convert.ToString((long)yval, 16) + str + "\r\n";
                }
                else
                {
                    ytext += yval.ToString("F3") + str + "\r\n";
                }
            }
            else
            {
                // A visible Y cursor supplies its own value, so null tells the caller to leave its
                // Y field unchanged.
                return (xfp, (double?)null);
            }
            return (xfp, yval);
        }

        //游标Y数值计算及显示
        private double getCursorYText(Byte ynum, double ypos, ref String ytext)
        {
            try
            {
                double axisMax;
                double axisMin;
                double diff;
                double yval;
                int ch;
                int i = cursor_cbb.SelectedIndex;
                String str;
                switch (i)
                {
                    default:
                        ch = 1;
                        str = ch1_unit_cbb.Text;
                        break;
                    case 1:
                        ch = 2;
                        str = ch2_unit_cbb.Text;
                        break;
                    case 2:
                        ch = 3;
                        str = ch3_unit_cbb.Text;
                        break;
                    case 3:
                        ch = 4;
                        str = ch4_unit_cbb.Text;
                        break;
                }
                axisMax = scope.Plot.GetAxisLimits(yAxisIndex: ch).YMax;
                axisMin = scope.Plot.GetAxisLimits(yAxisIndex: ch).YMin;
                diff = axisMax - axisMin;
                yval = ypos * diff + axisMin;
                if (ynum == 2)
                {
                    ytext = "Y2" + " = ";
                }
                else
                {
                    ytext = "Y1" + " = ";
                }
                if (str == "HEX")
                {
                    ytext += Convert.ToString((long)yval, 16) + str + "\r\n";
                }
                else
                {
                    ytext += yval.ToString("F3") + str + "\r\n";
                }
                return yval;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return 0;
            }
        }
        //光标值显示
        private void showCursorLabel()
        {
            //计算X光标位置值
            double temp;
            String str = "us";

            temp = X2AxisVal - X1AxisVal;
            if (temp > 1e6 || temp < -1e6)
            {
                temp /= 1e6;
                str = "s";
            }
            else if (temp > 1e3 || temp < -1e3)
            {
                temp /= 1e3;
                str = "ms";
            }
            dXText = "dX = " + temp.ToString("F3") + str + "\r\n";
            //计算Y光标位置值
            switch (cursor_cbb.SelectedIndex)
            {
                default:
                    str = ch1_unit_cbb.Text;
                    break;
                case 1:
                    str = ch2_unit_cbb.Text;
                    break;
                case 2:
                    str = ch3_unit_cbb.Text;
                    break;
                case 3:
                    str = ch4_unit_cbb.Text;
                    break;
            }
            dYText = "dY = " + (Y2AxisVal - Y1AxisVal).ToString("F3") + str;
            CursorText.Label = X1Text + X2Text + dXText + Y1Text + Y2Text + dYText;
        }
        //鼠标移动事件
        private void scope_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                int xpos;
                // The mouse X on the sample axis is truncated to a sample index. A negative index
                // becomes 0, and getChMouseValue handles an index past the end.
                xpos = (int)((FormsPlot)sender).GetMouseCoordinates(xAxisIndex: 1).x;
                if (xpos < 0)
                {
                    xpos = 0;
                }

                ////通道1显示鼠标所在点数值
                getChMouseValue(xpos, Yss1, ch1_val_tb, ch1_unit_cbb, ch1_select_cb.Checked);
                ////通道2显示鼠标所在点数值
                getChMouseValue(xpos, Yss2, ch2_val_tb, ch2_unit_cbb,ch2_select_cb.Checked);
                ////通道3显示鼠标所在点数值
                getChMouseValue(xpos, Yss3, ch3_val_tb, ch3_unit_cbb, ch3_select_cb.Checked);
                ////通道4显示鼠标所在点数值
                getChMouseValue(xpos, Yss4, ch4_val_tb, ch4_unit_cbb, ch4_select_cb.Checked);

                //读取光标的数值
                if (X1Pos != CursorX1.X)
                {
                    X1Pos = CursorX1.X;
                    (double Xval, double? Yval) results = getCursorXText(1, X1Pos, ref X1Text, ref Y1Text, CursorY1.IsVisible);
                    X1AxisVal = results.Xval;
                    if (results.Yval != null)
                    {
                        Y1AxisVal = (double)results.Yval;
                    }
                }
                if (X2Pos != CursorX2.X)
                {
                    X2Pos = CursorX2.X;
                    (double Xval, double? Yval) results = getCursorXText(2, X2Pos, ref X2Text, ref Y2Text, CursorY2.IsVisible);
                    X2AxisVal = results.Xval;
                    if (results.Yval != null)
                    {
                        Y2AxisVal = (double)results.Yval;
                    }
                }
                if (Y1Pos != CursorY1.Y)
                {
                    Y1Pos = CursorY1.Y;
                    Y1AxisVal = getCursorYText(1, Y1Pos, ref Y1Text);
                }
                if (Y2Pos != CursorY2.Y)
                {
                    Y2Pos = CursorY2.Y;
                    Y2AxisVal = getCursorYText(2, Y2Pos, ref Y2Text);
                }

                showCursorLabel();
            }
            catch (Exception ex)
            {

                if (Amps.language == 0)
                {
                    MessageBox.Show("鼠标移动事件处理出错\r\n" + ex.Message);
                }
                else
                {
                    MessageBox.Show(ex.Message);
                }

            }
            scope.Refresh();

        }

        //鼠标中键按下
        private void scope_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the middle button is tracked; downX is the truncated sample-axis position at
            // the moment of the press.
            if (e.Button == MouseButtons.Middle)
            {
                isMiddleDown = true;
                downX = (int)((FormsPlot)sender).GetMouseCoordinates(xAxisIndex: 1).x;
            }

        }
        //鼠标中键弹起
        private void scope_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Middle)
                {
                    if (Yss1 == null || Yss2 == null || Yss3 == null || Yss4 == null)
                    {
                        return;
                    }
                    if (isMiddleDown != false)
                    {
                        double[] fitData1 = Yss1;
                        double[] fitData2 = Yss2;
                        double[] fitData3 = Yss3;
                        double[] fitData4 = Yss4;
                        upX = (int)((FormsPlot)sender).GetMouseCoordinates(xAxisIndex: 1).x;
                        // A left-to-right drag at least ignoreX samples wide zooms X to [downX,
                        // upX]. Y ranges are then fitted to only the samples in that window.
                        // A drag that starts left of sample 0 or ends past the last sample is cut
                        // to the data, so the window holds only samples that exist.
                        downX = Math.Max(downX, 0);
                        upX = Math.Min(upX, Yss1.Length);
                        // The copy loop indexes all four channels with the same i, up to
                        // Yss1.Length, so the four arrays are expected to have equal length.
                        if (upX - downX >= ignoreX)
                        {
                            scope.Plot.SetAxisLimits(xMin: downX, xMax: upX, xAxisIndex: 1);
                            double[] zoomData1 = new double[upX - downX];
                            double[] zoomData2 = new double[upX - downX];
                            double[] zoomData3 = new double[upX - downX];
                            double[] zoomData4 = new double[upX - downX];
                            for (int i = downX; i < upX; i++)
                            {
                                zoomData1[i - downX] = Yss1[i];
                                zoomData2[i - downX] = Yss2[i];
                                zoomData3[i - downX] = Yss3[i];
                                zoomData4[i - downX] = Yss4[i];
                            }
                            fitData1 = zoomData1;
                            fitData2 = zoomData2;
                            fitData3 = zoomData3;
                            fitData4 = zoomData4;
                        }
                        else if (downX > upX)
                        {
                            scope.Plot.SetAxisLimits(xMin: -0.05 * Yss1.Length, xMax: 1.05 * Yss1.Length, xAxisIndex: 1);
                        }
                        double maxVal;
                        double minVal;
                        double scale;
                        double axisOffset;
                        double axisMax;
                        double axisMin;
                        // Each channel repeats the same steps: take the min and max of its fitted
                        // data, derive a scale and axis limits from them, apply the limits to that
                        // channel's Y axis index, and show the scale and offset in the channel's
                        // controls.
                        maxVal = fitData1.Max();
                        minVal = fitData1.Min();
                        scale = calcScale(minVal, maxVal);
                        calcAxisLimit(minVal, maxVal, scale, out axisOffset, out axisMin, out axisMax);
                        scope.Plot.SetAxisLimits(yMin: axisMin, yMax: axisMax, yAxisIndex: 1);
                        //计算并显示放大倍数/Y偏移值/Y差值
                        calcScaleOption(ch1_scale_dud, scale);
                        calcOffsetOption(ch1_offset_dud, scale, axisOffset);

                        maxVal = fitData2.Max();
                        minVal = fitData2.Min();
                        scale = calcScale(minVal, maxVal);
                        calcAxisLimit(minVal, maxVal, scale, out axisOffset, out axisMin, out axisMax);
                        scope.Plot.SetAxisLimits(yMin: axisMin, yMax: axisMax, yAxisIndex: 2);

                        //计算并显示放大倍数/Y偏移值/Y差值
                        calcScaleOption(ch2_scale_dud, scale);
                        calcOffsetOption(ch2_offset_dud, scale, axisOffset);

                        maxVal = fitData3.Max();
                        minVal = fitData3.Min();
                        scale = calcScale(minVal, maxVal);
                        calcAxisLimit(minVal, maxVal, scale, out axisOffset, out axisMin, out axisMax);
                        scope.Plot.SetAxisLimits(yMin: axisMin, yMax: axisMax, yAxisIndex: 3);

                        //计算并显示放大倍数/Y偏移值/Y差值
                        calcScaleOption(ch3_scale_dud, scale);
                        calcOffsetOption(ch3_offset_dud, scale, axisOffset);

                        maxVal = fitData4.Max();
                        minVal = fitData4.Min();
                        scale = calcScale(minVal, maxVal);
                        calcAxisLimit(minVal, maxVal, scale, out axisOffset, out axisMin, out axisMax);
                        scope.Plot.SetAxisLimits(yMin: axisMin, yMax: axisMax, yAxisIndex: 4);
                        //计算并显示放大倍数/Y偏移值/Y差值
                        calcScaleOption(ch4_scale_dud, scale);
                        calcOffsetOption(ch4_offset_dud, scale, axisOffset);
                        // The zoom rectangle is cleared before the redraw so that it does not stay
                        // on the plot after the custom zoom.
                        scope.Plot.GetSettings(false).ZoomRectangle.Clear();
                        scope.Refresh();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        //X光标1使能
        private void cursor_x1_CheckedChanged(object sender, EventArgs e)
        {
            if (cursor_x1.Checked)
            {
                (double Xval, double? Yval) results = getCursorXText(1, X1Pos, ref X1Text, ref Y1Text, CursorY1.IsVisible);
                X1AxisVal = results.Xval;
                if (results.Yval != null)
                {
                    Y1AxisVal = (double)results.Yval;
                }
                showCursorLabel();
                CursorX1.IsVisible = true;
                if (CursorText != null)
                {
                    CursorText.IsVisible = true;
                }

            }
            else
            {
                CursorX1.IsVisible = false;
                if (CursorText == null)
                {
                    return;
                }
                if (CursorX2.IsVisible == false && CursorY1.IsVisible == false && CursorY2.IsVisible == false)
                {
                    CursorText.IsVisible = false;
                }

            }
            scope.Refresh();
        }
        //X光标2使能
        private void cursor_x2_CheckedChanged(object sender, EventArgs e)
        {
            if (cursor_x2.Checked)
            {
                (double Xval, double? Yval) results = getCursorXText(2, X2Pos, ref X2Text, ref Y2Text, CursorY2.IsVisible);
                X2AxisVal = results.Xval;
                if (results.Yval != null)
                {
                    Y2AxisVal = (double)results.Yval;
                }
                showCursorLabel();
                CursorX2.IsVisible = true;
                if (CursorText != null)
                {
                    CursorText.IsVisible = true;
                }
            }
            else
            {
                CursorX2.IsVisible = false;
                if (CursorText == null)
                {
                    return;
                }
                if (CursorX1.IsVisible == false && CursorY1.IsVisible == false && CursorY2.IsVisible == false)
                {
                    CursorText.IsVisible = false;
                }
            }
            scope.Refresh();
        }
        //Y光标1使能
        private void cursor_y1_CheckedChanged(object sender, EventArgs e)
        {
            // Y cursors take their value from the channel axis through getCursorYText, not from
            // sample data.
            if (cursor_y1.Checked)
            {
                Y1AxisVal = getCursorYText(1, Y1Pos, ref Y1Text);
                showCursorLabel();
                CursorY1.IsVisible = true;
                if (CursorText != null)
                {
                    CursorText.IsVisible = true;
                }
            }
            else
            {
                CursorY1.IsVisible = false;
                if (CursorText == null)
                {
                    return;
                }
                if (CursorX1.IsVisible == false && CursorX2.IsVisible == false && CursorY2.IsVisible == false)
                {
                    CursorText.IsVisible = false;
                }
            }
            scope.Refresh();
        }
        //Y光标2使能
        private void cursor_y2_CheckedChanged(object sender, EventArgs e)
        {
            if (cursor_y2.Checked)
            {
                Y2AxisVal = getCursorYText(2, Y2Pos, ref Y2Text);
                showCursorLabel();
                CursorY2.IsVisible = true;
                if (CursorText != null)
                {
                    CursorText.IsVisible = true;
                }
            }
            else
            {
                CursorY2.IsVisible = false;
                if (CursorText == null)
                {
                    return;
                }
                if (CursorX1.IsVisible == false && CursorX2.IsVisible == false && CursorY1.IsVisible == false)
                {
                    CursorText.IsVisible = false;
                }
            }
            scope.Refresh();
        }
        //ch1选择对象
        private void ch1_obj_bt_Click(object sender, EventArgs e)
        {
            recordBs = Ch1Bs;
            recordCbb = ch1_obj_cbb;
            Amps.obj_dict.Activate();
        }
        //ch2选择对象
        private void ch2_obj_bt_Click(object sender, EventArgs e)
        {
            recordBs = Ch2Bs;
            recordCbb = ch2_obj_cbb;
            Amps.obj_dict.Activate();
        }
        //ch3选择对象
        private void ch3_obj_bt_Click(object sender, EventArgs e)
        {
            recordBs = Ch3Bs;
            recordCbb = ch3_obj_cbb;
            Amps.obj_dict.Activate();
        }
        //ch4选择对象
        private void ch4_obj_bt_Click(object sender, EventArgs e)
        {
            recordBs = Ch4Bs;
            recordCbb = ch4_obj_cbb;
            Amps.obj_dict.Activate();
        }

        //TRG_选择触发对象
        private void trg_bt_Click(object sender, EventArgs e)
        {

            recordBs = TrgBs;
            recordCbb = trg_cbb;

            Amps.obj_dict.Activate();
        }


        //通道选择触发对象
        private void trg_cbb_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int si;
                string add;
                // The device is written when the user has focus on the combo box, or when the pick
                // comes from the dictionary (recordCbb set); other selection changes from data
                // binding refresh the unit list without sending.
                if (trg_cbb.Focused || recordCbb != null)
                {
                    si = Convert.ToInt32((string)trg_cbb.SelectedValue, 10);
                    uint msk;
                    // The None entry (-1) sends mask 0; otherwise column 11 of that row is parsed
                    // as a hex mask.
                    if (si != -1)
                    {
                        msk = Convert.ToUInt32((string)Amps.obj_dict.Obj_dgv[11, si].Value, 16);   //读取对应的掩码
                    }
                    else
                    {
                        msk = 0;
                    }

                    // The address comes from scopeObj indexed by trg_cbb's TabIndex, so changing
                    // the tab order changes which address is written.
                    si = trg_cbb.TabIndex;

                    add = Main.amps.myUartData.scopeObj[si].ToString("X8");

                    // A write goes out only when UartSendState is 1. The flag is cleared for the 5
                    // ms pause and the send, then set back to 1, and a write requested while it is
                    // not 1 is dropped, not queued. Every device write in this form uses this
                    // pattern.
                    if (Amps.UartSendState == 1)
                    {
                        Amps.UartSendState = 0;
                        Thread.Sleep(5);
                        myMethod.UartSend(add, true, msk, Main.amps.myUartData);
                        Amps.UartSendState = 1;
                    }
                }
                ComboBox cbb = (ComboBox)sender;
                if (cbb.SelectedValue == null)
                {
                    return;
                }
                string addr;
                addr = cbb.SelectedValue.ToString();
                if (addr != "-1" && addr != null)
                {
                    si = Convert.ToInt32(addr, 10);       //地址为行号
                    addr = (string)Amps.obj_dict.Obj_dgv[11, si].Value; //地址字段中读取对应的掩码
                    // Only the first six characters of the mask field are kept; they are searched
                    // for in column 0 to find the object's own row.
                    addr = addr.Substring(0, 6);                        //掩码日后不会固定在最后7位
                }
                else
                {
                    return;
                }
                si = myMethod.SearchIndex(addr, Amps.obj_dict.Obj_dgv, 0); //删除掩码
                // Clearing before the lookup means a failed search (-1) leaves the unit list empty
                // rather than holding the previous object's units.
                TrgUnitBs.Clear();
                if (si == -1)
                {
                    return;
                }
                Amps.trgDataType = (string)Amps.obj_dict.Obj_dgv[4, si].Value;
                Amps.trgDisplayType = (string)Amps.obj_dict.Obj_dgv[5, si].Value;
                // The units come from the DataSource of the row's column-9 combo cell, which must
                // be an ArrayList of myUnit; their RealValue is the formula text that
                // trg_level_tb_KeyPress reads.
                foreach (myUnit u in (ArrayList)((DataGridViewComboBoxCell)Amps.obj_dict.Obj_dgv[9, si]).DataSource)
                { //读取解析计算公式  
                    TrgUnitBs.Add(u);
                }

                trg_unit_cbb.DataSource = TrgUnitBs;
                trg_unit_cbb.DisplayMember = "DisplayText";
                trg_unit_cbb.ValueMember = "RealValue";
                // Selecting the first unit assumes the list is not empty.
                trg_unit_cbb.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// On Enter, writes the sample interval and shows the time one interval count stands for,
        /// at 62.5 us per count: 20 gives 1250us, shown as 1.25ms, and 8 gives 500.00us. The text
        /// must be a non-negative decimal integer that fits in uint, or Convert throws before
        /// anything is sent.
        /// </summary>
        private void smp_t_tb_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                string valtb = smp_t_tb.Text;
                uint val;
                string add = Main.amps.myUartData.scopeObj[smp_t_tb.TabIndex].ToString("X8");
                val = Convert.ToUInt32(valtb, 10);
                if (Amps.UartSendState == 1)
                {
                    Amps.UartSendState = 0;
                    Thread.Sleep(5);
                    myMethod.UartSend(add, true, val, Main.amps.myUartData);
                    Amps.UartSendState = 1;
                }
                //计算单示波时间
                double temp;
                String str = "us";
                temp = val * 62.5;
                // The label updates even when the write was skipped because UartSendState was not
                // 1.
                if (temp >= 1000)
                {
                    temp = temp / 1000;
                    str = "ms";
                }
                s_unit_lb.Text = temp.ToString("F2") + str;
            }
        }

        /// <summary>
        /// On Enter, writes the sample count with the same parsing rules and send pattern as the
        /// interval box, without a local display.
        /// </summary>
        private void smp_c_tb_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                string valtb = smp_c_tb.Text;
                uint val;
                string add = Main.amps.myUartData.scopeObj[smp_c_tb.TabIndex].ToString("X8");
                val = Convert.ToUInt32(valtb, 10);
                if (Amps.UartSendState == 1)
                {
                    Amps.UartSendState = 0;
                    Thread.Sleep(5);
                    myMethod.UartSend(add, true, val, Main.amps.myUartData);
                    Amps.UartSendState = 1;
                }
            }
        }

        /// <summary>
        /// On Enter, writes the trigger offset the same way; ToUInt32 rejects negative text, so no
        /// offset below zero can be entered.
        /// </summary>
        private void smp_offset_tb_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                string valtb = smp_offset_tb.Text;
                uint val;
                string add = Main.amps.myUartData.scopeObj[smp_offset_tb.TabIndex].ToString("X8");
                val = Convert.ToUInt32(valtb, 10);
                if (Amps.UartSendState == 1)
                {
                    Amps.UartSendState = 0;
                    Thread.Sleep(5);
                    myMethod.UartSend(add, true, val, Main.amps.myUartData);
                    Amps.UartSendState = 1;
                }
            }
        }

        /// <summary>
        /// On Enter, turns the level text into a 32-bit value according to the trigger unit and
        /// writes it. Any parse or formula failure is swallowed, and nothing is sent.
        /// </summary>
        private void trg_level_tb_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                try
                {
                    uint val = 0;
                    String valtb = trg_level_tb.Text;


                    string add = Main.amps.myUartData.scopeObj[trg_level_tb.TabIndex].ToString("X8");

                    int idx;
                    int len;

                    String formulatxt = (String)trg_unit_cbb.SelectedValue;

                    String unittxt = trg_unit_cbb.Text;
                    int spaceIdx;
                    // A leading minus is stripped here and applied at the end as two's complement,
                    // so the HEX parse and the formula always see the magnitude.
                    int minusIdx = valtb.IndexOf('-');
                    if (minusIdx != -1)
                    {
                        valtb = valtb.Substring(1);
                    }

                    if (unittxt == "HEX")
                    {
                        if (valtb.Length > 8)
                        {
                            return;
                        }
                        // Up to 8 hex digits are accepted. With a minus, "-10" parses as 0x10 and
                        // becomes (uint)-16, which is 0xFFFFFFF0.
                        val = Convert.ToUInt32(valtb, 16);
                        if (minusIdx != -1)
                        {
                            val = (uint)(-(long)(val));
                        }
                    }
                    else if (unittxt == "ASCII")
                    {
                        byte[] encasc;

                        // ASCII packs the first four bytes little-endian, with the first character
                        // in the low byte: "AB" gives 0x41 + (0x42 << 8) = 0x4241. The minus flag
                        // is not applied in this branch.
                        encasc = Encoding.ASCII.GetBytes(valtb);
                        for (int i = 0; i < encasc.Length; i++)
                        {
                            if (i > 3)
                            {
                                break;
                            }
                            val += ((UInt32)encasc[i]) << 8 * i;
                        }
                    }
                    else
                    {
                        idx = valtb.IndexOf(".");
                        len = valtb.Length;
                        // Keeps at most three decimals by truncation, so "1.23456" becomes
                        // "1.234".
                        if (idx != -1 && (len - 1 - idx) >= 3)
                        {
                            valtb = valtb.Substring(0, idx + 4);
                        }


                        // Everything up to and including the first space is dropped, and the rest
                        // is the formula; with no space the whole value is kept. A null result
                        // from formulaValidity stops the method without a send.
                        spaceIdx = formulatxt.IndexOf(' ');
                        formulatxt = formulatxt.Substring(spaceIdx + 1);
                        formulatxt = myMethod.formulaValidity(formulatxt);
                        if (formulatxt == null)
                        {
                            return;
                        }
                        // Every N in the formula is replaced by the level text. The decimal part
                        // of the result is cut before parsing, so a result of 123.9 is sent as
                        // 123.
                        formulatxt = formulatxt.Replace("N", valtb);
                        unittxt = myMethod.calcFormula(formulatxt);
                        idx = unittxt.IndexOf('.');
                        if (idx != -1)
                        {
                            unittxt = unittxt.Substring(0, idx);
                        }

                        val = Convert.ToUInt32(unittxt, 10);
                        if (minusIdx != -1)
                        {
                            val = (uint)(-(long)(val));
                        }
                    }
                    if (Amps.UartSendState == 1)
                    {
                        Amps.UartSendState = 0;
                        Thread.Sleep(5);
                        myMethod.UartSend(add, true, val, Main.amps.myUartData);
                        Amps.UartSendState = 1;
                    }
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Writes the edge and compare settings together as one value: bit 0 is the edge index and
        /// bit 1 the compare index, so index 1 in both gives 3. A change in either box sends the
        /// current state of both.
        /// </summary>
        private void trg_edge_cbb_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (trg_edge_cbb.Focused || compare_cbb.Focused)
            {
                uint val;
                int edge, cmp;
                edge = trg_edge_cbb.SelectedIndex;
                cmp = compare_cbb.SelectedIndex;
                string add = Main.amps.myUartData.scopeObj[trg_edge_cbb.TabIndex].ToString("X8");
                val = (uint)((edge & 1) | ((cmp & 1)<<1));
                if (Amps.UartSendState == 1)
                {
                    Amps.UartSendState = 0;
                    Thread.Sleep(5);
                    myMethod.UartSend(add, true, val, Main.amps.myUartData);
                    Amps.UartSendState = 1;
                }
            }
        }


        /// <summary>
        /// Sends a channel's object mask when its show box is clicked, or mask 0 when the box is
        /// unchecked. Channels pair as 1–2 and 3–4. When bits 4–7 of the mask equal 2, the
        /// partner's box is cleared and the address index is the object box's TabIndex plus addNum.
        /// Because the method acts only while this box has focus, clearing the partner from here
        /// sends nothing for the partner.
        /// </summary>
        private void processObjSelect(Byte channel)                     //波形对象选择
        {
            try
            {
                CheckBox thisChkbox;
                CheckBox otherChkbox;
                ComboBox thiscbb;
                int addNum;
                string add;
                switch (channel)
                {
                    // Channel 1, and any number other than 2 to 4, uses the channel 1 controls.
                    default:
                        thisChkbox = ch1_select_cb;
                        otherChkbox = ch2_select_cb;
                        thiscbb = ch1_obj_cbb;
                        addNum = 4;
                        break;
                    case 2:
                        thisChkbox = ch2_select_cb;
                        otherChkbox = ch1_select_cb;
                        thiscbb = ch2_obj_cbb;
                        addNum = 3;
                        break;
                    case 3:
                        thisChkbox = ch3_select_cb;
                        otherChkbox = ch4_select_cb;
                        thiscbb = ch3_obj_cbb;
                        addNum = 3;
                        break;
                    case 4:
                        thisChkbox = ch4_select_cb;
                        otherChkbox = ch3_select_cb;
                        thiscbb = ch4_obj_cbb;
                        addNum = 2;
                        break;
                }
                if (thisChkbox.Focused)
                {
                    int si;
                    uint msk;

                    si = Convert.ToInt32((string)thiscbb.SelectedValue, 10);       //地址为行号
                    // With no object chosen nothing is sent, even when the box is being unchecked.
                    if (si == -1)
                    {
                        return;
                    }

                    msk = Convert.ToUInt32((string)Amps.obj_dict.Obj_dgv[11, si].Value, 16);   //读取对应的掩码
                    // For example, mask 0x25 has bits 4–7 equal to 2 and takes the offset address;
                    // 0x15 does not.
                    if ((msk & 0xf0) == 0x20)
                    {
                        si = thiscbb.TabIndex + addNum;
                        otherChkbox.Checked = false;        //两个通道只能选择最多一个按键显示
                    }
                    else
                    {
                        si = thiscbb.TabIndex;
                    }

                    add = Main.amps.myUartData.scopeObj[si].ToString("X8");

                    if (thisChkbox.Checked == false)
                    {
                        msk = 0;
                    }

                    if (Amps.UartSendState == 1)
                    {
                        Amps.UartSendState = 0;
                        Thread.Sleep(5);
                        myMethod.UartSend(add, true, msk, Main.amps.myUartData);
                        Amps.UartSendState = 1;
                    }
                }
                return;
            }
            catch (Exception)
            {

                throw;
            }

        }


        //示波器通道选择
        private void ch1_select_cb_CheckedChanged(object sender, EventArgs e)
        {
            processObjSelect(1);
        }

        private void ch2_select_cb_CheckedChanged(object sender, EventArgs e)
        {
            processObjSelect(2);
        }

        private void ch3_select_cb_CheckedChanged(object sender, EventArgs e)
        {
            processObjSelect(3);
        }

        private void ch4_select_cb_CheckedChanged(object sender, EventArgs e)
        {
            processObjSelect(4);
        }

        /// <summary>
        /// Hiding only toggles the series' visibility, leaving the data and cursors untouched.
        /// Before any wave is drawn Signal1 is null and the box has no effect. Channels 2 to 4
        /// below work the same way.
        /// </summary>
        private void ch1_hide_cb_CheckedChanged(object sender, EventArgs e)
        {
            if (Signal1 != null)
            {
                Signal1.IsVisible = !ch1_hide_cb.Checked;
                scope.Refresh();
            }
        }

        private void ch2_hide_cb_CheckedChanged(object sender, EventArgs e)
        {
            if (Signal2 != null)
            {
                Signal2.IsVisible = !ch2_hide_cb.Checked;
                scope.Refresh();
            }
        }

        private void ch3_hide_cb_CheckedChanged(object sender, EventArgs e)
        {
            if (Signal3 != null)
            {
                Signal3.IsVisible = !ch3_hide_cb.Checked;
                scope.Refresh();
            }
        }

        private void ch4_hide_cb_CheckedChanged(object sender, EventArgs e)
        {
            if (Signal4 != null)
            {
                Signal4.IsVisible = !ch4_hide_cb.Checked;
                scope.Refresh();
            }
        }

        /// <summary>
        /// Rescales channel 1's display data when the user picks a new unit. Ys1 keeps the raw
        /// samples, so every change computes Yss1 = Ys1 × scale from scratch and repeated changes
        /// do not compound: raw 200 with scale 0.5 gives 100 whatever unit was shown before. The
        /// scale lookup gets imWaveObj when scopeImportFlag is set, otherwise null.
        /// </summary>
        private void ch1_unit_cbb_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                //只响应鼠标点击事件
                if (ch1_unit_cbb.Focused == true)
                {
                    double scale;
                    if (Main.amps.myUartData.scopeImportFlag)
                    {
                        scale = getUnitScale(ch1_unit_cbb, Main.amps.myUartData.imWaveObj);
                    }
                    else
                    {
                        scale = getUnitScale(ch1_unit_cbb, null);
                    }
                    // Yss1 is overwritten in place, so it must be at least as long as Ys1.
                    if (Yss1 != null && Ys1 != null)
                    {
                        int len = Ys1.Length;
                        // Xs is rebuilt as 0, 1, …, len-1, which keeps the X axis in sample
                        // indices, the unit the mouse and zoom code use.
                        Xs = ScottPlot.DataGen.Consecutive(len, 1);          //X轴数组时间轴

                        for (int i = 0; i < len; i++)
                        {
                            Yss1[i] = Ys1[i] * scale;       //用实时计算来处理修改单位
                        }
                        drawWave(ref Signal1, Xs, Yss1, 1);
                    }
                    scope.Refresh();
                }
            }
            catch (Exception)
            {

                throw;
            }
        }
    }
}
