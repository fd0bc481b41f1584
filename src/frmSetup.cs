using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using OfflineCOMES.Classes;

namespace OfflineCOMES
{
    public partial class frmSetup : Form
    {
        private List<CurrentExam> exams = new List<CurrentExam>();

        public frmSetup()
        {
            InitializeComponent();
        }

        private void frmSetup_Load(object sender, EventArgs e)
        {
            LoadVenueData();
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog { Title = "Select the Marking Venue data file", Filter = "Marking Venue data (ExaminerMasterData.emn)|ExaminerMasterData.emn|All Files (*.*)|*.*" })
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                    txtFile.Text = dlg.FileName;
            }
        }

        /// <summary>
        /// frmWaitImport reads ExaminerMasterData.emn from the folder of fileToImport; a folder
        /// left in folderToImport would take precedence, so it is cleared.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            if (!File.Exists(txtFile.Text) || !Path.GetFileName(txtFile.Text).Equals("ExaminerMasterData.emn", StringComparison.OrdinalIgnoreCase))
            {
                MessageBox.Show("Select the marking venue data file ExaminerMasterData.emn.", "Marking Venue Setup", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            ContextDataProvider.fileToImport = txtFile.Text;
            ContextDataProvider.folderToImport = "";
            using (frmWaitImport wait = new frmWaitImport())
                wait.ShowDialog(this);
            LoadVenueData();
        }

        /// <summary>
        /// Fills the venue and exam choices from the imported MarkingVenue, CurrentExam and
        /// ExamType rows.
        /// </summary>
        public void LoadVenueData()
        {
            using (COMESEntities db = new COMESEntities(SQLiteAccessor.EntityConnectionString))
            {
                cboVenue.DisplayMember = "MVName";
                cboVenue.ValueMember = "MVCode";
                cboVenue.DataSource = db.MarkingVenues.OrderBy(m => m.MVName).ToList();

                exams = db.CurrentExams.OrderBy(c => c.ExamId).ToList();
                List<ExamType> types = db.ExamTypes.ToList();
                cboExam.DisplayMember = "Name";
                cboExam.ValueMember = "ExamId";
                cboExam.DataSource = exams.Select(c => new
                {
                    c.ExamId,
                    Name = types.Where(t => t.ExamTypeId == c.ExamTypeId).Select(t => t.ExamTypeName).FirstOrDefault() + " " + c.Year
                }).ToList();
            }
        }

        /// <summary>
        /// The Setup row is added after the import, which empties SetUp. The import filled Team
        /// for the venue known then, so Team is filled again for the chosen venue; loading the
        /// venue's examiners then marks the venue data as imported.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (cboVenue.SelectedValue == null || cboExam.SelectedValue == null)
            {
                MessageBox.Show("Import the marking venue data file first.", "Marking Venue Setup", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            CurrentExam exam = exams.First(c => c.ExamId == Convert.ToInt64(cboExam.SelectedValue));
            ContextDataProvider.MVCODE = Convert.ToInt32(cboVenue.SelectedValue);
            ContextDataProvider.EXAMTYPEID = (int)(exam.ExamTypeId ?? 0);
            ContextDataProvider.MARKINGYEAR = (int)(exam.Year ?? 0);
            ContextDataProvider.AddSetup(ContextDataProvider.MVCODE, ContextDataProvider.EXAMTYPEID, ContextDataProvider.MARKINGYEAR);
            try
            {
                new ClsTeams().LoadTeamsTable(ContextDataProvider.MVCODE);
                LoadQualityControlSamples();
                ClsExaminerMaster.LoadTempExaminerMaster(true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Marking Venue Setup", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (ContextDataProvider.GetDataImport(ContextDataProvider.MVCODE))
            {
                MessageBox.Show("The marking venue setup is complete.", "Marking Venue Setup", MessageBoxButtons.OK, MessageBoxIcon.Information);
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// The import keeps only the quality control samples of the venue known then, none before
        /// the venue is chosen, so those of the chosen venue are added from the file as the import
        /// adds them.
        /// </summary>
        private void LoadQualityControlSamples()
        {
            if (!File.Exists(txtFile.Text)) return;
            DataSet set = new DataSet();
            using (GZipStream input = new GZipStream(File.OpenRead(txtFile.Text), CompressionMode.Decompress))
                set.ReadXml(input);
            using (COMESEntities db = new COMESEntities(SQLiteAccessor.EntityConnectionString))
            {
                if (!set.Tables.Contains("QualityControlSample") || db.QualityControlSamples.Any(q => q.MVCode == ContextDataProvider.MVCODE)) return;
                foreach (DataRow row in set.Tables["QualityControlSample"].Rows)
                    if (Convert.ToInt64(row[2]) == ContextDataProvider.MVCODE)
                        db.QualityControlSamples.AddObject(new QualityControlSample { CandNo = row[0].ToString(), PaperCode = row[1].ToString(), MVCode = ContextDataProvider.MVCODE, Score = "" });
                db.SaveChanges();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
