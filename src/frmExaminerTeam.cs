/*
 * Lets the user rearrange a paper's examiner teams. The grid shows the shared cached team list,
 * filtered by cboTeam. Each swap or move changes that cache at once, and its record is queued both
 * in lstChanges and in ContextDataProvider's swap or move repository. saveChanges replays
 * lstChanges in order against the database. clearChanges, reached after a successful save, after a
 * restore or when closing with pending changes, empties every queue. PaperCode and PaperTitle must
 * be set before the form loads, since every read, write and message uses them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using OfflineCOMES.Classes;

namespace OfflineCOMES
{
    /// <summary>
    /// The teams of one paper at this venue. Swaps and moves are made on the cached team list
    /// (ContextDataProvider.examinerTeamReporsitory) and queued; Save, or Yes on closing, writes
    /// them to the database.
    /// </summary>
    public partial class frmExaminerTeam : Form
    {
        /// <summary>
        /// Set by the caller before the form is shown; it selects the teams read, the vacancy teams
        /// offered and the paper on each queued record.
        /// </summary>
        public string PaperCode;
        public string PaperTitle;
        // The queued swaps and moves in the order they were made, so they are written in that
        // order.
        List<MoveSwapClass> lstChanges = new List<MoveSwapClass>();

        public frmExaminerTeam()
        {
            InitializeComponent();
        }

        private void frmExaminerTeam_Load(object sender, EventArgs e)
        {
            lblPaperCode.Text = PaperTitle;
            try
            {
                loadTeams();
            }
            catch (Exception ex)
            {
                // A failed read is only reported, so the form stays open with whatever lists were
                // filled before the error.
                MessageBox.Show("Error: " + ex.Message);
            }
        }

        /// <summary>
        /// Reads the paper's teams into the shared team list and refills both team lists, keeping
        /// the team filter where it was.
        /// </summary>
        private void loadTeams()
        {
            // Replaces the shared cache with a fresh database read, so a swap or move applied to
            // the old cache but not yet saved is no longer shown.
            ContextDataProvider.examinerTeamReporsitory = ContextDataProvider.GetTeamsListByPaperMvCode(PaperCode, ContextDataProvider.MVCODE);

            // The filter text is kept before the clear; if that team is gone after the reload,
            // IndexOf gives -1 and Math.Max falls back to index 0, (All Teams).
            string team = cboTeam.Text;
            cboTeam.Items.Clear();
            cboTeam.Items.Add("(All Teams)");
            foreach (string t in ContextDataProvider.examinerTeamReporsitory.Select(c => c.Team).Distinct())
                cboTeam.Items.Add(t);
            // Clear leaves no selection, so this assignment always changes SelectedIndex and
            // raises cboTeam_SelectedIndexChanged, which redraws the grid.
            cboTeam.SelectedIndex = Math.Max(0, cboTeam.Items.IndexOf(team));

            cboVacancyTeam.Items.Clear();
            // Only the vacancy teams of this paper are offered for new vacant places.
            foreach (TeamList t in ContextDataProvider.LoadVacancyTeam().Where(c => c.PaperCode == PaperCode))
                cboVacancyTeam.Items.Add(t.Team);
        }

        private void showTeam()
        {
            // Index 0 is (All Teams) and -1 is no choice, and both show every row; otherwise only
            // rows of the chosen team are kept, sorted by group, team and examiner code.
            List<vwTeamFinal> list = ContextDataProvider.examinerTeamReporsitory
                .Where(c => cboTeam.SelectedIndex <= 0 || c.Team == cboTeam.Text)
                .OrderBy(c => c.Group).ThenBy(c => c.Team).ThenBy(c => c.ExaminerCode).ToList();
            dgData.DataSource = list;
            // The Contains check skips names the grid has no column for, whose lookup would give
            // null.
            foreach (string column in new[] { "EntityState", "EntityKey", "TeamId", "acMvCode", "PaperCode", "PaperName", "ACMVName", "SN", "QualCode" })
                if (dgData.Columns.Contains(column)) dgData.Columns[column].Visible = false;
            // Vacant places have no positive ExaminerId and are not counted: five rows with one
            // vacancy show Total Examiners: 4.
            lblTotal.Text = "Total Examiners: " + list.Count(c => c.ExaminerId > 0);
        }

        private void cboTeam_SelectedIndexChanged(object sender, EventArgs e)
        {
            showTeam();
        }

        private List<vwTeamFinal> selectedRows()
        {
            // Each selected grid row maps back to the vwTeamFinal object bound to it from the list
            // built in showTeam.
            return dgData.SelectedRows.Cast<DataGridViewRow>().Select(r => (vwTeamFinal)r.DataBoundItem).ToList();
        }

        /// <summary>
        /// The two selected examiners trade team places.
        /// </summary>
        private void btnSwap_Click(object sender, EventArgs e)
        {
            List<vwTeamFinal> rows = selectedRows();
            // A null ExaminerId is not greater than 0, so it counts as a vacancy just like 0; both
            // selected rows must be filled places.
            if (rows.Count != 2 || rows.Any(c => !(c.ExaminerId > 0)))
            {
                MessageBox.Show("Please select the two examiners to swap", "::Validation::", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            queueChange(rows[0], rows[1], true);
        }

        /// <summary>
        /// The selected examiner goes to the selected vacant place, and the place left becomes
        /// vacant.
        /// </summary>
        private void btnMove_Click(object sender, EventArgs e)
        {
            List<vwTeamFinal> rows = selectedRows();
            // With exactly two rows, on is the first filled place and to the first vacant one; two
            // filled or two vacant rows leave one of them null and are refused.
            vwTeamFinal on = rows.FirstOrDefault(c => c.ExaminerId > 0);
            vwTeamFinal to = rows.FirstOrDefault(c => !(c.ExaminerId > 0));
            if (rows.Count != 2 || on == null || to == null)
            {
                MessageBox.Show("Please select the examiner and the vacant place to move the examiner to", "::Validation::", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            queueChange(on, to, false);
        }

        private void queueChange(vwTeamFinal on, vwTeamFinal to, bool swap)
        {
            // A null examiner id is stored as 0, which is how the vacant target of a move is
            // recorded.
            MoveSwapClass rec = new MoveSwapClass
            {
                ExaminerIDOn = (int)(on.ExaminerId ?? 0),
                ExaminerIDTo = (int)(to.ExaminerId ?? 0),
                ExaminerCodeOn = on.ExaminerCode,
                ExaminerCodeTo = to.ExaminerCode,
                TeamOn = on.Team,
                TeamTo = to.Team,
                PaperCode = PaperCode
            };
            try
            {
                // The repository call applies the change to the shared cache and queues rec in its
                // own list; rec joins lstChanges only if that call returns.
                if (swap)
                    ContextDataProvider.SwapExaminersRepository(rec);
                else
                    ContextDataProvider.MoveExaminersRepository(rec);
                lstChanges.Add(rec);
            }
            catch (Exception ex)
            {
                // The repository methods queue rec before they can fail.
                ContextDataProvider.swapExaminerRepository.Remove(rec);
                // Removing from both lists is harmless for the one rec was never added to, since
                // List.Remove then just returns false.
                ContextDataProvider.moveExaminerRepository.Remove(rec);
                MessageBox.Show("Error: " + ex.Message);
            }
            // The grid is redrawn whether or not the change succeeded.
            showTeam();
        }

        private void saveChanges()
        {
            // Written in the order made; a record found in the swap repository is written as a
            // swap, and any other as a move.
            foreach (MoveSwapClass item in lstChanges)
            {
                if (ContextDataProvider.swapExaminerRepository.Contains(item))
                    ContextDataProvider.SwapExaminers(item);
                else
                    ContextDataProvider.MoveExaminerDetailsTo(item);
            }
            // Reached only when every write succeeds; if one throws, the queues stay as they are
            // and the caller shows the error.
            clearChanges();
        }

        private void clearChanges()
        {
            lstChanges.Clear();
            ContextDataProvider.swapExaminerRepository.Clear();
            ContextDataProvider.moveExaminerRepository.Clear();
            ContextDataProvider.examinerReporsitory.Clear();
        }

        private int pendingChanges()
        {
            // lstChanges is not counted; the total comes from the three shared queues only.
            return ContextDataProvider.moveExaminerRepository.Count + ContextDataProvider.swapExaminerRepository.Count
                + ContextDataProvider.examinerReporsitory.Count;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // If saving throws, the reload and the success message are skipped.
                saveChanges();
                loadTeams();
                MessageBox.Show("The changes made on " + PaperTitle + " have been saved", "Update Successful", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message);
            }
        }

        /// <summary>
        /// Adds an empty place with the given examiner code to a team of this paper.
        /// </summary>
        private void btnAddVacancy_Click(object sender, EventArgs e)
        {
            if (cboVacancyTeam.SelectedIndex < 0 || String.IsNullOrEmpty(txtVacancyCode.Text.Trim()))
            {
                MessageBox.Show("Please select the team and enter the examiner code of the vacancy", "::Validation::", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Adding a vacancy reloads the team cache from the database, which would drop queued
            // changes from view while they are still queued, so they must be saved first.
            if (pendingChanges() > 0)
            {
                MessageBox.Show("Please save the changes made on " + PaperTitle + " first", "::Validation::", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            try
            {
                // The new place is saved with ExaminerId 0, the value the grid treats as vacant.
                new ClsTeams().AddUpdateTeamVacancy(new Team
                {
                    MVCode = ContextDataProvider.MVCODE,
                    PaperCode = PaperCode,
                    ExaminerId = 0,
                    ExaminerCode = txtVacancyCode.Text.Trim(),
                    Team1 = cboVacancyTeam.Text
                });
                txtVacancyCode.Text = "";
                loadTeams();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message);
            }
        }

        /// <summary>
        /// Puts the paper, or the team chosen in the filter, back as it stands on the provisional
        /// list; changes not saved are dropped.
        /// </summary>
        private void btnRestore_Click(object sender, EventArgs e)
        {
            // A SelectedIndex above 0 means a single team is chosen in the filter, which narrows
            // both the prompt and the restore.
            string what = cboTeam.SelectedIndex > 0 ? "team " + cboTeam.Text + " of " + PaperTitle : PaperTitle;
            if (MessageBox.Show("NOTE: This action will restore " + what + " to the provisional list\n\nDo you want to proceed?", "Restore Provisional List", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                if (cboTeam.SelectedIndex > 0)
                    BackUpFileManager.RestoreProvisionalList(PaperCode, cboTeam.Text);
                else
                    BackUpFileManager.RestoreProvisionalList(PaperCode);
                // Queued changes are dropped without being written, and the cache is reread.
                clearChanges();
                loadTeams();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message);
            }
        }

        private void frmExaminerTeam_FormClosing(object sender, FormClosingEventArgs e)
        {
            // On a Windows shutdown no prompt is shown and the queues are left as they are.
            if (e.CloseReason == CloseReason.WindowsShutDown)
                return;
            if (pendingChanges() > 0)
            {
                try
                {
                    // The close is never cancelled: answering No, or a save that fails, still lets
                    // the form close.
                    if (MessageBox.Show("Do you want to save the changes made on " + PaperTitle, "::-Close without saving-::",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        saveChanges();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error: " + ex.Message);
                }
                // Runs in every case, so nothing queued here stays in the shared repositories
                // after the form closes.
                clearChanges();
            }
        }
    }
}
