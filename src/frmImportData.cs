using System;
using System.Collections.Generic;
using System.Windows.Forms;
using OfflineCOMES.Classes;

namespace OfflineCOMES
{
    public partial class frmImportData : Form
    {

        public frmImportData()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The chosen text file is imported by frmWait, which reports the number of lines read.
        /// </summary>
        private void btnImportData_Click(object sender, EventArgs e)
        {
            if (oFile.ShowDialog(this) != DialogResult.OK)
                return;
            ContextDataProvider.fileToImport = oFile.FileName;
            ContextDataProvider.folderToImport = "";
            new frmWait().ShowDialog();
            this.Close();
        }
    }
}
