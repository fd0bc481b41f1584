using System;
using System.Collections.Generic;
using System.Windows.Forms;
using OfflineCOMES.Classes;

namespace OfflineCOMES
{
    public partial class frmExaminerTeam : Form
    {
        public string PaperCode;
        public string PaperTitle;

        public frmExaminerTeam()
        {
            InitializeComponent();
        }
    }
}
