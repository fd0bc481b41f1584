/*
 * Filters examiners by a name-or-telephone text, a status and a paper, runs one of four queries
 * depending on which filters are filled, and binds the result to dgData. The load handler puts an
 * "(All)" entry first in each combo, and the search treats its value (0 or "") as no filter.
 * Results arrive either as a DataTable read from a reader or as a list of vwInactiveExaminer, so
 * the update handler must read the selected row in either shape.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Windows.Forms;
using OfflineCOMES.Classes;

namespace OfflineCOMES
{
    /// <summary>
    /// Looks examiners up in the examiner master by name or telephone, status and paper, and
    /// opens the one chosen in frmExaminerDetails to update it.
    /// </summary>
    public partial class frmExaminerListing : Form
    {
        public frmExaminerListing()
        {
            InitializeComponent();
        }

        private void frmExaminerListing_Load(object sender, EventArgs e)
        {
            try
            {
                // The "(All)" status has id 0, which btnSearch_Click treats like any value <= 0:
                // as no status filter.
                List<Status> statuses = new List<Status> { new Status { StatusId = 0, StatusName = "(All)" } };
                statuses.AddRange(ContextDataProvider.globalStatus);
                cboStatus.DisplayMember = "StatusName";
                cboStatus.ValueMember = "StatusId";
                cboStatus.DataSource = statuses;

                // An empty PaperCode is the "no paper" value that btnSearch_Click compares against
                // "".
                List<vwPaper> papers = new List<vwPaper> { new vwPaper { PaperCode = "", PaperName = "(All)" } };
                papers.AddRange(ContextDataProvider.GetPapersListing());
                cboPaper.DisplayMember = "PaperName";
                cboPaper.ValueMember = "PaperCode";
                cboPaper.DataSource = papers;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            string name = txtName.Text.Trim();
            // SelectedValue can be null before the combo is bound; it then counts as 0, meaning no
            // status.
            int statusId = Convert.ToInt32(cboStatus.SelectedValue ?? 0);
            string paper = (cboPaper.SelectedValue ?? "").ToString();
            if (name == "" && statusId <= 0 && paper == "")
            {
                MessageBox.Show("Please enter a name or telephone number, or choose a status or paper", "::Validation::", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            try
            {
                ClsExaminerMaster master = new ClsExaminerMaster();
                // Branch order matters: text made only of digits, such as "0712", is always
                // searched as a telephone number, and status and paper are ignored; only other
                // text reaches the name branches.
                if (name != "" && name.All(char.IsDigit))
                    dgData.DataSource = read(master.GetExaminerMasterByTelephone(new[] { new SQLiteParameter("@PhoneNumber", name) }));
                else if (name != "" && paper != "")
                    dgData.DataSource = read(master.GetExaminerMasterByNameAndPaper(new[] { new SQLiteParameter("@SearchName", name), new SQLiteParameter("@PaperCode", paper) }));
                else if (name != "")
                {
                    // Items in this list carry only StatusId, so each StatusName is looked up in
                    // globalStatus; an id not found there leaves the name as "".
                    List<vwInactiveExaminer> list = ContextDataProvider.GetInactiveExaminersStatusOrName(name, statusId);
                    foreach (vwInactiveExaminer examiner in list)
                    {
                        Status status = ContextDataProvider.globalStatus.FirstOrDefault(s => s.StatusId == examiner.StatusId);
                        examiner.StatusName = status != null ? status.StatusName : "";
                    }
                    dgData.DataSource = list;
                }
                else
                {
                    // Name is empty here, so only status and paper filter; with a status chosen
                    // the last argument is 0, otherwise it is MVCODE.
                    using (SQLiteConnection con = SQLiteAccessor.OpenConnection())
                        dgData.DataSource = read(master.GetInactiveExaminers(con, name, paper, statusId, statusId > 0 ? 0 : ContextDataProvider.MVCODE));
                }
                // AllowUserToAddRows is false, so no placeholder row inflates this count.
                lblTotal.Text = "Total Examiners: " + dgData.Rows.Count;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message);
            }
        }

        private static DataTable read(SQLiteDataReader reader)
        {
            DataTable table = new DataTable();
            // The reader is disposed even when Load throws.
            using (reader)
                table.Load(reader);
            return table;
        }

        /// <summary>
        /// Opens the chosen examiner for update, as the menu opens the details window.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (dgData.CurrentRow == null)
            {
                MessageBox.Show("Please select the examiner to update", "::Validation::", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            long examinerId;
            string paperCode;
            // The three reader-based branches bind a DataTable, so rows come as DataRowView and
            // every such query must return ExaminerID and PaperCode columns; the name-only branch
            // binds vwInactiveExaminer objects instead.
            DataRowView row = dgData.CurrentRow.DataBoundItem as DataRowView;
            if (row != null)
            {
                examinerId = Convert.ToInt64(row["ExaminerID"]);
                paperCode = Convert.ToString(row["PaperCode"]);
            }
            else
            {
                vwInactiveExaminer examiner = (vwInactiveExaminer)dgData.CurrentRow.DataBoundItem;
                examinerId = examiner.ExaminerID;
                paperCode = examiner.PaperCode;
            }
            frmExaminerDetails full = new frmExaminerDetails();
            full.TopMost = true;
            full.Show();
            full.ShowExaminer(examinerId, paperCode);
        }

        private void dgData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a header double-click, which is ignored.
            if (e.RowIndex >= 0)
                btnUpdate_Click(sender, e);
        }
    }
}
