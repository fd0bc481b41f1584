/*
 * Reads and resets the local SQLite store of an offline marking application, and pulls one dataset
 * from a SQL Server stored procedure. The listing and venue-subject methods each open a
 * short-lived COMESEntities context on SQLiteAccessor.EntityConnectionString, query or change it,
 * and dispose it before returning. The setup, restore and reset methods call SQLiteAccessor
 * directly, either with raw SQL or with a list of table names to truncate, and the Initialize
 * methods differ only in which tables that list holds. Several methods write the class-wide
 * strQuery field before running it, and GetSetupData reads the role flags, so those flags must be
 * set before it is called.
 */
using OfflineCOMES.Classes;
using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Data.SQLite;
using System.Windows.Forms;

namespace OfflineCOMES
{
    public static partial class ContextDataProvider
    {
        /// <summary>
        /// Returns one entry per view row whose PaperCode equals Subj, or an empty list when none
        /// match. The display name is the code, a hyphen and the upper-cased paper name, so
        /// PaperCode "A1" with PaperName "maths" becomes "A1-MATHS".
        /// </summary>
        public static List<SubjectListing> GetVenueSubjectPapersInTemp(string Subj)
        {
            List<SubjectListing> subjectList = new List<SubjectListing>();
            try
            {
                using (COMESEntities context = new COMESEntities(SQLiteAccessor.EntityConnectionString))
                {
                    subjectList = context.vwVenueSubjectsInTemps.Where(ex => ex.PaperCode == Subj).OrderBy(ex => ex.PaperCode).Select(ex => new SubjectListing()
                    {
                        SubjectCode = ex.PaperCode,
                        SubjectName = ex.PaperCode + "-" + ex.PaperName.ToUpper(),
                    }).ToList();
                }

                return subjectList;
            }
            catch (Exception ex)
            {
                // Callers receive a plain Exception that carries only the original message; the
                // original exception type and its stack trace are not kept.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Removes at most one row, the first whose SubjectCode matches; when no row matches,
        /// nothing is deleted and SaveChanges is not called.
        /// </summary>
        public static void DeleteVenueSubject(string SubjectCode)
        {
            try
            {
                using (COMESEntities context = new COMESEntities(SQLiteAccessor.EntityConnectionString))
                {
                    VenueSubject venueSubject = context.VenueSubjects.Where(ex => ex.SubjectCode == SubjectCode).OrderBy(ex => ex.SubjectCode).FirstOrDefault();
                    if (venueSubject != null)
                    {
                        context.VenueSubjects.DeleteObject(venueSubject);
                        context.SaveChanges();
                    }
                }
            }
            catch (Exception ex)
            {
                // A bare throw passes the original exception on with its stack trace intact.
                throw;
            }
        }
        /// <summary>
        /// Empties VenueSubjects with one raw SQL statement instead of deleting tracked entities
        /// one by one; when the table is already empty, no command is sent.
        /// </summary>
        public static void DeleteAllVenueSubjects()
        {
            try
            {
                using (COMESEntities context = new COMESEntities(SQLiteAccessor.EntityConnectionString))
                {
                    if (context.VenueSubjects.Any())
                        context.ExecuteStoreCommand("Delete From VenueSubjects");
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Each input supplies only its SubjectCode to a fresh entity, so other values on the
        /// passed objects are not saved and the passed objects are never attached to the context.
        /// All new rows are written by the single SaveChanges call, an empty list writes nothing,
        /// and a null list throws as soon as the loop starts.
        /// </summary>
        public static void SubmitAllVenueSubjects(List<VenueSubject> recordsToBeInserted)
        {
            try
            {
                using (COMESEntities context = new COMESEntities(SQLiteAccessor.EntityConnectionString))
                {
                    foreach (VenueSubject vs in recordsToBeInserted)
                    {
                        context.VenueSubjects.AddObject(new VenueSubject { SubjectCode = vs.SubjectCode});
                    }
                    context.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public static DataSet ExportData(string connectionString, string storedProcedure)
        {
            DataSet ds = new DataSet();
            SqlParameter[] parameters = { new SqlParameter("@MVCode", MVCODE) };
            SqlCommand mycommand = new SqlCommand();
            con = new SqlConnection(connectionString);
            mycommand.CommandType = CommandType.StoredProcedure;
            mycommand.CommandText = storedProcedure;
            // "BackUpDataForCOMES" is the only procedure that is called with no parameters; every
            // other name gets @MVCode.
            if (storedProcedure != "BackUpDataForCOMES") mycommand.Parameters.AddRange(parameters);
            mycommand.Connection = con;

            try
            {
                SqlDataAdapter da = new SqlDataAdapter(mycommand);
                // Fill opens and closes the connection itself. If the call fails, the error is
                // passed on to the caller.
                da.Fill(ds);
            }
            catch (Exception)
            {
                throw;
            }
            return ds;
        }

        /// <summary>
        /// Picks which staff column to join on from the role flags, checked in order, so the first
        /// flag that is true wins. For example, when both isSubjectOfficer and isHeadofvenue are
        /// true, the SubjectOfficerId join is used. When no flag is set, OperatorId is used.
        /// </summary>
        public static DataTable GetSetupData()
        {
            strQuery = "";

            if (isSubjectOfficer)
            {
                // These are inner joins, so a Setup row with no matching MarkingVenue or
                // StaffProfile row is left out of the result.
                strQuery = "SELECT Setup.MvCode, MarkingVenue.MVName, StaffProfile.FullName FROM Setup INNER JOIN MarkingVenue ON Setup.MvCode = MarkingVenue.MVCode INNER JOIN StaffProfile ON Setup.SubjectOfficerId = StaffProfile.StaffId";
            }
            else if (isHeadofvenue)
            {
                strQuery = "SELECT Setup.MvCode, MarkingVenue.MVName, StaffProfile.FullName FROM Setup INNER JOIN MarkingVenue ON Setup.MvCode = MarkingVenue.MVCode INNER JOIN StaffProfile ON Setup.HeadofVenueId = StaffProfile.StaffId";
            }
            else if (isMalpracticeOfficer)
            {
                strQuery = "SELECT Setup.MvCode, MarkingVenue.MVName, StaffProfile.FullName FROM Setup INNER JOIN MarkingVenue ON Setup.MvCode = MarkingVenue.MVCode INNER JOIN StaffProfile ON Setup.MalpOfficerId = StaffProfile.StaffId";
            }
            else
            {
                strQuery = "SELECT Setup.MvCode, MarkingVenue.MVName, StaffProfile.FullName FROM Setup INNER JOIN MarkingVenue ON Setup.MvCode = MarkingVenue.MVCode INNER JOIN StaffProfile ON Setup.OperatorId = StaffProfile.StaffId";
            }

            try
            {
                // A failure does not throw. Its message is stored in errorMessage and the caller
                // gets an empty DataTable that has no columns.
                return SQLiteAccessor.ExecuteDataTable(strQuery);
            }
            catch (Exception ex)
            {
                errorMessage = ex.Message;
                return (new DataTable());
            }
        }
        /// <summary>
        /// Runs the given SQL text unchanged. There is no catch here, so any error reaches the
        /// caller.
        /// </summary>
        public static void RestoreProvisionalList(string strSQL)
        {
            SQLiteAccessor.ExecuteNonQuery(strSQL);
        }

        /// <summary>
        /// Does the same as the overload above, but binds paramArray to the placeholders in strSQL.
        /// </summary>
        public static void RestoreProvisionalList(string strSQL, SQLiteParameter[] paramArray)
        {
            SQLiteAccessor.ExecuteNonQuery(strSQL, paramArray);
        }

        public static DataSet GetUploadImagePic(string storedProcedure, int ExaminerId)
        {
            strQuery = "SELECT * FROM [UploadedImages] Where [QualCode]=0 and [ExaminerId]= @ExaminerId";
            SQLiteParameter[] parameters = { new SQLiteParameter("@ExaminerId", ExaminerId) };
            return SQLiteAccessor.ExecuteDataset(strQuery, parameters);
        }

        /// <summary>
        /// Replaces the whole contents of Team with a copy of tempTeam in one batch of statements.
        /// </summary>
        public static int LoadTeamsfromTempTeams()
        {
            int returnValue = 0;

            try
            {
                // Foreign key enforcement is switched off before the delete and the insert, so
                // rows that other tables refer to can be removed and re-added. The delete runs
                // before the copy so that existing TeamId values cannot clash with the copied
                // rows. Because the insert has no column list, SQLite fills Team's columns by
                // position, so this select list must follow Team's column order.
                strQuery = "PRAGMA foreign_keys = OFF;DELETE FROM [Team];Insert into [Team] select TeamId, MVCode, PaperCode, ExaminerId, ExaminerCode, Team, RankCode, [Group], NoOfScripts, isReallocated, ReallocatedToExaminerId from [tempTeam];";
                // The method returns 0 on success and -1 on a failure, which is also written to
                // the console.
                SQLiteAccessor.ExecuteQuery(strQuery);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                returnValue = -1;
            }
            return returnValue;
        }
        /// <summary>
        /// Clears six setup, staff and examiner staging tables. It returns 0 even when truncation
        /// fails, because the error is only written to the console.
        /// </summary>
        public static int InitializeDatabase()
        {
            int returnValue = 0;

            try
            {
                List<string> tableNames = new List<string>();
                tableNames.Add("SetUp");
                tableNames.Add("StaffProfile");
                tableNames.Add("StaffSubjects");
                tableNames.Add("UploadedImages");
                tableNames.Add("TempExaminerQualificationListing");
                tableNames.Add("TempExaminerMaster");
                SQLiteAccessor.TruncateTables(tableNames);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            return returnValue;
        }
        /// <summary>
        /// Clears the three document-upload tables and returns 0 whether or not that succeeds.
        /// </summary>
        public static int InitializeDocumentDB()
        {
            int returnValue = 0;

            try
            {
                List<string> tableNames = new List<string>();
                tableNames.Add("AvailableDocuments");
                tableNames.Add("UploadDocumentTypes");
                tableNames.Add("UploadGroup");
                SQLiteAccessor.TruncateTables(tableNames);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            return returnValue;
        }
        /// <summary>
        /// Clears Team and the examiner and image staging tables before a restore. It leaves
        /// tempTeam, SetUp and StaffProfile untouched, and it returns 0 even on failure.
        /// </summary>
        public static int InitializeForRestore()
        {
            int returnValue = 0;

            try
            {
                List<string> tableNames = new List<string>();
                tableNames.Add("Team");
                tableNames.Add("UploadedImages");
                tableNames.Add("TempExaminerQualificationListing");
                tableNames.Add("StaffSubjects");
                tableNames.Add("TempExaminerMaster");
                SQLiteAccessor.TruncateTables(tableNames);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            return returnValue;
        }
        /// <summary>
        /// Clears 22 tables: the same 21 as InitializeForMarking, minus StaffSubjects, plus the two
        /// CentresForScrutiny tables. StaffProfile is kept. It returns 0 even on failure.
        /// </summary>
        public static int InitializeDBSubjectOfficer()
        {
            int returnValue = 0;

            try
            {
                List<string> tableNames = new List<string>();
                tableNames.Add("SetUp");
                tableNames.Add("UploadedImages");
                tableNames.Add("TempExaminerQualificationListing");
                tableNames.Add("TempExaminerMaster");
                tableNames.Add("QualityControlSample");
                tableNames.Add("Centre");
                tableNames.Add("CandidateMalpractice");
                tableNames.Add("MalpracticeCode");
                tableNames.Add("tempTeam");
                tableNames.Add("Team");
                tableNames.Add("ExaminerMaster");
                tableNames.Add("CurrentExam");
                tableNames.Add("Title");
                tableNames.Add("Rank");
                tableNames.Add("State");
                tableNames.Add("Qualification");
                tableNames.Add("ExamType");
                tableNames.Add("Paper");
                tableNames.Add("MarkingVenue");
                tableNames.Add("Status");
                tableNames.Add("CentresForScrutinyCategories");
                tableNames.Add("CentresForScrutiny");
                SQLiteAccessor.TruncateTables(tableNames);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            return returnValue;
        }
        /// <summary>
        /// Clears the widest set, 28 tables. Beyond the InitializeForMarking set, it also clears
        /// StaffProfile, ExaminerBiometrics, TempExaminerMasterChanges, both finPaymentTemplate
        /// tables and both CentresForScrutiny tables. It returns 0 even on failure.
        /// </summary>
        public static int InitializeForNewMarking()
        {
            int returnValue = 0;

            try
            {
                List<string> tableNames = new List<string>();
                tableNames.Add("SetUp");
                tableNames.Add("UploadedImages");
                tableNames.Add("ExaminerBiometrics");
                tableNames.Add("TempExaminerQualificationListing");
                tableNames.Add("TempExaminerMasterChanges");
                tableNames.Add("finPaymentTemplate");
                tableNames.Add("finPaymentTemplateHistory");
                tableNames.Add("TempExaminerMaster");
                tableNames.Add("CentresForScrutiny");
                tableNames.Add("CentresForScrutinyCategories");
                tableNames.Add("StaffSubjects");
                tableNames.Add("QualityControlSample");
                tableNames.Add("Centre");
                tableNames.Add("CandidateMalpractice");
                tableNames.Add("MalpracticeCode");
                tableNames.Add("StaffProfile");
                tableNames.Add("tempTeam");
                tableNames.Add("Team");
                tableNames.Add("ExaminerMaster");
                tableNames.Add("CurrentExam");
                tableNames.Add("Title");
                tableNames.Add("Rank");
                tableNames.Add("State");
                tableNames.Add("Qualification");
                tableNames.Add("ExamType");
                tableNames.Add("Paper");
                tableNames.Add("MarkingVenue");
                tableNames.Add("Status");

                SQLiteAccessor.TruncateTables(tableNames);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            return returnValue;
        }
        /// <summary>
        /// Clears 21 tables, the same list in the same order as InitializeForNewMarkingMv.
        /// StaffProfile is kept. It returns 0 even on failure.
        /// </summary>
        public static int InitializeForMarking()
        {
            int returnValue = 0;

            try
            {
                List<string> tableNames = new List<string>();
                tableNames.Add("SetUp");
                tableNames.Add("UploadedImages");
                tableNames.Add("TempExaminerQualificationListing");
                tableNames.Add("TempExaminerMaster");
                tableNames.Add("StaffSubjects");
                tableNames.Add("QualityControlSample");
                tableNames.Add("Centre");
                tableNames.Add("CandidateMalpractice");
                tableNames.Add("MalpracticeCode");
                tableNames.Add("tempTeam");
                tableNames.Add("Team");
                tableNames.Add("ExaminerMaster");
                tableNames.Add("CurrentExam");
                tableNames.Add("Title");
                tableNames.Add("Rank");
                tableNames.Add("State");
                tableNames.Add("Qualification");
                tableNames.Add("ExamType");
                tableNames.Add("Paper");
                tableNames.Add("MarkingVenue");
                tableNames.Add("Status");
                SQLiteAccessor.TruncateTables(tableNames);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            return returnValue;
        }
        /// <summary>
        /// Uses a table list identical to InitializeForMarking's, so a change to one list does not
        /// reach the other.
        /// </summary>
        public static int InitializeForNewMarkingMv()
        {
            int returnValue = 0;

            try
            {
                List<string> tableNames = new List<string>();
                tableNames.Add("SetUp");
                tableNames.Add("UploadedImages");
                tableNames.Add("TempExaminerQualificationListing");
                tableNames.Add("TempExaminerMaster");
                tableNames.Add("StaffSubjects");
                tableNames.Add("QualityControlSample");
                tableNames.Add("Centre");
                tableNames.Add("CandidateMalpractice");
                tableNames.Add("MalpracticeCode");
                tableNames.Add("tempTeam");
                tableNames.Add("Team");
                tableNames.Add("ExaminerMaster");
                tableNames.Add("CurrentExam");
                tableNames.Add("Title");
                tableNames.Add("Rank");
                tableNames.Add("State");
                tableNames.Add("Qualification");
                tableNames.Add("ExamType");
                tableNames.Add("Paper");
                tableNames.Add("MarkingVenue");
                tableNames.Add("Status");
                SQLiteAccessor.TruncateTables(tableNames);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            return returnValue;
        }

        #region Document Upload
        //Document type list
        public static List<DocumentType> GetDocumentTypes()
        {
            // Returns every document type whose isDefault flag is not true. The default type is
            // read separately by GetPassportField.
            using (COMESEntities context = new COMESEntities(OfflineCOMES.Classes.SQLiteAccessor.EntityConnectionString))
            {
                return context.DocumentTypes.Where(c => c.isDefault != true).ToList();
            }
        }

        public static int GetPassportField()
        {
            using (COMESEntities context = new COMESEntities(OfflineCOMES.Classes.SQLiteAccessor.EntityConnectionString))
            {
                // Loads every row flagged as default and takes the first; no ordering is applied.
                // When no row is flagged, First throws InvalidOperationException, which is not
                // caught here. The ID is cast to int.
                return (int)context.DocumentTypes.Where(c => c.isDefault == true).ToList().First().ID;
            }
        }
        #endregion
        #region MalpCode
        //malpcode list
        public static List<vwMalpracticeCode> GetMalpracticeCodeListing()
        {
            // Keeps only distinct view rows whose SourceCode begins with "M", sorted by
            // MalpracticeCode. Each kept row is copied with its description prefixed by its code,
            // so code "12" with description "copying" is listed as "12-copying". A row with a null
            // SourceCode makes StartsWith throw, and that error is rethrown as a plain Exception.
            try
            {
                using (COMESEntities context = new COMESEntities(OfflineCOMES.Classes.SQLiteAccessor.EntityConnectionString))
                {
                    List<vwMalpracticeCode> mpList= new List<vwMalpracticeCode>();
                    List<vwMalpracticeCode> mpListing = context.vwMalpracticeCodes.Distinct().OrderBy(ex => ex.MalpracticeCode).ToList();
                    foreach (vwMalpracticeCode mpc in mpListing)
                    {
                        if (mpc.SourceCode.StartsWith("M"))
                        {
                            mpList.Add(new vwMalpracticeCode
                            {
                                MalpracticeCode = mpc.MalpracticeCode,
                                MalpracticeDescription = mpc.MalpracticeCode + "-" + mpc.MalpracticeDescription,
                                SingularCode = mpc.SingularCode,
                                PluralCode = mpc.PluralCode,
                                RuleCode = mpc.RuleCode,
                                SourceCode = mpc.SourceCode

                            });
                        }
                    }

                    return mpList;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        //malpcode reference list
        public static List<vwMalpReference> GetMalpReference()
        {
            try
            {
                using (COMESEntities context = new COMESEntities(OfflineCOMES.Classes.SQLiteAccessor.EntityConnectionString))
                {
                    List<vwMalpReference> mpList = new List<vwMalpReference>();
                    // Returns the reference view rows with duplicate rows removed; the rows are
                    // not reshaped.
                    mpList = context.vwMalpReferences.OrderBy(ex => ex.MalpracticeCode).Distinct().ToList();

                    return mpList;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        //centre/venue list
        public static List<vwCentre> GetCentresListing()
        {
            // Copies only CentreNo and a combined name into each new vwCentre, so every other
            // property is left at its default. CentreNo "0041" with CentreName "Main" becomes
            // "0041-Main".
            try
            {
                using (COMESEntities context = new COMESEntities(OfflineCOMES.Classes.SQLiteAccessor.EntityConnectionString))
                {
                    List<vwCentre> cenList = new List<vwCentre>();
                    var centreRows = context.vwCentres.OrderBy(ex => ex.CentreNo).ToList();
                    foreach (vwCentre centre in centreRows)
                    {
                        cenList.Add(new vwCentre
                        {
                            CentreNo = centre.CentreNo,
                            CentreName = centre.CentreNo + "-" + centre.CentreName
                        });
                    }

                    return cenList;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        //paper list
        public static List<vwPaper> GetPapersListing()
        {
            // Builds each entry from the code and name only, so PaperCode "P2" with PaperName
            // "Biology" becomes "P2-Biology".
            try
            {
                using (COMESEntities context = new COMESEntities(OfflineCOMES.Classes.SQLiteAccessor.EntityConnectionString))
                {
                    List<vwPaper> paperList = new List<vwPaper>();
                    var paperRows = context.vwPapers.OrderBy(ex => ex.PaperCode).ToList();
                    foreach (vwPaper paper in paperRows)
                    {
                        paperList.Add(new vwPaper
                        {
                            PaperCode = paper.PaperCode,
                            PaperName = paper.PaperCode + "-" + paper.PaperName
                        });
                    }

                    return paperList;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion
        #region Candidate Malpractice
        /// <summary>
        /// Returns distinct malpractice rows sorted by centre, then paper, then malpractice code,
        /// then CandidateLower. The rows come back unchanged, unlike the code and centre listings,
        /// which build display names.
        /// </summary>
        public static List<vwCandidateMalpractice> GetMalpracticeListing()
        {
            try
            {
                using (COMESEntities context = new COMESEntities(OfflineCOMES.Classes.SQLiteAccessor.EntityConnectionString))
                {

                    List<vwCandidateMalpractice> impList = new List<vwCandidateMalpractice>();
                    impList = context.vwCandidateMalpractices.Distinct().OrderBy(ex => ex.CentreNumber).ThenBy(ex => ex.PaperCode).ThenBy(ex => ex.CandidateMalpracticeCode).ThenBy(ex => ex.CandidateLower).ToList();

                    return impList;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Uses the same sort as the unfiltered overload but keeps only rows whose CentreNumber
        /// equals centreNo. When none match, an empty list is returned.
        /// </summary>
        public static List<vwCandidateMalpractice> GetMalpracticeListing(string centreNo)
        {
            try
            {
                using (COMESEntities context = new COMESEntities(OfflineCOMES.Classes.SQLiteAccessor.EntityConnectionString))
                {

                    List<vwCandidateMalpractice> impList = new List<vwCandidateMalpractice>();
                    impList = context.vwCandidateMalpractices.Where(ex => ex.CentreNumber == centreNo).Distinct().OrderBy(ex => ex.CentreNumber).ThenBy(ex => ex.PaperCode).ThenBy(ex => ex.CandidateMalpracticeCode).ThenBy(ex => ex.CandidateLower).ToList();

                    return impList;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

        }
        #endregion
    }
}
