using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using OfflineCOMES.Classes;

namespace OfflineCOMES
{
    /// <summary>
    /// Captures the quality-control samples of the marking venue (candidate, paper and score), lists
    /// them, and exports them through BackUpFileManager.ExportQualityControlData, which also uploads
    /// the file to the online server when the server can be reached.
    /// </summary>
    public partial class frmQualityControl : Form
    {

        public frmQualityControl()
        {
            InitializeComponent();
        }

        private void frmQualityControl_Load(object sender, EventArgs e)
        {
            cboPaper.DisplayMember = "PaperName";
            cboPaper.ValueMember = "PaperCode";
            cboPaper.DataSource = ContextDataProvider.GetAllPapers();
            LoadSamples();
        }

        void LoadSamples()
        {
            using (COMESEntities db = new COMESEntities(SQLiteAccessor.EntityConnectionString))
            {
                dgSamples.DataSource = db.QualityControlSamples.Where(q => q.MVCode == ContextDataProvider.MVCODE)
                    .OrderBy(q => q.PaperCode).ThenBy(q => q.CandNo)
                    .Select(q => new { q.CandNo, q.PaperCode, q.Score }).ToList();
            }
        }

        /// <summary>
        /// A sample is one candidate's script of one paper, so a second entry for the same candidate
        /// and paper replaces the score.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            string paper = cboPaper.SelectedValue as string;
            string candNo = txtCandNo.Text.Trim();
            string score = txtScore.Text.Trim();
            if (string.IsNullOrEmpty(paper) || candNo.Length == 0 || score.Length == 0)
            {
                MessageBox.Show("Select the paper and enter the candidate number and the score.", "Quality Control Sample", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            using (COMESEntities db = new COMESEntities(SQLiteAccessor.EntityConnectionString))
            {
                var sample = db.QualityControlSamples.Where(q => q.CandNo == candNo && q.PaperCode == paper && q.MVCode == ContextDataProvider.MVCODE).FirstOrDefault();
                if (sample == null)
                {
                    sample = new QualityControlSample { CandNo = candNo, PaperCode = paper, MVCode = ContextDataProvider.MVCODE };
                    db.QualityControlSamples.AddObject(sample);
                }
                sample.Score = score;
                db.SaveChanges();
            }
            txtCandNo.Clear();
            txtScore.Clear();
            txtCandNo.Focus();
            LoadSamples();
        }

        /// <summary>
        /// Raises the upload flag while the export runs when the online server can be reached, so
        /// that ExportQualityControlData uploads the file (UploadQCToOnlineServer shows the server's
        /// reply); otherwise the file is only written.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            COMESClasses.RunOnline(Export);
        }

        void Export()
        {
            ContextDataProvider.DataUploadStarted = ContextDataProvider.IsConnectionAvailable() || ContextDataProvider.IsLocalConnectionAvailable();
            try
            {
                BackUpFileManager.ExportQualityControlData();
            }
            finally
            {
                ContextDataProvider.DataUploadStarted = false;
            }
            if (!string.IsNullOrEmpty(ContextDataProvider.errorMessage))
                MessageBox.Show(ContextDataProvider.errorMessage, "Quality Control Sample", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
