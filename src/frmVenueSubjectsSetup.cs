/*
 * Edits which subjects belong to the venue using two lists: available subjects on the left and
 * venue subjects on the right. The arrow buttons move selected items between the lists in memory
 * only. Save deletes every stored venue subject, submits the right-hand list in its current order,
 * and then reloads both lists from the provider.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using OfflineCOMES.Classes;

namespace OfflineCOMES
{
    public partial class frmVenueSubjectsSetup : Form
    {

        public frmVenueSubjectsSetup()
        {
            InitializeComponent();
        }

        private void frmVenueSubjectsSetup_Load(object sender, EventArgs e)
        {
            LoadSubjects();
        }

        void LoadSubjects()
        {
            // All three lists are cleared first, because LoadSubjects also runs after a save and
            // would otherwise duplicate every item.
            lstAvailable.Items.Clear();
            lstVenue.Items.Clear();
            lstPapers.Items.Clear();
            // A chained assignment gives all three lists the same DisplayMember.
            lstAvailable.DisplayMember = lstVenue.DisplayMember = lstPapers.DisplayMember = "SubjectName";
            lstAvailable.Items.AddRange(ContextDataProvider.GetAvailableSubject().ToArray());
            lstVenue.Items.AddRange(ContextDataProvider.GetVenueSubjects().ToArray());
        }

        static void MoveSelected(ListBox from, ListBox to)
        {
            // The selection is copied with ToList first, because removing an item from `from`
            // changes its SelectedItems while the loop runs.
            foreach (SubjectListing subject in from.SelectedItems.Cast<SubjectListing>().ToList())
            {
                from.Items.Remove(subject);
                // Items are appended at the end, so the right-hand order, which save follows, is
                // the order of moving.
                to.Items.Add(subject);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            MoveSelected(lstAvailable, lstVenue);
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            MoveSelected(lstVenue, lstAvailable);
        }

        /// <summary>
        /// Shows the papers of the selected venue subject as saved.
        /// </summary>
        private void lstVenue_SelectedIndexChanged(object sender, EventArgs e)
        {
            lstPapers.Items.Clear();
            SubjectListing subject = lstVenue.SelectedItem as SubjectListing;
            if (subject != null)
                lstPapers.Items.AddRange(ContextDataProvider.GetVenueSubjectPapers(subject.SubjectCode).ToArray());
        }

        /// <summary>
        /// The venue's subjects are replaced by the right-hand list.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The delete runs before the submit. If the submit throws, the catch shows the
                // error without reloading, so the user's edited lists remain for a retry.
                ContextDataProvider.DeleteAllVenueSubjects();
                // Only SubjectCode is filled on each new VenueSubject.
                ContextDataProvider.SubmitAllVenueSubjects(lstVenue.Items.Cast<SubjectListing>().Select(s => new VenueSubject { SubjectCode = s.SubjectCode }).ToList());
                LoadSubjects();
                MessageBox.Show("Venue subjects saved.", "Venue Subjects", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message, "Venue Subjects", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
