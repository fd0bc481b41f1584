/*
 * Loads the team rows of one paper for the current MVCODE and fills a team filter with "(All
 * Teams)" followed by each distinct team. The filtered rows appear in a grid, and the examiners in
 * the selected rows are deleted from the paper after confirmation. PaperCode and PaperTitle must
 * be set before the form loads. After deletion the list is reloaded, and the earlier team choice
 * is kept when that team still has rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using OfflineCOMES.Classes;

namespace OfflineCOMES
{
    /// <summary>
    /// The examiners of one paper's teams; those who did not come are taken off the paper's
    /// list, leaving their places vacant.
    /// </summary>
    public partial class frmExaminerAbsentTeams : Form
    {
        public string PaperCode;
        public string PaperTitle;
        List<vwTeamsWithAbsent> lstTeams = new List<vwTeamsWithAbsent>();

        public frmExaminerAbsentTeams()
        {
            InitializeComponent();
        }

        private void frmExaminerAbsentTeams_Load(object sender, EventArgs e)
        {
            lblPaperCode.Text = PaperTitle;
            try
            {
                loadTeams();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message);
            }
        }

        private void loadTeams()
        {
            lstTeams = ContextDataProvider.GetAbsentTeamsListByPaperMvCode(PaperCode, ContextDataProvider.MVCODE);

            // The current team name is read before the items are cleared. If it is gone, IndexOf
            // gives -1 and Math.Max falls back to index 0, "(All Teams)".
            string team = cboTeam.Text;
            cboTeam.Items.Clear();
            cboTeam.Items.Add("(All Teams)");
            foreach (string t in lstTeams.Select(c => c.Team).Distinct())
                cboTeam.Items.Add(t);
            // Setting the index raises SelectedIndexChanged, and that handler redraws the grid.
            cboTeam.SelectedIndex = Math.Max(0, cboTeam.Items.IndexOf(team));
        }

        private void showTeam()
        {
            // Index 0 ("(All Teams)") or -1 keeps every row; any other index keeps the rows of the
            // named team.
            List<vwTeamsWithAbsent> list = lstTeams.Where(c => cboTeam.SelectedIndex <= 0 || c.Team == cboTeam.Text).ToList();
            dgData.DataSource = list;
            // Columns are hidden only when they exist, since the bound type decides which columns
            // the grid creates.
            foreach (string column in new[] { "EntityState", "EntityKey", "TeamId", "acMvCode", "PaperCode" })
                if (dgData.Columns.Contains(column)) dgData.Columns[column].Visible = false;
            lblTotal.Text = "Total Examiners: " + list.Count;
        }

        private void cboTeam_SelectedIndexChanged(object sender, EventArgs e)
        {
            showTeam();
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            // The grid selects whole rows, so each selected row maps back to its bound
            // vwTeamsWithAbsent item.
            List<vwTeamsWithAbsent> rows = dgData.SelectedRows.Cast<DataGridViewRow>().Select(r => (vwTeamsWithAbsent)r.DataBoundItem).ToList();
            if (rows.Count == 0)
            {
                MessageBox.Show("Please select the absent examiner(s) to remove", "::Validation::", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (MessageBox.Show("NOTE: " + rows.Count + " examiner(s) will be removed from the list of " + PaperTitle + "\n\nDo you want to proceed?",
                "Remove Absent Examiners", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                // Rows are deleted one at a time; if a deletion throws, the remaining rows are not
                // processed and the list is not reloaded.
                foreach (vwTeamsWithAbsent row in rows)
                    ContextDataProvider.DeleteAbsentExaminers((int)row.ExaminerId, row.ExaminerCode, PaperCode);
                loadTeams();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message);
            }
        }
    }
}
