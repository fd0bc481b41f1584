/*
 * A borderless dialog that opens centred on screen; its only behaviour is closing when btnClose is
 * clicked.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using OfflineCOMES.Classes;

namespace OfflineCOMES
{
    public partial class frmIntro : Form
    {

        public frmIntro()
        {
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
