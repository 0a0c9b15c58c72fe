/*
 * Shows and edits the drive's digital I/O: 8 inputs and 6 outputs, each with a function selector,
 * a polarity selector, a simulate button and state labels. The constructor gathers the designer
 * controls into per-column arrays whose order is bit order, with bit 0 as channel 1, and
 * SwitchLang fills their lists. Values arrive from the serial thread through IoReceData, which
 * passes them to IoShow on the UI thread. IoShow picks the arrays for the given row and sets one
 * control per bit, or matches a function selector by its TabIndex.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace ComTest
{
    /// <summary>
    /// IO设置页面：8路数字输入、6路数字输出的功能、极性、仿真与状态
    /// </summary>
    public partial class Io_form : DockContent
    {
        /// <summary>
        /// The signature matches IoShow, so BeginInvoke can carry the value and row over to the UI
        /// thread.
        /// </summary>
        private delegate void receDataDel(string rece, short row);
        private myComboBox[] fun_cbbs;
        private ComboBox[] din_cbbs, out_cbbs;
        private myButton[] din_sims, out_sims;
        private Label[] din_st1s, din_st2s, out_sts;

        public Io_form()
        {
            InitializeComponent();
            // Blank placeholder images: index 0 shows a button off, index 1 on.
            foreach (Color c in new Color[] { Color.Silver, Color.LimeGreen })
            {
                Bitmap bmp = new Bitmap(32, 32);
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(c);
                }
                io_il.Images.Add(bmp);
            }
            // The first 8 entries are the input functions and the last 6 the outputs; SwitchLang
            // relies on this split at index 8.
            fun_cbbs = new myComboBox[] { din1_fun_cbb, din2_fun_cbb, din3_fun_cbb, din4_fun_cbb, din5_fun_cbb, din6_fun_cbb, din7_fun_cbb, din8_fun_cbb,
                out1_fun_cbb, out2_fun_cbb, out3_fun_cbb, out4_fun_cbb, out5_fun_cbb, out6_fun_cbb };
            din_cbbs = new ComboBox[] { din1_cbb, din2_cbb, din3_cbb, din4_cbb, din5_cbb, din6_cbb, din7_cbb, din8_cbb };
            out_cbbs = new ComboBox[] { out1_cbb, out2_cbb, out3_cbb, out4_cbb, out5_cbb, out6_cbb };
            din_sims = new myButton[] { din1_sim_pb, din2_sim_pb, din3_sim_pb, din4_sim_pb, din5_sim_pb, din6_sim_pb, din7_sim_pb, din8_sim_pb };
            out_sims = new myButton[] { out1_sim_pb, out2_sim_pb, out3_sim_pb, out4_sim_pb, out5_sim_pb, out6_sim_pb };
            din_st1s = new Label[] { din1_st1_lb, din2_st1_lb, din3_st1_lb, din4_st1_lb, din5_st1_lb, din6_st1_lb, din7_st1_lb, din8_st1_lb };
            din_st2s = new Label[] { din1_st2_lb, din2_st2_lb, din3_st2_lb, din4_st2_lb, din5_st2_lb, din6_st2_lb, din7_st2_lb, din8_st2_lb };
            out_sts = new Label[] { out1_st_lb, out2_st_lb, out3_st_lb, out4_st_lb, out5_st_lb, out6_st_lb };
            // Each simulate button is drawn once from its starting pictureState, the same call
            // IoShow makes after changing it.
            foreach (myButton pb in din_sims) { pb.stateChange(); }
            foreach (myButton pb in out_sims) { pb.stateChange(); }
            // A focused selector is not updated from the drive, so the page opens with the focus
            // on the splitter rather than on the first selector.
            this.ActiveControl = io_spc;
            SwitchLang();
        }

        /// <summary>
        /// Language 0 selects Chinese text, and any other value selects English. The function
        /// lists come from sys\<family>\IoFunction.ini, one copy per selector so that each keeps its own
        /// selection; the values are decimal strings, as myComboBox sends and cbbSelValue matches.
        /// </summary>
        public void SwitchLang()
        {
            string lang = Amps.language == 0 ? "Ch" : "En";
            ArrayList inList = myMethod.readIoFile("sys\\" + Amps.prjProductName + "\\IoFunction.ini", "Input" + lang);
            ArrayList outList = myMethod.readIoFile("sys\\" + Amps.prjProductName + "\\IoFunction.ini", "Output" + lang);
            for (int i = 0; i < fun_cbbs.Length; i++)
            {
                // Selectors 0 to 7 get the input list and 8 to 13 the output list; when readIoFile
                // returns null, the selector keeps whatever list it had.
                ArrayList list = i < 8 ? inList : outList;
                if (list != null)
                {
                    fun_cbbs[i].DisplayMember = "DisplayText";
                    fun_cbbs[i].ValueMember = "RealValue";
                    fun_cbbs[i].DataSource = list.Clone();
                    // No function is shown until the drive reports one through IoShow.
                    fun_cbbs[i].SelectedIndex = -1;
                }
            }
            // Clearing first stops a language switch from appending a second pair; the selection
            // stays empty until the next polarity mask arrives.
            foreach (ComboBox cbb in din_cbbs) { cbb.Items.Clear(); }
            foreach (ComboBox cbb in out_cbbs) { cbb.Items.Clear(); }
            if (Amps.language == 0)
            {
                this.Text = "IO设置";
                inputAct_lb.Text = "数字输入";
                outputAct_lb.Text = "数字输出";
                din_fun_lb.Text = out_fun_lb.Text = "功能";
                din_pol_lb.Text = out_pol_lb.Text = "极性";
                din_sim_lb.Text = out_sim_lb.Text = "仿真";
                din_st_lb.Text = out_st_lb.Text = "状态";
                // Index 0 is N.C. and index 1 is N.O., the order IoShow relies on when it uses a
                // polarity bit as SelectedIndex.
                foreach (ComboBox cbb in din_cbbs) { cbb.Items.AddRange(new object[] { "常闭", "常开" }); }
                foreach (ComboBox cbb in out_cbbs) { cbb.Items.AddRange(new object[] { "常闭", "常开" }); }
            }
            else
            {
                this.Text = "IO Setting";
                inputAct_lb.Text = "Digital Inputs";
                outputAct_lb.Text = "Digital Outputs";
                din_fun_lb.Text = out_fun_lb.Text = "Function";
                din_pol_lb.Text = out_pol_lb.Text = "Polarity";
                din_sim_lb.Text = out_sim_lb.Text = "Simulate";
                din_st_lb.Text = out_st_lb.Text = "State";
                foreach (ComboBox cbb in din_cbbs) { cbb.Items.AddRange(new object[] { "N.C.", "N.O." }); }
                foreach (ComboBox cbb in out_cbbs) { cbb.Items.AddRange(new object[] { "N.C.", "N.O." }); }
            }
        }

        /// <summary>
        /// Called on the serial thread with the decimal value of ioObj[row]; "???" is ignored.
        /// The controls are updated on the UI thread.
        /// </summary>
        public void IoReceData(string rece, short row)
        {
            // Without a window handle BeginInvoke would throw, so values that arrive before the
            // form's handle exists, or after it is destroyed, are dropped.
            if (rece != "???" && this.IsHandleCreated)
            {
                // BeginInvoke queues IoShow and returns at once, so the serial thread never waits
                // for the UI.
                this.BeginInvoke(new receDataDel(IoShow), rece, row);
            }
        }

        private void IoShow(string rece, short row)
        {
            try
            {
                // A non-numeric or negative string makes Convert throw, and the catch below then
                // drops the whole update.
                uint value = Convert.ToUInt32(rece);
                // Rows 8/18 are the polarity masks, 9/19 the simulation masks, 10, 11 and 20 the
                // input and output states, bit 0 for DIN1/DOUT1; the other rows are functions.
                ComboBox[] cbbs = row == 8 ? din_cbbs : (row == 18 ? out_cbbs : null);
                myButton[] sims = row == 9 ? din_sims : (row == 19 ? out_sims : null);
                Label[] sts = row == 10 ? din_st1s : (row == 11 ? din_st2s : (row == 20 ? out_sts : null));
                // For row 18 with value 2 (binary 10), OUT2 gets index 1 (N.O.) and the other
                // outputs index 0 (N.C.); a selector that has focus keeps what the user set.
                for (int i = 0; cbbs != null && i < cbbs.Length; i++)
                {
                    if (cbbs[i].Focused == false)
                    {
                        cbbs[i].SelectedIndex = (int)((value >> i) & 1);
                    }
                }
                for (int i = 0; sims != null && i < sims.Length; i++)
                {
                    sims[i].pictureState = ((value >> i) & 1) == 1;
                    sims[i].stateChange();
                }
                // For row 10 with value 5 (binary 101), the DIN1 and DIN3 first-state labels turn
                // LimeGreen and the rest Silver; bits beyond the array length are ignored.
                for (int i = 0; sts != null && i < sts.Length; i++)
                {
                    sts[i].BackColor = ((value >> i) & 1) == 1 ? Color.LimeGreen : Color.Silver;
                }
                // This runs for every row, so each function selector's TabIndex must equal its
                // object row; cbbSelValue gets the original decimal string, not the parsed number.
                foreach (myComboBox cbb in fun_cbbs)
                {
                    if (cbb.TabIndex == row)
                    {
                        myMethod.cbbSelValue(cbb, rece);
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
