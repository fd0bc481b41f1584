using System;
using System.Collections.Generic;
using System.Windows.Forms;
using OfflineCOMES.Classes;

namespace OfflineCOMES
{
    public partial class frmReports : Form
    {
        public string PaperCode;
        public int reportController;

        public frmReports()
        {
            InitializeComponent();
        }
    }
}
