using System;
using System.Collections.Generic;
using System.Windows.Forms;
using OfflineCOMES.Classes;

namespace OfflineCOMES
{
    public partial class frmExaminerSearch : Form
    {
        public string ResultValue { get; private set; }

        public frmExaminerSearch()
        {
            InitializeComponent();
        }
    }
}
