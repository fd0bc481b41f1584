/*
 * Lets the user edit the per-script marking fee of each markable paper and save the fees. The list
 * from ClsPapers.get is the form's only state. The grid is bound to that same list, so edits in
 * the MarkFee column land in its Paper objects, and Save passes the list to
 * ClsPapers.UpdateMarkFees.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using OfflineCOMES.Classes;

namespace OfflineCOMES
{
    /// <summary>
    /// The marking fee per script of each markable paper (Paper.MarkFee), which the payment
    /// computation multiplies by the scripts marked.
    /// </summary>
    public partial class frmFinPaperFees : Form
    {
        /// <summary>
        /// Bound to dgData and null until Load runs.
        /// </summary>
        private List<Paper> papers;

        public frmFinPaperFees()
        {
            InitializeComponent();
        }

        private void frmFinPaperFees_Load(object sender, EventArgs e)
        {
            bool IsMarkable = true;
            papers = ClsPapers.get(IsMarkable);
            dgData.DataSource = papers;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Commits the cell being edited, so its value reaches papers before the save.
            dgData.EndEdit();
            try
            {
                ClsPapers.UpdateMarkFees(papers);
                MessageBox.Show("The paper fees have been saved", "Paper Fees", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Paper Fees", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
