/*
 * Runs the project wizard. The user either picks a product family for a new project or picks a
 * saved .prj file, and Finish rebuilds the application's shared state to match. finish_bt_Click
 * first disconnects the serial port through SetComPropertyToClose and then settles
 * Amps.prjProductName, either from the radio choice or from the file's first line. It loads that
 * family's dictionary file and fills the parameter tree, from SysConfig.ini via addParaNodes or
 * from the rest of the open file via rPrjPara. Both builders clear and refill the same static
 * Amps.para_form fields, so only one runs per Finish. Afterwards the IO, scope and error forms are
 * recreated and hidden, and the wizard closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using WeifenLuo.WinFormsUI.Docking;

namespace ComTest
{
    public partial class Prj_Wizard : Form
    {
        /// <summary>
        /// SwitchLang must run after InitializeComponent. The designer assigns the Chinese
        /// captions, and SwitchLang replaces them with the English set when Amps.language is not 0.
        /// </summary>
        public Prj_Wizard()
        {
            InitializeComponent();
            SwitchLang();   //语言切换
        }

        //语言切换
        public void SwitchLang()
        {
            // Only 0 selects Chinese; any other value of Amps.language gives the English captions.
            // The Chinese branch sets every caption explicitly, so calling the method again after
            // the language changes back to 0 restores the Chinese texts.
            if(Amps.language==0)//中文
            {
                this.Text = "工程向导";
                new_gb.Text = "新建工程";
                openprj_rb.Text = "打开已有工程";
                bsdb_rb.Text = "无刷系列";
                l2db_rb.Text = "轮毂系列";
                asdb_rb.Text = "伺服系列";
                path_lb.Text = "工程路径：";
                finish_bt.Text = "完成";
            }
            else//英文
            {
                this.Text = "Project Wizard";
                new_gb.Text = "New Project";
                openprj_rb.Text = "Open Project";
                bsdb_rb.Text = "BLDC";
                l2db_rb.Text = "Wheel";
                asdb_rb.Text = "Servo";
                path_lb.Text = "Path：";
                finish_bt.Text = "Finish";
            }
        }
        
        /// <summary>
        /// Preselects the servo button so that a choice is checked when the form opens. The four
        /// buttons share new_gb and so act as one radio group. finish_bt_Click relies on this: it
        /// treats any state that is neither open, servo nor brushless as wheel.
        /// </summary>
        private void Prj_Wizard_Load(object sender, EventArgs e)
        {
            asdb_rb.Checked = true;
        }
        
        //打开工程按下
        private void openprj_rb_MouseClick(object sender, MouseEventArgs e)
        {
            // Any exception from the dialog is reported in the current language, and the wizard
            // stays open.
            try
            {
                if (prjOpenDlg.ShowDialog()==DialogResult.OK)
                {
                    // The chosen path only goes into path_tb and nothing is read yet. Finish opens
                    // whatever path_tb holds at that moment, so a typed path works too. Cancelling
                    // leaves the earlier text unchanged.
                    path_tb.Text = prjOpenDlg.FileName;
                }
            }
            catch (Exception x)
            {
                if (Amps.language == 0)
                {
                    MessageBox.Show("打开的文件有错\r\n" + x.Message);
                }
                else
                {
                    MessageBox.Show("There is an error in the opened file\r\n" + x.Message);
                }

            }
        }
            
        //设置通信端口属性未连接状态
        public static void SetComPropertyToClose()
        {
            // Resets the UI to the disconnected state without touching the port itself;
            // finish_bt_Click closes Amps.serialPort just before calling it. Setting UartSendState
            // to 0 and re-enabling com_cb, baud_cb, id_tb and com_fr_bt lets the user configure a
            // connection again. The method reaches into Amps.uart_page and Main.amps directly, so
            // both must exist when it is called.
            Amps.UartSendState = 0;
            Amps.uart_page.com_cnct_bt.Image = Properties.Resources.connect;
            Amps.uart_page.com_cb.Enabled = true;
            Amps.uart_page.baud_cb.Enabled = true;
            Amps.uart_page.id_tb.Enabled = true;
            Amps.uart_page.com_fr_bt.Enabled = true;
            // Button text and status label follow the same language rule as SwitchLang. The red
            // status image is set in both languages.
            if (Amps.language == 0)
            {
                Amps.uart_page.com_cnct_bt.Text = "连接";
                Main.amps.connect_tsl.Text = "连接状态:离线";
            }
            else
            {
                Amps.uart_page.com_cnct_bt.Text = "Open";
                Main.amps.connect_tsl.Text = "Connect State:Off";
            }
            Main.amps.connect_tsl.Image = Properties.Resources.user_red;
        }

        //工程向导: 按完成
        private void finish_bt_Click(object sender, EventArgs e)
        {
            // Declared outside the try so that, on the open path, the reader stays open across the
            // dictionary load and is handed to rPrjPara further down.
            FileStream fs = null;
            StreamReader streamR = null;

            // The port is closed and the connection UI reset before the chosen file is even
            // checked. As a result, every Finish leaves the application disconnected, including
            // one that returns early on a rejected file. firstObjCnt is zeroed in the same step.
            Amps.serialPort.Close();
            SetComPropertyToClose();
            Main.amps.myUartData.firstObjCnt = 0;

            // For an opened project, the file's first line decides the product family. For a new
            // one, the checked button decides it.
            if (openprj_rb.Checked)
            {
                try
                {
                    // A missing file or an empty path makes File.Open throw. The catch below then
                    // reports ex.Message and returns with the wizard still open.
                    fs = File.Open(path_tb.Text, FileMode.Open);
                    streamR = new StreamReader(fs);
                    // Cleared first, so a file without the tag cannot inherit the family of an
                    // earlier project and is rejected by the check below.
                    Amps.prjProductName = null;
                    // ReadLine consumes the first line, so the reader sits on the second line when
                    // it later reaches rPrjPara.
                    string line = streamR.ReadLine();
                    // An empty file returns here, so the wizard stays open. The file is released
                    // first, as on the other early return below.
                    if (line == null)
                    {
                        streamR.Close();
                        return;
                    }
                    // Remove(0, 8) drops the first eight characters, the length of "product:", so
                    // "product:servo" yields "servo". The tag is matched anywhere on the line but
                    // cut from the start, so it must begin the line for the name to come out as
                    // one of the accepted values.
                    if (line.Contains("product:"))
                        Amps.prjProductName = line.Remove(0, 8);
                    // Only the three known family names pass, because the name is used below to
                    // build file paths under the sys folder. A missing tag leaves the name null,
                    // and that fails here too.
                    if (Amps.prjProductName != "servo" && Amps.prjProductName != "brushless" && Amps.prjProductName != "wheel")
                    {
                        if (Amps.language == 0)
                        {
                            MessageBox.Show("打开的文件有错\r\n");
                        }
                        else
                        {
                            MessageBox.Show("There is an error in the opened file\r\n");
                        }
                        streamR.Close();
                        return;
                    }

                }
                catch (Exception ex)
                {
                    // Releases whatever was opened before the failure. Either reference may still
                    // be null if File.Open or the StreamReader constructor threw.
                    if ((streamR != null))
                    {
                        streamR.Close();
                        streamR.Dispose();
                    }
                    if ((fs != null))
                    {
                        fs.Close();
                        fs.Dispose();
                    }
                    if (Amps.language == 0)
                    {
                        MessageBox.Show("打开的文件有错\r\n" + ex.Message);
                    }
                    else
                    {
                        MessageBox.Show("There is an error in the opened file\r\n" + ex.Message);
                    }
                    return;
                }
            }
            else
            {
                // New project: the checked family button sets the name. Anything that is neither
                // servo nor brushless becomes wheel, which is the l2db_rb case.
                if (asdb_rb.Checked)
                    Amps.prjProductName = "servo";
                else if (bsdb_rb.Checked)
                    Amps.prjProductName = "brushless";
                else
                    Amps.prjProductName = "wheel";
            }
            // Both paths reach this point with one of the three names. For example, "servo" gives
            // StartupPath\sys\servo\servo.dat. The load happens before the parameter tree is
            // rebuilt by either builder below.
            myMethod.LoadObjDictionary(Application.StartupPath + "\\sys\\" + Amps.prjProductName + "\\" + Amps.prjProductName + ".dat");
            Amps.work_area.drv_tv.Enabled = true;

            // The reader, positioned after the product line, is passed on here. An exception from
            // rPrjPara is shown in full, and Finish still continues with whatever nodes were built
            // before it. The streams are then released whatever the outcome.
            if (openprj_rb.Checked)
            {
                try
                {
                    rPrjPara(streamR);
                }
                catch (Exception ee) { MessageBox.Show(ee.ToString()); };
                if ((streamR != null))
                {
                    streamR.Close();
                    streamR.Dispose();
                }
                if ((fs != null))
                {
                    fs.Close();
                    fs.Dispose();
                }
            }
            else
            {
                // New project: nodes and their tables come from the family's SysConfig.ini and
                // sheet files, not from a saved file.
                addParaNodes(Amps.prjProductName);
            }
            //初始化IO功能映射
            if (Amps.prjProductName == "wheel")
                Main.amps.myUartData.ioObj = new string[] { "20101D10", "20100410", "20100510", "20100610", "20100710", "20100810", "20100910", "20100310",
                "20100110", "20100210", "20100A10", "20100B10", "20100F10", "20101010", "20101110", "20101210", "20101310", "20101E10", "20100D10", "20100E10", "20101410" };
            else
                Main.amps.myUartData.ioObj = new string[] { "20100A10", "20100410", "20100510", "20100610", "20100710", "20100810", "20100910", "20100310",
            "20100110", "20100210", "20100B10" , "20100C10" , "20101010" , "20101110" , "20101210" , "20101310" , "20101410" , "20101510" , "20100E10" , "20100F10" , "20101810" };
            //关闭已经打开的子窗口
            if (Amps.io_form != null)
            {
                // The IO, scope and error forms are disposed and recreated on every Finish, so
                // none of them carries controls over from the previous project. Each new one is
                // docked into Main.amps.dp_work as a document and hidden straight after Show.
                // Besides these three forms, wheel projects get their own ioObj list, while servo
                // and brushless share the other one.
                Amps.io_form.Close();
                Amps.io_form.Dispose();
            }
            if (Amps.scope_form != null)
            {
                Amps.scope_form.Close();
                Amps.scope_form.Dispose();
            }
            if (Amps.err_form != null)
            {
                Amps.err_form.Close();
                Amps.err_form.Dispose();
            }
            Amps.io_form = new Io_form();
            Amps.io_form.Show(Main.amps.dp_work, DockState.Document);
            Amps.io_form.Hide();
            // Places the splitter 5% past the right edge of inputAct_lb. For example, Right 200
            // gives 210, and the int cast truncates, so 203 gives 213 rather than 213.15. This is
            // set after Show, while the scope splitters below are set before Show.
            Amps.io_form.io_spc.SplitterDistance = (int)(Amps.io_form.inputAct_lb.Right * 1.05);
            Amps.scope_form = new Scope_form();
            // Leaves 1.08 times the ch1_gb width on the right side. For example, form width 1000
            // and group width 250 give 1000 - 270 = 730.
            Amps.scope_form.scope_sc.SplitterDistance = Amps.scope_form.Width - (int)(Amps.scope_form.ch1_gb.Width * 1.08);
            // Puts the second splitter at 1.08 times cursor_x1's bottom edge, so a bottom of 100
            // gives 108.
            Amps.scope_form.scope_sc2.SplitterDistance = (int)(Amps.scope_form.cursor_x1.Bottom * 1.08);
            Amps.scope_form.Show(Main.amps.dp_work, DockState.Document);
            Amps.scope_form.Hide();
            Amps.err_form = new Err_form();
            Amps.err_form.Show(Main.amps.dp_work, DockState.Document);
            Amps.err_form.Hide();
            //连接状态标志
            Amps.uart_page.com_cnct_bt.Enabled = true;
            // Saving is enabled only once a project has been built. SendBaseCon takes the base
            // control as it now stands. It is null if no node 1 was created, either because
            // SysConfig.ini key 1 was empty or because the file had no [1:...] header.
            Amps.prj_form.save_prj_bt.Enabled = true;
            Main.amps.myUartData.SendBaseCon = Amps.para_form.base_con;
            // The wizard only closes at the end of a full run. Each early return above leaves it
            // open for another attempt.
            this.Close();
        }


        /// <summary>
        /// 添加参数子节点
        /// </summary>
        /// <param name="prjname">工程名称</param>
        private void addParaNodes(string prjname)
        {
            //先清空节点
            Amps.para_form.para_tv.Nodes[0].Nodes[0].Nodes.Clear();
            // The tree must have a root with at least two children: the first holds the numbered
            // parameter nodes and the second the custom ones. Both are emptied and every control
            // field is nulled, so fields for nodes missing from the new config stay null.
            Amps.para_form.para_tv.Nodes[0].Nodes[1].Nodes.Clear();
            Amps.para_form.base_con = null;
            Amps.para_form.position_con = null;
            Amps.para_form.velocity_con = null;
            Amps.para_form.current_con = null;
            Amps.para_form.motor_con = null;
            Amps.para_form.analog_con = null;
            Amps.para_form.mulpos_con = null;
            Amps.para_form.mulvel_con = null;
            Amps.para_form.pulse_con = null;
            Amps.para_form.tpdo_con = null;
            Amps.para_form.rpdo_con = null;
            Amps.para_form.custom_count = 0;
            // custom_con must have at least ten slots. This matches the cap of ten custom nodes
            // when reading a project.
            for (int i = 0; i < 10; i++)
            {
                Amps.para_form.custom_con[i] = null;
            }
            // Removes the previous project's controls from the display group. Only the base
            // control is put back below.
            Amps.para_form.para_gb.Controls.Clear();
            //读取该产品的配置文件，生成节点
            IniFile sysConfigFile = new IniFile(Application.StartupPath + "\\sys\\" + Amps.prjProductName + "\\SysConfig.ini");
            // Keys "1" to "11" are read from the SysConfigCh and SysConfigEn sections of the
            // family's SysConfig.ini. An empty Chinese value skips the node whatever the English
            // value is. NodeName row i - 1 holds both texts, so key 3 fills row 2.
            for (int i = 1; i < 12; i++)
            {
                string NodeTxt = sysConfigFile.IniReadValue("SysConfigCh", i.ToString());
                string NodeTxtEn = sysConfigFile.IniReadValue("SysConfigEn", i.ToString());
                if (NodeTxt != "")
                {
                    Amps.para_form.NodeName[i - 1, 0] = NodeTxt;
                    Amps.para_form.NodeName[i - 1, 1] = NodeTxtEn;
                    // Each key maps to one fixed control field, sheet file and section. For
                    // example, key 3 creates velocity_con and loads Sheet3.ini, section
                    // VelocityLoop. Every node shows its text in the current language, and its
                    // control is named after that text.
                    switch (i)
                    {
                        case 1: //基本控制节点
                            {
                                TreeNode node1 = new TreeNode();
                                // Same language rule as SwitchLang: 0 shows Chinese, anything else
                                // English.
                                if (Amps.language == 0)
                                {
                                    node1.Text = NodeTxt;
                                }
                                else
                                {
                                    node1.Text = NodeTxtEn;
                                }
                                node1.ImageIndex = 1;
                                node1.SelectedImageIndex = 1;
                                //把节点添加到TreeView中
                                Amps.para_form.para_tv.Nodes[0].Nodes[0].Nodes.Add(node1);
                                Amps.para_form.base_con = new Base_control();
                                Amps.para_form.base_con.Name = node1.Text;
                                Amps.para_form.base_con.Show();
                                Amps.para_form.base_con.Dock = DockStyle.Fill;
                                // Only the base control is added to para_gb here, so it is the one
                                // displayed after a new project. The other controls are created
                                // and loaded into their fields but not placed in the group by this
                                // method.
                                Amps.para_form.para_gb.Controls.Add(Amps.para_form.base_con);
                                // Fills the base control's table from Sheet1.ini, section
                                // BasicOperate, in the family's folder under sys.
                                myMethod.BasePara_Load(Amps.para_form.base_con, "sys\\" + prjname + "\\" + "Sheet1.ini", "BasicOperate");
                            }
                            break;
                        case 2: //位置控制节点
                            {
                                TreeNode node1 = new TreeNode();
                                if (Amps.language == 0)
                                {
                                    node1.Text = NodeTxt;
                                }
                                else
                                {
                                    node1.Text = NodeTxtEn;
                                }
                                node1.ImageIndex = 1;
                                node1.SelectedImageIndex = 1;
                                //把节点添加到TreeView中
                                Amps.para_form.para_tv.Nodes[0].Nodes[0].Nodes.Add(node1);
                                Amps.para_form.position_con = new Base_control();
                                Amps.para_form.position_con.Name = node1.Text;
                                Amps.para_form.position_con.Show();
                                Amps.para_form.position_con.Dock = DockStyle.Fill;
                                // Same steps as node 1, but the control is not added to para_gb.
                                myMethod.BasePara_Load(Amps.para_form.position_con, "sys\\" + prjname + "\\" + "Sheet2.ini", "PositionLoop");
                            }
                            break;
                        case 3://速度控制节点
                            {
                                TreeNode node1 = new TreeNode();
                                if (Amps.language == 0)
                                {
                                    node1.Text = NodeTxt;
                                }
                                else
                                {
                                    node1.Text = NodeTxtEn;
                                }
                                node1.ImageIndex = 1;
                                node1.SelectedImageIndex = 1;
                                //把节点添加到TreeView中
                                Amps.para_form.para_tv.Nodes[0].Nodes[0].Nodes.Add(node1);
                                Amps.para_form.velocity_con = new Base_control();
                                Amps.para_form.velocity_con.Name = node1.Text;
                                Amps.para_form.velocity_con.Show();
                                Amps.para_form.velocity_con.Dock = DockStyle.Fill;
                                myMethod.BasePara_Load(Amps.para_form.velocity_con, "sys\\" + prjname + "\\" + "Sheet3.ini", "VelocityLoop");
                            }
                            break;
                        case 4://电流控制节点
                            {
                                TreeNode node1 = new TreeNode();
                                if (Amps.language == 0)
                                {
                                    node1.Text = NodeTxt;
                                }
                                else
                                {
                                    node1.Text = NodeTxtEn;
                                }
                                node1.ImageIndex = 1;
                                node1.SelectedImageIndex = 1;
                                //把节点添加到TreeView中
                                Amps.para_form.para_tv.Nodes[0].Nodes[0].Nodes.Add(node1);
                                Amps.para_form.current_con = new Base_control();
                                Amps.para_form.current_con.Name = node1.Text;
                                Amps.para_form.current_con.Show();
                                Amps.para_form.current_con.Dock = DockStyle.Fill;
                                myMethod.BasePara_Load(Amps.para_form.current_con, "sys\\" + prjname + "\\" + "Sheet4.ini", "CurrentLoop");
                            }
                            break;
                        case 5://电机参数节点
                            {
                                TreeNode node1 = new TreeNode();
                                if (Amps.language == 0)
                                {
                                    node1.Text = NodeTxt;
                                }
                                else
                                {
                                    node1.Text = NodeTxtEn;
                                }
                                node1.ImageIndex = 1;
                                node1.SelectedImageIndex = 1;
                                //把节点添加到TreeView中
                                Amps.para_form.para_tv.Nodes[0].Nodes[0].Nodes.Add(node1);
                                Amps.para_form.motor_con = new Base_control();
                                Amps.para_form.motor_con.Name = node1.Text;
                                Amps.para_form.motor_con.Show();
                                Amps.para_form.motor_con.Dock = DockStyle.Fill;
                                myMethod.BasePara_Load(Amps.para_form.motor_con, "sys\\" + prjname + "\\" + "Sheet5.ini", "MotorConfig");
                            }
                            break;
                        case 6://模拟节点
                            {
                                TreeNode node1 = new TreeNode();
                                if (Amps.language == 0)
                                {
                                    node1.Text = NodeTxt;
                                }
                                else
                                {
                                    node1.Text = NodeTxtEn;
                                }
                                node1.ImageIndex = 1;
                                node1.SelectedImageIndex = 1;
                                //把节点添加到TreeView中
                                Amps.para_form.para_tv.Nodes[0].Nodes[0].Nodes.Add(node1);
                                Amps.para_form.analog_con = new Base_control();
                                Amps.para_form.analog_con.Name = node1.Text;
                                Amps.para_form.analog_con.Show();
                                Amps.para_form.analog_con.Dock = DockStyle.Fill;
                                myMethod.BasePara_Load(Amps.para_form.analog_con, "sys\\" + prjname + "\\" + "Sheet6.ini", "AnalogMode");
                            }
                            break;
                        case 7://多段位置模式节点
                            {
                                TreeNode node1 = new TreeNode();
                                if (Amps.language == 0)
                                {
                                    node1.Text = NodeTxt;
                                }
                                else
                                {
                                    node1.Text = NodeTxtEn;
                                }
                                node1.ImageIndex = 1;
                                node1.SelectedImageIndex = 1;
                                //把节点添加到TreeView中
                                Amps.para_form.para_tv.Nodes[0].Nodes[0].Nodes.Add(node1);
                                Amps.para_form.mulpos_con = new Base_control();
                                Amps.para_form.mulpos_con.Name = node1.Text;
                                Amps.para_form.mulpos_con.Show();
                                Amps.para_form.mulpos_con.Dock = DockStyle.Fill;
                                myMethod.BasePara_Load(Amps.para_form.mulpos_con, "sys\\" + prjname + "\\" + "Sheet7.ini", "MultiPositionMode");
                            }
                            break;
                        case 8://多段速度模式节点
                            {
                                TreeNode node1 = new TreeNode();
                                if (Amps.language == 0)
                                {
                                    node1.Text = NodeTxt;
                                }
                                else
                                {
                                    node1.Text = NodeTxtEn;
                                }
                                node1.ImageIndex = 1;
                                node1.SelectedImageIndex = 1;
                                //把节点添加到TreeView中
                                Amps.para_form.para_tv.Nodes[0].Nodes[0].Nodes.Add(node1);
                                Amps.para_form.mulvel_con = new Base_control();
                                Amps.para_form.mulvel_con.Name = node1.Text;
                                Amps.para_form.mulvel_con.Show();
                                Amps.para_form.mulvel_con.Dock = DockStyle.Fill;
                                myMethod.BasePara_Load(Amps.para_form.mulvel_con, "sys\\" + prjname + "\\" + "Sheet8.ini", "MultiVelocityMode");
                            }
                            break;
                        case 9://脉冲节点
                            {
                                TreeNode node1 = new TreeNode();
                                if (Amps.language == 0)
                                {
                                    node1.Text = NodeTxt;
                                }
                                else
                                {
                                    node1.Text = NodeTxtEn;
                                }
                                node1.ImageIndex = 1;
                                node1.SelectedImageIndex = 1;
                                //把节点添加到TreeView中
                                Amps.para_form.para_tv.Nodes[0].Nodes[0].Nodes.Add(node1);
                                Amps.para_form.pulse_con = new Base_control();
                                Amps.para_form.pulse_con.Name = node1.Text;
                                Amps.para_form.pulse_con.Show();
                                Amps.para_form.pulse_con.Dock = DockStyle.Fill;
                                myMethod.BasePara_Load(Amps.para_form.pulse_con, "sys\\" + prjname + "\\" + "Sheet9.ini", "PulseMode");
                            }
                            break;
                        case 10://TPDO节点
                            {
                                TreeNode node1 = new TreeNode();
                                if (Amps.language == 0)
                                {
                                    node1.Text = NodeTxt;
                                }
                                else
                                {
                                    node1.Text = NodeTxtEn;
                                }
                                node1.ImageIndex = 1;
                                node1.SelectedImageIndex = 1;
                                //把节点添加到TreeView中
                                Amps.para_form.para_tv.Nodes[0].Nodes[0].Nodes.Add(node1);
                                Amps.para_form.tpdo_con = new Base_control();
                                Amps.para_form.tpdo_con.Name = node1.Text;
                                Amps.para_form.tpdo_con.Show();
                                Amps.para_form.tpdo_con.Dock = DockStyle.Fill;
                                // TPDO and RPDO read the same PDO.ini and are told apart only by
                                // the section name.
                                myMethod.BasePara_Load(Amps.para_form.tpdo_con, "sys\\" + prjname + "\\PDO.ini", "TPDO");

                            }
                            break;
                        case 11://RPDO节点
                            {
                                // node2 is just a local name; this case works like the others.
                                TreeNode node2 = new TreeNode();
                                if (Amps.language == 0)
                                {
                                    node2.Text = NodeTxt;
                                }
                                else
                                {
                                    node2.Text = NodeTxtEn;
                                }
                                node2.ImageIndex = 1;
                                node2.SelectedImageIndex = 1;
                                //把节点添加到TreeView中
                                Amps.para_form.para_tv.Nodes[0].Nodes[0].Nodes.Add(node2);
                                Amps.para_form.rpdo_con = new Base_control();
                                Amps.para_form.rpdo_con.Name = node2.Text;
                                Amps.para_form.rpdo_con.Show();
                                Amps.para_form.rpdo_con.Dock = DockStyle.Fill;
                                myMethod.BasePara_Load(Amps.para_form.rpdo_con, "sys\\" + prjname + "\\PDO.ini", "RPDO");
                            }
                            break;
                    }
                }

            }
            // Expands every level so the new nodes are visible at once.
            Amps.para_form.para_tv.ExpandAll();
        }

        /// <summary>
        /// 读入工程参数
        /// </summary>
        private void rPrjPara(StreamReader streamR)
        {
            // The reader is expected to sit past the product line. Everything after it is a run of
            // header lines, each followed by its data rows.
            string line, nodeNum, NodeTxtEn, text;
            int index;
            // Tracks the control that the next data row belongs to. It changes at each header and
            // stays null until the first one.
            Base_control base_con = null;

            //先清空节点
            Amps.para_form.para_tv.Nodes[0].Nodes[0].Nodes.Clear();
            Amps.para_form.para_tv.Nodes[0].Nodes[1].Nodes.Clear();
            Amps.para_form.base_con = null;
            Amps.para_form.position_con = null;
            Amps.para_form.velocity_con = null;
            Amps.para_form.current_con = null;
            Amps.para_form.motor_con = null;
            Amps.para_form.analog_con = null;
            Amps.para_form.mulpos_con = null;
            Amps.para_form.mulvel_con = null;
            Amps.para_form.pulse_con = null;
            Amps.para_form.tpdo_con = null;
            Amps.para_form.rpdo_con = null;
            Amps.para_form.custom_count = 0;
            // Same reset as in addParaNodes, including the ten custom slots.
            for (int i = 0; i < 10; i++)
            {
                Amps.para_form.custom_con[i] = null;
            }
            Amps.para_form.para_gb.Controls.Clear();

            // Reads until end of file. A null reader just leaves the tree empty.
            while (true)
            {
                if (streamR == null) break;
                line = streamR.ReadLine();
                if (line == null) break;
                // A line counts as a header if it contains both brackets anywhere. Every other
                // line is treated as a data row.
                if (line.Contains('[') && line.Contains(']'))
                {
                    //读取要增加节点的信息
                    index = line.IndexOf('[');
                    int colonPos = line.IndexOf(":");
                    // A node header has the form "[n:ChText,EnText]", or "[C:Name]" for a custom
                    // node. The text between '[' and the first ':' picks which kind it is. A
                    // header without ':' makes colonPos -1, so Substring throws and the rest of the
                    // file is not read.
                    text = line.Substring(index + 1, colonPos - index - 1);
                    if (text == "C")
                    {
                        // Remove(0, 3) cuts "[C:" on the assumption that the header starts the
                        // line, and then the closing bracket is removed, so "[C:Extra]" becomes
                        // "Extra". Custom nodes go under the second child and show the same text
                        // in both languages.
                        text = line.Remove(0, 3);
                        text = text.Replace("]", "");
                        // custom_con holds ten slots. An eleventh custom header ends the whole
                        // read with break, so every line after it is ignored.
                        if (Amps.para_form.custom_count >= 10) break;
                        TreeNode node1 = new TreeNode();
                        node1.Text = text;
                        node1.ImageIndex = 1;
                        node1.SelectedImageIndex = 1;
                        Amps.para_form.para_tv.Nodes[0].Nodes[1].Nodes.Add(node1);
                        Amps.para_form.para_tv.ExpandAll();
                        // The slot at custom_count receives the new control, which also becomes
                        // the target of the rows that follow. Custom controls are not added to
                        // para_gb here.
                        Amps.para_form.custom_con[Amps.para_form.custom_count] = new Base_control();
                        Amps.para_form.custom_con[Amps.para_form.custom_count].Name = text;
                        Amps.para_form.custom_con[Amps.para_form.custom_count].Show();
                        Amps.para_form.custom_con[Amps.para_form.custom_count].Dock = DockStyle.Fill;
                        base_con = Amps.para_form.custom_con[Amps.para_form.custom_count];
                        Amps.para_form.custom_count++;
                        // Skips the numbered-header parsing below, which needs a comma.
                        continue;
                    }
                    int endPos = line.IndexOf("]");
                    int commaPos = line.IndexOf(",");
                    // Here text holds the Chinese node text. For
                    // "[3:ChText,EnText]", text is "ChText", NodeTxtEn is "EnText", nodeNum is
                    // "3", and NodeName row 2 is filled.
                    text = line.Substring(colonPos + 1, commaPos - colonPos - 1);
                    // The English text runs from the comma to the first ']'.
                    NodeTxtEn = line.Substring(commaPos + 1, endPos - commaPos - 1);
                    nodeNum = line.Substring(index + 1, colonPos - index - 1);
                    // Convert.ToInt32 throws on non-numeric text, and the exception leaves
                    // rPrjPara to be caught in finish_bt_Click. The switch compares nodeNum as a
                    // string, so "03" would fill NodeName row 2 but match no case, and base_con
                    // would keep its previous control.
                    index = Convert.ToInt32(nodeNum);
                    Amps.para_form.NodeName[index - 1, 0] = text;
                    Amps.para_form.NodeName[index - 1, 1] = NodeTxtEn;
                    //根据字符函数决定执行的相关操作
                    switch (nodeNum)
                    {
                        // Each case mirrors addParaNodes but loads no sheet file, because the rows
                        // come from this file instead. As there, only node 1 is added to para_gb.
                        case "1"://基本控制节点
                            {
                                TreeNode node1 = new TreeNode();
                                if (Amps.language == 0)
                                {
                                    node1.Text = text;
                                }
                                else
                                {
                                    node1.Text = NodeTxtEn;
                                }
                                node1.ImageIndex = 1;
                                node1.SelectedImageIndex = 1;
                                //把节点添加到TreeView中
                                Amps.para_form.para_tv.Nodes[0].Nodes[0].Nodes.Add(node1);
                                Amps.para_form.base_con = new Base_control();
                                Amps.para_form.base_con.Name = node1.Text;
                                Amps.para_form.base_con.Show();
                                Amps.para_form.base_con.Dock = DockStyle.Fill;
                                Amps.para_form.para_gb.Controls.Add(Amps.para_form.base_con);
                                // The rows that follow now fill the base control.
                                base_con = Amps.para_form.base_con;
                            }
                            break;
                        case "2": //位置控制节点
                            {
                                TreeNode node1 = new TreeNode();
                                if (Amps.language == 0)
                                {
                                    node1.Text = text;
                                }
                                else
                                {
                                    node1.Text = NodeTxtEn;
                                }
                                node1.ImageIndex = 1;
                                node1.SelectedImageIndex = 1;
                                //把节点添加到TreeView中
                                Amps.para_form.para_tv.Nodes[0].Nodes[0].Nodes.Add(node1);
                                Amps.para_form.position_con = new Base_control();
                                Amps.para_form.position_con.Name = node1.Text;
                                Amps.para_form.position_con.Show();
                                Amps.para_form.position_con.Dock = DockStyle.Fill;
                                base_con = Amps.para_form.position_con;
                            }
                            break;
                        case "3"://速度控制节点
                            {
                                TreeNode node1 = new TreeNode();
                                if (Amps.language == 0)
                                {
                                    node1.Text = text;
                                }
                                else
                                {
                                    node1.Text = NodeTxtEn;
                                }
                                node1.ImageIndex = 1;
                                node1.SelectedImageIndex = 1;
                                //把节点添加到TreeView中
                                Amps.para_form.para_tv.Nodes[0].Nodes[0].Nodes.Add(node1);
                                Amps.para_form.velocity_con = new Base_control();
                                Amps.para_form.velocity_con.Name = node1.Text;
                                Amps.para_form.velocity_con.Show();
                                Amps.para_form.velocity_con.Dock = DockStyle.Fill;
                                base_con = Amps.para_form.velocity_con;
                            }
                            break;
                        case "4"://电流控制节点
                            {
                                TreeNode node1 = new TreeNode();
                                if (Amps.language == 0)
                                {
                                    node1.Text = text;
                                }
                                else
                                {
                                    node1.Text = NodeTxtEn;
                                }
                                node1.ImageIndex = 1;
                                node1.SelectedImageIndex = 1;
                                //把节点添加到TreeView中
                                Amps.para_form.para_tv.Nodes[0].Nodes[0].Nodes.Add(node1);
                                Amps.para_form.current_con = new Base_control();
                                Amps.para_form.current_con.Name = node1.Text;
                                Amps.para_form.current_con.Show();
                                Amps.para_form.current_con.Dock = DockStyle.Fill;
                                base_con = Amps.para_form.current_con;
                            }
                            break;
                        case "5"://电机配置节点
                            {
                                TreeNode node1 = new TreeNode();
                                if (Amps.language == 0)
                                {
                                    node1.Text = text;
                                }
                                else
                                {
                                    node1.Text = NodeTxtEn;
                                }
                                node1.ImageIndex = 1;
                                node1.SelectedImageIndex = 1;
                                //把节点添加到TreeView中
                                Amps.para_form.para_tv.Nodes[0].Nodes[0].Nodes.Add(node1);
                                Amps.para_form.motor_con = new Base_control();
                                Amps.para_form.motor_con.Name = node1.Text;
                                Amps.para_form.motor_con.Show();
                                Amps.para_form.motor_con.Dock = DockStyle.Fill;
                                base_con = Amps.para_form.motor_con;

                            }
                            break;
                        case "6"://模拟节点
                            {
                                TreeNode node1 = new TreeNode();
                                if (Amps.language == 0)
                                {
                                    node1.Text = text; 
                                }
                                else
                                {
                                    node1.Text = NodeTxtEn;
                                }
                                node1.ImageIndex = 1;
                                node1.SelectedImageIndex = 1;
                                //把节点添加到TreeView中
                                Amps.para_form.para_tv.Nodes[0].Nodes[0].Nodes.Add(node1);
                                Amps.para_form.analog_con = new Base_control();
                                Amps.para_form.analog_con.Name = node1.Text;
                                Amps.para_form.analog_con.Show();
                                Amps.para_form.analog_con.Dock = DockStyle.Fill;
                                base_con = Amps.para_form.analog_con;
                            }
                            break;
                        case "7"://多段位置模式节点
                            {
                                TreeNode node1 = new TreeNode();
                                if (Amps.language == 0)
                                {
                                    node1.Text = text;
                                }
                                else
                                {
                                    node1.Text = NodeTxtEn;
                                }
                                node1.ImageIndex = 1;
                                node1.SelectedImageIndex = 1;
                                //把节点添加到TreeView中
                                Amps.para_form.para_tv.Nodes[0].Nodes[0].Nodes.Add(node1);
                                Amps.para_form.mulpos_con = new Base_control();
                                Amps.para_form.mulpos_con.Name = node1.Text;
                                Amps.para_form.mulpos_con.Show();
                                Amps.para_form.mulpos_con.Dock = DockStyle.Fill;
                                base_con = Amps.para_form.mulpos_con;
                            }
                            break;
                        case "8"://多段速度模式节点
                            {
                                TreeNode node1 = new TreeNode();
                                if (Amps.language == 0)
                                {
                                    node1.Text = text;
                                }
                                else
                                {
                                    node1.Text = NodeTxtEn;
                                }
                                node1.ImageIndex = 1;
                                node1.SelectedImageIndex = 1;
                                //把节点添加到TreeView中
                                Amps.para_form.para_tv.Nodes[0].Nodes[0].Nodes.Add(node1);
                                Amps.para_form.mulvel_con = new Base_control();
                                Amps.para_form.mulvel_con.Name = node1.Text;
                                Amps.para_form.mulvel_con.Show();
                                Amps.para_form.mulvel_con.Dock = DockStyle.Fill;
                                base_con = Amps.para_form.mulvel_con;
                            }
                            break;
                        case "9"://脉冲节点
                            {
                                TreeNode node1 = new TreeNode();
                                if (Amps.language == 0)
                                {
                                    node1.Text = text;
                                }
                                else
                                {
                                    node1.Text = NodeTxtEn;
                                }
                                node1.ImageIndex = 1;
                                node1.SelectedImageIndex = 1;
                                //把节点添加到TreeView中
                                Amps.para_form.para_tv.Nodes[0].Nodes[0].Nodes.Add(node1);
                                Amps.para_form.pulse_con = new Base_control();
                                Amps.para_form.pulse_con.Name = node1.Text;
                                Amps.para_form.pulse_con.Show();
                                Amps.para_form.pulse_con.Dock = DockStyle.Fill;
                                base_con = Amps.para_form.pulse_con;
                            }
                            break;
                        case "10"://TPDO节点
                            {
                                TreeNode node1 = new TreeNode();
                                if (Amps.language == 0)
                                {
                                    node1.Text = text;
                                }
                                else
                                {
                                    node1.Text = NodeTxtEn;
                                }
                                node1.ImageIndex = 1;
                                node1.SelectedImageIndex = 1;
                                //把节点添加到TreeView中
                                Amps.para_form.para_tv.Nodes[0].Nodes[0].Nodes.Add(node1);
                                Amps.para_form.tpdo_con = new Base_control();
                                Amps.para_form.tpdo_con.Name = node1.Text;
                                Amps.para_form.tpdo_con.Show();
                                Amps.para_form.tpdo_con.Dock = DockStyle.Fill;
                                base_con = Amps.para_form.tpdo_con;

                            }
                            break;
                        case "11"://RPDO节点
                            {
                                // node2 is just a local name; this case works like the others.
                                TreeNode node2 = new TreeNode();
                                if (Amps.language == 0)
                                {
                                    node2.Text = text;
                                }
                                else
                                {
                                    node2.Text = NodeTxtEn;
                                }
                                node2.ImageIndex = 1;
                                node2.SelectedImageIndex = 1;
                                //把节点添加到TreeView中
                                Amps.para_form.para_tv.Nodes[0].Nodes[0].Nodes.Add(node2);
                                Amps.para_form.rpdo_con = new Base_control();
                                Amps.para_form.rpdo_con.Name = node2.Text;
                                Amps.para_form.rpdo_con.Show();
                                Amps.para_form.rpdo_con.Dock = DockStyle.Fill;
                                base_con = Amps.para_form.rpdo_con;
                            }
                            break;
                    }
                    // A header line never falls through to the row handling below.
                    continue;
                }
                // Rows before the first header are skipped because no control has been chosen yet.
                if (base_con != null)
                {
                    //获取序号
                    string[] datas = line.Split(',');
                    // Fields are taken by position. datas[1] is the key searched in column 0 of
                    // Amps.obj_dict.Obj_dgv, datas[2] is the value for column 6, and datas[3] is
                    // the display text for column 9. For "a,b,c,d", "b" is searched. A row with
                    // fewer than two fields throws, and the read ends in finish_bt_Click's catch.
                    index = myMethod.SearchIndex(datas[1], Amps.obj_dict.Obj_dgv, 0);
                    // Only rows found in the dictionary are added. The PDO check below compares
                    // the control itself, since its name is the node text in the active language.
                    if (index != -1)
                    {
                        //加入该表格
                        if ((base_con == Amps.para_form.tpdo_con) || (base_con == Amps.para_form.rpdo_con))
                            myMethod.AddToParaDgv(base_con.base_dgv, index, true);
                        else
                            myMethod.AddToParaDgv(base_con.base_dgv, index);
                        // AddToParaDgv appends, so the new row is the last one, and its index is
                        // reused for the cells below.
                        index = base_con.base_dgv.Rows.Count - 1;
                        DataGridViewCellStyle cellstyle = new DataGridViewCellStyle();
                        // ParseFormattedValue turns the saved display text into the combo cell's
                        // underlying value before it is stored.
                        text = (string)((DataGridViewComboBoxCell)base_con.base_dgv[9, index]).ParseFormattedValue(datas[3], cellstyle, null, null);
                        ((DataGridViewComboBoxCell)base_con.base_dgv[9, index]).Value = text;
                        // Column 6 is overwritten from the file only when column 5's text contains
                        // 'W'. Otherwise it keeps what AddToParaDgv put there.
                        if (((string)base_con.base_dgv[5, index].Value).Contains('W'))
                            base_con.base_dgv[6, index].Value = datas[2];
                    }
                }
            }
            // This final expand covers the numbered nodes. The custom branch already expanded the
            // tree each time it added one.
            Amps.para_form.para_tv.ExpandAll();
        }

    }
}
