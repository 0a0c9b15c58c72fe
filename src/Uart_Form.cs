using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace ComTest
{
    public partial class Uart_Form : Form
    {
        // 驱动器站号
        public static byte Com_ID;

        public Uart_Form()
        {
            InitializeComponent();
            SwitchLang();
        }

        //语言切换
        public void SwitchLang()
        {
            if (Amps.language == 0)
            {
                com_lb.Text = "端口";
                baud_lb.Text = "波特率";
                id_lb.Text = "站号";
                com_fr_bt.Text = "刷新";
                com_cnct_bt.Text = "连接";
            }
            else
            {
                com_lb.Text = "Port";
                baud_lb.Text = "Baud";
                id_lb.Text = "ID";
                com_fr_bt.Text = "Refresh";
                com_cnct_bt.Text = "Open";
            }
        }

        private void Uart_Form_Load(object sender, EventArgs e)
        {
            com_fr_bt_Click(sender, e);
            baud_cb.Text = Amps.baudrate;
            id_tb.Text = Amps.driverID;
        }

        //刷新串口列表
        private void com_fr_bt_Click(object sender, EventArgs e)
        {
            com_cb.Items.Clear();
            com_cb.Items.AddRange(SerialPort.GetPortNames());
            if (com_cb.Items.Count > 0)
            {
                com_cb.SelectedIndex = 0;
            }
        }

        //打开/关闭串口
        private void com_cnct_bt_Click(object sender, EventArgs e)
        {
            if (Amps.serialPort.IsOpen)
            {
                Amps.serialPort.Close();
                SetComPropertyToClose();
                return;
            }
            byte id;
            if (!byte.TryParse(id_tb.Text, out id))
            {
                MessageBox.Show(Amps.language == 0 ? "站号应为0~255的数字" : "The ID must be a number from 0 to 255");
                return;
            }
            try
            {
                Amps.serialPort.PortName = com_cb.Text;
                Amps.serialPort.BaudRate = Convert.ToInt32(baud_cb.Text);
                Com_ID = id;
                Amps.serialPort.Open();
            }
            catch (Exception ex)
            {
                MessageBox.Show((Amps.language == 0 ? "串口打开失败\r\n" : "The COM cannot be opened\r\n") + ex.Message);
                return;
            }
            myUart uartData = Main.amps.myUartData;
            uartData.sendMachine = 1;
            uartData.sendFlag = false;
            uartData.readByteCnt = 0;
            uartData.connectTimeSmp = Amps.timeBase;
            Amps.UartSendState = 1;
            com_cb.Enabled = false;
            baud_cb.Enabled = false;
            id_tb.Enabled = false;
            com_fr_bt.Enabled = false;
            com_cnct_bt.Text = Amps.language == 0 ? "断开" : "Close";
            Main.amps.connect_tsl.Text = Amps.language == 0 ? "连接状态:在线" : "Connect State:On";
        }

        //设置通信端口属性未连接状态
        public void SetComPropertyToClose()
        {
            Prj_Wizard.SetComPropertyToClose();
        }
    }
}
