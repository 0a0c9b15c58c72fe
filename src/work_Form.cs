/*
 * A dockable side panel shows a tree of drive functions, and double-clicking a child node brings
 * the matching form, held in a static field of Amps, to the front. SwitchLang relabels the window
 * and the tree by node position according to Amps.language, so it relies on the node order set in
 * the designer. The tree is expanded but disabled on load.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace ComTest
{
    public partial class work_Form : DockContent
    {

        public work_Form()
        {
            // This must run before SwitchLang, because SwitchLang indexes the nodes that the
            // designer code creates.
            InitializeComponent();

            SwitchLang();

        }

        public void SwitchLang()
        {
            // A value of 0 selects the Chinese labels, and any other value selects the English
            // ones.
            if (Amps.language == 0)
            {
                this.Text = "工作区";
                // The nine children are addressed by index, 0 for debugging through 8 for firmware
                // update, in the designer's order. Reordering the nodes there would put these
                // labels on the wrong entries.
                drv_tv.Nodes[0].Nodes[0].Text = "简易调试";
                drv_tv.Nodes[0].Nodes[1].Text = "IO设置";
                drv_tv.Nodes[0].Nodes[2].Text = "参数列表";
                drv_tv.Nodes[0].Nodes[3].Text = "对象字典";
                drv_tv.Nodes[0].Nodes[4].Text = "原点定义";
                drv_tv.Nodes[0].Nodes[5].Text = "示波器";
                drv_tv.Nodes[0].Nodes[6].Text = "故障管理";
                drv_tv.Nodes[0].Nodes[7].Text = "导入导出参数";
                drv_tv.Nodes[0].Nodes[8].Text = "固件更新";
                drv_tv.Nodes[0].Text = "驱动器";

            }
            else
            {
                this.Text = "Work Area";
                drv_tv.Nodes[0].Nodes[0].Text = "Debugging";
                drv_tv.Nodes[0].Nodes[1].Text = "IO Setting";
                drv_tv.Nodes[0].Nodes[2].Text = "Parameter List";
                drv_tv.Nodes[0].Nodes[3].Text = "Object Dictionary";
                drv_tv.Nodes[0].Nodes[4].Text = "Homing Definition";
                drv_tv.Nodes[0].Nodes[5].Text = "Scope";
                drv_tv.Nodes[0].Nodes[6].Text = "Fault Managet";
                drv_tv.Nodes[0].Nodes[7].Text = "Transfer Settings";
                drv_tv.Nodes[0].Nodes[8].Text = "Load Firmware";
                drv_tv.Nodes[0].Text = "Driver";
            }

        }

        private void work_Form_Load(object sender, EventArgs e)
        {
            // While the tree is disabled it receives no double-clicks, so no form is activated
            // from it.
            drv_tv.Enabled = false;
            drv_tv.ExpandAll();
        }


        /// <summary>
        /// Nodes are matched by Name rather than Text, so this works in either language. The names
        /// are distinct, so at most one form is activated, and the root node activates none.
        /// </summary>
        private void drv_tv_DoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node.Name == "down_node")
            {
                Amps.fwdl_form.Activate();
            }
            if (e.Node.Name == "obj_dictionary_node")
            {
                Amps.obj_dict.Activate();
            }
            if (e.Node.Name == "parameter_node")
            {
                Amps.para_form.Activate();
            }
            if (e.Node.Name == "io_node")
            {
                Amps.io_form.Activate();
            }
            if (e.Node.Name == "easy_node")
            {
                Amps.easy_form.Activate();
            }
            if (e.Node.Name == "scope_node")
            {
                Amps.scope_form.Activate();
            }
            if (e.Node.Name == "err_node")
            {
                Amps.err_form.Activate();
            }
            if (e.Node.Name == "ex_im_node")
            {
                Amps.expara_form.Activate();
            }
            if (e.Node.Name == "home_node")
            {
                Amps.home_form.Activate();
            }
        }
    }
}
