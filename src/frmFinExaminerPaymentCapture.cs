using System;
using System.Collections.Generic;
using System.Windows.Forms;
using OfflineCOMES.Classes;

namespace OfflineCOMES
{
    public partial class frmFinExaminerPaymentCapture : Form
    {
        public tempFinPaymentTemplate currentExaminer;
        public string paperCode;
        public List<tempFinPaymentTemplate> objSearchHolder;

        public frmFinExaminerPaymentCapture()
        {
            InitializeComponent();
        }
    }
}
