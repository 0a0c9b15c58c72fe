/*
 * Helpers for a serial-line parameter tool. They decrypt and load an object dictionary into the
 * shared grid Amps.obj_dict.Obj_dgv, turn each row's unit list into combo-box options stored as
 * "unit;readFormula writeFormula", and copy dictionary rows into parameter grids listed in INI
 * files. While loading, ProcessUnitCell records bracketed 8-character addresses used in formulas
 * into Main.amps.myUartData.firstObj; the three-argument UartReceive later stores the device's
 * value after such an address, and searchForValue and formulaValidity substitute those values into
 * formulas. UartSend builds 10-byte checksummed frames, the five-argument UartReceive decodes
 * replies, and DgvDisplay, readFormulaTrans and wFormulaConvert convert between raw and displayed
 * values through JScript. LoadObjDictionary must run before SearchIndex, AddToParaDgv or
 * BasePara_Load look rows up in Obj_dgv.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

using System.Security.Cryptography;
using MSScriptControl;
using System.Resources;
using System.Text;







namespace ComTest
{
    /// <summary>
    /// Only static members; all working state lives in the static key, iv and serializer here or in
    /// shared objects such as Amps, Main.amps and Uart_Form.
    /// </summary>
    class myMethod
    {
        // 密钥和初始化向量必须与加密时使用的一致......
        static byte[] key = new byte[] {
                0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
                0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00
            };
        /// <summary>
        /// Key and IV are handed to Aes.CreateDecryptor in DecryptObject together with the
        /// Aes.Create defaults (CBC mode, PKCS7 padding), so a dictionary file only decrypts if it
        /// was encrypted with the same pair and mode.
        /// </summary>
        static byte[] iv = new byte[] {
                0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
                0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00
            };

        /// <summary>
        /// Built for typeof(string), so the decrypted payload must be one XML-serialized string;
        /// DecryptObject returns it as object and LoadObjDictionary casts it back to string.
        /// </summary>
        static XmlSerializer xmlSerializer =
                   new XmlSerializer(typeof(string));




        /// <summary>
        /// 解密文本
        /// </summary>
        /// <param name="filePath"></param>
        public static object DecryptObject(string filePath)
        {
            // 创建文件流
            using (Stream file = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read))
            // 创建aes
            using (Aes aes = Aes.Create())
            using (ICryptoTransform decryptor = aes.CreateDecryptor(key, iv))
            // 创建加密流
            using (CryptoStream cryptoStream = new CryptoStream(file, decryptor, CryptoStreamMode.Read))
            {
                // 读取解密内容
                object obj = xmlSerializer.Deserialize(cryptoStream);

                // 关闭流
                cryptoStream.Close();
                // Data flows file, then CryptoStream decrypting on read, then XmlSerializer; a
                // wrong key, bad padding or non-XML content surfaces as an exception to the
                // caller. The object is fully built before these closes, and the using blocks
                // dispose the same streams again.
                file.Close();
                return obj;
            }
        }





        /// <summary>
        /// 对象字典查询
        /// </summary>
        /// <param name="keyword_search">关键字</param>
        /// <param name="dgv">对象dgv表</param>
        /// <param name="search_column1">搜索列1，英文</param>
        /// <param name="search_column2">搜索列2，备注</param>
        /// <returns>true表示搜索条件找到匹配的行，false表示搜索条件匹配失败</returns>
        public static bool ObjSearch(string keyword_search, DataGridViewEx dgv, int search_column1, int search_column2)
        {
            // Search starts just below the current row, runs to the end, then wraps to the top and
            // ends at the current row itself. Example: 5 rows, cursor on row 2: rows 3, 4, then 0,
            // 1, 2 are checked, so the current row is tested last.
            int r_row;
            int tr_row = dgv.RowCount;
            // Needs a current row; the grid must have one selected before this is called.
            int search_row = dgv.CurrentRow.Index;  //当前光标所处行
            string s1, s2;
            //方向：从上往下查找
            //从search_row + 1开始查找直到结尾，转到开头，查找到search_row时退出
            //从第一行开始查找直到search_row结束
            for (r_row = search_row + 1; r_row < tr_row; r_row++)
            {               
                // Both search columns must hold string values in every row scanned, since each one
                // is cast and then searched with IndexOf.
                s1 = (string)dgv[search_column1, r_row].Value;  
                s2 = (string)dgv[search_column2, r_row].Value;
                // Case-insensitive ordinal substring match in either column. An empty keyword
                // matches at position 0, so it simply selects the next row.
                if (s1.IndexOf(keyword_search, StringComparison.OrdinalIgnoreCase) >= 0
                    || s2.IndexOf(keyword_search, StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    // Clearing first leaves only the matched row highlighted, and moving
                    // CurrentCell to column 0 of that row makes the next call continue below it.
                    dgv.ClearSelection();
                    dgv.Rows[r_row].Selected = true;
                    dgv.CurrentCell = dgv[0, r_row];
                    return true;
                }
            }
            // Wrap-around pass; the upper bound includes search_row so a match only in the current
            // row is still found and reselected.
            for (r_row = 0; r_row <= search_row; r_row++)
            {
                s1 = (string)dgv[search_column1, r_row].Value;  
                s2 = (string)dgv[search_column2, r_row].Value;
                if (s1.IndexOf(keyword_search, StringComparison.OrdinalIgnoreCase) >= 0
                    || s2.IndexOf(keyword_search, StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    dgv.ClearSelection();
                    dgv.Rows[r_row].Selected = true;
                    dgv.CurrentCell = dgv[0, r_row];
                    return true;
                }
            }
            // Reached only when no row in the whole grid matches.
            return false;
        }

        /// <summary>
        /// 对象查询
        /// </summary>
        /// <param name="index">索引字符串（0~3列）</param>
        /// <param name="dgv">对象dgv表</param>
        /// <param name="index_column">对应索引列号</param>
        /// <returns>-1=未查到对应对象</returns>
        public static int SearchIndex(string index, DataGridViewEx dgv, int index_column)
        {
            // RowCount is read once; the grid is not changed during the search.
            int tr_row = dgv.RowCount;
            string s;
            // Decides the comparison mode for every row from row 0 alone: a short index (4
            // characters or fewer) means the key is split over two columns and must be joined
            // before comparing.
            bool id_single = true;

            // An empty grid switches to single-column mode, and the loop below then runs zero
            // times and returns -1.
            if (dgv.Rows.Count > 0)
            {
                s = (string)dgv[index_column, 0].Value; //索引前4列数据
                if(s.Length > 4)
                    id_single = false;
            }
            else
                id_single = false;

            for (int r_row = 0;r_row < tr_row; r_row++)
            {
                // Joined mode: index_column plus the next column, e.g. "2000" and "01" give
                // "200001", which is how BasePara_Load passes its 6-character keys. A null second
                // cell adds nothing, because ?.ToString yields null and string concatenation
                // treats it as empty.
                if (id_single)
                    s = (string)dgv[index_column, r_row].Value + dgv[index_column + 1, r_row].Value?.ToString(); //索引前4列数据
                else
                    s = (string)dgv[index_column, r_row].Value; //索引前4列数据
                // Exact, case-sensitive equality; the first matching row wins, so duplicates
                // resolve to the lowest row number.
                if (index == s)
                {
                    return r_row;
                }
            }
            // -1 tells callers such as BasePara_Load to skip the entry.
            return -1;
        }

        /// <summary>
        /// 添加行数据到参数dgv,不带返回值（针对primary object dictionary）
        /// </summary>
        /// <param name="dgv">参数dgv</param>
        /// <param name="rowNum">对象字典行号</param>
        public static void AddToParaDgv(DataGridViewEx dgv, int rowNum)
        {
            int mRow;

            // Rows.Add returns the new row's index, which drives both the numbering and the
            // striping below.
            mRow = dgv.Rows.Add();
            // Column 0 shows a 1-based running number, so row 0 shows 1.
            dgv[0, mRow].Value = mRow + 1;
            // Joins dictionary columns 0 and 1 into one address string, the same form SearchIndex
            // matches in joined mode.
            dgv[1, mRow].Value = (string)Amps.obj_dict.Obj_dgv[0, rowNum].Value + Amps.obj_dict.Obj_dgv[1, rowNum].Value?.ToString();
            // Columns 12 and 13 of the dictionary were filled by LoadObjDictionary from the
            // columns for the active language, so the grid follows Amps.language.
            dgv[2, mRow].Value = Amps.obj_dict.Obj_dgv[4, rowNum].Value;       //中文名
            dgv[3, mRow].Value = Amps.obj_dict.Obj_dgv[12, rowNum].Value;      //英文名
            dgv[4, mRow].Value = Amps.obj_dict.Obj_dgv[5, rowNum].Value;
            dgv[5, mRow].Value = Amps.obj_dict.Obj_dgv[6, rowNum].Value;
            dgv[8, mRow].Value = Amps.obj_dict.Obj_dgv[13, rowNum].Value;      //备注

            // Column 9 of the target grid must be a combo-box cell; the `as` cast gives null for
            // any other cell type and the next line would fail.
            DataGridViewComboBoxCell changeUnit = dgv[9, mRow] as DataGridViewComboBoxCell;
            // Shares the option list ProcessUnitCell built for the dictionary row, and uses the
            // same DisplayMember and ValueMember names it set there.
            changeUnit.DataSource = ((DataGridViewComboBoxCell)Amps.obj_dict.Obj_dgv[9, rowNum]).DataSource; //绑定数据源
            changeUnit.DisplayMember = "DisplayText";
            changeUnit.ValueMember = "RealValue";
            // Copies the dictionary row's current choice, initially the first option
            // ProcessUnitCell added, so both grids start on the same unit formula.
            changeUnit.Value = ((DataGridViewComboBoxCell)Amps.obj_dict.Obj_dgv[9, rowNum]).Value;

            dgv[10, mRow].Value = Amps.obj_dict.Obj_dgv[11, rowNum].Value;
            //单行背景颜色变换
            if((mRow % 2) == 1)
                dgv.Rows[mRow].DefaultCellStyle.BackColor = System.Drawing.Color.Azure;
            else
                dgv.Rows[mRow].DefaultCellStyle.BackColor = System.Drawing.SystemColors.GradientInactiveCaption; 
            //设定不可修改单元颜色
            dgv[7, mRow].Style.BackColor = System.Drawing.Color.Pink;
            // Column 5 holds the access string copied from dictionary column 6; without an
            // uppercase 'W' the value column 6 is locked, grayed and shows "---". The check is
            // case-sensitive and needs a string in that cell.
            if(((string)dgv[5, mRow].Value).IndexOf('W') == -1)
            {
                dgv[6, mRow].Style.BackColor = System.Drawing.Color.LightGray;
                dgv[6, mRow].ReadOnly = true;
                dgv[6, mRow].Value = "---";
            }
        }

        /// <summary>
        /// 添加行数据到参数dgv,不带返回值（针对communication object dictionary）
        /// </summary>
        /// <param name="dgv">参数dgv</param>
        /// <param name="rowNum">对象字典行号</param>
        /// <param name="rtpdo">用于RTPDO相关表格</param>
        public static void AddToParaDgv(DataGridViewEx dgv, int rowNum, bool rtpdo)
        {
            // Same column copy as the overload above; only the row colouring differs, and
            // BasePara_Load picks this overload for the tpdo and rpdo controls.
            int mRow;


            // Rows.Add returns the new index, used for the 1-based number in column 0 and for
            // every cell written below.
            mRow = dgv.Rows.Add();
            dgv[0, mRow].Value = mRow + 1;
            dgv[1, mRow].Value = (string)Amps.obj_dict.Obj_dgv[0, rowNum].Value + Amps.obj_dict.Obj_dgv[1, rowNum].Value?.ToString();
            dgv[2, mRow].Value = Amps.obj_dict.Obj_dgv[4, rowNum].Value;       //中文名
            dgv[3, mRow].Value = Amps.obj_dict.Obj_dgv[12, rowNum].Value;      //英文名
            dgv[4, mRow].Value = Amps.obj_dict.Obj_dgv[5, rowNum].Value;
            dgv[5, mRow].Value = Amps.obj_dict.Obj_dgv[6, rowNum].Value;
            dgv[8, mRow].Value = Amps.obj_dict.Obj_dgv[13, rowNum].Value;      //备注

            // As above, column 9 must be a combo-box cell so it can share the dictionary row's
            // option list.
            DataGridViewComboBoxCell changeUnit = dgv[9, mRow] as DataGridViewComboBoxCell;
            changeUnit.DataSource = ((DataGridViewComboBoxCell)Amps.obj_dict.Obj_dgv[9, rowNum]).DataSource; //绑定数据源
            changeUnit.DisplayMember = "DisplayText";
            changeUnit.ValueMember = "RealValue";
            changeUnit.Value = ((DataGridViewComboBoxCell)Amps.obj_dict.Obj_dgv[9, rowNum]).Value;

            dgv[10, mRow].Value = Amps.obj_dict.Obj_dgv[11, rowNum].Value;
            //单行背景颜色变换
            if (((string)Amps.obj_dict.Obj_dgv[0, rowNum].Value == "1800") ||
                ((string)Amps.obj_dict.Obj_dgv[0, rowNum].Value == "1A00") ||
                ((string)Amps.obj_dict.Obj_dgv[0, rowNum].Value == "1400") ||
                ((string)Amps.obj_dict.Obj_dgv[0, rowNum].Value == "1600"))           //奇数背景色
            {
                // Colour follows the dictionary index in column 0 instead of row parity, so all
                // rows of one index share a band: indexes ending 00 or 02 in the four groups get
                // Azure, those ending 01 or 03 get GradientInactiveCaption. Example: "1A01" is
                // banded, "1A04" falls through to white.
                dgv.Rows[mRow].DefaultCellStyle.BackColor = System.Drawing.Color.Azure;
            }
            else if(((string)Amps.obj_dict.Obj_dgv[0, rowNum].Value == "1801") ||
                ((string)Amps.obj_dict.Obj_dgv[0, rowNum].Value == "1A01") ||
                ((string)Amps.obj_dict.Obj_dgv[0, rowNum].Value == "1401") ||
                ((string)Amps.obj_dict.Obj_dgv[0, rowNum].Value == "1601"))           //偶数背景色
            {
                dgv.Rows[mRow].DefaultCellStyle.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            }
            else if (((string)Amps.obj_dict.Obj_dgv[0, rowNum].Value == "1802") ||
                ((string)Amps.obj_dict.Obj_dgv[0, rowNum].Value == "1A02") ||
                ((string)Amps.obj_dict.Obj_dgv[0, rowNum].Value == "1402") ||
                ((string)Amps.obj_dict.Obj_dgv[0, rowNum].Value == "1602"))
            {
                dgv.Rows[mRow].DefaultCellStyle.BackColor = System.Drawing.Color.Azure;
            }
            else if (((string)Amps.obj_dict.Obj_dgv[0, rowNum].Value == "1803") ||
                ((string)Amps.obj_dict.Obj_dgv[0, rowNum].Value == "1A03") ||
                ((string)Amps.obj_dict.Obj_dgv[0, rowNum].Value == "1403") ||
                ((string)Amps.obj_dict.Obj_dgv[0, rowNum].Value == "1603"))
            {
                dgv.Rows[mRow].DefaultCellStyle.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            }
            else
            {
                // Any index outside the sixteen listed values gets a plain white row.
                dgv.Rows[mRow].DefaultCellStyle.BackColor = System.Drawing.Color.White;
            }

            //设定不可修改单元颜色
            dgv[7, mRow].Style.BackColor = System.Drawing.Color.Pink;
            // Same lock rule as the other overload: no 'W' in the access string makes the value
            // cell read-only and shows "---".
            if (((string)dgv[5, mRow].Value).IndexOf('W') == -1)
            {
                dgv[6, mRow].Style.BackColor = System.Drawing.Color.LightGray;
                dgv[6, mRow].ReadOnly = true;
                dgv[6, mRow].Value = "---";
            }
        }





        /// <summary>
        /// 读IO口配置文件
        /// </summary>
        /// <param name="path">文件名</param>
        /// <param name="field">配置文件段名</param>
        public static ArrayList readIoFile(string path, string field)
        {
            // short counters limit the entry count to what Convert.ToInt16 accepts.
            short i, num;           //num:IO口数量
            
            string fileName, iniReadValue;
            ArrayList arrayList = new ArrayList();

            try
            {
                // The path is taken relative to the application's startup folder.
                fileName = Application.StartupPath + "\\" + path;
                IniFile ini = new IniFile(fileName);

                // The section's "num" key gives how many numbered keys ("1" to num) to read.
                iniReadValue = ini.IniReadValue(field, "num"); //IO口数量
                // A missing or empty "num" returns null rather than an empty list, so callers must
                // handle both.
                if (iniReadValue != "")
                    num = Convert.ToInt16(iniReadValue);
                else
                    return null;

                // A zero or negative count returns an empty list without reading any entry.
                for (i = 1; i <= num; i++)                       //第一次遍历查找需要添加的条目
                {
                    iniReadValue = ini.IniReadValue(field, i.ToString());
                    string displayStr;
                    if (iniReadValue != "")
                    {
                        // Each entry is "label,hexValue"; the label ends at the first comma.
                        // Entries with no comma, or one at position 0, are skipped.
                        int commaIndex = iniReadValue.IndexOf(",");
                        if (commaIndex > 0)
                        {
                            displayStr = iniReadValue.Substring(0, commaIndex);
                            iniReadValue = iniReadValue.Substring(commaIndex + 1);
                            // The text after the comma is parsed as a hexadecimal UInt16 and kept
                            // as a decimal string, e.g. "Input 1,1A" becomes label "Input 1" with
                            // value "26".
                            iniReadValue = Convert.ToUInt16(iniReadValue, 16).ToString();
                            arrayList.Add(new myUnit(displayStr, iniReadValue));
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // A bad count, a non-hex value or one above FFFF shows the message and falls
                // through, returning the entries added before the failure.
                MessageBox.Show(e.Message);
            }
            return arrayList;
        }




        /// <summary>
        /// 控件绑定数值输入格式限制
        /// </summary>
        /// <param name="text"></param>
        /// <param name="e"></param>
        /// <param name="format">0：数字/小数 1：十六进制数 3：整数/负数</param>
        public static void InputFormatRestriction(string text, System.Windows.Forms.KeyPressEventArgs e, byte format)
        {
            // Setting e.Handled suppresses the typed character in a KeyPress handler. text is the
            // box's content before this key, and the caret position is not taken into account.
            if(format == 1)         //十六进制数
            {
                // Hex format: digits, a-f, A-F, backspace and '-' pass; every other key is
                // blocked.
                if (e.KeyChar >= '0' && e.KeyChar <= '9') { }
                else if (e.KeyChar >= 'a' && e.KeyChar <= 'f') { }
                else if (e.KeyChar >= 'A' && e.KeyChar <= 'F') { }
                else if (e.KeyChar == '\b' || e.KeyChar == '-') { }
                else
                {
                    e.Handled = true;
                }
                // '-' is accepted only while the box is still empty, so it can only be the first
                // character.
                if (e.KeyChar == '-' && text != "")
                {
                    e.Handled = true;
                    return;
                }
            }
            else if(format == 0)    //数字/小数
            {
                // Decimal format: digits, '.', '-' and backspace pass. Here '-' is not limited to
                // the first position.
                if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar != '\b') && e.KeyChar != '.' && e.KeyChar != '-')
                {
                    e.Handled = true;
                }
                // A leading '.' is refused, as is a second '.' once text already holds one.
                if (e.KeyChar == '.' && text == "")
                {
                    e.Handled = true;
                }
                if (e.KeyChar == '.' && text.IndexOf('.') != -1)
                {
                    e.Handled = true;
                }
                // Also refuses "-." so a negative number must start with a digit.
                if (text == "-" && e.KeyChar == '.')
                {
                    e.Handled = true;
                    return;
                }
            }
            else if (format == myTextBox.format.unsign16)  //整数
            {
                // The next two branches compare with myTextBox.format values; formats 0 and 1 are
                // tested first, so they take precedence if those values coincide with 0 or 1.
                if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar != '\b'))
                {
                    e.Handled = true;
                    return;
                }
            }
            else if (format == myTextBox.format.signed)  //整数/负数
            {
                if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar != '\b') && (e.KeyChar != '-'))
                {
                    e.Handled = true;
                    return;
                }
            }
            else
            {                       //十六进制数
                // Fallback for any other format code: hex digits plus '.', with '-' allowed only
                // as the first character.
                if (e.KeyChar >= '0' && e.KeyChar <= '9') { }
                else if (e.KeyChar >= 'a' && e.KeyChar <= 'f') { }
                else if (e.KeyChar >= 'A' && e.KeyChar <= 'F') { }
                else if (e.KeyChar == '\b' || e.KeyChar == '-' || e.KeyChar == '.') { }
                else
                {
                    e.Handled = true;
                }
                if (e.KeyChar == '-' && text != "")
                {
                    e.Handled = true;
                }
            }
        }


        /// <summary>
        /// 串口发送
        /// </summary>
        /// <param name="obj_add">对象字典地址，8位长度</param>
        /// <param name="write_flag">写标志</param>
        /// <param name="write_data">写数据</param>
        public static void UartSend(string obj_add, bool write_flag, uint write_data, myUart uartData)
        {
            // Frame layout: [0] station id, [1] command, [2] address bits 16-23, [3] bits 24-31,
            // [4] bits 8-15, [5..8] data low byte first, [9] checksum.
            byte[] send_data = new byte[10];
            // obj_add must be hex text of at most 8 digits; a parse failure throws here, before
            // the try block.
            UInt32 add = Convert.ToUInt32(obj_add, 16);

            send_data[0] = Uart_Form.Com_ID;
            // Example: "12345620" gives [3]=0x12, [2]=0x34, [4]=0x56; the low byte 0x20 is not
            // sent as address.
            send_data[2] = (byte)((add & 0x00FF0000) >> 16);
            send_data[3] = (byte)((add & 0xFF000000) >> 24);
            send_data[4] = (byte)((add & 0x0000FF00) >> 8);

            if(write_flag == true)
            {
                // The command byte comes from the low address byte, the value width in bits: 0x33
                // minus width/2, so 32 gives 0x23, 16 gives 0x2B and 8 gives 0x2F.
                send_data[1] = (byte)(0x33 - (byte)((add & 0x000000FF) >> 1));
                send_data[5] = (byte)(write_data & 0x000000FF);
                send_data[6] = (byte)((write_data & 0x0000FF00) >> 8);
                send_data[7] = (byte)((write_data & 0x00FF0000) >> 16);
                send_data[8] = (byte)((write_data & 0xFF000000) >> 24);
            }
            else
            {
                // A string read in progress (readsStrLength set by a 0x41 reply in UartReceive)
                // asks for the next segment instead of a new value.
                if(uartData.readsStrLength > 0)
                {
                    send_data[1] = (byte)(0x60 + uartData.toggleBit);
                    // The toggle alternates 0x00 and 0x10 on each segment request: (0x10 + 0x10) &
                    // 0x10 is 0, so the command alternates 0x60 and 0x70.
                    uartData.toggleBit = (byte)((uartData.toggleBit + 0x10) & 0x10);
                }
                else
                    send_data[1] = 0x40;
                // Read requests carry no data, so the data bytes are zeroed.
                send_data[5] = 0;
                send_data[6] = 0;
                send_data[7] = 0;
                send_data[8] = 0;
            }

            // The checksum makes all ten bytes add up to zero modulo 256, the condition
            // UartReceive checks on replies.
            send_data[9] = CalcUartCheckSum(send_data);
            try
            {
                // When the port is closed the frame is silently dropped, and write exceptions are
                // swallowed, so the caller gets no indication either way.
                if (Amps.serialPort.IsOpen)
                {
                    Amps.serialPort.Write(send_data, 0, 10);
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// 串口数据接收
        /// </summary>
        /// <param name="rece_data">接收字节数组</param>
        /// <param name="read_byte">字节数</param>
        /// <param name="obj_str">对象字典地址</param>
        public static string UartReceive(Byte[] rece_data, int read_byte, string obj_str, myUart uartData, bool isCon = false)
        {
            byte tmp_sum;
            int i;
            UInt32 value;
            UInt32 ex_num;
            tmp_sum = 0;

            //校验和
            for (i = 0; i < 10; i++)
            {
                // The byte sum wraps modulo 256; a valid frame sums to 0. The buffer must hold at
                // least ten bytes, since the sum is taken before read_byte is checked.
                tmp_sum += rece_data[i];                
            }

            //数据合法性，ID是否与预想相同
            if (read_byte != 10 || rece_data[0] != Uart_Form.Com_ID || tmp_sum != 0)
            {
                // Wrong length, a different station id or a bad checksum makes the reply count as
                // nothing received (null).
                return null;
            }
            // Rebuilds the address without its low byte from bytes 3, 2 and 4, mirroring the
            // layout UartSend writes.
            ex_num = (uint)((rece_data[3] << 24) + (rece_data[2] << 16) + (rece_data[4] << 8));  //接收到的数据对应的对象字典地址
            value = Convert.ToUInt32(obj_str, 16);
            // Compares only the upper 24 bits, so the width byte of obj_str does not have to
            // match.
            if (ex_num == (value & 0xFFFFFF00))
            {
                switch (rece_data[1])
                {
                    // Data bytes are little-endian: 0x4B takes bytes 5-6, 0x43 takes bytes 5-8.
                    case 0x4F: value = rece_data[5]; break; //1字节数据
                    case 0x4B: value = (uint)((rece_data[6] << 8) + rece_data[5]); break;   //2字节数据
                    case 0x43: value = (uint)((rece_data[8] << 24) + (rece_data[7] << 16) + (rece_data[6] << 8) + rece_data[5]); break; //4字节数据
                    case 0x41: //字符串读
                        // Starts a segmented string read: the total length comes from bytes 5-6,
                        // the buffer and toggle are reset and sendRowNum steps back by one; null
                        // tells the caller no value is ready yet.
                        uartData.readsStrLength = (rece_data[6] << 8) + rece_data[5];
                        uartData.readStr = String.Empty;
                        uartData.toggleBit = 0;
                        uartData.sendRowNum--;
                        return null;
                    case 0x60: //字符串读
                        // Width comes from the low byte of obj_str: 8 reads one byte, 16 reads
                        // two, any other value reads four.
                        if((value & 0xFF) == 8)
                            value = rece_data[5];
                        else if((value & 0xFF) == 16)
                            value = (uint)((rece_data[6] << 8) + rece_data[5]);
                        else
                            value = (uint)((rece_data[8] << 24) + (rece_data[7] << 16) + (rece_data[6] << 8) + rece_data[5]); 
                        break;
                   // Any other command byte for this address yields "???".
                   default: return "???";
                }
                // With isCon the raw number goes through the row's unit formula in DgvDisplay;
                // otherwise the plain decimal value is returned.
                if(isCon == true)
                    return DgvDisplay(uartData, (int)value);
                return value.ToString();
            }
            else if((rece_data[1] & 0xE0) == 0) //字符串读
            {
                // Bits 1-3 count the unused bytes of the 7-byte payload, so the segment carries 7
                // minus that count; tmp_sum is reused as the character count. Example: command
                // 0x05 gives 5 characters and is the last segment.
                tmp_sum = (byte)(7 - (byte)((rece_data[1] & 0x0E) >> 1));
                uartData.readStr += System.Text.Encoding.ASCII.GetString(rece_data, 2, tmp_sum);
                // Bit 0 marks the last segment; only then is the joined string returned and the
                // pending length cleared.
                if((rece_data[1] & 0x01) == 1)
                {
                    uartData.readsStrLength = 0;
                    return uartData.readStr;
                }
                else
                {
                    // Not last: lowers the remaining length, steps sendRowNum back and returns
                    // null so more segments are collected.
                    uartData.readsStrLength -= tmp_sum;
                    uartData.sendRowNum--;
                    return null;
                }
            }
            return null;
        }

        /// <summary>
        /// 串口数据接收--更新示波器配置
        /// </summary>
        /// <param name="rece_data"></param>
        /// <param name="read_byte"></param>
        public static bool UartReceive(Byte[] rece_data, int read_byte, myUart uartData)
        {
            // Handles replies while firstObj entries are being filled; the entry index is
            // sendRowNum - 1, never below 0.
            byte tmp_sum;
            int i;
            UInt32 read_data;
            string first_str;
            UInt32 first_num;
            short num_index = (short)(uartData.sendRowNum - 1);
            if (num_index < 0)
                num_index = 0;
            tmp_sum = 0;

            //校验和
            for (i = 0; i < 10; i++)
            {
                tmp_sum += rece_data[i];
            }

            //数据合法性，ID是否与预想相同
            if (read_byte != 10 || rece_data[0] != Uart_Form.Com_ID || tmp_sum != 0)
            {
                return false;
            }
            // Rejects replies once the index is past the registered addresses, so firstObj is only
            // written inside its used range.
            if(num_index >= uartData.firstObjCnt)
                return false;
            UInt32 ex_num = (uint)((rece_data[3] << 24) + (rece_data[2] << 16) + (rece_data[4] << 8));  //接收到的数据对应的对象字典地址
            // Only the first 8 characters are the address; any value stored by an earlier read is
            // dropped and replaced.
            first_str = uartData.firstObj[num_index].Substring(0, 8);
            first_num = Convert.ToUInt32(first_str, 16);
            // Accepts only read replies whose command high nibble is 0x4 and whose upper 24
            // address bits match the entry.
            if (ex_num == (first_num & 0xFFFFFF00) && ((rece_data[1] & 0xF0) == 0x40))
            {
                switch (rece_data[1])
                {
                    case 0x4B: read_data = (uint)((rece_data[6] << 8) + rece_data[5]); break;   //2字节数据
                    case 0x43: read_data = (uint)((rece_data[8] << 24) + (rece_data[7] << 16) + (rece_data[6] << 8) + rece_data[5]); break; //4字节数据
                    // 0x4F and any other 0x4x command are read as a single byte.
                    default: read_data = rece_data[5]; break; //1字节数据
                }
                // Stores address plus decimal value, e.g. "12345620" and 1000 give "123456201000",
                // which searchForValue splits again at character 8.
                uartData.firstObj[num_index] = first_str + read_data.ToString();
            }
            else
                return false;
            return true;
        }

        /// <summary>
        /// Converts a raw reply value to display text using the unit option selected in the grid
        /// row that matches sendRowNum.
        /// </summary>
        public static string DgvDisplay(myUart uartData, int data)
        {
            try
            {
                // No grid registered for sending, so there is nothing to format against.
                if (uartData.SendBaseCon == null)
                {
                    return null;
                }

                short num_index = (short)(uartData.sendRowNum - 1);
                if (num_index < 0)
                    num_index = 0;
                //读取表格-对象字典数据
                string s_unit = (string)uartData.SendBaseCon.base_dgv[9, num_index].Value;
                string formula;
                int pos = s_unit.IndexOf(';');
                string s_unitName;
                // Example: "mA;N*10 N/10" gives unit "mA" and, after the space split below, read
                // formula "N*10". A missing ';' or space throws and ends in the catch.
                s_unitName = s_unit.Substring(0, pos);
                s_unit = s_unit.Remove(0, pos + 1);

                pos = s_unit.IndexOf(' ');
                formula = s_unit.Substring(0, pos);           //读公式，数据
                // Bracketed addresses are replaced by their stored values; any unresolved one
                // gives null, meaning no display.
                formula = formulaValidity(formula);
                if (formula == null)
                    return null;

                // Column 2 supplies the type name and column 4 the display code that
                // readFormulaTrans switches on.
                string data_type = (string)uartData.SendBaseCon.base_dgv[2, num_index].Value;          //获取数据类型
                string dis = (string)uartData.SendBaseCon.base_dgv[4, num_index].Value;
                return readFormulaTrans(data, formula, data_type, dis, s_unitName);
            }
            catch (Exception)
            {
                // Any parse or evaluation failure shows this message and the method returns null.
                MessageBox.Show("表格读数据公式转换出错");
            }
            return null;
        }

        /// <summary>
        /// 计算自校验位
        /// </summary>
        /// <param name="data">10Byte数据</param>
        /// <returns>校验和</returns>
        static byte CalcUartCheckSum(byte[] data)
        {
            Byte sum;
            short i;

            sum = 0;
            // Subtracting each of the first nine bytes gives the two's complement of their sum:
            // bytes summing to 0x37 give 0xC9, and 0x37 + 0xC9 = 0x100, which is 0 in a byte.
            for (i = 0; i < 9; i++)
            {
                sum -= data[i];
            }

            return sum;
        }


        /// <summary>
        /// 1格式转换
        /// </summary>
        public static string formulaValidity(string formula)
        {
            int left;

            do
            {
                // Each pass takes the first '[' and first ']'; they must be exactly 9 apart, i.e.
                // hold 8 characters, to count as an address.
                left = formula.IndexOf('[');
                int right = formula.IndexOf(']');

                //不含'['时退出循环
                if (right != -1 && left != -1 && (right - left) == 9)
                {
                    //查找关键字
                    string key = formula.Substring(left + 1, 8);
                    // Example: "N*[12345620]/100" with entry "123456201000" gives "N*1000/100". An
                    // address that is unknown or not read yet makes the whole formula null.
                    string key_str = searchForValue(key);
                    //不匹配
                    if (key_str == null)
                    {
                        return null;
                    }
                    else
                    {
                        // Replace swaps every occurrence of the same address at once, so repeated
                        // references cost one lookup.
                        formula = formula.Replace("[" + key + "]", key_str);
                    }
                }
                //括号不成对或其间不是8位地址，无法匹配
                else if (left != -1)
                {
                    // A '[' without a well-formed 8-character pair, including a ']' that comes
                    // before it, rejects the formula. A stray ']' with no '[' ends the loop and is
                    // left in place.
                    return null;
                }
            } while (left != -1);

            // A formula without brackets comes back unchanged.
            return formula;
        }

        /// <summary>
        /// 进行逆波兰式运算
        /// </summary>
        /// <param name="formula"></param>
        public static string calcFormula(string formula)
        {
            int sqrt_left, sqrt_right;
            string sqrt_string, sqrt_value;
            // Evaluation goes through the COM script control with JScript, so the formula must be
            // valid JScript once N and the addresses are replaced.
            ScriptControl sc = new ScriptControl();
            sc.Language = "JScript";


            //判断是否含有开根公式,sqrt(9)，只能开根一次
            sqrt_left = formula.IndexOf('s');
            // Only the first 's' is examined, so at most one sqrt( ) is evaluated here; at least
            // five characters must follow from that 's' for the Substring check.
            if (sqrt_left != -1)
            {
                sqrt_right = formula.IndexOf(')', sqrt_left);
                if (formula.Substring(sqrt_left, 5) == "sqrt(" && sqrt_right > sqrt_left)
                {
                    // The inner expression ends at the first ')', so it cannot itself contain
                    // parentheses. Example: "sqrt(16)*2" gives "16", and then "4*2".
                    sqrt_string = formula.Substring(sqrt_left + 5, sqrt_right - sqrt_left - 5);
                    sqrt_value = Math.Pow(sc.Eval(sqrt_string), 0.5).ToString();
                    // Any identical sqrt(...) occurrences elsewhere are replaced with the same
                    // value.
                    formula = formula.Replace("sqrt(" + sqrt_string + ")", sqrt_value);
                }
                else
                    MessageBox.Show("转换公式出错");
            }
            // The result comes back as JScript's value turned into text, e.g. "8" or "3.14159".
            return sc.Eval(formula).ToString();
        }

        /// <summary>
        /// 显示数据转换
        /// </summary>
        /// <param name="data">数据</param>
        /// <param name="r_formula">为公式，需进行字符替换</param>
        /// <param name="data_type">数据类型</param>
        /// <param name="dis">数据进制</param>
        /// <param name="dis_unit">数据进制补充</param>
        public static string readFormulaTrans(int data, string r_formula, string data_type, string dis, string dis_unit)
        {
            uint u32;
            UInt16 u16;
            byte u8;

            // N is replaced by the value reinterpreted at the named width and sign: 65535 as
            // Integer16 gives -1, 300 as Unsigned8 gives 44. An unknown type leaves N in the
            // formula.
            switch (data_type)
            {
                case "Unsigned32":
                    u32 = (uint)data;
                    r_formula = r_formula.Replace("N", u32.ToString());
                    break;
                case "Unsigned16":
                    u16 = (UInt16)data;
                    r_formula = r_formula.Replace("N", u16.ToString());
                    break;
                case "Unsigned8":
                case "Unsigned08":
                    u8 = (byte)data;
                    r_formula = r_formula.Replace("N", u8.ToString());
                    break;
                case "Integer32":
                    Int32 i32;
                    i32 = data;
                    r_formula = r_formula.Replace("N", i32.ToString());
                    break;
                case "Integer16":
                    Int16 i16;
                    i16 = (Int16)data;
                    r_formula = r_formula.Replace("N", i16.ToString());
                    break;
                case "Integer8":
                case "Integer08":
                    sbyte i8;
                    i8 = (sbyte)data;
                    r_formula = r_formula.Replace("N", i8.ToString());
                    break;
                default:
                    break;
            }
            string str = calcFormula(r_formula);
            // The dot position is taken once from the evaluated text and reused by every display
            // case below.
            int dot = str.IndexOf('.');

            switch (dis)
            {
                case "d":
                default:
                    // Decimal display with unit "HEX" shows the integer part in lowercase hex;
                    // negatives wrap to two's complement, so "-1" gives "ffffffff".
                    if (dis_unit == "HEX")
                    {
                        if (dot != -1)
                        {
                            //去除小数部分
                            str = str.Substring(0, dot);
                        }
                        // Text of 11 or more characters skips the hex conversion and stays
                        // decimal.
                        if (str.Length < 11)    //防止数据溢出
                        {
                            u32 = str.StartsWith("-") ? (uint)Convert.ToInt32(str, 10) : Convert.ToUInt32(str, 10);
                            str = Convert.ToString(u32, 16);
                        }
                    }
                    else
                    {
                        // Otherwise keeps at most three decimals by truncation: "3.14159" becomes
                        // "3.141".
                        if (dot != -1 && (str.Length - dot) > 4)
                        {
                            str = str.Substring(0, dot + 4);
                        }
                    }
                    break;
                // "h" always shows hex, with the same truncation and length guard.
                case "h":
                    if (dot != -1)
                    {
                        //去除小数部分
                        str = str.Substring(0, dot);
                    }
                    if (str.Length < 11)    //防止数据溢出
                    {
                        u32 = str.StartsWith("-") ? (uint)Convert.ToInt32(str, 10) : Convert.ToUInt32(str, 10);
                        str = Convert.ToString(u32, 16);
                    }
                    break;
                // "s" returns the evaluated text as it is.
                case "s":
                    break;
                case "c":
                    //先去除小数部分
                    if (dot != -1)
                    {
                        str = str.Substring(0, dot);
                    }
                    // "c" needs the integer part to fit Int32 or UInt32; otherwise Convert throws
                    // to the caller.
                    u32 = str.StartsWith("-") ? (uint)Convert.ToInt32(str, 10) : Convert.ToUInt32(str, 10);
                    if (dis_unit == "HEX")
                        str = Convert.ToString(u32, 16);
                    else if (dis_unit == "ASCII")
                    {
                        // ASCII packs the value little-endian into four characters: 0x41424344
                        // gives bytes 44 43 42 41 and the text "DCBA".
                        byte[] bytes = BitConverter.GetBytes(u32);
                        str = Encoding.ASCII.GetString(bytes);
                    }
                    break;
            }
            return str;
        }

        /// <summary>
        /// 查找第一库数值
        /// </summary>
        /// <param name="obj_str">查找字符串</param>
        public static string searchForValue(string obj_str)
        {
            // Linear scan over the first firstObjCnt entries of the shared list; every entry must
            // be at least 8 characters long.
            UInt32 i;
            string first_obj_str;
            string first_str = null;

            for (i = 0; i < Main.amps.myUartData.firstObjCnt; i++)
            {
                first_obj_str = Main.amps.myUartData.firstObj[i];
                //匹配成功则提取数值部分数据
                if (first_obj_str.Substring(0, 8) == obj_str)
                {
                    // The first entry whose address matches decides. One that holds only its
                    // address (not read yet) has an empty value part and makes the lookup return
                    // null.
                    first_str = first_obj_str.Substring(8);
                    //数值不应为空，为空则退出
                    if (first_str != "")
                    {
                        break;
                    }
                    else
                        return null;
                }
            }
            // null here means no entry had that address.
            return first_str;
        }

        /// <summary>
        /// Same lookup over a caller-supplied array, but the bound is still the shared firstObjCnt,
        /// so first_lib needs at least that many entries.
        /// </summary>
        public static string searchForValue(string obj_str, string [] first_lib)
        {
            UInt32 i;
            string first_obj_str;
            string first_str = null;

            for (i = 0; i < Main.amps.myUartData.firstObjCnt; i++)
            {
                first_obj_str = first_lib[i];
                //匹配成功则提取数值部分数据
                if (first_obj_str.Substring(0, 8) == obj_str)
                {
                    first_str = first_obj_str.Substring(8);
                    //数值不应为空，为空则退出
                    if (first_str != "")
                    {
                        break;
                    }
                    else
                        return null;
                }
            }
            return first_str;
        }


        /// <summary>
        /// 写公式转换
        /// </summary>
        /// <param name="dgv">参数dataGridView表格</param>
        /// <param name="w_str">写数据</param>
        /// <returns>false=公式转换失败,true=公式转换成功</returns>
        public static bool wFormulaConvert(myUart uartData, DataGridViewEx dgv, string w_str, out uint w_data)
        {
            // w_data is cleared first so every false return leaves it at 0 unless the HEX path
            // already set it.
            w_data = 0;

            // Null grid or text fails before anything is read; the grid must also have a current
            // row.
            if (dgv == null || w_str == null)
                return false;
            int pos, len;
            int row = dgv.CurrentRow.Index;       //取得那一行
            // Column 9's value is the option string "unit;readFormula writeFormula"; its formatted
            // text is the unit name shown to the user.
            string formula = (string)dgv[9, row].Value;

            try
            {
                string dat;
                //16进制格式下无需换算，直接给出数据
                dat = dgv[9, row].FormattedValue.ToString();
                //判断是否为负数
                int neg_flag = w_str.IndexOf('-');
                // A '-' anywhere sets the negative flag and the first character is dropped, so the
                // minus is expected at the front.
                if(neg_flag != -1)
                {
                    w_str = w_str.Substring(1);
                }
                // HEX needs no formula: more than 8 digits restores the cell from column 7 and
                // fails. Example: "-10" parses to 0x10 and is negated to 0xFFFFFFF0.
                if (dat == "HEX")
                {
                    //数据溢出
                    if (w_str.Length > 8)
                    {
                        dgv.CurrentCell.Value = dgv[7, row].Value;
                        return false;
                    }
                    w_data = Convert.ToUInt32(w_str, 16);
                    if (neg_flag != -1)
                    {
                        w_data = 0 - w_data;
                    }
                    return true;
                }
                else if(dat == "ASCII")
                {
                    // ASCII packs up to four characters low byte first: "AB" gives 0x4241; extra
                    // characters are ignored.
                    byte[] bytes = System.Text.Encoding.ASCII.GetBytes(w_str);
                    for (int i = 0; i < bytes.Length; i++)
                    {
                        //超过4字符强行退出
                        if(i > 3)
                        {
                            break;
                        }
                        w_data += (uint)(bytes[i] << ((8 * i)));
                    }
                    return true;
                }
                //判断是否有过多小数点后数据
                pos = w_str.IndexOf(".");
                len = w_str.Length;
                // Three or more fraction digits are cut back to three and written back into the
                // cell so the display matches what is sent.
                if (pos != -1 && (len - 1 - pos) >= 3 )
                {
                    w_str = w_str.Substring(0, pos + 4);
                    dgv.CurrentCell.Value = w_str;
                }

                pos = formula.IndexOf(' ');
                // The write formula is the text after the first space, e.g. "N/10" from "mA;N*10
                // N/10".
                formula = formula.Substring(pos + 1);           //读公式，数据
                formula = formulaValidity(formula);
                if (formula != null)
                {
                    //仅允许数值代入公式
                    if (!decimal.TryParse(w_str, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out _))
                        return false;
                    // The number check above keeps anything but a numeric literal out of the
                    // script. Example: "12.5" with "N*10" evaluates to "125", giving 125.
                    formula = formula.Replace("N", w_str);
                    dat = calcFormula(formula);
                    pos = dat.IndexOf('.');
                    if (pos != -1)
                        dat = dat.Substring(0, pos);
                    // A negative or fractional result is cut at the dot; a negative one fails the
                    // UInt32 parse and ends in the catch, which returns false.
                    w_data = Convert.ToUInt32(dat, 10);
                    if (neg_flag != -1)
                    {
                        // Negation wraps: "-3" with "N*10" gives 30 and then 0xFFFFFFE2.
                        w_data = 0 - w_data;
                    }
                }
                else
                    return false;
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 带判断的多线程赋值方法
        /// </summary>
        /// <param name="tb"></param>
        /// <param name="text"></param>

        public static void setTbText(TextBox tb,string text)
        {
            // These small setters touch the controls directly, so they must run on the thread that
            // owns each control.
            tb.Text = text;
        }

        /// <summary>
        /// Skips the update while the user is typing in the box; the return value says whether the
        /// text was replaced.
        /// </summary>
        public static bool setTbTextIfUnfocused(TextBox tb, string text)
        {
            if (tb.Focused == false)
            {
                tb.Text = text;
                return true;
            }
            return false;
        }

        public static bool setTbFormulaText(TextBox tb, ComboBox cbb, string text)
        {
            try
            {
                string bak;
                // Parsed as Int64 and then narrowed, so "4294967295" becomes -1 before formatting.
                Int32 data = (Int32)Convert.ToInt64(text);
                string s_unit = (string)cbb.SelectedValue;
                // Without a selected option the raw text is shown unchanged.
                if (s_unit == null)
                {
                    bak = text;
                }
                else
                {
                    int pos = s_unit.IndexOf(';');
                    s_unit = s_unit.Remove(0, pos + 1);
                    pos = s_unit.IndexOf(' ');
                    // Takes the read formula between ';' and the first space; the unit name before
                    // ';' is not used here.
                    bak = s_unit.Substring(0, pos);

                    bak = formulaValidity(bak);
                    // An unresolvable formula falls back to the raw text instead of failing.
                    if (bak == null)
                        bak = text;
                    else
                    {
                        //数据转换
                        string dis = cbb.Text;
                        // The combo box text is passed as the display unit, while the type and
                        // display code come from Amps.trgDataType and Amps.trgDisplayType.
                        string str = readFormulaTrans(data, bak, Amps.trgDataType, Amps.trgDisplayType, dis);
                        if(str != null)
                            bak = str;
                        else
                            return false;
                    }
                }
                // Only an unfocused box is updated; true means the text was written.
                if (tb.Focused == false)
                {
                    tb.Text = bak;
                    return true;
                }
                return false;
            }
            catch(Exception e)
            {
                // Parse or evaluation errors show this message and return false.
                MessageBox.Show("示波器触发电平读数据公式转换错误"+"\r\n"+e.Message);
            }
            return false;
        }

        public static void setTbText(Label lb, string text)
        {
            lb.Text = text;
        }

        public static void changeCbState(CheckBox cb, bool state)
        {
            cb.Checked = state;
        }

        /// <summary>
        /// Leaves the check box alone while it has focus, so a user click is not overwritten.
        /// </summary>
        public static void changeCbStateIfUnfocused(CheckBox cb, bool state)
        {
            if (cb.Focused == false)
            {
                cb.Checked = state;
            }
        }
        public static bool getCbState(CheckBox cb)
        {
            return cb.Checked;
        }
        /// <summary>
        /// Same focus rule for combo boxes; SelectedValue must match a ValueMember value to select
        /// anything.
        /// </summary>
        public static void cbbSelValue(ComboBox cbb, string value)
        {
            if(cbb.Focused == false)
            {
                cbb.SelectedValue = value;
            }
        }


        public static void progressBarInc(ProgressBar pb, int inc_val)
        {
            pb.Increment(inc_val);
        }


        /// <summary>
        /// 对象下拉栏子元素增加
        /// </summary>
        /// <param name="cbb"></param>
        /// <param name="value"></param>
        /// <param name="Bs"></param>
        /// <param name="mUt"></param>

        public static void cbbBindingIndex(ComboBox cbb, string value,BindingSource Bs, myUnit mUt)
        {
            // Inserts at position 1, so Bs must already hold at least one item; the first item
            // keeps its place.
            Bs.Insert(1, mUt);
            if (cbb.Focused == false)
            {
                cbb.SelectedValue = value;
            }
        }

        /// <summary>
        /// 加载对象字典
        /// </summary>
        /// <param name="filePathAndName"></param>
        public static void LoadObjDictionary(string filePathAndName)
        {
            int i = 0;
            string[] strs;
            string str, s;
            try
            {
                // Any decrypt or deserialize failure throws into the catch below, which also ends
                // the process.
                str = (string)DecryptObject(filePathAndName);
                if (str == null)
                {
                    MessageBox.Show("对象字典文件丢失或出错");
                    // Environment.Exit ends the whole process; the return after it is not reached.
                    Environment.Exit(Environment.ExitCode);
                    return;
                }
                // One dictionary row per line, with '$' separating the fields of each line.
                strs = str.Split(new[] { "\n" }, StringSplitOptions.None);
                // Only the grid is cleared; entries already in firstObj remain and ProcessUnitCell
                // skips addresses it finds there.
                Amps.obj_dict.Obj_dgv.Rows.Clear();
                foreach (string line in strs)
                {
                    // The first empty line ends loading; anything after it is ignored.
                    if (line == "")
                        break;
                    // Each line needs at least 12 '$'-separated fields; fewer throws and ends in
                    // the catch with the current row number.
                    string[] result = line.Split('$');
                    // '￥' marks line breaks inside text fields; field 9's unit list must be split
                    // on them by ProcessUnitCell.
                    result[7] = result[7].Replace("￥", "\r\n");
                    result[8] = result[8].Replace("￥", "\r\n");
                    result[9] = result[9].Replace("￥", "\r\n");
                    i = Amps.obj_dict.Obj_dgv.Rows.Add();
                    Amps.obj_dict.Obj_dgv[0, i].Value = result[0];
                    Amps.obj_dict.Obj_dgv[1, i].Value = result[1];
                    Amps.obj_dict.Obj_dgv[2, i].Value = result[2];
                    Amps.obj_dict.Obj_dgv[3, i].Value = result[3];
                    Amps.obj_dict.Obj_dgv[4, i].Value = result[4];
                    Amps.obj_dict.Obj_dgv[5, i].Value = result[5];
                    Amps.obj_dict.Obj_dgv[6, i].Value = result[6];
                    Amps.obj_dict.Obj_dgv[7, i].Value = result[7];
                    Amps.obj_dict.Obj_dgv[8, i].Value = result[8];
                    s = result[9];      //读写公式
                    if (s != null)
                    {
                        bool readOnlyFlag;
                        // Rows whose access string lacks 'W' are read-only, which changes how
                        // ProcessUnitCell handles unpaired unit entries.
                        if (((string)Amps.obj_dict.Obj_dgv[6, i].Value).IndexOf('W') == -1)
                        {
                            readOnlyFlag = true;
                        }
                        else
                            readOnlyFlag = false;
                        // Column 9 is filled by ProcessUnitCell, which binds the combo-box options
                        // instead of setting a value directly.
                        if (!ProcessUnitCell(s, i, readOnlyFlag))
                        {
                            MessageBox.Show("0x" + result[0] + result[1] + "单位转换公式加载错误，请检查");
                        }
                    }
                    Amps.obj_dict.Obj_dgv[10, i].Value = result[10];
                    Amps.obj_dict.Obj_dgv[11, i].Value = result[11];
                    // Columns 12 and 13 hold the name and note in the active language;
                    // AddToParaDgv copies from them.
                    if (Amps.language == 0)
                    {
                        Amps.obj_dict.Obj_dgv[12, i].Value = Amps.obj_dict.Obj_dgv[2, i].Value;
                        Amps.obj_dict.Obj_dgv[13, i].Value = Amps.obj_dict.Obj_dgv[7, i].Value;
                    }
                    else
                    {
                        Amps.obj_dict.Obj_dgv[12, i].Value = Amps.obj_dict.Obj_dgv[3, i].Value;
                        Amps.obj_dict.Obj_dgv[13, i].Value = Amps.obj_dict.Obj_dgv[8, i].Value;
                    }
                    // Odd rows get Azure and even rows GradientInactiveCaption, the same striping
                    // the primary AddToParaDgv uses.
                    if (i % 2 == 1)
                        Amps.obj_dict.Obj_dgv.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Azure;
                    else
                        Amps.obj_dict.Obj_dgv.Rows[i].DefaultCellStyle.BackColor = System.Drawing.SystemColors.GradientInactiveCaption; 
                }
            }
            catch (Exception e)
            {
                // i holds the index of the last row added, or 0 if none was added yet.
                MessageBox.Show("对象字典文件丢失或出错,行号:" + i.ToString() + "\r\n" + e.Message);
                Environment.Exit(Environment.ExitCode);
            }           
        }

        /// <summary>
        /// 格式转换，需转换为jscript表达式
        /// </summary>
        /// <param name="units_str">原始格式</param>
        /// <param name="index">调用的行号</param>
        private static bool ProcessUnitCell(string units_str, int index,bool read_only)
        {
            int num_exist = 0;      //地址数量
            int left = 0;
            int right = 0;
            int arr_left;
            int arr_i = 0;          //arr filter index
            string formula = "";
            string dec_formula = "";
            string arr_filter;

            string content_id;
            string read_formula = "";       //读转换公式
            string unit_name = "";          //单位，数据类型
            string other_unit = "";


            string arr_key;

            bool dec_flag1 = false;         //未找到
            bool dec_flag2 = false;         //未找到
            bool pair_flag = false;         //未找到
            string first_last_formula = "";

            ArrayList arrayList = new ArrayList();

            // Each line is "[NAME]formula" or "[A B]formula"; empty lines are skipped.
            string[] units = units_str.Split(new[] { "\r\n" }, StringSplitOptions.None);
            foreach (string unit_str in units)
            {
                if (unit_str == "")
                    continue;
                left = unit_str.IndexOf('[');
                right = unit_str.IndexOf(']');

                // A line without '[' and ']' in that order rejects the whole cell.
                if (left == -1 || right == -1 || right < left)   //判断括号完整性
                {
                    return false;
                }
                int end = unit_str.Length;

                // The formula is everything after the first ']'; UnitValidityCheck then limits it
                // to the characters the JScript path expects.
                formula = unit_str.Substring(right + 1, end - right - 1);       //获取转换公式，放到jscript中解析

                //公式合法性检查
                if (!UnitValidityCheck(formula))
                    return false;
                //找出公式中可能存在的地址，加入首库数组
                arr_i = 0;
                // Registers each bracketed 8-character address in the formula, e.g. "N*[12345620]"
                // adds "12345620" unless an equal entry is already there.
                do
                {
                    arr_filter = formula; 
                    arr_left = arr_filter.IndexOf('[', arr_i);
                    arr_i = arr_filter.IndexOf(']', arr_i + 1);
                    if (arr_i != -1 && arr_left != -1 && (arr_i - arr_left) == 9)
                    {
                        num_exist = 0;
                        arr_key = arr_filter.Substring(arr_left + 1, 8);
                        for (uint num_flag = 0; num_flag < Main.amps.myUartData.firstObjCnt; num_flag++)
                        {
                            if (Main.amps.myUartData.firstObj[num_flag] == arr_key)
                            {
                                num_exist = 1;
                            }
                        }
                        if (num_exist == 0)
                        {
                            Main.amps.myUartData.firstObj[Main.amps.myUartData.firstObjCnt] = arr_filter.Substring((arr_left + 1), 8);
                            Main.amps.myUartData.firstObjCnt++;
                        }
                    }
                } while (arr_left != -1);

                int index_1 = unit_str.IndexOf(" ");
                // No space in the line means a single format used for both reading and writing:
                // "[mA]N*10" gives "mA;N*10 N*10".
                if (index_1 == -1)                              //只存在单格式，无需运算
                {
                    unit_name = unit_str.Substring((left + 1), (right - left - 1));
                    // ASCII gets ".0" appended to its formula.
                    if (unit_name == "ASCII")
                        formula += ".0";
                    content_id = unit_name + ";" + formula + " " + formula;
                    arrayList.Add(new myUnit(unit_name, content_id));
                    // A single-format line discards any DEC pair still waiting for its partner.
                    pair_flag = false;
                    if(arrayList.Count == 1)
                        first_last_formula = content_id;
                }
                else                                            //公式非空，可能存在双公式
                {
                    other_unit = unit_str.Substring((left + 1), (index_1 - left - 1));
                    read_formula = unit_str.Substring((index_1 + 1), (right - index_1 - 1));

                    // Two-name lines pair up: "[DEC mA]N*10" followed by "[mA DEC]N/10" yields
                    // "mA;N*10 N/10", read formula first and write formula second. A non-DEC line
                    // arriving when no pair is open is ignored.
                    if (!pair_flag)                             //第一次使用展示公式记录
                    {
                        if (other_unit == "DEC")    //展示数据记录
                        {
                            dec_formula = formula;
                            unit_name = read_formula;
                            dec_flag1 = true;
                            pair_flag = true;
                        }
                    }
                    else                                        //计算公式显示时
                    {
                        // The partner must name the pending unit and DEC; otherwise the branches
                        // below apply.
                        if (other_unit == unit_name && read_formula == "DEC") //单位匹配成功，且为默认制式
                        {
                            content_id = unit_name + ";" + dec_formula + " " + formula;
                            arrayList.Add(new myUnit(unit_name, content_id));
                            pair_flag = false;
                            if (arrayList.Count == 1)
                                first_last_formula = content_id;
                        }
                        else
                        {
                            //非只读需求，放入双格式
                            if (read_only)
                            {
                                content_id = unit_name + ";" + dec_formula + " " + dec_formula;
                                arrayList.Add(new myUnit(unit_name, content_id));
                                if (arrayList.Count == 1)
                                    first_last_formula = content_id;
                                unit_name = read_formula;
                                content_id = unit_name + ";" + formula + " " + formula;
                                arrayList.Add(new myUnit(unit_name, content_id));
                                pair_flag = false;
                            }
                            //只读，但需优先读取默认格式
                            else if (other_unit == "DEC")
                            {
                                dec_formula = formula;
                                unit_name = read_formula;       //暂存
                                dec_flag2 = true;
                                pair_flag = true;
                            }
                        }
                    }
                }
            }
            //转化含DEC的公式，放置末尾
            if (dec_flag1 || dec_flag2)
            {
                unit_name = "DEC";
                content_id = "DEC;N*1 N*1";
                arrayList.Add(new myUnit(unit_name, content_id));
                if (arrayList.Count == 1)
                    first_last_formula = content_id;
            }

            ((DataGridViewComboBoxCell)Amps.obj_dict.Obj_dgv[9, index]).DataSource = (arrayList);
            ((DataGridViewComboBoxCell)Amps.obj_dict.Obj_dgv[9, index]).DisplayMember = "DisplayText";
            ((DataGridViewComboBoxCell)Amps.obj_dict.Obj_dgv[9, index]).ValueMember = "RealValue";
            ((DataGridViewComboBoxCell)Amps.obj_dict.Obj_dgv[9, index]).Value = first_last_formula;
            return true;
        }

        private static bool UnitValidityCheck(string formula)
        {
            int len = formula.Length;
            // Allowed characters: digits, uppercase A-F for addresses, N, '.', the four operators,
            // brackets, parentheses and the letters of sqrt. Spaces and lowercase hex are
            // rejected, and an empty formula passes.
            foreach (char letter in formula)
            {
                if (letter >= '0' && letter <= '9') { }
                else if (letter >= 'A' && letter <= 'F') { }
                else if (letter == 'N' || letter == '.') { }
                else if (letter == '-' || letter == '+' || letter == '*' || letter == '/') { }
                else if (letter == '[' || letter == ']' || letter == 's' || letter == 'q' || letter == 'r' || letter == 't' || letter == '(' || letter == ')') { }
                else
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// PDO参数加载
        /// </summary>
        /// <param name="father_con"></param>
        /// <param name="path"></param>
        /// <param name="field"></param>
        public static void BasePara_Load(Base_control father_con, string path,string field)
        {
            short i, num;                   //num:条目数量
            int to_dgv_row;
            string fileName, iniReadValue;
            
            try
            {
                fileName = Application.StartupPath + "\\" + path;
                IniFile ini = new IniFile(fileName);

                // No "num" key leaves the grid untouched; once a count is found the grid is
                // cleared and rebuilt.
                iniReadValue = ini.IniReadValue(field, "num"); //条目数量
                if (iniReadValue != "")
                    num = Convert.ToInt16(iniReadValue);
                else
                    return;
                father_con.base_dgv.Rows.Clear();
                for (i = 1; i <= num; i++)                       //第一次遍历查找需要添加的条目
                {
                    iniReadValue = ini.IniReadValue(field, i.ToString());
                    if (iniReadValue != "")
                    {
                        // The first 6 characters of each entry are matched against the dictionary
                        // in joined mode, e.g. "200001"; entries shorter than that throw into the
                        // catch, keeping the rows already added.
                        to_dgv_row = SearchIndex(iniReadValue.Substring(0, 6), Amps.obj_dict.Obj_dgv, 0);
                        if (to_dgv_row != -1)
                        {
                            // Reference comparison against the two controls on Amps.para_form
                            // picks the overload that colours rows by index.
                            if(father_con == Amps.para_form.tpdo_con || father_con == Amps.para_form.rpdo_con)
                            {
                                AddToParaDgv(father_con.base_dgv, to_dgv_row, true);
                                // Detaches the grid's MouseUp handler; removing it again for later
                                // rows does nothing more.
                                father_con.base_dgv.MouseUp -= father_con.base_dgv_MouseUp;
                            }
                            else
                            {
                                AddToParaDgv(father_con.base_dgv, to_dgv_row);
                            }
                        }
                    }
                }
            }
            catch(Exception e)
            {
                // Errors report the file name; rows added before the failure stay in the grid.
                MessageBox.Show(path+"文件出错，请检查\r\n" + e.Message);
            }
        }

    }
}
