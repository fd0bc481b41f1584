/*
 * Checks backup, restore, final-list import, reset and the import of venue subjects, centres and
 * documents for venue 9061. Before each test the constructor rebuilds two examiners, 906101 and
 * 906102, each with a paper V61 team of 250 scripts. frmExportData is opened with the button
 * caption of each job, and the backup file at DataFolder/ExaminersData.emn is shared by backup,
 * restore and import. The local Answer wraps Ui.Answer to click Open on file dialogs, choose a
 * folder, answer one named dialog No, and let frmWait close itself. The centre imports reach
 * frmWait's private background worker to watch progress or cancel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using OfflineCOMES;
using OfflineCOMES.Classes;
using Xunit;

namespace OfflineCOMES.Tests
{
    [Collection("db")]
    public class VenueDataTests
    {
        /// <summary>
        /// The venue code and paper code used by every row these tests make.
        /// </summary>
        const int MV = 9061;
        const string PaperCode = "V61";
        /// <summary>
        /// The one backup path that backup writes and restore and import read back.
        /// </summary>
        static readonly string BackupFile = Path.Combine(COMESClasses.GetApplicationFolder(), "DataFolder", "ExaminersData.emn");

        public VenueDataTests()
        {
            // Static session state is reset before every test so upload, online or role flags left
            // by other tests do not change the job that runs.
            ContextDataProvider.MVCODE = MV;
            ContextDataProvider.isSubjectOfficer = false;
            ContextDataProvider.isAccountOfficer = false;
            ContextDataProvider.DataUploadStarted = false;
            ContextDataProvider.isOnlineConnectionStarted = false;
            ContextDataProvider.staff_username = "hov";
            using (var db = Db.Context())
            {
                // Venue, setup, paper and master examiner are added only when missing, so they
                // survive from test to test.
                if (!db.MarkingVenues.Any(m => m.MVCode == MV)) db.MarkingVenues.AddObject(new MarkingVenue { MVCode = MV, MVName = "Venue Data Test" });
                if (!db.Setups.Any(s => s.MvCode == MV)) db.Setups.AddObject(new Setup { MvCode = MV, ImportedVenueData = true });
                if (!db.Papers.Any(p => p.PaperCode == PaperCode)) db.Papers.AddObject(new Paper { PaperCode = PaperCode, PaperName = "Venue Paper" });
                if (!db.ExaminerMasters.Any(x => x.ExaminerID == 906101)) db.ExaminerMasters.AddObject(new ExaminerMaster { ExaminerID = 906101, Uniquecode = "U906101", Surname = "Ade", PaperCode = PaperCode, MVCode = MV });
                // This venue's teams and temp examiners are deleted and saved first, so each test
                // starts from exactly the two examiners added below.
                foreach (var t in db.Teams.Where(t => t.MVCode == MV).ToList()) db.Teams.DeleteObject(t);
                foreach (var x in db.TempExaminerMasters.Where(x => x.acMVCode == MV).ToList()) db.TempExaminerMasters.DeleteObject(x);
                db.SaveChanges();
                for (int i = 1; i <= 2; i++)
                {
                    // Worked values for i = 1: id 906101, code U906101, phone 0801, team code
                    // V61/01. i = 2 gives 906102, U906102, 0802 and V61/02.
                    db.TempExaminerMasters.AddObject(new TempExaminerMaster { ExaminerID = 906100 + i, Uniquecode = "U90610" + i, Surname = "Examiner" + i, Telephone = "080" + i, PaperCode = PaperCode, MVCode = MV, acMVCode = MV, StatusId = 1, RankCode = 1 });
                    db.Teams.AddObject(new Team { MVCode = MV, PaperCode = PaperCode, ExaminerId = 906100 + i, ExaminerCode = PaperCode + "/0" + i, Team1 = "T1", RankCode = 1, Group = 1, NoOfScripts = 250 });
                }
                db.SaveChanges();
            }
        }

        /// <summary>Opens frmExportData as frmMain does for the given job.</summary>
        static frmExportData Open(string caption)
        {
            // The button caption chosen before Show decides which job the form runs when clicked.
            var frm = new frmExportData();
            frm.btnExport.Text = caption;
            frm.Show();
            return frm;
        }

        static List<string> Backup()
        {
            // Paper V61 is marked for upload first, so the backup includes it. Every question
            // during the backup is answered Yes.
            ContextDataProvider.ValidateUploadPapers(new List<string> { PaperCode });
            return Ui.Answer(() => Open("Start Backup...").btnExport.PerformClick(), DialogResult.Yes);
        }

        [Fact]
        public void BackupOfChosenPapersWritesItsFileAndEnablesRestore()
        {
            // BackupCreated is cleared first, so the assertion at the end shows that this backup
            // set it.
            using (var db = Db.Context()) { db.Setups.Single(s => s.MvCode == MV).BackupCreated = false; db.SaveChanges(); }
            var pick = new frmWaitUpload();
            pick.Show();
            pick.clbPapers.SetItemChecked(pick.clbPapers.Items.Cast<vwPaperListing>().ToList().FindIndex(p => p.PaperCode == PaperCode), true);
            pick.chkVerify.Checked = true;
            // Ticking the paper with Verify on and clicking Upload is expected to make V61 one of
            // the upload papers.
            pick.btnUpload.PerformClick();
            Assert.Contains(ClsExaminerMaster.GetUploadPapers(), p => p.PaperCode == PaperCode);

            Assert.Contains("Backup...", Backup());
            Assert.True(File.Exists(BackupFile));
            using (var db = Db.Context()) Assert.True(db.Setups.Single(s => s.MvCode == MV).BackupCreated);
        }

        [Fact]
        public void RestoreBringsBackTheBackedUpTeams()
        {
            using (var db = Db.Context())
            {
                // Two uploaded images are added so the restore can be checked for bringing them
                // back too.
                for (int i = 1; i <= 2; i++) db.UploadedImages.AddObject(new UploadedImage { ExaminerID = 906100 + i, QualCode = 0, UploadedImage1 = new byte[] { 1 } });
                db.SaveChanges();
            }
            Backup();
            // One team is changed to T9 after the backup; the restore must put T1 back.
            using (var db = Db.Context()) { db.Teams.First(t => t.MVCode == MV).Team1 = "T9"; db.SaveChanges(); }
            var seen = Ui.Answer(() => Open("Start Restore...").btnExport.PerformClick(), DialogResult.Yes);
            Assert.Contains("-::Action Completed::-", seen);
            using (var db = Db.Context())
            {
                Assert.Equal(new[] { "T1", "T1" }, db.Teams.Where(t => t.MVCode == MV).Select(t => t.Team1).ToArray());
                Assert.Equal(new long?[] { 250, 250 }, db.Teams.Where(t => t.MVCode == MV).Select(t => t.NoOfScripts).ToArray());
                // The exclusive range 906100 to 906103 matches only 906101 and 906102, so exactly
                // their two images are counted.
                Assert.Equal(2, db.UploadedImages.Count(i => i.ExaminerID > 906100 && i.ExaminerID < 906103));
            }
        }

        [Fact]
        public void RestoreOfAFileThatIsNotABackupKeepsTheData()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(BackupFile));
            // The attribute is cleared because File.Copy with overwrite fails on a read-only
            // target.
            if (File.Exists(BackupFile)) File.SetAttributes(BackupFile, FileAttributes.Normal);
            // The venue master file is put where the backup should be, so the restore reads a file
            // that is not a backup.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "ExaminerMasterData.emn"), BackupFile, true);
            var seen = Ui.Answer(() => Open("Start Restore...").btnExport.PerformClick(), DialogResult.Yes);
            // The file is deleted before the asserts, so a failing assert cannot leave it for the
            // next test to restore.
            File.Delete(BackupFile);
            Assert.Contains("::Final List Import File Validation::", seen);
            // Validation must refuse the file, leaving both teams of the venue in place.
            using (var db = Db.Context()) Assert.Equal(2, db.Teams.Count(t => t.MVCode == MV));
        }

        [Fact]
        public void ImportFinalListLoadsTheExportedFile()
        {
            using (var db = Db.Context())
            {
                // A subject officer with paper V61 for 2026 is added so the backup carries a staff
                // subject to be restored.
                if (!db.StaffProfiles.Any(p => p.Username == "so9061")) db.StaffProfiles.AddObject(new StaffProfile { FullName = "Subject Officer", Username = "so9061", Password = new byte[] { 1 }, RoleID = 3, EmailAddress = "so9061@venue", MvCode = MV });
                db.SaveChanges();
                db.StaffSubjects.AddObject(new StaffSubject { StaffId = db.StaffProfiles.Single(p => p.Username == "so9061").StaffId, PaperCode = PaperCode, MarkingYear = "2026" });
                db.SaveChanges();
            }
            Backup();
            using (var db = Db.Context())
            {
                // After the backup, examiner 906102 is moved to paper X and the officer's subjects
                // are deleted; the import must undo both.
                db.TempExaminerMasters.Single(x => x.ExaminerID == 906102).PaperCode = "X";
                foreach (var subject in db.StaffSubjects.Where(j => j.PaperCode == PaperCode).ToList()) db.StaffSubjects.DeleteObject(subject);
                db.SaveChanges();
            }
            var frm = Open("Start Import...");
            frm.oFile.FileName = BackupFile;
            // The local Answer clicks Open on the file dialog, keeping the name set on oFile, and
            // answers Yes elsewhere.
            Answer(frm.btnExport.PerformClick, DialogResult.Yes);
            using (var db = Db.Context())
            {
                var back = db.TempExaminerMasters.Single(x => x.ExaminerID == 906102);
                Assert.Equal(PaperCode, back.PaperCode);
                Assert.Equal((long?)MV, back.acMVCode);
                Assert.Equal(2, db.Teams.Count(t => t.MVCode == MV));
                var subject = db.StaffSubjects.Single(j => j.PaperCode == PaperCode);
                // The restored subject must point at the officer's current StaffId, with the year
                // 2026 kept.
                Assert.Equal(new object[] { db.StaffProfiles.Single(p => p.Username == "so9061").StaffId, "2026" }, new object[] { subject.StaffId, subject.MarkingYear });
            }

            // After Reset Marking Venue the staff come back with the file's StaffId, so the subject officer keeps the paper.
            Ui.Answer(() => Open("Initialize Database").btnExport.PerformClick());
            frm = Open("Start Import...");
            frm.oFile.FileName = BackupFile;
            Answer(frm.btnExport.PerformClick, DialogResult.Yes);
            using (var db = Db.Context())
                Assert.Equal(db.StaffProfiles.Single(p => p.Username == "so9061").StaffId, db.StaffSubjects.Single(j => j.PaperCode == PaperCode).StaffId);
        }

        [Fact]
        public void ImportFinalListKeepingTheDataAddsAnExaminerOfTheMasterList()
        {
            Backup();
            using (var db = Db.Context())
            {
                // Examiner 906102 and his team are removed here and exist only in the backup and,
                // at venue 1, in the master list.
                db.TempExaminerMasters.DeleteObject(db.TempExaminerMasters.Single(x => x.ExaminerID == 906102));
                db.Teams.DeleteObject(db.Teams.Single(t => t.ExaminerId == 906102));
                if (!db.ExaminerMasters.Any(x => x.ExaminerID == 906102)) db.ExaminerMasters.AddObject(new ExaminerMaster { ExaminerID = 906102, Uniquecode = "U906102", Surname = "Examiner2", PaperCode = PaperCode, MVCode = 1 });
                db.SaveChanges();
            }
            var frm = Open("Start Import...");
            frm.oFile.FileName = BackupFile;
            // Answering No to "::Please Be sure First::" keeps the existing data, so the file only
            // adds what is missing.
            Answer(frm.btnExport.PerformClick, DialogResult.Yes, no: "::Please Be sure First::");
            using (var db = Db.Context())
            {
                Assert.Equal((long?)MV, db.TempExaminerMasters.Single(x => x.ExaminerID == 906102).acMVCode);
                // The re-added examiner must come back at this venue with his old code V61/02.
                Assert.Equal(PaperCode + "/02", db.Teams.Single(t => t.ExaminerId == 906102).ExaminerCode);
            }
        }

        [Fact]
        public void ImportFinalListKeepingTheDataAddsAnExaminerWhoseIdIsAnotherExaminersHere()
        {
            using (var db = Db.Context())
            {
                db.TempExaminerMasters.AddObject(new TempExaminerMaster { ExaminerID = 906103, Uniquecode = "U906103", Surname = "Examiner3", Telephone = "0803", PaperCode = PaperCode, MVCode = MV, acMVCode = MV, StatusId = 1, RankCode = 1 });
                db.Teams.AddObject(new Team { MVCode = MV, PaperCode = PaperCode, ExaminerId = 906103, ExaminerCode = PaperCode + "/03", Team1 = "T1", RankCode = 1, Group = 1 });
                // Id 906103 is also in the master list for another examiner, Other at venue 1.
                if (!db.ExaminerMasters.Any(x => x.ExaminerID == 906103)) db.ExaminerMasters.AddObject(new ExaminerMaster { ExaminerID = 906103, Uniquecode = "U906103", Surname = "Other", PaperCode = PaperCode, MVCode = 1 });
                db.SaveChanges();
            }
            Backup();
            // The local phone is changed to 0999, so the row from the file is the only one phoned
            // 0803.
            using (var db = Db.Context()) { db.TempExaminerMasters.Single(x => x.ExaminerID == 906103).Telephone = "0999"; db.SaveChanges(); }
            var frm = Open("Start Import...");
            frm.oFile.FileName = BackupFile;
            Answer(frm.btnExport.PerformClick, DialogResult.Yes, no: "::Please Be sure First::");
            using (var db = Db.Context())
            {
                var added = db.TempExaminerMasters.Single(x => x.Telephone == "0803");
                // The file's examiner is expected under id 906104, one above the clashing 906103,
                // and team V61/03 follows the new id.
                Assert.Equal(906104, added.ExaminerID);
                Assert.Equal(added.ExaminerID, db.Teams.Single(t => t.ExaminerCode == PaperCode + "/03").ExaminerId);
            }
        }

        [Fact]
        public void ImportFinalListTakesAFileWithAnEmptyOptionalColumn()
        {
            Backup();
            // Decompress returns the path of the extracted XML; the zero JoinYear element is cut
            // out of it, and the folder is compressed back into .emn.
            string xml = clsCompression.Decompress(new FileInfo(BackupFile));
            File.WriteAllText(xml, File.ReadAllText(xml).Replace("<JoinYear>0</JoinYear>", ""));
            COMESClasses.CompressBackupFile(Path.GetDirectoryName(BackupFile), ".emn");
            // Changing the paper to X means the import has to succeed for V61 to come back.
            using (var db = Db.Context()) { db.TempExaminerMasters.Single(x => x.ExaminerID == 906102).PaperCode = "X"; db.SaveChanges(); }
            var frm = Open("Start Import...");
            frm.oFile.FileName = BackupFile;
            Answer(frm.btnExport.PerformClick, DialogResult.Yes, no: "::Please Be sure First::");
            using (var db = Db.Context()) Assert.Equal(PaperCode, db.TempExaminerMasters.Single(x => x.ExaminerID == 906102).PaperCode);
        }

        [Fact]
        public void ResetEmptiesTheVenueDataSoTheNextStartAsksForSetup()
        {
            // The reset must clear setup and temp examiners, so the next start finds no imported
            // data and asks for setup.
            Ui.Answer(() => Open("Initialize Database").btnExport.PerformClick());
            Assert.False(ContextDataProvider.GetDataImport(MV));
            using (var db = Db.Context())
            {
                Assert.False(db.Setups.Any());
                Assert.False(db.TempExaminerMasters.Any());
            }
        }

        [Fact]
        public void VenueSubjectsAreSavedSeenAgainAndRemoved()
        {
            using (var db = Db.Context())
            {
                // Giving the paper the subject code VS61 makes that subject available to add.
                db.Papers.Single(p => p.PaperCode == PaperCode).SubjectCode = "VS61";
                db.SaveChanges();
            }
            // Venue subjects are emptied first, so VS61 starts out in the Available list.
            ContextDataProvider.DeleteAllVenueSubjects();
            var frm = new frmVenueSubjectsSetup();
            frm.Show();
            frm.lstAvailable.SelectedItem = frm.lstAvailable.Items.Cast<SubjectListing>().Single(s => s.SubjectCode == "VS61");
            frm.btnAdd.PerformClick();
            Assert.Contains("Venue Subjects", Ui.Answer(frm.btnSave.PerformClick));
            frm.Close();

            frm = new frmVenueSubjectsSetup();
            frm.Show();
            frm.lstVenue.SelectedItem = frm.lstVenue.Items.Cast<SubjectListing>().Single(s => s.SubjectCode == "VS61");
            // Choosing the venue subject must list its paper V61 before the subject is removed.
            Assert.Contains(frm.lstPapers.Items.Cast<SubjectListing>(), p => p.SubjectCode == PaperCode);
            frm.btnRemove.PerformClick();
            Ui.Answer(frm.btnSave.PerformClick);
            frm.Close();
            Assert.DoesNotContain(ContextDataProvider.GetVenueSubjects(), s => s.SubjectCode == "VS61");
        }

        [Fact]
        public void ImportCentresLoadsEveryLineAndReportsTheCount()
        {
            string file = Path.Combine(Db.Folder, "centres.txt");
            // Three well-formed lines. The test expects each centre number without its first two
            // characters, so 019061001 becomes 9061001.
            File.WriteAllLines(file, new[] { "019061001 FIRST CENTRE", "019061002 SECOND CENTRE", "019061003 THIRD CENTRE" });
            var frm = new frmImportData();
            frm.btnImportData.Text += " Centre Data";
            frm.Show();
            frm.oFile.FileName = file;
            var seen = Answer(frm.btnImportData.PerformClick, DialogResult.OK);
            // One dialog with an empty caption is expected, and TotalUploaded must report the
            // three lines.
            Assert.Contains(seen, c => c == "");
            Assert.Equal(3, ContextDataProvider.TotalUploaded);
            using (var db = Db.Context())
                Assert.Equal(new[] { "9061001", "9061002", "9061003" }, db.Centres.Select(c => c.CentreNo).OrderBy(c => c).ToArray());
        }

        /// <summary>frmWait for a centre data file of the given lines, as frmImportData opens it.</summary>
        static frmWait CentreImport(IEnumerable<string> lines, out BackgroundWorker worker)
        {
            ContextDataProvider.fileToImport = Path.Combine(Db.Folder, "centres.txt");
            File.WriteAllLines(ContextDataProvider.fileToImport, lines);
            var wait = new frmWait();
            // The private bgWorker field of frmWait is read by reflection, so tests can hook its
            // progress or check that it has stopped.
            worker = (BackgroundWorker)typeof(frmWait).GetField("bgWorker", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(wait);
            return wait;
        }

        [Fact]
        public void ImportCentresShowsAFailedLineAsAnError()
        {
            BackgroundWorker worker;
            var wait = CentreImport(new[] { "019061001 FIRST CENTRE", "0190" }, out worker);
            // The own callback returns true for frmWait itself, so the form is not closed early
            // and the error dialog can show.
            Assert.Contains("::Error::", Ui.Answer(() => wait.ShowDialog(), DialogResult.OK, f => f == wait));
            Assert.Equal("An Error Occured..Please Wait", Ui.Find<Label>(wait, "Label1").Text);
        }

        [Fact]
        public void ImportCentresCopiesAPageEndingInABlankLine()
        {
            // 10200 lines; index 9999, the last of the first 10000, is blank. 10200 - 1 = 10199
            // centres are expected.
            var lines = Enumerable.Range(1, 10200).Select(i => "01" + (9100000 + i) + " CENTRE").ToArray();
            lines[9999] = "";
            BackgroundWorker worker;
            var wait = CentreImport(lines, out worker);
            var shown = new List<string>();
            // A label text is recorded only when it differs from the last one recorded, so
            // repeated progress reports count once.
            worker.ProgressChanged += (s, e) => { string text = Ui.Find<Label>(wait, "Label2").Text; if (shown.LastOrDefault() != text) shown.Add(text); };
            Ui.Answer(() => wait.ShowDialog(), DialogResult.OK, f => f == wait);
            using (var db = Db.Context()) Assert.Equal(10199, db.Centres.Count());
            // The centres are deleted before the last assertion so other tests do not see them.
            new ClsCentre().DeleteAllCentre();
            // Exactly two distinct "Transfering" texts are expected.
            Assert.Equal(2, shown.Count(t => t.StartsWith("Transfering")));
        }

        [Fact]
        public void CancelStopsTheCentreImportBeforeTheFormCloses()
        {
            BackgroundWorker worker;
            // 50000 lines, enough that cancelling stops the import before the end.
            var wait = CentreImport(Enumerable.Range(1, 50000).Select(i => "01" + (9100000 + i) + " CENTRE"), out worker);
            // Cancel is pressed when the first progress is shown.
            worker.ProgressChanged += (s, e) => { if (!worker.CancellationPending) Ui.Find<Button>(wait, "btnClose").PerformClick(); };
            Ui.Answer(() => wait.ShowDialog(), DialogResult.OK, f => f == wait);
            // When the dialog returns, the worker must already have stopped.
            Assert.False(worker.IsBusy);
            // The rows saved must match TotalUploaded, and fewer than 50000 shows the import
            // stopped early.
            using (var db = Db.Context()) Assert.Equal(ContextDataProvider.TotalUploaded, db.Centres.Count());
            new ClsCentre().DeleteAllCentre();
            Assert.True(ContextDataProvider.TotalUploaded < 50000);
        }

        [Fact]
        public void RestoreMarkingVenueDocumentsLoadsADocumentsFile()
        {
            string folder = Path.Combine(Db.Folder, "mvdocs");
            Directory.CreateDirectory(folder);
            // A DataSet named COMES with three tables is written with its schema, as a documents
            // file is laid out: groups, document types and two documents.
            var set = new System.Data.DataSet("COMES");
            var groups = set.Tables.Add("UploadGroup");
            groups.Columns.Add("UploadGroupID", typeof(int));
            groups.Columns.Add("UploadGroups", typeof(string));
            groups.Rows.Add(1, "Certificates");
            var types = set.Tables.Add("UploadDocumentTypes");
            types.Columns.Add("UploadDocTypeID", typeof(int));
            types.Columns.Add("UploadDocumentTypes", typeof(string));
            types.Columns.Add("UploadGroupID", typeof(int));
            types.Rows.Add(1, "Passport", 1);
            var docs = set.Tables.Add("AvailableDocuments");
            foreach (var c in new[] { "ID", "FileName", "FileType" }) docs.Columns.Add(c, c == "ID" ? typeof(int) : typeof(string));
            docs.Columns.Add("FileContent", typeof(byte[]));
            docs.Rows.Add(1, "guide.pdf", ".pdf", new byte[] { 1, 2 });
            docs.Rows.Add(2, "form.pdf", ".pdf", new byte[] { 3 });
            set.WriteXml(Path.Combine(folder, "MVDocuments.xml"), System.Data.XmlWriteMode.WriteSchema);
            // The folder is compressed into MVDocuments.emn, the file the restore is pointed at
            // below.
            COMESClasses.CompressBackupFile(folder, ".emn");
            // notes.xml is written after compression, so it is not in the archive. It must still
            // exist after the restore.
            File.WriteAllText(Path.Combine(folder, "notes.xml"), "<notes><note>kept</note></notes>");

            ContextDataProvider.fileToImport = Path.Combine(folder, "MVDocuments.emn");
            ContextDataProvider.folderToImport = "";
            // The folder is passed so a folder dialog during the restore selects this folder.
            Assert.Contains("-::Action Completed::-", Answer(BackUpFileManager.RestoreMVDocuments, DialogResult.Yes, folder));
            using (var db = Db.Context())
                Assert.Equal(new[] { "form.pdf", "guide.pdf" }, db.AvailableDocuments.Select(d => d.FileName).OrderBy(n => n).ToArray());
            Assert.True(File.Exists(Path.Combine(folder, "notes.xml")));
        }

        /// <summary>
        /// Like Ui.Answer, but a file dialog is answered with its Open button (keeping the file
        /// name set beforehand), a folder dialog picks the given folder, a dialog captioned no is
        /// answered No, and frmWait is left to finish and close itself.
        /// </summary>
        static List<string> Answer(Action action, DialogResult answer, string folder = null, string no = null)
        {
            return Ui.Answer(action, answer, form =>
            {
                // frmWait is left alone to finish and close itself.
                if (form is frmWait) return true;
                var open = Controls(form).OfType<Button>().FirstOrDefault(b => b.Text == "Open");
                // The private owner field is read by reflection to tell a dialog form that belongs
                // to a FolderBrowserDialog.
                var owner = form.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance);
                // A dialog with an Open button is answered by clicking it, which keeps the file
                // name already set.
                if (open != null) open.PerformClick();
                else
                {
                    bool browse = owner != null && owner.GetValue(form) is FolderBrowserDialog;
                    if (browse)
                        typeof(FolderBrowserDialog).GetField("selectedPath", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(owner.GetValue(form), folder);
                    // Other dialogs are answered No when their caption equals the given no text,
                    // and with the given answer otherwise.
                    form.DialogResult = browse ? DialogResult.OK : form.Text == no ? DialogResult.No : answer;
                }
                // Returning true tells Ui.Answer this dialog is handled, so it does not set the
                // answer again.
                return true;
            });
        }

        /// <summary>
        /// Walks the control tree depth-first, yielding each control before its descendants, so
        /// buttons inside panels are found too.
        /// </summary>
        static IEnumerable<Control> Controls(Control parent)
        {
            foreach (Control c in parent.Controls)
                foreach (Control d in new[] { c }.Concat(Controls(c)))
                    yield return d;
        }
    }
}
