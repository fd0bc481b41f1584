/*
 * Loads every finBank row, ordered by BankName, into a BindingList that is bound to the grid. Add
 * appends blank rows to that list. Save sends only the rows that have both a name and a code to
 * ClsCentreForScrutiny.addUpdateBanks, then reloads the list from the database.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using OfflineCOMES.Classes;

namespace OfflineCOMES
{
    /// <summary>
    /// Lists the banks and saves additions and edits with ClsCentreForScrutiny.addUpdateBanks.
    /// </summary>
    public partial class frmFinBanks : Form
    {
        /// <summary>
        /// Replaced by each loadBanks call; the grid is bound to this list, so rows that
        /// btnAdd_Click adds to it show up in the grid.
        /// </summary>
        private BindingList<finBank> banks;

        public frmFinBanks()
        {
            InitializeComponent();
        }

        private void loadBanks()
        {
            using (COMESEntities db = new COMESEntities(SQLiteAccessor.EntityConnectionString))
            {
                // ToList reads the rows before the context is disposed at the end of the using
                // block, so the bound list does not depend on the closed context.
                banks = new BindingList<finBank>(db.finBanks.OrderBy(c => c.BankName).ToList());
            }
            dgData.DataSource = banks;
        }

        private void frmFinBanks_Load(object sender, EventArgs e)
        {
            loadBanks();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            banks.Add(new finBank());
            // The new finBank is the list's last item, so the current cell moves to the first cell
            // of the last grid row, ready for typing.
            dgData.CurrentCell = dgData.Rows[dgData.Rows.Count - 1].Cells[0];
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // EndEdit commits the cell still being edited into its finBank; without it, the last
            // typed value would be missed by the filter and the save.
            dgData.EndEdit();
            try
            {
                // addUpdateBanks adds a new bank for any row without a name or code, so such rows
                // are not sent.
                ClsCentreForScrutiny.addUpdateBanks(banks.Where(c => !string.IsNullOrEmpty(c.BankName) && !string.IsNullOrEmpty(c.BankCode)).ToList());
                MessageBox.Show("The banks have been saved", "Banks", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Reloading shows the stored rows and drops the unnamed rows that were never sent.
                loadBanks();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Banks", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
