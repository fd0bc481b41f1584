/*
 * Builds the code-and-name lists of subjects, papers and centres from Entity Framework views, each
 * through a short-lived COMESEntities context opened on SQLiteAccessor.EntityConnectionString.
 * Each method projects rows into SubjectListing or CentreListing with a label of the form code,
 * dash, upper-cased name. The result is materialized before the context is disposed.
 * GetVenueSubjectPapersInTemp also writes the shared static login_staffid from the static role
 * flags, so those flags must be set before it is called.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using OfflineCOMES.Classes;

namespace OfflineCOMES
{
    public static partial class ContextDataProvider
    {
        #region Context Data Provider for Total Available Subjects

        /// <summary>
        /// The label keeps only the first three characters of the code, so code "ABC123" with name
        /// "Maths" becomes "ABC-MATHS", while SubjectCode keeps the full code.
        /// </summary>
        public static List<SubjectListing> GetSubjectListing()
        {
            List<SubjectListing> dataSource = new List<SubjectListing>();

            try
            {
                using (COMESEntities ctx = new COMESEntities(SQLiteAccessor.EntityConnectionString))
                {
                    // Ordering and projection run in the query. ToList forces execution inside the
                    // using block, because enumerating the query after the context is disposed
                    // would fail.
                    dataSource =
                        ctx.vwVenueSubjects.OrderBy(subject => subject.SubjectCode).AsQueryable().Select(subject => new SubjectListing
                        {
                            SubjectCode = subject.SubjectCode,
                            SubjectName = subject.SubjectCode.Substring(0, 3) + "-" + subject.SubjectName.ToUpper()
                        }).ToList();

                    return dataSource;
                }
            }
            catch (Exception ee)
            {
                // Rethrowing as a new Exception passes only the message text to callers, not the
                // original exception type or inner exception.
                throw new Exception(ee.Message);
            }
        }
        #endregion
        #region Data Source for available Subjects
        /// <summary>
        /// Reads vwAvailableSubjects rather than vwVenueSubjects and labels with the full code, so
        /// "ABC123" with "Maths" becomes "ABC123-MATHS".
        /// </summary>
        public static List<SubjectListing> GetAvailableSubject()
        {
            List<SubjectListing> dataSource = new List<SubjectListing>();
            try
            {
                using (COMESEntities ctx = new COMESEntities(SQLiteAccessor.EntityConnectionString))
                {
                    dataSource =
                        ctx.vwAvailableSubjects.OrderBy(subject => subject.SubjectCode).AsQueryable().Select(subject => new SubjectListing
                        {
                            SubjectCode = subject.SubjectCode,
                            SubjectName = subject.SubjectCode + "-" + subject.SubjectName.ToUpper()
                        }).ToList();

                    return dataSource;
                }
            }
            catch (Exception ee)
            {
                throw new Exception(ee.Message);
            }
        }

        #endregion
        #region Data Source for available subjects in Selected Venue
        /// <summary>
        /// Returns the same rows as GetSubjectListing, but the label uses the full subject code
        /// instead of its first three characters.
        /// </summary>
        public static List<SubjectListing> GetVenueSubjects()
        {
            List<SubjectListing> dataSource = new List<SubjectListing>();
            try
            {
                using (COMESEntities ctx = new COMESEntities(SQLiteAccessor.EntityConnectionString))
                {
                    dataSource =
                        ctx.vwVenueSubjects.OrderBy(subject => subject.SubjectCode).AsQueryable().Select(subject => new SubjectListing
                        {
                            SubjectCode = subject.SubjectCode,
                            SubjectName = subject.SubjectCode + "-" + subject.SubjectName.ToUpper()
                        }).ToList();
                }
            }
            catch (Exception ee)
            {
                throw new Exception(ee.Message);
            }
            return dataSource;
        }

        /// <summary>
        /// Each result item stores the paper code in SubjectCode and the paper label in
        /// SubjectName, so paper lists reuse the subject list shape.
        /// </summary>
        public static IList<SubjectListing> GetVenueSubjectPapers(string Subj)
        {
            List<SubjectListing> dataSource = new List<SubjectListing>();
            try
            {
                using (COMESEntities ctx = new COMESEntities(SQLiteAccessor.EntityConnectionString))
                {
                    // The papers of the subject come back sorted by paper code. A null Subj matches
                    // no rows.
                    dataSource =
                        ctx.vwVenueSubjectPapers.Where(paper => paper.SubjectCode == Subj).OrderBy(paper => paper.PaperCode).
                        AsQueryable().Select(paper => new SubjectListing
                        {
                            SubjectCode = paper.PaperCode,
                            SubjectName = paper.PaperCode + "-" + paper.PaperName.ToUpper()
                        }).ToList();
                }

                return dataSource;

            }
            catch (Exception ee)
            {
                throw new Exception(ee.Message);
            }
        }

        #endregion
        #region Get all centres

        /// <summary>
        /// All centres are loaded into memory, and the filter then runs in C# rather than in the
        /// query.
        /// </summary>
        public static List<CentreListing> GetAllCentres(int ExamTypeId)
        {
            List<CentreListing> dataSource = new List<CentreListing>();
            try
            {
                using (COMESEntities ctx = new COMESEntities(SQLiteAccessor.EntityConnectionString))
                {
                    var all_centres = ctx.vwCentres.ToList();
                    foreach (var x in all_centres)
                    {
                        // The match is a plain text prefix test, so ExamTypeId 1 keeps centres
                        // "1001" and also "12005", since both begin with "1".
                        if (x.CentreNo.StartsWith(ExamTypeId.ToString()))
                        {
                            dataSource.Add(new CentreListing
                            {
                                CentreNo = x.CentreNo,
                                CentreName = x.CentreNo + "-" + x.CentreName.ToUpper()
                            });
                        }
                    }
                }

                return dataSource;


            }
            catch (Exception ee)
            {
                throw new Exception(ee.Message);
            }
        }
        #endregion
  

        /// <summary>
        /// Lists the papers in vwVenueSubjectsInTemps for the current user, restricted to assigned
        /// papers when the user is a subject officer.
        /// </summary>
        public static List<SubjectListing> GetVenueSubjectPapersInTemp()
        {
            List<SubjectListing> dataSource = new List<SubjectListing>();
            try
            {

                // The role checks run in sequence, so when several flags are true the last true
                // one wins: isSubjectOfficer and isAccountOfficer together leave ACCOUNTOFFICERID.
                // When no flag is true, login_staffid keeps its previous value.
                if (ContextDataProvider.isSubjectOfficer)
                    ContextDataProvider.login_staffid = ContextDataProvider.SUBJECTOFFICERID;
                if (ContextDataProvider.isHeadofvenue)
                    ContextDataProvider.login_staffid = ContextDataProvider.VENUEHEADID;
                if (ContextDataProvider.isSecretary)
                    ContextDataProvider.login_staffid = ContextDataProvider.OPERATORID;
                if (ContextDataProvider.isMalpracticeOfficer)
                    ContextDataProvider.login_staffid = ContextDataProvider.MALPOFFICERID;
                if (ContextDataProvider.isAccountOfficer)
                    ContextDataProvider.login_staffid = ContextDataProvider.ACCOUNTOFFICERID;

                using (COMESEntities ctx = new COMESEntities(SQLiteAccessor.EntityConnectionString))
                {
                    // A subject officer sees only papers linked to login_staffid in StaffSubjects.
                    // The join yields one row per matching pair, so two StaffSubjects rows for the
                    // same paper list that paper twice.
                    if (ContextDataProvider.isSubjectOfficer)
                    {
                        dataSource = (from staffSubject in ctx.StaffSubjects
                                      join paper in ctx.vwVenueSubjectsInTemps on staffSubject.PaperCode equals paper.PaperCode
                                      where staffSubject.StaffId == ContextDataProvider.login_staffid
                                      orderby staffSubject.PaperCode
                                      select new SubjectListing
                                      {
                                          SubjectCode = staffSubject.PaperCode,
                                          SubjectName = staffSubject.PaperCode + "-" + paper.PaperName.ToUpper()
                                      }).ToList();
                    }
                    else
                    {
                        // Every role other than subject officer gets every paper in the temp view,
                        // ordered by paper code.
                        dataSource = (from paper in ctx.vwVenueSubjectsInTemps
                                      orderby paper.PaperCode
                                      select new SubjectListing
                                      {
                                          SubjectCode = paper.PaperCode,
                                          SubjectName = paper.PaperCode + "-" + paper.PaperName.ToUpper()
                                      }).ToList();
                    }
                }

                return dataSource;
            }
            catch (Exception ee)
            {
                throw new Exception(ee.Message);
            }
        }
    }
}
