/*
 * Edits one examiner's payment details at a time. The caller sets currentExaminer before the form
 * loads, and sets paperCode and objSearchHolder as needed. Load fills the bank list and calls
 * showExaminer, which copies the examiner's values into the controls; choosing a bank refills the
 * branches through ClsBankBranches.get. Save builds a finPaymentTemplate and a
 * finPaymentTemplateHistory from the controls, passes both to ClsExaminerPayment.AddPayHistory,
 * and writes the values back into currentExaminer. Previous and Next replace currentExaminer with
 * a neighbour found by nextExaminer and redisplay it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using OfflineCOMES.Classes;

namespace OfflineCOMES
{
    /// <summary>
    /// One examiner's payment details (account, branch, vetting, report, marking status and
    /// scripts marked), saved with ClsExaminerPayment.AddPayHistory. Previous and Next move
    /// through the examiners of objSearchHolder, skipping its heading rows.
    /// </summary>
    public partial class frmFinExaminerPaymentCapture : Form
    {
        /// <summary>
        /// showExaminer reads this object and btnSave_Click writes the saved values back into it,
        /// so any list holding the same object sees those changes.
        /// </summary>
        public tempFinPaymentTemplate currentExaminer;
        public string paperCode;
        /// <summary>
        /// May be null, in which case nextExaminer returns null and both navigation buttons stay
        /// disabled.
        /// </summary>
        public List<tempFinPaymentTemplate> objSearchHolder;

        public frmFinExaminerPaymentCapture()
        {
            InitializeComponent();
        }

        private void frmFinExaminerPaymentCapture_Load(object sender, EventArgs e)
        {
            using (COMESEntities db = new COMESEntities(SQLiteAccessor.EntityConnectionString))
            {
                cboBank.DisplayMember = "BankName";
                cboBank.ValueMember = "ID";
                // DisplayMember and ValueMember are set before DataSource so the items bind with
                // them, and ToList reads the banks before the context is disposed.
                cboBank.DataSource = db.finBanks.OrderBy(c => c.BankName).ToList();
            }
            showExaminer();
        }

        private void loadBranches()
        {
            finBank bank = cboBank.SelectedItem as finBank;
            cboBranch.DisplayMember = "BranchName";
            cboBranch.ValueMember = "ID";
            // With no bank selected, the branch list is emptied instead of keeping the previous
            // bank's branches.
            cboBranch.DataSource = bank == null ? new List<finBankBranch>() : ClsBankBranches.get(bank.ID);
        }

        private void showExaminer()
        {
            lblExaminerCode.Text = currentExaminer.ExaminerCode;
            // Empty name parts are dropped, so no double spaces appear; for example, Surname
            // "Ade", a null FirstName and OtherName "K" give "Ade K".
            lblName.Text = string.Join(" ", new[] { currentExaminer.Surname, currentExaminer.FirstName, currentExaminer.OtherName }.Where(c => !string.IsNullOrEmpty(c)));
            lblRank.Text = currentExaminer.ActingRankName;
            lblTeam.Text = currentExaminer.Team;
            txtAccountNo.Text = currentExaminer.AccountNo;
            txtAccountName.Text = currentExaminer.AccountName;
            // The bank must be set before the branch, because changing the bank selection raises
            // SelectedIndexChanged and reloads the branch list that the branch ID is then looked
            // up in.
            if (currentExaminer.BankID.HasValue)
                cboBank.SelectedValue = currentExaminer.BankID.Value;
            else
                cboBank.SelectedIndex = -1;
            if (currentExaminer.BankBranchID.HasValue)
                cboBranch.SelectedValue = currentExaminer.BankBranchID.Value;
            else
                cboBranch.SelectedIndex = -1;
            chkVetted.Checked = currentExaminer.Vetted ?? false;
            chkReported.Checked = currentExaminer.Reported ?? false;
            // The value must lie within the control's Minimum and Maximum, or the NumericUpDown
            // setter throws.
            nudMarkingStatus.Value = currentExaminer.MarkingStatusID ?? 0;
            lblAllocated.Text = (currentExaminer.NoOfScriptsAllocated ?? 0).ToString();
            var marked = ClsExaminerPayment.getPaymentTemplateHistory(paperCode, currentExaminer.ExaminerCode).FirstOrDefault();
            // The marked count from the first history row is used first, then the examiner's
            // NoOfScripts, then 0; for example, with no history and NoOfScripts 12, the control
            // shows 12.
            nudScriptsMarked.Value = (marked == null ? null : marked.NoOfScriptsMarked) ?? currentExaminer.NoOfScripts ?? 0;
            btnPrevious.Enabled = nextExaminer(-1) != null;
            btnNext.Enabled = nextExaminer(1) != null;
        }

        /// <summary>
        /// The nearest examiner before (-1) or after (1) the current one in objSearchHolder;
        /// heading and blank rows carry no ExaminerId and are passed over.
        /// </summary>
        private tempFinPaymentTemplate nextExaminer(int step)
        {
            if (objSearchHolder == null)
                return null;
            // If IndexOf returns -1, a step of 1 starts at index 0 and a step of -1 starts at -2
            // and ends at once. For example, with [heading, A, B] and A current, step -1 checks
            // only the heading and returns null, while step 1 returns B.
            for (int i = objSearchHolder.IndexOf(currentExaminer) + step; i >= 0 && i < objSearchHolder.Count; i += step)
            {
                if (objSearchHolder[i].ExaminerId.HasValue)
                    return objSearchHolder[i];
            }
            return null;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The selected objects are read, rather than their values, so their names and sort
            // code can be copied back into currentExaminer.
            finBankBranch branch = cboBranch.SelectedItem as finBankBranch;
            finBank bank = cboBank.SelectedItem as finBank;
            // The template holds only the branch ID; the bank ID is kept only on currentExaminer.
            finPaymentTemplate template = new finPaymentTemplate
            {
                ExaminerID = currentExaminer.ExaminerId,
                PaperCode = paperCode,
                MVCode = ContextDataProvider.MVCODE,
                AccountNo = txtAccountNo.Text.Trim(),
                AccountName = txtAccountName.Text.Trim(),
                BankBranchID = branch == null ? (long?)null : branch.ID,
                Vetted = chkVetted.Checked,
                Reported = chkReported.Checked,
                MarkingStatusID = (long)nudMarkingStatus.Value,
                NoOfScripts = (long)nudScriptsMarked.Value
            };
            finPaymentTemplateHistory history = new finPaymentTemplateHistory
            {
                ExaminerID = currentExaminer.ExaminerId,
                ExaminerCode = currentExaminer.ExaminerCode,
                PaperCode = paperCode,
                MVCode = ContextDataProvider.MVCODE,
                NoOfScripts = (long)nudScriptsMarked.Value,
                DateCaptured = DateTime.Now
            };
            try
            {
                string msg;
                // AddPayHistory reports in saved whether the scripts were accepted and sets msg in
                // either case; msg is shown with a warning icon when saved is false.
                bool saved = ClsExaminerPayment.AddPayHistory(template, history, out msg);
                // The account details are stored even when the scripts are refused, so the row
                // shown in Examiner Payments takes them in either case.
                currentExaminer.AccountNo = template.AccountNo;
                currentExaminer.AccountName = template.AccountName;
                currentExaminer.BankID = bank == null ? (long?)null : bank.ID;
                currentExaminer.BankName = bank == null ? null : bank.BankName;
                currentExaminer.BankBranchID = template.BankBranchID;
                currentExaminer.BranchName = branch == null ? null : branch.BranchName;
                currentExaminer.SortCode = branch == null ? null : branch.SortCode;
                currentExaminer.Vetted = template.Vetted;
                currentExaminer.Reported = template.Reported;
                currentExaminer.MarkingStatusID = template.MarkingStatusID;
                // A refused count leaves the examiner's earlier NoOfScripts in place.
                if (saved)
                    currentExaminer.NoOfScripts = template.NoOfScripts;
                MessageBox.Show(msg, "Examiner Payment", MessageBoxButtons.OK, saved ? MessageBoxIcon.Information : MessageBoxIcon.Warning);
            }
            catch (Exception ex)
            {
                // An exception skips the write-back, so currentExaminer keeps its earlier values.
                MessageBox.Show(ex.Message, "Examiner Payment", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Raised by user choices and also by the selections made in showExaminer and during
        /// binding.
        /// </summary>
        private void cboBank_SelectedIndexChanged(object sender, EventArgs e)
        {
            loadBranches();
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            tempFinPaymentTemplate examiner = nextExaminer(-1);
            if (examiner != null)
            {
                // Unsaved edits to the examiner being left are discarded; showExaminer reloads
                // every control and both button states.
                currentExaminer = examiner;
                showExaminer();
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            tempFinPaymentTemplate examiner = nextExaminer(1);
            if (examiner != null)
            {
                currentExaminer = examiner;
                showExaminer();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
