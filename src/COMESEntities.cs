/*
 * Declares, at assembly level, the foreign-key associations of the COMES model for Entity
 * Framework, together with the ObjectContext that reaches each entity set of that model. Each
 * EdmRelationshipAttribute gives an association name, its two ends with their multiplicity and CLR
 * type, and ends with true to mark a foreign-key association, so the dependent type holds the key
 * value as a property as well as through navigation. The context is built from a connection string
 * and switches lazy loading on. It then hands out one ObjectSet per entity set, created on first
 * access and cached in a private field for the rest of that context's life. Queries, additions and
 * deletions made through these sets share the one context's change tracking and are written
 * together when that context saves.
 */
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;

[assembly: EdmSchemaAttribute()]
[assembly: EdmRelationshipAttribute("COMESModel", "FK_AuditTrail_0", "StaffProfile", RelationshipMultiplicity.ZeroOrOne, typeof(OfflineCOMES.StaffProfile), "AuditTrail", RelationshipMultiplicity.Many, typeof(OfflineCOMES.AuditTrail), true)]
[assembly: EdmRelationshipAttribute("COMESModel", "FK_AuditTrail_1", "StaffProfile", RelationshipMultiplicity.ZeroOrOne, typeof(OfflineCOMES.StaffProfile), "AuditTrail", RelationshipMultiplicity.Many, typeof(OfflineCOMES.AuditTrail), true)]
[assembly: EdmRelationshipAttribute("COMESModel", "FK_CandidateMalpractice_0", "SourceUsed", RelationshipMultiplicity.ZeroOrOne, typeof(OfflineCOMES.SourceUsed), "CandidateMalpractice", RelationshipMultiplicity.Many, typeof(OfflineCOMES.CandidateMalpractice), true)]
[assembly: EdmRelationshipAttribute("COMESModel", "FK_CandidateMalpractice_1", "ReportSource", RelationshipMultiplicity.ZeroOrOne, typeof(OfflineCOMES.ReportSource), "CandidateMalpractice", RelationshipMultiplicity.Many, typeof(OfflineCOMES.CandidateMalpractice), true)]
[assembly: EdmRelationshipAttribute("COMESModel", "FK_CandidateMalpractice_3", "Paper", RelationshipMultiplicity.ZeroOrOne, typeof(OfflineCOMES.Paper), "CandidateMalpractice", RelationshipMultiplicity.Many, typeof(OfflineCOMES.CandidateMalpractice), true)]
[assembly: EdmRelationshipAttribute("COMESModel", "FK_CentresForScrutiny_0", "MarkingVenue", RelationshipMultiplicity.ZeroOrOne, typeof(OfflineCOMES.MarkingVenue), "CentresForScrutiny", RelationshipMultiplicity.Many, typeof(OfflineCOMES.CentresForScrutiny), true)]
[assembly: EdmRelationshipAttribute("COMESModel", "FK_ExaminerBiometrics_0", "TempExaminerMaster", RelationshipMultiplicity.ZeroOrOne, typeof(OfflineCOMES.TempExaminerMaster), "ExaminerBiometric", RelationshipMultiplicity.Many, typeof(OfflineCOMES.ExaminerBiometric), true)]
[assembly: EdmRelationshipAttribute("COMESModel", "FK_MalpracticeCode_0", "ReportSource", RelationshipMultiplicity.ZeroOrOne, typeof(OfflineCOMES.ReportSource), "MalpracticeCode", RelationshipMultiplicity.Many, typeof(OfflineCOMES.MalpracticeCode), true)]
[assembly: EdmRelationshipAttribute("COMESModel", "FK_QualityControlSample_0", "MarkingVenue", RelationshipMultiplicity.ZeroOrOne, typeof(OfflineCOMES.MarkingVenue), "QualityControlSample", RelationshipMultiplicity.Many, typeof(OfflineCOMES.QualityControlSample), true)]
[assembly: EdmRelationshipAttribute("COMESModel", "FK_Setup_0", "MarkingVenue", RelationshipMultiplicity.One, typeof(OfflineCOMES.MarkingVenue), "Setup", RelationshipMultiplicity.ZeroOrOne, typeof(OfflineCOMES.Setup), true)]
[assembly: EdmRelationshipAttribute("COMESModel", "FK_Setup_1", "ExamType", RelationshipMultiplicity.ZeroOrOne, typeof(OfflineCOMES.ExamType), "Setup", RelationshipMultiplicity.Many, typeof(OfflineCOMES.Setup), true)]
[assembly: EdmRelationshipAttribute("COMESModel", "FK_StaffProfile_0", "Role", RelationshipMultiplicity.ZeroOrOne, typeof(OfflineCOMES.Role), "StaffProfile", RelationshipMultiplicity.Many, typeof(OfflineCOMES.StaffProfile), true)]
[assembly: EdmRelationshipAttribute("COMESModel", "FK_StaffProfile_1", "MarkingVenue", RelationshipMultiplicity.ZeroOrOne, typeof(OfflineCOMES.MarkingVenue), "StaffProfile", RelationshipMultiplicity.Many, typeof(OfflineCOMES.StaffProfile), true)]
[assembly: EdmRelationshipAttribute("COMESModel", "FK_StaffSubjects_0", "StaffProfile", RelationshipMultiplicity.ZeroOrOne, typeof(OfflineCOMES.StaffProfile), "StaffSubject", RelationshipMultiplicity.Many, typeof(OfflineCOMES.StaffSubject), true)]
[assembly: EdmRelationshipAttribute("COMESModel", "FK_StaffSubjects_1", "Paper", RelationshipMultiplicity.ZeroOrOne, typeof(OfflineCOMES.Paper), "StaffSubject", RelationshipMultiplicity.Many, typeof(OfflineCOMES.StaffSubject), true)]
[assembly: EdmRelationshipAttribute("COMESModel", "FK_Team_0", "Rank", RelationshipMultiplicity.ZeroOrOne, typeof(OfflineCOMES.Rank), "Team", RelationshipMultiplicity.Many, typeof(OfflineCOMES.Team), true)]
[assembly: EdmRelationshipAttribute("COMESModel", "FK_Team_1", "Paper", RelationshipMultiplicity.ZeroOrOne, typeof(OfflineCOMES.Paper), "Team", RelationshipMultiplicity.Many, typeof(OfflineCOMES.Team), true)]
[assembly: EdmRelationshipAttribute("COMESModel", "FK_Team_2", "MarkingVenue", RelationshipMultiplicity.One, typeof(OfflineCOMES.MarkingVenue), "Team", RelationshipMultiplicity.Many, typeof(OfflineCOMES.Team), true)]
[assembly: EdmRelationshipAttribute("COMESModel", "FK_TempExaminerMaster_0", "Title", RelationshipMultiplicity.ZeroOrOne, typeof(OfflineCOMES.Title), "TempExaminerMaster", RelationshipMultiplicity.Many, typeof(OfflineCOMES.TempExaminerMaster), true)]
[assembly: EdmRelationshipAttribute("COMESModel", "FK_TempExaminerMaster_1", "Status", RelationshipMultiplicity.ZeroOrOne, typeof(OfflineCOMES.Status), "TempExaminerMaster", RelationshipMultiplicity.Many, typeof(OfflineCOMES.TempExaminerMaster), true)]
[assembly: EdmRelationshipAttribute("COMESModel", "FK_TempExaminerMaster_2", "State", RelationshipMultiplicity.ZeroOrOne, typeof(OfflineCOMES.State), "TempExaminerMaster", RelationshipMultiplicity.Many, typeof(OfflineCOMES.TempExaminerMaster), true)]
[assembly: EdmRelationshipAttribute("COMESModel", "FK_TempExaminerMaster_3", "Rank", RelationshipMultiplicity.ZeroOrOne, typeof(OfflineCOMES.Rank), "TempExaminerMaster", RelationshipMultiplicity.Many, typeof(OfflineCOMES.TempExaminerMaster), true)]
[assembly: EdmRelationshipAttribute("COMESModel", "FK_TempExaminerMaster_4", "Qualification", RelationshipMultiplicity.ZeroOrOne, typeof(OfflineCOMES.Qualification), "TempExaminerMaster", RelationshipMultiplicity.Many, typeof(OfflineCOMES.TempExaminerMaster), true)]
[assembly: EdmRelationshipAttribute("COMESModel", "FK_TempExaminerMaster_5", "Paper", RelationshipMultiplicity.ZeroOrOne, typeof(OfflineCOMES.Paper), "TempExaminerMaster", RelationshipMultiplicity.Many, typeof(OfflineCOMES.TempExaminerMaster), true)]
[assembly: EdmRelationshipAttribute("COMESModel", "FK_TempExaminerMaster_6", "MarkingVenue", RelationshipMultiplicity.ZeroOrOne, typeof(OfflineCOMES.MarkingVenue), "TempExaminerMaster", RelationshipMultiplicity.Many, typeof(OfflineCOMES.TempExaminerMaster), true)]
[assembly: EdmRelationshipAttribute("COMESModel", "FK_TempExaminerMaster_7", "MarkingVenue", RelationshipMultiplicity.ZeroOrOne, typeof(OfflineCOMES.MarkingVenue), "TempExaminerMaster", RelationshipMultiplicity.Many, typeof(OfflineCOMES.TempExaminerMaster), true)]
[assembly: EdmRelationshipAttribute("COMESModel", "FK_TempExaminerMaster_8", "ExamType", RelationshipMultiplicity.ZeroOrOne, typeof(OfflineCOMES.ExamType), "TempExaminerMaster", RelationshipMultiplicity.Many, typeof(OfflineCOMES.TempExaminerMaster), true)]
[assembly: EdmRelationshipAttribute("COMESModel", "FK_TempExaminerMaster_9", "Cours", RelationshipMultiplicity.ZeroOrOne, typeof(OfflineCOMES.Cours), "TempExaminerMaster", RelationshipMultiplicity.Many, typeof(OfflineCOMES.TempExaminerMaster), true)]
[assembly: EdmRelationshipAttribute("COMESModel", "FK_TempExaminerQualificationListing_0", "TempExaminerMaster", RelationshipMultiplicity.ZeroOrOne, typeof(OfflineCOMES.TempExaminerMaster), "TempExaminerQualificationListing", RelationshipMultiplicity.Many, typeof(OfflineCOMES.TempExaminerQualificationListing), true)]
[assembly: EdmRelationshipAttribute("COMESModel", "FK_TempExaminerQualificationListing_1", "Qualification", RelationshipMultiplicity.ZeroOrOne, typeof(OfflineCOMES.Qualification), "TempExaminerQualificationListing", RelationshipMultiplicity.Many, typeof(OfflineCOMES.TempExaminerQualificationListing), true)]
[assembly: EdmRelationshipAttribute("COMESModel", "FK_TempExaminerQualificationListing_2", "Cours", RelationshipMultiplicity.ZeroOrOne, typeof(OfflineCOMES.Cours), "TempExaminerQualificationListing", RelationshipMultiplicity.Many, typeof(OfflineCOMES.TempExaminerQualificationListing), true)]
[assembly: EdmRelationshipAttribute("COMESModel", "FK_UploadPapers_0", "Paper", RelationshipMultiplicity.ZeroOrOne, typeof(OfflineCOMES.Paper), "UploadPaper", RelationshipMultiplicity.Many, typeof(OfflineCOMES.UploadPaper), true)]
[assembly: EdmRelationshipAttribute("COMESModel", "FK_UploadedImages_0", "TempExaminerMaster", RelationshipMultiplicity.ZeroOrOne, typeof(OfflineCOMES.TempExaminerMaster), "UploadedImage", RelationshipMultiplicity.Many, typeof(OfflineCOMES.UploadedImage), true)]
[assembly: EdmRelationshipAttribute("COMESModel", "FK_UploadedImages_1", "Qualification", RelationshipMultiplicity.ZeroOrOne, typeof(OfflineCOMES.Qualification), "UploadedImage", RelationshipMultiplicity.Many, typeof(OfflineCOMES.UploadedImage), true)]
[assembly: EdmRelationshipAttribute("COMESModel", "FK_VenueSubjects_0", "Subject", RelationshipMultiplicity.ZeroOrOne, typeof(OfflineCOMES.Subject), "VenueSubject", RelationshipMultiplicity.Many, typeof(OfflineCOMES.VenueSubject), true)]
[assembly: EdmRelationshipAttribute("COMESModel", "FK_finPaymentTemplateHistory_0", "MarkingVenue", RelationshipMultiplicity.ZeroOrOne, typeof(OfflineCOMES.MarkingVenue), "finPaymentTemplateHistory", RelationshipMultiplicity.Many, typeof(OfflineCOMES.finPaymentTemplateHistory), true)]
[assembly: EdmRelationshipAttribute("COMESModel", "FK_finPaymentTemplateHistory_1", "TempExaminerMaster", RelationshipMultiplicity.ZeroOrOne, typeof(OfflineCOMES.TempExaminerMaster), "finPaymentTemplateHistory", RelationshipMultiplicity.Many, typeof(OfflineCOMES.finPaymentTemplateHistory), true)]
[assembly: EdmRelationshipAttribute("COMESModel", "FK_finPaymentTemplate_2", "MarkingVenue", RelationshipMultiplicity.ZeroOrOne, typeof(OfflineCOMES.MarkingVenue), "finPaymentTemplate", RelationshipMultiplicity.Many, typeof(OfflineCOMES.finPaymentTemplate), true)]
[assembly: EdmRelationshipAttribute("COMESModel", "FK_finPaymentTemplate_3", "Paper", RelationshipMultiplicity.ZeroOrOne, typeof(OfflineCOMES.Paper), "finPaymentTemplate", RelationshipMultiplicity.Many, typeof(OfflineCOMES.finPaymentTemplate), true)]
[assembly: EdmRelationshipAttribute("COMESModel", "FK_finPaymentTemplate_4", "TempExaminerMaster", RelationshipMultiplicity.ZeroOrOne, typeof(OfflineCOMES.TempExaminerMaster), "finPaymentTemplate", RelationshipMultiplicity.Many, typeof(OfflineCOMES.finPaymentTemplate), true)]
[assembly: EdmRelationshipAttribute("COMESModel", "FK_spdcOffenceSettings_0", "spdcOffenceCategory", RelationshipMultiplicity.ZeroOrOne, typeof(OfflineCOMES.spdcOffenceCategory), "spdcOffenceSetting", RelationshipMultiplicity.Many, typeof(OfflineCOMES.spdcOffenceSetting), true)]
[assembly: EdmRelationshipAttribute("COMESModel", "FK_spdcOffenceSettings_1", "spdcPenaltySetting", RelationshipMultiplicity.ZeroOrOne, typeof(OfflineCOMES.spdcPenaltySetting), "spdcOffenceSetting", RelationshipMultiplicity.Many, typeof(OfflineCOMES.spdcOffenceSetting), true)]
[assembly: EdmRelationshipAttribute("COMESModel", "FK_spdcOffences_0", "StaffProfile", RelationshipMultiplicity.ZeroOrOne, typeof(OfflineCOMES.StaffProfile), "spdcOffence", RelationshipMultiplicity.Many, typeof(OfflineCOMES.spdcOffence), true)]
[assembly: EdmRelationshipAttribute("COMESModel", "FK_spdcOffences_1", "StaffProfile", RelationshipMultiplicity.ZeroOrOne, typeof(OfflineCOMES.StaffProfile), "spdcOffence", RelationshipMultiplicity.Many, typeof(OfflineCOMES.spdcOffence), true)]
[assembly: EdmRelationshipAttribute("COMESModel", "FK_spdcOffences_2", "spdcOffenceSetting", RelationshipMultiplicity.ZeroOrOne, typeof(OfflineCOMES.spdcOffenceSetting), "spdcOffence", RelationshipMultiplicity.Many, typeof(OfflineCOMES.spdcOffence), true)]
[assembly: EdmRelationshipAttribute("COMESModel", "FK_spdcOffences_3", "MarkingVenue", RelationshipMultiplicity.ZeroOrOne, typeof(OfflineCOMES.MarkingVenue), "spdcOffence", RelationshipMultiplicity.Many, typeof(OfflineCOMES.spdcOffence), true)]
[assembly: EdmRelationshipAttribute("COMESModel", "FK_spdcOffences_4", "StaffProfile", RelationshipMultiplicity.ZeroOrOne, typeof(OfflineCOMES.StaffProfile), "spdcOffence", RelationshipMultiplicity.Many, typeof(OfflineCOMES.spdcOffence), true)]
[assembly: EdmRelationshipAttribute("COMESModel", "FK_spdcOffences_5", "TempExaminerMaster", RelationshipMultiplicity.ZeroOrOne, typeof(OfflineCOMES.TempExaminerMaster), "spdcOffence", RelationshipMultiplicity.Many, typeof(OfflineCOMES.spdcOffence), true)]

