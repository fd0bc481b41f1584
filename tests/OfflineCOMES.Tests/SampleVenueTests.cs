/*
 * Imports the sample venue file the way first-time setup does, then checks the resulting tables.
 * The file is copied into a new folder under the database folder for each import, and
 * ContextDataProvider is pointed at that copy. Then frmWaitImport, AddSetup and
 * LoadTempExaminerMaster run in that order, with every dialog answered.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using OfflineCOMES;
using OfflineCOMES.Classes;
using Xunit;

namespace OfflineCOMES.Tests
{
    [Collection("db")]
    public class SampleVenueTests
    {
        /// <summary>
        /// Opens a database context and disposes it at once, before each test.
        /// </summary>
        public SampleVenueTests() { Db.Context().Dispose(); }

        /// <summary>
        /// Imports data/ExaminerMasterData.emn as setup does: frmWaitImport from fileToImport, then
        /// AddSetup and LoadTempExaminerMaster. Returns the captions of the dialogs shown.
        /// </summary>
        public static System.Collections.Generic.List<string> Import()
        {
            // A new GUID-named folder per call keeps each import on its own fresh copy of the
            // file.
            string folder = Path.Combine(Db.Folder, "venue-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "ExaminerMasterData.emn"), Path.Combine(folder, "ExaminerMasterData.emn"));
            ContextDataProvider.MVCODE = 1;
            // folderToImport is emptied and fileToImport is set, so the import reads the single
            // copied file.
            ContextDataProvider.folderToImport = "";
            ContextDataProvider.fileToImport = Path.Combine(folder, "ExaminerMasterData.emn");
            return Ui.Answer(() =>
            {
                using (var wait = new frmWaitImport())
                    wait.ImportDataFromFile();
                ContextDataProvider.AddSetup(1, 1, 1, 2026, 0);
                ClsExaminerMaster.LoadTempExaminerMaster(true);
            });
        }

        [Fact]
        public void SampleVenueImportsThroughFrmWaitImport()
        {
            // The first import's dialogs are ignored; only the second import's captions are
            // checked.
            Import();
            // A second import replaces the first, the centres for scrutiny included.
            Assert.Equal(new[] { "-::Action Completed::-" }, Import());
            using (var db = Db.Context())
            {
                // These counts hold only if the second import did not add to the first: 8
                // examiners, 2 papers, 5 teams for paper 101001 and 2 scrutiny categories.
                Assert.Equal(8, db.ExaminerMasters.Count());
                Assert.Equal(2, db.Papers.Count());
                Assert.Equal(5, db.Teams.Count(t => t.MVCode == 1 && t.PaperCode == "101001"));
                Assert.Equal(8, db.TempExaminerMasters.Count(e => e.acMVCode == 1));
                Assert.True(db.Setups.Single(s => s.MvCode == 1).ImportedVenueData);
                Assert.Equal(4, db.MalpracticeCodes.Count(m => m.SourceCode.StartsWith("M")));
                Assert.Equal(2, db.CentresForScrutinyCategories.Count());
            }
        }
    }
}
