/*
 * Exercises the finance screens and payment classes for one venue. Covered are bank and branch
 * upkeep, paper and rank fees, capturing payment details, the script limit, marking status,
 * computing payments, and the Examiner Payments form. Seed builds a paper with two examiners in
 * team 01, and Capture writes a payment and its history straight through
 * ClsExaminerPayment.AddPayHistory. Click and Do press a named button or call a non-public handler
 * by reflection, and return the messages Ui.Answer caught. Find, imported from Ui, looks up
 * controls by name. Tests that fill the static repositories clear them in finally blocks so later
 * tests start empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using OfflineCOMES;
using OfflineCOMES.Classes;
using Xunit;
using static OfflineCOMES.Tests.Ui;

namespace OfflineCOMES.Tests
{
    [Collection("db")]
    public class FinanceTests
    {
        /// <summary>
        /// Venue code for every seeded row and for ContextDataProvider.MVCODE.
        /// </summary>
        const int MV = 61;


        /// <summary>
        /// Resets the static venue for each test, because other classes in the collection set their
        /// own.
        /// </summary>
        public FinanceTests()
        {
            Db.Context().Dispose();
            ContextDataProvider.MVCODE = MV;
        }

        /// <summary>
        /// Looks the button up by name and returns the message texts its click produced.
        /// </summary>
        static List<string> Click(Form form, string button)
        {
            return Ui.Answer(() => Find<Button>(form, button).PerformClick());
        }

        /// <summary>
        /// A markable paper with two examiners in team 01 (100 scripts allocated each): the first
        /// is a Chief Examiner (lump sum 5000), the second an "Assit Examiner"; a VAT rate is set.
        /// </summary>
        static void Seed(string paperCode, long examinerId)
        {
            // Ranks 9101 and 9102 and the payment setting are added only when missing. The paper
            // itself is not guarded, so each test passes its own paper code. Seed("FIN301", 93001)
            // gives 93001 with code FIN301-1 and rank 9101, and 93002 with code FIN301-2 and rank
            // 9102.
            ClsPapers.AddDefault();
            using (var db = Db.Context())
            {
                if (!db.Ranks.Any(r => r.RankCode == 9101))
                {
                    db.Ranks.AddObject(new Rank { RankCode = 9101, RankName = "Chief Examiner", Level = 5, AttendanceFee = 100, LumpSum = 5000 });
                    db.Ranks.AddObject(new Rank { RankCode = 9102, RankName = "Assit Examiner", Level = 1, AttendanceFee = 100, LumpSum = 1000 });
                }
                if (!db.finPaymentSettings.Any())
                    db.finPaymentSettings.AddObject(new finPaymentSetting { VATRate = 0.075m, PaymentDate = DateTime.Now });
                // MarkFee starts at 0; tests that compute payments set it afterwards.
                db.Papers.AddObject(new Paper { PaperCode = paperCode, PaperName = "Finance " + paperCode, IsPopular = true, MarkFee = 0 });
                for (int i = 0; i < 2; i++)
                {
                    db.TempExaminerMasters.AddObject(new TempExaminerMaster { ExaminerID = examinerId + i, Uniquecode = "U" + (examinerId + i), Surname = i == 0 ? "ADEYEMI" : "BELLO", FirstName = "TOLU", RankCode = 9101 + i, MVCode = MV, PaperCode = paperCode });
                    db.Teams.AddObject(new Team { MVCode = MV, PaperCode = paperCode, ExaminerId = examinerId + i, ExaminerCode = paperCode + "-" + (i + 1), Team1 = "01", RankCode = 9101 + i, Group = 1, NoOfScripts = 100 });
                }
                db.SaveChanges();
            }
        }

        /// <summary>
        /// The payment and its history carry the same script count. The result is AddPayHistory's
        /// return value, with its message in msg.
        /// </summary>
        static bool Capture(string paperCode, tempFinPaymentTemplate examiner, long scripts, out string msg)
        {
            return ClsExaminerPayment.AddPayHistory(
                new finPaymentTemplate { ExaminerID = examiner.ExaminerId, PaperCode = paperCode, MVCode = MV, AccountNo = "1", NoOfScripts = scripts },
                new finPaymentTemplateHistory { ExaminerID = examiner.ExaminerId, ExaminerCode = examiner.ExaminerCode, PaperCode = paperCode, MVCode = MV, NoOfScripts = scripts },
                out msg);
        }

        [Fact]
        public void BankAndTwoBranchesAreSavedAndListed()
        {
            using (var form = new frmFinBanks())
            {
                form.Show();
                // Add appends a blank bank to the grid's BindingList, and the test fills in that
                // last entry.
                Find<Button>(form, "btnAdd").PerformClick();
                var added = ((BindingList<finBank>)Find<DataGridView>(form, "dgData").DataSource).Last();
                added.BankName = "Fin Test Bank"; added.ShortName = "FTB"; added.BankCode = "FTB01";
                // Saving reports one message, "Banks".
                Assert.Equal(new[] { "Banks" }, Click(form, "btnSave"));
            }
            finBank bank;
            using (var form = new frmFinBanks())
            {
                form.Show();
                // A new form reloads the banks, so the saved bank's generated ID is read here.
                bank = ((BindingList<finBank>)Find<DataGridView>(form, "dgData").DataSource).Single(b => b.BankName == "Fin Test Bank");
            }
            using (var form = new frmFinBankBranches())
            {
                form.Show();
                // Selecting the bank loads its branches into the grid's BindingList.
                Find<ComboBox>(form, "cboBank").SelectedValue = bank.ID;
                var branches = (BindingList<finBankBranch>)Find<DataGridView>(form, "dgData").DataSource;
                foreach (var name in new[] { "Marina", "Ikeja" })
                {
                    Find<Button>(form, "btnAdd").PerformClick();
                    branches.Last().BranchName = name;
                }
                Click(form, "btnSave");
                Click(form, "btnSave"); // saved again after reload: updated, not added twice
            }
            using (var form = new frmFinBankBranches())
            {
                form.Show();
                Find<ComboBox>(form, "cboBank").SelectedValue = bank.ID;
                var listed = ((BindingList<finBankBranch>)Find<DataGridView>(form, "dgData").DataSource).Select(b => b.BranchName);
                // Only two branches after two saves, listed in name order.
                Assert.Equal(new[] { "Ikeja", "Marina" }, listed);
            }
        }

        [Fact]
        public void PaperFeeAndRankFeesAreSaved()
        {
            Seed("FIN201", 92001);
            using (var db = Db.Context())
            {
                db.Ranks.AddObject(new Rank { RankCode = 9103, RankName = "Fin Reader", Level = 3 });
                db.Ranks.AddObject(new Rank { RankCode = 9104, RankName = "Fin Checker", Level = 2 });
                db.SaveChanges();
            }
            using (var form = new frmFinPaperFees())
            {
                form.Show();
                ((List<Paper>)Find<DataGridView>(form, "dgData").DataSource).Single(p => p.PaperCode == "FIN201").MarkFee = 50;
                Click(form, "btnSave");
            }
            // The fee is read back through ClsPapers.get.
            Assert.Equal(50m, ClsPapers.get(true).Single(p => p.PaperCode == "FIN201").MarkFee);

            using (var form = new frmFinRankFees())
            {
                form.Show();
                var ranks = (List<Rank>)Find<DataGridView>(form, "dgData").DataSource;
                var reader = ranks.Single(r => r.RankCode == 9103);
                reader.AttendanceFee = 300; reader.VettingFee = 200; reader.ReportFee = 150; reader.LumpSum = 2500;
                var checker = ranks.Single(r => r.RankCode == 9104);
                checker.AttendanceFee = 0; checker.LumpSum = 700; // no attendance fee: not saved
                Click(form, "btnSave");
            }
            Assert.Equal(2500m, ClsRanks.Get(9103).LumpSum);
            Assert.Equal(300m, ClsRanks.Get(9103).AttendanceFee);
            Assert.Null(ClsRanks.Get(9104).LumpSum);
        }

        [Fact]
        public void PaymentDetailsOfTwoExaminersAreCapturedAndReadBack()
        {
            Seed("FIN301", 93001);
            ClsCentreForScrutiny.addUpdateBanks(new List<finBank> { new finBank { BankName = "Capture Bank", BankCode = "CB01" } });
            long bankId = Db.Context().finBanks.Single(b => b.BankName == "Capture Bank").ID;
            ClsBankBranches.addUpdateBankBranches(new List<finBankBranch> { new finBankBranch { BankID = bankId, BranchName = "Capture Branch", SortCode = "099" } });

            // As Examiner Payments hands it on: its list with a heading row in front.
            var list = ClsExaminerPayment.getPaymentTemplate("FIN301", MV);
            // The heading row sits at index 0, so list[1] is the first examiner.
            list.Insert(0, new tempFinPaymentTemplate { ExaminerCode = "TEAM 01" });
            // The capture form gets the whole list so Next and Previous can walk it.
            using (var form = new frmFinExaminerPaymentCapture { currentExaminer = list[1], paperCode = "FIN301", objSearchHolder = list })
            {
                form.Show();
                Assert.False(Find<Button>(form, "btnPrevious").Enabled); // only the heading is before it
                foreach (var account in new[] { "0011223344", "0055667788" })
                {
                    Find<TextBox>(form, "txtAccountNo").Text = account;
                    Find<TextBox>(form, "txtAccountName").Text = "Name " + account;
                    Find<ComboBox>(form, "cboBank").SelectedValue = bankId;
                    Find<ComboBox>(form, "cboBranch").SelectedIndex = 0;
                    Find<CheckBox>(form, "chkVetted").Checked = true;
                    // 40 scripts for the first account and 30 for the second.
                    Find<NumericUpDown>(form, "nudScriptsMarked").Value = account == "0011223344" ? 40 : 30;
                    Assert.Equal(new[] { "Examiner Payment" }, Click(form, "btnSave"));
                    // Next moves to the following examiner; after the second save currentExaminer
                    // stays on FIN301-2.
                    Find<Button>(form, "btnNext").PerformClick();
                }
                Assert.Equal("FIN301-2", form.currentExaminer.ExaminerCode);
                Find<Button>(form, "btnPrevious").PerformClick();
                // Going back reloads the first examiner's saved details into the controls.
                Assert.Equal("0011223344", Find<TextBox>(form, "txtAccountNo").Text);
                Assert.Equal(40m, Find<NumericUpDown>(form, "nudScriptsMarked").Value);
            }

            var saved = ClsExaminerPayment.getPaymentTemplate("FIN301", MV);
            // Both payments are stored in list order with their accounts, script counts, bank,
            // branch and vetted flag.
            Assert.Equal(new[] { "0011223344", "0055667788" }, saved.Select(s => s.AccountNo));
            Assert.Equal(new long?[] { 40, 30 }, saved.Select(s => s.NoOfScripts));
            Assert.All(saved, s => Assert.Equal("Capture Branch", s.BranchName));
            Assert.All(saved, s => Assert.Equal("Capture Bank", s.BankName));
            Assert.All(saved, s => Assert.True(s.Vetted));
        }

        [Fact]
        public void ScriptsBeyondTheAllocationAreRefused()
        {
            Seed("FIN601", 96001);
            // The second examiner gets an allocation of 0 scripts, and the first keeps 100.
            using (var db = Db.Context()) { db.Teams.Single(t => t.ExaminerCode == "FIN601-2").NoOfScripts = 0; db.SaveChanges(); }
            var examiners = ClsExaminerPayment.getPaymentTemplate("FIN601", MV);
            string msg;
            // 120 exceeds the 100 allocated and is refused with a message.
            Assert.False(Capture("FIN601", examiners[0], 120, out msg));
            Assert.Contains("You cannot add more", msg);
            // The refused count is not stored, so NoOfScripts stays 0.
            Assert.Equal(0, ClsExaminerPayment.getPaymentTemplate("FIN601", MV)[0].NoOfScripts); // what Compute pays from
            Assert.True(Capture("FIN601", examiners[0], 100, out msg));
            // After 100 is accepted, 130 is still refused. The limit is the allocation, not the
            // amount already captured.
            Assert.False(Capture("FIN601", examiners[0], 130, out msg));
            Assert.True(Capture("FIN601", examiners[0], 90, out msg));
            // An allocation of 0 still accepts a count of 0.
            Assert.True(Capture("FIN601", examiners[1], 0, out msg));
            // The last accepted count, 90, replaces the earlier 100.
            Assert.Equal(90, ClsExaminerPayment.getPaymentTemplate("FIN601", MV)[0].NoOfScripts);
        }

        [Fact]
        public void MarkingStatusListsScriptsAllocatedAgainstMarked()
        {
            Seed("FIN501", 95001);
            string msg;
            // Only the first examiner has a capture, so the second shows no marked count.
            Capture("FIN501", ClsExaminerPayment.getPaymentTemplate("FIN501", MV)[0], 25, out msg);
            using (var form = new frmFinMarkingStatus())
            {
                form.Show();
                var cbo = Find<ComboBox>(form, "cboPaper");
                cbo.SelectedItem = cbo.Items.Cast<Paper>().Single(p => p.PaperCode == "FIN501");
                var rows = (List<tempFinPaymentTemplateHistory>)Find<DataGridView>(form, "dgData").DataSource;
                Assert.Equal(new long?[] { 100, 100 }, rows.Select(r => r.NoOfScriptsAllocated));
                // Marked is 25 for the captured examiner and null for the other.
                Assert.Equal(new long?[] { 25, null }, rows.Select(r => r.NoOfScriptsMarked));
            }
        }

        [Fact]
        public void ComputeGivesMarkingAmountTaxAndLumpSumShownInExaminerPayments()
        {
            Seed("FIN401", 94001);
            ClsPapers.UpdateMarkFees(new List<Paper> { new Paper { PaperCode = "FIN401", MarkFee = 50 } });
            var examiners = ClsExaminerPayment.getPaymentTemplate("FIN401", MV);
            string msg;
            // Two captures for the same examiner: the later count of 40 replaces 30, so 40 is
            // paid.
            Assert.True(Capture("FIN401", examiners[0], 30, out msg));
            Assert.True(Capture("FIN401", examiners[0], 40, out msg)); // corrected count replaces 30
            Assert.True(Capture("FIN401", examiners[1], 30, out msg));

            var process = new frmProcessPayments();
            // Computing runs inside the process dialog, whose status label reports the result.
            Ui.Answer(() => process.ShowDialog());
            Assert.Equal("Examiners' payment data computed", process.lblStatus.Text);

            // The VAT rate is read from the stored settings, because an earlier test may have set
            // it first.
            decimal vat = ClsPaymentSettings.get().VATRate.Value;
            var paid = ClsExaminerPayment.getPaymentTemplate("FIN401", MV);
            // MarkingAmount is scripts times the paper's MarkFee, and CalculatedTax is that amount
            // times the VAT rate.
            Assert.Equal(2000m, paid[0].MarkingAmount);           // 40 x 50
            Assert.Equal(2000m * vat, paid[0].CalculatedTax);
            Assert.Equal(5000m, paid[0].LumpSum);                 // Chief Examiner's lump sum
            Assert.Equal(1500m, paid[1].MarkingAmount);           // 30 x 50
            Assert.Equal(1500m * vat, paid[1].CalculatedTax);
            // For the "Assit Examiner" rank the lump sum is 30 × 50 = 1500 rather than the rank's
            // own 1000.
            Assert.Equal(1500m, paid[1].LumpSum);                 // "Assit" ranks: scripts x fee

            // Examiner Payments, opened as frmMain does, shows them in its visible columns.
            ClsPaymentSettings.updatePaymentSettings(false);
            using (var form = new frmFinExaminerPayments())
            {
                form.Show();
                var cbo = Find<ComboBox>(form, "cboPaper");
                cbo.SelectedItem = cbo.Items.Cast<Paper>().Single(p => p.PaperCode == "FIN401");
                // The handler is private, so it is invoked by reflection, as a committed choice
                // from the user would trigger it.
                var shown = Ui.Answer(() => typeof(frmFinExaminerPayments).GetMethod("cboPaper_SelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { cbo, EventArgs.Empty }));
                Assert.Empty(shown);
                var grid = Find<DataGridView>(form, "dgData");
                // Column 6 holds the examiner code. Columns 29 to 31 hold marking amount, tax and
                // lump sum, and must be visible.
                var row = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[6].Value == "FIN401-1");
                Assert.Equal(new object[] { 2000m, 2000m * vat, 5000m }, new[] { row.Cells[29].Value, row.Cells[30].Value, row.Cells[31].Value });
                Assert.True(grid.Columns[29].Visible && grid.Columns[30].Visible && grid.Columns[31].Visible);
                // Row 0 is the team heading, and its first cell holds 0.
                Assert.Equal(0L, grid.Rows[0].Cells[0].Value); // the team heading row
            }
        }

        /// <summary>
        /// A rank named "Assistant Examiner" is also paid per script: 30 × 50 = 1500, not its lump
        /// sum of 1000.
        /// </summary>
        [Fact]
        public void ComputePaysAnAssistantExaminerPerScript()
        {
            Seed("FIN701", 97001);
            ClsPapers.UpdateMarkFees(new List<Paper> { new Paper { PaperCode = "FIN701", MarkFee = 50 } });
            using (var db = Db.Context())
            {
                db.Ranks.AddObject(new Rank { RankCode = 9105, RankName = "Assistant Examiner", Level = 1, AttendanceFee = 100, LumpSum = 1000 });
                db.TempExaminerMasters.Single(e => e.ExaminerID == 97002).RankCode = 9105;
                db.SaveChanges();
            }
            string msg;
            Assert.True(Capture("FIN701", ClsExaminerPayment.getPaymentTemplate("FIN701", MV)[1], 30, out msg));
            var process = new frmProcessPayments();
            Ui.Answer(() => process.ShowDialog());
            Assert.Equal(1500m, ClsExaminerPayment.getPaymentTemplate("FIN701", MV)[1].LumpSum); // 30 x 50, not the rank's 1000
        }

        /// <summary>
        /// Computing must finish when one examiner's rank has no lump sum and the other has lost
        /// their Team place.
        /// </summary>
        [Fact]
        public void ComputeGoesOnPastARankWithoutLumpSumAndAnExaminerLeftOffTheTeam()
        {
            Seed("FIN702", 97101);
            ClsPapers.UpdateMarkFees(new List<Paper> { new Paper { PaperCode = "FIN702", MarkFee = 50 } });
            using (var db = Db.Context())
            {
                db.Ranks.AddObject(new Rank { RankCode = 9106, RankName = "Fin Supervisor", Level = 4, AttendanceFee = 100 });
                db.TempExaminerMasters.Single(e => e.ExaminerID == 97101).RankCode = 9106;
                db.SaveChanges();
            }
            var examiners = ClsExaminerPayment.getPaymentTemplate("FIN702", MV);
            string msg;
            Assert.True(Capture("FIN702", examiners[0], 20, out msg));
            Assert.True(Capture("FIN702", examiners[1], 10, out msg));
            // Deleting the second examiner's place removes them from the payment template, as the
            // Single below shows.
            using (var db = Db.Context()) { db.Teams.DeleteObject(db.Teams.Single(t => t.ExaminerId == 97102)); db.SaveChanges(); }
            var process = new frmProcessPayments();
            Ui.Answer(() => process.ShowDialog());
            Assert.Equal("Examiners' payment data computed", process.lblStatus.Text);
            var paid = ClsExaminerPayment.getPaymentTemplate("FIN702", MV).Single();
            // 20 × 50 = 1000 for marking; the rank with no lump sum gives 0.
            Assert.Equal(new decimal?[] { 1000m, 0m }, new[] { paid.MarkingAmount, paid.LumpSum }); // 20 x 50; no lump sum
        }

        [Fact]
        public void ExaminerPaymentsClosingPromptCountsThePaymentsList()
        {
            // examinerReporsitory alone holding an entry does not cause the closing prompt.
            ContextDataProvider.examinerReporsitory.Add(new tempExaminer());
            try
            {
                var form = new frmFinExaminerPayments();
                form.Show();
                Assert.Empty(Ui.Answer(() => form.Close()));

                ClsExaminerPayment.examinerPaymentReporsitory.Add(new tempFinPaymentTemplate());
                form = new frmFinExaminerPayments();
                form.Show();
                // With an entry in examinerPaymentReporsitory, closing asks whether to close
                // without saving.
                Assert.Equal(new[] { "::-Close without saving-::" }, Ui.Answer(() => form.Close()));
            }
            finally
            {
                // The repositories are static, so they are emptied to stop entries leaking into
                // later tests.
                ContextDataProvider.examinerReporsitory.Clear();
                ClsExaminerPayment.examinerPaymentReporsitory.Clear();
            }
        }

        [Fact]
        public void ExaminerPaymentsClosedWithYesSavesThePendingPayments()
        {
            Seed("FIN801", 98001);
            // The template row is edited in memory and left in the payment repository as unsaved
            // work.
            var pending = ClsExaminerPayment.getPaymentTemplate("FIN801", MV)[0];
            pending.AccountNo = "0099887766"; pending.NoOfScripts = 35;
            ClsExaminerPayment.examinerPaymentReporsitory.Add(pending);
            try
            {
                var form = new frmFinExaminerPayments();
                form.Show();
                // Answering Yes on close saves the pending row, which is then read back from the
                // store.
                Assert.Equal(new[] { "::-Close without saving-::" }, Ui.Answer(() => form.Close(), DialogResult.Yes));
                var saved = ClsExaminerPayment.getPaymentTemplate("FIN801", MV)[0];
                Assert.Equal("0099887766", saved.AccountNo);
                Assert.Equal(35, saved.NoOfScripts);
            }
            finally
            {
                ClsExaminerPayment.examinerPaymentReporsitory.Clear();
            }
        }

        static List<string> Do(Form form, string method, params object[] args)
        {
            // Looks up a non-public instance method by name and invokes it inside Ui.Answer to
            // catch any messages.
            return Ui.Answer(() => form.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args));
        }

        [Fact]
        public void ExaminerPaymentsDoubleClickOnATeamHeadingOpensNothing()
        {
            Seed("FIN901", 99001);
            using (var form = new frmFinExaminerPayments())
            {
                form.Show();
                var cbo = Find<ComboBox>(form, "cboPaper");
                cbo.SelectedItem = cbo.Items.Cast<Paper>().Single(p => p.PaperCode == "FIN901");
                Do(form, "cboPaper_SelectionChangeCommitted", cbo, EventArgs.Empty);
                var grid = Find<DataGridView>(form, "dgData");
                grid.CurrentCell = grid.Rows[0].Cells[5];
                Assert.Equal("TEAM 01", grid.Rows[0].Cells[6].Value);
                // The heading row's code cell holds "TEAM 01". Double-clicking it shows no message
                // and opens no frmWaitLabel.
                Assert.Empty(Do(form, "dgData_CellDoubleClick", grid, new DataGridViewCellEventArgs(5, 0)));
                Assert.Empty(Application.OpenForms.OfType<frmWaitLabel>());
            }
        }

        [Fact]
        public void ExaminerPaymentsSelectEntryOfTheTeamFilterClearsTheGrid()
        {
            Seed("FIN902", 99101);
            using (var form = new frmFinExaminerPayments())
            {
                form.Show();
                var cbo = Find<ComboBox>(form, "cboPaper");
                cbo.SelectedItem = cbo.Items.Cast<Paper>().Single(p => p.PaperCode == "FIN902");
                Do(form, "cboPaper_SelectionChangeCommitted", cbo, EventArgs.Empty);
                var team = Find<ComboBox>(form, "cboTeam");
                // Index 0 is the "--Select--" entry; choosing it empties the grid instead of
                // filtering it.
                team.SelectedIndex = 0; // --Select--
                Do(form, "cboTeam_SelectionChangeCommitted", team, EventArgs.Empty);
                Assert.Equal(0, Find<DataGridView>(form, "dgData").Rows.Count);
            }
        }
    }
}
