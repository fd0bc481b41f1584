/*
 * Lets the user edit the fee columns of each rank from ClsRanks.Get and save them with
 * ClsRanks.UpdateRankFees. The grid is bound to the ranks list itself, so edits go into its Rank
 * objects. An exception from the save is shown in an error box.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using OfflineCOMES.Classes;

namespace OfflineCOMES
{
    /// <summary>
    /// The fee columns of each rank (ClsRanks.Get), saved with ClsRanks.UpdateRankFees.
    /// </summary>
    public partial class frmFinRankFees : Form
    {
        private List<Rank> ranks;

        public frmFinRankFees()
        {
            InitializeComponent();
        }

        private void frmFinRankFees_Load(object sender, EventArgs e)
        {
            ranks = ClsRanks.Get();
            dgData.DataSource = ranks;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Without this, a value still in the edited cell would not be in ranks when the list
            // is saved.
            dgData.EndEdit();
            try
            {
                ClsRanks.UpdateRankFees(ranks);
                MessageBox.Show("The rank fees have been saved", "Rank Fees", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Rank Fees", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
