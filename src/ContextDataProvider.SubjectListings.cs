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
        /// Reads the same view as GetVenueSubjects, ordered by subject code, and returns an empty
        /// list when the view has no rows.
        /// </summary>
        public static List<SubjectListing> GetSubjectListing()
        {
            List<SubjectListing> dataSource = new List<SubjectListing>();

            try
            {
                using (COMESEntities ctx = new COMESEntities(SQLiteAccessor.EntityConnectionString))
                {
                    // Only the first three characters of the code go into the display text here,
                    // unlike the other lists, which show the full code. Substring(0, 3) throws if
                    // a code is shorter than three characters, and the error is rethrown below.
                    dataSource =
                        ctx.vwVenueSubjects.OrderBy(ex => ex.SubjectCode).AsQueryable().Select(ex => new SubjectListing
                        {
                            SubjectCode = ex.SubjectCode,
                            SubjectName = ex.SubjectCode.Substring(0, 3) + "-" + ex.SubjectName.ToUpper()
                        }).ToList();

                    return dataSource;
                }
            }
            catch (Exception ee)
            {
                // The rethrow keeps only the message and drops the original exception type, inner
                // exception and stack trace. Callers can only catch Exception.
                throw new Exception(ee.Message);
            }
        }
        #endregion
        #region Data Source for available Subjects
        public static List<SubjectListing> GetAvailableSubject()
        {
            List<SubjectListing> dataSource = new List<SubjectListing>();
            try
            {
                using (COMESEntities ctx = new COMESEntities(SQLiteAccessor.EntityConnectionString))
                {
                    dataSource =
                        ctx.vwAvailableSubjects.OrderBy(ex => ex.SubjectCode).AsQueryable().Select(ex => new SubjectListing
                        {
                            SubjectCode = ex.SubjectCode,
                            SubjectName = ex.SubjectCode + "-" + ex.SubjectName.ToUpper()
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
        public static List<SubjectListing> GetVenueSubjects()
        {
            List<SubjectListing> dataSource = new List<SubjectListing>();
            try
            {
                using (COMESEntities ctx = new COMESEntities(SQLiteAccessor.EntityConnectionString))
                {
                    dataSource =
                        ctx.vwVenueSubjects.OrderBy(ex => ex.SubjectCode).AsQueryable().Select(ex => new SubjectListing
                        {
                            SubjectCode = ex.SubjectCode,
                            SubjectName = ex.SubjectCode + "-" + ex.SubjectName.ToUpper()
                        }).ToList();
                }
            }
            catch (Exception ee)
            {
                throw new Exception(ee.Message);
            }
            return dataSource;
        }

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
                        ctx.vwVenueSubjectPapers.Where(ex => ex.SubjectCode == Subj).OrderBy(ex => ex.PaperCode).
                        AsQueryable().Select(ex => new SubjectListing
                        {
                            SubjectCode = ex.PaperCode,
                            SubjectName = ex.PaperCode + "-" + ex.PaperName.ToUpper()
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

        public static List<CentreListing> GetAllCentres(int ExamTypeId)
        {
            List<CentreListing> dataSource = new List<CentreListing>();
            try
            {
                using (COMESEntities ctx = new COMESEntities(SQLiteAccessor.EntityConnectionString))
                {
                    var all_centres = ctx.vwCentres.Select(ex => ex).ToList();
                    foreach (var x in all_centres)
                    {
                        // Centres are matched on the exam type id as a text prefix of CentreNo, so
                        // type 1 also matches centres starting "10" or "12". All centres are
                        // loaded into memory first, so the prefix test runs client-side over the
                        // whole view.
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
        /// Returns papers in the temp venue view: only the assigned ones for a subject officer, all
        /// of them for any other role.
        /// </summary>
        public static List<SubjectListing> GetVenueSubjectPapersInTemp()
        {
            List<SubjectListing> dataSource = new List<SubjectListing>();
            try
            {

                // The last matching role flag sets login_staffid, so if several flags are true the
                // account officer id wins over the others. login_staffid is shared static state
                // and stays changed after this call returns.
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
                    // Subject officers see only papers assigned to them in StaffSubjects that also
                    // appear in the temp view. The inner join drops assigned papers absent from
                    // the view, and a paper assigned twice would be listed twice.
                    if (ContextDataProvider.isSubjectOfficer)
                    {
                        dataSource = (from ex in ctx.StaffSubjects
                                      join d in ctx.vwVenueSubjectsInTemps on ex.PaperCode equals d.PaperCode
                                      where ex.StaffId == ContextDataProvider.login_staffid
                                      orderby ex.PaperCode
                                      select new SubjectListing
                                      {
                                          SubjectCode = ex.PaperCode,
                                          SubjectName = ex.PaperCode + "-" + d.PaperName.ToUpper()
                                      }).ToList();
                    }
                    else
                    {
                        // For a non-subject officer the list does not depend on login_staffid,
                        // even though it was set above.
                        dataSource = (from ex in ctx.vwVenueSubjectsInTemps
                                      orderby ex.PaperCode
                                      select new SubjectListing
                                      {
                                          SubjectCode = ex.PaperCode,
                                          SubjectName = ex.PaperCode + "-" + ex.PaperName.ToUpper()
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
