/*
 * Drives the examiner and team forms end to end against the test database, pressing their buttons
 * and then checking what was saved. The constructor runs before each test and points
 * ContextDataProvider.MVCODE at one venue, so every seeded row and every form works on that venue.
 * The helpers seed temporary examiners with team places, master examiners from another venue, raw
 * table clears and generated pictures. Select picks grid rows by examiner code, and ExaminerIn
 * reads back which examiner holds a place. Dialogs are answered through Ui.Answer, whose returned
 * message texts the tests assert on; tests also compare the database with the in-memory team
 * repository.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using OfflineCOMES;
using OfflineCOMES.Classes;
using Xunit;

namespace OfflineCOMES.Tests
{
    /// <summary>
    /// The shared xUnit collection keeps these tests from running in parallel with other classes in
    /// it, which set the same static venue code and use the same tables.
    /// </summary>
    [Collection("db")]
    public class ExaminerTests
    {
        /// <summary>
        /// The venue code written on every seeded TempExaminerMaster and Team row, and the venue
        /// the forms load once the constructor sets MVCODE.
        /// </summary>
        const int MV = 917;

        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before every test.
        /// </summary>
        public ExaminerTests()
        {
            Db.Context().Dispose();
            // MVCODE is static and other test classes set their own venue, so it is reset here
            // each time.
            ContextDataProvider.MVCODE = MV;
        }

        /// <summary>
        /// An examiner of this venue on the paper, in the given team place.
        /// </summary>
        static void AddExaminer(long id, string surname, string paper, string team, string code)
        {
            // Both rows go in with one SaveChanges. Uniquecode and Telephone come from the id: id
            // 91001 gives "U91001" and "080091001".
            using (var db = Db.Context())
            {
                db.TempExaminerMasters.AddObject(new TempExaminerMaster { ExaminerID = id, Uniquecode = "U" + id, Surname = surname, FirstName = "Ada", OtherName = "",
                    MVCode = MV, acMVCode = MV, PaperCode = paper, StatusId = 1, RankCode = 3, NoOfMarking = 2, Telephone = "0800" + id });
                // The team place uses the same rank as the examiner and group 1, and the team name
                // goes into Team1.
                db.Teams.AddObject(new Team { MVCode = MV, PaperCode = paper, ExaminerId = id, ExaminerCode = code, Team1 = team, RankCode = 3, Group = 1 });
                db.SaveChanges();
            }
        }

        /// <summary>
        /// Returns the ExaminerId of the place with that code on the paper at this venue; the tests
        /// read 0 as a vacant place. First throws when no such place exists.
        /// </summary>
        static long? ExaminerIn(string paper, string code)
        {
            using (var db = Db.Context())
                return db.Teams.First(t => t.PaperCode == paper && t.MVCode == MV && t.ExaminerCode == code).ExaminerId;
        }

        /// <summary>
        /// Clears any selection first, so only rows whose bound vwTeamFinal has one of the given
        /// codes end up selected. The cast assumes the grid is bound to vwTeamFinal.
        /// </summary>
        static void Select(DataGridView grid, params string[] codes)
        {
            grid.ClearSelection();
            foreach (DataGridViewRow row in grid.Rows)
                row.Selected = codes.Contains(((vwTeamFinal)row.DataBoundItem).ExaminerCode);
        }

        /// <summary>
        /// Two examiners in teams T1 and T2: swap them, save, then move one into a new vacancy and
        /// close with the move unsaved.
        /// </summary>
        [Fact]
        public void TeamsAreListedAndSwapAndMoveAreSaved()
        {
            AddExaminer(91001, "Okafor", "TMA101", "T1", "T101");
            AddExaminer(91002, "Bello", "TMA101", "T2", "T201");
            using (var frm = new frmExaminerTeam { PaperCode = "TMA101", PaperTitle = "TMA101 Team Paper" })
            {
                frm.Show();
                // Three entries for two teams: index 0 is the entry the test selects further down
                // to list every team again.
                Assert.Equal(3, frm.cboTeam.Items.Count);
                frm.cboTeam.SelectedItem = "T1";
                // Choosing T1 narrows the grid to its single place.
                Assert.Equal(1, frm.dgData.Rows.Count);
                frm.cboTeam.SelectedIndex = 0;

                Select(frm.dgData, "T101", "T201");
                // The swap is only in memory until btnSave is pressed.
                frm.btnSwap.PerformClick();
                frm.cboVacancyTeam.SelectedItem = "T1";
                frm.txtVacancyCode.Text = "T102";
                // The test expects adding a vacancy while the swap is still unsaved to be refused
                // with a Validation message.
                Assert.Contains("::Validation::", Ui.Answer(() => frm.btnAddVacancy.PerformClick()));
                Ui.Answer(() => frm.btnSave.PerformClick());
                // After saving, T101 holds the second examiner and T201 the first.
                Assert.Equal(91002, ExaminerIn("TMA101", "T101"));
                Assert.Equal(91001, ExaminerIn("TMA101", "T201"));

                frm.cboVacancyTeam.SelectedItem = "T1";
                // txtVacancyCode still holds "T102" from the refused attempt, so this adds vacancy
                // T102.
                frm.btnAddVacancy.PerformClick();
                Select(frm.dgData, "T101", "T102");
                // T101 now holds examiner 91002 after the swap, so the move takes 91002 into the
                // empty T102.
                frm.btnMove.PerformClick();
                // Closing with the move unsaved prompts. Answering Yes saves it, as the checks
                // after the using block show.
                Assert.Contains("::-Close without saving-::", Ui.Answer(() => frm.Close(), DialogResult.Yes));
            }
            Assert.Equal(91002, ExaminerIn("TMA101", "T102"));
            // The place given up by the move stays as a vacancy with ExaminerId 0 rather than
            // being removed.
            Assert.Equal(0, ExaminerIn("TMA101", "T101"));
            using (var frm = new frmExaminerTeam { PaperCode = "TMA101", PaperTitle = "TMA101 Team Paper" })
            {
                frm.Show();
                // On reload two places are held (T102 and T201) and T101 is vacant.
                Assert.Equal(2, frm.dgData.Rows.Cast<DataGridViewRow>().Count(r => ((vwTeamFinal)r.DataBoundItem).ExaminerId > 0));
                // The in-memory repository is filled when the form loads, and it carries each
                // place's surname.
                Assert.Equal("Bello", ContextDataProvider.examinerTeamReporsitory.Single(t => t.ExaminerCode == "T102").Surname);
                frm.Close();
            }
        }
    
        /// <summary>
        /// Each move pairs one held place with the vacancy selected with it: M101 goes to M104 and
        /// M102 to M103, and both old places fall vacant.
        /// </summary>
        [Fact]
        public void MovesFillTheVacantPlacesSelected()
        {
            AddExaminer(91101, "First", "TMA111", "M1", "M101");
            AddExaminer(91102, "Second", "TMA111", "M1", "M102");
            // Renders each place as "code=examinerId" in code order, so the expected array
            // compares the whole layout at once.
            Func<string[]> places = () => ContextDataProvider.examinerTeamReporsitory.OrderBy(t => t.ExaminerCode).Select(t => t.ExaminerCode + "=" + t.ExaminerId).ToArray();
            var expected = new[] { "M101=0", "M102=0", "M103=91102", "M104=91101" };
            using (var frm = new frmExaminerTeam { PaperCode = "TMA111", PaperTitle = "TMA111 Move Paper" })
            {
                frm.Show();
                foreach (var code in new[] { "M103", "M104" })
                {
                    frm.cboVacancyTeam.SelectedItem = "M1";
                    frm.txtVacancyCode.Text = code;
                    frm.btnAddVacancy.PerformClick();
                }
                Select(frm.dgData, "M101", "M104");
                // An empty list means the move showed no message box.
                Assert.Empty(Ui.Answer(frm.btnMove.PerformClick));
                Select(frm.dgData, "M102", "M103");
                Assert.Empty(Ui.Answer(frm.btnMove.PerformClick));
                Assert.Equal(expected, places());
                Ui.Answer(() => frm.btnSave.PerformClick());
                frm.Close();
            }
            using (var frm = new frmExaminerTeam { PaperCode = "TMA111", PaperTitle = "TMA111 Move Paper" })
            {
                frm.Show();
                Assert.Equal(expected, places());
                frm.Close();
            }
        }

        /// <summary>
        /// Removing an absent examiner leaves the place vacant, and a later move can fill it.
        /// </summary>
        [Fact]
        public void AbsentExaminerIsRemovedAndThePlaceTakesAMove()
        {
            AddExaminer(91011, "Absent", "TMA201", "A1", "A101");
            AddExaminer(91012, "Present", "TMA201", "A2", "A201");
            using (var frm = new frmExaminerAbsentTeams { PaperCode = "TMA201", PaperTitle = "TMA201 Absent Paper" })
            {
                frm.Show();
                // The absent-teams form lists both places for this paper.
                Assert.Equal(2, frm.dgData.Rows.Count);
                foreach (DataGridViewRow row in frm.dgData.Rows)
                    row.Selected = ((vwTeamsWithAbsent)row.DataBoundItem).Surname == "Absent";
                // Removal asks for confirmation; the test answers Yes.
                Assert.Contains("Remove Absent Examiners", Ui.Answer(() => frm.btnRemove.PerformClick(), DialogResult.Yes));
                // Only the examiner who was not removed stays in the grid.
                Assert.Equal("Present", ((vwTeamsWithAbsent)frm.dgData.Rows.Cast<DataGridViewRow>().Single().DataBoundItem).Surname);
                frm.Close();
            }
            // The removed examiner's place is kept with ExaminerId 0.
            Assert.Equal(0, ExaminerIn("TMA201", "A101"));
            using (var frm = new frmExaminerTeam { PaperCode = "TMA201", PaperTitle = "TMA201 Absent Paper" })
            {
                frm.Show();
                Select(frm.dgData, "A101", "A201");
                // Selecting the vacant A101 with A201 moves the examiner from A201 into A101.
                frm.btnMove.PerformClick();
                Ui.Answer(() => frm.btnSave.PerformClick());
                frm.Close();
            }
            Assert.Equal(91012, ExaminerIn("TMA201", "A101"));
        }
    
        /// <summary>
        /// Places whose RankCode is null can still be swapped, with no message shown.
        /// </summary>
        [Fact]
        public void SwapWithoutActingRankIsMade()
        {
            AddExaminer(91081, "Norank", "TMA811", "N1", "N101");
            AddExaminer(91082, "Ranked", "TMA811", "N2", "N201");
            using (var db = Db.Context())
            {
                // Every place on this paper loses its rank before the form loads.
                foreach (var place in db.Teams.Where(t => t.PaperCode == "TMA811"))
                    place.RankCode = null;
                db.SaveChanges();
            }
            using (var frm = new frmExaminerTeam { PaperCode = "TMA811", PaperTitle = "TMA811 Swap Paper" })
            {
                frm.Show();
                Select(frm.dgData, "N101", "N201");
                Assert.Empty(Ui.Answer(frm.btnSwap.PerformClick));
                Assert.Equal(new[] { "N101=91082", "N201=91081" }, ContextDataProvider.examinerTeamReporsitory.OrderBy(t => t.ExaminerCode).Select(t => t.ExaminerCode + "=" + t.ExaminerId));
                Ui.Answer(() => frm.btnSave.PerformClick());
                frm.Close();
            }
            Assert.Equal(91081, ExaminerIn("TMA811", "N201"));
        }

        /// <summary>
        /// A paper and a status to refer to, and an examiner of another venue in the master list.
        /// </summary>
        static void AddMasterExaminer(long id, string surname, string paper)
        {
            // The paper and status 1 are added only when missing, so repeated calls do not
            // duplicate them. The examiner is placed at venue 5 rather than MV, which makes it an
            // outsider at the test venue.
            using (var db = Db.Context())
            {
                if (!db.Papers.Any(p => p.PaperCode == paper))
                    db.Papers.AddObject(new Paper { PaperCode = paper, PaperName = "Paper " + paper });
                if (!db.Status.Any(c => c.StatusId == 1))
                    db.Status.AddObject(new Status { StatusId = 1, StatusName = "Active" });
                db.ExaminerMasters.AddObject(new ExaminerMaster { ExaminerID = id, Uniquecode = "U" + id, Surname = surname, FirstName = "Femi", OtherName = "",
                    MVCode = 5, PaperCode = paper, StatusId = 1, RankCode = 3, NoOfMarking = 4, Telephone = "0700" + id });
                db.SaveChanges();
            }
        }

        /// <summary>
        /// An examiner found in the master list from another venue shows as a Gate Crasher, and
        /// saving registers them into a team of this venue.
        /// </summary>
        [Fact]
        public void GateCrasherIsRegisteredIntoATeam()
        {
            AddMasterExaminer(91021, "Gatecrash", "TMA301");
            AddExaminer(91022, "Member", "TMA301", "G1", "G101");
            using (var frm = new frmExaminerDetails())
            {
                frm.Show();
                frm.txtSearch.Text = "Gatecrash";
                frm.btnSearch.PerformClick();
                // Single asserts that the search returned exactly one row.
                var found = (vwTempExaminerMaster)frm.dgSearch.Rows.Cast<DataGridViewRow>().Single().DataBoundItem;
                frm.ShowExaminer(found.ExaminerID, found.PaperCode);
                Assert.Equal("Gate Crasher", frm.lblStatus.Text);
                // The team choices come from the teams already at this venue for the paper, here
                // the G1 place seeded above.
                Assert.Contains("G1", frm.cboTeam.Items.Cast<string>());
                frm.cboTeam.Text = "G1";
                frm.txtExaminerCode.Text = "G105";
                Assert.Contains("Update Successful", Ui.Answer(() => frm.btnSave.PerformClick()));
                frm.Close();
            }
            // Read back by paper and venue, the new place carries the chosen team and code, and a
            // status name containing "Gate".
            var place = ContextDataProvider.GetTeamsListByPaperMvCode("TMA301", MV).Single(t => t.ExaminerId == 91021);
            Assert.Equal("G1", place.Team);
            Assert.Equal("G105", place.ExaminerCode);
            Assert.Contains("Gate", place.StatusName);
        }
    
        /// <summary>
        /// Runs raw SQL through the context; the tests use it to clear whole tables.
        /// </summary>
        static void Empty(string sql)
        {
            using (var db = Db.Context())
                db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Registration, vacancy creation and UpdateEmptyExaminerCode must all work when the venue
        /// has no examiners or team places yet.
        /// </summary>
        [Fact]
        public void FirstExaminerVacancyAndCodeOfAnEmptyVenueAreSaved()
        {
            AddMasterExaminer(92071, "Firstever", "TMA901");
            // Clears the temporary examiners, Team and tempTeam so the venue starts empty.
            Empty("DELETE FROM TempExaminerMaster; DELETE FROM Team; DELETE FROM tempTeam");
            using (var frm = new frmExaminerDetails())
            {
                frm.Show();
                frm.ShowExaminer(92071, "TMA901");
                frm.cboTeam.Text = "F1";
                frm.txtExaminerCode.Text = "F101";
                Assert.Contains("Update Successful", Ui.Answer(() => frm.btnSave.PerformClick()));
                frm.Close();
            }
            Assert.Equal(92071, ExaminerIn("TMA901", "F101"));

            Empty("DELETE FROM Team");
            // A vacancy is a Team row with ExaminerId 0. It is stored even though Team is empty.
            new ClsTeams().AddUpdateTeamVacancy(new Team { MVCode = MV, PaperCode = "TMA901", ExaminerId = 0, ExaminerCode = "F102", Team1 = "F1" });
            Assert.Equal(0, ExaminerIn("TMA901", "F102"));

            Empty("DELETE FROM Team; DELETE FROM tempTeam");
            // With both Team and tempTeam empty, the place is written to both tables, as the two
            // checks below show.
            ClsTeams.UpdateEmptyExaminerCode(new vwTeamFinal { MVCode = MV, PaperCode = "TMA901", ExaminerId = 92071, ExaminerCode = "F103", Team = "F1" });
            Assert.Equal(92071, ExaminerIn("TMA901", "F103"));
            using (var db = Db.Context())
                Assert.Equal("F103", db.tempTeams.Single(t => t.PaperCode == "TMA901").ExaminerCode);
        }

        /// <summary>
        /// Code K101 is already held on paper TMA821. The test expects the same code to be accepted
        /// for a different paper, TMA822.
        /// </summary>
        [Fact]
        public void GateCrasherTakesACodeHeldOnAnotherPaper()
        {
            AddMasterExaminer(92081, "Otherpaper", "TMA822");
            AddExaminer(92082, "Holder", "TMA821", "K1", "K101");
            using (var frm = new frmExaminerDetails())
            {
                frm.Show();
                frm.ShowExaminer(92081, "TMA822");
                frm.cboTeam.Text = "K1";
                frm.txtExaminerCode.Text = "K101";
                Assert.Contains("Update Successful", Ui.Answer(() => frm.btnSave.PerformClick()));
                frm.Close();
            }
            Assert.Equal(92081, ExaminerIn("TMA822", "K101"));
        }

        /// <summary>
        /// Restoring copies tempTeam back into Team. The script allocation and reallocation fields
        /// must come across unchanged.
        /// </summary>
        [Fact]
        public void RestoringThePaperKeepsTheScriptsAllocated()
        {
            AddMasterExaminer(91051, "Allocated", "TMA601");
            // The same id is used for the master and the temporary record, so both describe one
            // examiner.
            AddExaminer(91051, "Allocated", "TMA601", "R1", "R101");
            using (var db = Db.Context())
            {
                // The tempTeam row carries 250 scripts, the reallocated flag and a reallocated-to
                // id that the Team row lacked.
                db.tempTeams.AddObject(new tempTeam { MVCode = MV, PaperCode = "TMA601", ExaminerId = 91051, ExaminerCode = "R101", Team = "R1", RankCode = 3, Group = 1,
                    NoOfScripts = 250, isReallocated = true, ReallocatedToExaminerId = 91052 });
                db.SaveChanges();
            }
            using (var frm = new frmExaminerTeam { PaperCode = "TMA601", PaperTitle = "TMA601 Restore Paper" })
            {
                frm.Show();
                // Restore asks for confirmation; the test answers Yes.
                Ui.Answer(frm.btnRestore.PerformClick, DialogResult.Yes);
                frm.Close();
            }
            using (var db = Db.Context())
            {
                var team = db.Teams.Single(t => t.PaperCode == "TMA601" && t.MVCode == MV);
                Assert.Equal(new object[] { 250L, true, 91052L }, new object[] { team.NoOfScripts, team.isReallocated, team.ReallocatedToExaminerId });
            }
        }

        [Fact]
        public void ReloadingTeamsFromTempTeamReportsAFailure()
        {
            // A place with no venue code cannot go into Team; the teams are put back afterwards.
            SQLiteAccessor.ExecuteQuery("DROP TABLE IF EXISTS TeamKept;CREATE TABLE TeamKept AS SELECT * FROM Team;INSERT INTO tempTeam (PaperCode, ExaminerId) VALUES ('TMA801', 91081);");
            // The finally block puts Team back and removes the bad tempTeam row even when the
            // assertion fails, so later tests see the original teams.
            try
            {
                // The tempTeam row inserted above has no MVCode, and the loader is expected to
                // return -1 instead of throwing.
                Assert.Equal(-1, ContextDataProvider.LoadTeamsfromTempTeams());
            }
            finally
            {
                // SQLite foreign key checks are switched off first, so deleting and reinserting
                // every Team row is not rejected by references to it.
                SQLiteAccessor.ExecuteQuery("PRAGMA foreign_keys = OFF;DELETE FROM tempTeam WHERE PaperCode = 'TMA801';DELETE FROM Team;INSERT INTO Team SELECT * FROM TeamKept;DROP TABLE TeamKept;");
            }
        }

        /// <summary>
        /// When a gate crasher takes a vacant place, the place's rank and group win over the master
        /// record's: RankCode 3 and group 1 give way to the vacancy's 5 and 2.
        /// </summary>
        [Fact]
        public void GateCrasherInAVacantPlaceTakesThePlacesRankAndGroup()
        {
            AddMasterExaminer(91061, "Vacancyfill", "TMA701");
            AddExaminer(91062, "Member", "TMA701", "H1", "H101");
            using (var db = Db.Context())
            {
                db.Teams.AddObject(new Team { MVCode = MV, PaperCode = "TMA701", ExaminerId = 0, ExaminerCode = "H102", Team1 = "H1", RankCode = 5, Group = 2 });
                db.SaveChanges();
            }
            using (var frm = new frmExaminerDetails())
            {
                frm.Show();
                frm.ShowExaminer(91061, "TMA701");
                frm.cboTeam.Text = "H1";
                frm.txtExaminerCode.Text = "H102";
                Assert.Contains("Update Successful", Ui.Answer(() => frm.btnSave.PerformClick()));
                frm.Close();
            }
            using (var db = Db.Context())
            {
                var place = db.Teams.Single(t => t.PaperCode == "TMA701" && t.ExaminerCode == "H102");
                Assert.Equal(new long?[] { 91061, 5, 2 }, new[] { place.ExaminerId, place.RankCode, place.Group });
            }
        }

        /// <summary>
        /// A partial surname finds the examiner with the paper filter set and again with it reset.
        /// Update opens the details form, where a saved change is stored.
        /// </summary>
        [Fact]
        public void LookupByNameOpensTheExaminerAndSavesTheUpdate()
        {
            AddMasterExaminer(91031, "Lookupson", "TMA401");
            AddExaminer(91031, "Lookupson", "TMA401", "L1", "L101");
            using (var frm = new frmExaminerListing())
            {
                frm.Show();
                frm.txtName.Text = "Lookups";
                frm.cboPaper.SelectedValue = "TMA401";
                frm.btnSearch.PerformClick();
                Assert.Equal(1, frm.dgData.Rows.Count);
                // Index 0 drops the paper filter; the search still finds exactly one row.
                frm.cboPaper.SelectedIndex = 0;
                frm.btnSearch.PerformClick();
                Assert.Equal(1, frm.dgData.Rows.Count);
                frm.btnUpdate.PerformClick();
                // btnUpdate opens the details form without handing it back, so it is found among
                // the open forms.
                var details = Application.OpenForms.OfType<frmExaminerDetails>().Single();
                Assert.Equal("L101", details.txtExaminerCode.Text);
                details.txtTelephone.Text = "0809999";
                Assert.Contains("Update Successful", Ui.Answer(() => details.btnSave.PerformClick()));
                details.Close();
                frm.Close();
            }
            // The telephone saved through the details form is read back.
            Assert.Equal("0809999", ContextDataProvider.LoadExaminer(91031, "TMA401", true).Telephone);
            // The team place is unchanged by the update.
            Assert.Equal("L1", ContextDataProvider.LoadTeam(91031).Team);
        }

        [Fact]
        public void LookupByVenueAndNameFindsTheSurname()
        {
            AddMasterExaminer(91091, "Venuesearch", "TMA911");
            var table = new System.Data.DataTable();
            using (var reader = new ClsExaminerMaster().GetExaminerMasterByMarkingVenueAndName(new[] {
                new System.Data.SQLite.SQLiteParameter("@SearchName1", 5), new System.Data.SQLite.SQLiteParameter("@SearchName2", "Venuese") }))
                table.Load(reader);
            // The id comes back from SQLite as a long, hence 91091L.
            Assert.Equal(91091L, table.Rows.Cast<System.Data.DataRow>().Single()["ExaminerID"]);
        }
    
        [Fact]
        public void ExaminersAreFoundByNameOnAPaper()
        {
            AddMasterExaminer(91071, "Zubairu", "TMA801");
            AddExaminer(91071, "Zubairu", "TMA801", "Z1", "Z101");
            // A partial surname plus the paper code finds the temporary examiner.
            Assert.Equal(91071, ContextDataProvider.GetTempExaminerMaster("Zubai", "TMA801").Single().ExaminerID);
        }

        /// <summary>
        /// A PNG of the given size: one colour is small, noise is large.
        /// </summary>
        static string Picture(string name, int width, int height, bool noise)
        {
            // A fixed seed makes the noise, and so the file size, the same on every run.
            var random = new Random(1);
            string file = Db.Picture(name);
            using (var bitmap = new Bitmap(width, height))
            {
                // Random colours barely compress, which gives a large PNG. The gradient, whose red
                // channel is x % 256, compresses to a small one.
                for (int x = 0; x < width; x++)
                    for (int y = 0; y < height; y++)
                        bitmap.SetPixel(x, y, noise ? Color.FromArgb(random.Next(256), random.Next(256), random.Next(256)) : Color.FromArgb(x % 256, 90, 120));
                bitmap.Save(file, System.Drawing.Imaging.ImageFormat.Png);
            }
            return file;
        }

        /// <summary>
        /// The upload refuses a picture whose file is too large, stores one that fits, and replaces
        /// it with a later one.
        /// </summary>
        [Fact]
        public void PassportPictureIsStoredAndOneTooLargeIsRefused()
        {
            AddExaminer(91041, "Picture", "TMA501", "P1", "P101");
            string small = Picture("small.png", 250, 330, false), large = Picture("large.png", 250, 330, true), replacement = Picture("replacement.png", 220, 320, false);
            // Guards the test itself: the noise file must be bigger than 65360 bytes for the
            // refusal to be exercised.
            Assert.True(new FileInfo(large).Length > 65360);
            using (var frm = new frmDocumentUpload())
            {
                frm.Show();
                frm.cboExaminer.SelectedItem = frm.cboExaminer.Items.Cast<vwTempExaminerMaster>().Single(c => c.ExaminerID == 91041);
                // The refusal returns false and shows a Validation message.
                Assert.Contains("::Validation::", Ui.Answer(() => Assert.False(frm.LoadPicture(large))));
                Assert.True(frm.LoadPicture(small));
                Assert.Contains("Upload Successful", Ui.Answer(() => frm.btnSave.PerformClick()));
                // A second save for the same examiner overwrites the stored picture.
                Assert.True(frm.LoadPicture(replacement));
                Assert.Contains("Upload Successful", Ui.Answer(() => frm.btnSave.PerformClick()));
                Assert.Equal(220, frm.picImage.Image.Width);
                frm.Close();
            }
            var rows = ContextDataProvider.GetUploadImagePic("", 91041).Tables[0].Rows;
            // One row remains, holding exactly the replacement file's bytes.
            Assert.Equal(File.ReadAllBytes(replacement), (byte[])rows.Cast<System.Data.DataRow>().Single()["UploadedImage"]);
        }
    
        /// <summary>
        /// frmExaminerSearch works as a text prompt: ResultValue is filled only when the dialog
        /// ends with OK.
        /// </summary>
        [Fact]
        public void PromptGivesTheTextOnOkOnly()
        {
            using (var frm = new frmExaminerSearch { Text = "Confirm VAT Rate" })
            {
                frm.tbUserName.Text = "0.075";
                // The dialog is answered with Cancel, so the typed text is not returned.
                Ui.Answer(() => Assert.Equal(DialogResult.Cancel, frm.ShowDialog()), DialogResult.Cancel);
                Assert.Null(frm.ResultValue);
                // On OK a message box shows; its text contains the form's caption.
                Assert.Contains("Confirm VAT Rate", Ui.Answer(() => Assert.Equal(DialogResult.OK, frm.ShowDialog())));
                Assert.Equal("0.075", frm.ResultValue);
            }
        }
    }
}
