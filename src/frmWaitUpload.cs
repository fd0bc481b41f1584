/*
 * Lets the user pick papers for upload. Load lists every paper and pre-ticks those
 * ClsExaminerMaster already returns as upload papers. The upload button starts disabled and
 * follows the verify checkbox. Clicking it passes the ticked paper codes to ValidateUploadPapers
 * and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using OfflineCOMES.Classes;

namespace OfflineCOMES
{
    public partial class frmWaitUpload : Form
    {

        public frmWaitUpload()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lists the papers, ticking those already chosen for upload.
        /// </summary>
        private void frmWaitUpload_Load(object sender, EventArgs e)
        {
            // Papers are matched by PaperCode. List.Contains scans the whole list for each paper.
            List<string> uploadPapers = ClsExaminerMaster.GetUploadPapers().Select(p => p.PaperCode).ToList();
            clbPapers.DisplayMember = "PaperName";
            foreach (vwPaperListing paper in ContextDataProvider.GetAllPapers())
                clbPapers.Items.Add(paper, uploadPapers.Contains(paper.PaperCode));
        }

        private void chkVerify_CheckedChanged(object sender, EventArgs e)
        {
            // Unticking the checkbox disables the button again, so upload needs the box ticked at
            // the moment of clicking.
            btnUpload.Enabled = chkVerify.Checked;
        }

        /// <summary>
        /// Registers the ticked papers, which the backup then exports.
        /// </summary>
        private void btnUpload_Click(object sender, EventArgs e)
        {
            ContextDataProvider.ValidateUploadPapers(clbPapers.CheckedItems.Cast<vwPaperListing>().Select(p => p.PaperCode).ToList());
            this.Close();
        }
    }
}
