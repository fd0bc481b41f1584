/*
 * Reads examiner team listings for a paper and an acMvCode from the database behind
 * SQLiteAccessor.EntityConnectionString, plus one examiner's course ID. Each method opens its own
 * COMESEntities context, runs one query, materializes the results into a list or value, and
 * disposes the context before returning. The methods share no state, so they can be called in any
 * order. Any exception is rethrown as a plain Exception that carries only the original message, so
 * callers cannot catch the original exception type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using OfflineCOMES.Classes;

namespace OfflineCOMES
{
    public static partial class ContextDataProvider
    {
        /// <summary>
        /// Returns every vwTeamFinal row matching both the paper code and acMvCode as new
        /// vwTeamFinal objects, in a fixed sort order. An empty list is returned when nothing
        /// matches.
        /// </summary>
        public static List<vwTeamFinal> GetTeamsListByPaperMvCode(string papercode, int mvcode)
        {
            List<vwTeamFinal> ls = new List<vwTeamFinal>();

            try
            {
                // A fresh context per call means results reflect the database at call time and
                // nothing is cached between calls.
                using (var context = new COMESEntities(OfflineCOMES.Classes.SQLiteAccessor.EntityConnectionString))
                {
                    // Sort order: Group, then Team, then ExaminerCode, then NoOfMarking from
                    // highest to lowest. ToList runs the query here, so the loop below works on
                    // in-memory rows.
                    var teams = context.vwTeamFinals.Where(e => e.PaperCode == papercode && e.acMvCode == mvcode).OrderBy(e => e.Group).ThenBy(e => e.Team).ThenBy(e => e.ExaminerCode).ThenByDescending(e => e.NoOfMarking).ToList();

                    foreach (var v in teams)
                    {
                        // Each row is copied into a new object rather than returned as is, so
                        // Surname, FirstName, OtherName and ContactAddress can pass through
                        // COMESClasses.ToTitleCase. All other fields are copied unchanged.
                        ls.Add(new vwTeamFinal()
                        {
                            TeamId = v.TeamId,
                            acMvCode = v.acMvCode,

                            PaperCode = v.PaperCode,
                            ExaminerId = v.ExaminerId,
                            Uniquecode = v.Uniquecode,
                            ExaminerCode = v.ExaminerCode,
                            Surname = COMESClasses.ToTitleCase(v.Surname),
                            FirstName = COMESClasses.ToTitleCase(v.FirstName),
                            OtherName = COMESClasses.ToTitleCase(v.OtherName),
                            Team = v.Team,
                            ActingRankcode = v.ActingRankcode,
                            ActingRankName = v.ActingRankName,
                            Group = v.Group,
                            RankCode = v.RankCode,
                            RankName = v.RankName,
                            ACMVName = v.ACMVName,
                            SN = v.SN,
                            Telephone = v.Telephone,
                            ContactAddress = COMESClasses.ToTitleCase(v.ContactAddress),
                            MVCode = v.MVCode,
                            MVName = v.MVName,
                            NoOfMarking = v.NoOfMarking,
                            AcLevel = v.AcLevel,
                            EmailAddress = v.EmailAddress,
                            StatusId = v.StatusId,
                            StatusName = v.StatusName,

                            PaperName = v.PaperName,
                            CourseID = v.CourseID,
                            CourseName = v.CourseName
                        });

                    }

                 
                }
                return ls;
            }
            catch (Exception ex)
            { throw new Exception(ex.Message); }
        }


        /// <summary>
        /// Unlike the method above, this returns the vwTeamsWithAbsent entities directly, with no
        /// copying or name reformatting.
        /// </summary>
        public static List<vwTeamsWithAbsent> GetAbsentTeamsListByPaperMvCode(string papercode, int mvcode)
        {
            List<vwTeamsWithAbsent> ls = new List<vwTeamsWithAbsent>();

            try
            {
                using (var context = new COMESEntities(OfflineCOMES.Classes.SQLiteAccessor.EntityConnectionString))
                {
                    // Sort order: Team, then ActingRankcode descending, then ExaminerCode, then
                    // NoOfMarking descending. The assignment replaces the empty list created
                    // above, which serves only as a starting value.
                    ls = context.vwTeamsWithAbsents.Where(e =>e.PaperCode == papercode && e.acMvCode == mvcode).OrderBy(e => e.Team).ThenByDescending(e => e.ActingRankcode).ThenBy(e => e.ExaminerCode).ThenByDescending(e => e.NoOfMarking).ToList();
                }
                return ls;
            }
            catch (Exception ex)
            { throw new Exception(ex.Message); }
        }


        /// <summary>
        /// Narrows to a single team and builds vwTeamFinal objects from vwProvisionalLetters rows,
        /// so callers receive the same shape as GetTeamsListByPaperMvCode.
        /// </summary>
        public static List<vwTeamFinal> GetProvisionalList(string papercode, string team, int mvcode)
        {
            List<vwTeamFinal> ls = new List<vwTeamFinal>();
            try
            {
                using (var context = new COMESEntities(OfflineCOMES.Classes.SQLiteAccessor.EntityConnectionString))
                {
                    // The filter and order run in the database; the SentenceCase calls and the
                    // projection run in memory, at ToList below.
                    var teams = (from e in context.vwProvisionalLetters
                                 where (e.PaperCode == papercode && e.acMvCode == mvcode && e.Team==team)
                                 orderby e.Group, e.Team, e.ExaminerCode, e.NoOfMarking descending
                                 select e).AsEnumerable().Select(e => new vwTeamFinal {

                                     // Some target fields have no separate source here. RankCode
                                     // repeats ActingRankcode, ActingRankName and RankName both
                                     // take RankName, and MVCode repeats acMvCode. SN, StatusId
                                     // and CourseID are set to 0 and CourseName to an empty
                                     // string.
                                     TeamId = e.TeamId,
                                     acMvCode =(int) e.acMvCode,

                                     PaperCode = e.PaperCode,
                                     ExaminerId = e.ExaminerID,
                                     Uniquecode = e.Uniquecode,
                                     ExaminerCode = e.ExaminerCode,
                                     Surname = COMESClasses.SentenceCase(e.Surname),
                                     FirstName = COMESClasses.SentenceCase(e.FirstName),
                                     OtherName = COMESClasses.SentenceCase(e.OtherName),
                                     Team = e.Team,
                                     ActingRankcode = e.ActingRankcode,
                                     ActingRankName = e.RankName,
                                     Group = e.Group,
                                     RankCode = e.ActingRankcode,
                                     RankName = e.RankName,
                                     ACMVName = e.ACMVName,
                                     SN = 0,
                                     Telephone = e.Telephone,
                                     ContactAddress = COMESClasses.SentenceCase(e.ContactAddress),
                                     MVCode = e.acMvCode,
                                     MVName = e.DefaultMVName,
                                     NoOfMarking = e.NoOfMarking,
                                     AcLevel = e.AcLevel,
                                     EmailAddress = e.EmailAddress,
                                     StatusId = 0,
                                     StatusName = e.StatusName,
                                     PaperName = e.PaperName,
                                     CourseID = 0,
                                     CourseName = ""
                                 });

                    // The query and projection are deferred until this call. It must stay inside
                    // the using block, because enumerating after the context is disposed would
                    // fail.
                    ls = teams.ToList();


                }
                return ls;
            }
            catch (Exception ex)
            { throw new Exception(ex.Message); }
        }

    

        /// <summary>
        /// Returns the CourseID of the examiner's qualification listing as text, for example "12"
        /// for CourseID 12. Returns an empty string when the examiner has no listing.
        /// </summary>
        public static string GetCourseOfStudy(int ExaminerId)
        {
            TempExaminerQualificationListing listing = new TempExaminerQualificationListing();
        
            try
            {
                using (var context = new COMESEntities(OfflineCOMES.Classes.SQLiteAccessor.EntityConnectionString))
                {
                    // FirstOrDefault has no ordering, so an examiner with several listings gets
                    // whichever row the database returns first. The new
                    // TempExaminerQualificationListing assigned above is always overwritten here.
                    listing = context.TempExaminerQualificationListings.Where(t => t.ExaminerID == ExaminerId).FirstOrDefault();
                }
                // A null result means no matching row, which is the case mapped to an empty
                // string.
                return (listing != null) ? listing.CourseID.ToString() : "" ;
            }
            catch (Exception ex)
            { throw new Exception(ex.Message); }
        }

    
    }
}
