/*
 * Handles replies and data frames arriving over the serial link for the scope form. scopeParaRece
 * routes each numbered parameter reply into text boxes, combo boxes and channel checkboxes through
 * Invoke/BeginInvoke, so it can run off the UI thread. scopeDataRece checks each 10-byte frame and
 * appends its payload to the shared buffer in myUart; after the frame flagged as last,
 * processScope is queued on the UI thread. processScope splits that buffer into four channels per
 * sample, scales each channel by a formula taken from its unit combo box, and plots the channels
 * with ScottPlot. drawWave then sets each channel's axis limits and its scale and offset choices.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using ScottPlot.Plottable;
using System.Threading;
using System.Globalization;

namespace ComTest
{
    public partial class Scope_form : DockContent
    {
        /// <summary>
        /// Handles one parameter reply, chosen by send_rowNum. Rows 6 to 11 only store uppercase
        /// hex strings in myData.scopeObjStr. Row 11 then decodes all six stored entries, so rows 6
        /// to 10 must arrive before it, or stale entries are used.
        /// </summary>
        public void scopeParaRece(string rece_str, short send_rowNum, myUart myData)
        {
            Int32 rece_dec;
            double result;
            bool status;
            switch (send_rowNum)
            {
                case 0:              //第一路采样间隔
                    // Invoke waits for the call and returns its bool, which decides below whether
                    // the unit label is rewritten.
                    status = (bool)Invoke(new tbTextDel(myMethod.setTbTextIfUnfocused), new object[] { smp_t_tb, rece_str });
                    // Text that is not numeric throws here, and nothing in this method catches it.
                    rece_dec = Convert.ToInt32(rece_str);
                    // The received count is in units of 62.5 us. For example, 40 gives 2500, which is
                    // shown as "2.50ms".
                    result = rece_dec * 62.5;       //62.5us 为单位
                    string unit = "us";
                    // Results under 1000 stay in microseconds. For example, 8 gives 500, shown as
                    // "500.00us".
                    if (result >= 1000)
                    {
                        result = result / 1000;
                        unit = "ms";
                    }
                    if (status)
                        BeginInvoke(new lbTextDel(myMethod.setTbText), new object[] { s_unit_lb, result.ToString("F2") + unit });
                    break;
                case 1:              //第一路偏移量
                    // BeginInvoke only queues the update and does not wait for it, unlike the
                    // Invoke in row 0.
                    BeginInvoke(new tbTextDel(myMethod.setTbTextIfUnfocused), new object[] { smp_offset_tb, rece_str });
                    break;
                case 2:              //采样个数
                    BeginInvoke(new tbTextDel(myMethod.setTbTextIfUnfocused), new object[] { smp_c_tb, rece_str });
                    break;
                case 3:              //触发阈值
                    // The threshold reply goes to setTbFormulaText together with its text box and
                    // unit combo box.
                    BeginInvoke(new tbFormulaTextDel(myMethod.setTbFormulaText), new object[] { trg_level_tb, trg_unit_cbb, rece_str });
                    break;
                case 4:              //触发方式
                    // setTrgLevel runs on the UI thread and decodes the reply as bit flags.
                    BeginInvoke(new trgLevelDel(setTrgLevel), new object[] { rece_str });
                    break;
                case 5:              //触发源
                    // The trigger source arrives as decimal text and is matched as uppercase hex
                    // against the object dictionary. For example, 255 becomes "FF".
                    rece_dec = Convert.ToInt32(rece_str);
                    rece_str = System.Convert.ToString(rece_dec, 16);            //字符串转化为16进制
                    rece_str = rece_str.ToUpper();                               //字母转化为大写字母
                    processScopeCbb(trg_cbb, TrgBs, rece_str);
                    break;
                case 6:
                case 7:
                case 8:
                case 9:
                case 10:
                    rece_dec = Convert.ToInt32(rece_str);
                    rece_str = System.Convert.ToString(rece_dec, 16);            //字符串转化为16进制
                    rece_str = rece_str.ToUpper();                               //字母转化为大写字母
                    // Rows 6 to 10 fill scopeObjStr indexes 0 to 4, and row 11 fills index 5, so
                    // the array needs at least six entries.
                    myData.scopeObjStr[send_rowNum - 6] = rece_str;
                    break;
                case 11:         //对象字典信息
                    rece_dec = Convert.ToInt32(rece_str);
                    rece_str = System.Convert.ToString(rece_dec, 16);            //字符串转化为16进制
                    rece_str = rece_str.ToUpper();                               //字母转化为大写字母
                    myData.scopeObjStr[send_rowNum - 6] = rece_str;
                    /*单数为一路，双数为一路，顺序解析，2路必须在=0的情况下解析*/
                    if (myData.scopeObjStr[4] != "0")              //ch2保存不为零执行
                    {
                        // status stays true unless the value is found in the ch2 list while ch2 is
                        // checked. In that case it goes into ch1 instead, and ch2 is unchecked.
                        status = true;
                        if ((bool)Invoke(new getCbStateDel(myMethod.getCbState), new object[] { ch2_select_cb }))    //ch2Select被点击
                        {
                            foreach (myUnit line in Ch2Bs)                                                 //搜索各个track
                            {
                                // Each binding item's text is a row index into Obj_dgv. A value of
                                // -1 means no object and is matched as "0".
                                rece_dec = Convert.ToInt32(line.ToString());
                                if (rece_dec != -1)
                                    rece_str = (string)Amps.obj_dict.Obj_dgv[11, rece_dec].Value;
                                else
                                    rece_str = "0";
                                // The loop does not stop at a match. If several items match, each
                                // queues its own selection, and the last one wins.
                                if (myData.scopeObjStr[4] == rece_str)                                           //找到该对象字典并设置cbb索引
                                {
                                    BeginInvoke(new funCbbDel(myMethod.cbbSelValue), new object[] { ch2_obj_cbb, rece_dec.ToString() });
                                    status = false;
                                    BeginInvoke(new cbStateDel(myMethod.changeCbStateIfUnfocused), new object[] { ch1_select_cb, false });
                                }
                            }
                        }
                        if (status)          //在ch2list没有该设置或者该设置无被选择
                        {
                            processScopeCbb(ch1_obj_cbb, Ch1Bs, myData.scopeObjStr[4]);
                            BeginInvoke(new cbStateDel(myMethod.changeCbStateIfUnfocused), new object[] { ch1_select_cb, true });
                            BeginInvoke(new cbStateDel(myMethod.changeCbStateIfUnfocused), new object[] { ch2_select_cb, false });
                        }
                    }
                    else                                //ch2保存为零执行
                    {
                        // Only when index 4 is "0" are indexes 0 and 1 applied directly to ch1 and
                        // ch2. A "0" unchecks that channel.
                        if (myData.scopeObjStr[0] != "0")
                        {
                            processScopeCbb(ch1_obj_cbb, Ch1Bs, myData.scopeObjStr[0]);
                            BeginInvoke(new cbStateDel(myMethod.changeCbStateIfUnfocused), new object[] { ch1_select_cb, true });
                        }
                        else
                            BeginInvoke(new cbStateDel(myMethod.changeCbStateIfUnfocused), new object[] { ch1_select_cb, false });
                        if (myData.scopeObjStr[1] != "0")
                        {
                            processScopeCbb(ch2_obj_cbb, Ch2Bs, myData.scopeObjStr[1]);
                            BeginInvoke(new cbStateDel(myMethod.changeCbStateIfUnfocused), new object[] { ch2_select_cb, true });
                        }
                        else
                            BeginInvoke(new cbStateDel(myMethod.changeCbStateIfUnfocused), new object[] { ch2_select_cb, false });
                    }
                    // This follows the same rule as above for the ch3/ch4 pair. Index 5 plays the
                    // role of index 4, and indexes 2 and 3 play the roles of 0 and 1.
                    if (myData.scopeObjStr[5] != "0")              //ch4保存不为零执行
                    {
                        status = true;
                        if ((bool)Invoke(new getCbStateDel(myMethod.getCbState), new object[] { ch4_select_cb }))    //ch4Select被点击
                        {
                            foreach (myUnit line in Ch4Bs)                                                 //搜索各个track
                            {
                                rece_dec = Convert.ToInt32(line.ToString());
                                if (rece_dec != -1)
                                    rece_str = (string)Amps.obj_dict.Obj_dgv[11, rece_dec].Value;
                                else
                                    rece_str = "0";
                                if (myData.scopeObjStr[5] == rece_str)                                           //找到该对象字典并设置cbb索引
                                {
                                    BeginInvoke(new funCbbDel(myMethod.cbbSelValue), new object[] { ch4_obj_cbb, rece_dec.ToString() });
                                    status = false;
                                    BeginInvoke(new cbStateDel(myMethod.changeCbStateIfUnfocused), new object[] { ch3_select_cb, false });
                                }
                            }
                        }
                        if (status)         //在ch4list没有该设置或者该设置无被选择
                        {
                            processScopeCbb(ch3_obj_cbb, Ch3Bs, myData.scopeObjStr[5]);
                            BeginInvoke(new cbStateDel(myMethod.changeCbStateIfUnfocused), new object[] { ch3_select_cb, true });
                            BeginInvoke(new cbStateDel(myMethod.changeCbStateIfUnfocused), new object[] { ch4_select_cb, false });
                        }
                    }else
                    {
                        if (myData.scopeObjStr[2] != "0")
                        {
                            processScopeCbb(ch3_obj_cbb, Ch3Bs, myData.scopeObjStr[2]);
                            BeginInvoke(new cbStateDel(myMethod.changeCbStateIfUnfocused), new object[] { ch3_select_cb, true });
                        }
                        else
                            BeginInvoke(new cbStateDel(myMethod.changeCbStateIfUnfocused), new object[] { ch3_select_cb, false });
                        if (myData.scopeObjStr[3] != "0")
                        {
                            processScopeCbb(ch4_obj_cbb, Ch4Bs, myData.scopeObjStr[3]);
                            BeginInvoke(new cbStateDel(myMethod.changeCbStateIfUnfocused), new object[] { ch4_select_cb, true });
                        }
                        else
                            BeginInvoke(new cbStateDel(myMethod.changeCbStateIfUnfocused), new object[] { ch4_select_cb, false });
                    }
                    break;
                case 12:    //启动选项
                    if (run_cb.Checked)
                    {
                        // A "0" reply while run_cb is checked sets the shared sendMachine state to
                        // 15.
                        if (rece_str == "0")
                            Main.amps.myUartData.sendMachine = 15;
                    }
                   
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Bit 0 of the value picks the edge index (1 if set), and bit 1 picks the compare index.
        /// For example, 3 sets both to 1, and 2 gives edge 0 and compare 1. A focused combo box is
        /// left unchanged so the user's edit is not overwritten. Non-numeric text is ignored by the
        /// empty catch.
        /// </summary>
        private void setTrgLevel(string text)
        {
            try
            {
                int data = Convert.ToInt32(text);
                if(!trg_edge_cbb.Focused)
                {
                    if ((data & 0x01) == 0x01)
                        trg_edge_cbb.SelectedIndex = 1;
                    else
                        trg_edge_cbb.SelectedIndex = 0;
                }
                if (!compare_cbb.Focused)
                {
                    if ((data & 0x02) == 0x02)
                        compare_cbb.SelectedIndex = 1;
                    else
                        compare_cbb.SelectedIndex = 0;
                }
            }catch (Exception) { }
        }

        /// <summary>
        /// First looks for a binding item whose dictionary column 11 value equals rece_str. The
        /// first match is selected by its row index, and the method returns. Otherwise it searches
        /// Obj_dgv column 0 with the first six characters of rece_str. No hit selects "-1". A hit
        /// passes to cbbBindingIndex a new myUnit built from column 12's text and the row.
        /// </summary>
        private void processScopeCbb(ComboBox cbb,BindingSource bs, string rece_str)
        {
            try
            {
                int row;
                string objStr;
                //搜索cbb的所有track
                foreach(myUnit line in bs)
                {
                    // A -1 item stands for the empty choice and compares as "0", so a "0" reply
                    // selects it.
                    row = Convert.ToInt32(line.ToString());
                    if (row != -1)
                        objStr = (string)Amps.obj_dict.Obj_dgv[11, row].Value;
                    else
                        objStr = "0";
                    if (rece_str == objStr)
                    {
                        // Invoke waits here, so the selection is in place before this method
                        // returns to scopeParaRece.
                        Invoke(new funCbbDel(myMethod.cbbSelValue), new object[] { cbb, row.ToString() });
                        return;
                    }
                }
                //在cbb中未找到该track，则新建
                row = myMethod.SearchIndex(rece_str.Substring(0,6), Amps.obj_dict.Obj_dgv,0);
                if (row == -1)
                    Invoke(new funCbbDel(myMethod.cbbSelValue), new object[] { cbb, "-1" });
                else
                    Invoke(new cbbBdSelDel(myMethod.cbbBindingIndex), new object[] { cbb,row.ToString(),bs,new myUnit((string)Amps.obj_dict.Obj_dgv[12, row].Value, row.ToString()) });

            }
            catch(Exception) { }
            return;
        }

        /********************示波器数据接收处理，黏包处理********************/
        public void scopeDataRece(byte[] rece_data, int read_byte, myUart uartData)
        {
            // A frame is 10 bytes: byte 0 must equal Com_ID, byte 1 is a control byte, and the
            // payload starts at byte 2. All ten bytes must add up to 0 modulo 256. The sum reads
            // ten bytes before read_byte is checked, so rece_data must hold at least ten.
            try
            {
                byte sum = 0;
                for (int i = 0; i < 10; i++)
                {
                    sum = (byte)(sum + rece_data[i]);
                }
                if (read_byte != 10 || rece_data[0] != Uart_Form.Com_ID || sum != 0)
                    return;
                // Only frames whose top three control bits are zero carry scope data. Any other
                // frame is ignored.
                if ((rece_data[1] & 0xE0) == 0x00)
                {
                    // Bits 1 to 3 give 7 minus the payload length. For example, control 0x04 gives
                    // (0x04 & 0x0E) >> 1 = 2, so 5 bytes are copied. 0x00 gives 7 bytes and 0x0E
                    // gives none.
                    sum = (byte)(7 - ((rece_data[1] & 0x0E)>>1));          //接收字节长度
                    // A frame that would run past the buffer is dropped whole, and scopeDataCnt
                    // stays unchanged.
                    if (uartData.scopeDataCnt + sum > uartData.scopeData.Length)
                        return;
                    for (byte j = 0; j < sum; j++)
                    {
                        uartData.scopeData[uartData.scopeDataCnt] = rece_data[j+2];
                        uartData.scopeDataCnt++;
                    }
                    BeginInvoke(new setPbValueDel(setPbValue), new object[] { read_pb, (int)uartData.scopeDataCnt });
                    // Bit 0 of the control byte marks the last frame of a capture.
                    if ((rece_data[1] & 0x01) == 0x01)
                    {
                        uartData.readsStrLength = 0;
                        // This blocks the receiving thread for 600 ms before the plot is queued on
                        // the UI thread.
                        Thread.Sleep(600);
                        BeginInvoke(new scopeDel(processScope), new object[] { uartData });
                    }
                    else
                        uartData.readsStrLength -= sum;
                    return;
                }
            }
            catch (Exception)
            {
                // The bare throw rethrows unchanged, so callers see the original exception.
                throw;
            }
        }

        /********示波器数据接收********/
        private void processScope(myUart mUt)          //(rece_data[1] & 0xE0) == 0x00  黏包
        {
            // The buffer is sample-major. Each sample holds channelLen bytes: ch1's bytes first,
            // then ch2, ch3 and ch4. For example, with ch1 at 4 bytes, ch2 at 2 and the others
            // unselected, sample i starts at i*6. ch1 uses bytes 0 to 3 of it and ch2 uses bytes 4
            // to 5.
            int c = Convert.ToInt32(smp_c_tb.Text);
            Ys1 = new double[c];
            Yss1 = new double[c];
            Ys2 = new double[c];
            Yss2 = new double[c];
            Ys3 = new double[c];
            Yss3 = new double[c];
            Ys4 = new double[c];
            Yss4 = new double[c];
            // SelectedValue holds the Obj_dgv row index as text, and -1 means no object.
            int cb1rowindex = Convert.ToInt32((string)ch1_obj_cbb.SelectedValue, 10);                         //索引0
            int cb2rowindex = Convert.ToInt32((string)ch2_obj_cbb.SelectedValue, 10);
            int cb3rowindex = Convert.ToInt32((string)ch3_obj_cbb.SelectedValue, 10);
            int cb4rowindex = Convert.ToInt32((string)ch4_obj_cbb.SelectedValue, 10);         //索引3

            byte cb1len = getChLen(cb1rowindex, 1);
            byte cb2len = getChLen(cb2rowindex, 2);
            byte cb3len = getChLen(cb3rowindex, 3);
            byte cb4len = getChLen(cb4rowindex, 4);
            double cb1Unitsc, cb2Unitsc, cb3Unitsc, cb4Unitsc;
            int channelLen = cb1len + cb2len + cb3len + cb4len;
            //数据接收不完整
            if ((mUt.scopeDataCnt / c) != channelLen)
                return;
            // Ys arrays keep raw values, and Yss arrays keep the values multiplied by each
            // channel's formula factor.
            cb1Unitsc = getUnitScale(ch1_unit_cbb, null);
            cb2Unitsc = getUnitScale(ch2_unit_cbb, null);
            cb3Unitsc = getUnitScale(ch3_unit_cbb, null);
            cb4Unitsc = getUnitScale(ch4_unit_cbb, null);
            for (int i = 0; i < c; i++)
            {
                Ys1[i] = getChData(mUt, cb1rowindex, i * channelLen, 0, cb1len);
                Yss1[i] = Ys1[i] * cb1Unitsc;
                Ys2[i] = getChData(mUt, cb2rowindex, i * channelLen, cb1len, cb1len + cb2len);
                Yss2[i] = Ys2[i] * cb2Unitsc;
                Ys3[i] = getChData(mUt, cb3rowindex, i * channelLen, cb1len + cb2len, cb1len + cb2len + cb3len);
                Yss3[i] = Ys3[i] * cb3Unitsc;
                Ys4[i] = getChData(mUt, cb4rowindex, i * channelLen, cb1len + cb2len + cb3len, channelLen);
                Yss4[i] = Ys4[i] * cb4Unitsc;
            }

            //曲线绘制
            scope.Plot.Remove(Signal1);
            // All four old signals are removed first, so channels that are now unchecked disappear
            // from the plot.
            scope.Plot.Remove(Signal2);
            scope.Plot.Remove(Signal3);
            scope.Plot.Remove(Signal4);
            Xs = ScottPlot.DataGen.Consecutive(c, 1);
            if (ch1_select_cb.Checked)
                drawWave(ref Signal1, Xs, Yss1, 1);
            if (ch2_select_cb.Checked)
                drawWave(ref Signal2, Xs, Yss2, 2);
            if (ch3_select_cb.Checked)
                drawWave(ref Signal3, Xs, Yss3, 3);
            if (ch4_select_cb.Checked)
                drawWave(ref Signal4, Xs, Yss4, 4);
            // ScottPlot 4 arguments are xMin, xMax, yMin, yMax, xAxisIndex, yAxisIndex. The second
            // call pads x axis 1 by 5% on each side. For example, c=200 gives -10 to 210.
            scope.Plot.SetAxisLimits(0, 1, 0, 1, 0, 0);
            scope.Plot.SetAxisLimits(-0.05 * c, 1.05 * c, null, null, 1, 0);
            scope.Refresh(false, false);
            read_pb.Visible = false;
            // Unchecking run_cb ends the capture after one plot.
            run_cb.Checked = false;
        }

        /// <summary>
        /// The low byte of column 11's hex value is a width in bits, and shifting right by 3 gives
        /// bytes. For example, a low byte of 0x20 gives 4, 0x10 gives 2 and 0x08 gives 1. An
        /// unchecked channel or row -1 gets 0, so it takes no room in a sample. Unknown channel
        /// numbers read ch1's checkbox.
        /// </summary>
        private byte getChLen(int rowindex, byte channel)
        {
            byte len;
            bool select_status;
            switch (channel)
            {
                case 2:
                    select_status = ch2_select_cb.Checked;
                    break;
                case 3:
                    select_status = ch3_select_cb.Checked;
                    break;
                case 4:
                    select_status = ch4_select_cb.Checked;
                    break;
                case 1:
                default:
                    select_status = ch1_select_cb.Checked;
                    break;
            }
            if (select_status&&rowindex !=-1)
                len = (byte)((Convert.ToInt32((string)Amps.obj_dict.Obj_dgv[11, rowindex].Value, 16) & 0xFF)>>3);
            else
                len = 0;
            return len;
        }

        /// <summary>
        /// Assembles the value little-endian, so the byte at start is least significant. Each byte
        /// is shifted as an int, cast to the type named in column 4, and added. For Unsigned16,
        /// bytes 0x34 and 0x12 give 0x34 + 0x1200 = 4660. For Integer16, bytes 0x00 and 0xFF give
        /// (short)0xFF00 = -256, so the sign comes from the top byte's cast. Unknown type names add
        /// nothing. A zero-length channel skips the loop and never reads row -1.
        /// </summary>
        private double getChData(myUart mUt,int rowindex,int offset,int start,int end)
        {
            double chData=0;                    //返回的Ch值
            for(int s = start; s<end;s++)
            {
                switch (Amps.obj_dict.Obj_dgv[4, rowindex].Value)
                {
                    case "Unsigned32": chData += (uint)(mUt.scopeData[offset + s] << (s-start) * 8); break;
                    case "Integer32": chData += (int)(mUt.scopeData[offset + s] << (s - start) * 8); break;
                    case "Unsigned16": chData += (ushort)(mUt.scopeData[offset + s] << (s - start) * 8); break;
                    case "Integer16": chData += (short)(mUt.scopeData[offset + s] << (s - start) * 8); break;
                    case "Unsigned8":
                    case "Unsigned08": chData += (byte)(mUt.scopeData[offset + s] << (s - start) * 8); break;
                    case "Integer8":
                    case "Integer08": chData += (sbyte)(mUt.scopeData[offset + s] << (s - start) * 8); break;
                    default: break;
                }
            }
            return chData;
        }

        /// <summary>
        /// The formula is the text after the first ';' up to the next space. References in brackets
        /// are resolved, every N becomes 1, one sqrt is computed, and JScript evaluates the rest.
        /// For example, ";2*N/10 rpm" gives "2*1/10", which is 0.2. A null selection or a failed
        /// lookup gives 1.0. If no space follows the ';', Substring throws.
        /// </summary>
        private double getUnitScale(ComboBox cbb,string[] first_lib)
        {
            string lib,searchResult;
            int start_index, end_index;
            string cbbselvalue = (string)cbb.SelectedValue;
            if(cbbselvalue == null)return 1.0;
            int index = cbbselvalue.IndexOf(';');            //从;开始，不使用用户描述
            cbbselvalue = cbbselvalue.Remove(0, index + 1);     
            index = cbbselvalue.IndexOf(' ');                //将空格前数据保存到
            string scale_Equation =cbbselvalue.Substring(0, index) ;
            do
            {
                start_index = scale_Equation.IndexOf('[');
                end_index = scale_Equation.IndexOf(']');
                // Only a bracketed reference of exactly 8 characters is replaced; any other bracket
                // counts as a reference that cannot be resolved. The loop repeats until no '[' is left.
                if ((end_index !=-1)&&(start_index !=-1)&&((end_index-start_index)==9))
                {
                    lib = scale_Equation.Substring(start_index + 1, 8);
                    if (first_lib == null)
                        searchResult = myMethod.searchForValue(lib);
                    else
                        searchResult = myMethod.searchForValue(lib, first_lib);
                    if (searchResult == null)
                        return 1.0;
                    // Replace swaps every copy of the same reference at once. The next pass then
                    // finds the next '['.
                    scale_Equation = scale_Equation.Replace("[" + lib + "]", searchResult);
                }
                else if (start_index != -1)
                    return 1.0;
            } while (start_index!=-1);
            // Every capital N is replaced, including any N inside other text left in the formula.
            scale_Equation = scale_Equation.Replace("N", "1");
            //JScript引擎
            MSScriptControl.ScriptControl sc = new MSScriptControl.ScriptControl()
            {
                Language = "JScript"
            };
            // Only the first 's' is checked. Its argument ends at the first ')' after it, so the
            // argument must not contain parentheses. Fewer than five characters from the 's'
            // onward makes Substring throw.
            start_index = scale_Equation.IndexOf('s');                                              //查找开方运算
            if (start_index != -1)
            {
                end_index = scale_Equation.IndexOf(')', start_index);
                if ((scale_Equation.Substring(start_index, 5) == "sqrt(") && (end_index > start_index))
                {
                    lib = scale_Equation.Substring(start_index + 5, end_index - start_index - 5);
                    searchResult = (Math.Pow(sc.Eval(lib), 0.5)).ToString();
                    scale_Equation = scale_Equation.Replace("sqrt(" + lib + ")", searchResult);
                }
                else
                {
                    // After the message, the formula is still passed to Eval unchanged.
                    if(Amps.language==0)
                    MessageBox.Show("转换公式出错");
                    else
                        MessageBox.Show("Conversion formula error");
                }
            }
            return sc.Eval(scale_Equation);
        }

        /// <summary>
        /// Splits the range into 6 steps and keeps one significant digit, usually rounding up. For
        /// a range of 0 to 13, the step is 2.1667. dunit is "1e+000", so 1. The first decimal "2"
        /// is below 6, so 1 is added, giving 3.1667, which rounds to 3. For 2.6667, the decimal is
        /// 7, nothing is added, and e0 rounds it to 3. A flat signal gives 0, which is raised to
        /// 0.000001.
        /// </summary>
        private double calcScale(double yMin, double yMax)
        {
            double scale = 0.0;
            scale = (yMax - yMin) / 6;
            if (scale < 0.000001)           //特殊情况
                scale = 0.000001;
            else
            {
                //取当前数量级的单位值
                double dunit = Double.Parse(scale.ToString("e0").Remove(0, 1).Insert(0, "1"), NumberStyles.Float);
                //小数点后一位小于6，则先进一位
                if (((byte)Convert.ToInt32(scale.ToString("e1").Substring(2, 1))) < 6)
                    scale += dunit;
                //保留一位有效数字
                scale = Double.Parse(scale.ToString("e0"), NumberStyles.Float);
            }
            return scale;
        }

        /// <summary>
        /// Centers the axis on the midpoint and spans 10 steps. For example, yMin 0, yMax 13 and
        /// scale 3 give offset 6.5 and limits -8.5 to 21.5.
        /// </summary>
        private void calcAxisLimit(double yMin, double yMax, double scale, out double offset, out double axisMin, out double axisMax)
        {
            offset = (yMax + yMin) / 2;             //average
            axisMin = offset - scale * 5;
            axisMax = offset + scale * 5;
        }

        /// <summary>
        /// Channel n draws on y axis n with its own color and up-down controls. A hidden channel is
        /// still added and sized, with only IsVisible cleared, so its controls still update. An
        /// empty y array makes Max throw.
        /// </summary>
        private void drawWave(ref ScatterPlot sign, double[] x, double[] y, int channel)
        {
            scope.Plot.Remove(sign);
            int yaxisindex;
            Color pencolor;
            DomainUpDown dud_scale, dud_offset;
            bool visible;
            switch (channel)
            {
                case 2:
                    yaxisindex = 2;
                    pencolor = Color.Green;
                    dud_scale = ch2_scale_dud;
                    dud_offset = ch2_offset_dud;
                    visible = !ch2_hide_cb.Checked;
                    break;
                case 3:
                    yaxisindex = 3;
                    pencolor = Color.Blue;
                    dud_scale = ch3_scale_dud;
                    dud_offset = ch3_offset_dud;
                    visible = !ch3_hide_cb.Checked;
                    break;
                case 4:
                    yaxisindex = 4;
                    pencolor = Color.SaddleBrown;
                    dud_scale = ch4_scale_dud;
                    dud_offset = ch4_offset_dud;
                    visible = !ch4_hide_cb.Checked;
                    break;
                case 1:
                default:
                    yaxisindex = 1;
                    pencolor = Color.Red;
                    dud_scale = ch1_scale_dud;
                    dud_offset = ch1_offset_dud;
                    visible = !ch1_hide_cb.Checked;
                    break;
            }
            sign = scope.Plot.AddScatterLines(x, y, null, 1, ScottPlot.LineStyle.Solid, null);
            sign.Color = pencolor;
            sign.XAxisIndex = 1;
            sign.YAxisIndex = yaxisindex;
            double yMAX, yMin, scale, offset, axisMin, axisMax;
            yMAX = y.Max();
            yMin = y.Min();
            scale = calcScale(yMin, yMAX);
            calcAxisLimit(yMin, yMAX, scale, out offset, out axisMin, out axisMax);
            scope.Plot.SetAxisLimits(null, null, axisMin, axisMax, 0, yaxisindex);
            sign.IsVisible = visible;
            calcScaleOption(dud_scale, scale);
            calcOffsetOption(dud_offset, scale, offset);
        }

        /// <summary>
        /// 计算默认显示的缩放的数据项及其索引
        /// </summary>
        /// <param name="scale_dud">缩放控件</param>
        /// <param name="scale">默认缩放数据</param>
        private void calcScaleOption(DomainUpDown scale_dud,double scale)
        {
            string scale1str, scale2str, scale3str;
            // This is the leading digit of the scale, so minStep is one unit of the scale's
            // magnitude. For example, scale 3 gives digit "3" and minStep 1.
            string mostNearZeroStr = scale.ToString("e0").Substring(0, 1);
            double minStep = scale / Convert.ToDouble(mostNearZeroStr); 
            // The exact comparison works because calcScale assigns this same literal as its floor.
            if (scale != 0.000001)
            {
                if (mostNearZeroStr != "1")                 // 2~9之间
                {
                    // For scale 3, the items become "4e+000", "3e+000" and "2e+000", added largest
                    // first.
                    scale1str = (scale - minStep).ToString("e0");
                }
                else                                        //最小步进为1
                {
                    // A leading 1 steps down by a tenth instead. Scale 1 gives a lower item of
                    // 0.9, shown as "9e-001", and an upper item of "2e+000".
                    scale1str = (scale - minStep / 10).ToString("e0");
                }
            }
            else                                            //最小值，无法作差
            {
                scale1str = scale.ToString("e0");
            }
            scale2str = scale.ToString("e0");
            scale3str = (scale + minStep).ToString("e0");
            scale_dud.SelectedIndex = -1;                 // Mono keeps the old index through Items.Clear()
            scale_dud.Items.Clear();
            scale_dud.Items.Add(scale3str);
            scale_dud.Items.Add(scale2str);
            scale_dud.Items.Add(scale1str);
            scale_dud.SelectedIndex = 1;                  //中间的为基准割度
            scale_dud.Text = scale2str;
            return;
        }

        private void calcOffsetOption(DomainUpDown offset_dud, double scale, double offset)
        {
            // The offset items are the negated midpoint plus or minus half a scale step. For
            // offset 6.5 and scale 3, the items are "-5", "-6.5" and "-8". ToString uses the
            // current culture's format.
            string offset1str = (-offset - scale / 2).ToString();
            string offset2str = (-offset).ToString();
            string offset3str = (-offset + scale / 2).ToString();
            offset_dud.SelectedIndex = -1;                 // Mono keeps the old index through Items.Clear()
            offset_dud.Items.Clear();
            offset_dud.Items.Add(offset3str);
            offset_dud.Items.Add(offset2str);
            offset_dud.Items.Add(offset1str);
            offset_dud.SelectedIndex = 1;                  //中间的为基准割度
            offset_dud.Text = (-offset).ToString();
            return;
        }

        /// <summary>
        /// 设置进度条的最大值，可视为接收字符的初始转态
        /// </summary>
        /// <param name="pb">进度条控件</param>
        /// <param name="value">最大值int类型</param>
        public void setPbMax(ProgressBar pb,int value)
        {
            // The bar becomes visible here, and processScope hides it again after plotting.
            pb.Maximum = value;
            pb.Visible = true;
        }

        /// <summary>
        /// 更新进度条的值
        /// </summary>
        /// <param name="pb">进度条控件</param>
        /// <param name="value">value==0时初始设置，value>0时为实时值</param>
        public void setPbValue(ProgressBar pb, int value)
        {
            try
            {
                // A value outside Minimum..Maximum throws, and the empty catch keeps the bar at
                // its previous value. This happens, for example, once scopeDataCnt passes Maximum.
                pb.Value = value;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The designer's component container is disposed only when disposing is true, not
            // during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
