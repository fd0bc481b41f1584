/*
 * Reads candidate malpractice rows for a centre from the entity store and records which papers the
 * logged-in staff member has uploaded. It also holds static state shared across the partial class.
 * Each query method opens its own COMESEntities context from SQLiteAccessor.EntityConnectionString
 * and disposes it before returning. ValidateUploadPapers stamps new StaffSubject rows with
 * login_staffid and MARKINGYEAR, so login_staffid should hold the current user before it is
 * called.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using OfflineCOMES.DataAccess;
using Neurotec.Biometrics;
using System.Linq;

namespace OfflineCOMES
{
    public static partial class ContextDataProvider
    {
        /// <summary>
        /// When searchActivated is true, search may match either PaperCode or CandidateLower. When
        /// it is false, search must equal PaperCode. For example, search "X" with searchActivated
        /// false returns only rows of the given centre whose PaperCode is exactly "X".
        /// </summary>
        public static List<vwCandidateMalpractice> GetMalpracticeListing(string centreNo, string search, bool searchActivated)
        {
            try
            {
                // ToList runs inside the using block, so the returned list is fully loaded before
                // the context is disposed.
                using (COMESEntities context = new COMESEntities(Classes.SQLiteAccessor.EntityConnectionString))
                {
                    // This empty list is always replaced by one of the two branches.
                    List<vwCandidateMalpractice> lst = new List<vwCandidateMalpractice>();
                    if (searchActivated)
                    {
                        // Rows are sorted by centre, then paper, then malpractice code, then
                        // candidate, so the display order stays stable.
                        lst = context.vwCandidateMalpractices.Where(ex => ex.CentreNumber == centreNo && (ex.PaperCode == search || ex.CandidateLower == search))
                            .OrderBy(ex => ex.CentreNumber)
                            .ThenBy(ex => ex.PaperCode)
                            .ThenBy(ex => ex.CandidateMalpracticeCode)
                            .ThenBy(ex => ex.CandidateLower)
                            .ToList();
                    }
                    else
                    {
                        lst = context.vwCandidateMalpractices.Where(ex => ex.CentreNumber == centreNo && ex.PaperCode == search)
                            .OrderBy(ex => ex.CentreNumber)
                            .ThenBy(ex => ex.PaperCode)
                            .ThenBy(ex => ex.CandidateMalpracticeCode)
                            .ThenBy(ex => ex.CandidateLower)
                            .ToList();
                    }

                    return lst;
                }
            }
            catch (Exception ex)
            {
                // Callers receive a plain Exception that carries only the original message text.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Works like the three-argument overload, but also requires CandidateMalpracticeCode to
        /// equal malpcode. Both branches apply that filter.
        /// </summary>
        public static List<vwCandidateMalpractice> GetMalpracticeListing(string centreNo, string search, string malpcode, bool searchActivated)
        {
            try
            {
                using (COMESEntities context = new COMESEntities(Classes.SQLiteAccessor.EntityConnectionString))
                {
                    List<vwCandidateMalpractice> lst = new List<vwCandidateMalpractice>();
                    if (searchActivated)
                    {
                        lst = context.vwCandidateMalpractices.Where(ex => ex.CentreNumber == centreNo && (ex.PaperCode == search
                            || ex.CandidateLower == search) && ex.CandidateMalpracticeCode == malpcode)
                            .OrderBy(ex => ex.CentreNumber)
                            .ThenBy(ex => ex.PaperCode)
                            .ThenBy(ex => ex.CandidateMalpracticeCode)
                            .ThenBy(ex => ex.CandidateLower)
                            .ToList();
                    }
                    else
                    {
                        lst = context.vwCandidateMalpractices.Where(ex => ex.CentreNumber == centreNo && ex.PaperCode == search
                            && ex.CandidateMalpracticeCode == malpcode)
                            .OrderBy(ex => ex.CentreNumber)
                            .ThenBy(ex => ex.PaperCode)
                            .ThenBy(ex => ex.CandidateMalpracticeCode)
                            .ThenBy(ex => ex.CandidateLower)
                            .ToList();
                    }

                    return lst;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns true only when SaveChanges succeeds and the list had at least one entry. An
        /// empty list saves nothing and returns false. Any exception also yields false, and its
        /// message is kept only in a local variable.
        /// </summary>
        public static bool ValidateUploadPapers(List<string> lstUploadPapers)
        {
            using (COMESEntities context = new COMESEntities(Classes.SQLiteAccessor.EntityConnectionString))
            {
                string message = "";
                try
                {
                    // Each paper code is checked on its own against the stored UploadPapers and
                    // StaffSubjects tables.
                    foreach (var strPaper in lstUploadPapers)
                    {
                        //check if paper is already uploaded
                        var existingPaper = context.UploadPapers.Where(u => u.PaperCode == strPaper).FirstOrDefault();

                        //check if staff subject is already uploaded
                        var existingSubject = context.StaffSubjects.Where(u => u.PaperCode == strPaper).FirstOrDefault();

                        // The two tables are checked separately, so a paper already in one table
                        // can still be added to the other.
                        if (existingPaper == null)
                        {
                            var uploadPaper = new UploadPaper {
                                PaperCode = strPaper
                            };

                            context.UploadPapers.AddObject(uploadPaper);
                        }

                        if (existingSubject == null)
                        {
                            // The subject is tied to whoever login_staffid currently names, and
                            // MarkingYear is stored as text.
                            var staffSubject = new StaffSubject
                            {
                                StaffId = login_staffid,
                                PaperCode = strPaper,
                                MarkingYear = MARKINGYEAR.ToString()
                            };

                            context.StaffSubjects.AddObject(staffSubject);
                        }
                    }

                    // All additions from the loop are committed in this single call. If it throws,
                    // the method returns false.
                    context.SaveChanges();

                    if (lstUploadPapers.Count > 0)
                        return true;
                }
                catch (Exception ex)
                {
                    message = ex.Message;
                }
                
                return false;
            }
        }
        /// <summary>
        /// SQL Server Express connection string that attaches a database file using integrated
        /// security and a user instance.
        /// </summary>
        public static string ConnectString = @"Data Source=.\SQLEXPRESS;AttachDbFilename=C:\Program Files (x86)\WAEC\COMES\COMES.mdf;Integrated Security=True;Connect Timeout=300000;User Instance=True";

        /// <summary>
        /// The leading "." makes this path relative to the process's current directory.
        /// </summary>
        public static string SQLiteConnectString = @"data source=." + @"\COMES.db";

        /// <summary>
        /// Defaults to 1 until it is reassigned. ValidateUploadPapers writes it into every new
        /// StaffSubject row.
        /// </summary>
        public static int login_staffid = 1;

        /// <summary>
        /// Status flags shared process-wide. They start false.
        /// </summary>
        public static bool loginSuccessful = false;
        public static bool passwordChanged = false;

        /// <summary>
        /// Record whether the most recent subject officer and account officer saves succeeded.
        /// </summary>
        public static bool subjectOfficerSaveStatus = false;
        public static bool accountOfficerSaveStatus = false;

        /// <summary>
        /// Subject lists kept in memory for the lifetime of the process.
        /// </summary>
        public static List<string> lstLoaderSubjects = new List<string>();
        public static List<string> lstOfficerSubjects = new List<string>();
        public static List<string> lstVenueSubjects = new List<string>();

        /// <summary>
        /// SQL Server connection string for the examiner subsystem database.
        /// </summary>
        public static string conStrExSubsystem = "Data Source=dbserver.example;Initial Catalog=ExaminerSubsystem;Persist Security Info=True;User ID=examuser;Password=<password>"; 
        
        /// <summary>
        /// Static caches of centres, papers and examiners that all callers of this class share.
        /// </summary>
        public static List<CentreListing> ALLCENTRES = new List<CentreListing>();
        public static List<SubjectListing> AllPapers = new List<SubjectListing>();
        public static List<tempExaminer> examinerReporsitory = new List<tempExaminer>();

        /// <summary>
        /// Move and swap requests are kept in separate lists of the same element type.
        /// </summary>
        public static List<vwTeamFinal> examinerTeamReporsitory = new List<vwTeamFinal>();
        public static List<MoveSwapClass> moveExaminerRepository = new List<MoveSwapClass>();
        public static List<MoveSwapClass> swapExaminerRepository = new List<MoveSwapClass>();

        /// <summary>
        /// Shared status and paper collections, plus a list of candidate numbers.
        /// </summary>
        public static List<Status> globalStatus = new List<Status>();

        public static List<Paper> globalPaper = new List<Paper>();
        public static List<string> lstCandNos = new List<string>();
        public static string MarkingWebsite = "http://examiners.solsatec.example/marking";
         
        /// <summary>
        /// Staff profiles queued for upload.
        /// </summary>
        public static List<StaffProfile> userToUpload = new List<StaffProfile>();
        /// <summary>
        /// A shared DataSet, DataTable and query text. Any caller can overwrite them.
        /// </summary>
        public static System.Data.DataSet ds = new System.Data.DataSet();
        public static System.Data.DataTable dt = new System.Data.DataTable();
        public static string strQuery = "";

        //biometrics...
        public static string FINGER_SCANNER_TYPE = "Futronic";
        /// <summary>
        /// File names for the fingerprint database and its user file.
        /// </summary>
        public static string FINGER_SCANNER_DB = "FingerprintDB.Examiners.dat";
        public static string FINGER_SCANNER_DB_PASSWORD = "<FINGER_SCANNER_DB_PASSWORD>";
        public static string FINGER_SCANNER_USER_FILE = "UserDB.Examiners.xml";
        /// <summary>
        /// Starts false, meaning no fingerprint device is connected.
        /// </summary>
        public static bool isBiometricDeviceConnected = false;

        /// <summary>
        /// Starts null, so it must be assigned before any member is called on it.
        /// </summary>
        public static Neurotec.Biometrics.Nffv engine = null;
    }
}
