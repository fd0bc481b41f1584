/*
 * Maintains examiner team rows in a SQLite database, in the Team table and the tempTeam table,
 * using an entity context for row edits and raw SQL for bulk reloads. The row methods open their
 * own context on SQLiteAccessor.EntityConnectionString, look up an existing row, then edit it or
 * add a new one before saving, and most of them write an audit-trail entry under the logged-in
 * staff id. Rows are usually matched on the part of ExaminerCode before its first space, together
 * with a venue code and often the paper code. A new TeamId is the table's current maximum plus
 * one, read inside the same context. LoadTeamsTable later rebuilds Team wholesale from tempTeam.
 */
using System;
using System.Linq;
using OfflineCOMES;
using OfflineCOMES.Classes;
using System.Data.SQLite;

namespace OfflineCOMES.Classes
{
    public class ClsTeams
    {
        /// <summary>
        /// Holds the SQL text built by the most recent query method on this instance; each call
        /// overwrites it before running.
        /// </summary>
        private String strQuery;

        public ClsTeams()
        { }

        /// <summary>
        /// Stores one examiner's team place from rec. When no Team row matches at the current
        /// venue, a new row is handed to AddTeam. Otherwise the new values go to AddtempTeam and
        /// the matched Team row is updated. In both cases the rec values are then passed to
        /// UpdateStandByTeam. rec.MVCode must have a value, because the new Team rows read it
        /// through .Value.
        /// </summary>
        public void AddUpdateTeamData(tempExaminer rec)
        {
            long teamId = 0;
            try
            {
                // The context is disposed at the end of the block; the helper methods called
                // inside it open their own contexts.
                using (COMESEntities db = new COMESEntities(SQLiteAccessor.EntityConnectionString))
                {


                    // An empty Teams table gives 1; the id is only used when a new row is added.
                    // Example: highest TeamId 41 gives 42.
                    teamId = (db.Teams.Max(c => (long?)c.TeamId) ?? 0) + 1;
                    // Matching key: the code up to its first space, or the whole code when it has
                    // none. Example: "E12 SB" gives "E12", so only the first three characters of
                    // each stored code are compared, and "E12" and "E12 SB" match each other.
                    string sbExCode = rec.ExaminerCode.IndexOf(' ') > -1 ?
                        rec.ExaminerCode.Substring(0, rec.ExaminerCode.IndexOf(' ')) : rec.ExaminerCode;
                       
                        // The venue comes from ContextDataProvider.MVCODE here, not from
                        // rec.MVCode. When several rows share the prefix, the first row the query
                        // returns is used.
                        Team oTeam = db.Teams.Where(t => t.MVCode == ContextDataProvider.MVCODE
                        && t.ExaminerCode.Substring(0, sbExCode.Length) == rec.ExaminerCode.Substring(0, sbExCode.Length) && t.PaperCode == rec.PaperCode)
                        .FirstOrDefault();

                    // No team for this examiner and paper at the current venue: add a fresh row.
                    // AddTeam runs on its own context and matches by venue, code and paper.
                    if (oTeam == null)
                    {
                        
                        Team newTeamRec = new Team();
                        // teamId is the max-plus-one value read above; AddTeam only inserts it if
                        // its own lookup also finds no match.
                        newTeamRec.TeamId = teamId;
                        newTeamRec.MVCode = rec.MVCode.Value;
                        newTeamRec.PaperCode = rec.PaperCode;
                        newTeamRec.ExaminerId = rec.ExaminerID;
                        newTeamRec.ExaminerCode = rec.ExaminerCode;
                        newTeamRec.Team1 = rec.iTeam;
                        newTeamRec.RankCode = rec.RankCode;
                        newTeamRec.Group = rec.Group;
                        newTeamRec.isReallocated = rec.isReallocated;
                        newTeamRec.NoOfScripts = rec.NoOfScripts;
                        newTeamRec.ReallocatedToExaminerId = rec.ReallocatedToExaminerId;
                        AddTeam(newTeamRec);


                    }
                    else
                    {
                        // The matched row keeps its id, and the standby step below receives that
                        // id as well.
                        teamId = oTeam.TeamId;
                        // tempTeam takes rec.MVCode without .Value, so a null venue reaches it as
                        // null rather than throwing.
                        tempTeam newTeamRec = new tempTeam();
                        newTeamRec.TeamId = teamId;
                        newTeamRec.MVCode = rec.MVCode;
                        newTeamRec.PaperCode = rec.PaperCode;
                        newTeamRec.ExaminerId = rec.ExaminerID;
                        newTeamRec.ExaminerCode = rec.ExaminerCode;
                        newTeamRec.Team = rec.iTeam;
                        // The place's acting rank and group, its reallocation state and script
                        // count are carried from the stored team, not from rec, so an update never
                        // resets them.
                        newTeamRec.RankCode = oTeam.RankCode;
                        newTeamRec.Group = oTeam.Group;
                        newTeamRec.isReallocated = oTeam.isReallocated;
                        newTeamRec.NoOfScripts = oTeam.NoOfScripts;
                        newTeamRec.ReallocatedToExaminerId = oTeam.ReallocatedToExaminerId;
                        // AddtempTeam runs on its own context before this context saves, so its
                        // audit entry is written before the Team update is committed.
                        AddtempTeam(newTeamRec);


                        // Code, examiner, paper and team number come from rec, while rank and
                        // group on the stored row are left as they are.
                        oTeam.ExaminerCode = rec.ExaminerCode;
                        oTeam.ExaminerId = rec.ExaminerID;
                        oTeam.PaperCode = rec.PaperCode;
                        oTeam.Team1 = rec.iTeam;
                        oTeam.isReallocated = oTeam.isReallocated;
                        oTeam.NoOfScripts = oTeam.NoOfScripts;
                        oTeam.ReallocatedToExaminerId = oTeam.ReallocatedToExaminerId;
                       
                        // Commits only the changes to oTeam; the new row in the other branch is
                        // saved by AddTeam.
                        db.SaveChanges();
                    }



                    // Built from rec in both branches, with teamId holding either the new id or
                    // the matched row's id.
                    Team oTeamStBy = new Team();
                    oTeamStBy.TeamId = teamId;
                    oTeamStBy.MVCode = rec.MVCode.Value;
                    oTeamStBy.PaperCode = rec.PaperCode;
                    oTeamStBy.ExaminerId = rec.ExaminerID;
                    oTeamStBy.ExaminerCode = rec.ExaminerCode;
                    oTeamStBy.Team1 = rec.iTeam;
                    oTeamStBy.RankCode = rec.RankCode;
                    oTeamStBy.Group = rec.Group;
                    oTeamStBy.isReallocated = rec.isReallocated;
                    oTeamStBy.NoOfScripts = rec.NoOfScripts;
                    oTeamStBy.ReallocatedToExaminerId = rec.ReallocatedToExaminerId;
                    UpdateStandByTeam(oTeamStBy);
                                
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Saves and audits in a context of its own, so an added row is committed even if the
        /// caller's later steps throw.
        /// </summary>
        private static void AddTeam(Team rec)
        {
            try
            {
                using (COMESEntities db = new COMESEntities(SQLiteAccessor.EntityConnectionString))
                {
                   
                    // Same prefix key as in AddUpdateTeamData, on rec's venue and paper.
                    string sbExCode = rec.ExaminerCode.IndexOf(' ') > -1 ?
                        rec.ExaminerCode.Substring(0, rec.ExaminerCode.IndexOf(' ')) : rec.ExaminerCode;
                        Team oTeam = db.Teams.Where(t => t.MVCode == rec.MVCode 
                            && t.ExaminerCode.Substring(0, sbExCode.Length) == rec.ExaminerCode.Substring(0, sbExCode.Length) && t.PaperCode == rec.PaperCode)
                        .FirstOrDefault();
                    // Adds only when no team with this code prefix exists on the paper at the
                    // venue; otherwise the call does nothing and logs nothing.
                    if (oTeam == null)
                    {
                        db.Teams.AddObject(rec);//new team
                        db.SaveChanges();
                        string msg = string.Format("Added Examiner Team for Examiner Code: {0}", rec.ExaminerCode);
                        // The audit entry records the current staff id and the local time.
                        SQLiteAccessor.AddAuditTrail(ContextDataProvider.login_staffid, "Add", msg, DateTime.Now);
                    }

                   
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
            }
        }

       


        /// <summary>
        /// Upserts one Team row matched on the code prefix at the current venue only. The paper
        /// code is not part of the match, so a matched row can have its PaperCode replaced by
        /// rec's. When nothing matches, rec is inserted with whatever TeamId it already carries,
        /// because no id is generated here. The audit message reads "Added" for updates too.
        /// </summary>
        public static void AddUpdateTeam(Team rec)
        {
            try
            {
                using (COMESEntities db = new COMESEntities(SQLiteAccessor.EntityConnectionString))
                {
                  

                    string sbExCode = rec.ExaminerCode.IndexOf(' ') > -1 ?
                        rec.ExaminerCode.Substring(0, rec.ExaminerCode.IndexOf(' ')) : rec.ExaminerCode;
                    Team oTeam = db.Teams.Where(c => c.ExaminerCode.Substring(0, sbExCode.Length) == rec.ExaminerCode.Substring(0, sbExCode.Length) && c.MVCode == ContextDataProvider.MVCODE)
                        .FirstOrDefault();

                    if (oTeam != null)
                    {

                        oTeam.TeamId = oTeam.TeamId;
                        // The fields from MVCode through Group are overwritten from rec, including
                        // MVCode, so a matched row can move to rec's venue.
                        oTeam.MVCode = rec.MVCode;
                        oTeam.PaperCode = rec.PaperCode;
                        oTeam.ExaminerId = rec.ExaminerId;
                        oTeam.ExaminerCode = rec.ExaminerCode;
                        oTeam.Team1 = rec.Team1;
                        oTeam.RankCode = rec.RankCode;
                        oTeam.Group = rec.Group;
                        oTeam.isReallocated = oTeam.isReallocated;
                        oTeam.NoOfScripts = oTeam.NoOfScripts;
                        oTeam.ReallocatedToExaminerId = oTeam.ReallocatedToExaminerId;
                       
                    }
                    else
                    {
                        db.Teams.AddObject(rec);
                    }
                    // One save covers either the update or the insert.
                    db.SaveChanges(); 
                    string msg = string.Format("Added Examiner Team for Examiner Code: {0}", rec.ExaminerCode);
                    SQLiteAccessor.AddAuditTrail(ContextDataProvider.login_staffid, "Add", msg, DateTime.Now);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Works in its own context, looking up tempTeam by code prefix and the current venue, and
        /// ends with a save and an "Added" audit entry that names rec's code.
        /// </summary>
        private static void AddtempTeam(tempTeam rec)
        {
            try
            {
                using (COMESEntities db = new COMESEntities(SQLiteAccessor.EntityConnectionString))
                {

                    string sbExCode = rec.ExaminerCode.IndexOf(' ') > -1 ?
                        rec.ExaminerCode.Substring(0, rec.ExaminerCode.IndexOf(' ')) : rec.ExaminerCode;
                    tempTeam oTeam = db.tempTeams.Where(c => c.ExaminerCode.Substring(0, sbExCode.Length) == rec.ExaminerCode.Substring(0, sbExCode.Length) && c.MVCode == ContextDataProvider.MVCODE)
                        .FirstOrDefault();

                    if (oTeam != null)
                    {

                    }
                    else
                    {
                    }
                    db.SaveChanges();
                    string msg = string.Format("Added Examiner Team for Examiner Code: {0}", rec.ExaminerCode);
                    SQLiteAccessor.AddAuditTrail(ContextDataProvider.login_staffid, "Add", msg, DateTime.Now);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Adds rec as a Team row only when no row at rec's venue has exactly the same
        /// ExaminerCode. Here the full code is compared, not the prefix, and the paper is ignored.
        /// An existing match is left untouched and nothing is logged.
        /// </summary>
        public void AddUpdateTeamVacancy(Team rec)
        {
            try
            {
                using (COMESEntities db = new COMESEntities(SQLiteAccessor.EntityConnectionString))
                {
                    Team oTeam = db.Teams.Where(t => t.MVCode == rec.MVCode
                        && t.ExaminerCode == rec.ExaminerCode).FirstOrDefault();

                    // Same empty-table rule as in AddUpdateTeamData: an empty Teams table gives 1.
                    long teamId = (db.Teams.Max(c => (long?)c.TeamId) ?? 0) + 1;


                    if (oTeam == null)
                    {
                        // rec's own TeamId is replaced by the max-plus-one value before the
                        // insert.
                        rec.TeamId = teamId;
                        db.Teams.AddObject(rec);//new team
                        db.SaveChanges();
                        string msg = string.Format("Added Examiner Team for Examiner Code: {0}", rec.ExaminerCode);
                        SQLiteAccessor.AddAuditTrail(ContextDataProvider.login_staffid, "Add", msg, DateTime.Now);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Runs its lookups only for standby codes, matching on ExaminerId as well as the code
        /// prefix and paper, but not on venue.
        /// </summary>
        private static void UpdateStandByTeam(Team rec)
        {
            try
            {
                using (COMESEntities db = new COMESEntities(SQLiteAccessor.EntityConnectionString))
                {
                    // String.Contains is case-sensitive, so a code holding lower-case "sb" skips
                    // this block.
                    if (rec.ExaminerCode.Contains("SB"))
                    {
                        string sbExCode = rec.ExaminerCode.IndexOf(' ') > -1 ?
                            rec.ExaminerCode.Substring(0, rec.ExaminerCode.IndexOf(' ')) : rec.ExaminerCode;

                        Team oTeam = db.Teams.Where(d => d.ExaminerId == rec.ExaminerId 
                             && d.ExaminerCode.Substring(0, sbExCode.Length) == rec.ExaminerCode.Substring(0, sbExCode.Length) 
                             && d.ExaminerCode.Contains("SB") && d.PaperCode == rec.PaperCode)
                            .FirstOrDefault();

                        // tempTeamChanges holds the code and id under CurrentExaminerCode and
                        // CurrentExaminerId, so the same prefix test is applied to those columns.
                        var tempTeamChange = db.tempTeamChanges.Where(d => d.CurrentExaminerId == rec.ExaminerId 
                            && d.CurrentExaminerCode.Substring(0, sbExCode.Length) == rec.ExaminerCode.Substring(0, sbExCode.Length) 
                            && d.CurrentExaminerCode.Contains("SB") && d.PaperCode == rec.PaperCode)
                            .FirstOrDefault();
                    }
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
            }
        }


        /// <summary>
        /// Makes sure the examiner has a row carrying rec's ExaminerCode in both Team and tempTeam
        /// at the current venue, matching on ExaminerId and paper rather than on the code. A
        /// matched row only has its ExaminerCode replaced. Otherwise a full row is built from rec,
        /// and rec.MVCode must then have a value for the Team row.
        /// </summary>
        public static void UpdateEmptyExaminerCode(vwTeamFinal rec)
        {
            try
            {
                using (COMESEntities db = new COMESEntities(SQLiteAccessor.EntityConnectionString))
                {
                    // An empty Teams table gives 1.
                    long teamId = (db.Teams.Max(c => (long?)c.TeamId) ?? 0) + 1;
                    // The lookup uses ContextDataProvider.MVCODE, while a new row takes
                    // rec.MVCode, and the two are not compared.
                    Team oTeam = db.Teams.Where(c => c.ExaminerId == rec.ExaminerId &&  c.PaperCode == rec.PaperCode && c.MVCode == ContextDataProvider.MVCODE)
                            .FirstOrDefault();

                    if (oTeam != null)
                    {
                        oTeam.ExaminerCode = rec.ExaminerCode;
                    }
                    else
                    {
                        db.Teams.AddObject(new Team()
                        {
                            TeamId = teamId,
                            MVCode = rec.MVCode.Value,
                            PaperCode = rec.PaperCode,
                            ExaminerId = rec.ExaminerId,
                            ExaminerCode = rec.ExaminerCode,
                            Team1 = rec.Team,
                            RankCode = rec.RankCode,
                            Group = rec.Group,
                            isReallocated = rec.isReallocated,
                            NoOfScripts = rec.NoOfScripts,
                            ReallocatedToExaminerId = rec.ReallocatedToExaminerId
                        });
                    }



                    // tempTeam ids are counted apart from Team ids, so the two tables can give the
                    // same examiner different ids; an empty tempTeam gives 1.
                    teamId = (db.tempTeams.Max(c => (long?)c.TeamId) ?? 0) + 1;
                    tempTeam otempTeam = db.tempTeams.Where(c => c.ExaminerId == rec.ExaminerId &&  c.PaperCode == rec.PaperCode && c.MVCode == ContextDataProvider.MVCODE)
                            .FirstOrDefault();

                    if (otempTeam != null)
                    {
                        otempTeam.ExaminerCode = rec.ExaminerCode;
                    }
                    else
                    {
                        db.tempTeams.AddObject(new tempTeam()
                        {
                            TeamId = teamId,
                            MVCode = rec.MVCode,
                            PaperCode = rec.PaperCode,
                            ExaminerId = rec.ExaminerId,
                            ExaminerCode = rec.ExaminerCode,
                            Team = rec.Team,
                            RankCode = rec.RankCode,
                            Group = rec.Group,
                            isReallocated = rec.isReallocated,
                            NoOfScripts = rec.NoOfScripts,
                            ReallocatedToExaminerId = rec.ReallocatedToExaminerId
                        });
                    }
                    // One save commits the Team and tempTeam changes together, so if it fails
                    // neither table is written.
                    db.SaveChanges();
                    string msg = string.Format("Added Examiner Team for Examiner Code: {0}", rec.ExaminerCode);
                    SQLiteAccessor.AddAuditTrail(ContextDataProvider.login_staffid, "Add", msg, DateTime.Now);
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
            }

        }

        /// <summary>
        /// Returns a one-column table of the distinct Team values in vwTeamFinal for the paper at
        /// the given venue, whose venue column in the view is acMVCode. Both values are bound as
        /// parameters.
        /// </summary>
        public System.Data.DataTable GetVenueSubjectTeams(string PaperCode, int MvCode)
        {

            SQLiteParameter[] parameters = new SQLiteParameter[]{
                    new SQLiteParameter("@PaperCode",PaperCode),
                    new SQLiteParameter("@acMVCode",MvCode)
            };
            strQuery = "Select DISTINCT Team from vwTeamFinal where PaperCode = @PaperCode AND acMVCode=@acMVCode";
            return SQLiteAccessor.ExecuteDataTable(strQuery, parameters);
        }

        /// <summary>
        /// Replaces every Team row with the rows of tempTeam in one script. The insert has no
        /// column list, so the select must list columns in Team's own column order. Group is
        /// bracketed because it is an SQL keyword.
        /// </summary>
        public void LoadTeamsTable()
        {

            strQuery = "DELETE FROM [Team]; insert into [Team] select TeamId, MVCode, PaperCode, ExaminerId, ExaminerCode, Team, RankCode, [Group], NoOfScripts, isReallocated, ReallocatedToExaminerId from [tempTeam];";
            SQLiteAccessor.ExecuteQuery(strQuery);
        }

        /// <summary>
        /// Also empties all of Team across every venue, but copies back only the tempTeam rows
        /// whose MVCode equals mvCode, so Team ends up holding that venue alone. Example: with rows
        /// for venues 3 and 5, a call with 3 leaves only venue 3's rows.
        /// </summary>
        public void LoadTeamsTable(int mvCode)
        {
            SQLiteParameter[] parameters = new SQLiteParameter[]{
                    new SQLiteParameter("@MVCode",mvCode)
            };
            strQuery = "DELETE FROM [Team]; insert into [Team] select TeamId, MVCode, PaperCode, ExaminerId, ExaminerCode, Team, RankCode, [Group], NoOfScripts, isReallocated, ReallocatedToExaminerId from [tempTeam] where MVCode = @MVCode;";
            SQLiteAccessor.ExecuteNonQuery(strQuery, parameters);
        }


    }
}
