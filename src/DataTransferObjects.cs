using System;
using System.Drawing;

namespace OfflineCOMES
{
    // Plain rows that the data code builds in queries and in memory; none of them is an entity.

    public class SubjectListing
    {
        public string SubjectCode { get; set; }
        public string SubjectName { get; set; }
    }

    public class CentreListing
    {
        public string CentreNo { get; set; }
        public string CentreName { get; set; }
    }

    public class TeamList
    {
        public long MVCode { get; set; }
        public string Team { get; set; }
        public string PaperCode { get; set; }
    }

    public class vwPaperListing
    {
        public string PaperCode { get; set; }
        public string PaperName { get; set; }
    }

    /// <summary>
    /// One queued swap or move between two examiners of a paper: the "On" examiner and slot,
    /// and the "To" examiner and slot.
    /// </summary>
    public class MoveSwapClass
    {
        public int ExaminerIDOn { get; set; }
        public int ExaminerIDTo { get; set; }
        public string ExaminerCodeOn { get; set; }
        public string ExaminerCodeTo { get; set; }
        public string TeamOn { get; set; }
        public string TeamTo { get; set; }
        public string PaperCode { get; set; }
    }

    /// <summary>
    /// An examiner as the details and team screens edit it, before it is written to
    /// TempExaminerMaster and Team.
    /// </summary>
    public class tempExaminer
    {
        public long ExaminerID { get; set; }
        public string Uniquecode { get; set; }
        public string Surname { get; set; }
        public string FirstName { get; set; }
        public string OtherName { get; set; }
        public long? TitleId { get; set; }
        public long? RankCode { get; set; }
        public long? ContactState { get; set; }
        public string ContactAddress { get; set; }
        public string ContactTown { get; set; }
        public string Telephone { get; set; }
        public string EmailAddress { get; set; }
        public long? QualCode { get; set; }
        public long? JoinExamType { get; set; }
        public long? JoinYear { get; set; }
        public long? CourseID { get; set; }
        public long? NoOfMarking { get; set; }
        public long? MVCode { get; set; }
        public string PaperCode { get; set; }
        public long? StatusId { get; set; }
        public string ExaminerCode { get; set; }
        public string iTeam { get; set; }
        public long? Group { get; set; }
        public long? NoOfScripts { get; set; }
        public bool? isReallocated { get; set; }
        public long? ReallocatedToExaminerId { get; set; }
    }

    public class tempExaminerBiometricTemplate
    {
        public string PaperCode { get; set; }
        public long? ExaminerId { get; set; }
        public string Uniquecode { get; set; }
        public string ExaminerCode { get; set; }
        public string Surname { get; set; }
        public string FirstName { get; set; }
        public string OtherName { get; set; }
        public long? BiometricID { get; set; }
        public Image FingerImage { get; set; }
        public byte[] FingerImageByte { get; set; }
    }

    /// <summary>
    /// Scripts allocated to an examiner (from the team) against the scripts recorded as marked.
    /// </summary>
    public class tempFinPaymentTemplateHistory
    {
        public long TeamId { get; set; }
        public long? acMvCode { get; set; }
        public string PaperCode { get; set; }
        public long? ExaminerId { get; set; }
        public string Uniquecode { get; set; }
        public string ExaminerCode { get; set; }
        public string Surname { get; set; }
        public string FirstName { get; set; }
        public string OtherName { get; set; }
        public long? NoOfScriptsAllocated { get; set; }
        public long? NoOfScriptsMarked { get; set; }
    }

    public class vwInactiveExaminer
    {
        public long ExaminerID { get; set; }
        public string Uniquecode { get; set; }
        public string Surname { get; set; }
        public string FirstName { get; set; }
        public string OtherName { get; set; }
        public long? RankCode { get; set; }
        public string RankName { get; set; }
        public string ContactAddress { get; set; }
        public string Telephone { get; set; }
        public long? JoinYear { get; set; }
        public long? NoOfMarking { get; set; }
        public long? MVCode { get; set; }
        public string PaperCode { get; set; }
        public string MVName { get; set; }
        public string EmailAddress { get; set; }
        public string ContactTown { get; set; }
        public long? StatusId { get; set; }
        public string StatusName { get; set; }
    }

    /// <summary>
    /// A document image of an examiner; QualCode 0 is the passport picture.
    /// </summary>
    public class UploadedImages
    {
        public long? ExaminerId { get; set; }
        public long? QualCode { get; set; }
        public byte[] UploadedImage { get; set; }
    }

    /// <summary>
    /// One malpractice line as frmMalpracticeCapture lists it before saving.
    /// </summary>
    public class AddRecords
    {
        public string CentreNumner { get; set; }
        public string PaperCode { get; set; }
        public string MaplCode { get; set; }
        public string CandLower { get; set; }
        public string From { get; set; }
        public string To { get; set; }
        public string CandUpper { get; set; }
        public string MalpReference { get; set; }
    }
}
