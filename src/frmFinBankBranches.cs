/*
 * Edits the branches of one bank at a time. Choosing a bank in cboBank rebuilds the grid's
 * BindingList from ClsBankBranches.get, Add appends a blank row to that list, and Save stamps
 * every named row with the bank's ID, hands the rows over and then reloads.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using OfflineCOMES.Classes;

namespace OfflineCOMES
{
    /// <summary>
    /// The branches of the chosen bank (ClsBankBranches.get(bankId)), saved with
    /// addUpdateBankBranches.
    /// </summary>
    public partial class frmFinBankBranches : Form
    {
        /// <summary>
        /// Rebuilt on each bank change; the grid edits these objects directly.
        /// </summary>
        private BindingList<finBankBranch> branches;

        public frmFinBankBranches()
        {
            InitializeComponent();
        }

        private void frmFinBankBranches_Load(object sender, EventArgs e)
        {
            // The banks are copied into a list with ToList while the context is still open, so the
            // combo holds loaded objects after the context is disposed.
            using (COMESEntities db = new COMESEntities(SQLiteAccessor.EntityConnectionString))
            {
                cboBank.DisplayMember = "BankName";
                cboBank.ValueMember = "ID";
                // Binding a non-empty list selects its first bank, which raises
                // SelectedIndexChanged and loads that bank's branches.
                cboBank.DataSource = db.finBanks.OrderBy(c => c.BankName).ToList();
            }
        }

        private void loadBranches()
        {
            finBank bank = cboBank.SelectedItem as finBank;
            // When no bank is selected, an empty list is bound instead of running a lookup.
            branches = new BindingList<finBankBranch>(bank == null ? new System.Collections.Generic.List<finBankBranch>() : ClsBankBranches.get(bank.ID));
            dgData.DataSource = branches;
        }

        private void cboBank_SelectedIndexChanged(object sender, EventArgs e)
        {
            loadBranches();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            branches.Add(new finBankBranch());
            // AllowUserToAddRows is off, so the new row is the last one; focus goes to its branch
            // name cell.
            dgData.CurrentCell = dgData.Rows[dgData.Rows.Count - 1].Cells[0];
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            finBank bank = cboBank.SelectedItem as finBank;
            if (bank == null)
                return;
            // Commits a cell still being edited so that its value is in branches before the filter
            // runs.
            dgData.EndEdit();
            try
            {
                // Rows without a branch name would be added again on every save, so they are not
                // sent.
                var list = branches.Where(c => !string.IsNullOrEmpty(c.BranchName)).ToList();
                // Setting BankID ties newly added rows to the chosen bank.
                list.ForEach(c => c.BankID = bank.ID);
                ClsBankBranches.addUpdateBankBranches(list);
                MessageBox.Show("The branches of " + bank.BankName + " have been saved", "Bank Branches", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Rereads the saved branches, so unnamed rows left in the grid disappear.
                loadBranches();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Bank Branches", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
