/*
 * A grid control holding eleven parameter columns whose headers are set in Chinese or English from
 * Amps.language; a right-click stores this control and the clicked row index on Amps.para_form,
 * then shows that form's dgv_add_cms menu at the cursor.
 */
using System;
using System.Windows.Forms;

namespace ComTest
{
    public partial class Base_control : UserControl
    {
        public Base_control()
        {
            InitializeComponent();
            SwitchLang();
        }

        //语言切换
        public void SwitchLang()
        {
            // Any language other than 0 gives English; headers[i] goes to Columns[i], so this
            // order must match the designer's column order.
            string[] headers = Amps.language == 0
                ? new string[] { "序号", "索引", "数据类型", "名称", "显示类型", "属性", "设定值", "实际值", "注释", "单位", "对象地址" }
                : new string[] { "No.", "Index", "Data Type", "Name", "Display Type", "Attribute", "Set Value", "Actual Value", "Comment", "Unit", "Object Address" };
            for (int i = 0; i < headers.Length; i++)
            {
                base_dgv.Columns[i].HeaderText = headers[i];
            }
        }

        //右键记录当前控件与行，弹出添加/删除菜单
        public void base_dgv_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                Amps.para_form.recordCon = this;
                // HitTest gives -1 when the click is on a header or empty space below the rows.
                Amps.para_form.recordDgvIndex = base_dgv.HitTest(e.X, e.Y).RowIndex;
                Amps.para_form.dgv_add_cms.Show(base_dgv, e.Location);
            }
        }
    }
}
