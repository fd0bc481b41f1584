using System;
using System.Collections.Generic;
using System.Windows.Forms;
using OfflineCOMES.Classes;

namespace OfflineCOMES
{
    /// <summary>
    /// A one-line prompt: the caller sets label1, Text and tbUserName, shows it modally and reads
    /// ResultValue when it returns DialogResult.OK.
    /// </summary>
    public partial class frmExaminerSearch : Form
    {
        public string ResultValue { get; private set; }

        public frmExaminerSearch()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The value is taken whenever the dialog closes with OK, so Enter and the OK button give
        /// the same result; Cancel leaves ResultValue as it was.
        /// </summary>
        private void frmExaminerSearch_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.OK)
                ResultValue = tbUserName.Text;
        }
    }
}
