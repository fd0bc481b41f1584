using System.Windows.Forms;

namespace OfflineCOMES
{
    /// <summary>
    /// A small modeless notice; the caller sets lblMessage and closes it when done.
    /// </summary>
    public partial class frmWaitLabel : Form
    {
        public frmWaitLabel()
        {
            InitializeComponent();
        }
    }
}
