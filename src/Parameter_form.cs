/*
 * A dockable parameter window: a tree on the left lists parameter groups, and clicking a node puts
 * the matching Base_control into the group box on the right. Eleven fixed group controls are kept
 * in fields, and custom groups are kept in a ten-slot array whose used length is custom_count.
 * BasePara_Load fills a group's grid from an INI file. SwitchLang swaps the interface text, and
 * SwLangUpdateObj renames the fixed groups from NodeName and refreshes grid columns from the
 * object dictionary. Context menus add or delete grid rows and create or delete custom groups.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using WeifenLuo.WinFormsUI.Docking;

namespace ComTest
{
    public partial class Parameter_form : DockContent
    {
        public Parameter_form()
        {
            InitializeComponent();
            // This runs before Load, while custom_con is still null; the custom loop in SwitchLang
            // skips it because custom_count is still 0.
            SwitchLang();
            // Eleven rows, one per fixed group, in the order SwLangUpdateObj visits them.
            NodeName = new string[11, 2];
        }

        public void SwitchLang()
        {
            // Language 0 selects the Chinese texts and any other value selects English, so tree
            // node texts always follow the current language.
            if (Amps.language == 0)
            {
                Text = "参数列表";
                para_tv.Nodes[0].Nodes[0].Text = "默认参数组";
                para_tv.Nodes[0].Nodes[1].Text = "自定义参数组";
                para_tv.Nodes[0].Text = "参数组";
                添加ToolStripMenuItem.Text = "添加";
                删除ToolStripMenuItem.Text = "删除";
                新建自定义组ToolStripMenuItem.Text = "新建自定义组";
                删除自定义组ToolStripMenuItem.Text = "删除自定义组";
            }
            else
            {
                Text = "Parameter List";
                para_tv.Nodes[0].Nodes[0].Text = "Default Group";
                para_tv.Nodes[0].Nodes[1].Text = "Custom Group";
                para_tv.Nodes[0].Text = "Parameter Group";
                添加ToolStripMenuItem.Text = "Add";
                删除ToolStripMenuItem.Text = "Delete";
                新建自定义组ToolStripMenuItem.Text = "Create Custom Group";
                删除自定义组ToolStripMenuItem.Text = "Delete Custom Group";
            }
            if (base_con != null)
            {
                base_con.SwitchLang();
            }
            if (position_con != null)
            {
                position_con.SwitchLang();
            }
            if (velocity_con != null)
            {
                velocity_con.SwitchLang();
            }
            if (current_con != null)
            {
                current_con.SwitchLang();
            }
            if (motor_con != null)
            {
                motor_con.SwitchLang();
            }
            if (analog_con != null)
            {
                analog_con.SwitchLang();
            }
            if (mulpos_con != null)
            {
                mulpos_con.SwitchLang();
            }
            if (mulvel_con != null)
            {
                mulvel_con.SwitchLang();
            }
            if (pulse_con != null)
            {
                pulse_con.SwitchLang();
            }
            if (tpdo_con != null)
            {
                tpdo_con.SwitchLang();
            }
            if (rpdo_con != null)
            {
                rpdo_con.SwitchLang();
            }
            // Only the first custom_count slots are visited, because deleted groups are shifted
            // down and the freed slot is nulled.
            for (int i = 0; i < custom_count; i++)
            {
                if (custom_con[i] != null)
                {
                    custom_con[i].SwitchLang();
                }
            }
        }

        private void Parameter_form_Load(object sender, EventArgs e)
        {
            // A fresh Base_control gives the Add and Delete handlers an object to read before any
            // group has been recorded.
            recordCon = new Base_control();
            // Ten custom groups at most, since custom_count indexes this array.
            custom_con = new Base_control[10];
            // ExpandAll opens every level, so the default and custom group nodes show at once.
            para_tv.ExpandAll();
        }

        /// <summary>
        /// Reads the INI file at the given path under the startup folder. Key "num" in the given
        /// section gives the count, and keys "1" to "num" each name one object. For example, num=3
        /// reads keys "1", "2" and "3", and an empty value is skipped.
        /// </summary>
        public void BasePara_Load(Base_control father_con, string path, string field)
        {
            try
            {
                short num, index;
                IniFile file = new IniFile(Application.StartupPath + "\\" + path);
                string iniReadValue = file.IniReadValue(field, "num");
                if (iniReadValue != "")
                {
                    // A non-numeric value or one beyond the short range throws here and is
                    // reported by the catch below.
                    num = Convert.ToInt16(iniReadValue);
                }
                else
                {
                    // With no "num" key, nothing is added and no message is shown.
                    return;
                }
                for (short i = 1; i <= num; i++)
                {
                    iniReadValue = file.IniReadValue(field, i.ToString());
                    if (iniReadValue != "")
                    {
                        // Only the first six characters of the entry are matched against column 0
                        // of the object dictionary; an entry shorter than six characters throws.
                        // The code treats -1 as no match.
                        index = (short)myMethod.SearchIndex(iniReadValue.Substring(0, 6), Amps.obj_dict.Obj_dgv, 0);
                        if (index != -1)
                        {
                            // The PDO groups are matched by their Chinese names, add rows with the
                            // extra true flag, and lose the grid's right-click handler.
                            if (father_con.Name == "TPDO配置" || father_con.Name == "RPDO配置")
                            {
                                myMethod.AddToParaDgv(father_con.base_dgv, index, true);
                                father_con.base_dgv.MouseUp -= new MouseEventHandler(father_con.base_dgv_MouseUp);
                            }
                            else
                            {
                                myMethod.AddToParaDgv(father_con.base_dgv, index);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure stops the rest of the file and shows the path with the exception
                // message, with Chinese wording only for language 0.
                if (Amps.language == 0)
                    MessageBox.Show(path + "文件出错，请检查\r\n" + ex.Message);
                else
                    MessageBox.Show(path + "\r\n" + ex.Message);

            }

        }

        /// <summary>
        /// Compares the clicked node's text with each group control's Name, so a node maps to a
        /// group only while the two texts agree. Every match replaces the group box content, so the
        /// last matching control wins.
        /// </summary>
        private void para_tv_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (base_con != null)
            {
                if (e.Node.Text == base_con.Name)
                {
                    // Clearing first keeps one group visible at a time; the following Add also
                    // raises para_gb_ControlAdded.
                    para_gb.Controls.Clear();
                    para_gb.Controls.Add(base_con);
                }
            }
            if (position_con != null)
            {
                if (e.Node.Text == position_con.Name)
                {
                    para_gb.Controls.Clear();
                    para_gb.Controls.Add(position_con);
                }
            }
            if (velocity_con != null)
            {
                if (e.Node.Text == velocity_con.Name)
                {
                    para_gb.Controls.Clear();
                    para_gb.Controls.Add(velocity_con);
                }
            }
            if (current_con != null)
            {
                if (e.Node.Text == current_con.Name)
                {
                    para_gb.Controls.Clear();
                    para_gb.Controls.Add(current_con);
                }
            }
            if (motor_con != null)
            {
                if (e.Node.Text == motor_con.Name)
                {
                    para_gb.Controls.Clear();
                    para_gb.Controls.Add(motor_con);
                }
            }

            if (tpdo_con != null)
            {
                if (e.Node.Text == tpdo_con.Name)
                {
                    para_gb.Controls.Clear();
                    para_gb.Controls.Add(tpdo_con);
                }
            }
            if (rpdo_con != null)
            {
                if (e.Node.Text == rpdo_con.Name)
                {
                    para_gb.Controls.Clear();
                    para_gb.Controls.Add(rpdo_con);
                }
            }
            if (analog_con != null)
            {
                if (e.Node.Text == analog_con.Name)
                {
                    para_gb.Controls.Clear();
                    para_gb.Controls.Add(analog_con);
                }
            }
            if (mulpos_con != null)
            {
                if (e.Node.Text == mulpos_con.Name)
                {
                    para_gb.Controls.Clear();
                    para_gb.Controls.Add(mulpos_con);
                }
            }
            if (mulvel_con != null)
            {
                if (e.Node.Text == mulvel_con.Name)
                {
                    para_gb.Controls.Clear();
                    para_gb.Controls.Add(mulvel_con);
                }
            }
            if (pulse_con != null)
            {
                if (e.Node.Text == pulse_con.Name)
                {
                    para_gb.Controls.Clear();
                    para_gb.Controls.Add(pulse_con);
                }
            }
            for (int i = 0; i < custom_count; i++)
            {
                if (e.Node.Text == custom_con[i].Name)
                {
                    para_gb.Controls.Clear();
                    para_gb.Controls.Add(custom_con[i]);
                }
            }

        }

        private void 添加ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            addObj_form form = new addObj_form();
            // The dialog opens with the recorded group's name filled in, and ShowDialog blocks
            // until it closes.
            form.name_tb.Text = recordCon.Name;
            form.ShowDialog();
        }

        /// <summary>
        /// recordCon and recordDgvIndex are read as the grid and the row to remove, and -1 means no
        /// row is chosen.
        /// </summary>
        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (recordCon.base_dgv.RowCount > 0)
            {
                if (recordDgvIndex > -1)
                {
                    recordCon.base_dgv.Rows.RemoveAt(recordDgvIndex);
                    //重新排序
                    int rowCount = recordCon.base_dgv.RowCount;
                    // Renumbers column 0 from the removed position down so numbers stay 1-based
                    // and gapless. For example, deleting index 1 of five rows leaves four, and
                    // rows 1 to 3 become 2, 3 and 4.
                    for (int i = recordDgvIndex; i < rowCount; i++)
                    {
                        recordCon.base_dgv[0, i].Value = i + 1;
                    }
                }
            }
        }

        private void para_tv_MouseUp(object sender, MouseEventArgs e)
        {
            TreeView tv = (TreeView)sender;
            if (e.Button == MouseButtons.Right)
            {
                // MousePosition is in screen coordinates, so it is converted to find the node
                // under the cursor.
                Point point = tv.PointToClient(MousePosition);
                TreeNode tn = tv.GetNodeAt(point.X, point.Y);
                if (tn != null)
                {
                    // Selecting the node is needed because the delete-group handler acts on
                    // SelectedNode.
                    tv.SelectedNode = tn;
                    string name;
                    if (Amps.language == 0)
                        name = "自定义参数组";
                    else
                        name = "Custom Group";
                    // The menu opens only on the custom root node or on a custom group node, and
                    // the root text is compared in the current language.
                    if (tn.Text == name)
                    {
                        tv_cms.Show(MousePosition.X, MousePosition.Y);
                    }
                    for (int i = 0; i < custom_count; i++)
                    {
                        if (tn.Text == custom_con[i].Name)
                        {
                            tv_cms.Show(MousePosition.X, MousePosition.Y);
                        }
                    }
                }
            }
        }

        private void 新建自定义组ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // recordCon is set to null before the dialog opens, which is how this differs from
            // the Add item that passes a group name.
            recordCon = null;
            addObj_form form = new addObj_form();
            form.ShowDialog();

        }

        private void 删除自定义组ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string name;
            if (Amps.language == 0)
                name = "自定义参数组";
            else
                name = "Custom Group";
            // The custom root node itself is never removed, only the groups under it.
            if (para_tv.SelectedNode.Text != name)
            {
                int index, cnt;
                for (index = 0; index < custom_count; index++)
                {
                    if (para_tv.SelectedNode.Text == custom_con[index].Name)
                    {
                        para_tv.SelectedNode.Remove();
                        break;
                    }
                }
                //移动指针
                for (cnt = index; cnt < custom_count; cnt++)
                {
                    if (cnt == custom_count - 1)
                    {
                        custom_con[cnt] = null;
                    }
                    else
                    {
                        custom_con[cnt] = custom_con[cnt + 1];
                    }
                }
                --custom_count;
                para_gb.Controls.Clear();
                // After the shift, this slot holds the group that followed the deleted one, so
                // that group is shown next.
                para_gb.Controls.Add(custom_con[index]);
            }
        }

        /// <summary>
        /// Each control placed into the group box moves sendMachine from 6 to 5; any other value is
        /// left unchanged.
        /// </summary>
        private void para_gb_ControlAdded(object sender, ControlEventArgs e)
        {
            if (Main.amps.myUartData.sendMachine == 6)
            {
                Main.amps.myUartData.sendMachine = 5;
            }
        }
        /// <summary>
        /// Both counters restart at 0 so every call walks NodeName and the default group's tree
        /// children from the start.
        /// </summary>
        public void SwLangUpdateObj()
        {
            NodeCnt = 0;
            baseCnt = 0;
            reLoad(base_con, true);
            reLoad(position_con, true);
            reLoad(velocity_con, true);
            reLoad(current_con, true);
            reLoad(motor_con, true);
            reLoad(analog_con, true);
            reLoad(mulpos_con, true);
            reLoad(mulvel_con, true);
            reLoad(pulse_con, true);
            reLoad(tpdo_con, true);
            reLoad(rpdo_con, true);
            for (int i = 0; i < custom_count; i++)
            {
                // Custom groups keep their own names, and only their grid columns are refreshed.
                reLoad(custom_con[i], false);
            }
        }
        private void reLoad(Base_control base_c, bool renameNode)
        {
            // shift picks the NodeName column: 0 for Chinese and 1 for other languages.
            int i, shift;
            if (Amps.language == 0)
                shift = 0;
            else
                shift = 1;
            if (base_c != null)
            {
                if (renameNode)
                {
                    base_c.Name = NodeName[baseCnt, shift];
                    para_tv.Nodes[0].Nodes[0].Nodes[NodeCnt].Text = NodeName[baseCnt, shift];
                    // NodeCnt only advances for non-null controls, because tree children exist
                    // only for loaded groups. Tree child n is the n-th non-null control in the
                    // call order of SwLangUpdateObj, which must match the order the nodes were
                    // added.
                    NodeCnt++;
                }
                for (i = 0; i < base_c.base_dgv.Rows.Count; i++)
                {
                    // Each row's column 1 value is looked up in column 0 of the object dictionary,
                    // and columns 12 and 13 there are copied into grid columns 3 and 8.
                    int index = myMethod.SearchIndex(((string)base_c.base_dgv[1, i].Value), Amps.obj_dict.Obj_dgv, 0);
                    base_c.base_dgv[3, i].Value = Amps.obj_dict.Obj_dgv[12, index].Value;
                    base_c.base_dgv[8, i].Value = Amps.obj_dict.Obj_dgv[13, index].Value;

                }
            }
            // Runs even when base_c is null, so each fixed control keeps its own NodeName row:
            // SwLangUpdateObj calls them in a set order, and row k names the k-th call. For
            // example, a null velocity_con still uses row 2, so current_con reads row 3.
            baseCnt++;
        }
    }
}
