/*
 * Captures candidate malpractice records for a marking session and manages those already stored
 * for the selected centre. LoadData fills the candidate-number, centre, paper and malpractice-code
 * combos and the reference list once at load. New rows are staged in the unbound dgData grid,
 * either one at a time or a candidate range from btnAddToGrid, or a batch from the Add Many dialog
 * through the shared ContextDataProvider.lstCandNos and BatchMalpCode. btnSave_Click writes the
 * staged rows to the database once chkConfirm is ticked. The right-hand dgDataExisting grid is
 * rebound from ContextDataProvider listings after centre changes, searches, saves and deletes.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using OfflineCOMES.Properties;
using OfflineCOMES.Classes;

namespace OfflineCOMES
{
    public partial class frmMalpracticeCapture : Form
    {
        /// <summary>
        /// Paper codes collected in LoadData, in the order the papers appear in cboPapers after its
        /// placeholder.
        /// </summary>
        List<string> lstPapers = new List<string>();
        COMESDataContext db = new COMESDataContext();
        string strCentre = "";
        string strPaper = "";
        /// <summary>
        /// Last committed centre, paper and malpractice code; the search radio buttons filter the
        /// existing grid with these values.
        /// </summary>
        string strMalpCode = "";
        /// <summary>
        /// Record behind the last clicked existing-grid row; btnDelete_Click matches the row to
        /// delete on its four key fields.
        /// </summary>
        vwCandidateMalpractice objMalpRecord = new vwCandidateMalpractice();
        /// <summary>
        /// Reference entry for the currently committed malpractice code, or null when that code
        /// needs no reference; btnAddToGrid_Click requires txtMalpReference when it is not null.
        /// </summary>
        vwMalpReference objMalpReference = new vwMalpReference();
        List<vwMalpReference> lstMalpReference = new List<vwMalpReference>();
        public string PaperCode;


        /// <summary>
        /// Distinct malpractice codes in the same order as cboCandMalp items after the placeholder,
        /// so the code at position k is combo item k + 1.
        /// </summary>
        List<string> MalpCodeList = new List<string>();
        public frmMalpracticeCapture()
        {
            InitializeComponent();
  
        }


        #region New Code Methods..
        /// <summary>
        /// Rebinds the existing grid to a free-text search within the current centre, or to the
        /// whole centre listing when the search text is empty.
        /// </summary>
        void GetNoAvailableRecords(string strSearch)
        {
            if (!string.IsNullOrEmpty(strSearch))
            {
                // Detaching the old list first makes the grid rebuild its bound columns from the
                // new list.
                dgDataExisting.DataSource = null;
                dgDataExisting.DataSource= ContextDataProvider.GetMalpracticeListing(strCentre, strSearch, true);
            }
            else
            {

                dgDataExisting.DataSource = ContextDataProvider.GetMalpracticeListing(strCentre);
            }
            // HideColumns must run after every rebind, because rebinding recreates the bound
            // columns and shows them again.
            DisableGrid();
            HideColumns();
        }

        /// <summary>
        /// Filters the existing grid by the current centre and paper; when either value is empty it
        /// falls back to the centre listing.
        /// </summary>
        void GetNoAvailableRecords(string centre, string paper)
        {
            if ((!string.IsNullOrEmpty(centre)) && (!string.IsNullOrEmpty(paper)))
            {
                dgDataExisting.DataSource = null;
                dgDataExisting.DataSource = ContextDataProvider.GetMalpracticeListing(strCentre, paper, false);
            }
            else
            {
                dgDataExisting.DataSource = ContextDataProvider.GetMalpracticeListing(strCentre);

            }
            DisableGrid();
            HideColumns();
        }

        /// <summary>
        /// Same as the centre-and-paper overload with the malpractice code as a further filter; any
        /// empty value falls back to the centre listing.
        /// </summary>
        void GetNoAvailableRecords(string centre, string paper, string malp)
        {
            if ((!string.IsNullOrEmpty(centre)) && (!string.IsNullOrEmpty(paper)) && (!string.IsNullOrEmpty(malp)))
            {
                dgDataExisting.DataSource = null;
                dgDataExisting.DataSource = ContextDataProvider.GetMalpracticeListing(strCentre, paper, malp, false);
            }
            else
            {
                dgDataExisting.DataSource = ContextDataProvider.GetMalpracticeListing(strCentre);
            }
            DisableGrid();
            HideColumns();
        }
        #endregion

        #region Old Methods
        /// <summary>
        /// Loads every lookup the form needs; it runs once from the Load handler before the dgData
        /// columns are created.
        /// </summary>
        void LoadData()
        {
     
            // Fills both candidate combos with "001" to "999": the format "{0,3:000}" zero-pads,
            // so 7 becomes "007".
            for (int i = 1; i < 1000; i++)
            {
                cboCandLower.Items.Add(String.Format("{0,3:000}", i));
                cboCandUpper.Items.Add(String.Format("{0,3:000}", i));
            }

            List<vwCentre> lstCentre = ContextDataProvider.GetCentresListing();
                cboCentres.BeginUpdate();
                // Index 0 is a placeholder with an empty CentreNo; btnAddToGrid_Click and
                // tmrCheck_Tick both treat index 0 as no centre chosen.
                cboCentres.Items.Add(new vwCentre { CentreName = "(select)", CentreNo = "" });
                foreach (vwCentre c in lstCentre)
                {
                    cboCentres.Items.Add(c);
                }
                cboCentres.DisplayMember = "CentreName";
                cboCentres.ValueMember = "CentreNo";
                cboCentres.EndUpdate();
                cboCentres.SelectedIndex = 0;


            List<vwPaper> lstPaper = ContextDataProvider.GetPapersListing();
                cboPapers.BeginUpdate();
                // Same placeholder rule as the centres combo: index 0 carries an empty PaperCode
                // and counts as no paper.
                cboPapers.Items.Add(new vwPaper { PaperName = "(select)", PaperCode = "" });
                foreach (vwPaper p in lstPaper)
                {
                    lstPapers.Add(p.PaperCode.ToString());
                    cboPapers.Items.Add(p);
                }
                cboPapers.DisplayMember = "PaperName";
                cboPapers.ValueMember = "PaperCode";
                cboPapers.EndUpdate();
                cboPapers.SelectedIndex = 0;



            cboCandMalp.BeginUpdate();
            cboCandMalp.Items.Add(new vwMalpracticeCode { MalpracticeCode = "", MalpracticeDescription = "(select malpractice description)", PluralCode = "", SingularCode = "", SourceCode = "", RuleCode = "" });
            List<vwMalpracticeCode> lstMalp = ContextDataProvider.GetMalpracticeCodeListing();  
                foreach (vwMalpracticeCode mv in lstMalp)
                {
                    // Only the first entry for each code is kept, which keeps MalpCodeList and the
                    // combo items aligned for textBox1_TextChanged.
                    if (!MalpCodeList.Contains(mv.MalpracticeCode))
                    {
                        cboCandMalp.Items.Add(mv);
                        MalpCodeList.Add(mv.MalpracticeCode);
                    }

                   
                }
                cboCandMalp.DisplayMember = "MalpracticeDescription";
                cboCandMalp.ValueMember = "MalpracticeCode";
                cboCandMalp.EndUpdate();
                cboCandMalp.SelectedIndex = 0;

            // Kept in memory for SearchMalpReference, so all reference lookups on this form use
            // the list as it was at load.
            lstMalpReference = ContextDataProvider.GetMalpReference();


            lblExamination.Text = "Examination: " + ContextDataProvider.MARKINGEXAM + " " + ContextDataProvider.MARKINGYEAR;
            lblMarkingVenue.Text = "VENUE: " + ContextDataProvider.MARKINGVENUE;
            this.Text = string.Format("{0} {1} @ {2}", ContextDataProvider.MARKINGEXAM, ContextDataProvider.MARKINGYEAR, ContextDataProvider.MARKINGVENUE);

            LoadExistingGrid();
        }


        /// <summary>
        /// Returns the first reference entry whose code matches, or null when the code has none.
        /// </summary>
        vwMalpReference SearchMalpReference(string malpracticeCode)
        {
            return lstMalpReference.Where(c => c.MalpracticeCode == malpracticeCode).FirstOrDefault();
        }

        /// <summary>
        /// Binds the unfiltered listing; later centre selections replace it with a per-centre
        /// listing.
        /// </summary>
        void LoadExistingGrid()
        {
            dgDataExisting.DataSource = ContextDataProvider.GetMalpracticeListing(); 
            HideColumns();
        }

        /// <summary>
        /// Rebinds the existing grid to one centre and clears every staged, unsaved row in dgData,
        /// so changing the centre or saving discards pending rows.
        /// </summary>
        void LoadExistingGrid(string centreNo)
        {
            dgDataExisting.DataSource = ContextDataProvider.GetMalpracticeListing(centreNo);
            HideColumns();
            dgData.Rows.Clear();
        }

        /// <summary>
        /// Filters by centreNo only; papCode is not used, so it behaves like the one-argument
        /// overload.
        /// </summary>
        void LoadExistingGrid(string centreNo, string papCode)
        {
            dgDataExisting.DataSource = ContextDataProvider.GetMalpracticeListing(centreNo); 
            HideColumns();
            dgData.Rows.Clear();
        }

        /// <summary>
        /// Filters by centreNo only; papCode and malpCode are not used.
        /// </summary>
        void LoadExistingGrid(string centreNo, string papCode, string malpCode)
        {
            dgDataExisting.DataSource = ContextDataProvider.GetMalpracticeListing(centreNo); 
            HideColumns();
            dgData.Rows.Clear();
        }

        /// <summary>
        /// The bound listing must expose properties with these names; the column indexer returns
        /// null for a missing name and setting Visible on it would throw.
        /// </summary>
        void HideColumns()
        {
            dgDataExisting.Columns["Id"].Visible = false;
            dgDataExisting.Columns["CandidateFrom"].Visible = false;
            dgDataExisting.Columns["CandidateTo"].Visible = false;
            dgDataExisting.Columns["CandidateUpper"].Visible = false;
           
        }
        /// <summary>
        /// Creates the eight unbound staging columns; their order must match the row arrays in
        /// AddToGrid and the cell indexes 0 to 7 read in btnSave_Click.
        /// </summary>
        void SetDataGridColumnHeader()
        {
            dgData.Columns.Add("CentreNumner", "Centre No");
            dgData.Columns.Add("PaperCode", "Paper Code");
            dgData.Columns.Add("MalpracticeCode", "Malpractice Code");
            dgData.Columns.Add("CandidateLower", "Lower CandNo");
            dgData.Columns.Add("From", "From");
            dgData.Columns.Add("To", "To");
            dgData.Columns.Add("CandidateUpper", "Upper CandNo");
            dgData.Columns.Add("MalpReference", "Malpractice Ref.");
        }


        /// <summary>
        /// Both combos must hold an item: with the paper placeholder selected the label ends with
        /// "[Paper Code: ]".
        /// </summary>
        void SetMessageLabel()
        {
            if (cboCentres.SelectedIndex > -1)
            {
                lblMsgInfo.Text = "[Centre:" + ((vwCentre)cboCentres.SelectedItem).CentreName + "]\n[Paper Code: " + ((vwPaper)cboPapers.SelectedItem).PaperCode + "]";
            }
        }

        /// <summary>
        /// Makes every staging column read-only so rows change only through AddToGrid; it has
        /// effect only after SetDataGridColumnHeader has created the columns.
        /// </summary>
        void DisableGrid()
        {
            foreach (DataGridViewColumn column in dgData.Columns)
            {
                column.ReadOnly = true;

            }
        }

        /// <summary>
        /// Appends one staged row and unticks the From To box, leaving the candidate combos as they
        /// are.
        /// </summary>
        void AddToGrid(AddRecords add)
        {
            string[] row = { add.CentreNumner, add.PaperCode, add.MaplCode, add.CandLower, add.From, add.To, add.CandUpper, add.MalpReference };
            dgData.Rows.Add(row);
            chkFromTo.Checked = false;

        }

        /// <summary>
        /// Appends a batch of staged rows, then resets the From To box and both candidate combos.
        /// </summary>
        void AddToGrid(List<AddRecords> addList)
        {
            foreach (AddRecords add in addList)
            {
                string[] row = { add.CentreNumner, add.PaperCode, add.MaplCode, add.CandLower, add.From, add.To, add.CandUpper, add.MalpReference };
                dgData.Rows.Add(row);
            }
            chkFromTo.Checked = false;
            cboCandLower.Text = "";
            cboCandUpper.Text = "";
        }

        #endregion

        /// <summary>
        /// Lays out the two record panels side by side; with a 1454-pixel-wide holder the new-items
        /// panel gets 727, the existing panel starts at 757 and is 712 wide.
        /// </summary>
        private void frmMalpracticeCapture_Resize(object sender, EventArgs e)
        {
            grpRecordHolder.Height = this.Height - (pictureBox2.Height + groupBox5.Height + 50);
            grpNewItemHolder.Width = grpRecordHolder.Width / 2;
            grpExistingItemHolder.Left = grpNewItemHolder.Width + 30;
            grpExistingItemHolder.Width = grpNewItemHolder.Width - 15;
            grpExistingItemHolder.Height = grpNewItemHolder.Height;
            dgDataExisting.Height = grpExistingItemHolder.Height - (grpDeleteRecord.Height + 20);

            cboCandMalp.Width = grpAddNew.Width - (label10.Width + 10);
            lblMalpDescription.Width = grpAddNew.Width - 10;

            // Keeps the code-entry box directly to the right of the malpractice combo after the
            // combo is resized.
            textBox1.Left = cboCandMalp.Right;
        }

        private void frmMalpracticeCapture_Load(object sender, EventArgs e)
        {
            // Order matters: layout first, then lookups, then the staging columns, which
            // DisableGrid and AddToGrid need.
            frmMalpracticeCapture_Resize(sender, e);
            LoadData();
            SetDataGridColumnHeader();
            DisableGrid();

            // LoadData already set index 0, so stepping through -1 is what makes
            // SelectedIndexChanged fire again.
            cboCentres.SelectedIndex = -1;
            cboCentres.SelectedIndex = 0;
            // Programmatic selection does not raise SelectionChangeCommitted, so it is called
            // directly to set strCentre and load the existing grid for the placeholder centre.
            cboCentres_SelectionChangeCommitted(sender, e);
        }

        private void lnkAddMenu_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        { 

            // The Add Many dialog fills these shared static values, so they are cleared first to
            // keep a previous batch from being reused.
            ContextDataProvider.lstCandNos.Clear();
            ContextDataProvider.BatchMalpCode = "";
            frmMalpracticeCaptureMany captureMany = new frmMalpracticeCaptureMany
            {
                 selectedIndex = cboCandMalp.SelectedIndex
            }; captureMany.ShowDialog();
             
            // A reference is asked for only when the code picked in Add Many has a reference
            // entry; a cancelled Add Many leaves no code, so nothing is asked.
            vwMalpReference batchMalpReference = SearchMalpReference(ContextDataProvider.BatchMalpCode);
            if (batchMalpReference != null)
            {
                if (string.IsNullOrEmpty(txtMalpReference.Text.Trim()))
                {
                    MsgBox.InputBox.SetLanguage(MsgBox.InputBox.Language.English);
                    // Asks for the reference only when the main form's reference box is empty; a
                    // value already typed there is reused for the whole batch.
                    DialogResult myAnswer = MsgBox.InputBox.ShowDialog("Please " + batchMalpReference.displayText,
                    batchMalpReference.displayText,
                    MsgBox.InputBox.Icon.Question,
                    MsgBox.InputBox.Buttons.OKCancel,
                    MsgBox.InputBox.Type.TextBox,
                    new[] { "Item1", "Item2", "Item3" },    
                    true,
                    new Font("Tahoma", 10, FontStyle.Bold));

                    // Only OK or Yes copies the entered text; any other answer leaves the box
                    // empty and the check below stops the batch.
                    if ((myAnswer == DialogResult.OK) || (myAnswer == DialogResult.Yes)) txtMalpReference.Text = MsgBox.InputBox.ResultValue;
                    if (string.IsNullOrEmpty(txtMalpReference.Text.Trim()))
                    {
                        MessageBox.Show("Please " + batchMalpReference.displayText, "::Validation::", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
            } 
            // A batch of one candidate number adds nothing here; more than one becomes one staged
            // row per number, with From, To and Upper left empty.
            if (ContextDataProvider.lstCandNos.Count > 1)
            {
                // The link sits inside grpNewItemHolder, which tmrCheck_Tick keeps disabled until
                // a real centre and paper are chosen, so these casts normally read actual
                // selections.
                string centreNo = ((vwCentre)cboCentres.SelectedItem).CentreNo;
                string paperCode = ((vwPaper)cboPapers.SelectedItem).PaperCode; 
                List<AddRecords> addList = new List<AddRecords>();
                foreach (string candNo in ContextDataProvider.lstCandNos)
                {
                    AddRecords add = new AddRecords
                    {
                        CentreNumner = centreNo,
                        PaperCode = paperCode,
                        MaplCode = ContextDataProvider.BatchMalpCode,
                        CandLower = candNo,
                        From ="",
                        To = "",
                        CandUpper = "",
                        MalpReference = txtMalpReference.Text.Trim()
                    };
                    addList.Add(add);
                }
                AddToGrid(addList);
            }
        }

        /// <summary>
        /// Only re-runs the layout; the grid reload waits for a committed selection.
        /// </summary>
        private void cboCentres_SelectedIndexChanged(object sender, EventArgs e)
        {
            frmMalpracticeCapture_Resize(sender, e);
        }
        /// <summary>
        /// Reloading the existing grid here also clears the staged rows, so staged entries never
        /// mix centres.
        /// </summary>
        private void cboCentres_SelectionChangeCommitted(object sender, EventArgs e)
        {
            frmMalpracticeCapture_Resize(sender, e);
            SetMessageLabel();
            strCentre = ((vwCentre)cboCentres.SelectedItem).CentreNo;
            LoadExistingGrid(strCentre);
        }

        private void cboPapers_SelectionChangeCommitted(object sender, EventArgs e)
        {
            SetMessageLabel();
            // Kept for the search radio buttons; changing the paper does not reload the existing
            // grid.
            strPaper = ((vwPaper)cboPapers.SelectedItem).PaperCode;
        }

        /// <summary>
        /// Validates paper, candidate number, centre, malpractice code and reference in that order
        /// and stops at the first failure, then stages either one row or a whole range.
        /// </summary>
        private void btnAddToGrid_Click(object sender, EventArgs e)
        {
            if (cboPapers.SelectedIndex == 0)
            {
                MessageBox.Show("Please select a Paper", "::Validation::", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (string.IsNullOrEmpty(cboCandLower.Text))
            {
                MessageBox.Show("Please select the candidate number", "::Validation::", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (cboCentres.SelectedIndex == 0)
            {
                MessageBox.Show("Please select the Centre Number", "::Validation::", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (cboCandMalp.SelectedIndex == 0)
            {
                MessageBox.Show("Please select the Malpractice Code", "::Validation::", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Holds a non-null initial value until the first committed malpractice selection,
            // after which it follows the chosen code.
            if (objMalpReference != null)
            {
                if (string.IsNullOrEmpty(txtMalpReference.Text.Trim()))
                {
                    MessageBox.Show("Please " + lblDisplayText.Text, "::Validation::", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            } 
            try
            {
                // An empty upper number becomes "000" on screen too, which sends a single
                // candidate to the else branch.
                if (string.IsNullOrEmpty(cboCandUpper.Text)) cboCandUpper.Text = "000";
                // An upper number above the lower expands into one row per candidate: lower "005"
                // and upper "007" stage "005", "006" and "007".
                if (Convert.ToInt32(cboCandUpper.Text) > Convert.ToInt32(cboCandLower.Text))
                {
                    int candNumber = Convert.ToInt32(cboCandLower.Text);
                    while (candNumber <= Convert.ToInt32(cboCandUpper.Text))
                    {
                        string candNo = "";
                        // Pads the running number back to three digits, so 6 becomes "006".
                        if (candNumber.ToString().Length == 1) candNo = "00" + candNumber.ToString();
                        if (candNumber.ToString().Length == 2) candNo = "0" + candNumber.ToString();
                        if(candNumber.ToString().Length == 3) candNo = candNumber.ToString();

                        AddRecords add = new AddRecords();
                        if (string.IsNullOrEmpty(cboCandUpper.Text)) cboCandUpper.Text = "000";
                        add.CentreNumner = ((vwCentre)cboCentres.SelectedItem).CentreNo;
                        add.PaperCode = ((vwPaper)cboPapers.SelectedItem).PaperCode;
                        add.MaplCode = ((vwMalpracticeCode)cboCandMalp.SelectedItem).MalpracticeCode;
                        add.CandLower = candNo;
                        add.From = " ";
                        add.To = " ";
                        // Range rows are stored as separate candidates, so the From, To and Upper
                        // fields are blank.
                        add.CandUpper = "   ";
                        add.MalpReference = txtMalpReference.Text;
                        AddToGrid(add);
                        candNumber++;
                    }
                }
                else
                {
                    // Reached only when upper is not above lower, so each conditional below takes
                    // its second value: From and To become a space and CandUpper is empty.
                    AddRecords add = new AddRecords();
                    if (string.IsNullOrEmpty(cboCandUpper.Text)) cboCandUpper.Text = "000";
                    add.CentreNumner = ((vwCentre)cboCentres.SelectedItem).CentreNo;
                    add.PaperCode = ((vwPaper)cboPapers.SelectedItem).PaperCode;
                    add.MaplCode = ((vwMalpracticeCode)cboCandMalp.SelectedItem).MalpracticeCode;
                    // The lower number is staged as typed, without padding, so "12" stays "12".
                    add.CandLower = cboCandLower.Text;
                    add.From = (Convert.ToInt32(cboCandUpper.Text) > Convert.ToInt32(cboCandLower.Text)) ? "F" : " ";
                    add.To = (Convert.ToInt32(cboCandUpper.Text) > Convert.ToInt32(cboCandLower.Text)) ? "T" : " ";
                    add.CandUpper = (Convert.ToInt32(cboCandUpper.Text) > Convert.ToInt32(cboCandLower.Text)) ? cboCandUpper.Text : "";
                    add.MalpReference = txtMalpReference.Text;
                    AddToGrid(add);
                }
            }
            catch (Exception ex)
            {
                // Non-numeric candidate text makes Convert.ToInt32 throw and ends up here; rows
                // already staged by the loop stay in the grid.
                MessageBox.Show("Error: "+ ex.Message);
            }

        }
        /// <summary>
        /// Polls on each timer tick, since the timer is enabled in the designer, and allows
        /// new-item entry only when a real centre and a real paper are both selected.
        /// </summary>
        private void tmrCheck_Tick(object sender, EventArgs e)
        {
            grpNewItemHolder.Enabled = (cboPapers.SelectedIndex > 0 && cboCentres.SelectedIndex > 0) ? true : false;
        }

        /// <summary>
        /// Shows the description, shows or hides the reference box depending on whether the code
        /// has a reference entry, and records the code for the malpractice search.
        /// </summary>
        private void cboCandMalp_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (cboCandMalp.SelectedIndex > -1)
            {
                vwMalpracticeCode result = (vwMalpracticeCode)cboCandMalp.SelectedItem;
                lblMalpDescription.Text = result.MalpracticeDescription;
                objMalpReference = SearchMalpReference(result.MalpracticeCode);
                if (objMalpReference != null)
                {
                    txtMalpReference.Visible = true;
                    // The reference box is cleared on every change of code, so a reference typed
                    // for one code is not carried over to another.
                    txtMalpReference.Clear();
                    lblDisplayText.Text = objMalpReference.displayText;
                }
                else
                {
                    txtMalpReference.Visible = false;
                    txtMalpReference.Clear();
                    lblDisplayText.Text = "";
                }
                strMalpCode = result.MalpracticeCode;

            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void chkConfirm_CheckedChanged(object sender, EventArgs e)
        {
            // Saving stays disabled until the user confirms the staged rows.
            btnSave.Enabled = (chkConfirm.Checked) ? true : false;
        }

        /// <summary>
        /// Writes each staged row that is not already stored, then commits them all with one
        /// SaveChanges.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            using (COMESEntities dbx = new COMESEntities(SQLiteAccessor.EntityConnectionString))
            {
                string centreNo = ""; string paperCode, malpCode, candLower, from, to, upper, malpReference;
                // With a numeric MVCODE of 3, the format "MV{0,2:00}" gives "MV03".
                string sourceId = string.Format("MV{0,2:00}", ContextDataProvider.MVCODE);
                
                try
                { 
                     
                    // Stops one short of Rows.Count because the unbound grid still shows its empty
                    // new-row placeholder as the last row.
                    for (int i = 0; i < dgData.Rows.Count - 1; i++)
                    {
                        centreNo = dgData.Rows[i].Cells[0].Value.ToString().Trim();
                        paperCode = dgData.Rows[i].Cells[1].Value.ToString().Trim();
                        malpCode = dgData.Rows[i].Cells[2].Value.ToString().Trim();
                        candLower = dgData.Rows[i].Cells[3].Value.ToString().Trim();
                       
                        from = dgData.Rows[i].Cells[4].Value.ToString().Trim();
                        to = dgData.Rows[i].Cells[5].Value.ToString().Trim();
                        upper = dgData.Rows[i].Cells[6].Value.ToString().Trim();
                        // The reference prefix comes from the reference entry of the row's own
                        // malpractice code. When that code has no reference entry, the stored
                        // reference is empty.
                        vwMalpReference rowMalpReference = SearchMalpReference(malpCode);
                        malpReference = (rowMalpReference != null) ? (string.Format("{0}: {1}", rowMalpReference.description, dgData.Rows[i].Cells[7].Value.ToString().Trim())) : "";

                        // Rows without a centre number are skipped.
                        if (!string.IsNullOrEmpty(centreNo))
                        {
                            // A row is skipped when the stored view already has the same centre,
                            // paper, code and lower candidate number.
                            if (dbx.vwCandidateMalpractices.Where(c => c.CentreNumber == centreNo && c.PaperCode == paperCode && c.CandidateMalpracticeCode == malpCode && c.CandidateLower == candLower).FirstOrDefault() == null)
                            {

                                // The fixed-width text fields get blanks of their set length:
                                // "".PadLeft(8) is eight spaces, and a From of " " trimmed to ""
                                // is padded back to " ".
                                CandidateMalpractice cm = new CandidateMalpractice
                                {
                                    CentreNumber = centreNo,
                                    PaperCode = paperCode,
                                    CandidateMalpracticeCode = malpCode,
                                    CandidateLower = candLower,
                                    CandidateFrom = from.PadLeft(1).ToString(),
                                    CandidateTo = to.PadLeft(1).ToString(),
                                    CandidateUpper = upper,
                                    CandidateTotalSat = 0,
                                    FormNo = "".PadLeft(8),
                                    FormRecordNo = "",
                                    FormUsage = "".PadLeft(4),
                                    SourceCode = "M",
                                    UserId = "".PadLeft(2),
                                    SourceId = sourceId,
                                    Widespread = "".PadLeft(1),
                                    MalpReference = malpReference,
                                };
                                dbx.CandidateMalpractices.AddObject(cm);
                            }
                        }
                    }
                    // An exception inside the loop skips this call, so none of the staged rows
                    // from that click are written.
                    dbx.SaveChanges();
                    // Reloads using the centre of the last grid row; an empty grid leaves centreNo
                    // as "".
                    LoadExistingGrid(centreNo);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error: " + ex.Message);
                }
            }
           
        }

        /// <summary>
        /// The search box takes at most seven characters; empty text reloads the whole listing for
        /// the current centre.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            string searchWord = txtSearch.Text.Trim();

            GetNoAvailableRecords(searchWord);
            DisableGrid();
        }

        /// <summary>
        /// Deletes either the last clicked record or, with Delete Search Result ticked and
        /// confirmed, every record shown in the existing grid, and then reloads the centre listing.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            using (COMESEntities dbx = new COMESEntities(SQLiteAccessor.EntityConnectionString))
            {
                try
                {
                    if (chkDeleteAll.Checked == false)
                    {
                        // Matches the clicked record on centre, paper, code and lower candidate
                        // number, and removes only the first match.
                        CandidateMalpractice cm = dbx.CandidateMalpractices.Where(et => et.CentreNumber == objMalpRecord.CentreNumber &&
                        et.PaperCode == objMalpRecord.PaperCode &&
                        et.CandidateMalpracticeCode == objMalpRecord.CandidateMalpracticeCode &&
                        et.CandidateLower == objMalpRecord.CandidateLower).FirstOrDefault();

                        if (cm != null)
                        {
                            dbx.CandidateMalpractices.DeleteObject(cm);
                            dbx.SaveChanges();
                            LoadExistingGrid(strCentre);
                        }
                    }
                    else
                    {
                        if (MessageBox.Show("NOTE: This action will delete all data in the Grid View\n\nDo you want to proceed?", "Delete Search Result", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // The grid is bound to a list, so it has no new-row placeholder.
                            for (int i = 0; i < dgDataExisting.Rows.Count; i++)
                            {
                                // Reads cells 0 to 3 by position, so the bound listing must put
                                // centre, paper, code and lower candidate number first.
                                string centreNo = dgDataExisting.Rows[i].Cells[0].Value.ToString().Trim();
                                string paperCode = dgDataExisting.Rows[i].Cells[1].Value.ToString().Trim();
                                string malpCode = dgDataExisting.Rows[i].Cells[2].Value.ToString().Trim();
                                string candLower = dgDataExisting.Rows[i].Cells[3].Value.ToString().Trim();

                                CandidateMalpractice cm = dbx.CandidateMalpractices.Where(et => et.CentreNumber == centreNo &&
                                et.PaperCode == paperCode &&
                                et.CandidateMalpracticeCode == malpCode &&
                                et.CandidateLower == candLower).FirstOrDefault();

                                if (cm != null)
                                {
                                    // Deletions are only queued here; the single SaveChanges after
                                    // the loop commits them together.
                                    dbx.CandidateMalpractices.DeleteObject(cm); 
                                }
                            }
                            dbx.SaveChanges();
                            LoadExistingGrid(strCentre);
                        }
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }

        private void dgDataExisting_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Records the clicked row's bound item for btnDelete_Click and shows its key fields; the
        /// cast requires the grid to be bound to a vwCandidateMalpractice list.
        /// </summary>
        private void dgDataExisting_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                Application.DoEvents();
                objMalpRecord = (vwCandidateMalpractice)dgDataExisting.CurrentRow.DataBoundItem;
                if (objMalpRecord != null)
                {
                    lblSelectedDetails.Text = "Centre No: " + objMalpRecord.CentreNumber + ", PaperCode: " + objMalpRecord.PaperCode + ", MalpCode: " + objMalpRecord.CandidateMalpracticeCode + ", Cand No: " + objMalpRecord.CandidateLower;
                    btnDelete.Enabled = true;
                }
                else
                {
                    btnDelete.Enabled = false;
                    lblSelectedDetails.Text = "";
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void grpRecordHolder_Enter(object sender, EventArgs e)
        {

        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // Acts only from the third character on; a code missing from MalpCodeList gives
            // IndexOf -1, which selects the placeholder at index 0.
            if (textBox1.Text.Length > 2)
            {
                int index = MalpCodeList.IndexOf(textBox1.Text);
                // A code found at MalpCodeList position 4 selects combo item 5, one past the
                // placeholder.
                cboCandMalp.SelectedIndex = index + 1;
                // Setting SelectedIndex in code does not raise SelectionChangeCommitted, so the
                // handler is called directly to refresh the description and reference box.
                cboCandMalp_SelectionChangeCommitted(sender, e);
            }
        }

        /// <summary>
        /// CheckedChanged fires on both checking and unchecking, so switching between the two
        /// options runs both handlers.
        /// </summary>
        private void optSearchByPaper_CheckedChanged(object sender, EventArgs e)
        {
            GetNoAvailableRecords(strCentre, strPaper); 
            DisableGrid();
        }

        /// <summary>
        /// Uses the last committed malpractice code, which the code-entry box also updates.
        /// </summary>
        private void optSearchByPaperByMalpCode_CheckedChanged(object sender, EventArgs e)
        {
            GetNoAvailableRecords(strCentre, strPaper,strMalpCode);
            DisableGrid();
        }
    }
}
