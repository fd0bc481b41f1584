/*
 * Records, reads and prices examiner marking payments in the local database, opening a new entity
 * context in each method so no context is shared between calls. AddPayHistory checks a
 * scripts-marked entry against the examiner's team allocation, then adds or updates that
 * examiner's payment template in the same save. getPaymentTemplate and the
 * getPaymentTemplateHistory overloads list a paper's examiners from the team view, left-joined to
 * their payment or history rows. processPaymentData later fills in marking amount, tax and lump
 * sum on the saved templates. The two static lists are process-wide state: AddRange fills
 * examinerPaymentTemplate and getExaminerFromCache reads it.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SQLite;
using System.Collections.Generic;

namespace OfflineCOMES.Classes
{
    public class ClsExaminerPayment
    {
        /// <summary>
        /// Shared by every caller in the process; nothing here removes entries, so it holds
        /// everything AddRange has ever accepted.
        /// </summary>
        public static List<tempFinPaymentTemplate> examinerPaymentTemplate = new List<tempFinPaymentTemplate>();
        public static List<tempFinPaymentTemplate> examinerPaymentReporsitory = new List<tempFinPaymentTemplate>();

        public ClsExaminerPayment()
        {
        }

        /// <summary>
        /// Returns false when the entry would exceed the allocation, with resultMsg saying why;
        /// database errors are thrown instead.
        /// </summary>
        public static bool AddPayHistory(finPaymentTemplate paytemp, finPaymentTemplateHistory history, out string resultMsg)
        {
            bool result = true;
            resultMsg = "No operation carried out at the moment. Please try again later";
            try
            {
                using (COMESEntities db = new COMESEntities(SQLiteAccessor.EntityConnectionString))
                {
                    // One history row is kept per examiner code and ID pair, so a repeat entry for
                    // the pair updates that row instead of adding a second.
                    finPaymentTemplateHistory originalData = db.finPaymentTemplateHistories.Where(c => c.ExaminerCode == history.ExaminerCode 
    && c.ExaminerID == history.ExaminerID ).FirstOrDefault();
                    // Totals every history row for the code whatever its ExaminerID; when no row
                    // matches, the ?? 0 turns the empty sum into 0.
                    long? totalExaminerScriptMarked = db.finPaymentTemplateHistories.Where(c => c.ExaminerCode == history.ExaminerCode
                                  ).Sum(c => c.NoOfScripts) ?? 0;

                    // The allocation comes from the first Team row for the code. If there is no
                    // row, it counts as 0, and only an entry of 0 scripts passes.
                    long? numberOfScriptsAllocated = db.Teams.Where(c => c.ExaminerCode == history.ExaminerCode).Select(c => c.NoOfScripts).FirstOrDefault();

                    if (originalData != null)
                    {
                        // An entry passes when the examiner's total with it, an update counting its
                        // new number in place of its old one, does not pass the allocation.
                        if ((numberOfScriptsAllocated ?? 0) >= (totalExaminerScriptMarked ?? 0) - (originalData.NoOfScripts ?? 0) + (history.NoOfScripts ?? 0))
                        {
                            resultMsg = string.Format("Records successfully updated from {0} to {1} for the Examiner Code: {2}", originalData.NoOfScripts, history.NoOfScripts, history.ExaminerCode);
                            // The row is an entity tracked by db, so changing it here is enough
                            // for SaveChanges below to write it; for example, allocation 100,
                            // total 90 including an old 30, and a new 35 gives 90 - 30 + 35 = 95,
                            // which passes.
                            originalData.NoOfScripts = history.NoOfScripts;
                        }
                        else
                        {
                            // The stored row keeps its old count, so a refused update leaves the
                            // history as it was.
                            result = false;
                            resultMsg = string.Format("You cannot add more that the Allocated Number of Scrips for the Examiner Code: {0}", history.ExaminerCode);
                        }

                    }
                    else
                    {
                        // For example, allocation 100 with 90 already recorded refuses a new entry
                        // of 15, since 90 + 15 = 105.
                        if ((numberOfScriptsAllocated ?? 0) >= (totalExaminerScriptMarked ?? 0) + (history.NoOfScripts ?? 0))
                        {
                            // AddObject only queues the insert; it reaches the database at the
                            // SaveChanges below.
                            db.finPaymentTemplateHistories.AddObject(history);
                            resultMsg = string.Format("Records successfully submitted for the Examiner Code: {0}", history.ExaminerCode);
                        }
                        else
                        {
                            result = false;
                            resultMsg = string.Format("You cannot add more to the Allocated Number of Scrips for the Examiner Code: {0}\nPlease delete the record first", history.ExaminerCode);
                        }
                    }

                    // The payment template is added or updated even when the history change was
                    // refused (its script count only when accepted, a new one's 0 when refused).
                    // Both are written by the single SaveChanges below.
                    finPaymentTemplate existingTemplate = db.finPaymentTemplates.Where(c => c.ExaminerID == paytemp.ExaminerID).FirstOrDefault();

                    if (existingTemplate == null)
                    {
                        // This changes the caller's own paytemp object, so the caller sees 0 in it
                        // after a refused first entry.
                        if (!result) paytemp.NoOfScripts = 0;
                        db.finPaymentTemplates.AddObject(paytemp);
                    }
                    else
                    {
                        // MarkingAmount, CalculatedTax and LumpSum are not copied here;
                        // processPaymentData sets them from the saved script count.
                        existingTemplate.AccountNo = paytemp.AccountNo;
                        existingTemplate.PaperCode = paytemp.PaperCode;
                        existingTemplate.AccountName = paytemp.AccountName;
                        existingTemplate.BankBranchID = paytemp.BankBranchID;
                        existingTemplate.Vetted = paytemp.Vetted;
                        existingTemplate.Reported = paytemp.Reported;
                        existingTemplate.MVCode = paytemp.MVCode;
                        existingTemplate.MarkingStatusID = paytemp.MarkingStatusID;
                        if (result) existingTemplate.NoOfScripts = paytemp.NoOfScripts;
                    }

                    // The history change and the template change both go to the database in this
                    // one call.
                    db.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                // Callers get a plain Exception that carries only the original message.
                throw new Exception(ex.Message);
            }

            return result;
        }

        /// <summary>
        /// Deduplicates by ExaminerCode against the list as it grows, so a code already cached, or
        /// repeated later in objPayments, keeps its first item; for example, items A, B, A add A
        /// and B only.
        /// </summary>
        public static void AddRange(List<tempFinPaymentTemplate> objPayments)
        {
            foreach (var item in objPayments)
            {
                if (examinerPaymentTemplate.Where(c => c.ExaminerCode == item.ExaminerCode).Count() <= 0)
                    examinerPaymentTemplate.Add(item);
            }
        }

        /// <summary>
        /// Looks the examiner up by ExaminerId in the cache that AddRange fills, and returns null
        /// when no item matches.
        /// </summary>
        public static tempFinPaymentTemplate getExaminerFromCache(long examinerId)
        {
            // This blank object is returned only if the search throws; the message is then written
            // to the console.
            tempFinPaymentTemplate examObj = new tempFinPaymentTemplate();
            try
            {
                examObj = examinerPaymentTemplate.Where(c => c.ExaminerId == examinerId).FirstOrDefault();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            return examObj;
        }

        /// <summary>
        /// The paper's examiners at the venue in team order, each with the payment details
        /// captured for them (account, branch and bank, vetting, report, scripts and amounts).
        /// </summary>
        public static List<tempFinPaymentTemplate> getPaymentTemplate(string paperCode, int mvCode)
        {
            // Examiners without a payment template are still listed, with their payment fields
            // null; branch and bank are joined on the template's BankBranchID, so a template
            // without a branch leaves bank and branch empty too; ToList runs the query first, so
            // the mapping below, with ToTitleCase, runs in memory.
            using (COMESEntities db = new COMESEntities(SQLiteAccessor.EntityConnectionString))
            {
                var rows = (from team in db.vwTeamFinals
                            join pay in db.finPaymentTemplates on team.ExaminerId equals pay.ExaminerID into pays
                            from pay in pays.DefaultIfEmpty()
                            join branch in db.finBankBranches on pay.BankBranchID equals branch.ID into branches
                            from branch in branches.DefaultIfEmpty()
                            join bank in db.finBanks on branch.BankID equals bank.ID into banks
                            from bank in banks.DefaultIfEmpty()
                            where team.acMvCode == mvCode && team.PaperCode == paperCode
                            orderby team.Group, team.Team, team.ExaminerCode, team.NoOfMarking descending
                            select new { team, pay, branch, bank }).ToList();
                // pay, branch and bank can each be null because of the left joins, hence each null
                // check; NoOfScriptsAllocated comes from the team view and NoOfScripts from the
                // template.
                return rows.Select(r => new tempFinPaymentTemplate
                {
                    TeamId = r.team.TeamId, acMvCode = r.team.acMvCode, PaperCode = r.team.PaperCode, ExaminerId = r.team.ExaminerId,
                    Group = r.team.Group, Team = r.team.Team, ExaminerCode = r.team.ExaminerCode, Uniquecode = r.team.Uniquecode,
                    Surname = r.team.Surname.ToTitleCase(), FirstName = r.team.FirstName.ToTitleCase(), OtherName = r.team.OtherName.ToTitleCase(),
                    ActingRankName = r.team.ActingRankName, ActingRankcode = r.team.ActingRankcode, RankCode = r.team.RankCode, RankName = r.team.RankName,
                    NoOfMarking = r.team.NoOfMarking, MVCode = r.team.MVCode, Telephone = r.team.Telephone, EmailAddress = r.team.EmailAddress,
                    PaymentID = r.pay == null ? (long?)null : r.pay.ID, AccountName = r.pay == null ? null : r.pay.AccountName,
                    BankID = r.bank == null ? (long?)null : r.bank.ID, AccountNo = r.pay == null ? null : r.pay.AccountNo,
                    Vetted = r.pay == null ? null : r.pay.Vetted, Reported = r.pay == null ? null : r.pay.Reported,
                    BankName = r.bank == null ? null : r.bank.BankName, BranchName = r.branch == null ? null : r.branch.BranchName,
                    MarkingStatusID = r.pay == null ? null : r.pay.MarkingStatusID, NoOfScripts = r.pay == null ? null : r.pay.NoOfScripts,
                    MarkingAmount = r.pay == null ? null : r.pay.MarkingAmount, CalculatedTax = r.pay == null ? null : r.pay.CalculatedTax,
                    LumpSum = r.pay == null ? null : r.pay.LumpSum, BankBranchID = r.pay == null ? null : r.pay.BankBranchID,
                    SortCode = r.branch == null ? null : r.branch.SortCode, NoOfScriptsAllocated = r.team.NoOfScripts,
                    PaperName = r.team.PaperName, MVName = r.team.MVName
                }).ToList();
            }
        }

        /// <summary>
        /// The venue comes from ContextDataProvider.MVCODE, not from a parameter; an examiner with
        /// several history rows appears once per row, and one with none still appears.
        /// </summary>
        public static List<tempFinPaymentTemplateHistory> getPaymentTemplateHistory(string paperCode)
        {
            List<tempFinPaymentTemplateHistory> data = new List<tempFinPaymentTemplateHistory>();

            try
            {
                using (COMESEntities db = new COMESEntities(SQLiteAccessor.EntityConnectionString))
                {
                    // The query result is copied into new objects below so that the names can be
                    // title-cased in memory after the query has run.
                    var objs = (from team in db.vwTeamFinals
                                join paytemp in db.finPaymentTemplateHistories
                                on team.ExaminerId equals paytemp.ExaminerID
                                into histories
                                from paytemp in histories.DefaultIfEmpty()
                                where team.acMvCode == ContextDataProvider.MVCODE &&
                                team.PaperCode == paperCode
                                orderby team.Group,
                                team.Team, team.ExaminerCode, team.NoOfMarking descending
                                select new tempFinPaymentTemplateHistory()
                                {
                                    TeamId = team.TeamId,
                                    acMvCode = team.acMvCode,
                                    PaperCode = team.PaperCode,
                                    ExaminerId = team.ExaminerId,
                                    Uniquecode = team.Uniquecode,
                                    ExaminerCode = team.ExaminerCode,
                                    Surname = team.Surname,
                                    FirstName = team.FirstName,
                                    OtherName = team.OtherName,
                                    NoOfScriptsAllocated = team.NoOfScripts,
                                    NoOfScriptsMarked = paytemp.NoOfScripts
                                }).ToList();

                    foreach (var item in objs)
                    {
                        data.Add(new tempFinPaymentTemplateHistory
                        {
                            TeamId = item.TeamId,
                            acMvCode = item.acMvCode,
                            PaperCode = item.PaperCode,
                            ExaminerId = item.ExaminerId,
                            Uniquecode = item.Uniquecode,
                            ExaminerCode = item.ExaminerCode,
                            Surname = item.Surname.ToTitleCase(),
                            FirstName = item.FirstName.ToTitleCase(),
                            OtherName = item.OtherName.ToTitleCase(),
                            NoOfScriptsAllocated = item.NoOfScriptsAllocated,
                            NoOfScriptsMarked = item.NoOfScriptsMarked
                        });
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            return data;
        }

        /// <summary>
        /// Because the filter is on the history row's ExaminerCode, an examiner with no history row
        /// fails it, so for a non-null examinerCode only examiners with history rows are returned.
        /// </summary>
        public static List<tempFinPaymentTemplateHistory> getPaymentTemplateHistory(string paperCode, string examinerCode)
        {
            List<tempFinPaymentTemplateHistory> data = new List<tempFinPaymentTemplateHistory>();

            try
            {
                using (COMESEntities db = new COMESEntities(SQLiteAccessor.EntityConnectionString))
                {
                    var objs = (from team in db.vwTeamFinals
                                join paytemp in db.finPaymentTemplateHistories
                                on team.ExaminerId equals paytemp.ExaminerID
                                into histories
                                from paytemp in histories.DefaultIfEmpty()
                                where team.acMvCode == ContextDataProvider.MVCODE &&
                                team.PaperCode == paperCode && paytemp.ExaminerCode == examinerCode
                                orderby team.Group,
                                team.Team, team.ExaminerCode, team.NoOfMarking descending
                                select new tempFinPaymentTemplateHistory()
                                {
                                    TeamId = team.TeamId,
                                    acMvCode = team.acMvCode,
                                    PaperCode = team.PaperCode,
                                    ExaminerId = team.ExaminerId,
                                    Uniquecode = team.Uniquecode,
                                    ExaminerCode = team.ExaminerCode,
                                    Surname = team.Surname,
                                    FirstName = team.FirstName,
                                    OtherName = team.OtherName,
                                    NoOfScriptsAllocated = team.NoOfScripts,
                                    NoOfScriptsMarked = paytemp.NoOfScripts
                                }).ToList();

                    foreach (var item in objs)
                    {
                        data.Add(new tempFinPaymentTemplateHistory
                        {
                            TeamId = item.TeamId,
                            acMvCode = item.acMvCode,
                            PaperCode = item.PaperCode,
                            ExaminerId = item.ExaminerId,
                            Uniquecode = item.Uniquecode,
                            ExaminerCode = item.ExaminerCode,
                            Surname = item.Surname.ToTitleCase(),
                            FirstName = item.FirstName.ToTitleCase(),
                            OtherName = item.OtherName.ToTitleCase(),
                            NoOfScriptsAllocated = item.NoOfScriptsAllocated,
                            NoOfScriptsMarked = item.NoOfScriptsMarked
                        });
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            return data;
        }

        /// <summary>
        /// Recalculates the payment amounts on every saved template of each paper from
        /// ClsPapers.get(true), then saves per paper, so papers already saved stay saved if a later
        /// one throws.
        /// </summary>
        public static void processPaymentData()
        {
            bool IsMarkable = true;
            // Payment settings are read once and used for all papers; their VATRate sets the tax.
            var papers = ClsPapers.get(IsMarkable);
            decimal paperFee;
            var paySettings = ClsPaymentSettings.get();

            try
            {
                using (COMESEntities db = new COMESEntities(SQLiteAccessor.EntityConnectionString))
                {
                    foreach (var item in papers)
                    {
                        // The team view is filtered by paper code only, so examiners of that paper
                        // at any venue are matched here.
                        var paperExaminers = db.vwTeamFinals.Where(c => c.PaperCode == item.PaperCode).ToList();
                        var finPaymentTemplates = db.finPaymentTemplates.Where(c => c.PaperCode == item.PaperCode).ToList();

                        // Ranks are reloaded for each paper, so each paper's pass uses the rank
                        // table as it is at that point.
                        List<Rank> ranks = db.Ranks.Select(r => r).ToList();
                        // A paper whose MarkFee is null makes Value throw, which ends the whole
                        // run through the catch below.
                        paperFee = item.MarkFee.Value;

                        finPaymentTemplates.ForEach((template) =>
                        {
                            // Templates are matched to examiners by ExaminerID, taking the first
                            // team-view row if several match.
                            var curExaminer = paperExaminers.Where(c => c.ExaminerId == template.ExaminerID).FirstOrDefault();
                                // An examiner no longer in the paper's team view is not listed in
                                // Examiner Payments, so the template is left as it is.
                                if (curExaminer == null) return;
                                // The rank's lump sum is looked up by the examiner's RankCode from
                                // the team view; a rank with none gives 0.
                                decimal lumpsum = ranks
                                             .Where(c => c.RankCode == curExaminer.RankCode).Select(c => c.LumpSum).FirstOrDefault() ?? 0;
                                // Scripts times the paper fee; for example, 40 scripts at a fee of
                                // 50 give 2000, and a VATRate of 0.05 then gives 100 as tax below.
                                template.MarkingAmount = ((decimal)template.NoOfScripts * item.MarkFee);
                                template.CalculatedTax = template.MarkingAmount * paySettings.VATRate;
                                // Examiners whose rank name contains "assit" or "assistant" (any
                                // case) are paid per script instead of the rank lump sum. For
                                // example, 40 scripts at a fee of 50 gives 2000.
                                template.LumpSum = curExaminer.RankName.ToLower().Contains("assit") || curExaminer.RankName.ToLower().Contains("assistant") ? (template.NoOfScripts * paperFee) : lumpsum;
                        });

                        
                        // Writes the changes to this paper's templates, which are tracked by db,
                        // before the next paper is read.
                        db.SaveChanges();
                    }
                }
            }
            catch (Exception ex)
            {
                // The original exception's type is replaced by a plain Exception carrying only its
                // message.
                throw new Exception(ex.Message);
            }
        }
    }
}
