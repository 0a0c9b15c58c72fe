/*
 * Toolbar for drive commands. The store and restore buttons ask for confirmation, write an object
 * through writeObj, and then disable the buttons until delayTick fires once after its 2000 ms
 * interval. The direction button shows the value last passed to readMotDirect and writes it back
 * with mask 0xC0 flipped. The fault button brings the error form forward.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace ComTest
{
    public partial class Save_form : Form
    {
        // 最近一次读到的607E极性值
        private uint motDirect;

        public Save_form()
        {
            InitializeComponent();
            SwitchLang();
        }

        //语言切换
        public void SwitchLang()
        {
            if (Amps.language == 0)
            {
                reboot_bt.Text = "重启";
                save_ctr_bt.Text = "保存控制参数";
                save_mot_bt.Text = "保存电机参数";
                init_bt.Text = "恢复出厂";
                direct_bt.Text = "电机方向";
                fault_tsb.Text = "无故障";
            }
            else
            {
                reboot_bt.Text = "Reboot";
                save_ctr_bt.Text = "Save";
                save_mot_bt.Text = "Save Motor";
                init_bt.Text = "Init";
                direct_bt.Text = "Direction";
                fault_tsb.Text = "No Error";
            }
        }

        //按钮使能（驱动器写EEPROM期间禁止操作）
        public void controlEnable(bool state)
        {
            // fault_tsb is left alone, so the error form stays reachable while the other buttons
            // are disabled.
            reboot_bt.Enabled = state;
            save_ctr_bt.Enabled = state;
            save_mot_bt.Enabled = state;
            init_bt.Enabled = state;
            direct_bt.Enabled = state;
        }

        //显示电机方向（607E极性）
        public void readMotDirect(string rece)
        {
            if (!uint.TryParse(rece, out motDirect))
            {
                return;
            }
            // Mask 0xC0 covers bits 6 and 7: "0" shows CW, while "64" (0x40) or "192" (0xC0) shows
            // CCW.
            if (Amps.language == 0)
                direct_bt.Text = (motDirect & 0xC0) == 0 ? "电机方向:正转" : "电机方向:反转";
            else
                direct_bt.Text = (motDirect & 0xC0) == 0 ? "Direction:CW" : "Direction:CCW";
        }

        //写入对象（连接时）
        private void writeObj(string obj, uint value)
        {
            // The send happens only while Amps.UartSendState is 1. The flag is held at 0 through
            // the 5 ms pause and the send, then set back to 1; with any other value the write is
            // dropped without notice.
            if (Amps.UartSendState == 1)
            {
                Amps.UartSendState = 0;
                Thread.Sleep(5);
                myMethod.UartSend(obj, true, value, Main.amps.myUartData);
                Amps.UartSendState = 1;
            }
        }

        //确认后发送存储/恢复命令，驱动器写EEPROM期间禁止按钮
        private void storeCommand(string questionCh, string questionEn, string obj, uint value)
        {
            DialogResult result = MessageBox.Show(Amps.language == 0 ? questionCh : questionEn,
                "", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
            if (result == DialogResult.Yes)
            {
                writeObj(obj, value);
                controlEnable(false);
                delayTick.Start();
            }
        }

        private void save_ctr_bt_Click(object sender, EventArgs e)
        {
            storeCommand("确认要存储写入的参数？", "Are you sure to save all parameters?", "10100120", 0x65766173);
        }

        private void init_bt_Click(object sender, EventArgs e)
        {
            storeCommand("确认要恢复出厂参数？", "Are you sure to restore the default parameters?", "10110120", 0x64616F6C);
        }

        private void direct_bt_Click(object sender, EventArgs e)
        {
            // Flips both bits: 0 becomes 0xC0, and 0x40 becomes 0x80. motDirect itself is not
            // changed, so the button text and the next toggle wait for readMotDirect to receive
            // the new value.
            writeObj("607E0008", motDirect ^ 0xC0);
        }

        private void fault_tsb_Click(object sender, EventArgs e)
        {
            if (Amps.err_form != null)
            {
                Amps.err_form.Activate();
            }
        }

        private void delayTick_Tick(object sender, EventArgs e)
        {
            controlEnable(true);
            // Stopping here makes the timer a single two-second delay for each store command.
            delayTick.Stop();
        }
    }
}
