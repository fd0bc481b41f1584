/*
 * Checks the report window: each test opens frmReports for one report code inside an MDI parent,
 * as the main window does, and reads one column from the viewer's rows. The constructor seeds one
 * venue with two papers, their examiners and teams, and one examiner with a gate-crasher status.
 * The report helper fails the test if any modal dialog opens. Some tests add their own rows first,
 * such as an audit trail, a broadsheet row, staff, samples or centres for scrutiny.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.Windows.Forms;
using OfflineCOMES;
using OfflineCOMES.Classes;
using Xunit;

namespace OfflineCOMES.Tests
{
    /// <summary>
    /// Tests in the "db" collection never run in parallel with each other, so they can share the
    /// database and the static ContextDataProvider settings.
    /// </summary>
    [Collection("db")]
    public class ReportTests
    {
        const int Venue = 9051;

        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before every test. The venue and
        /// role settings are set again each time because other tests in the collection change them.
        /// </summary>
        public ReportTests()
        {
            ContextDataProvider.MVCODE = Venue;
            ContextDataProvider.isSubjectOfficer = false;
            using (var db = Db.Context())
            {
                // Seeding happens once: if RP0001 already exists, the rows from an earlier test
                // are reused rather than added again.
                if (db.Papers.Any(p => p.PaperCode == "RP0001")) return;
                db.MarkingVenues.AddObject(new MarkingVenue { MVCode = Venue, MVName = "REPORT VENUE" });
                // An existing status whose name contains "Gate" is reused. Only when there is none
                // is one added, with the venue code as its id.
                var gate = db.Status.FirstOrDefault(c => c.StatusName.Contains("Gate"));
                if (gate == null) db.Status.AddObject(gate = new Status { StatusId = Venue, StatusName = "Gate Crasher" });
                int n = 0;
                foreach (var paper in new[] { "RP0001", "RP0002" })
                {
                    n++;
                    db.Papers.AddObject(new Paper { PaperCode = paper, PaperName = "Report Paper " + n });
                    // Worked ids: paper 1 gets 9051 * 100 + 1 = 905101 and paper 2 gets 905102.
                    // These ids are shared by the examiner master, temp master and team rows of
                    // that paper.
                    long id = Venue * 100 + n;
                    db.TempExaminerMasters.AddObject(new TempExaminerMaster { ExaminerID = id, Uniquecode = "RPU" + n, Surname = "OKORO" + n, FirstName = "ADA", MVCode = Venue, acMVCode = Venue, PaperCode = paper });
                    db.ExaminerMasters.AddObject(new ExaminerMaster { ExaminerID = id, Uniquecode = "RPU" + n, Surname = "OKORO" + n, FirstName = "ADA", MVCode = Venue, PaperCode = paper });
                    // Team stores its team letter in Team1 and tempTeam stores it in Team. Both
                    // rows are filled the same way.
                    db.Teams.AddObject(new Team { TeamId = id, MVCode = Venue, PaperCode = paper, ExaminerId = id, ExaminerCode = paper + "/01", Team1 = "A", Group = 1 });
                    db.tempTeams.AddObject(new tempTeam { TeamId = id, MVCode = Venue, PaperCode = paper, ExaminerId = id, ExaminerCode = paper + "/01", Team = "A", Group = 1 });
                }
                // Id 905109 sits outside the two paper ids. This examiner exists only in the temp
                // master list with the gate status and has no team, which is what report 5 is
                // expected to pick up.
                db.TempExaminerMasters.AddObject(new TempExaminerMaster { ExaminerID = Venue * 100 + 9, Uniquecode = "RPU9", Surname = "GATEMAN", MVCode = Venue, PaperCode = "RP0001", StatusId = gate.StatusId });
                db.SaveChanges();
            }
        }

        /// <summary>Opens the report as frmMain does (an MDI child, maximised) and returns the
        /// values of one column of the viewer; no dialog may show.</summary>
        static List<string> Report(int code, string paperCode, string column)
        {
            // The report form needs a parent that is an MDI container. Disposing the parent at the
            // end of the block closes the child form with it.
            using (var main = new Form { IsMdiContainer = true })
            {
                main.Show();
                var ms = new frmReports { PaperCode = paperCode, reportController = code, MdiParent = main, WindowState = FormWindowState.Maximized };
                // Ui.Answer returns the captions of the modal dialogs it saw, so an empty list
                // means showing the report raised none.
                Assert.Empty(Ui.Answer(() => { ms.Show(); Application.DoEvents(); }));
                // Single() fails the test if the form has no viewer or more than one.
                var viewer = ms.Controls.OfType<CrystalReportViewer>().Single();
                Assert.Equal(DockStyle.Fill, viewer.Dock);
                // A report with no rows yields an empty list instead of reading cells.
                if (viewer.Rows.Count == 0) return new List<string>();
                return viewer.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToList();
            }
        }

        [Fact]
        public void ProvisionalListOfOnePaperShowsOnlyThatPaper()
        {
            Assert.Equal(new[] { "RP0001" }, Report(1, "RP0001", "PaperCode"));
            // The surname is stored as OKORO1, but the expected value in this column is Okoro1.
            Assert.Equal(new[] { "Okoro1" }, Report(1, "RP0001", "Surname"));
        }

        [Fact]
        public void ProvisionalListShowAllShowsEveryPaper()
        {
            // Report codes 2 and 4 are run with the paper code "(Show " and are expected to
            // include both seeded papers.
            var papers = Report(2, "(Show ", "PaperCode");
            Assert.Contains("RP0001", papers);
            Assert.Contains("RP0002", papers);
        }

        [Fact]
        public void FinalListOfOnePaperShowsOnlyThatPaper()
        {
            Assert.Equal(new[] { "RP0002" }, Report(3, "RP0002", "PaperCode"));
        }

        [Fact]
        public void FinalListShowAllShowsEveryPaper()
        {
            var papers = Report(4, "(Show ", "PaperCode");
            Assert.Contains("RP0001", papers);
            Assert.Contains("RP0002", papers);
        }

        [Fact]
        public void ListOfExaminersShowsTheGateCrashers()
        {
            // Report 5 takes an empty paper code and is expected to list the gate crasher GATEMAN
            // but not OKORO1, who has no such status.
            var names = Report(5, "", "Surname");
            Assert.Contains("GATEMAN", names);
            Assert.DoesNotContain("OKORO1", names);
        }

        [Fact]
        public void AuditTrailShowsTheTrail()
        {
            // The audit row is added just before the report opens, so the report reads it from the
            // same database.
            SQLiteAccessor.AddAuditTrail(1, "Add", "Report test trail", DateTime.Now);
            Assert.Contains("Report test trail", Report(6, "", "OperationDescription"));
        }

        [Fact]
        public void BroadSheetShowsItsRows()
        {
            using (var db = Db.Context())
            {
                db.BroadSheets.AddObject(new BroadSheet { CentreNumber = "RPC0001", PaperCode = "RP0001", MalpracticeCode = "X1" });
                db.SaveChanges();
            }
            Assert.Contains("RPC0001", Report(7, "", "CentreNumber"));
        }

        [Fact]
        public void StaffListShowsTheStaff()
        {
            Assert.True(ContextDataProvider.AddLogin("Report Staff", "Officer", "HQ", "0809051", "rpt@x.example", 2, "rptstaff", "secret", true, "LP9051", new List<string>()));
            // A null paper code is passed; the staff list is only checked for the full name added
            // above.
            Assert.Contains("Report Staff", Report(8, null, "FullName"));
        }

        [Fact]
        public void QualityControlSampleShowsTheSamples()
        {
            using (var db = Db.Context())
            {
                db.QualityControlSamples.AddObject(new QualityControlSample { CandNo = "9051000001", PaperCode = "RP0001", MVCode = Venue, Score = "45" });
                db.SaveChanges();
            }
            Assert.Contains("9051000001", Report(9, null, "CandNo"));
        }

        [Fact]
        public void CentresForScrutinyShowsTheVenuesCentresOfEachCategory()
        {
            using (var db = Db.Context())
            {
                // ID 9051 guards the seeding, so these rows are added only once across runs that
                // share the database.
                if (!db.CentresForScrutinyCategories.Any(c => c.ID == Venue))
                {
                    db.CentresForScrutinyCategories.AddObject(new CentresForScrutinyCategory { ID = Venue, CategoryOfScrutiny = "Report Category" });
                    db.CentresForScrutinies.AddObject(new CentresForScrutiny { ID = Venue, MVCode = Venue, CentreNo = "RPC0001", PaperCode = "RP0001", CentresForScrutinyCatID = Venue });
                    // This centre belongs to venue 9052. The report runs under MVCODE 9051, so
                    // RPC0002 is expected to stay out.
                    db.CentresForScrutinies.AddObject(new CentresForScrutiny { ID = Venue + 1, MVCode = Venue + 1, CentreNo = "RPC0002", PaperCode = "RP0001", CentresForScrutinyCatID = Venue });
                    db.SaveChanges();
                }
            }
            var centres = Report(10, "", "CentreNo");
            Assert.Contains("RPC0001", centres);
            Assert.DoesNotContain("RPC0002", centres);
        }

        [Fact]
        public void ReportWithNoRowsOpensEmpty()
        {
            // RP0009 is never seeded, so the provisional list comes back with no rows and the
            // helper returns an empty list.
            Assert.Empty(Report(1, "RP0009", "PaperCode"));
        }
    }
}
