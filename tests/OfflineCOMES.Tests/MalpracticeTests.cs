/*
 * Drives frmMalpracticeCapture and its Add Many dialog by reading private controls and invoking
 * private event handlers as if they were clicks, then reads CandidateMalpractices back from the
 * database. The constructor adds three centres, a paper and two malpractice codes only where they
 * are missing, because xUnit builds a new instance for each test against the same database file.
 * Open picks the centre, paper and code, AddToGrid and AddMany queue candidates, and Save confirms
 * and stores them. Each test uses its own candidate-number prefix or centre, so rows left by other
 * tests do not change its assertions. Further tests cover delete, the broadsheet, the .emn export
 * and the numbers box.
 */
using System;
using System.Collections.Generic;
using System.Data;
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
    public class MalpracticeTests
    {
        /// <summary>
        /// RefCode is the code whose description, "Foreign material", appears in the reference
        /// prompt and is put in front of every reference it saves. Code saves an empty reference.
        /// </summary>
        const string Centre = "MT00001", Centre2 = "MT00002", Centre3 = "MT00003", Paper = "MT101", Code = "M71", RefCode = "M72";

        public MalpracticeTests()
        {
            using (var db = Db.Context())
            {
                if (!db.Centres.Any(c => c.CentreNo == Centre)) db.Centres.AddObject(new OfflineCOMES.Centre { CentreNo = Centre, CentreName = "Malp Test School" });
                if (!db.Centres.Any(c => c.CentreNo == Centre2)) db.Centres.AddObject(new OfflineCOMES.Centre { CentreNo = Centre2, CentreName = "Malp Test College" });
                if (!db.Centres.Any(c => c.CentreNo == Centre3)) db.Centres.AddObject(new OfflineCOMES.Centre { CentreNo = Centre3, CentreName = "Malp Test Academy" });
                if (!db.Papers.Any(p => p.PaperCode == Paper)) db.Papers.AddObject(new OfflineCOMES.Paper { PaperCode = Paper, PaperName = "Malp Test Paper" });
                if (!db.MalpracticeCodes.Any(m => m.MalpracticeCode1 == Code)) db.MalpracticeCodes.AddObject(new MalpracticeCode { MalpracticeCode1 = Code, MalpracticeDescription = "Collusion", SingularCode = "C", PluralCode = "CC", RuleCode = "R1", SourceCode = "M" });
                if (!db.MalpracticeCodes.Any(m => m.MalpracticeCode1 == RefCode)) db.MalpracticeCodes.AddObject(new MalpracticeCode { MalpracticeCode1 = RefCode, MalpracticeDescription = "Foreign material", SingularCode = "F", PluralCode = "FF", RuleCode = "REF", SourceCode = "M" });
                db.SaveChanges();
            }
            // MVCODE is static and OnlineTests sets it to other venues, so it is reset for every
            // test here.
            ContextDataProvider.MVCODE = 3;
        }

        /// <summary>
        /// Public is included along with NonPublic so that controls declared public on a form are
        /// found as well.
        /// </summary>
        static T C<T>(Form f, string name) { return (T)f.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(f); }
        /// <summary>
        /// The handler is called with the form as sender and null event args, so any handler
        /// reached this way must not read its EventArgs.
        /// </summary>
        static void Do(Form f, string handler) { f.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { f, null }); }

        /// <summary>Opens Malpractice Data Entry as frmMain does and chooses the test centre, paper and code.</summary>
        static frmMalpracticeCapture Open(string code, string centre = Centre)
        {
            var f = new frmMalpracticeCapture { PaperCode = "" };
            f.Show();
            var centres = C<ComboBox>(f, "cboCentres");
            // FindIndex gives -1 when the centre is not listed, and setting SelectedIndex to -1
            // clears the selection.
            centres.SelectedIndex = centres.Items.Cast<vwCentre>().ToList().FindIndex(c => c.CentreNo == centre);
            // Setting SelectedIndex in code never raises SelectionChangeCommitted, so the handler
            // that loads the centre's papers is called by hand.
            Do(f, "cboCentres_SelectionChangeCommitted");
            var papers = C<ComboBox>(f, "cboPapers");
            papers.SelectedIndex = papers.Items.Cast<vwPaper>().ToList().FindIndex(p => p.PaperCode == Paper);
            Do(f, "cboPapers_SelectionChangeCommitted");
            // textBox1 holds the malpractice code that the next rows added to the grid will use.
            C<TextBox>(f, "textBox1").Text = code;
            return f;
        }

        static void Save(frmMalpracticeCapture f)
        {
            // The save handler is only exercised with the confirmation box ticked.
            C<CheckBox>(f, "chkConfirm").Checked = true;
            Do(f, "btnSave_Click");
        }

        static List<string> Saved(string lower, string centre = Centre)
        {
            // StartsWith limits the result to the test's own numbers, and an empty prefix counts
            // every row for the centre and paper.
            using (var db = Db.Context())
                return db.CandidateMalpractices.Where(c => c.CentreNumber == centre && c.PaperCode == Paper && c.CandidateLower.StartsWith(lower)).Select(c => c.CandidateLower).OrderBy(c => c).ToList();
        }

        static void AddToGrid(frmMalpracticeCapture f, string lower, string upper = "")
        {
            // A non-empty upper number turns the entry into a range: 301 to 304 saves 301, 302,
            // 303 and 304.
            C<ComboBox>(f, "cboCandLower").Text = lower;
            C<ComboBox>(f, "cboCandUpper").Text = upper;
            Do(f, "btnAddToGrid_Click");
        }

        /// <summary>
        /// Clicks "Click to Add Many": the user types the numbers in that dialog and presses OK,
        /// picking the given code there, if any, then types the reference when the input box asks.
        /// </summary>
        static void AddMany(frmMalpracticeCapture f, string candNos, string reference = "", string code = null)
        {
            // A WinForms Timer ticks on the UI thread even while the link handler's modal dialog
            // runs its own loop, so every 50 ms it finds the topmost modal form and answers it.
            // That is the Add Many dialog first, then the reference input box.
            using (var t = new Timer { Interval = 50 })
            {
                t.Tick += (s, e) =>
                {
                    var dialog = Application.OpenForms.Cast<Form>().LastOrDefault(d => d.Modal);
                    if (dialog is frmMalpracticeCaptureMany)
                    {
                        var codes = C<ComboBox>(dialog, "cboCandMalp");
                        // With no code given, the dialog keeps the code it preselects.
                        if (code != null) codes.SelectedIndex = codes.Items.Cast<vwMalpracticeCode>().ToList().FindIndex(m => m.MalpracticeCode == code);
                        C<TextBox>(dialog, "txtCandNos").Text = candNos;
                        C<Button>(dialog, "btnOK").PerformClick();
                    }
                    else if (dialog != null)
                    {
                        // The input box is expected to hold exactly one TextBox, and Single throws
                        // if it holds more or none.
                        dialog.Controls.OfType<TextBox>().Single().Text = reference;
                        ((Button)dialog.AcceptButton).PerformClick();
                    }
                };
                t.Start();
                // This call does not return until every dialog it opened has closed; the using
                // block then disposes the timer.
                Do(f, "lnkAddMenu_LinkClicked");
            }
        }

        [Fact]
        public void SavesOneCandidateAndListsIt()
        {
            var f = Open(Code);
            AddToGrid(f, "101");
            Save(f);
            Assert.Equal(new[] { "101" }, Saved("101"));
            // After saving, the existing-rows grid is bound to a List of vwCandidateMalpractice
            // that already holds the new row.
            Assert.Contains(((List<vwCandidateMalpractice>)C<DataGridView>(f, "dgDataExisting").DataSource), r => r.CandidateLower == "101" && r.CandidateMalpracticeCode == Code);
            f.Close();
        }

        [Fact]
        public void ReferenceIsAskedForTypesThatNeedOne()
        {
            var f = Open(RefCode);
            Assert.Equal("enter the reference for Foreign material", C<Label>(f, "lblDisplayText").Text);
            // A code that needs a reference, added with the reference box empty, raises a single
            // validation message and queues nothing.
            Assert.Equal(new[] { "::Validation::" }, Ui.Answer(() => AddToGrid(f, "601")));
            C<TextBox>(f, "txtMalpReference").Text = "Script 12";
            AddToGrid(f, "601");
            Save(f);
            // The box is cleared so the batch reference has to come from the input box. A single
            // answer of "Bag 4" is given to both 602 and 603.
            C<TextBox>(f, "txtMalpReference").Text = "";
            AddMany(f, "602 603", "Bag 4");
            Save(f);
            using (var db = Db.Context())
                Assert.Equal(new[] { "Foreign material: Script 12", "Foreign material: Bag 4", "Foreign material: Bag 4" },
                    db.CandidateMalpractices.Where(c => c.CentreNumber == Centre && c.CandidateLower.StartsWith("60")).OrderBy(c => c.CandidateLower).Select(c => c.MalpReference).ToArray());
            f.Close();
        }

        [Fact]
        public void EachRowKeepsTheReferenceOfItsOwnCode()
        {
            // Rows 701 and 702 are queued under different codes before one save. Rows 703 and 704
            // take RefCode from the dialog even though the text box has been set back to Code, so
            // each reference must follow its own row's code.
            var f = Open(Code);
            AddToGrid(f, "701");
            C<TextBox>(f, "textBox1").Text = RefCode;
            C<TextBox>(f, "txtMalpReference").Text = "REF-1";
            AddToGrid(f, "702");
            C<TextBox>(f, "textBox1").Text = Code;
            AddMany(f, "703 704", "Bag 9", RefCode);
            Save(f);
            using (var db = Db.Context())
                Assert.Equal(new[] { "", "Foreign material: REF-1", "Foreign material: Bag 9", "Foreign material: Bag 9" },
                    db.CandidateMalpractices.Where(c => c.CentreNumber == Centre && c.CandidateLower.StartsWith("70")).OrderBy(c => c.CandidateLower).Select(c => c.MalpReference).ToArray());
            f.Close();
        }

        [Fact]
        public void EntryWithoutCandidateNumberIsRefused()
        {
            var f = Open(Code);
            int before = Saved("").Count;
            // An empty candidate number is refused with a validation message, and the save that
            // follows must leave both the grid and the database unchanged.
            Assert.Equal(new[] { "::Validation::" }, Ui.Answer(() => AddToGrid(f, "")));
            Save(f);
            Assert.Equal(1, C<DataGridView>(f, "dgData").Rows.Count);
            Assert.Equal(before, Saved("").Count);
            f.Close();
        }

        [Fact]
        public void DeletesOneThenAll()
        {
            var f = Open(Code, Centre2);
            AddToGrid(f, "301", "304");
            Save(f);
            Assert.Equal(new[] { "301", "302", "303", "304" }, Saved("30", Centre2));
            var grid = C<DataGridView>(f, "dgDataExisting");
            // Row 0 holds 301 here, as the three numbers left afterwards show. The click handler
            // is what marks that row for deletion.
            grid.CurrentCell = grid.Rows[0].Cells["CentreNumber"];
            Do(f, "dgDataExisting_CellClick");
            Do(f, "btnDelete_Click");
            Assert.Equal(new[] { "302", "303", "304" }, Saved("30", Centre2));
            C<CheckBox>(f, "chkDeleteAll").Checked = true;
            // Delete all asks for confirmation first, and it is answered Yes.
            Ui.Answer(() => Do(f, "btnDelete_Click"), DialogResult.Yes);
            Assert.Empty(Saved("30", Centre2));
            f.Close();
        }

        [Fact]
        public void BroadsheetIsGeneratedFromTheSavedRows()
        {
            var f = Open(Code, Centre3);
            AddToGrid(f, "402", "403");
            AddToGrid(f, "401");
            Save(f);
            f.Close();
            // The candidates are listed in number order as "401, 402, 403", even though 401 was
            // added after the 402–403 range. Centre3 is used only by this test, so Single finds
            // exactly its row.
            Data.GenerateBroadSheet();
            using (var db = Db.Context())
            {
                var row = db.BroadSheets.Single(b => b.CentreNumber == Centre3);
                Assert.Equal(new[] { Paper, Code, "401, 402, 403", "M", "Collusion" }, new[] { row.PaperCode, row.MalpracticeCode, row.Candidates, row.SourceCode, row.MalpracticeDescription });
            }
        }

        [Fact]
        public void ExportWritesAnEmnThatReadsBackWithTheRows()
        {
            var f = Open(Code);
            AddToGrid(f, "501");
            Save(f);
            f.Close();
            // The export asks a question, which is answered Yes, and writes COMESMalpData.emn into
            // DataFolder. Decompress returns the path of the XML file that DataSet reads.
            Ui.Answer(() => BackUpFileManager.ExportMalpracticeData(), DialogResult.Yes);
            var emn = new FileInfo(Path.Combine(COMESClasses.GetApplicationFolder(), "DataFolder", "COMESMalpData.emn"));
            var xml = clsCompression.Decompress(emn);
            var data = new DataSet();
            data.ReadXml(xml);
            // Both files are deleted before the assertion, so they are removed whether it passes
            // or fails.
            File.Delete(xml);
            emn.Delete();
            Assert.Contains(data.Tables["CandidateMalpractice"].Rows.Cast<DataRow>(), r => (string)r["CentreNumber"] == Centre && (string)r["CandidateLower"] == "501" && (string)r["CandidateMalpracticeCode"] == Code);
        }

        [Fact]
        public void SavesSeveralCandidatesFromAddMany()
        {
            var f = Open(Code);
            // The numbers are separated by a comma, a space and a newline, and all three must
            // split. BatchMalpCode holds the code the dialog used.
            AddMany(f, "201, 202\n203");
            Assert.Equal(Code, ContextDataProvider.BatchMalpCode);
            Save(f);
            Assert.Equal(new[] { "201", "202", "203" }, Saved("20"));
            f.Close();
        }

        [Fact]
        public void ReturnInTheNumbersBoxStartsANewLineInsteadOfPressingOK()
        {
            using (var many = new frmMalpracticeCaptureMany())
            {
                var box = C<TextBox>(many, "txtCandNos");
                // IsInputKey returning true for Return means the TextBox keeps the key, so it does
                // not reach the form's accept button.
                Assert.True((bool)typeof(TextBox).GetMethod("IsInputKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { Keys.Return }));
            }
        }
    }
}
