/*
 * Drives the per-channel controls of a four-channel scope view: it rescales stored samples into
 * display values, sets each channel's Y-axis window, selects the sampled object over UART, and
 * moves waveform data through the clipboard or a text file. Raw samples live in Ys1–Ys4, and their
 * unit-scaled copies in Yss1–Yss4 are what drawWave plots against the index series Xs.
 * Main.amps.myUartData.scopeImportFlag decides how getUnitScale works: import sets it, so scaling
 * uses the first-object row read from the file, and run or rerun clear it again. The scale and
 * offset DomainUpDowns hold three items around the current value and rebuild them after each user
 * step. Every UART send is skipped unless Amps.UartSendState is 1, and it is held at 0 while the
 * send runs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using System.IO;
using ScottPlot;
using WeifenLuo.WinFormsUI.Docking;
using System.Threading;

namespace ComTest
{
    public partial class Scope_form : DockContent
    {
        #region 具体函数

        /// <summary>
        /// Applies a new unit to channel 2 by multiplying each raw sample in Ys2 by getUnitScale's
        /// factor into Yss2 and redrawing on axis 2. The Focused check limits this to user changes,
        /// so programmatic selection (processObjChanged sets SelectedIndex = 0) does not rescale.
        /// Yss2 is written in place, so it must be at least as long as Ys2.
        /// </summary>
        private void ch2_unit_cbb_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (ch2_unit_cbb.Focused)
                {
                    double Cal;
                    // Imported data takes its scale from the first-object row read from the file,
                    // while live data passes null.
                    if (Main.amps.myUartData.scopeImportFlag)
                    {
                        Cal = getUnitScale(ch2_unit_cbb, Main.amps.myUartData.imWaveObj);
                    }
                    else
                    {
                        Cal = getUnitScale(ch2_unit_cbb, null);
                    }

                    if (Yss2 != null && Ys2 != null)
                    {
                        int length = Ys2.Length;
                        // Xs is rebuilt as 0, 1, …, length-1 so it matches the sample count, e.g.
                        // 4096 samples give 0 to 4095.
                        Xs = DataGen.Consecutive(length, 1, 0);
                        for (int i = 0; i < length; i++)
                        {
                            Yss2[i] = Ys2[i] * Cal;
                        }
                        drawWave(ref Signal2, Xs, Yss2, 2);
                    }
                    // The plot refreshes even when no samples are loaded.
                    scope.Refresh(false, false);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Works like the channel 2 handler, but on channel 3 (Ys3, Yss3, Signal3, axis 3).
        /// </summary>
        private void ch3_unit_cbb_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (ch3_unit_cbb.Focused)
                {
                    double Cal;
                    if (Main.amps.myUartData.scopeImportFlag)
                    {
                        Cal = getUnitScale(ch3_unit_cbb, Main.amps.myUartData.imWaveObj);
                    }
                    else
                    {
                        Cal = getUnitScale(ch3_unit_cbb, null);
                    }

                    if (Yss3 != null && Ys3 != null)
                    {
                        int length = Ys3.Length;
                        Xs = DataGen.Consecutive(length, 1, 0);
                        for (int i = 0; i < length; i++)
                        {
                            Yss3[i] = Ys3[i] * Cal;
                        }
                        drawWave(ref Signal3, Xs, Yss3, 3);
                    }
                    scope.Refresh(false, false);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Works like the channel 2 handler, but on channel 4 (Ys4, Yss4, Signal4, axis 4).
        /// </summary>
        private void ch4_unit_cbb_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (ch4_unit_cbb.Focused)
                {
                    double Cal;
                    if (Main.amps.myUartData.scopeImportFlag)
                    {
                        Cal = getUnitScale(ch4_unit_cbb, Main.amps.myUartData.imWaveObj);
                    }
                    else
                    {
                        Cal = getUnitScale(ch4_unit_cbb, null);
                    }

                    if (Yss4 != null && Ys4 != null)
                    {
                        int length = Ys4.Length;
                        Xs = DataGen.Consecutive(length, 1, 0);
                        for (int i = 0; i < length; i++)
                        {
                            Yss4[i] = Ys4[i] * Cal;
                        }
                        drawWave(ref Signal4, Xs, Yss4, 4);
                    }
                    scope.Refresh(false, false);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Copies the raw, unscaled samples of all four channels as text: one row per sample, with
        /// each value followed by a tab and each row ended by "\n". The row count comes from
        /// Ys1.Length. If any channel has no data, an empty string is copied.
        /// </summary>
        private void copy_bt_Click(object sender, EventArgs e)
        {
            try
            {
                String s = "";
                if (Ys1 != null && Ys2 != null && Ys3 != null && Ys4 != null)
                {
                    int len = Ys1.Length;
                    for (int i = 0; i < len; i++)
                    {
                        s += Ys1[i].ToString() + '\t' + Ys2[i].ToString() + '\t' + Ys3[i].ToString() + '\t' + Ys4[i].ToString() + '\t';
                        s += '\n';
                    }
                }
                Clipboard.SetDataObject(s);
            }
            catch (Exception ex)
            {
                if (Amps.language == 0)
                {
                    MessageBox.Show("数据复制出错\r\n" + ex.Message);
                }
                else
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Handles a step of a channel's scale control, rebuilding its list so the values follow a
        /// 1, 2, …, 9 sequence in each decade, then sets the Y-axis window for that channel. Any
        /// channel value other than 2, 3 or 4 is treated as channel 1.
        /// </summary>
        private void processScaleChange(byte channel)
        {
            try
            {
                DomainUpDown du;
                string text;
                int channelnum;

                switch (channel)
                {
                    case 2:
                        du = ch2_scale_dud;
                        text = ch2_offset_dud.Text;
                        channelnum = 2;
                        break;
                    case 3:
                        du = ch3_scale_dud;
                        text = ch3_offset_dud.Text;
                        channelnum = 3;
                        break;
                    case 4:
                        du = ch4_scale_dud;
                        text = ch4_offset_dud.Text;
                        channelnum = 4;
                        break;
                    default:
                        du = ch1_scale_dud;
                        text = ch1_offset_dud.Text;
                        channelnum = 1;
                        break;
                }

                // Index 1 is the middle, current value of the three-item list; only a step up (0)
                // or down (2) made by the user rebuilds the list, so setting SelectedIndex = -1 or 1
                // below does not re-enter this work.
                if (du.Focused && du.SelectedIndex != 1 && du.SelectedIndex != -1)
                {
                    // The offset control's text is negated here, and the window is centred on that
                    // negated value.
                    double offsety = -Convert.ToDouble(text);
                    string scaleS = du.Text;
                    // The first character of the scale text is its leading digit, e.g. "3" for
                    // "3e-003".
                    string scale_head = scaleS.Substring(0, 1);
                    double scale = double.Parse(scaleS, System.Globalization.NumberStyles.Float);
                    // Dividing by the leading digit gives the decade step, e.g. 3e-3 / 3 = 1e-3.
                    double scale_step = scale / Convert.ToDouble(scale_head);

                    double minscale;
                    // At 1e-6, the lowest scale, the item below is the same value, so stepping
                    // down cannot go further.
                    if (scale != 1E-6)
                    {
                        if (scale_head != "1")
                        {
                            // Stepping down from a leading digit above 1 subtracts one decade
                            // step, e.g. 3e-3 gives 2e-3.
                            minscale = scale - scale_step;
                            scale_head = minscale.ToString("e0");
                        }
                        else
                        {
                            // From a leading 1 the step down crosses into the next decade below,
                            // e.g. 1e-3 - 1e-4 gives 9e-4.
                            minscale = scale - scale_step / 10;
                            scale_head = minscale.ToString("e0");
                        }
                    }
                    else
                    {
                        scale_head = scale.ToString("e0");
                    }

                    // The "e0" format gives one mantissa digit and a three-digit exponent, e.g.
                    // "3e-003", so each item keeps the single leading digit that is read back on
                    // the next step.
                    scaleS = scale.ToString("e0");
                    // The step up adds one decade step, so 3e-3 gives 4e-3, and 9e-3 rolls over to
                    // 1e-2.
                    double scale_tail = scale + scale_step;
                    string tailS = scale_tail.ToString("e0");

                    // 更新DomainUpDown控件的项
                    du.SelectedIndex = -1;  // Mono keeps the old index through Items.Clear()
                    du.Items.Clear();
                    // Item 0 (the larger value) is listed first, because the up button moves to
                    // the previous index.
                    du.Items.Add(tailS);
                    du.Items.Add(scaleS);
                    du.Items.Add(scale_head);
                    du.SelectedIndex = 1;
                    du.Text = scaleS;

                    // 计算Y轴显示范围
                    double miny = offsety - scale * 5;
                    double maxy = offsety + scale * 5;
                    // Each channel plots on its own Y axis, whose index is the channel number. The
                    // window spans ten scale units around the centre, e.g. offset text 0.5 and
                    // scale 1e-3 give -0.505 to -0.495.
                    scope.Plot.SetAxisLimits(yMin: miny, yMax: maxy, yAxisIndex: channelnum);
                    scope.Refresh(false, false);
                }
            }
            catch (Exception ex)
            {
                if (Amps.language == 0)
                {
                    MessageBox.Show("刻度调整出错\r\n" + ex.Message);
                }
                else
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// The four scale controls share processScaleChange and pass only their channel number.
        /// </summary>
        private void ch1_scale_dud_SelectedItemChanged(object sender, EventArgs e)
        {
            processScaleChange(1);
        }

        private void ch2_scale_dud_SelectedItemChanged(object sender, EventArgs e)
        {
            processScaleChange(2);
        }

        private void ch3_scale_dud_SelectedItemChanged(object sender, EventArgs e)
        {
            processScaleChange(3);
        }

        private void ch4_scale_dud_SelectedItemChanged(object sender, EventArgs e)
        {
            processScaleChange(4);
        }

        private void export_bt_Click(object sender, EventArgs e)
        {
            try
            {
                exSaveDlg.RestoreDirectory = true;
                exSaveDlg.FileName = "";
                if (exSaveDlg.ShowDialog() == DialogResult.OK)
                {
                    using FileStream fs = File.Open(exSaveDlg.FileName, FileMode.Create);
                    using StreamWriter sw = new StreamWriter(fs);

                    string s = smp_t_tb.Text + "," + smp_c_tb.Text + "\r\n";
                    sw.Write(s);
                    // Each entry, the last one included, ends with a comma, so the row ends in a
                    // trailing comma.
                    for (uint i = 0; i < Main.amps.myUartData.firstObjCnt; i++)
                    {
                        string objS = Main.amps.myUartData.firstObj[(int)i];
                        s = objS + ",";
                        sw.Write(s);
                    }
                    sw.Write("\r\n");

                    s = (ch1_select_cb.Checked).ToString() + ",";
                    int index = Convert.ToInt32((string)ch1_obj_cbb.SelectedValue);
                    // A channel with no object (selected value -1) is written as "0".
                    s += index != -1 ? Amps.obj_dict.Obj_dgv[11, index].Value?.ToString() : "0";
                    sw.Write(s + "\r\n");

                    s = (ch2_select_cb.Checked).ToString() + ",";
                    index = Convert.ToInt32((string)ch2_obj_cbb.SelectedValue);
                    s += index != -1 ? Amps.obj_dict.Obj_dgv[11, index].Value?.ToString() : "0";
                    sw.Write(s + "\r\n");

                    s = (ch3_select_cb.Checked).ToString() + ",";
                    index = Convert.ToInt32((string)ch3_obj_cbb.SelectedValue);
                    s += index != -1 ? Amps.obj_dict.Obj_dgv[11, index].Value?.ToString() : "0";
                    sw.Write(s + "\r\n");

                    s = (ch4_select_cb.Checked).ToString() + ",";
                    index = Convert.ToInt32((string)ch4_obj_cbb.SelectedValue);
                    s += index != -1 ? Amps.obj_dict.Obj_dgv[11, index].Value?.ToString() : "0";
                    sw.Write(s + "\r\n");

                    // Samples are written raw, not unit-scaled, so import applies scaling again
                    // from the units it finds. The row count comes from Ys1.Length.
                    if (Ys1 != null && Ys2 != null && Ys3 != null && Ys4 != null)
                    {
                        int len = Ys1.Length;
                        for (int i = 0; i < len; i++)
                        {
                            s = Ys1[i].ToString() + ',' + Ys2[i].ToString() + ',' + Ys3[i].ToString() + ',' + Ys4[i].ToString();
                            sw.Write(s + "\r\n");
                        }
                    }
                    sw.Close();
                    fs.Close();
                    sw.Dispose();
                    fs.Dispose();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Loads a file in the layout export_bt_Click writes. It restores the sample settings, each
        /// channel's object and checked state, and up to 4096 sample rows, then redraws the checked
        /// channels. Any parse failure ends in the catch, which reports the data as corrupted.
        /// </summary>
        private void import_bt_Click(object sender, EventArgs e)
        {
            try
            {
                if (imOpenDlg.ShowDialog() == DialogResult.OK)//打开选择文件后
                {

                    // The flag is set before anything is read, so unit scaling from here on uses
                    // the file's first-object row. It stays set if the import fails.
                    Main.amps.myUartData.scopeImportFlag = true;
                    using FileStream fs = File.Open(imOpenDlg.FileName, FileMode.Open);
                    using StreamReader sr = new StreamReader(fs);
                    string s = sr.ReadLine();//先把文件数据读到缓冲区
                    string[] ss;
                    int index;
                    //读取采样时间和采样计数信息
                    if (s != null)
                    {
                        ss = s.Split(',');
                        smp_t_tb.Text = ss[0];
                        // The sample-time value is multiplied by 62.5 and shown in us, or in ms
                        // from 1000 up, e.g. 8 shows "500.00us" and 16 shows "1.00ms".
                        double c = Convert.ToInt32(smp_t_tb.Text);
                        c *= 62.5;
                        string str = "us";
                        if (c >= 1000)
                        {
                            c /= 1000;
                            str = "ms";
                        }

                        s_unit_lb.Text = c.ToString("F2") + str;
                        smp_c_tb.Text = ss[1];
                    }
                    //读取首项数据,存入数组
                    s = sr.ReadLine();
                    if (s != null)
                    {
                        // Because the export ends this row with a comma, Split leaves an empty
                        // string as the last element.
                        Main.amps.myUartData.imWaveObj = s.Split(',');//将首项数据读入到数组
                    }
                    else
                    {
                        Main.amps.myUartData.imWaveObj = null;
                    }


                    // Loop index 0 stands for channel 1 (the default case), and 1 to 3 stand for
                    // channels 2 to 4. Each pass reads one channel line: field 0 is the checked
                    // state and field 1 is the object's column-11 text.
                    for (byte i = 0; i < 4; i++)
                    {
                        BindingSource bs;
                        ComboBox obj_cbb;
                        CheckBox channel;
                        switch (i)
                        {
                            case 1:
                                bs = Ch2Bs;
                                obj_cbb = ch2_obj_cbb;
                                channel = ch2_select_cb;
                                break;
                            case 2:
                                bs = Ch3Bs;
                                obj_cbb = ch3_obj_cbb;
                                channel = ch3_select_cb;
                                break;
                            case 3:
                                bs = Ch4Bs;
                                obj_cbb = ch4_obj_cbb;
                                channel = ch4_select_cb;
                                break;
                            default:
                                bs = Ch1Bs;
                                obj_cbb = ch1_obj_cbb;
                                channel = ch1_select_cb;
                                break;
                        }
                        bool noMatch = true;
                        s = sr.ReadLine();
                        if (s != null)
                        {
                            ss = s.Split(',');

                            foreach (var item in bs)
                            {


                                // The string form of each bound entry is read as a row index into
                                // Obj_dgv, where -1 stands for no object and is compared as "0".
                                index = Convert.ToInt32(item.ToString());
                                string objStr = index != -1 ? (string)Amps.obj_dict.Obj_dgv[11, index].Value : "0";
                                if (ss[1] == objStr)
                                {
                                    // Changing SelectedValue can raise the combo's
                                    // SelectedIndexChanged and so run processObjChanged, which
                                    // rebuilds that channel's unit list before the rates below are
                                    // read.
                                    obj_cbb.SelectedValue = index.ToString();
                                    noMatch = false;
                                    break;
                                }
                            }
                            if (noMatch)
                            {
                                // If no bound entry matches, the object is looked up by the first
                                // six characters of the text in column 0. Those characters must be
                                // present, or the Substring call throws into the corrupted-data
                                // message.
                                string objStr = ss[1].Substring(0, 6);
                                index = myMethod.SearchIndex(objStr, Amps.obj_dict.Obj_dgv, 0);
                                if (index == -1)
                                {
                                    obj_cbb.SelectedValue = "-1";
                                }
                                else
                                {
                                    // A found object is inserted at position 1 of the channel's
                                    // list, with its column-12 text and row index, so the combo
                                    // can select it.
                                    bs.Insert(1, new myUnit((string)Amps.obj_dict.Obj_dgv[12, index].Value, index.ToString()));
                                    obj_cbb.SelectedValue = index.ToString();
                                }
                            }
                            // The checked state is set last, so the file's value wins over any
                            // change made by the object handler.
                            channel.Checked = Convert.ToBoolean(ss[0]);
                        }
                    }
                    // Rows go into fixed 4096-entry buffers first. Reading stops at end of file,
                    // and any rows past 4096 are ignored.
                    double[] readYs1 = new double[4096];
                    double[] readYs2 = new double[4096];
                    double[] readYs3 = new double[4096];
                    double[] readYs4 = new double[4096];

                    //读取数据
                    double rate1 = getUnitScale(ch1_unit_cbb, Main.amps.myUartData.imWaveObj);
                    double rate2 = getUnitScale(ch2_unit_cbb, Main.amps.myUartData.imWaveObj);
                    double rate3 = getUnitScale(ch3_unit_cbb, Main.amps.myUartData.imWaveObj);
                    double rate4 = getUnitScale(ch4_unit_cbb, Main.amps.myUartData.imWaveObj);

                    int j;
                    for (j = 0; j < 4096; j++)
                    {
                        s = sr.ReadLine();
                        if (s == null)
                        {
                            break;
                        }
                        ss = s.Split(',');
                        // Each row needs four comma-separated numbers, or conversion throws.
                        readYs1[j] = Convert.ToDouble(ss[0]);
                        readYs2[j] = Convert.ToDouble(ss[1]);
                        readYs3[j] = Convert.ToDouble(ss[2]);
                        readYs4[j] = Convert.ToDouble(ss[3]);
                    }
                    // j is now the number of rows read, so every channel array is sized exactly to
                    // it. Ys keeps the raw values, and Yss holds them multiplied by the channel's
                    // unit rate.
                    Ys1 = new double[j];
                    Yss1 = new double[j];
                    Ys2 = new double[j];
                    Yss2 = new double[j];
                    Ys3 = new double[j];
                    Yss3 = new double[j];
                    Ys4 = new double[j];
                    Yss4 = new double[j];
                    for (j = 0; j < Ys1.Length; j++)
                    {
                        Ys1[j] = readYs1[j];
                        Yss1[j] = (readYs1[j] * rate1);
                        Ys2[j] = readYs2[j];
                        Yss2[j] = (readYs2[j] * rate2);
                        Ys3[j] = readYs3[j];
                        Yss3[j] = (readYs3[j] * rate3);
                        Ys4[j] = readYs4[j];
                        Yss4[j] = (readYs4[j] * rate4);
                    }

                    // All four old signals are removed, but only checked channels are drawn again,
                    // so unchecked channels disappear from the plot.
                    scope.Plot.Remove(Signal1);
                    scope.Plot.Remove(Signal2);
                    scope.Plot.Remove(Signal3);
                    scope.Plot.Remove(Signal4);
                    Xs = DataGen.Consecutive(Ys1.Length, 1, 0);
                    if (ch1_select_cb.Checked)
                    {
                        drawWave(ref Signal1, Xs, Yss1, 1);
                    }

                    if (ch2_select_cb.Checked)
                    {
                        drawWave(ref Signal2, Xs, Yss2, 2);
                    }
                    if (ch3_select_cb.Checked)
                    {
                        drawWave(ref Signal3, Xs, Yss3, 3);
                    }
                    if (ch4_select_cb.Checked)
                    {
                        drawWave(ref Signal4, Xs, Yss4, 4);
                    }



                    // The primary axes are reset to 0–1. The waveform X axis (index 1) is then
                    // given 5% margin on each side of the sample count, e.g. 4096 samples give
                    // -204.8 to 4300.8.
                    scope.Plot.SetAxisLimits(0, 1, 0, 1, 0, 0);//限制最坐标轴显示 
                    scope.Plot.SetAxisLimits(xMin: -0.05 * Ys1.Length, xMax: (1.05 * Ys1.Length), xAxisIndex: 1);//限制最坐标轴显示 
                    scope.Refresh(false, false);

                    sr.Close();
                    fs.Close();
                    sr.Dispose();
                    fs.Dispose();

                }
            }
            catch (Exception ex)
            {
                if (Amps.language == 0)
                {
                    MessageBox.Show("波形数据已被损坏\r\n" + ex.Message);
                }
                else
                {
                    MessageBox.Show("Waveform data has been corrupted\r\n" + ex.Message);
                }
            }
        }

        /// <summary>
        /// Changes only the checkbox label: the Chinese wording when Amps.language is 0, English
        /// otherwise.
        /// </summary>
        private void run_cb_CheckedChanged(object sender, EventArgs e)
        {
            if (run_cb.Checked)
            {
                if (Amps.language == 0)
                    run_cb.Text = "正在采集";
                else run_cb.Text = "Collecting";
            }
            else
            {
                if (Amps.language == 0)
                    run_cb.Text = "开始采集";
                else run_cb.Text = "Start";
            }
        }

        /// <summary>
        /// Handles a step of a channel's offset control: it rebuilds the list at half a scale unit
        /// either side of the new value and sets the same ten-unit Y window that processScaleChange
        /// uses.
        /// </summary>
        private void processOffsetChange(byte channel)
        {
            try
            {
                DomainUpDown du;
                string text;
                int channelnum;

                switch (channel)
                {
                    case 2:
                        du = ch2_offset_dud;
                        text = ch2_scale_dud.Text;
                        channelnum = 2;
                        break;
                    case 3:
                        du = ch3_offset_dud;
                        text = ch3_scale_dud.Text;
                        channelnum = 3;
                        break;
                    case 4:
                        du = ch4_offset_dud;
                        text = ch4_scale_dud.Text;
                        channelnum = 4;
                        break;
                    default:
                        du = ch1_offset_dud;
                        text = ch1_scale_dud.Text;
                        channelnum = 1;
                        break;
                }

                if (du.Focused && du.SelectedIndex != 1 && du.SelectedIndex != -1)
                {
                    // The scale is read from the same channel's scale control, e.g. "2e-003" gives
                    // 0.002.
                    double scale = Convert.ToDouble(text);
                    string offsetS = du.Text;
                    double offset = -Convert.ToDouble(offsetS);
                    double minoffset = -offset - scale / 2;

                    // Below the current value, e.g. offset 0 with scale 0.002 gives the items
                    // "0.001", "0" and "-0.001".
                    string s = minoffset.ToString();
                    offsetS = (-offset).ToString();
                    double val = -offset + scale / 2;
                    string s2 = val.ToString();

                    // 更新DomainUpDown控件的项
                    du.SelectedIndex = -1;  // Mono keeps the old index through Items.Clear()
                    du.Items.Clear();
                    du.Items.Add(s2);
                    du.Items.Add(offsetS);
                    du.Items.Add(s);

                    // 更新DomainUpDown控件的选定项和显示的文本
                    du.SelectedIndex = 1;
                    du.Text = (-offset).ToString();

                    // 计算Y轴显示范围
                    double miny = offset - scale * 5;
                    double maxy = offset + scale * 5;

                    // 设置坐标轴的限制
                    scope.Plot.SetAxisLimits(yMin: miny, yMax: maxy, yAxisIndex: channelnum);

                    // 刷新图表
                    scope.Refresh(false, false);
                }
            }
            catch (Exception ex)
            {
                if (Amps.language == 0)
                {
                    MessageBox.Show("Y轴偏移调整出错\r\n" + ex.Message);
                }
                else
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }



        private void ch1_offset_dud_SelectedItemChanged(object sender, EventArgs e)
        {
            processOffsetChange(1);
        }
        private void ch2_offset_dud_SelectedItemChanged(object sender, EventArgs e)
        {
            processOffsetChange(2);
        }
        private void ch3_offset_dud_SelectedItemChanged(object sender, EventArgs e)
        {
            processOffsetChange(3);
        }
        private void ch4_offset_dud_SelectedItemChanged(object sender, EventArgs e)
        {
            processOffsetChange(4);
        }

        /// <summary>
        /// Starts or stops collection by sending the command word scopeObj[run_cb.TabIndex], as
        /// eight hex digits, with the value 1 when the box is checked and 0 when it is not. It also
        /// clears the import flag, so later unit changes scale live data.
        /// </summary>
        private void run_cb_Click(object sender, EventArgs e)
        {
            Main.amps.myUartData.scopeImportFlag = false;
            uint set;
            if (run_cb.Checked)
            {
                set = 1;
            }
            else
            {
                set = 0;
            }
            string s_con = Main.amps.myUartData.scopeObj[run_cb.TabIndex].ToString("X8");
            // The send happens only when UartSendState is 1, and otherwise the command is dropped.
            // The state is held at 0 for the 5 ms pause and the send, then set back to 1.
            if (Amps.UartSendState == 1)
            {
                Amps.UartSendState = 0x00;
                Thread.Sleep(5);
                myMethod.UartSend(s_con, true, set, Main.amps.myUartData);
                Amps.UartSendState = 0x01;
            }
        }

        /// <summary>
        /// Handles a channel's object selection in two parts. For a user change (or when recordCbb
        /// is set) it sends the object's column-11 mask to a scope slot and checks the channel. In
        /// every case with a valid object it refills the channel's unit list from Obj_dgv. Channels
        /// 1 and 2 are paired, as are 3 and 4, and the alternate slot is TabIndex plus the
        /// per-channel objOffset.
        /// </summary>
        private void processObjChanged(byte channel)
        {
            try
            {
                ComboBox scale_unit, obj;
                CheckBox select_cb, pair_cb;
                BindingSource unitS;
                int objOffset;

                switch (channel)
                {
                    case 2:
                        obj = ch2_obj_cbb;
                        scale_unit = ch2_unit_cbb;
                        select_cb = ch2_select_cb;
                        pair_cb = ch1_select_cb;
                        unitS = Ch2UnitBs;
                        objOffset = 3;
                        break;
                    case 3:
                        obj = ch3_obj_cbb;
                        scale_unit = ch3_unit_cbb;
                        select_cb = ch3_select_cb;
                        pair_cb = ch4_select_cb;
                        unitS = Ch3UnitBs;
                        objOffset = 3;
                        break;
                    case 4:
                        obj = ch4_obj_cbb;
                        scale_unit = ch4_unit_cbb;
                        select_cb = ch4_select_cb;
                        pair_cb = ch3_select_cb;
                        unitS = Ch4UnitBs;
                        objOffset = 2;
                        break;
                    default:
                        obj = ch1_obj_cbb;
                        scale_unit = ch1_unit_cbb;
                        select_cb = ch1_select_cb;
                        pair_cb = ch2_select_cb;
                        unitS = Ch1UnitBs;
                        objOffset = 4;
                        break;
                }

                if (obj.Focused || recordCbb != null)
                {
                    int index0 = Convert.ToInt32((string)obj.SelectedValue, 10);
                    uint msk;
                    // With no object (-1), a 0 is sent to the slot at TabIndex + objOffset as
                    // well, unless the paired channel pair_cb is checked; the main slot at TabIndex
                    // also gets 0 below.
                    if (index0 == -1)
                    {
                        msk = 0;
                        if (!pair_cb.Checked)
                        {
                            int objIndex = obj.TabIndex + objOffset;
                            string s_con = Main.amps.myUartData.scopeObj[objIndex].ToString("X8");
                            if (Amps.UartSendState == 1)
                            {
                                Amps.UartSendState = 0x00;
                                Thread.Sleep(5);
                                myMethod.UartSend(s_con, true, msk, Main.amps.myUartData);
                                Amps.UartSendState = 0x01;
                            }
                        }
                        index0 = obj.TabIndex;
                    }
                    else
                    {
                        // Column 11 holds hex text. For example, a mask of 0x0123 has 0x20 in bits
                        // 4–7 and goes to the alternate slot, while 0x0113 goes to the main slot.
                        msk = Convert.ToUInt32((string)Amps.obj_dict.Obj_dgv[11, index0].Value, 16);
                        // Objects with 0x20 in bits 4-7 of column 11 are sent to the slot at
                        // TabIndex + objOffset and clear the paired channel pair_cb, so both channels
                        // cannot be used at once.
                        if ((msk & 0x00F0) == 0x0020)
                        {
                            pair_cb.Checked = false;
                            index0 = obj.TabIndex + objOffset;
                        }
                        else
                            index0 = obj.TabIndex;
                    }
                    // The selected slot gets the mask, which is 0 when no object is chosen.
                    string s_con0 = Main.amps.myUartData.scopeObj[index0].ToString("X8");
                    if (Amps.UartSendState == 1)
                    {
                        Amps.UartSendState = 0x00;
                        Thread.Sleep(5);
                        myMethod.UartSend(s_con0, true, msk, Main.amps.myUartData);
                        Amps.UartSendState = 0x01;
                    }
                    select_cb.Checked = true;

                }




                // With no selection, or with -1, the unit list is left as it was.
                if (obj.SelectedValue == null)
                    return;
                string s_index = obj.SelectedValue.ToString();
                if (s_index != "-1" && s_index != null)
                {
                    int index = Convert.ToInt32(s_index, 10);
                    s_index = (string)Amps.obj_dict.Obj_dgv[11, index].Value;
                    // The unit row is found by the first six characters of the column-11 text,
                    // matched against column 0, as in import.
                    s_index = s_index.Substring(0, 6);
                }
                else
                {
                    return;
                }


                int i = myMethod.SearchIndex(s_index, Amps.obj_dict.Obj_dgv, 0);

                // The unit list is cleared before the search, so an object with no matching row
                // leaves it empty.
                unitS.Clear();
                if (i == -1)
                    return;
                // The units are copied from the data source of that row's column-9 combo cell.
                foreach (myUnit item in (System.Collections.ArrayList)((DataGridViewComboBoxCell)Amps.obj_dict.Obj_dgv[9, i]).DataSource)//填充单位列表
                {
                    unitS.Add(item);
                }

                scale_unit.DataSource = unitS;
                scale_unit.DisplayMember = "DisplayText";
                scale_unit.ValueMember = "RealValue";
                // Setting the first unit here does not run the unit handler's rescale, because
                // that handler only acts while its combo is focused.
                scale_unit.SelectedIndex = 0;

            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// The four object combos share processObjChanged and pass only their channel number.
        /// </summary>
        private void ch1_obj_cbb_SelectedIndexChanged(object sender, EventArgs e)
        {
            processObjChanged(1);
        }
        private void ch2_obj_cbb_SelectedIndexChanged(object sender, EventArgs e)
        {
            processObjChanged(2);
        }
        private void ch3_obj_cbb_SelectedIndexChanged(object sender, EventArgs e)
        {
            processObjChanged(3);
        }
        private void ch4_obj_cbb_SelectedIndexChanged(object sender, EventArgs e)
        {
            processObjChanged(4);
        }

        /// <summary>
        /// Clears the import flag and sets sendMachine to 15. Setting run_cb.Checked in code raises
        /// CheckedChanged, which updates the label, but not Click, so run_cb_Click's UART send does
        /// not run from here.
        /// </summary>
        private void rerun_bt_Click(object sender, EventArgs e)
        {
            Main.amps.myUartData.scopeImportFlag = false;
            Main.amps.myUartData.sendMachine = 15;
            run_cb.Checked = true;
        }
        #endregion
    }
}
