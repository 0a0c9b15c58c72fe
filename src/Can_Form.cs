/*
 * An empty borderless form; the constructor only runs designer setup.
 */
using System.Windows.Forms;

namespace ComTest
{
    public partial class Can_Form : Form
    {
        public Can_Form()
        {
            InitializeComponent();
        }
    }
}
