/*
 * Shows, for a paper picked from the markable papers, the rows that
 * ClsExaminerPayment.getPaymentTemplateHistory returns for its code. Load fills the paper list.
 * Each change of selection fetches the grid's data again. An exception from that fetch is shown in
 * an error box, and the grid keeps its previous data because the assignment never runs.
 */
using System;
using System.Windows.Forms;
using OfflineCOMES.Classes;

namespace OfflineCOMES
{
    /// <summary>
    /// The scripts allocated against the scripts marked, per examiner of the chosen paper
    /// (ClsExaminerPayment.getPaymentTemplateHistory).
    /// </summary>
    public partial class frmFinMarkingStatus : Form
    {
        public frmFinMarkingStatus()
        {
            InitializeComponent();
        }

        private void frmFinMarkingStatus_Load(object sender, EventArgs e)
        {
            bool IsMarkable = true;
            cboPaper.DisplayMember = "PaperName";
            cboPaper.ValueMember = "PaperCode";
            cboPaper.DataSource = ClsPapers.get(IsMarkable);
        }

        private void cboPaper_SelectedIndexChanged(object sender, EventArgs e)
        {
            Paper paper = cboPaper.SelectedItem as Paper;
            // SelectedItem is null when the list is empty or nothing is selected, and the as-cast
            // also gives null for a non-Paper item, so the grid is left as it was.
            if (paper == null)
                return;
            try
            {
                dgData.DataSource = ClsExaminerPayment.getPaymentTemplateHistory(paper.PaperCode);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Marking Status", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
