/*
 * Writes the parameter pages to a text project file chosen with a save dialog. A product line
 * comes first. Each non-null fixed page follows under a "[number:name,name]" header, and each
 * non-null custom page under "[C:name]", each followed by the lines from writeRows. Any failure
 * shows the exception message instead of throwing.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace ComTest
{
    public partial class Prj_form : Form
    {
        public Prj_form()
        {
            InitializeComponent();
            SwitchLang();
        }

        //语言切换
        public void SwitchLang()
        {
            save_prj_bt.Text = Amps.language == 0 ? "保存工程" : "Save Project";
        }

        //保存工程：按 Prj_Wizard.rPrjPara 读取的格式写出
        private void save_prj_bt_Click(object sender, EventArgs e)
        {
            if (prjSaveDlg.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            try
            {
                using (StreamWriter sw = new StreamWriter(prjSaveDlg.FileName))
                {
                    sw.WriteLine("product:" + Amps.prjProductName);
                    Parameter_form para = Amps.para_form;
                    // A page's position in this array picks its NodeName row, so the order must
                    // match NodeName. The header number is the position plus one and is kept even
                    // when earlier pages are null; for example, a null velocity_con leaves headers
                    // 1, 2, 4.
                    Base_control[] fixedCons = { para.base_con, para.position_con, para.velocity_con, para.current_con, para.motor_con,
                        para.analog_con, para.mulpos_con, para.mulvel_con, para.pulse_con, para.tpdo_con, para.rpdo_con };
                    for (int i = 0; i < fixedCons.Length; i++)
                    {
                        if (fixedCons[i] != null)
                        {
                            sw.WriteLine("[" + (i + 1) + ":" + para.NodeName[i, 0] + "," + para.NodeName[i, 1] + "]");
                            writeRows(sw, fixedCons[i]);
                        }
                    }
                    for (int i = 0; i < para.custom_count; i++)
                    {
                        if (para.custom_con[i] != null)
                        {
                            sw.WriteLine("[C:" + para.custom_con[i].Name + "]");
                            writeRows(sw, para.custom_con[i]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show((Amps.language == 0 ? "工程保存失败\r\n" : "The project cannot be saved\r\n") + ex.Message);
            }
        }

        //每行：序号,索引+子索引,设定值,单位显示文本
        private void writeRows(StreamWriter sw, Base_control con)
        {
            for (int i = 0; i < con.base_dgv.RowCount; i++)
            {
                // Null cells concatenate as empty text; column 9 uses FormattedValue, so the
                // displayed text is written rather than the stored value.
                sw.WriteLine(con.base_dgv[0, i].Value + "," + con.base_dgv[1, i].Value + ","
                    + con.base_dgv[6, i].Value + "," + con.base_dgv[9, i].FormattedValue);
            }
        }
    }
}
