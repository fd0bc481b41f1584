using System;

namespace OfflineCOMES
{
    /// <summary>
    /// One examiner's payment line as Examiner Payments lists it: the team row with the payment
    /// template joined on. The grid of frmFinExaminerPayments shows these columns by position,
    /// and column 0 must be an integer (heading rows leave it at 0). It hides columns 0 to 37
    /// except Team, codes, surname, acting rank, account, vetting, report, bank, branch, marking
    /// status, scripts, marking amount, tax and lump sum (5-8, 11, 20, 22-31).
    /// </summary>
    public class tempFinPaymentTemplate
    {
        public long TeamId { get; set; }                      // 0
        public long? acMvCode { get; set; }                   // 1
        public string PaperCode { get; set; }                 // 2
        public long? ExaminerId { get; set; }                 // 3
        public long? Group { get; set; }                      // 4
        public string Team { get; set; }                      // 5
        public string ExaminerCode { get; set; }              // 6
        public string Uniquecode { get; set; }                // 7
        public string Surname { get; set; }                   // 8
        public string FirstName { get; set; }                 // 9
        public string OtherName { get; set; }                 // 10
        public string ActingRankName { get; set; }            // 11
        public long? ActingRankcode { get; set; }             // 12
        public long? RankCode { get; set; }                   // 13
        public string RankName { get; set; }                  // 14
        public long? NoOfMarking { get; set; }                // 15
        public long? MVCode { get; set; }                     // 16
        public string Telephone { get; set; }                 // 17
        public string EmailAddress { get; set; }              // 18
        public long? PaymentID { get; set; }                  // 19
        public string AccountName { get; set; }               // 20
        public long? BankID { get; set; }                     // 21
        public string AccountNo { get; set; }                 // 22
        public bool? Vetted { get; set; }                     // 23
        public bool? Reported { get; set; }                   // 24
        public string BankName { get; set; }                  // 25
        public string BranchName { get; set; }                // 26
        public long? MarkingStatusID { get; set; }            // 27
        public long? NoOfScripts { get; set; }                // 28 number of answer scripts
        public decimal? MarkingAmount { get; set; }           // 29
        public decimal? CalculatedTax { get; set; }           // 30
        public decimal? LumpSum { get; set; }                 // 31
        public long? BankBranchID { get; set; }               // 32
        public string SortCode { get; set; }                  // 33
        public long? NoOfScriptsAllocated { get; set; }       // 34
        public long? NoOfScriptsMarked { get; set; }          // 35
        public string PaperName { get; set; }                 // 36
        public string MVName { get; set; }                    // 37
    }
}
