/*
 * Shows the object dictionary grid, fills a detail panel from the selected row, and lets a
 * double-click pick an entry for the scope form. Each row holds Chinese and English copies of its
 * name (columns 2/3) and comment (7/8); SwitchLang copies one pair into column 12, the shown name,
 * and column 13, the hidden comment. UpdateObjUI reads those two columns, so it shows the last
 * language SwitchLang applied. Double-click works only while the scope form has set recordBs and
 * recordCbb, and it clears both after one use.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ComTest
{
    public partial class ObjDictionary : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        public ObjDictionary()
        {
            InitializeComponent();
            SwitchLang();
        }

        public void SwitchLang()
        {
            // Only rows already in the grid are rewritten. Rows added later keep empty columns 12
            // and 13 until SwitchLang runs again.
            if (Amps.language == 0)
            {
                Text = "对象字典";                       //中文初始化	
                Index.HeaderText = "索引";
                Sub.HeaderText = "子索引";
                Variable.HeaderText = "名称";

                index_lb1.Text = "索引";
                sub_lb2.Text = "子索引";
                name_lb2.Text = "名称";
                data_lb.Text = "数据类型";
                property_lb.Text = "属性";
                search_bt.Text = "搜索";

                for (int i = 0; i < Obj_dgv.Rows.Count; i++)
                {
                    Amps.obj_dict.Obj_dgv[12, i].Value = Amps.obj_dict.Obj_dgv[2, i].Value;
                    Amps.obj_dict.Obj_dgv[13, i].Value = Amps.obj_dict.Obj_dgv[7, i].Value;
                }
            }
            else
            {
                Text = "Object Dictionary";                       //English初始化
                Index.HeaderText = "Index";
                Sub.HeaderText = "Sub";
                Variable.HeaderText = "Name";

                index_lb1.Text = "Index";
                sub_lb2.Text = "Sub";
                name_lb2.Text = "Name";
                data_lb.Text = "Data Type";
                property_lb.Text = "Attribute";
                search_bt.Text = "Search";

                for (int i = 0; i < Obj_dgv.Rows.Count; i++)
                {
                    Amps.obj_dict.Obj_dgv[12, i].Value = Amps.obj_dict.Obj_dgv[3, i].Value;
                    Amps.obj_dict.Obj_dgv[13, i].Value = Amps.obj_dict.Obj_dgv[8, i].Value;
                }
            }
        }

        //对象字典窗口关闭事件
        private void ObjDictionary_FormClosing(object sender, FormClosingEventArgs e)
        {
            Amps.scope_form.recordBs = null;          //对象字典重新打开后，searchRecord函数的窗口回到第一个窗口，保证不同窗口电机不串
            Amps.scope_form.recordCbb = null;

            // Cancelling the close keeps this instance alive, so its rows and language state
            // remain when it is shown again.
            e.Cancel = true;  //终止关闭
            Hide();   //隐藏窗口
        }
        private void ObjDictionary_Load(object sender, EventArgs e)
        {
        }

        private void Obj_dgv_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            UpdateObjUI();
        }

        //更新OBJ界面
        private void UpdateObjUI()
        {
            // Every field comes from the current row, so the labels always match the highlighted
            // row after a cell change or a successful search.
            int ri = Obj_dgv.CurrentRow.Index;
            index_lb.Text = (string)Obj_dgv[0, ri].Value;
            sub_lb.Text = (string)Obj_dgv[1, ri].Value;
            variable_lb.Text = (string)Obj_dgv[12, ri].Value;
            datatype_lb.Text = (string)Obj_dgv[4, ri].Value;
            pro_lb.Text = (string)Obj_dgv[6, ri].Value;

            comment_tb.Text = (string)Obj_dgv[13, ri].Value;
        }

        //搜索
        private void search_bt_Click(object sender, EventArgs e)
        {
            // Passes columns 0 and 12, so a search matches on the index or on the name shown in
            // the current language.
            if (myMethod.ObjSearch(search_tb.Text, Obj_dgv, 0, 12))
            {
                UpdateObjUI();
            }
        }



        //对象字典双击事件
        private void Obj_dgv_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A RowIndex of -1 is the header row. When the scope form has not set both references,
            // the double-click does nothing.
            if(e.RowIndex >= 0 && Amps.scope_form.recordBs != null && Amps.scope_form.recordCbb != null)
            {
                var bs = Amps.scope_form.recordBs;
                //从上到下逐行询问绑定表中的索引号，如果存在当前索引号的数据通道已被绑定，则不改变显示的通道
                string selectedIndex = (string)Obj_dgv[11, e.RowIndex].Value;
                bool flag = false;
                foreach (myUnit unit in bs)
                {
                    string objIndex;
                    // Each bound unit's ToString is a row number in this grid. -1 stands for an
                    // entry with no row, and its address is compared as "0".
                    int row = System.Convert.ToInt32(unit.ToString());
                    if (row == -1)
                    {
                        objIndex = "0";
                    }
                    else
                    {
                        objIndex = (string)Amps.obj_dict.Obj_dgv[11, row].Value;
                    }
                    if(selectedIndex == objIndex)
                    {
                        flag = true;
                        int selectedI = bs.IndexOf(unit);
                        Amps.scope_form.recordCbb.SelectedIndex = selectedI;
                        break;
                    }
                }

                //扫描整张表发现当前双击的通道是没被绑定的，则通道窗口切换成当前双击通道
                if (flag == false)
                {
                    // Inserting at position 1 leaves entry 0 in place. For example, with bound
                    // rows [-1, 5], double-clicking unmatched row 9 gives [-1, 9, 5], and 9 is
                    // then selected.
                    bs.Insert(1, new myUnit((string)Obj_dgv[12, e.RowIndex].Value, e.RowIndex.ToString()));
                    Amps.scope_form.recordCbb.SelectedIndex = 1;
                }

                // Clearing the references makes each opening from the scope form serve a single
                // pick.
                Amps.scope_form.recordBs = null;
                Amps.scope_form.recordCbb = null;

                Amps.obj_dict.Hide();
                Amps.scope_form.Activate();
            }
        }
    }
}