namespace OfflineCOMES
{
    /// <summary>
    /// The object context over COMES.db: one ObjectSet for each entity set of the COMES model.
    /// </summary>
    public partial class COMESEntities : ObjectContext
    {
        /// <summary>
        /// The second argument is the default container name, which must match the entity container
        /// in the model metadata; each CreateObjectSet call below passes a bare set name that is
        /// resolved inside that container. The connection string is handed to ObjectContext
        /// unchanged, so it must be a full entity connection string or a "name=" reference that
        /// ObjectContext can resolve.
        /// </summary>
        public COMESEntities(string connectionString) : base(connectionString, "COMESEntities")
        {
            // With this on, a navigation property from the associations above is loaded from the
            // database the first time it is read, which needs this context still open at that
            // moment.
            ContextOptions.LazyLoadingEnabled = true;
        }

        /// <summary>
        /// Stays null until the AuditTrails getter first runs; after that it holds the same set for
        /// as long as this context lives.
        /// </summary>
        private ObjectSet<AuditTrail> _AuditTrails;
        /// <summary>
        /// Trace: on the first read the field is null, so CreateObjectSet("AuditTrails") builds the
        /// set and the assignment stores it; the second read finds the field set and returns that
        /// same instance. AuditTrail takes part in two associations, FK_AuditTrail_0 and
        /// FK_AuditTrail_1, each linking zero or one StaffProfile to many audit rows, so one row
        /// can refer to two different profiles.
        /// </summary>
        public ObjectSet<AuditTrail> AuditTrails { get { return _AuditTrails ?? (_AuditTrails = CreateObjectSet<AuditTrail>("AuditTrails")); } }
        private ObjectSet<AvailableDocument> _AvailableDocuments;
        /// <summary>
        /// Every getter in this class follows the pattern shown for AuditTrails, and every set name
        /// string must match the model's entity set name exactly, because CreateObjectSet looks it
        /// up by that text.
        /// </summary>
        public ObjectSet<AvailableDocument> AvailableDocuments { get { return _AvailableDocuments ?? (_AvailableDocuments = CreateObjectSet<AvailableDocument>("AvailableDocuments")); } }
        private ObjectSet<BroadSheet> _BroadSheets;
        public ObjectSet<BroadSheet> BroadSheets { get { return _BroadSheets ?? (_BroadSheets = CreateObjectSet<BroadSheet>("BroadSheets")); } }
        private ObjectSet<CandidateMalpractice> _CandidateMalpractices;
        /// <summary>
        /// CandidateMalpractice is the dependent end of three associations, to SourceUsed,
        /// ReportSource and Paper; each allows zero or one parent, so any of these keys may be left
        /// empty.
        /// </summary>
        public ObjectSet<CandidateMalpractice> CandidateMalpractices { get { return _CandidateMalpractices ?? (_CandidateMalpractices = CreateObjectSet<CandidateMalpractice>("CandidateMalpractices")); } }
        private ObjectSet<Centre> _Centres;
        public ObjectSet<Centre> Centres { get { return _Centres ?? (_Centres = CreateObjectSet<Centre>("Centres")); } }
        private ObjectSet<CentresForScrutiny> _CentresForScrutinies;
        /// <summary>
        /// Each CentresForScrutiny row may point to zero or one MarkingVenue through
        /// FK_CentresForScrutiny_0.
        /// </summary>
        public ObjectSet<CentresForScrutiny> CentresForScrutinies { get { return _CentresForScrutinies ?? (_CentresForScrutinies = CreateObjectSet<CentresForScrutiny>("CentresForScrutinies")); } }
        private ObjectSet<CentresForScrutinyCategory> _CentresForScrutinyCategories;
        public ObjectSet<CentresForScrutinyCategory> CentresForScrutinyCategories { get { return _CentresForScrutinyCategories ?? (_CentresForScrutinyCategories = CreateObjectSet<CentresForScrutinyCategory>("CentresForScrutinyCategories")); } }
        private ObjectSet<Cours> _Courses;
        /// <summary>
        /// The set is named "Courses" while its entity type is Cours; the string must keep the set
        /// name and the type argument must keep the type name, or the lookup fails at run time
        /// rather than at compile time.
        /// </summary>
        public ObjectSet<Cours> Courses { get { return _Courses ?? (_Courses = CreateObjectSet<Cours>("Courses")); } }
        private ObjectSet<CurrentExam> _CurrentExams;
        public ObjectSet<CurrentExam> CurrentExams { get { return _CurrentExams ?? (_CurrentExams = CreateObjectSet<CurrentExam>("CurrentExams")); } }
        private ObjectSet<DocumentType> _DocumentTypes;
        public ObjectSet<DocumentType> DocumentTypes { get { return _DocumentTypes ?? (_DocumentTypes = CreateObjectSet<DocumentType>("DocumentTypes")); } }
        private ObjectSet<ExaminerBiometric> _ExaminerBiometrics;
        /// <summary>
        /// ExaminerBiometric depends on zero or one TempExaminerMaster through
        /// FK_ExaminerBiometrics_0.
        /// </summary>
        public ObjectSet<ExaminerBiometric> ExaminerBiometrics { get { return _ExaminerBiometrics ?? (_ExaminerBiometrics = CreateObjectSet<ExaminerBiometric>("ExaminerBiometrics")); } }
        private ObjectSet<ExaminerMaster> _ExaminerMasters;
        /// <summary>
        /// None of the relationship attributes above names ExaminerMaster, so this set takes part
        /// in no declared association.
        /// </summary>
        public ObjectSet<ExaminerMaster> ExaminerMasters { get { return _ExaminerMasters ?? (_ExaminerMasters = CreateObjectSet<ExaminerMaster>("ExaminerMasters")); } }
        private ObjectSet<ExamType> _ExamTypes;
        public ObjectSet<ExamType> ExamTypes { get { return _ExamTypes ?? (_ExamTypes = CreateObjectSet<ExamType>("ExamTypes")); } }
        private ObjectSet<finBankBranch> _finBankBranches;
        /// <summary>
        /// finBankBranch and finBank, below, appear in none of the declared associations either.
        /// </summary>
        public ObjectSet<finBankBranch> finBankBranches { get { return _finBankBranches ?? (_finBankBranches = CreateObjectSet<finBankBranch>("finBankBranches")); } }
        private ObjectSet<finBank> _finBanks;
        public ObjectSet<finBank> finBanks { get { return _finBanks ?? (_finBanks = CreateObjectSet<finBank>("finBanks")); } }
        private ObjectSet<finPaymentSetting> _finPaymentSettings;
        public ObjectSet<finPaymentSetting> finPaymentSettings { get { return _finPaymentSettings ?? (_finPaymentSettings = CreateObjectSet<finPaymentSetting>("finPaymentSettings")); } }
        private ObjectSet<finPaymentTemplateHistory> _finPaymentTemplateHistories;
        /// <summary>
        /// A history row may refer to zero or one MarkingVenue and zero or one TempExaminerMaster.
        /// </summary>
        public ObjectSet<finPaymentTemplateHistory> finPaymentTemplateHistories { get { return _finPaymentTemplateHistories ?? (_finPaymentTemplateHistories = CreateObjectSet<finPaymentTemplateHistory>("finPaymentTemplateHistories")); } }
        private ObjectSet<finPaymentTemplate> _finPaymentTemplates;
        /// <summary>
        /// finPaymentTemplate is the dependent end of FK_finPaymentTemplate_2, _3 and _4, to
        /// MarkingVenue, Paper and TempExaminerMaster, each optional.
        /// </summary>
        public ObjectSet<finPaymentTemplate> finPaymentTemplates { get { return _finPaymentTemplates ?? (_finPaymentTemplates = CreateObjectSet<finPaymentTemplate>("finPaymentTemplates")); } }
        private ObjectSet<MalpracticeCode> _MalpracticeCodes;
        /// <summary>
        /// MalpracticeCode depends on zero or one ReportSource, the same principal type that
        /// CandidateMalpractice also refers to.
        /// </summary>
        public ObjectSet<MalpracticeCode> MalpracticeCodes { get { return _MalpracticeCodes ?? (_MalpracticeCodes = CreateObjectSet<MalpracticeCode>("MalpracticeCodes")); } }
        private ObjectSet<MarkingVenue> _MarkingVenues;
        /// <summary>
        /// MarkingVenue is the principal end of most associations in the model. Two of them are
        /// strict: FK_Setup_0 gives it multiplicity One against zero or one Setup, so each venue
        /// has at most one Setup and each Setup needs a venue; FK_Team_2 gives it One against many
        /// Team, so every Team must name a venue.
        /// </summary>
        public ObjectSet<MarkingVenue> MarkingVenues { get { return _MarkingVenues ?? (_MarkingVenues = CreateObjectSet<MarkingVenue>("MarkingVenues")); } }
        private ObjectSet<Paper> _Papers;
        /// <summary>
        /// Paper is the principal of associations to CandidateMalpractice, StaffSubject, Team,
        /// TempExaminerMaster, UploadPaper and finPaymentTemplate, all on the optional side.
        /// </summary>
        public ObjectSet<Paper> Papers { get { return _Papers ?? (_Papers = CreateObjectSet<Paper>("Papers")); } }
        private ObjectSet<Qualification> _Qualifications;
        /// <summary>
        /// Qualification is referred to by TempExaminerMaster, TempExaminerQualificationListing and
        /// UploadedImage.
        /// </summary>
        public ObjectSet<Qualification> Qualifications { get { return _Qualifications ?? (_Qualifications = CreateObjectSet<Qualification>("Qualifications")); } }
        private ObjectSet<QualityControlSample> _QualityControlSamples;
        public ObjectSet<QualityControlSample> QualityControlSamples { get { return _QualityControlSamples ?? (_QualityControlSamples = CreateObjectSet<QualityControlSample>("QualityControlSamples")); } }
        private ObjectSet<Rank> _Ranks;
        /// <summary>
        /// Rank is the principal end for both Team and TempExaminerMaster.
        /// </summary>
        public ObjectSet<Rank> Ranks { get { return _Ranks ?? (_Ranks = CreateObjectSet<Rank>("Ranks")); } }
        private ObjectSet<ReportSource> _ReportSources;
        public ObjectSet<ReportSource> ReportSources { get { return _ReportSources ?? (_ReportSources = CreateObjectSet<ReportSource>("ReportSources")); } }
        private ObjectSet<Role> _Roles;
        /// <summary>
        /// Role is the principal of FK_StaffProfile_0; a StaffProfile may have zero or one Role.
        /// </summary>
        public ObjectSet<Role> Roles { get { return _Roles ?? (_Roles = CreateObjectSet<Role>("Roles")); } }
        private ObjectSet<Setup> _Setups;
        /// <summary>
        /// Besides the required MarkingVenue link, a Setup may name zero or one ExamType through
        /// FK_Setup_1, and one ExamType may serve many Setup rows.
        /// </summary>
        public ObjectSet<Setup> Setups { get { return _Setups ?? (_Setups = CreateObjectSet<Setup>("Setups")); } }
        private ObjectSet<SourceUsed> _SourceUseds;
        public ObjectSet<SourceUsed> SourceUseds { get { return _SourceUseds ?? (_SourceUseds = CreateObjectSet<SourceUsed>("SourceUseds")); } }
        private ObjectSet<spdcOffenceCategory> _spdcOffenceCategories;
        /// <summary>
        /// The spdc sets form a chain: spdcOffenceCategory and spdcPenaltySetting are principals of
        /// spdcOffenceSetting, which in turn is the principal of spdcOffence.
        /// </summary>
        public ObjectSet<spdcOffenceCategory> spdcOffenceCategories { get { return _spdcOffenceCategories ?? (_spdcOffenceCategories = CreateObjectSet<spdcOffenceCategory>("spdcOffenceCategories")); } }
        private ObjectSet<spdcOffence> _spdcOffences;
        /// <summary>
        /// spdcOffence is the dependent end of six associations: three separate ones to
        /// StaffProfile, one to spdcOffenceSetting, one to MarkingVenue and one to
        /// TempExaminerMaster.
        /// </summary>
        public ObjectSet<spdcOffence> spdcOffences { get { return _spdcOffences ?? (_spdcOffences = CreateObjectSet<spdcOffence>("spdcOffences")); } }
        private ObjectSet<spdcOffenceSetting> _spdcOffenceSettings;
        public ObjectSet<spdcOffenceSetting> spdcOffenceSettings { get { return _spdcOffenceSettings ?? (_spdcOffenceSettings = CreateObjectSet<spdcOffenceSetting>("spdcOffenceSettings")); } }
        private ObjectSet<spdcPenaltySetting> _spdcPenaltySettings;
        /// <summary>
        /// spdcPenaltySetting links to spdcOffenceSetting through FK_spdcOffenceSettings_1, zero or
        /// one penalty per setting.
        /// </summary>
        public ObjectSet<spdcPenaltySetting> spdcPenaltySettings { get { return _spdcPenaltySettings ?? (_spdcPenaltySettings = CreateObjectSet<spdcPenaltySetting>("spdcPenaltySettings")); } }
        private ObjectSet<StaffProfile> _StaffProfiles;
        /// <summary>
        /// StaffProfile depends on Role and MarkingVenue, and is itself the principal for
        /// AuditTrail twice, StaffSubject once and spdcOffence three times; with lazy loading on,
        /// reading any of these navigations issues its own query.
        /// </summary>
        public ObjectSet<StaffProfile> StaffProfiles { get { return _StaffProfiles ?? (_StaffProfiles = CreateObjectSet<StaffProfile>("StaffProfiles")); } }
        private ObjectSet<StaffSubject> _StaffSubjects;
        /// <summary>
        /// StaffSubject joins a StaffProfile to a Paper, each end optional.
        /// </summary>
        public ObjectSet<StaffSubject> StaffSubjects { get { return _StaffSubjects ?? (_StaffSubjects = CreateObjectSet<StaffSubject>("StaffSubjects")); } }
        private ObjectSet<State> _States;
        /// <summary>
        /// State appears only as the principal of FK_TempExaminerMaster_2.
        /// </summary>
        public ObjectSet<State> States { get { return _States ?? (_States = CreateObjectSet<State>("States")); } }
        private ObjectSet<Status> _Status;
        /// <summary>
        /// The set name here is "Status", not a plural, and the property shares that name; the
        /// string must keep that exact text.
        /// </summary>
        public ObjectSet<Status> Status { get { return _Status ?? (_Status = CreateObjectSet<Status>("Status")); } }
        private ObjectSet<Subject> _Subjects;
        /// <summary>
        /// Subject is the principal of FK_VenueSubjects_0 for VenueSubject.
        /// </summary>
        public ObjectSet<Subject> Subjects { get { return _Subjects ?? (_Subjects = CreateObjectSet<Subject>("Subjects")); } }
        private ObjectSet<Team> _Teams;
        /// <summary>
        /// A Team may name zero or one Rank and zero or one Paper, but exactly one MarkingVenue, so
        /// saving a Team without a venue breaks FK_Team_2.
        /// </summary>
        public ObjectSet<Team> Teams { get { return _Teams ?? (_Teams = CreateObjectSet<Team>("Teams")); } }
        private ObjectSet<TempExaminerMasterChange> _TempExaminerMasterChanges;
        /// <summary>
        /// TempExaminerMasterChange is not named in any declared association.
        /// </summary>
        public ObjectSet<TempExaminerMasterChange> TempExaminerMasterChanges { get { return _TempExaminerMasterChanges ?? (_TempExaminerMasterChanges = CreateObjectSet<TempExaminerMasterChange>("TempExaminerMasterChanges")); } }
        private ObjectSet<TempExaminerMaster> _TempExaminerMasters;
        /// <summary>
        /// TempExaminerMaster depends on Title, Status, State, Rank, Qualification, Paper, ExamType
        /// and Cours, and on MarkingVenue through two separate associations,
        /// FK_TempExaminerMaster_6 and _7. It is also the principal for biometrics, qualification
        /// listings, uploaded images, payment templates, their history and offences.
        /// </summary>
        public ObjectSet<TempExaminerMaster> TempExaminerMasters { get { return _TempExaminerMasters ?? (_TempExaminerMasters = CreateObjectSet<TempExaminerMaster>("TempExaminerMasters")); } }
        private ObjectSet<TempExaminerQualificationListing> _TempExaminerQualificationListings;
        /// <summary>
        /// A listing row may name zero or one TempExaminerMaster, Qualification and Cours.
        /// </summary>
        public ObjectSet<TempExaminerQualificationListing> TempExaminerQualificationListings { get { return _TempExaminerQualificationListings ?? (_TempExaminerQualificationListings = CreateObjectSet<TempExaminerQualificationListing>("TempExaminerQualificationListings")); } }
        private ObjectSet<tempTeamChange> _tempTeamChanges;
        /// <summary>
        /// tempTeamChange and tempTeam, below, appear in no declared association.
        /// </summary>
        public ObjectSet<tempTeamChange> tempTeamChanges { get { return _tempTeamChanges ?? (_tempTeamChanges = CreateObjectSet<tempTeamChange>("tempTeamChanges")); } }
        private ObjectSet<tempTeam> _tempTeams;
        public ObjectSet<tempTeam> tempTeams { get { return _tempTeams ?? (_tempTeams = CreateObjectSet<tempTeam>("tempTeams")); } }
        private ObjectSet<Title> _Titles;
        /// <summary>
        /// Title is the principal of FK_TempExaminerMaster_0 only.
        /// </summary>
        public ObjectSet<Title> Titles { get { return _Titles ?? (_Titles = CreateObjectSet<Title>("Titles")); } }
        private ObjectSet<UploadDocumentType> _UploadDocumentTypes;
        /// <summary>
        /// UploadDocumentType and UploadGroup appear in no declared association.
        /// </summary>
        public ObjectSet<UploadDocumentType> UploadDocumentTypes { get { return _UploadDocumentTypes ?? (_UploadDocumentTypes = CreateObjectSet<UploadDocumentType>("UploadDocumentTypes")); } }
        private ObjectSet<UploadedImage> _UploadedImages;
        /// <summary>
        /// UploadedImage may refer to zero or one TempExaminerMaster and zero or one Qualification.
        /// </summary>
        public ObjectSet<UploadedImage> UploadedImages { get { return _UploadedImages ?? (_UploadedImages = CreateObjectSet<UploadedImage>("UploadedImages")); } }
        private ObjectSet<UploadGroup> _UploadGroups;
        public ObjectSet<UploadGroup> UploadGroups { get { return _UploadGroups ?? (_UploadGroups = CreateObjectSet<UploadGroup>("UploadGroups")); } }
        private ObjectSet<UploadPaper> _UploadPapers;
        /// <summary>
        /// UploadPaper depends on zero or one Paper through FK_UploadPapers_0.
        /// </summary>
        public ObjectSet<UploadPaper> UploadPapers { get { return _UploadPapers ?? (_UploadPapers = CreateObjectSet<UploadPaper>("UploadPapers")); } }
        private ObjectSet<VenueSubject> _VenueSubjects;
        /// <summary>
        /// VenueSubject depends on zero or one Subject.
        /// </summary>
        public ObjectSet<VenueSubject> VenueSubjects { get { return _VenueSubjects ?? (_VenueSubjects = CreateObjectSet<VenueSubject>("VenueSubjects")); } }
        private ObjectSet<vwActingMarkingVenue> _vwActingMarkingVenues;
        /// <summary>
        /// The sets from here to the end carry the vw prefix. None of them takes part in the
        /// relationships declared above, and each is created and cached exactly as the other sets
        /// are.
        /// </summary>
        public ObjectSet<vwActingMarkingVenue> vwActingMarkingVenues { get { return _vwActingMarkingVenues ?? (_vwActingMarkingVenues = CreateObjectSet<vwActingMarkingVenue>("vwActingMarkingVenues")); } }
        private ObjectSet<vwAvailableSubject> _vwAvailableSubjects;
        public ObjectSet<vwAvailableSubject> vwAvailableSubjects { get { return _vwAvailableSubjects ?? (_vwAvailableSubjects = CreateObjectSet<vwAvailableSubject>("vwAvailableSubjects")); } }
        private ObjectSet<vwAvailableTeam> _vwAvailableTeams;
        public ObjectSet<vwAvailableTeam> vwAvailableTeams { get { return _vwAvailableTeams ?? (_vwAvailableTeams = CreateObjectSet<vwAvailableTeam>("vwAvailableTeams")); } }
        private ObjectSet<vwCandidateMalpractice> _vwCandidateMalpractices;
        /// <summary>
        /// vwCandidateMalpractice is a type of its own, separate from CandidateMalpractice; objects
        /// read here are tracked apart from those read through CandidateMalpractices.
        /// </summary>
        public ObjectSet<vwCandidateMalpractice> vwCandidateMalpractices { get { return _vwCandidateMalpractices ?? (_vwCandidateMalpractices = CreateObjectSet<vwCandidateMalpractice>("vwCandidateMalpractices")); } }
        private ObjectSet<vwCentre> _vwCentres;
        public ObjectSet<vwCentre> vwCentres { get { return _vwCentres ?? (_vwCentres = CreateObjectSet<vwCentre>("vwCentres")); } }
        private ObjectSet<vwCentresForScrutiny> _vwCentresForScrutinies;
        public ObjectSet<vwCentresForScrutiny> vwCentresForScrutinies { get { return _vwCentresForScrutinies ?? (_vwCentresForScrutinies = CreateObjectSet<vwCentresForScrutiny>("vwCentresForScrutinies")); } }
        private ObjectSet<vwExaminerMaster> _vwExaminerMasters;
        /// <summary>
        /// vwExaminerMaster and vwTempExaminerMaster, further down, are likewise separate types
        /// from ExaminerMaster and TempExaminerMaster, with their own set names.
        /// </summary>
        public ObjectSet<vwExaminerMaster> vwExaminerMasters { get { return _vwExaminerMasters ?? (_vwExaminerMasters = CreateObjectSet<vwExaminerMaster>("vwExaminerMasters")); } }
        private ObjectSet<vwFinalListForExport> _vwFinalListForExports;
        /// <summary>
        /// The two export sets, this one and vwFinalListTeamForExport, are reached the same lazy
        /// way; nothing here runs a query until the caller enumerates the set.
        /// </summary>
        public ObjectSet<vwFinalListForExport> vwFinalListForExports { get { return _vwFinalListForExports ?? (_vwFinalListForExports = CreateObjectSet<vwFinalListForExport>("vwFinalListForExports")); } }
        private ObjectSet<vwFinalListTeamForExport> _vwFinalListTeamForExports;
        public ObjectSet<vwFinalListTeamForExport> vwFinalListTeamForExports { get { return _vwFinalListTeamForExports ?? (_vwFinalListTeamForExports = CreateObjectSet<vwFinalListTeamForExport>("vwFinalListTeamForExports")); } }
        private ObjectSet<vwMalpracticeCode> _vwMalpracticeCodes;
        public ObjectSet<vwMalpracticeCode> vwMalpracticeCodes { get { return _vwMalpracticeCodes ?? (_vwMalpracticeCodes = CreateObjectSet<vwMalpracticeCode>("vwMalpracticeCodes")); } }
        private ObjectSet<vwMalpReference> _vwMalpReferences;
        /// <summary>
        /// The set name "vwMalpReferences" must be kept as written, like every other set name
        /// string in this class.
        /// </summary>
        public ObjectSet<vwMalpReference> vwMalpReferences { get { return _vwMalpReferences ?? (_vwMalpReferences = CreateObjectSet<vwMalpReference>("vwMalpReferences")); } }
        private ObjectSet<vwPaper> _vwPapers;
        public ObjectSet<vwPaper> vwPapers { get { return _vwPapers ?? (_vwPapers = CreateObjectSet<vwPaper>("vwPapers")); } }
        private ObjectSet<vwProvisionalLetter> _vwProvisionalLetters;
        public ObjectSet<vwProvisionalLetter> vwProvisionalLetters { get { return _vwProvisionalLetters ?? (_vwProvisionalLetters = CreateObjectSet<vwProvisionalLetter>("vwProvisionalLetters")); } }
        private ObjectSet<vwStaffProfile> _vwStaffProfiles;
        /// <summary>
        /// Reading this set does not touch StaffProfiles; each getter creates only its own set.
        /// </summary>
        public ObjectSet<vwStaffProfile> vwStaffProfiles { get { return _vwStaffProfiles ?? (_vwStaffProfiles = CreateObjectSet<vwStaffProfile>("vwStaffProfiles")); } }
        private ObjectSet<vwStaffSubjectHistory> _vwStaffSubjectHistories;
        public ObjectSet<vwStaffSubjectHistory> vwStaffSubjectHistories { get { return _vwStaffSubjectHistories ?? (_vwStaffSubjectHistories = CreateObjectSet<vwStaffSubjectHistory>("vwStaffSubjectHistories")); } }
        private ObjectSet<vwTeamFinal> _vwTeamFinals;
        public ObjectSet<vwTeamFinal> vwTeamFinals { get { return _vwTeamFinals ?? (_vwTeamFinals = CreateObjectSet<vwTeamFinal>("vwTeamFinals")); } }
        private ObjectSet<vwTeamsWithAbsent> _vwTeamsWithAbsents;
        /// <summary>
        /// The set name ends in "Absents" because the entity type is vwTeamsWithAbsent; the string
        /// and the type argument are matched separately.
        /// </summary>
        public ObjectSet<vwTeamsWithAbsent> vwTeamsWithAbsents { get { return _vwTeamsWithAbsents ?? (_vwTeamsWithAbsents = CreateObjectSet<vwTeamsWithAbsent>("vwTeamsWithAbsents")); } }
        private ObjectSet<vwTempExaminerMaster> _vwTempExaminerMasters;
        public ObjectSet<vwTempExaminerMaster> vwTempExaminerMasters { get { return _vwTempExaminerMasters ?? (_vwTempExaminerMasters = CreateObjectSet<vwTempExaminerMaster>("vwTempExaminerMasters")); } }
        private ObjectSet<vwVenuePaper> _vwVenuePapers;
        public ObjectSet<vwVenuePaper> vwVenuePapers { get { return _vwVenuePapers ?? (_vwVenuePapers = CreateObjectSet<vwVenuePaper>("vwVenuePapers")); } }
        private ObjectSet<vwVenueSubjectPaper> _vwVenueSubjectPapers;
        /// <summary>
        /// vwVenueSubjectPapers, vwVenuePapers and vwVenueSubjects are three distinct sets, each
        /// with its own cached field.
        /// </summary>
        public ObjectSet<vwVenueSubjectPaper> vwVenueSubjectPapers { get { return _vwVenueSubjectPapers ?? (_vwVenueSubjectPapers = CreateObjectSet<vwVenueSubjectPaper>("vwVenueSubjectPapers")); } }
        private ObjectSet<vwVenueSubject> _vwVenueSubjects;
        public ObjectSet<vwVenueSubject> vwVenueSubjects { get { return _vwVenueSubjects ?? (_vwVenueSubjects = CreateObjectSet<vwVenueSubject>("vwVenueSubjects")); } }
        private ObjectSet<vwVenueSubjectsInTemp> _vwVenueSubjectsInTemps;
        /// <summary>
        /// This is the last set. A new COMESEntities starts with every one of these fields null, so
        /// sets are never shared between two context instances.
        /// </summary>
        public ObjectSet<vwVenueSubjectsInTemp> vwVenueSubjectsInTemps { get { return _vwVenueSubjectsInTemps ?? (_vwVenueSubjectsInTemps = CreateObjectSet<vwVenueSubjectsInTemp>("vwVenueSubjectsInTemps")); } }
    }
}
