/*
 * A dockable page whose label texts and title switch between Chinese and English; the designer
 * sets HideOnClose, so closing hides it rather than disposing it.
 */
using WeifenLuo.WinFormsUI.Docking;

namespace ComTest
{
    /// <summary>
    /// 简易调试页面：Amps 轮询时填写状态字、实际速度、实际位置和自动计数
    /// </summary>
    public partial class Easy_form : DockContent
    {
        public Easy_form()
        {
            InitializeComponent();
            // Calling SwitchLang here replaces the designer's Chinese texts when Amps.language is
            // not 0.
            SwitchLang();
        }

        public void SwitchLang()
        {
            // Only language 0 keeps Chinese, and any other value gives English, as in
            // Base_control.SwitchLang; the text boxes are left untouched.
            if (Amps.language == 0)
            {
                this.Text = "简易调试";
                jog_dece_lb.Text = "点动减速度(rps/s)";
                autocnt_lb.Text = "自动计数";
                autocnt_lb2.Text = "次";
                real_speed_lb.Text = "实际速度(rpm)";
                actual_pos_lb.Text = "实际位置(inc)";
                stateWord_lb.Text = "状态字";
            }
            else
            {
                this.Text = "Debugging";
                jog_dece_lb.Text = "Jog Dec(rps/s)";
                autocnt_lb.Text = "Auto Count";
                autocnt_lb2.Text = "times";
                real_speed_lb.Text = "Actual Speed(rpm)";
                actual_pos_lb.Text = "Actual Position(inc)";
                stateWord_lb.Text = "Status Word";
            }
        }
    }
}
