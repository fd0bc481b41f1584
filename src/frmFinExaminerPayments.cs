/*
 * Lists the examiners on one marking paper and lets the user open any of them for payment capture.
 * On load the paper combo is filled. Choosing a paper fetches that paper's payment template for
 * ContextDataProvider.MVCODE and passes it to ClsExaminerPayment.AddRange. loadPayRecords then
 * inserts team heading and blank rows, binds the list to the grid, grows the team filter and sets
 * column visibility. The team combo filters the loaded list in memory. A double-click opens
 * frmFinExaminerPaymentCapture with the row, the paper code and the list currently shown. On
 * close, pending items in ClsExaminerPayment.examinerPaymentReporsitory can be written through
 * AddPayHistory and then cleared.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using OfflineCOMES.Classes;

namespace OfflineCOMES
{
    public class frmFinExaminerPayments : Form
    {
        /// <summary>
        /// The row last double-clicked in the grid; OpenExaminerDetails hands this object to the
        /// capture screen.
        /// </summary>
        private tempFinPaymentTemplate tempPaymentExaminer = new tempFinPaymentTemplate();
        /// <summary>
        /// Set together with paperCode when a paper is chosen; loadSubjectPapers and loadTeamPapers
        /// copy it into lblPaperCode.
        /// </summary>
        private string paperTitle;
        /// <summary>
        /// Empty until a real paper is chosen, which keeps loadTeamPapers from filtering before any
        /// paper has been loaded.
        /// </summary>
        private string paperCode;
        /// <summary>
        /// The full list for the current paper. Because loadPayRecords inserts into the list it is
        /// given, this list also holds the heading and blank rows once a paper is shown.
        /// </summary>
        private List<tempFinPaymentTemplate> objPayment = new List<tempFinPaymentTemplate>();
        /// <summary>
        /// After a paper load this is the same list object as objPayment; after a team filter it is
        /// the filtered list. It is passed to the capture screen as the rows in view.
        /// </summary>
        private List<tempFinPaymentTemplate> objSearchHolder = new List<tempFinPaymentTemplate>();
        private int intCurrentRowIndex;
        /// <summary>
        /// Team names already added to cboTeam, so each team appears once in the filter however
        /// many rows or reloads share it.
        /// </summary>
        List<string> lstTeams = new List<string>();
        public frmFinExaminerPayments()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Marks every grid column read-only; it does not stop double-clicks from opening the
        /// capture screen.
        /// </summary>
        private void disableGrid()
        {
            foreach (DataGridViewColumn column in dgData.Columns)
                column.ReadOnly = true;
        }


        /// <summary>
        /// Index 0 is a placeholder whose PaperCode is empty, so choosing it makes
        /// loadSubjectPapers do nothing. Setting SelectedIndex in code does not raise
        /// SelectionChangeCommitted, which fires only for user choices, so no paper loads at
        /// startup.
        /// </summary>
        private void loadPaper()
        {
            cboPaper.BeginUpdate();
            cboPaper.Items.Add(new Paper() { PaperName = "(select)", PaperCode = "" });
            bool IsFinalExamPaymentState = true;
            List<Paper> papers = ClsPapers.get(IsFinalExamPaymentState);
            foreach (Paper paper in papers)
            {
                cboPaper.Items.Add(paper);
            }
            cboPaper.DisplayMember = "PaperName";
            cboPaper.ValueMember = "PaperCode";
            cboPaper.EndUpdate();
            cboPaper.SelectedIndex = 0;
        }

        /// <summary>
        /// Refetches the template into objPayment and redraws it without touching the team list or
        /// the count label. The grid is cleared when the paper has no rows.
        /// </summary>
        private void loadTeams(string paperCode)
        {
            if (cboPaper.Items.Count > 0)
            {
                objPayment = ClsExaminerPayment.getPaymentTemplate(paperCode, ContextDataProvider.MVCODE);
                if (objPayment.Count > 0)
                {
                    loadPayRecords(objPayment);
                }
                else
                    dgData.DataSource = null;
            }
        }

        /// <summary>
        /// Replaces the current paper's data. Errors are shown in a message box, and the grid keeps
        /// whatever it showed before.
        /// </summary>
        private void loadSubjectPapers(string paperCode)
        {
            try
            {
                if (!String.IsNullOrEmpty(paperCode))
                {
                    objPayment = objSearchHolder = ClsExaminerPayment.getPaymentTemplate(paperCode, ContextDataProvider.MVCODE);
                    // The team filter is built anew for each paper.
                    lstTeams.Clear();
                    cboTeam.Items.Clear();
                    // The count is taken before loadPayRecords inserts heading and blank rows, so
                    // it counts only the rows the template returned.
                    lblTotalExaminersInPaper.Text = "Total Examiners in Paper: " + objPayment.Count();
                    ClsExaminerPayment.AddRange(objPayment);
                    if (objPayment.Count > 0)
                    {
                        loadPayRecords(objPayment);
                    }
                    else
                        dgData.DataSource = null;

                    lblPaperCode.Text = paperTitle;
                }
            }
            catch (Exception e)
            {

                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Filters the already loaded objPayment, so no data is fetched again. Rows are sorted by
        /// Group, then ExaminerCode, then NoOfMarking highest first. ToList gives a new list, so
        /// rows inserted while drawing it do not reach objPayment.
        /// </summary>
        private void loadTeamPapers(string teamName)
        {
            try
            {
                if (!String.IsNullOrEmpty(paperCode))
                {
                    List<tempFinPaymentTemplate> teamPayment = objSearchHolder = objPayment.Where(c => c.Team == teamName).OrderBy(c=>c.Group).ThenBy(c=> c.ExaminerCode).ThenByDescending(c=>c.NoOfMarking).ToList();
                    lblTotalExaminersInPaper.Text = "Total Examiners in Team: " + teamPayment.Count();
                    // A team with no rows on this paper, or the select entry, clears the grid.
                    if (teamPayment.Count > 0)
                    {
                        loadPayRecords(teamPayment);
                    }
                    else
                        dgData.DataSource = null;

                    lblPaperCode.Text = paperTitle;
                }
            }
            catch (Exception e)
            {

                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Walks the list with a manual index and inserts display-only rows in place, stepping i
        /// past each row it inserts so no row is visited twice. Example with teams [01, 01, 01,
        /// 02]: at i 0 a heading goes in front, giving [H01, A, B, C, D], and i becomes 1; the loop
        /// moves to 2 and then 3. At i 4, D's team differs from C's, so H02 is inserted at 4 and
        /// the final list is [H01, A, B, C, H02, D].
        /// </summary>
        private void loadPayRecords(List<tempFinPaymentTemplate> payments)
        {
            string currentTeam = "";
            string previousTeam = "";
          
           
            try
            {
                // The "--Select--" entry is added only once. Team names build up in lstTeams and
                // cboTeam until another paper is loaded, which clears them.
                if(cboTeam.Items.Count <= 0)
                    cboTeam.Items.Add("--Select--");
                if (payments.Count > 0)
                {
                    for (int i = 0; i <= (payments.Count - 1); i++)
                    {
                        var objPaymentTemplate = payments[i];
                        currentTeam = objPaymentTemplate.Team;
                        previousTeam = objPaymentTemplate.Team; 
                        //Setting Drop down for teams
                        if (!lstTeams.Contains(objPaymentTemplate.Team))
                        {
                            lstTeams.Add(objPaymentTemplate.Team);
                            cboTeam.Items.Add(objPaymentTemplate.Team);
                        }

                      
                        // For row 0 previousTeam keeps the row's own team, so only the i == 0 test
                        // can open a group there.
                        if (i > 0)
                            previousTeam = payments[i - 1].Team;


                        if (objPaymentTemplate != null)
                        {
                            //Get the third Team
                            if (i == 2)
                            {
                                // Example: row 0 has no team and a rank containing "Team Leader
                                // In", and row 2 is team 01. Then a heading carrying "TEAM 01" in
                                // Uniquecode goes in at index 1. The row that was at 2 moves to 3;
                                // i++ and the loop's step skip past it. Index 2 is handled only by
                                // this branch, so the team-change logic below does not run for it.
                                string teamTwoRowsBack = payments[i - 2].Team;
                                if (!String.IsNullOrEmpty(currentTeam)
                                    && String.IsNullOrEmpty(teamTwoRowsBack)
                                    && payments[i - 2].ActingRankName.Contains("Team Leader In"))
                                {
                                    tempFinPaymentTemplate tempPayment = new tempFinPaymentTemplate
                                    {
                                        Uniquecode = "TEAM " + currentTeam,
                                        ExaminerCode = "",
                                        Surname = "",
                                        FirstName = "",
                                        OtherName = "",
                                        ActingRankName = ""
                                    };
                                    payments.Insert(i - 1, tempPayment);// Adding the Heading between Head(Principal/Reader) and Team;
                                    i++;
                                }

                            }
                            else
                            {
                                if ((currentTeam != previousTeam || i == 0))
                                {
                                    //Adding for blank row in the list between teams without number
                                    if ((String.IsNullOrEmpty(currentTeam) && i > 0))
                                    {
                                        tempFinPaymentTemplate tempPayment = new tempFinPaymentTemplate
                                        {
                                            Uniquecode = "",
                                            ExaminerCode = "",
                                            Surname = "",
                                            FirstName = "",
                                            OtherName = "",
                                            ActingRankName = ""
                                        };
                                        // Inserting at i pushes the current row to i + 1. The i++
                                        // below then lands on it, and the loop's own step moves
                                        // past it.
                                        payments.Insert(i, tempPayment);//Adding Empty List between team
                                    }
                                    else
                                    {
                                        if (!String.IsNullOrEmpty(currentTeam))
                                        {
                                            tempFinPaymentTemplate tempPayment = new tempFinPaymentTemplate
                                            {
                                                Uniquecode = "",
                                                ExaminerCode = "TEAM " + currentTeam,
                                                Surname = "",
                                                FirstName = "",
                                                OtherName = "",
                                                ActingRankName = ""
                                            };
                                            payments.Insert(i, tempPayment);//Adding Heading between team list
                                        }
                                    }
                                    // Only a row inserted above needs stepping past.
                                    if (i > 0 || !String.IsNullOrEmpty(currentTeam))
                                        i++;
                                }
                            }

                        }
                    }

                    // The grid is bound to the same list object that was passed in, inserted rows
                    // included.
                    dgData.DataSource = payments;
           
                    foreach (DataGridViewRow row in dgData.Rows)
                    {
                        if (row != null)
                        {
                            // A first cell that does not parse as an integer throws here and ends
                            // in the catch, after the list is already bound. The CellFormatting
                            // handler sets its own back color for these same rows when the cells
                            // are painted.
                            if (int.Parse(row.Cells[0].Value.ToString()) <= 0)
                            {
                                row.DefaultCellStyle.BackColor = Color.Black;
                            }
                        }
                    }
                    //Hide some Columns
             
                    for (int j = 0; j < 38; j++)
                    {
                        if (j == 5 || j == 6 || j == 7 || j == 8 || j == 11 || j == 20 || j == 22 || j == 23 ||j == 24 || j == 25 || j == 26 || j == 27 || j == 28 || j == 29 || j == 30 || j == 31 || j == 38)
                            continue;
                        dgData.Columns[j].Visible = false;
                    }
                    dgData.Columns[5].Width = 100;
                    dgData.Columns[8].Width = dgData.Columns[7].Width = dgData.Columns[6].Width = 100;
                    dgData.Columns[11].Width = 120;
                    dgData.Columns[24].Width = dgData.Columns[23].Width = 50;
                    dgData.Columns[28].Width = 50;// number of answerscript
                    dgData.Columns[29].Width = 120;//Answer script code

                    // With no new-row placeholder, every grid row has a bound item for the
                    // double-click cast.
                    dgData.AllowUserToAddRows = false;

                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The wait label stays up only until the capture screen is shown; that screen is
        /// non-modal, so this method returns at once.
        /// </summary>
        private void OpenExaminerDetails()
        {
            frmWaitLabel wait = new frmWaitLabel();
            try
            {

                wait.lblMessage.Text = "Please wait! \nExtracting examiner details";
                wait.Show();
                wait.lblMessage.Refresh();
                // Reading Value throws when the row has no examiner id. The catch closes the wait
                // label and shows the message, and the capture screen is not opened.
                int ExaminerId = (int)tempPaymentExaminer.ExaminerId.Value;

                frmFinExaminerPaymentCapture frm = new frmFinExaminerPaymentCapture();
                frm.currentExaminer = tempPaymentExaminer;
                frm.WindowState = FormWindowState.Maximized;
                frm.paperCode = paperCode;
                // The capture screen receives the rows in view, which is the team-filtered list
                // when a filter is applied.
                frm.objSearchHolder = objSearchHolder;
                frm.MdiParent = MdiParent;
                frm.Show();
                wait.Close();

            }
            catch (Exception ex)
            {
                wait.Close();
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The grid box fills the width less 40 and the height left after the other sections.
        /// Example: a height of 600, with groupBox3 25, groupBox2 70 and pictureBox1 56, gives 600
        /// − 191 = 409. groupBox3 is hidden but its height is still subtracted.
        /// </summary>
        private void resizeThis()
        {
            groupBox1.Width = Width - 40;
            groupBox1.Height = Height - (groupBox3.Height + groupBox2.Height + pictureBox1.Height + 40);
        }

        /// <summary>
        /// Closing during a Windows shutdown skips both the prompt and the save.
        /// </summary>
        private void frmFinExaminerPayments_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.WindowsShutDown)
                return;
            ContextDataProvider.TotalUploaded = ClsExaminerPayment.examinerPaymentReporsitory.Count;
            // Both answers let the form close. Yes saves the pending items as the capture screen's
            // Save does, and the prompt only appears when the payments list holds pending items.
            if (ContextDataProvider.TotalUploaded > 0)
            {

                switch (
                    MessageBox.Show("Do you want to save the changes made on " + lblPaperCode.Text,
                        "::-Close without saving-::",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question))
                {
                    case DialogResult.No:
                        e.Cancel = false;
                        break;
                    case DialogResult.Yes:
                        try
                        {
                            // Each pending item becomes a payment record and a history entry
                            // stamped with the current time. A failure shows its message, and the
                            // loop goes on to the next item.
                            foreach (tempFinPaymentTemplate pay in ClsExaminerPayment.examinerPaymentReporsitory)
                            {
                                string msg;
                                if (!ClsExaminerPayment.AddPayHistory(new finPaymentTemplate { ExaminerID = pay.ExaminerId, PaperCode = pay.PaperCode, MVCode = ContextDataProvider.MVCODE, AccountNo = pay.AccountNo, AccountName = pay.AccountName, BankBranchID = pay.BankBranchID, Vetted = pay.Vetted, Reported = pay.Reported, MarkingStatusID = pay.MarkingStatusID, NoOfScripts = pay.NoOfScripts },
                                    new finPaymentTemplateHistory { ExaminerID = pay.ExaminerId, ExaminerCode = pay.ExaminerCode, PaperCode = pay.PaperCode, MVCode = ContextDataProvider.MVCODE, NoOfScripts = pay.NoOfScripts, DateCaptured = DateTime.Now }, out msg))
                                    MessageBox.Show(msg);
                            }
                            // Runs after a loop that finishes, even if some items reported
                            // failure. An exception skips it, so those items stay pending, and the
                            // form still closes.
                            ClsExaminerPayment.examinerPaymentReporsitory.Clear();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                        e.Cancel = false;
                        break;
                }
            }
        }

        /// <summary>
        /// Papers are loaded before the first resize; neither step depends on the other.
        /// </summary>
        private void frmFinExaminerPayments_Load(object sender, EventArgs e)
        {
            loadPaper();
            resizeThis();
        }

        private void frmFinExaminerPayments_Resize(object sender, EventArgs e)
        {
            resizeThis();
        }

        /// <summary>
        /// Choosing the placeholder still retitles the button to "(select)", but loadSubjectPapers
        /// ignores its empty code. paperTitle is set before the load because the load writes it to
        /// lblPaperCode.
        /// </summary>
        private void cboPaper_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (cboPaper.SelectedIndex > -1)
            {
                Paper selectedPaper = (Paper) cboPaper.SelectedItem;
                paperTitle = selectedPaper.PaperName;
                paperCode = selectedPaper.PaperCode;
                btnSubmit.Text = "-::Save all changes for ::- " + paperTitle;
                loadSubjectPapers(paperCode);
            }
        }

        /// <summary>
        /// Called for every painted cell. Columns 0 and 11 of that cell's row decide its style.
        /// </summary>
        private void dgData_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            //Change color of title cell indicating numbers
            if (int.Parse(dgData.Rows[e.RowIndex].Cells[0].Value.ToString()) <= 0)
            {
                e.CellStyle.BackColor = Color.LightSkyBlue;
                e.CellStyle.Font = new Font(e.CellStyle.Font,
                    FontStyle.Bold);
                e.CellStyle.ForeColor = Color.DarkRed;


            }
            else
            {
                //Change color of title cell indicating unique code //TEAM 01, TEAM 02
                if (dgData.Rows[e.RowIndex].Cells[11].Value.ToString().Contains("Team"))
                {
                    e.CellStyle.BackColor = Color.Bisque;
                    e.CellStyle.Font = new Font(e.CellStyle.Font,
                        FontStyle.Bold);
                }
                //Change the color of Team Leader In and their above having unique code
                if (dgData.Rows[e.RowIndex].Cells[11].Value.ToString().Contains("Team Leader In"))
                {
                    e.CellStyle.BackColor = Color.Gray;
                    e.CellStyle.Font = new Font(e.CellStyle.Font, FontStyle.Bold);
                }
            }


            //Display that you have clicked on a particular row
            var grid = sender as DataGridView;
            // Italic and coral apply only while the row is selected, on top of any style set
            // above.
            if (grid.Rows[e.RowIndex].Selected)
            {
                e.CellStyle.Font = new Font(e.CellStyle.Font,
                    FontStyle.Italic);
                e.CellStyle.SelectionBackColor = Color.Coral;
            }
        }

        /// <summary>
        /// Application.DoEvents handles pending window messages before the current row is read.
        /// </summary>
        private void dgData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
           try
            {
                Application.DoEvents();

                tempPaymentExaminer = (tempFinPaymentTemplate)dgData.CurrentRow.DataBoundItem;

                if (dgData.CurrentRow != null)
                {
                    // Examiner rows open directly. Heading rows carrying "TEAM" in ExaminerCode
                    // open only through the else branch, which needs an examiner id. Blank rows
                    // have an empty code and never open.
                    if ((dgData.Rows.Count > 0) 
                        && (!tempPaymentExaminer.ExaminerCode.StartsWith("TEAM"))
                        && (!String.IsNullOrEmpty(tempPaymentExaminer.ExaminerCode)))
                    {
                        OpenExaminerDetails();
                    }
                    else if (!String.IsNullOrEmpty(tempPaymentExaminer.ExaminerCode) && tempPaymentExaminer.ExaminerId != null)
                    {
                        OpenExaminerDetails();
                    }
                }
                if (dgData.CurrentCell != null)
                {
                    // Records the row index of the current cell after each double-click.
                    intCurrentRowIndex = dgData.CurrentCell.RowIndex;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void cboTeam_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if(cboTeam.SelectedIndex > -1)
            {
                // "--Select--" is sent as a team name. It matches no row, so the grid is cleared.
                string teamName = cboTeam.SelectedItem.ToString();
                loadTeamPapers(teamName);
            }
        }

        private void btnReloadSheet_Click(object sender, EventArgs e)
        {
            // Repeats the current paper choice, which fetches the data again and rebuilds the team
            // filter from scratch.
            this.cboPaper_SelectionChangeCommitted(sender, e);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Goes through FormClosing, so the save prompt still appears when items are pending.
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Both combos, the two buttons and the grid are wired to the handlers
        /// above. The submit button starts disabled, its group box is hidden, and the examiner
        /// count label is hidden though its text is updated.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle columnHeadersStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeadersStyle = new DataGridViewCellStyle();
            this.pictureBox3 = new PictureBox();
            this.groupBox2 = new GroupBox();
            this.label1 = new Label();
            this.cboTeam = new ComboBox();
            this.lblMessage = new Label();
            this.lblTotalExaminersInPaper = new Label();
            this.chkFinal = new CheckBox();
            this.lblPaperCode = new Label();
            this.btnClose = new Button();
            this.cboPaper = new ComboBox();
            this.btnReloadSheet = new Button();
            this.chkProvisional = new CheckBox();
            this.pictureBox2 = new PictureBox();
            this.lblEditDetail = new Label();
            this.pictureBox1 = new PictureBox();
            this.groupBox1 = new GroupBox();
            this.dgData = new DataGridView();
            this.groupBox3 = new GroupBox();
            this.btnSubmit = new Button();
            this.chkAgree = new CheckBox();
            ((ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.dgData)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackgroundImage = OfflineCOMES.Properties.Resources.topPics;
            this.pictureBox3.BackgroundImageLayout = ImageLayout.Center;
            this.pictureBox3.Location = new Point(5, -1);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new Size(276, 57);
            this.pictureBox3.TabIndex = 37;
            this.pictureBox3.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = Color.White;
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.cboTeam);
            this.groupBox2.Controls.Add(this.lblMessage);
            this.groupBox2.Controls.Add(this.lblTotalExaminersInPaper);
            this.groupBox2.Controls.Add(this.chkFinal);
            this.groupBox2.Controls.Add(this.lblPaperCode);
            this.groupBox2.Controls.Add(this.btnClose);
            this.groupBox2.Controls.Add(this.cboPaper);
            this.groupBox2.Controls.Add(this.btnReloadSheet);
            this.groupBox2.Controls.Add(this.chkProvisional);
            this.groupBox2.Dock = DockStyle.Top;
            this.groupBox2.Location = new Point(0, 56);
            this.groupBox2.Margin = new Padding(2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new Padding(2);
            this.groupBox2.Size = new Size(989, 70);
            this.groupBox2.TabIndex = 36;
            this.groupBox2.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(407, 18);
            this.label1.Margin = new Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(108, 16);
            this.label1.TabIndex = 40;
            this.label1.Text = "Filter by Team";
            // 
            // cboTeam
            // 
            this.cboTeam.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboTeam.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboTeam.FormattingEnabled = true;
            this.cboTeam.Location = new Point(410, 36);
            this.cboTeam.Margin = new Padding(2);
            this.cboTeam.Name = "cboTeam";
            this.cboTeam.Size = new Size(122, 28);
            this.cboTeam.TabIndex = 39;
            this.cboTeam.SelectionChangeCommitted += new EventHandler(this.cboTeam_SelectionChangeCommitted);
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage.ForeColor = Color.FromArgb(192, 0, 0);
            this.lblMessage.Location = new Point(865, 14);
            this.lblMessage.Margin = new Padding(2, 0, 2, 0);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new Size(0, 15);
            this.lblMessage.TabIndex = 38;
            // 
            // lblTotalExaminersInPaper
            // 
            this.lblTotalExaminersInPaper.AutoSize = true;
            this.lblTotalExaminersInPaper.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalExaminersInPaper.ForeColor = Color.FromArgb(192, 0, 0);
            this.lblTotalExaminersInPaper.Location = new Point(137, 16);
            this.lblTotalExaminersInPaper.Margin = new Padding(2, 0, 2, 0);
            this.lblTotalExaminersInPaper.Name = "lblTotalExaminersInPaper";
            this.lblTotalExaminersInPaper.Size = new Size(73, 13);
            this.lblTotalExaminersInPaper.TabIndex = 37;
            this.lblTotalExaminersInPaper.Text = "xxxxxxxxxxx";
            this.lblTotalExaminersInPaper.Visible = false;
            // 
            // chkFinal
            // 
            this.chkFinal.AutoSize = true;
            this.chkFinal.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.chkFinal.Location = new Point(824, 49);
            this.chkFinal.Margin = new Padding(2);
            this.chkFinal.Name = "chkFinal";
            this.chkFinal.Size = new Size(145, 19);
            this.chkFinal.TabIndex = 18;
            this.chkFinal.Text = "Default( Final List)";
            this.chkFinal.UseVisualStyleBackColor = true;
            // 
            // lblPaperCode
            // 
            this.lblPaperCode.AutoSize = true;
            this.lblPaperCode.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblPaperCode.Location = new Point(6, 16);
            this.lblPaperCode.Margin = new Padding(2, 0, 2, 0);
            this.lblPaperCode.Name = "lblPaperCode";
            this.lblPaperCode.Size = new Size(102, 16);
            this.lblPaperCode.TabIndex = 16;
            this.lblPaperCode.Text = "Select Paper:";
            // 
            // btnClose
            // 
            this.btnClose.Font = new Font("Microsoft Sans Serif", 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Location = new Point(683, 34);
            this.btnClose.Margin = new Padding(2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(124, 32);
            this.btnClose.TabIndex = 13;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // cboPaper
            // 
            this.cboPaper.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboPaper.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboPaper.FormattingEnabled = true;
            this.cboPaper.Location = new Point(9, 36);
            this.cboPaper.Margin = new Padding(2);
            this.cboPaper.Name = "cboPaper";
            this.cboPaper.Size = new Size(397, 28);
            this.cboPaper.TabIndex = 11;
            this.cboPaper.SelectionChangeCommitted += new EventHandler(this.cboPaper_SelectionChangeCommitted);
            // 
            // btnReloadSheet
            // 
            this.btnReloadSheet.Location = new Point(547, 35);
            this.btnReloadSheet.Margin = new Padding(2);
            this.btnReloadSheet.Name = "btnReloadSheet";
            this.btnReloadSheet.Size = new Size(132, 31);
            this.btnReloadSheet.TabIndex = 6;
            this.btnReloadSheet.Text = "&Reload Sheet";
            this.btnReloadSheet.UseVisualStyleBackColor = true;
            this.btnReloadSheet.Click += new EventHandler(this.btnReloadSheet_Click);
            // 
            // chkProvisional
            // 
            this.chkProvisional.AutoSize = true;
            this.chkProvisional.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.chkProvisional.Location = new Point(824, 31);
            this.chkProvisional.Margin = new Padding(2);
            this.chkProvisional.Name = "chkProvisional";
            this.chkProvisional.Size = new Size(124, 19);
            this.chkProvisional.TabIndex = 7;
            this.chkProvisional.Text = "Provisional List";
            this.chkProvisional.UseVisualStyleBackColor = true;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackgroundImage = OfflineCOMES.Properties.Resources.info5;
            this.pictureBox2.BackgroundImageLayout = ImageLayout.Stretch;
            this.pictureBox2.Location = new Point(376, 8);
            this.pictureBox2.Margin = new Padding(2);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(48, 41);
            this.pictureBox2.TabIndex = 20;
            this.pictureBox2.TabStop = false;
            // 
            // lblEditDetail
            // 
            this.lblEditDetail.BackColor = Color.LightSteelBlue;
            this.lblEditDetail.Font = new Font("Tahoma", 7.8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblEditDetail.ForeColor = Color.FromArgb(192, 0, 0);
            this.lblEditDetail.Location = new Point(422, 9);
            this.lblEditDetail.Margin = new Padding(2, 0, 2, 0);
            this.lblEditDetail.Name = "lblEditDetail";
            this.lblEditDetail.Size = new Size(556, 39);
            this.lblEditDetail.TabIndex = 19;
            this.lblEditDetail.Text = "To update or modify an examiner details, double click the examiner record to open the details screen";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = OfflineCOMES.Properties.Resources.topBg;
            this.pictureBox1.Dock = DockStyle.Top;
            this.pictureBox1.Location = new Point(0, 0);
            this.pictureBox1.Margin = new Padding(2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(989, 56);
            this.pictureBox1.TabIndex = 35;
            this.pictureBox1.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = SystemColors.ButtonHighlight;
            this.groupBox1.Controls.Add(this.dgData);
            this.groupBox1.Location = new Point(0, 130);
            this.groupBox1.Margin = new Padding(2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new Padding(2);
            this.groupBox1.Size = new Size(978, 369);
            this.groupBox1.TabIndex = 38;
            this.groupBox1.TabStop = false;
            // 
            // dgData
            // 
            this.dgData.BackgroundColor = SystemColors.ButtonHighlight;
            columnHeadersStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnHeadersStyle.BackColor = SystemColors.Control;
            columnHeadersStyle.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            columnHeadersStyle.ForeColor = SystemColors.WindowText;
            columnHeadersStyle.SelectionBackColor = SystemColors.Highlight;
            columnHeadersStyle.SelectionForeColor = SystemColors.HighlightText;
            columnHeadersStyle.WrapMode = DataGridViewTriState.True;
            this.dgData.ColumnHeadersDefaultCellStyle = columnHeadersStyle;
            this.dgData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = SystemColors.Window;
            defaultCellStyle.Font = new Font("Microsoft Sans Serif", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            defaultCellStyle.ForeColor = SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
            defaultCellStyle.WrapMode = DataGridViewTriState.False;
            this.dgData.DefaultCellStyle = defaultCellStyle;
            this.dgData.Dock = DockStyle.Fill;
            this.dgData.Location = new Point(2, 15);
            this.dgData.Margin = new Padding(2);
            this.dgData.MultiSelect = false;
            this.dgData.Name = "dgData";
            rowHeadersStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeadersStyle.BackColor = SystemColors.Control;
            rowHeadersStyle.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            rowHeadersStyle.ForeColor = SystemColors.WindowText;
            rowHeadersStyle.SelectionBackColor = SystemColors.Highlight;
            rowHeadersStyle.SelectionForeColor = SystemColors.HighlightText;
            rowHeadersStyle.WrapMode = DataGridViewTriState.True;
            this.dgData.RowHeadersDefaultCellStyle = rowHeadersStyle;
            this.dgData.RowTemplate.Height = 24;
            this.dgData.Size = new Size(974, 352);
            this.dgData.TabIndex = 0;
            this.dgData.CellDoubleClick += new DataGridViewCellEventHandler(this.dgData_CellDoubleClick);
            this.dgData.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dgData_CellFormatting);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnSubmit);
            this.groupBox3.Controls.Add(this.chkAgree);
            this.groupBox3.Dock = DockStyle.Bottom;
            this.groupBox3.Location = new Point(0, 530);
            this.groupBox3.Margin = new Padding(2);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new Padding(2);
            this.groupBox3.Size = new Size(989, 25);
            this.groupBox3.TabIndex = 39;
            this.groupBox3.TabStop = false;
            this.groupBox3.Visible = false;
            // 
            // btnSubmit
            // 
            this.btnSubmit.AutoSize = true;
            this.btnSubmit.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnSubmit.Enabled = false;
            this.btnSubmit.Font = new Font("Microsoft Sans Serif", 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnSubmit.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSubmit.Location = new Point(387, 15);
            this.btnSubmit.Margin = new Padding(2);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new Size(442, 32);
            this.btnSubmit.TabIndex = 23;
            this.btnSubmit.Text = "-::Save all changes for ::-";
            this.btnSubmit.UseVisualStyleBackColor = true;
            // 
            // chkAgree
            // 
            this.chkAgree.AutoSize = true;
            this.chkAgree.Font = new Font("Microsoft Sans Serif", 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.chkAgree.ForeColor = Color.Purple;
            this.chkAgree.Location = new Point(9, 25);
            this.chkAgree.Margin = new Padding(2);
            this.chkAgree.Name = "chkAgree";
            this.chkAgree.Size = new Size(356, 21);
            this.chkAgree.TabIndex = 22;
            this.chkAgree.Text = "I agree that I want to save the changes on the paper";
            this.chkAgree.UseVisualStyleBackColor = true;
            // 
            // frmFinExaminerPayments
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.ButtonHighlight;
            this.ClientSize = new Size(989, 555);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.lblEditDetail);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Name = "frmFinExaminerPayments";
            this.Text = "Examiner Payments";
            this.FormClosing += new FormClosingEventHandler(this.frmFinExaminerPayments_FormClosing);
            this.Load += new EventHandler(this.frmFinExaminerPayments_Load);
            this.Resize += new EventHandler(this.frmFinExaminerPayments_Resize);
            ((ISupportInitialize)(this.pictureBox3)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((ISupportInitialize)(this.pictureBox2)).EndInit();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((ISupportInitialize)(this.dgData)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// InitializeComponent never assigns this, so the null check in Dispose skips it.
        /// </summary>
        private IContainer components = null;
        private PictureBox pictureBox3;
        private GroupBox groupBox2;
        private Label lblMessage;
        public Label lblTotalExaminersInPaper;
        private PictureBox pictureBox2;
        private Label lblEditDetail;
        private CheckBox chkFinal;
        private Label lblPaperCode;
        private Button btnClose;
        private ComboBox cboPaper;
        private Button btnReloadSheet;
        private CheckBox chkProvisional;
        private PictureBox pictureBox1;
        private GroupBox groupBox1;
        private DataGridView dgData;
        private GroupBox groupBox3;
        private Button btnSubmit;
        private CheckBox chkAgree;
        private ComboBox cboTeam;
        private Label label1;
    }
}
