/*
 * Lets the user build a named group of objects by moving rows between two grids. The left grid
 * lists every row of the shared object dictionary and the right grid holds the group's members.
 * The right grid is filled from the parameter form's recorded control when one exists, and the add
 * button, delete button or a double-click move entries across without duplicates. Confirming
 * either creates a new group (a tree node plus a Base_control slot) or reuses the recorded
 * control, then rebuilds that control's grid from the right grid. Amps.obj_dict and Amps.para_form
 * are read without null checks, and any exception is reported in a message box.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace ComTest
{
    public partial class addObj_form : Form
    {
        /// <summary>
        /// SwitchLang runs after InitializeComponent so it overwrites the designer's texts. The
        /// designer's 50/80/200 column widths are then rescaled by Amps.cWidthScale; a scale of
        /// 1.25 gives 62, 100 and 250 after truncation.
        /// </summary>
        public addObj_form()
        {
            InitializeComponent();
            this.SwitchLang();

            Num.Width = (int)(50 * Amps.cWidthScale);
            Index.Width = (int)(80 * Amps.cWidthScale);
            objName.Width = (int)(200 * Amps.cWidthScale);

            Num2.Width = (int)(50 * Amps.cWidthScale);
            Index2.Width = (int)(80 * Amps.cWidthScale);
            objName2.Width = (int)(200 * Amps.cWidthScale);
        }

        //语言设置
        public void SwitchLang()
        {
            // Language 0 selects the Chinese texts; any other value selects English.
            if (Amps.language == 0)
            {
                this.Text = "参数属性组";
                name_lb2.Text = "名称";
                search_lb2.Text = "搜索";
                search_bt2.Text = "搜索";
                Num.HeaderText = "行号";
                Index.HeaderText = "索引";
                objName.HeaderText = "名称";
                Num2.HeaderText = "行号";
                Index2.HeaderText = "索引";
                objName2.HeaderText = "名称";
                ensure_bt.Text = "确定";
                cancel_bt.Text = "取消";
                hint_lb.Text = "按住Ctrl或Shift可以多选；\r\n从选中的最后一行下面加入";
            }
            else
            {
                this.Text = "Parameter Properties";
                name_lb2.Text = "Name";
                search_lb2.Text = "Search";
                search_bt2.Text = "Search";
                Num.HeaderText = "Num";
                Index.HeaderText = "Index";
                objName.HeaderText = "Name";
                Num2.HeaderText = "Num";
                Index2.HeaderText = "Index";
                objName2.HeaderText = "Name";
                ensure_bt.Text = "Ack";
                cancel_bt.Text = "Cancel";
                hint_lb.Text = "Hold down Ctrl or Shift to select multiple options；\r\nJoins from below the last selected line";
            }
        }

        /// <summary>
        /// The left grid is always filled, but the right grid only when a recorded control exists
        /// and its grid already has rows. A failure leaves the form open after the message.
        /// </summary>
        private void addObj_form_Load(object sender, EventArgs e)
        {
            try
            {
                addObjDgv_Load();
                if (Amps.para_form.recordCon != null)
                    if (Amps.para_form.recordCon.base_dgv.RowCount > 0)
                        nowObjDgv_Load();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        //加载为添加的对象表
        private void addObjDgv_Load()
        {
            // Each dictionary row becomes one left-grid row. Column 0 numbers from 1, column 1
            // joins dictionary columns 0 and 1 as text, and column 2 copies dictionary column 12.
            int rowIndex, count;
            int num = 0;
            count = Amps.obj_dict.Obj_dgv.RowCount;
            for (int i = 0; i < count; i++)
            {
                rowIndex = this.add_dgv.Rows.Add();
                this.add_dgv[0, rowIndex].Value = ++num;
                // The cast requires dictionary column 0 to hold a string or null; any other type
                // throws, and the exception is caught in the Load handler.
                this.add_dgv[1, rowIndex].Value = (string)Amps.obj_dict.Obj_dgv[0, i].Value + Amps.obj_dict.Obj_dgv[1, i].Value;
                this.add_dgv[2, rowIndex].Value = Amps.obj_dict.Obj_dgv[12, i].Value;
            }
        }
        //加载当前控件已有的对象
        private void nowObjDgv_Load()
        {
            // Copies base_dgv columns 1 and 3 into right-grid columns 1 and 2, numbering from 1.
            int rowIndex, count;
            int num = 0;
            count = Amps.para_form.recordCon.base_dgv.RowCount;
            for (int i = 0; i < count; i++)
            {
                rowIndex = this.add_dgv2.Rows.Add();
                this.add_dgv2[0, rowIndex].Value = ++num;
                this.add_dgv2[1, rowIndex].Value = Amps.para_form.recordCon.base_dgv[1, i].Value;
                this.add_dgv2[2, rowIndex].Value = Amps.para_form.recordCon.base_dgv[3, i].Value;
            }
            // With no selection, a later add falls back to appending after the last row.
            this.add_dgv2.ClearSelection();
        }
        //搜索
        private void search_bt2_Click(object sender, EventArgs e)
        {
            // Passes the left grid with column indexes 1 and 2. Because search_bt2 is the form's
            // AcceptButton, pressing Enter also runs this.
            myMethod.ObjSearch(search_tb2.Text, add_dgv, 1, 2);
        }
        //向自定义组的表格中添加对象
        private void add_bt_Click(object sender, EventArgs e)
        {
            int sNum = add_dgv.SelectedRows.Count;
            int dNum = add_dgv.RowCount;
            int sNum2 = add_dgv2.SelectedRows.Count;
            int dNum2 = add_dgv2.RowCount;
            int rowIndex, i;
            // Defaults to the last row, or -1 for an empty grid, so items append at the end when
            // nothing on the right is selected.
            int index = dNum2 - 1;
            try
            {
                if (sNum2 > 0)
                {
                    // Scanning from the bottom finds the lowest selected row, so insertion follows
                    // the last selected line, as hint_lb tells the user.
                    for (i = dNum2 - 1; i >= 0; i--)
                    {
                        if (add_dgv2.Rows[i].Selected)
                        {
                            index = i;
                            break;
                        }
                    }
                }
                if (sNum > 0)
                {
                    for (i = 0; i < dNum; i++)
                    {
                        if (add_dgv.Rows[i].Selected)
                        {
                            // Objects whose column-1 value already appears in the right grid are
                            // skipped, so the group gets no duplicates.
                            if (myMethod.SearchIndex((string)add_dgv[1, i].Value, add_dgv2, 1) == -1)
                            {
                                // Rows.Add returns the new last index. Rows below index are
                                // shifted down one at a time, and the slot at index+1 receives the
                                // item. Example: with 3 rows and row 0 selected, index is 0 and
                                // Add returns 3. Rows 3 and 2 copy from rows 2 and 1 and are
                                // renumbered 4 and 3, then row 1 takes the item as number 2. With
                                // an empty grid, index is -1 and the item lands at row 0.
                                rowIndex = add_dgv2.Rows.Add() - index;
                                for (; rowIndex > 1; rowIndex--)
                                {
                                    add_dgv2[0, index + rowIndex].Value = index + rowIndex + 1;
                                    add_dgv2[1, index + rowIndex].Value = add_dgv2[1, index + rowIndex - 1].Value;
                                    add_dgv2[2, index + rowIndex].Value = add_dgv2[2, index + rowIndex - 1].Value;
                                }
                                add_dgv2[0, index + rowIndex].Value = index + rowIndex + 1;
                                add_dgv2[1, index + rowIndex].Value = add_dgv[1, i].Value;
                                add_dgv2[2, index + rowIndex].Value = add_dgv[2, i].Value;

                                // Selecting the inserted row and advancing index places the next
                                // selected object just below it, so the left grid's top-to-bottom
                                // order is kept.
                                add_dgv2.Rows[index + rowIndex].Selected = true;
                                index++;
                            }

                            // The scan stops once every selected row on the left has been handled.
                            sNum--;
                            if (sNum <= 0)
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        //当公控件包含多个对象，删除todelete的单个对象
        private void delete_bt_Click(object sender, EventArgs e)
        {
            int sNum = add_dgv2.SelectedRows.Count;
            int i;
            int dNum = add_dgv2.RowCount;
            try
            {
                if (sNum > 0)
                {
                    // Walking bottom-up keeps the indexes of rows not yet visited valid after each
                    // RemoveAt.
                    for (i = dNum - 1; i >= 0; i--)
                    {
                        if (add_dgv2.Rows[i].Selected)
                        {
                            add_dgv2.Rows.RemoveAt(i);
                            sNum--;
                            if (sNum <= 0)
                                break;
                        }
                    }
                }
                // Renumbers column 0 from 1 to close the gaps left by removed rows.
                dNum = add_dgv2.RowCount;
                for (i = 0; i < dNum; i++)
                {
                    add_dgv2[0, i].Value = i + 1;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }
        //增加控件对象
        private void ensure_bt_Click(object sender, EventArgs e)
        {
            int i;
            int count = add_dgv2.Rows.Count;
            string name;
            bool flag = true;

            Base_control baseCon = new Base_control();
            try
            {
                // An empty name stops here and keeps the form open.
                if (name_tb.Text == "")
                {
                    if (Amps.language == 0)
                        MessageBox.Show("名称不能为空");
                    else
                        MessageBox.Show("The Name cannot be empty");
                    return;
                }

                // A null recordCon means a new group is being created; otherwise the existing
                // group control is edited in place.
                if (Amps.para_form.recordCon == null)
                {
                    // Duplicate names are checked only among the children of the second child of
                    // the tree's first root, which is where new group nodes are added.
                    int nodeCount = Amps.para_form.para_tv.Nodes[0].Nodes[1].Nodes.Count;
                    for (i = 0; i < nodeCount; i++)
                    {
                        if (Amps.para_form.para_tv.Nodes[0].Nodes[1].Nodes[i].Text == name_tb.Text)
                        {
                            if (Amps.language == 0)
                                MessageBox.Show("对象" + name_tb.Text + "已存在");
                            else
                                MessageBox.Show("Object" + name_tb.Text + "already exists");
                            flag = false; break;
                        }
                    }
                    if (flag)
                    {
                        // custom_count indexes custom_con, so creation stops at 10 groups.
                        if (Amps.para_form.custom_count < 10)
                        {
                            // Image index 1 is used for both the normal and the selected state.
                            TreeNode node = new TreeNode();
                            node.Text = name_tb.Text;
                            node.ImageIndex = 1;
                            node.SelectedImageIndex = 1;
                            Amps.para_form.para_tv.Nodes[0].Nodes[1].Nodes.Add(node);
                            Amps.para_form.para_tv.ExpandAll();

                            // The new control replaces whatever para_gb showed and becomes the
                            // target of the grid rebuild below.
                            Amps.para_form.custom_con[Amps.para_form.custom_count] = new Base_control();
                            Amps.para_form.custom_con[Amps.para_form.custom_count].Name = name_tb.Text;
                            Amps.para_form.custom_con[Amps.para_form.custom_count].Show();
                            Amps.para_form.custom_con[Amps.para_form.custom_count].Dock = DockStyle.Fill;
                            Amps.para_form.para_gb.Controls.Clear();
                            Amps.para_form.para_gb.Controls.Add(Amps.para_form.custom_con[Amps.para_form.custom_count]);
                            baseCon = Amps.para_form.custom_con[Amps.para_form.custom_count];
                            // Incremented only after the slot is filled, so it also counts the
                            // groups created.
                            Amps.para_form.custom_count++;
                        }
                        else
                        {
                            if (Amps.language == 0)
                                MessageBox.Show("自定义组已超过10组");
                            else
                                MessageBox.Show("The number of custom groups exceeds 10");
                            flag = false;
                        }
                    }
                }
                else
                    baseCon = Amps.para_form.recordCon;
                // Both a duplicate name and a full group list leave flag false, so the form stays
                // open for correction.
                if (flag)
                {
                    // The target grid is emptied first, so the right grid replaces its old
                    // contents instead of merging with them.
                    for (i = baseCon.base_dgv.RowCount - 1; i >= 0; i--)
                    {
                        baseCon.base_dgv.Rows.RemoveAt(i);
                    }
                    if (count > 0)
                    {
                        int index;
                        for (i = 0; i < count; i++)
                        {
                            name = (string)add_dgv2[1, i].Value;
                            // Names already added to the target are skipped. Each name is then
                            // looked up in dictionary column 0, and only a found index (not -1) is
                            // passed to AddToParaDgv.
                            if (myMethod.SearchIndex(name, baseCon.base_dgv, 1) == -1)
                            {
                                index = myMethod.SearchIndex(name, Amps.obj_dict.Obj_dgv, 0);
                                if (index != -1)
                                    myMethod.AddToParaDgv(baseCon.base_dgv, index);
                            }
                        }
                    }
                    // Closes only on success.
                    this.Close();
                }
                
            }
            catch (Exception ex)
            {
                // Unlike the validation failures, an exception closes the form after the message.
                MessageBox.Show(ex.Message);
                this.Close();
            }
        }

        private void add_dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking the column header gives a RowIndex of -1, which is ignored.
            if (e.RowIndex < 0)
                return;
            int sNum = add_dgv2.SelectedRows.Count;
            int dNum = add_dgv2.RowCount;
            int i, rowIndex;
            int index = dNum - 1;
            try
            {
                if (sNum > 0)
                {
                    for (i = dNum - 1; i >= 0; i--)
                    {
                        if (add_dgv2.Rows[i].Selected)
                        {
                            index = i;
                            break;
                        }
                    }
                }
                // Uses the same insert-after-lowest-selected-row steps as add_bt_Click, but for
                // the single clicked row. Index is not advanced because only one row is inserted.
                if (myMethod.SearchIndex((string)add_dgv[1, e.RowIndex].Value, add_dgv2, 1) == -1)
                {
                    rowIndex = add_dgv2.Rows.Add() - index;
                    for (; rowIndex > 1; rowIndex--)
                    {
                        add_dgv2[0, index + rowIndex].Value = index + rowIndex + 1;
                        add_dgv2[1, index + rowIndex].Value = add_dgv2[1, index + rowIndex - 1].Value;
                        add_dgv2[2, index + rowIndex].Value = add_dgv2[2, index + rowIndex - 1].Value;
                    }
                    add_dgv2[0, index + rowIndex].Value = index + rowIndex + 1;
                    add_dgv2[1, index + rowIndex].Value = add_dgv[1, e.RowIndex].Value;
                    add_dgv2[2, index + rowIndex].Value = add_dgv[2, e.RowIndex].Value;

                    add_dgv2.Rows[index + rowIndex].Selected = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
