/*
 * Runs one data job chosen by btnExport's caption and reports failures through the shared
 * ContextDataProvider.errorMessage instead of exceptions.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using OfflineCOMES.Classes;

namespace OfflineCOMES
{
    public partial class frmExportData : Form
    {

        public frmExportData()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The caption frmMain gives btnExport picks the job: reset, backup, restore or final-list
        /// import. Afterwards any error the job leaves in errorMessage is shown.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // Cleared first so that a message left by an earlier job is not shown again.
            ContextDataProvider.errorMessage = "";
            Cursor.Current = Cursors.WaitCursor;
            switch (btnExport.Text)
            {
                case "Initialize Database":
                    ContextDataProvider.InitializeDatabase();
                    // The heading in label2 titles both message boxes.
                    MessageBox.Show("Marking Venue data initialized.", label2.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;
                case "Start Backup...":
                    BackUpFileManager.ExportData();
                    break;
                case "Start Restore...":
                    BackUpFileManager.RestoreExportedData();
                    break;
                case "Start Import...":
                    // Cancelling the file dialog returns before any import and before the error
                    // check.
                    if (oFile.ShowDialog(this) != DialogResult.OK)
                        return;
                    // The chosen file reaches ImportFinalListData through shared fields;
                    // folderToImport is emptied so no earlier folder remains set.
                    ContextDataProvider.fileToImport = oFile.FileName;
                    ContextDataProvider.folderToImport = "";
                    BackUpFileManager.ImportFinalListData();
                    break;
            }
            Cursor.Current = Cursors.Default;
            // A caption matching no case runs nothing and only reaches this check.
            if (!string.IsNullOrEmpty(ContextDataProvider.errorMessage))
                MessageBox.Show(ContextDataProvider.errorMessage, label2.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
