using System;
using System.Collections.Generic;
using System.Windows.Forms;
using OfflineCOMES.Classes;

namespace OfflineCOMES
{
    public partial class frmLogin : Form
    {
        public bool login_successful;
        public string login_staff;

        public frmLogin()
        {
            InitializeComponent();
        }
    }
}
